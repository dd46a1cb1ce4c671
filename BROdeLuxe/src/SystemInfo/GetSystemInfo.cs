/*
 * Static helpers read facts about the OS, runtime, machine, user, first CPU, primary screen,
 * uptime and current culture. Every method except GetBitsVersionOS wraps its single read in a
 * try/catch that swallows any exception. On failure it returns an empty string for text or -1 for
 * numbers. The methods share no state and can be called in any order.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Drawing;
using System.Net.Sockets;
namespace SystemInfo
{
	class GetSystemInfo
	{
		public static string GetOSVersion()
		{
			try{
				string System_GetOSVersion=Environment.OSVersion.ToString();
				return System_GetOSVersion;}
			catch{
				return("");}
		}
		public static string GetBitsVersionOS()
		{
			string System_GetBitsVersionOS="";
			// IntPtr.Size is the pointer size of the running process: 8 bytes gives the 64-bit
			// text, 4 gives the 32-bit text, and any other size leaves the empty string.
			if(IntPtr.Size==8){System_GetBitsVersionOS="64 Bits OS";}
			if(IntPtr.Size==4){System_GetBitsVersionOS="32 Bits OS";}
			return System_GetBitsVersionOS;
		}
		public static string GetCommonLanguageRunTimeVersion()
		{
			try{
				string System_GetCommonLanguageRunTimeVersion=Environment.Version.ToString();
				return System_GetCommonLanguageRunTimeVersion;}
			catch{
				return("");}
		}
		public static string GetMachineName()
		{
			try{
				string System_GetMachineName=Environment.MachineName;
				return System_GetMachineName;}
			catch{
				return("");}
		}
		public static string GetSystemDirectory()
		{
			try{
				string System_GetSystemDirectory=Environment.SystemDirectory;
				return System_GetSystemDirectory;}
			catch{
				return("");}
		}
		public static string GetUserName()
		{
			try{
				string System_GetUserName=Environment.UserName;
				return System_GetUserName;}
			catch{
				return("");}
		}
		public static string GetUserDomainName()
		{
			try{
				string System_GetUserDomainName=Environment.UserDomainName;
				return System_GetUserDomainName;}
			catch{
				return("");}
		}
		public static string GetProcessorNameString()
		{
			try{
				Microsoft.Win32.RegistryKey HKey_Local_Machine=Microsoft.Win32.Registry.LocalMachine;
				// If processor 0's key is absent, OpenSubKey yields null and GetValue then throws,
				// so the catch returns an empty string. If only the value is absent, the cast
				// returns null instead.
				HKey_Local_Machine=HKey_Local_Machine.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0");
				String System_GetProcessorNameString=(string) HKey_Local_Machine.GetValue("ProcessorNameString");
				return System_GetProcessorNameString;}
			catch{
				return("");}
		}
		public static string GetPrimaryMonitorSize()
		{
			try{
				Size resolution=SystemInformation.PrimaryMonitorSize;
				// Size.ToString puts both dimensions in braces, for example {Width=1920,
				// Height=1080}.
				return resolution.ToString();}
			catch{
				return("");}
		}
		public static int GetPrimaryMonitorHeight()
		{
			try{
				Size resolution=SystemInformation.PrimaryMonitorSize;
				// A -1 here means the read failed, so callers must check for it before treating
				// the value as pixels.
				return resolution.Height;}
			catch{
				return(-1);}
		}
		public static int GetPrimaryMonitorWidth()
		{
			try{
				Size resolution=SystemInformation.PrimaryMonitorSize;
				return resolution.Width;}
			catch{
				return(-1);}
		}
		public static Int32 GetOSTickCount()
		{
			try{
				// TickCount is the milliseconds since the system started, held in an Int32 and
				// returned unchanged.
				Int32 tickCountInMilliSeconds=Environment.TickCount;
				return tickCountInMilliSeconds;}
			catch{
				return(-1);}
		}
		public static double GetOSRunningInSeconds()
		{
			try{
				double tickCountInMilliSeconds=(double) Environment.TickCount;
				// Dividing by 1000.0 as a double keeps the fraction, so 90500 ms gives 90.5
				// seconds.
				return tickCountInMilliSeconds/1000.0;}
			catch{
				return(-1);}
		}
		public static double GetOSRunningInSecondsRounded()
		{
			try{
				double tickCountInMilliSeconds=(double) Environment.TickCount;
				// AwayFromZero rounds a half upward in magnitude, so 90500 ms gives 91 rather than
				// the 90 of banker's rounding.
				return Math.Round(tickCountInMilliSeconds/1000.0, 0, MidpointRounding.AwayFromZero);}
			catch{
				return(-1);}
		}
		public static double GetOSRunningInMinutes()
		{
			try{
				double tickCountInMilliSeconds=(double) Environment.TickCount;
				return tickCountInMilliSeconds/60000.0;}
			catch{
				return(-1);}
		}
		public static double GetOSRunningInMinutesRounded()
		{
			try{
				double tickCountInMilliSeconds=(double) Environment.TickCount;
				// Rounding works as in the seconds version, so 90000 ms is 1.5 minutes and rounds
				// to 2.
				return Math.Round(tickCountInMilliSeconds/60000.0, 0, MidpointRounding.AwayFromZero);}
			catch{
				return(-1);}
		}
		public static String GetNameCurrentRegionalSettings()
		{
			try{
				// The culture is the calling thread's current culture, so the results follow
				// whatever culture that thread has set.
				String RegionSettingsName=CultureInfo.CurrentCulture.Name;
				return(RegionSettingsName);}
			catch{
				return("");}
		}
		public static String GetDisplayNameCurrentRegionalSettings()
		{
			try{
				String RegionSettingsName=CultureInfo.CurrentCulture.DisplayName;
				return(RegionSettingsName);}
			catch{
				return("");}
		}
		public static String GetEnglishNameCurrentRegionalSettings()
		{
			try{
				String RegionSettingsName=CultureInfo.CurrentCulture.EnglishName;
				return(RegionSettingsName);}
			catch{
				return("");}
		}
		public static String GetListSeparatorCurrentRegionalSettings()
		{
			try{
				String RegionSettingsName=CultureInfo.CurrentCulture.TextInfo.ListSeparator;
				return(RegionSettingsName);}
			catch{
				return("");}
		}
		public static String GetNumberDecimalSeparatorCurrentRegionalSettings()
		{
			try{
				String RegionSettingsName=CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
				return(RegionSettingsName);}
			catch{
				return("");}
		}
		public static String GetDateSeparatorCurrentRegionalSettings()
		{
			try{
				String RegionSettingsName=CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator;
				return(RegionSettingsName);}
			catch{
				return("");}
		}
	}
}
