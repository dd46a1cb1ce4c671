using System;
using Microsoft.Win32;

namespace Utility.ModifyRegistry
{
    /// <summary>
    /// Reads and writes the string values of one registry subkey, SubKey under BaseRegistryKey.
    /// Value names are matched without regard to case, as in the Windows registry, so a value
    /// written as "NofSessions" is found again as "NOFSESSIONS".
    /// </summary>
    public class ModifyRegistry
    {
        /// <summary>
        /// The root key that SubKey is under, HKEY_CURRENT_USER unless set otherwise.
        /// </summary>
        public RegistryKey BaseRegistryKey { get; set; } = Registry.CurrentUser;

        /// <summary>
        /// Path of the subkey below BaseRegistryKey, e.g. "SOFTWARE\\BROdeLuxe\\RecentFiles".
        /// </summary>
        public string SubKey { get; set; }

        /// <summary>
        /// Returns the value as a string, or null when the subkey or the value does not exist.
        /// </summary>
        public string Read(string KeyName)
        {
            using (RegistryKey subKey = BaseRegistryKey.OpenSubKey(SubKey))
            {
                if (subKey == null)
                {
                    return null;
                }

                string valueName = FindValueName(subKey, KeyName);
                if (valueName == null)
                {
                    return null;
                }

                object value = subKey.GetValue(valueName);
                return value == null ? null : value.ToString();
            }
        }

        /// <summary>
        /// Stores the value, creating the subkey when it does not exist yet. A value whose name
        /// differs only in case is overwritten, not added beside it. Errors are thrown to the
        /// caller.
        /// </summary>
        public void Write(string KeyName, string Value)
        {
            using (RegistryKey subKey = BaseRegistryKey.CreateSubKey(SubKey))
            {
                string valueName = FindValueName(subKey, KeyName) ?? KeyName;
                subKey.SetValue(valueName, Value);
            }
        }

        /// <summary>
        /// Deletes the subkey with all its values and subkeys. A subkey that does not exist is
        /// not an error.
        /// </summary>
        public void DeleteSubKeyTree()
        {
            BaseRegistryKey.DeleteSubKeyTree(SubKey, false);
        }

        /// <summary>
        /// The stored name of the value that matches name without regard to case, or null.
        /// </summary>
        private static string FindValueName(RegistryKey key, string name)
        {
            foreach (string valueName in key.GetValueNames())
            {
                if (string.Equals(valueName, name, StringComparison.OrdinalIgnoreCase))
                {
                    return valueName;
                }
            }

            return null;
        }
    }
}
