// STAND-IN for the host program, which installs the settings that this plug-in program reads and
// is not rebuilt here. It puts them in the registry (kept in files by Mono): the language folder
// (Path) and language (GUI), and, where not yet set, the serial-log monitor value and the template
// folder (TemplatePath). Usage: HostSettings.exe LANGUAGE LANGUAGE_FOLDER
using Microsoft.Win32;
using Fenmelix.IDA5.Framework.Constant;

namespace HostSettings
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            using (RegistryKey language = Registry.LocalMachine.CreateSubKey(Constants.Multilingual.RegistryParentKey))
            {
                language.SetValue(Fenmelix.Core.Framework.Service.RegistryConstants.LanguageFileDirectoryPath, args[1]);
                language.SetValue(Constants.Multilingual.RegistryLanguage, args[0]);
            }
            using (RegistryKey host = Registry.LocalMachine.CreateSubKey(Constants.RegistryInfo.RegistryParentKey))
            {
                if (host.GetValue(Constants.Logging.RegistryMonitorData) == null)
                {
                    host.SetValue(Constants.Logging.RegistryMonitorData, 0);
                }
                if (host.GetValue(Constants.IDA5ExecutionInfo.TemplateDownloadPath) == null)
                {
                    host.SetValue(Constants.IDA5ExecutionInfo.TemplateDownloadPath, Constants.GetIDA5FilePath().Replace('\\', System.IO.Path.DirectorySeparatorChar));
                }
            }
        }
    }
}
