using System;
using Microsoft.Win32;

namespace BRO
{
    /// <summary>
    /// Operating system details for the log.
    /// </summary>
    public static class OSVersionInfo
    {
        public static string VersionString
        {
            get { return Environment.OSVersion.VersionString; }
        }

        /// <summary>
        /// The Windows name of the version, or "" when it is not a known Windows version.
        /// </summary>
        public static string Name
        {
            get { return BrimeBexEngineInformation.LookUpWindowsVersion(Environment.OSVersion.VersionString); }
        }

        /// <summary>
        /// The Windows edition (e.g. "Professional") from the registry, or "" where there is none.
        /// </summary>
        public static string Edition
        {
            get { return Convert.ToString(Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "EditionID", "")); }
        }

        public static string ServicePack
        {
            get { return Environment.OSVersion.ServicePack; }
        }

        public static string ProcessorBits
        {
            get { return (Environment.Is64BitOperatingSystem ? 64 : 32).ToString() + " bit"; }
        }

        public static string OSBits
        {
            get { return (Environment.Is64BitOperatingSystem ? 64 : 32).ToString() + " bit"; }
        }

        public static string ProgramBits
        {
            get { return (IntPtr.Size * 8).ToString() + " bit"; }
        }
    }
}
