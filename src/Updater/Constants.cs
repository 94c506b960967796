namespace RalteVik.Updater
{
    /// <summary>
    /// Shared constants of updater (bootstrapper and self-update)
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Silent parameter to check for updates
        /// </summary>
        public const string UPDATER_SILENT_PARAM = "/SilentCheck";

        /// <summary>
        /// Shared name of the software folder for the itens (Documents, APPData, etc)
        /// </summary>
        public const string EVMEZA_FOLDER_NAME = "Evmeza Solutions";
        
        /// <summary>
        /// Custom Maker folder name
        /// </summary>
        public const string MAKER_FOLDER_NAME = "Maker Bootstrap";

        /// <summary>
        /// Maker configuration file name
        /// </summary>
        public const string MAKER_CONFIG_FILE = "maker3.ini";

        /// <summary>
        /// Updater section inside Maker config file
        /// </summary>
        public const string MAKER_CONFIG_UPDATE_SECTION = "Update";

        /// <summary>
        /// Updater channel key inside Maker config file
        /// </summary>
        public const string MAKER_CONFIG_UPDATE_CHANNEL_KEY = "Channel";

        /// <summary>
        /// Proxy section inside Maker config file
        /// </summary>
        public const string MAKER_CONFIG_PROXY_SECTION = "Proxy";

        /// <summary>
        /// Proxy address key inside Maker config file
        /// </summary>
        public const string MAKER_CONFIG_PROXY_ADDRESS_KEY = "Address";

        /// <summary>
        /// Proxy port key inside Maker config file
        /// </summary>
        public const string MAKER_CONFIG_PROXY_PORT_KEY = "Port";

        /// <summary>
        /// Proxy login key inside Maker config file
        /// </summary>
        public const string MAKER_CONFIG_PROXY_LOGIN_KEY = "Login";

        /// <summary>
        /// Proxy password key inside Maker config file
        /// </summary>
        public const string MAKER_CONFIG_PROXY_PASSWORD_KEY = "Password";
    }
}
