using System;
using System.IO;
using Microsoft.Win32;
using Fenmelix.IDA5.Framework.Constant;
using Xunit;

// The services, the language dictionary and the registry are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BririLin.Tests
{
    /// <summary>
    /// Puts the host's language settings in the registry as the program reads them.
    /// </summary>
    internal static class TestSetup
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "bririlin-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A folder of the checkout, found upwards from the test binaries.
        /// </summary>
        public static string RepositoryPath(params string[] parts)
        {
            DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(folder.FullName, "stubs")))
            {
                folder = folder.Parent;
            }
            return Path.Combine(folder.FullName, Path.Combine(parts));
        }

        public static void SetLanguage(string languageFolder, string language)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Constants.Multilingual.RegistryParentKey))
            {
                key.SetValue(Fenmelix.Core.Framework.Service.RegistryConstants.LanguageFileDirectoryPath, languageFolder);
                key.SetValue(Constants.Multilingual.RegistryLanguage, language);
            }
        }
    }
}
