using Microsoft.Win32;


namespace Fenmelix.DotNet.LanguageServer.Framework.Util
{
    public class RegistryHelper
    {
        /// <summary>
        /// Fenmelix registry value reader
        /// </summary>
        /// <param name="KeyName"> Local machine Key name  </param>
        /// <param name="ValueName">value to be get.</param>
        /// <returns>value in string</returns>
        public static string GetRegistryValue(string KeyName, string ValueName)
        {
            string strValue = null;
            try
            {
                RegistryKey LocalMachine = Registry.LocalMachine;
                using (RegistryKey KeyNameString = LocalMachine.OpenSubKey(KeyName))
                {
                    strValue = KeyNameString.GetValue(ValueName).ToString();
                }
            }
            catch
            {
                strValue = null;
            }
            return strValue;
        }

        /// <summary>
        /// Writes the value in to registry.
        /// </summary>
        /// <param name="ParentKeyName">The parent key name.</param>
        /// <param name="KeyName">The key name.</param>
        /// <param name="strValue">The value to write.</param>
        /// <param name="ValueName">Name of the value.</param>
        /// <returns></returns>
        public static bool WriteRegistryValue(string ParentKeyName, string KeyName, string strValue, string ValueName)
        {
            bool IsRegistryWritten = false;

            try
            {
                // Opened writable; a missing parent key makes this null and the call returns
                // false.
                using (RegistryKey LocalMachine = Registry.LocalMachine.OpenSubKey(ParentKeyName, true))
                {
                    // A missing key is created first, and the value is then written in the same
                    // call.
                    RegistryKey KeyNameString = LocalMachine.OpenSubKey(KeyName, true);
                    if (KeyNameString == null)
                    {
                        KeyNameString = LocalMachine.CreateSubKey(KeyName);
                    }
                    using (KeyNameString)
                    {
                        KeyNameString.SetValue(ValueName, strValue);
                        IsRegistryWritten = true;
                    }
                }
            }
            catch
            {
                IsRegistryWritten = false;
            }
            return IsRegistryWritten;
        }
    }
}
