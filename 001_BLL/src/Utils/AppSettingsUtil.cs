/*
 * Keeps the application's settings in a fixed Filmagem.exe.config file under Program Files in a
 * folder named filmagem, not beside the executable. InicializarConfig copies the executable's own
 * configuration there the first time. The other methods open that mapped file to read or write
 * appSettings keys.
 */
using System;
using System.Configuration;
using System.IO;

namespace BLL.Utils
{
    public static class AppSettingsUtil
    {
        /// <summary>
        /// Returns true only when the file was missing and has just been created. An existing file
        /// is left as it is and false is returned.
        /// </summary>
        public static bool InicializarConfig()
        {
            if (!File.Exists(ObterCaminhoDoConfig()))
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                config.SaveAs(ObterCaminhoDoConfig());

                config.Save(ConfigurationSaveMode.Modified);

                ConfigurationManager.RefreshSection("appSettings");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds the key if it is absent, or overwrites its value, then saves and refreshes the
        /// cached appSettings section. Any exception is caught and ignored.
        /// </summary>
        public static void AlterarAppSettings(string key, string value)
        {
            try
            {
                var configFile = ObterConfig();

                var settings = configFile.AppSettings.Settings;
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                else
                {
                    settings[key].Value = value;
                }

                configFile.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (Exception)
            {
            }
        }

        private static string ObterCaminhoDoConfig()
        {
            var caminho = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            return Path.Combine(caminho, "filmagem", "Filmagem.exe.config");
        }

        public static Configuration ObterConfig()
        {
            return ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = ObterCaminhoDoConfig() }, ConfigurationUserLevel.None);
        } 

        /// <summary>
        /// The settings indexer returns null for an absent key, so reading Value then throws;
        /// callers must only ask for keys that exist.
        /// </summary>
        public static string ObterConfiguracao(string valor)
        {
            var configFile = ObterConfig();
            return configFile.AppSettings.Settings[valor].Value;
        }
    }
}
