namespace RalteVik.Updater
{
    /// <summary>
    /// Status of the update check process
    /// </summary>
    public enum UpdateCheckProcessStatus
    {
        /// <summary>
        /// Success to check update
        /// </summary>
        Success,

        /// <summary>
        /// Connection error
        /// </summary>
        ConnectionError,

        /// <summary>
        /// Contents interpretation error
        /// </summary>
        InterpretationError,

        /// <summary>
        /// Unknown error type
        /// </summary>
        UnknownError
    }
}
