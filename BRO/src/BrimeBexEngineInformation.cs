/*
 * Reports details of the running assembly: its simple name, its path on disk, its assembly version
 * and its file version. It also maps a Windows version string to a release name.
 * GetAssemblyVersion reads the version from the file at GetApplicationPath, and Logger uses the
 * same path to place its log file.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace BRO
{
    public class BrimeBexEngineInformation
    {
        public static String GetAssemblyName()
        {
            return Assembly.GetExecutingAssembly().GetName().Name.ToString();
        }

        public static String GetApplicationPath()
        {
            return Assembly.GetExecutingAssembly().Location;
        }

        public static String GetAssemblyVersion()
        {
            return AssemblyName.GetAssemblyName(GetApplicationPath()).Version.ToString();
        }

        public static String GetFileVersion()
        {
            return String.Format(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileMajorPart.ToString() + "." + 
                                 FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileMinorPart.ToString()  + "." + 
                                 FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileBuildPart);
        }
        
        public static String LookUpWindowsVersion ( String WinVersion )
        {
            // A match counts only past index 0, so the version must follow leading text, as in
            // "Microsoft Windows NT 6.1.7601 Service Pack 1"; if nothing matches, the result is an
            // empty string.
            if ( WinVersion.IndexOf("10.0")>0 )
                return "Windows 10";
            if ( WinVersion.IndexOf("6.3.9600")>0 )
                return "Windows 8.1 Update 1";
            if ( WinVersion.IndexOf("6.3.9200")>0 )
                return "Windows 8.1 or Windows Server 2012 R2";
            if ( WinVersion.IndexOf("6.2.10211")>0 )
                return "Windows Phone 8";
            if ( WinVersion.IndexOf("6.2.9200")>0 )
                return "Windows 8 or Windows Server 2012";
            if ( WinVersion.IndexOf("6.1.8400")>0 )
                return "Windows Home Server 2011";
            if ( WinVersion.IndexOf("6.1.7601")>0 )
                return "Windows 7 or Windows Server 2008 R2, SP1";
            if ( WinVersion.IndexOf("6.1.7600")>0 )
                return "Windows 7 RTM or Windows Server 2008 R2 RTM";
            if ( WinVersion.IndexOf("6.0.6002")>0 )
                return "Windows Vista, Service Pack 2";
            if ( WinVersion.IndexOf("6.0.6001")>0 )
                return "Windows Server 2008";
            // The full build numbers above must be tested before this broader "6.0." prefix, or
            // Vista SP2 and Server 2008 would fall through to plain "Windows Vista".
            if ( WinVersion.IndexOf("6.0.")>0 )
                return "Windows Vista";
            if ( WinVersion.IndexOf("5.2.")>0 )
                return "Windows Server 2003";
            if ( WinVersion.IndexOf("5.1.")>0 )
                return "Windows XP";
            else return "";
        }
       
    }
}
