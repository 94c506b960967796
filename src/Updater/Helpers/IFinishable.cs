namespace RalteVik.Updater
{
    /// <summary>
    /// Interface that support the "Finish" action
    /// </summary>
    public interface IFinishable
    {
        /// <summary>
        /// Apply the "Finish" action
        /// </summary>
        void Finish();
    }
}
