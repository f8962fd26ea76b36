using Microsoft.Win32;

namespace Snippets_Generator_for_SQL_Server
{
    /// <summary>
    /// Reads and writes the program's string values under HKEY_CURRENT_USER\Software.
    /// </summary>
    public static class RegistryTools
    {
        //Read a value; the default is returned when the key or the value is missing.
        public static string GetRegistryKey(string keyName, string valueName, string defaultValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\" + keyName))
            {
                if (key == null) { return defaultValue; }
                return key.GetValue(valueName, defaultValue).ToString();
            }
        }

        //Write a value, creating the key if it does not exist yet.
        public static void SaveRegistryKey(string keyName, string valueName, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\" + keyName))
            {
                key.SetValue(valueName, value);
            }
        }
    }
}
