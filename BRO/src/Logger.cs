/*
 * Appends timestamped error messages to a log file next to the running assembly. The file takes
 * the assembly's name with an "_Error.LOG" suffix, and each call opens, writes and closes it.
 */
using System;

using System.IO;

// FileStream, StreamWriter


namespace BRO
{
    class Logger
    {
        public static void LogError ( String Error )
        {
            String LogFilePath = "";
            String LogFileName = "";

            String LogMsg      = DateTime.Now.ToString ( "[dd-MMM-yyyy HH:mm:ss.fff]" ) + " " + Error;

            LogFilePath = Path.GetDirectoryName ( BrimeBexEngineInformation.GetApplicationPath() ) + "\\";
            LogFileName = Path.GetFileName      ( BrimeBexEngineInformation.GetApplicationPath() );
            // Drops the last four characters, meaning a ".exe" or ".dll" extension. "BrimeBex.exe"
            // becomes "BrimeBex_Error.LOG".
            LogFileName = LogFileName.Substring(0, LogFileName.Length - 4);
            LogFileName += "_Error.LOG";

            try
            {
                // The true argument opens the file for appending, so earlier entries are kept and
                // a missing file is created.
                StreamWriter sw = new StreamWriter ( LogFilePath + LogFileName, true);
                sw.WriteLine( LogMsg );
                sw.Close();
            }
            catch 
            {}
        }
 
    }
}
