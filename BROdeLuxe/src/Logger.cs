/*
 * Writes timestamped lines to a text event log and a text error log under GlobalVars.LogsPath, and
 * entries to the Windows event log. LogEvent writes only while GlobalVars.LoggingOn is true, and
 * sends its own write failures to LogError. LogError always tries to append its line, then mirrors
 * the message through CreateEventErrorLog and sets GlobalVars.LogErrorOccured. The event-log
 * methods register their source if it is missing, and report their failures to LogError only when
 * Leaver is 0. LogError passes 1, so LogError and CreateEventErrorLog cannot call each other
 * without end.
 */
using System;
using System.IO;

namespace BROdeLuxe
{
    class Logger
    {
        /// <summary>
        /// Returns a timestamp
        /// </summary>
        public static string TimeStamp()
        {
            return DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss.fff]") + " ";
        }

        /// <summary>
        /// Writes a message in the log of events.
        /// </summary>
        /// <param name="Info"></param>
        public static void LogEvent(string Info)
        {
            // When logging is off, the call returns without writing and raises nothing.
            if (GlobalVars.LoggingOn == true)
            {
                string strMessage = DateTime.Now.ToString("[dd-MMM-yyyy HH:mm:ss.fff]") + " " + Info;
                string path = GlobalVars.LogsPath;
                string fil = GlobalVars.LogFileName;
                try
                {
                    // Path and file name are joined with no separator, so LogsPath must end with
                    // one. In append mode the file is created if absent, and the using block
                    // closes it after each line.
                    using (StreamWriter streamwriter = new StreamWriter(path + fil, true))
                    {
                        streamwriter.WriteLine(strMessage);
                    }
                }
                catch (Exception ex)
                {
                    // The error log ignores LoggingOn, so a failed event write is still recorded
                    // there.
                    LogError("Error in BROdeLuxe.Logger.LogEvent: " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Writes a message to the error log.
        /// </summary>
        /// <param name="Error"></param>
        public static void LogError(string Error)
        {
            string strMessage = DateTime.Now.ToString("[dd-MMM-yyyy HH:mm:ss.fff]") + " " + Error;
            string path = GlobalVars.LogsPath;
            string fil = GlobalVars.ErrorLogFilename;
            try
            {
                using (StreamWriter streamwriter = new StreamWriter(path + fil, true))
                {
                    streamwriter.WriteLine(strMessage);
                }

                // This sits inside the try, so it runs only after the file write succeeds. Leaver
                // 1 keeps CreateEventErrorLog from calling back into LogError if the event log
                // also fails.
                CreateEventErrorLog(Error, "BROdeLuxe", 1);
            }
            catch (Exception ex)
            {
                CreateEventErrorLog("Catched Error in BROdeLuxe.Logger.LogError: " + ex.Message, "BROdeLuxe", 1);
            }

            // This is set even when both the file write and the event-log write failed.
            GlobalVars.LogErrorOccured = true;
        }

        //------------------------------------------------------------------
        // CheckFileSizeOfLogFile
        //------------------------------------------------------------------
        public static void CheckFileSizeOfLogFile(string sLogFullFileName, double MaxLogFileSizeInMb)
        {
            try
            {
                if (File.Exists(sLogFullFileName))
                {
                    FileInfo fiGistFile = new FileInfo(sLogFullFileName);
                    // The limit is converted from megabytes to bytes. For example, 5 gives
                    // 5,242,880 bytes, so a file of 5,242,881 bytes is renamed.
                    if (fiGistFile.Length > (MaxLogFileSizeInMb * 1024 * 1024))
                    {
                        string sUntil = DateTime.Now.ToString("yyyyMMdd_HHmm");
                        // The last four characters are cut off on the assumption of a ".log"
                        // extension, so app.log becomes app_untill_yyyyMMdd_HHmm.log. A second
                        // rename within the same minute finds the target already present and
                        // throws, and so does a name shorter than four characters. The catch below
                        // handles both.
                        File.Move(sLogFullFileName, sLogFullFileName.Substring(0, sLogFullFileName.Length - 4) + "_untill_" + sUntil + ".log");
                        Logger.LogEvent(sLogFullFileName + " renamed into " + sLogFullFileName.Substring(0, sLogFullFileName.Length - 4) + "_untill_" + sUntil + ".log .");
                    }
                    else
                    {
                        Logger.LogEvent(sLogFullFileName + " smaller than " + MaxLogFileSizeInMb.ToString() + " Mb, log file not renamed.");
                    }
                }
                else
                {
                    Logger.LogEvent(sLogFullFileName + " does not exist!");
                }
            }
            catch (Exception ex)
            {
                // Failures are reported through LogEvent, so they are lost while LoggingOn is
                // false.
                Logger.LogEvent("Catched Error in BROdeLuxe.Logger.CheckFileSizeOfLogFile: " + ex.ToString());
            }
        }

        public static void CreateApplicationEventLog(string Source)
        {
            try
            {
                // Callers who are not administrators get neither a source nor a log line.
                if (GlobalVars.IsInAdministratorRole == true)
                {
                    // Create an application event log entry (the user should have a permission to write to registry!)
                    if (System.Diagnostics.EventLog.SourceExists(Source) == false)
                    {
                        // The source is registered under a log of its own name, unlike the
                        // "BROdeLuxe" and "Application" logs used by the two methods below.
                        System.Diagnostics.EventLog.CreateEventSource(Source, Source);
                        System.Diagnostics.EventLog.WriteEntry(Source, "BROdeLuxe Windows Application Log source created!", System.Diagnostics.EventLogEntryType.Information); 
                        Logger.LogEvent("BROdeLuxe Windows Application Log source created!");
                    }
                    else
                    {
                        Logger.LogEvent("BROdeLuxe Windows Application Log source is present and didn't need to be created.");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError("Catched Error in BROdeLuxe.Logger.CreateApplicationEventLog: " + ex.ToString());
                Logger.LogError("Catched Error in BROdeLuxe.Logger.CreateApplicationEventLog: NB The user should have a permission to write to registry HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\services\\eventlog and subkeys below!!");
            }
        }

        /// <summary>
        /// Leaver is passed to WriteEntry as the event ID and also decides whether failures are
        /// reported.
        /// </summary>
        public static void CreateEventLog(string MessageToApplicationEvent, string Source = "BROdeLuxe", int Leaver = 1)
        {
            try
            {
                // Create an event log entry (the user should have a permission to write to registry!)
                if (System.Diagnostics.EventLog.SourceExists(Source) == false)
                {
                    System.Diagnostics.EventLog.CreateEventSource(Source, "BROdeLuxe");
                }

                if (GlobalVars.IsInAdministratorRole == true)
                {
                    // Write to the new event log source
                    System.Diagnostics.EventLog.WriteEntry(Source, MessageToApplicationEvent, System.Diagnostics.EventLogEntryType.Information, Leaver);
                }
                else
                {
                    System.Diagnostics.EventLog.WriteEntry(Source, MessageToApplicationEvent, System.Diagnostics.EventLogEntryType.Information, Leaver);
                }
            }
            catch (Exception ex)
            {
                // With the default Leaver of 1, failures are swallowed without any record.
                if (Leaver == 0)
                {
                    Logger.LogError("Catched Error in BROdeLuxe.Logger.CreateEventLog: " + ex.ToString());
                    Logger.LogError("Catched Error in BROdeLuxe.Logger.CreateEventLog: NB The user should have a permission to write to registry HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\services\\eventlog and subkeys below!!");
                }
            }
        }

        /// <summary>
        /// The default Leaver of 0 means direct callers have failures reported to LogError.
        /// LogError itself passes 1.
        /// </summary>
        public static void CreateEventErrorLog(string MessageToApplicationEvent, string Source = "BROdeLuxe", int Leaver = 0)
        {
            try
            {
                // Create an event log entry (the user should have a permission to write to registry!)
                if (System.Diagnostics.EventLog.SourceExists(Source) == false)
                {
                    // A missing source is registered under the standard Application log.
                    System.Diagnostics.EventLog.CreateEventSource(Source, "Application");
                }

                if (GlobalVars.IsInAdministratorRole == true)
                {
                    // Write to the new event log source
                    System.Diagnostics.EventLog.WriteEntry(Source, MessageToApplicationEvent, System.Diagnostics.EventLogEntryType.Error, Leaver);
                }
                else
                {
                    System.Diagnostics.EventLog.WriteEntry(Source, MessageToApplicationEvent, System.Diagnostics.EventLogEntryType.Error, Leaver);
                }
            }
            catch (Exception ex)
            {
                // These LogError calls re-enter this method with Leaver 1, so recursion stops
                // after one nested level.
                if (Leaver == 0)
                {
                    Logger.LogError("Catched Error in BROdeLuxe.Logger.CreateEventErrorLog: " + ex.ToString());
                    Logger.LogError("Catched Error in BROdeLuxe.Logger.CreateEventErrorLog: NB The user should have a permission to write to registry HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\services\\eventlog and subkeys below!!");
                }
            }
        }

    }


}
