/*
 * Start-up routines of the main form. Each one logs that it fired, and most also post a step to
 * the splash screen. Together they back up the personal recipes database, turn menu items and the
 * auto-save timer on or off from settings, and log system details and admin rights. They also
 * detect a first run or a pending update through values under the current user's
 * SOFTWARE\BROdeLuxe registry key, and finalize an update by extracting a zip and copying the
 * updater. Finally they rename outdated shortcuts and fill the default brew master, system
 * parameter and brew water fields. Paths and settings come from GlobalVars, and progress goes to
 * Logger and MessageToStatusBar. Many methods catch their own exceptions, log them and show
 * ERROR_EXCEPTION instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.IO.Compression;
using System.Windows.Forms;
using Microsoft.Win32;
using Utility.ModifyRegistry;

namespace BROdeLuxe
{
    public partial class fclsBROMain : System.Windows.Forms.Form
    {
        #region "StartUp"
        /// <summary>
        /// Copies BROdeLuxe_PDB.mdb from GlobalVars.DataBasesPath when BackUpDB is true, and does
        /// nothing beyond the log line and splash status otherwise. The
        /// BackUpPersonalRecipesDataBaseModus setting picks the scheme. With 0 there is one
        /// fixed-name backup that is replaced each time. Any other value writes a new timestamped
        /// copy on each call, so copies pile up. Either way the target is the configured backup
        /// location if that directory exists, else the database folder itself.
        /// </summary>
        private void SaveCopyOfBROdeLuxePersonalRecipesDataBase(bool BackUpDB)
        {
            Logger.LogEvent(this.GetType().ToString() + ".SaveCopyOfBROdeLuxePersonalRecipesDataBase fired.");
            SplashScreen.SplashScreen.SetStatus("Save Copy Of BROdeLuxe Personal Recipes Data Base...");

            // The caller decides whether a backup is wanted at all; with false the method returns
            // without touching any file.
            if (BackUpDB)
            {
                // Modus 0 keeps a single file named BackUp_BROdeLuxe_PDB.mdb, so the previous one
                // is removed first.
                if (BROdeLuxe.Properties.Settings.Default.BackUpPersonalRecipesDataBaseModus == 0)
                {
                    // With no source database there is nothing to copy, and only a log line
                    // records the fact.
                    if (File.Exists(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb"))
                    {
                        Logger.LogEvent(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb found to backup.");

                        // The delete is done in the same folder the copy below will target. That
                        // choice depends on whether the backup directory exists, so the two
                        // branches here mirror the two branches of the copy.
                        if (!Directory.Exists(GlobalVars.LocationPersonalRecipeDataBaseBackUp))
                        {
                            // Paths are joined by plain string concatenation, so DataBasesPath and
                            // LocationPersonalRecipeDataBaseBackUp must already end with a
                            // directory separator.
                            if (File.Exists(GlobalVars.DataBasesPath + "BackUp_BROdeLuxe_PDB.mdb"))
                            {
                                File.Delete(GlobalVars.DataBasesPath + "BackUp_BROdeLuxe_PDB.mdb");
                                Logger.LogEvent(GlobalVars.DataBasesPath + "BackUp_BROdeLuxe_PDB.mdb deleted!");
                            }
                        }
                        else
                        {
                            if (File.Exists(GlobalVars.LocationPersonalRecipeDataBaseBackUp + "BackUp_BROdeLuxe_PDB.mdb"))
                            {
                                File.Delete(GlobalVars.LocationPersonalRecipeDataBaseBackUp + "BackUp_BROdeLuxe_PDB.mdb");
                                Logger.LogEvent(GlobalVars.LocationPersonalRecipeDataBaseBackUp + "BackUp_BROdeLuxe_PDB.mdb deleted!");
                            }
                        }

                        // Only the copy is guarded; a failing copy is logged and shown on the
                        // status bar instead of stopping start-up.
                        try
                        {

                            if (!Directory.Exists(GlobalVars.LocationPersonalRecipeDataBaseBackUp))
                            {
                                // The overwrite flag true lets the copy replace a backup that
                                // still exists.
                                File.Copy(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb", GlobalVars.DataBasesPath + "BackUp_BROdeLuxe_PDB.mdb", true);
                                MessageToStatusBar("BROdeLuxe Personal Recipes Database gebackup-ed als " + GlobalVars.DataBasesPath + "BackUp_BROdeLuxe_PDB.mdb .");
                                Logger.LogEvent("BROdeLuxe Personal Recipes Database backed up as " + GlobalVars.DataBasesPath + "BackUp_BROdeLuxe_PDB.mdb .");
                            }
                            else
                            {
                                File.Copy(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb", GlobalVars.LocationPersonalRecipeDataBaseBackUp + "BackUp_BROdeLuxe_PDB.mdb", true);
                                MessageToStatusBar("BROdeLuxe Personal Recipes Database gebackup-ed als " + GlobalVars.LocationPersonalRecipeDataBaseBackUp + "BackUp_BROdeLuxe_PDB.mdb .");
                                Logger.LogEvent("BROdeLuxe Personal Recipes Database backed up as " + GlobalVars.LocationPersonalRecipeDataBaseBackUp + "BackUp_BROdeLuxe_PDB.mdb .");
                            }
                        }
                        catch (Exception exp)
                        {
                            string ErrorMessageSourceProcedure = "Error in fclsBROMain.SaveCopyOfBROdeLuxePersonalRecipesDataBase: " + exp.ToString();
                            Logger.LogError(ErrorMessageSourceProcedure);
                            MessageToStatusBar(ERROR_EXCEPTION);
                        }
                    }
                    else
                    {
                        Logger.LogEvent(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb does not exist!");
                    }
                }
                else
                {
                    // Any modus other than 0 gives timestamped copies that are never removed here,
                    // so each start with backups enabled adds one file.
                    try
                    {
                        // A missing source database skips the copy in this branch without any log
                        // entry.
                        if (File.Exists(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb"))
                        {
                            Logger.LogEvent(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb found to backup.");

                            if (!Directory.Exists(GlobalVars.LocationPersonalRecipeDataBaseBackUp))
                            {
                                // The name gets a prefix of year, month and day, a space, then
                                // hours, minutes and seconds in 24-hour form, all inside square
                                // brackets, followed by _BROdeLuxe_PDB.mdb. Two backups within the
                                // same second share a name, and the overwrite flag lets the later
                                // one replace the earlier.
                                File.Copy(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb",
                                    GlobalVars.DataBasesPath + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_BROdeLuxe_PDB.mdb", true);

                                // The status and log lines build the timestamp again from
                                // DateTime.Now rather than reusing the one in the copied file
                                // name.
                                MessageToStatusBar("BROdeLuxe Personal Recipes Database gebackup-ed als " + GlobalVars.DataBasesPath + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_BROdeLuxe_PDB.mdb .");
                                Logger.LogEvent("BROdeLuxe Personal Recipes Database backed up as " + GlobalVars.DataBasesPath + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_BROdeLuxe_PDB.mdb .");
                            }
                            else
                            {
                                File.Copy(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb",
                                    GlobalVars.LocationPersonalRecipeDataBaseBackUp + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_BROdeLuxe_PDB.mdb", true); 

                                MessageToStatusBar("BROdeLuxe Personal Recipes Database gebackup-ed als " + GlobalVars.LocationPersonalRecipeDataBaseBackUp + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_BROdeLuxe_PDB.mdb .");
                                Logger.LogEvent("BROdeLuxe Personal Recipes Database backed up as " + GlobalVars.LocationPersonalRecipeDataBaseBackUp + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_BROdeLuxe_PDB.mdb .");
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Exceptions from the existence check or the copy end up here and are only
                        // logged and shown, not rethrown.
                        string ErrorMessageSourceProcedure = "Error in fclsBROMain.SaveCopyOfBROdeLuxePersonalRecipesDataBase: " + exp.ToString();
                        Logger.LogError(ErrorMessageSourceProcedure);
                        MessageToStatusBar(ERROR_EXCEPTION);
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides every KWBG element from the GlobalVars.KWBGMember flag: the menu, its
        /// separator and the toolstrip button. All of them change in both branches, so the UI stays
        /// consistent whichever state it was in before.
        /// </summary>
        private void CheckKWBGMember()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CheckKWBGMember fired.");

            if (GlobalVars.KWBGMember)
            {
                // The menu is made both visible and enabled; hiding alone in the other branch
                // would still leave its shortcut keys usable, so Enabled is switched as well.
                mnuKWBG.Visible = true;
                mnuKWBG.Enabled = true;
                toolStripSeparator19.Visible = true;
                KWBGMember.Visible = true;
                Logger.LogEvent("KWBG menu and toolstrip button activated.");
                MessageToStatusBar("KWBG lid!");
            }
            else
            {
                mnuKWBG.Visible = false;
                mnuKWBG.Enabled = false;
                toolStripSeparator19.Visible = false;
                KWBGMember.Visible = false;
                Logger.LogEvent("KWBG menu and toolstrip button not activated.");
            }
        }

        /// <summary>
        /// Starts or stops the tmrAutoSave timer from GlobalVars.AutoSaveOn and reports the result
        /// on the status bar. Calling it again after the setting changes switches the timer to
        /// match.
        /// </summary>
        private void AutoSaveOn()
        {
            Logger.LogEvent(this.GetType().ToString() + ".AutoSaveOn fired.");
            SplashScreen.SplashScreen.SetStatus("Check Auto Save on/Off...");

            if (GlobalVars.AutoSaveOn)
            {
                tmrAutoSave.Enabled = true;
                MessageToStatusBar("AutoSave aan!");
                Logger.LogEvent("AutoSave is activated.");
            }
            else
            {
                tmrAutoSave.Enabled = false;
                MessageToStatusBar("AutoSave uit!");
                Logger.LogEvent("AutoSave is not activated.");
            }
        }

        /// <summary>
        /// Fills m_StatusBits with fourteen fixed values in a set order, so a value's position in
        /// m_StatusBits comes from this order.
        /// </summary>
        private void LoadStatusBitsTreeView()
        {
            Logger.LogEvent(this.GetType().ToString() + ".LoadStatusBitsTreeView fired.");
            SplashScreen.SplashScreen.SetStatus("Load Status Bits TreeView...");

            // Nothing here clears m_StatusBits first, so the list is expected to be empty when
            // this runs; a second call would append the same fourteen values again.
            m_StatusBits.Add(12);
            m_StatusBits.Add(4);
            m_StatusBits.Add(0);
            m_StatusBits.Add(2);
            m_StatusBits.Add(1);
            m_StatusBits.Add(11);
            m_StatusBits.Add(3);
            m_StatusBits.Add(8);
            m_StatusBits.Add(7);
            m_StatusBits.Add(14);
            m_StatusBits.Add(10);
            m_StatusBits.Add(6);
            m_StatusBits.Add(9);
            m_StatusBits.Add(13);
            MessageToStatusBar("Status Bits toegekend.");
            Logger.LogEvent("Status Bits assigned.");
        }

        /// <summary>
        /// Writes operating system, runtime, regional and hardware details to the log, one line per
        /// value. It changes no state; its use is the record in the log file.
        /// </summary>
        private void GetSystemSettings()
        {
            Logger.LogEvent(this.GetType().ToString() + ".GetSystemSettings fired.");
            SplashScreen.SplashScreen.SetStatus("Get System Settings...");

            // All lines share one try, so if one lookup throws, the lines after it are skipped and
            // the error is logged instead.
            try
            {
                Logger.LogEvent("System Information");
                Logger.LogEvent("   Operating System VersionString: " + BRO.OSVersionInfo.VersionString);
                Logger.LogEvent("   Operating System Name: " + BRO.OSVersionInfo.Name);
                Logger.LogEvent("   Operating System Edition: " + BRO.OSVersionInfo.Edition);
                Logger.LogEvent("   Operating System ServicePack: " + BRO.OSVersionInfo.ServicePack);
                Logger.LogEvent("   Operating System ProcessorBits: " + BRO.OSVersionInfo.ProcessorBits);
                Logger.LogEvent("   Operating System OSBits: " + BRO.OSVersionInfo.OSBits);
                Logger.LogEvent("   Operating System ProgramBits: " + BRO.OSVersionInfo.ProgramBits);
                Logger.LogEvent("   Operating System Directory: " + SystemInfo.GetSystemInfo.GetSystemDirectory());
                Logger.LogEvent("   Common Language RunTime Version: " + SystemInfo.GetSystemInfo.GetCommonLanguageRunTimeVersion());
                Logger.LogEvent("   Domain Name: " + SystemInfo.GetSystemInfo.GetUserDomainName());
                Logger.LogEvent("   Regional Settings: " + SystemInfo.GetSystemInfo.GetDisplayNameCurrentRegionalSettings());
                Logger.LogEvent("   Number Decimal Separator: " + SystemInfo.GetSystemInfo.GetNumberDecimalSeparatorCurrentRegionalSettings());
                Logger.LogEvent("   Date Separator: " + SystemInfo.GetSystemInfo.GetDateSeparatorCurrentRegionalSettings());
                Logger.LogEvent("   List Separator: " + SystemInfo.GetSystemInfo.GetListSeparatorCurrentRegionalSettings());
                Logger.LogEvent("   CPU: " + SystemInfo.GetSystemInfo.GetProcessorNameString());
                Logger.LogEvent("   Monitor Size: " + SystemInfo.GetSystemInfo.GetPrimaryMonitorSize());

                MessageToStatusBar("Systeem instellingen opgehaald.");
            }
            catch (Exception exp)
            {
                string ErrorMessageSourceProcedure = "Error in fclsBROMain.GetSystemSettings: " + exp.ToString();
                Logger.LogError(ErrorMessageSourceProcedure);
                MessageToStatusBar(ERROR_EXCEPTION);
            }
        }

        /// <summary>
        /// Deletes the log file named by GlobalVars.LogsPath plus LogFileName when
        /// ClearLogFileAtStart is set. Either way it leaves a banner that marks where this
        /// session's entries begin.
        /// </summary>
        public void DeleteLogFileAtStart()
        {
            // This fired line is written before any delete, so with clearing on it goes into the
            // file that is removed just after.
            Logger.LogEvent(this.GetType().ToString() + ".DeleteLogFileAtStart fired."); 
            SplashScreen.SplashScreen.SetStatus("Delete Log File At Start...");

            string LogsPath = GlobalVars.LogsPath;
            string LogsFileName = GlobalVars.LogFileName;

            try
            {
                if (GlobalVars.ClearLogFileAtStart)
                {
                    // A missing log file is not an error; it is only reported as not found.
                    if (File.Exists(LogsPath + LogsFileName) == true)
                    {
                        File.Delete(LogsPath + LogsFileName);
                        // The banner is the first entry written after the delete, so it opens the
                        // fresh log.
                        Logger.LogEvent("=====================" +
                                            " FIRST LINE IN LOG FILE OF BRODELUXE SESSION WHEN LOGFILE IS DELETED AT START-UP. " +
                                              "=================================");
                        Logger.LogEvent(LogsPath + LogsFileName + " deleted!");
                        MessageToStatusBar(LogsPath + LogsFileName + " verwijderd!");
                    }
                    else
                    {
                        Logger.LogEvent(LogsPath + LogsFileName + " not found!");
                        MessageToStatusBar(LogsPath + LogsFileName + " niet gevonden!");
                    }
                }
                else
                {
                    // Without clearing, the old log is kept and this banner separates earlier
                    // entries from those of the current session.
                    Logger.LogEvent("=====================" +
                                        " LAST LINE IN 'PRE' LOG FILE OF BRODELUXE SESSION." +
                                        " NOT PRESENT WHEN LOGFILE IS DELETED AT START-UP. " +
                                          "=================================");
                }
            }
            catch (Exception exp)
            {
                string ErrorMessageSourceProcedure = "Error in fclsBROMain.DeleteLogFileAtStart: " + exp.ToString();
                Logger.LogError(ErrorMessageSourceProcedure);
                MessageToStatusBar(ERROR_EXCEPTION);
            }
        }

        /// <summary>
        /// Asks Logger to set up a Windows application event log under the name BROdeLuxe. Any
        /// error handling is left to Logger.
        /// </summary>
        public void CreateBROEventLog()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CreateBROEventLog fired."); 
            SplashScreen.SplashScreen.SetStatus("Create BRO Event Log...");
            Logger.CreateApplicationEventLog("BROdeLuxe");
        }
                
        /// <summary>
        /// Returns whether the current Windows identity belongs to the built-in Administrators
        /// role. Under User Account Control an unelevated process of an admin user normally reports
        /// false. Any exception also yields false, so callers treat an unknown state as no admin
        /// rights.
        /// </summary>
        public bool BROdeLuxeRunsInAdministratorRole()
        {
            Logger.LogEvent(this.GetType().ToString() + ".BROdeLuxeRunsInAdministratorRole fired."); 
            SplashScreen.SplashScreen.SetStatus("Check if BROdeLuxe Runs In Administrator Role...");

            try
            {
                System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
                System.Security.Principal.WindowsPrincipal prin = new System.Security.Principal.WindowsPrincipal(identity);
                bool flag = prin.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
                Logger.LogEvent("   BROdeLuxeRunsInAdministratorRole is " + flag.ToString() + " .");
                return flag;
            }
            catch (Exception exp)
            {
                string ErrorMessageSourceProcedure = "Error in fclsBROMain.BROdeLuxeRunsInAdministratorRole: " + exp.ToString();
                Logger.LogError(ErrorMessageSourceProcedure);
                MessageToStatusBar(ERROR_EXCEPTION);
                return false;
            }
        }

        /// <summary>
        /// Treats a missing NOFSESSIONS value, or the value "1", as a first run. In that case it
        /// shows a top-most notice, opens the demo recipe and the after-installation guide if their
        /// files exist, then opens the options screen. Any other value only logs that the options
        /// are assumed set.
        /// </summary>
        private void FirstTimeStart()
        {
            Logger.LogEvent(this.GetType().ToString() + ".FirstTimeStart fired."); 
            SplashScreen.SplashScreen.SetStatus("First Time Start...");

            // If Registry BROAnalytics NOFSESSIONS does not exists BROdeLuxe2 runs for the first time ever.
            // In such a situation, after BROMain has loaded recipe Demo Enkelbrouw will be opened and
            // Option Screen will be shown.

            const MessageBoxOptions TopMost = (MessageBoxOptions)0x40000;

            // The read goes to HKEY_CURRENT_USER, so the first-run state is kept per Windows user,
            // not per machine.
            ModifyRegistry myRegistry = new ModifyRegistry()
            {
                BaseRegistryKey = Registry.CurrentUser,
                SubKey = "SOFTWARE\\BROdeLuxe\\BROAnalytics"
            };

            string NofSessions = myRegistry.Read("NOFSESSIONS");

            // Both null (value absent) and "1" count as the first start, so this method must run
            // before NOFSESSIONS moves past 1 for the first-run flow to trigger.
            if (NofSessions == null || NofSessions == "1")
            {
                MessageBox.Show("Dit is de eerste keer dat BROdeLuxe2 wordt opgestart!" + Environment.NewLine +
                            "Het wordt aangeraden om eerst de Opties te definieren en de software te verkennen mbv de demo bestanden (gebruik Recept Wizard!) en de Handleiding. Zie ook de presentatie 'BROdeLuxe2 na Installatie'.",
                            "BROdeLuxe2 mededeling", MessageBoxButtons.OK, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, TopMost);

                Logger.LogEvent("   First time that BROdeLuxe2 was started! Demo recipe will be opened and Options screen will be shown.");

                // Each file is checked before it is opened; a missing file only adds a log line,
                // and the remaining steps still run.
                string RecipeFile = GlobalVars.RecipesPath + "Demo Enkelbrouw.bro";
                if (File.Exists(RecipeFile))
                {
                    OpenRecipe(RecipeFile);
                }
                else
                {
                    Logger.LogEvent("   " + RecipeFile + " not found!");
                }


                string DocumentFile = GlobalVars.DocumentationPath + "QS_BROdeLuxe2_na_installatie.pdf";
                if (File.Exists(DocumentFile))
                {
                    // Only the file name is passed here, while the check above used the full
                    // documentation path.
                    OpenDocumentationFile("QS_BROdeLuxe2_na_installatie.pdf");
                }
                else
                {
                    Logger.LogEvent("   " + DocumentFile + " not found!");
                }

                // The options screen opens last, after the demo recipe and guide.
                ShowOptions();
            }
            else
            {
                Logger.LogEvent("   Not the first time BROdeLuxe2 was started! Options are assumed being set by the user and the Options screen will therefore not be opened.");
            }


        }

        /// <summary>
        /// Reads UPDATED under SOFTWARE\BROdeLuxe\Updates in the current user's registry. Only the
        /// exact string "1" starts FinalizeBROUpdate; a missing value or anything else means a
        /// normal start.
        /// </summary>
        private void FirstStartAfterUpdate()
        {
            Logger.LogEvent(this.GetType().ToString() + ".FirstStartAfterUpdate fired.");
            SplashScreen.SplashScreen.SetStatus("First Start After Update...");

            ModifyRegistry myRegistry = new ModifyRegistry()
            {
                BaseRegistryKey = Registry.CurrentUser,
                SubKey = "SOFTWARE\\BROdeLuxe\\Updates"
            };

            string Updated = myRegistry.Read("UPDATED");

            if (Updated == null || Updated != "1")
            {
                Logger.LogEvent("   BROdeLuxe2 has not been updated. Initialization continues as normal start up.");
            }
            else
            {
                Logger.LogEvent("   BROdeLuxe2 has been updated. The update will be finalized."); 
                FinalizeBROUpdate();
            }

            myRegistry = null;
        }

        /// <summary>
        /// Finishes an installed update in a fixed order. It extracts BROUpdate.zip from
        /// GlobalVars.TempPath if present, copies a new BROUpdater.exe into the application folder,
        /// and resets the registry flags. Then it writes an audit-trail entry and stores the
        /// version in the system info table. Setting UPDATED to "0" is what stops the next start
        /// from finalizing again. This method has no try of its own, so exceptions reach the
        /// caller.
        /// </summary>
        private void FinalizeBROUpdate()
        {
            Logger.LogEvent(this.GetType().ToString() + ".FinalizeBROUpdate fired.");

            string sBROUpdateZipFileName = "BROUpdate.zip";
            string sBROUpdateZipFileNameWithPath = GlobalVars.TempPath + sBROUpdateZipFileName;

            if (File.Exists(sBROUpdateZipFileNameWithPath))
            {
                // DoEvents processes queued window messages before and after the extraction so the
                // window can repaint.
                System.Windows.Forms.Application.DoEvents();
                // The target folder is the zip path without ".zip". For example TempPath plus
                // BROUpdate.zip extracts into TempPath plus BROUpdate, which is the folder
                // CopyBROUpdaterToProduction looks in next.
                GlobalFunctions.ExtractZipFile(sBROUpdateZipFileNameWithPath, sBROUpdateZipFileNameWithPath.Replace(".zip", ""));
                Logger.LogEvent("FinalizeBROUpdate #0: " + sBROUpdateZipFileNameWithPath + " extracted to " + GlobalVars.TempPath + "BROUpdate\\.");
            }

            System.Windows.Forms.Application.DoEvents();

            Logger.LogEvent("FinalizeBROUpdate #1: Do we have an update for BROUpdater.exe residing in " +
                            GlobalVars.TempPath + "BROUpdate\\BROUpdater\\ ?");
            // The extracted updater is copied only after extraction; without the zip, a
            // BROUpdater.exe left in the folder from earlier is still picked up.
            CopyBROUpdaterToProduction();


            Logger.LogEvent("FinalizeBROUpdate #2: Set Update KeyValues in Registry SOFTWARE\\BROdeLuxe\\Updates.");

            ModifyRegistry myRegistry = new ModifyRegistry()
            {
                BaseRegistryKey = Registry.CurrentUser,
                SubKey = "SOFTWARE\\BROdeLuxe\\Updates"
            };

            // The flags are written only after the copy step, whose own failures are caught inside
            // it, so UPDATED goes to "0" even when the copy failed.
            myRegistry.Write("UPDATED", "0");
            // The finalize time uses the application's own date and time formats from GlobalVars,
            // not the system's regional formats.
            myRegistry.Write("UPDATEFINALIZEDAT", 
                             System.DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat)); 
            myRegistry.Write("BROVERSION", BROdeLuxeInformation.GetApplicationVersion());
            Logger.LogEvent("FinalizeBROUpdate #2: UPDATED = 0");
            Logger.LogEvent("FinalizeBROUpdate #2: UPDATEFINALIZEDAT = " + 
                            System.DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat));
            Logger.LogEvent("FinalizeBROUpdate #2: BROVERSION = " + BROdeLuxeInformation.GetApplicationVersion());
            myRegistry = null;


            Logger.LogEvent("FinalizeBROUpdate #3: Clear BROUpdateFolder " + GlobalVars.TempPath + "BROUpdate\\ and its subdirectories.");


            Logger.LogEvent("FinalizeBROUpdate #4: Add entry for update to DB Audit Trail."); 

            // The audit trail and bro_sysinfo both get the version of the running assembly, the
            // same value written to BROVERSION above.
            DataBaseFunctions.AddEntryToDBAuditTrail("BROUpdate", "BROdeLuxe2 updated to version " +
                                                     BROdeLuxeInformation.GetApplicationVersion() + " .");
            DataBaseFunctions.UpdateVersionToSysInfo(BROdeLuxeInformation.GetApplicationVersion());
            Logger.LogEvent("FinalizeBROUpdate #5: Update Version Info to table bro_sysinfo.");

            Logger.LogEvent("fclsBROMain.FinalizeBROUpdate finished!"); 
        }

        /// <summary>
        /// Copies BROUpdater.exe from the extracted update folder over the one next to the
        /// application, overwriting any existing file. A missing updater in the update only logs a
        /// line, and copy errors are logged and shown on the status bar.
        /// </summary>
        private void CopyBROUpdaterToProduction()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CopyBROUpdaterToProduction fired.");

            try
            {
                if (!File.Exists(GlobalVars.TempPath + "BROUpdate\\BROUpdater\\BROUpdater.exe"))
                {
                    Logger.LogEvent(GlobalVars.TempPath + "BROUpdate\\BROUpdater\\BROUpdater.exe not found in BRO Update Suite and thus not updated.");
                }
                else
                {
                    // The destination folder is taken from GlobalVars.ApplicationPath with
                    // Path.GetDirectoryName, so ApplicationPath is expected to be a full file
                    // path, not a folder.
                    File.Copy(GlobalVars.TempPath + "\\BROUpdate\\BROUpdater\\BROUpdater.exe",
                              System.IO.Path.GetDirectoryName(GlobalVars.ApplicationPath) + "\\BROUpdater.exe", true);
                    Logger.LogEvent(GlobalVars.TempPath + "\\BROUpdate\\BROUpdater\\BROUpdater.exe found in BRO Update Suite and " +
                                    System.IO.Path.GetDirectoryName(GlobalVars.ApplicationPath) +
                                    "\\BROUpdater.exe is updated.");
                }

            }
            catch (Exception exp)
            {
                Logger.LogEvent("Error in fclsBROMain.CopyBROUpdaterToProduction! See also Error log.");
                Logger.LogError("Error in fclsBROMain.CopyBROUpdaterToProduction: " + exp.ToString());
                MessageToStatusBar(ERROR_EXCEPTION);
            }
        }

        /// <summary>
        /// Empties a folder recursively, depth first, but keeps FolderName itself. Files lose their
        /// read-only flag before deletion, since deleting a read-only file fails. Each subfolder is
        /// emptied by the recursive call before DirectoryInfo.Delete, which without the recursive
        /// flag only removes empty folders. Any exception goes up to the caller.
        /// </summary>
        private void ClearBROUpdateFolder(string FolderName)
        {
            Logger.LogEvent(this.GetType().ToString() + ".ClearBROUpdateFolder launched with parameter (FolderName) " + FolderName + ".");

            DirectoryInfo dir = new DirectoryInfo(FolderName);

            foreach (FileInfo fi in dir.GetFiles())
            {
                fi.IsReadOnly = false;
                fi.Delete(); 
                // The log line runs after Delete; FileInfo still keeps the name, so FullName
                // remains usable.
                Logger.LogEvent("   ClearBROUpdateFolder: deleted file " + fi.FullName + ".");
            }
            foreach (DirectoryInfo di in dir.GetDirectories())
            {
                ClearBROUpdateFolder(di.FullName);
                di.Delete(); 
                Logger.LogEvent("   ClearBROUpdateFolder: deleted folder " + di.FullName + ".");
            }
        }

        /// <summary>
        /// Runs the shortcut check over six folders only when GlobalVars.IsInAdministratorRole is
        /// true, since shared folders such as the common desktop and start menu need admin rights
        /// to change. Without those rights no folder is checked, not even the user's own desktop.
        /// </summary>
        public void CheckShortCuts()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CheckShortCuts fired."); 
            SplashScreen.SplashScreen.SetStatus("Check Short Cuts...");

            if (!GlobalVars.IsInAdministratorRole)
            {
                Logger.LogEvent(
                    "   BROdeLuxeRunsInAdministratorRole is false which means that the user has insufficicient rights to modify all BROdeLuxe shortcuts. Check on BROdeLuxe Shortcuts will be aborted.");
            }
            else
            {
                Logger.LogEvent(
                    "   BROdeLuxeRunsInAdministratorRole is true which means that the user has sufficicient rights to modify all BROdeLuxe shortcuts. Check on BROdeLuxe Shortcuts will be performed.");

                // Desktop is the current user's desktop; the others are all-users folders, plus
                // the program's own start menu folder given as a fixed path.
                CheckShortCutPath(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                CheckShortCutPath(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory));
                CheckShortCutPath(Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms));
                CheckShortCutPath(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu));
                CheckShortCutPath(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartup));
                CheckShortCutPath("C:\\ProgramData\\Microsoft\\Windows\\Start Menu\\Programs\\BROdeLuxe2");
            }
        }

        /// <summary>
        /// Brings every BROdeLuxe2 shortcut in one folder to the name "BROdeLuxe2
        /// &lt;version&gt;.lnk". Only .lnk files directly in shortcutPath are scanned. A shortcut
        /// whose path lacks the current version is renamed to that name, or deleted when a file
        /// with that name is already there. Shortcuts that already contain the version are left
        /// alone.
        /// </summary>
        public void CheckShortCutPath(string shortcutPath)
        {
            Logger.LogEvent(this.GetType().ToString() + ".CheckShortCut fired with parameter " + shortcutPath + ".");

            // sShortCutFile holds the shortcut being processed, so the error log can name it. It
            // is still empty if the failure happens while listing the folder, for example when the
            // folder does not exist.
            string sShortCutFile = "";

            try
            {
                // Directory.GetFiles throws when the folder is missing. The catch then logs the
                // error, so absent folders in the list from CheckShortCuts are logged as errors
                // too.
                string[] shortcuts = System.IO.Directory.GetFiles(shortcutPath, "*.lnk");
                foreach (string s in shortcuts)
                {
                    sShortCutFile = s;
                    // The test is case-insensitive and runs on the full path, not just the file
                    // name. So every shortcut inside a folder whose name contains BROdeLuxe2, such
                    // as the start menu folder checked last, matches as well.
                    if (s.ToUpper().IndexOf("BRODELUXE2") > 0)
                    {
                        Logger.LogEvent("   BROdeLuxe2 shortcut found: " + s);

                        if (s.IndexOf(BROdeLuxeInformation.GetApplicationVersion().ToString()) < 0)
                        {

                            if (File.Exists(System.IO.Path.GetDirectoryName(s) + System.IO.Path.DirectorySeparatorChar + "BROdeLuxe2 " +
                                            BROdeLuxeInformation.GetApplicationVersion().ToString() + ".lnk") == false)
                            {
                                // File.Move renames in place, since the target stays in the
                                // shortcut's own folder.
                                File.Move(s, System.IO.Path.GetDirectoryName(s) + System.IO.Path.DirectorySeparatorChar + "BROdeLuxe2 " +
                                              BROdeLuxeInformation.GetApplicationVersion().ToString() + ".lnk");

                                Logger.LogEvent("   Shortcut " + s + "  renamed into " +
                                    System.IO.Path.GetDirectoryName(s) + System.IO.Path.DirectorySeparatorChar +
                                    "BROdeLuxe2 " +
                                    BROdeLuxeInformation.GetApplicationVersion().ToString() + ".lnk.");
                            }
                            else
                            {
                                // With a correctly named shortcut already present, the outdated
                                // one is removed rather than renamed, which leaves exactly one
                                // shortcut with the current name.
                                File.Delete(s);
                                Logger.LogEvent("   Deleted " + s + " as " + System.IO.Path.GetDirectoryName(s) + System.IO.Path.DirectorySeparatorChar +
                                                "BROdeLuxe2 " +
                                                BROdeLuxeInformation.GetApplicationVersion().ToString() +
                                                ".lnk already exists.");
                            }

                        }
                        else
                        {
                            Logger.LogEvent("   No need to rename " + s + ".");
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // One failure ends the loop, so shortcuts after the failing one in this folder are
                // not checked on this run.
                Logger.LogEvent("Error in fclsBROMain.CheckShortCutPath. See also Error log.");
                Logger.LogError(exp.ToString() + " on shortcut " + sShortCutFile);
                MessageToStatusBar(ERROR_EXCEPTION);
            }
        }

        /// <summary>
        /// Starts timer1 and shows the main form; anything that timer1's handler depends on has to
        /// be ready before this runs.
        /// </summary>
        private void ShowGUI()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CheckShortCuts fired, enabling Timer and Show GUI."); 
            timer1.Enabled = true;
            this.Show();
        }

        /// <summary>
        /// Copies the default brew master's name and email address from GlobalVars into
        /// m_DefaultBrewMaster, which must already exist.
        /// </summary>
        public void SetDefaultBrewMaster()
        {
            Logger.LogEvent(this.GetType().ToString() + ".SetDefaultBrewMaster fired."); 
            SplashScreen.SplashScreen.SetStatus("Set Default Brew Master...");

            m_DefaultBrewMaster.Name = GlobalVars.NameDefaultBrewMaster;
            m_DefaultBrewMaster.EmailAddress = GlobalVars.EmailAddressDefaultBrewMaster;

            Logger.LogEvent("Default BrewMaster Set.");
            MessageToStatusBar("BROdeLuxe's default Brouw Meester opgehaald.");
        }

        /// <summary>
        /// Copies the default equipment values from GlobalVars into m_DefaultSystemParameters, one
        /// property each. These are the kettle and lauter tun volumes, the volume and water under
        /// the filter sheet, evaporation, brew loss, name, note and equipment type.
        /// </summary>
        public void SetDefaultSystemParameters()
        {
            Logger.LogEvent(this.GetType().ToString() + ".SetDefaultSystemParameters fired."); 
            SplashScreen.SplashScreen.SetStatus("Set Default System Parameters...");

            m_DefaultSystemParameters.VolumeMashKettle = GlobalVars.VolumeMashKettle;
            m_DefaultSystemParameters.VolumeBoilingKettle = GlobalVars.VolumeBoilingKettle;
            m_DefaultSystemParameters.VolumeLauterTun = GlobalVars.VolumeLauterTun;
            m_DefaultSystemParameters.VolumeUnderFilterSheet = GlobalVars.VolumeUnderFilterSheet;
            m_DefaultSystemParameters.WaterAddedUnderFilterSheet = GlobalVars.WaterAddedUnderFilterSheet;
            m_DefaultSystemParameters.Evaporation = GlobalVars.Evaporation;
            m_DefaultSystemParameters.BrewLoss = GlobalVars.BrewLoss;
            m_DefaultSystemParameters.Name = GlobalVars.NameDefaultSystemParameters;
            m_DefaultSystemParameters.Note = GlobalVars.NoteDefaultSystemParameters;
            m_DefaultSystemParameters.EquipmentType = GlobalVars.EquipmentType;

            Logger.LogEvent("Default SystemParameters Set.");
            MessageToStatusBar("BROdeLuxe's default Systeem Parameters opgehaald.");
        }

        /// <summary>
        /// Loads the water profile whose ID is GlobalVars.DefaultBrewWaterID from bro_waterprofiles
        /// into m_DefaultBrewWater. If no row matches, the fields keep their earlier values and
        /// only a log line is written. Any database or conversion error is caught, logged and shown
        /// on the status bar.
        /// </summary>
        private void SetDefaultBrewWater()
        {
            Logger.LogEvent(this.GetType().ToString() + ".SetDefaultBrewWater fired."); 
            SplashScreen.SplashScreen.SetStatus("Set Default Brew Water...");

            try
            {
                OleDbConnection myConnection = new OleDbConnection();
                OleDbDataAdapter myAdapter = new OleDbDataAdapter();

                myConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;

                myConnection.Open();

                // OleDb binds parameters by position, so the single ? takes the one value added
                // below; the name @ID is not used for matching.
                string SQL = "SELECT * FROM bro_waterprofiles WHERE ID = ?";

                OleDbCommand myCommand = new OleDbCommand(SQL, myConnection);
                myCommand.Parameters.AddWithValue("@ID", GlobalVars.DefaultBrewWaterID);

                using (OleDbDataReader myDataReader = myCommand.ExecuteReader())
                {
                    if (myDataReader.HasRows == true)
                    {
                        // IDs are expected to be unique; if several rows matched, each would
                        // overwrite the fields and the last row read would win.
                        while (myDataReader.Read())
                        {
                            // Columns are read by ordinal, so this depends on the column order of
                            // bro_waterprofiles. Ordinals 1 and 12 are read as text, 3 through 10
                            // as doubles, and 2 and 11 are not read.
                            m_DefaultBrewWater.Name = myDataReader.GetValue(1).ToString();
                            // GetDouble throws if the value is DBNull or not stored as a double.
                            // The catch then handles it, and fields set before that column keep
                            // their new values.
                            m_DefaultBrewWater.pH = myDataReader.GetDouble(3);
                            m_DefaultBrewWater.Calcium = myDataReader.GetDouble(4);
                            m_DefaultBrewWater.Magnesium = myDataReader.GetDouble(5);
                            m_DefaultBrewWater.Sulphate = myDataReader.GetDouble(6);
                            m_DefaultBrewWater.Sodium = myDataReader.GetDouble(7);
                            m_DefaultBrewWater.Chloride = myDataReader.GetDouble(8);
                            m_DefaultBrewWater.CO3 = myDataReader.GetDouble(9);
                            m_DefaultBrewWater.HCO3 = myDataReader.GetDouble(10);
                            m_DefaultBrewWater.Comments = myDataReader.GetValue(12).ToString();
                            // Source and destination profile both get the default ID, so the
                            // default water starts with no change from one profile to another.
                            m_DefaultBrewWater.IDWaterProfileSource = GlobalVars.DefaultBrewWaterID;
                            m_DefaultBrewWater.IDWaterProfileDestination = GlobalVars.DefaultBrewWaterID;

                            Logger.LogEvent("Default Brew Water Parameters loaded from BROdeLuxe.mdb, table bro_waterprofiles:");
                            Logger.LogEvent("   ID (Source and Destination): " + GlobalVars.DefaultBrewWaterID);
                            Logger.LogEvent("   Name: " + m_DefaultBrewWater.Name);
                            Logger.LogEvent("   pH: " + m_DefaultBrewWater.pH);
                            Logger.LogEvent("   Calcium: " + m_DefaultBrewWater.Calcium);
                            Logger.LogEvent("   Magnesium: " + m_DefaultBrewWater.Magnesium);
                            Logger.LogEvent("   Sulphate: " + m_DefaultBrewWater.Sulphate);
                            Logger.LogEvent("   Sodium: " + m_DefaultBrewWater.Sodium);
                            Logger.LogEvent("   Chloride: " + m_DefaultBrewWater.Chloride);
                            Logger.LogEvent("   CO3: " + m_DefaultBrewWater.CO3);
                            Logger.LogEvent("   HCO3: " + m_DefaultBrewWater.HCO3);
                            Logger.LogEvent("   Comments: " + m_DefaultBrewWater.Comments);

                            MessageToStatusBar("Default Brouwwater parameters geladen.");
                            Logger.LogEvent("Default Brew Water Parameters set.");
                        }
                    }
                    else
                    {
                        Logger.LogEvent(
                            "Default Brew Water Parameters could not be loaded from BROdeLuxe.mdb, table bro_waterprofiles as there was record returned against ID = " +
                            GlobalVars.DefaultBrewWaterID);
                    }
                }
                // The connection is closed only on this path; the catch does not close it.
                myConnection.Close();

            }
            catch (Exception exp)
            {
                Logger.LogEvent("Error in fclsBROMain.SetDefaultBrewWater. See also Error log.");
                Logger.LogError(exp.ToString());
                MessageToStatusBar(ERROR_EXCEPTION);
            }
        }

        #endregion
    }
}
