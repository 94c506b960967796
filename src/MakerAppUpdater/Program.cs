using IniParser;
using Newtonsoft.Json;
using RalteVik.Updater.Export;
using RalteVik.Updater.Forms;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace RalteVik.Updater
{
    public static class Program
    {
        /// <summary>
        /// Pasta onde o atualizador está sendo executado (pasta da aplicação a ser atualizada), sem separador no final.
        /// </summary>
        public static string WorkingDirectory { get; private set; }

        /// <summary>
        /// Indica se o atualizador foi iniciado apenas para verificar atualizações em silêncio.
        /// </summary>
        public static bool IsSilentCheck { get; private set; }

        /// <summary>
        /// Canal de atualização definido no maker3.ini.
        /// </summary>
        public static string UpdateChannelName { get; private set; }

        /// <summary>
        /// Proxy definido no maker3.ini, ou null quando nenhum endereço está definido.
        /// </summary>
        public static WebProxy MakerProxy { get; private set; }

        public static bool Maker3IniFound { get; private set; }

        /// <summary>
        /// Erro ocorrido na leitura do maker3.ini, se houver.
        /// </summary>
        public static Exception Maker3IniException { get; private set; }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateUpdaterForm(args, Path.GetDirectoryName(Application.ExecutablePath)));
        }

        /// <summary>
        /// Lê os argumentos, o maker3.ini e o project.json da pasta informada e cria o formulário do atualizador.
        /// </summary>
        public static UpdaterForm CreateUpdaterForm(string[] args, string workingDirectory)
        {
            WorkingDirectory = workingDirectory.TrimEnd(Path.DirectorySeparatorChar);
            IsSilentCheck = args.Contains(Constants.UPDATER_SILENT_PARAM, StringComparer.OrdinalIgnoreCase);
            ReadMakerConfig();

            var projectData = JsonConvert.DeserializeObject<ExportedProjectData>(File.ReadAllText(Path.Combine(WorkingDirectory, "project.json")));
            var updaterForm = new UpdaterForm(projectData);

            // Handle criado antes de exibir: a verificação iniciada no Load chama Invoke no formulário, que no Mono
            // perderia o handle por um instante ao recriá-lo (ShowInTaskbar) durante a primeira exibição.
            _ = updaterForm.Handle;
            return updaterForm;
        }

        private static void ReadMakerConfig()
        {
            UpdateChannelName = null;
            MakerProxy = null;
            Maker3IniException = null;

            string configFile = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                Constants.EVMEZA_FOLDER_NAME,
                Constants.MAKER_FOLDER_NAME,
                Constants.MAKER_CONFIG_FILE);
            Maker3IniFound = File.Exists(configFile);
            if (!Maker3IniFound) return;

            try
            {
                var config = new FileIniDataParser().ReadFile(configFile);
                UpdateChannelName = config[Constants.MAKER_CONFIG_UPDATE_SECTION]?[Constants.MAKER_CONFIG_UPDATE_CHANNEL_KEY];

                var proxySection = config[Constants.MAKER_CONFIG_PROXY_SECTION];
                string address = proxySection?[Constants.MAKER_CONFIG_PROXY_ADDRESS_KEY];
                if (!string.IsNullOrWhiteSpace(address))
                {
                    string port = proxySection[Constants.MAKER_CONFIG_PROXY_PORT_KEY];
                    MakerProxy = string.IsNullOrWhiteSpace(port) ? new WebProxy(address) : new WebProxy(address, int.Parse(port));

                    string login = proxySection[Constants.MAKER_CONFIG_PROXY_LOGIN_KEY];
                    if (!string.IsNullOrWhiteSpace(login))
                    {
                        MakerProxy.Credentials = new NetworkCredential(login, proxySection[Constants.MAKER_CONFIG_PROXY_PASSWORD_KEY]);
                    }
                }
            }
            catch (Exception exception)
            {
                Maker3IniException = exception;
            }
        }

        /// <summary>
        /// Encerra o atualizador. Chamado ao fechar o formulário.
        /// </summary>
        public static void EndUpdater()
        {
            Application.ExitThread();
        }
    }
}
