using System.Collections.Generic;

namespace RalteVik.Updater.Actions
{
    /// <summary>
    /// Represents an action of the update package, run before or after the update.
    /// </summary>
    public class UpdateAction
    {
        public UpdateActionType Type { get; set; }
        public UpdateActionRunTime RunTime { get; set; }
        public object Value { get; set; }
        public string Label { get; set; }

        /// <summary>
        /// Gets the own properties of the action, such as "Silent" and "Wait".
        /// </summary>
        public Dictionary<string, object> Properties { get; set; } = new Dictionary<string, object>();

        /// <summary>
        /// Gets the value of a property of the action, or <paramref name="defaultValue"/> when the action doesn't have it.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="defaultValue">The value returned when the property is not set.</param>
        public T GetProperty<T>(string name, T defaultValue)
        {
            if (Properties != null && Properties.TryGetValue(name, out object value) && value is T typedValue)
            {
                return typedValue;
            }
            return defaultValue;
        }
    }
}
