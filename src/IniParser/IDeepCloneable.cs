namespace IniParser
{
    /// <summary>
    /// Interface to implement Deep Cloning pattern
    /// </summary>
    /// <typeparam name="T">Object to be cloned</typeparam>
    public interface IDeepCloneable<T> where T : class
    {
        /// <summary>
        /// Creates a deep copy of the object
        /// </summary>
        /// <returns>The deeply copied object instance</returns>
        T DeepClone();
    }
}
