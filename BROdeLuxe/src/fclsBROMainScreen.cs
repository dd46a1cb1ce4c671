/*
 * Startup and housekeeping routines of the main form. They make sure the working folders exist,
 * check that the two Access databases and the expected tables in the main one are present, apply
 * settings and culture, size the status bar and back up the main database. Each method logs that
 * it fired, and most also post a step name to the splash screen, so the log and the splash show
 * startup progress. State is shared through the static GlobalVars fields: LoadSettings copies user
 * settings into them, and the log size check and the backup read values from there, so
 * LoadSettings has to run before those two. Four of the methods catch exceptions, write them to
 * the error log and show a generic status-bar message instead of passing the failure to the
 * caller.
 */
#region NAMESPACES
using System;
using System.Windows.Forms;
using System.Data.Odbc;
using SplashScreen;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using Microsoft.SqlServer.Server;
using System.Drawing.Drawing2D;
using System.Linq;
using BRO;


#endregion

namespace BROdeLuxe
{
    public partial class fclsBROMain : Form 
    {
        //===================== CHECK IF BROdeLuxe IS HEALTHY ==================
        private bool IsBROdeLuxeHealthy()
        {
            Logger.LogEvent(this.GetType().ToString() + ".IsBROdeLuxeHealthy fired.");

            // Starts true and is cleared only by a missing database file. Folder checks never set
            // it to false, because a missing folder is created on the spot.
            bool _BROdeLuxeIsHealhty = true;

            #region CHECK IF USERS FOLDER EXISTS

            // Each of the seven folder checks follows the same pattern: create the folder when it
            // is absent, otherwise just log that it is present. Directory.CreateDirectory also
            // creates any missing parent folders, so a fresh install with none of them present
            // ends up with all seven in place.
            if (!Directory.Exists(GlobalVars.LogsPath))
            {
                Directory.CreateDirectory(GlobalVars.LogsPath);
                Logger.LogEvent("Created: " + GlobalVars.LogsPath);
            }
            else
            {
                Logger.LogEvent("Directory " + GlobalVars.LogsPath + " is present on system.");
            }

            // Temp, databases, documentation, templates, tools and sounds folders get the same
            // treatment as the logs folder, in this order.
            if (!Directory.Exists(GlobalVars.TempPath))
            {
                Directory.CreateDirectory(GlobalVars.TempPath);
                Logger.LogEvent("Created: " + GlobalVars.TempPath);
            }
            else
            {
                Logger.LogEvent("Directory " + GlobalVars.TempPath + " is present on system.");
            }

            if (!Directory.Exists(GlobalVars.DataBasesPath))
            {
                Directory.CreateDirectory(GlobalVars.DataBasesPath);
                Logger.LogEvent("Created: " + GlobalVars.DataBasesPath);
            }
            else
            {
                Logger.LogEvent("Directory " + GlobalVars.DataBasesPath + " is present on system.");
            }
             
            if (!Directory.Exists(GlobalVars.DocumentationPath))
            {
                Directory.CreateDirectory(GlobalVars.DocumentationPath);
                Logger.LogEvent("Created: " + GlobalVars.DocumentationPath);
            }
            else
            {
                Logger.LogEvent("Directory " + GlobalVars.DocumentationPath + " is present on system.");
            }
             
            if (!Directory.Exists(GlobalVars.TemplatesPath))
            {
                Directory.CreateDirectory(GlobalVars.TemplatesPath);
                Logger.LogEvent("Created: " + GlobalVars.TemplatesPath);
            }
            else
            {
                Logger.LogEvent("Directory " + GlobalVars.TemplatesPath + " is present on system.");
            }
             
            if (!Directory.Exists(GlobalVars.ToolsPath))
            {
                Directory.CreateDirectory(GlobalVars.ToolsPath);
                Logger.LogEvent("Created: " + GlobalVars.ToolsPath);
            }
            else
            {
                Logger.LogEvent("Directory " + GlobalVars.ToolsPath + " is present on system.");
            }
             
            if (!Directory.Exists(GlobalVars.SoundsPath))
            {
                Directory.CreateDirectory(GlobalVars.SoundsPath);
                Logger.LogEvent("Created: " + GlobalVars.SoundsPath);
            }
            else
            {
                Logger.LogEvent("Directory " + GlobalVars.SoundsPath + " is present on system.");
            }
             
            #endregion

            #region CHECK IF ALL ESSENTIAL DATABASES ARE PRESENT

            //----------------- CHECK IF DATABASE BROdeLuxe.mdb is PRESENT AND ACCESSIBLE -------------------------
            if (!File.Exists(GlobalVars.DataBasesPath + "BROdeLuxe.mdb"))
            {
                // File.Exists only tests that the file is there; whether it can be opened is left
                // to later code. The path is built by plain concatenation, so DataBasesPath must
                // end with a directory separator.
                MessageToStatusBar(GlobalVars.DataBasesPath + "BROdeLuxe.mdb is niet gevonden! Dit bestand is essentieel voor BROdeLuxe!");
                Logger.LogEvent(GlobalVars.DataBasesPath + "BROdeLuxe.mdb not found and is essential!");
                // The same text goes to the status bar, the log and a modal box, so the user must
                // acknowledge it before the method continues. Each missing database gets its own
                // box, so two boxes appear if both are absent.
                MessageBox.Show(GlobalVars.DataBasesPath + "BROdeLuxe.mdb is niet gevonden! Dit bestand is essentieel voor BROdeLuxe!", "Foutmelding!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
                _BROdeLuxeIsHealhty = false;
            }
            else
            {
                Logger.LogEvent("Database " + GlobalVars.DataBasesPath + "BROdeLuxe.mdb is present on system.");
            }

            
            //----------------- CHECK IF DATABASE BROdeLuxe_PDB.mdb is PRESENT AND ACCESSIBLE -------------------------
            if (!File.Exists(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb"))
            {
                // Checked independently of the main database, so both problems are reported in one
                // run instead of stopping at the first.
                MessageToStatusBar(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb is niet gevonden! Dit bestand is essentieel voor BROdeLuxe!");
                Logger.LogEvent(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb not found and is essential!");
                MessageBox.Show(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb is niet gevonden! Dit bestand is essentieel voor BROdeLuxe!", "Foutmelding!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
                _BROdeLuxeIsHealhty = false;
            }
            else
            {
                Logger.LogEvent("Database " + GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb is present on system.");
            }

            #endregion

            // False means at least one of BROdeLuxe.mdb and BROdeLuxe_PDB.mdb is missing; acting
            // on that is up to the caller.
            return _BROdeLuxeIsHealhty;
        }

        //========================== Check If BROdeLuxe has all essential tables ==================================
        private void CheckBROdeLuxeDB()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CheckBROdeLuxeDB fired.");

            // The 19 table names expected in the main database. Only BROdeLuxe.mdb is checked
            // here, not the personal recipe database. A table that is not listed here is neither
            // reported nor repaired when it is missing.
            string[] _BROdeLuxeTables = new string[] {"bro_additives", "bro_beertypes","bro_beertypes_bkg", "bro_brewers", "bro_fermentables", "bro_hops", "bro_volumes", 
                                                      "bro_waterprofiles", "bro_yeasts", "bro_audittraildb", "bro_sysinfo", "bro_brewequipments", "bro_inventory",
                                                      "bro_sessiontable", "bro_deviations", "bro_saverecipelog", "bro_fruits","bro_sweeteners","bro_meadtypes"};
            
            // Count() comes from System.Linq and on an array gives the same value as Length. Every
            // name is checked even after one is found missing, so a single run can raise several
            // prompts.
            for (int i = 0; i < _BROdeLuxeTables.Count(); i++)
            {
                // The lookup goes through the main connection string, and the log lines below
                // attribute the result to BROdeLuxe.mdb.
                if (DataBaseFunctions.TableExists(GlobalVars.BROdeLuxeConnectionString, _BROdeLuxeTables[i]) == true)
                {
                    Logger.LogEvent("Table " + _BROdeLuxeTables[i] + " is present in data base " + GlobalVars.DataBasesPath + "BROdeLuxe.mdb");
                }
                else
                {
                    Logger.LogEvent("Table " + _BROdeLuxeTables[i] + " is not present in data base " + GlobalVars.DataBasesPath + "BROdeLuxe.mdb");
                    // Yes is the default button, so pressing Enter starts the repair for this
                    // table.
                    DialogResult _DialogResult = MessageBox.Show("Table " + _BROdeLuxeTables[i] + " is niet gevonden in " + GlobalVars.DataBasesPath + @"BROdeLuxe.mdb! Deze tabel is essentieel voor BROdeLuxe! " + Environment.NewLine + Environment.NewLine + @"Selecteer No om verder te gaan of Yes om de tabel te repareren. Alternatief is om de data base te vervangen voor de meest recente gezonde backup.", "Waarschuwing!",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
                    
                    if (_DialogResult == DialogResult.Yes)
                    {
                        // The table is created first and then filled by a CSV import under the
                        // same name. Neither call's result is checked here, and the loop moves on
                        // to the next name either way.
                        DataBaseFunctions.CreateBROdeLuxeTable(_BROdeLuxeTables[i]);
                        DataBaseFunctions.ImportCSVFileAsBROdeLuxeTable(_BROdeLuxeTables[i]);
                    }
                    else
                    {
                        // Declining leaves the table missing. The method carries on and reports
                        // nothing back to its caller.
                        Logger.LogEvent("Table " + _BROdeLuxeTables[i] + " is not created (as choice of operator).");
                    }
                }
            }

        }

        //=================================== SET STATUS LABELS WIDTHS ================================
        private void SetStatusLabelsWidths()
        {
            Logger.LogEvent(this.GetType().ToString() + ".SetStatusLabelsWidths fired.");

            SplashScreen.SplashScreen.SetStatus("Set StatusLabels Widths...");

            // Three labels get fixed widths of 25, 150 and 125 pixels, 300 in total. The messages
            // label takes the strip width minus 330, so a 1000-pixel strip gives it 670, and the
            // four labels together fill 970 pixels, leaving 30 unused. The values reflect the
            // strip width at the time of the call; a later resize is not followed here.
            toolStripStatusLabelFTP.Width = 25;
            toolStripStatusLabelMemoryUsed.Width = 150;
            toolStripStatusLabelMessages.Width = this.statusStrip1.Width - 330;
            toolStripStatusLabelDate.Width = 125;
        }

        //============================ SET CULTURE =====================================
        private void SetCulture()
        {
            Logger.LogEvent(this.GetType().ToString() + ".SetCulture fired.");

            SplashScreen.SplashScreen.SetStatus("Set Culture...");

            //Set CultureInfo
            try
            {
                // Only the current thread's CurrentCulture is replaced; CurrentUICulture and other
                // threads keep their own settings. From then on, number and date formatting and
                // parsing on this thread no longer follow the Windows regional settings, so 3.5
                // prints as "3.5" even where the system uses a comma.
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
                ci.NumberFormat.NumberDecimalSeparator = ".";
                // Short dates become two-digit month, day and year separated by dashes. Both time
                // patterns use the 24-hour clock with seconds, so ToString("t") and ToString("T")
                // give the same text.
                ci.DateTimeFormat.ShortDatePattern = "MM-dd-yy";
                ci.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
                ci.DateTimeFormat.LongTimePattern = "HH:mm:ss";
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                Logger.LogEvent("CultureInfo forced to english-US (en-US) notation.");
                Logger.LogEvent("Number Decimal Separator forced to dot (.) notation.");
                Logger.LogEvent("ShortDatePattern forced to Month-Day-Year (MM-dd-yy) notation.");
                Logger.LogEvent("ShortDatePattern forced to Hour:Minute:Second (HH:mm:ss) notation.");
            }
            catch (Exception ex)
            {
                // The full exception text goes to the error log and the method returns normally.
                // If the failure happened before the assignment, the thread keeps its previous
                // culture.
                string _strError = "fclsBROMain.SetCulture: " + ex.ToString();
                Logger.LogError(_strError);
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.SetCulture! See also Error log.");
            }

        }

        public void LoadSettings()
        {
            Logger.LogEvent(this.GetType().ToString() + ".LoadSettings fired.");

            SplashScreen.SplashScreen.SetStatus("Load Settings...");

            // Each setting is copied into a static GlobalVars field, which other code reads
            // instead of Properties.Settings. The copy runs top to bottom, so an exception partway
            // through leaves every field after the failing one at its previous value.
            try
            {
                // Data of the different vessels in BROdeLuxe recipe evaluator
                GlobalVars.VolumeMashKettle = Properties.Settings.Default.VolumeMashKettle;
                GlobalVars.VolumeLauterTun = Properties.Settings.Default.VolumeLauterTun;
                GlobalVars.VolumeBoilingKettle = Properties.Settings.Default.VolumeBoilingKettle;
                GlobalVars.VolumeUnderFilterSheet = Properties.Settings.Default.VolumeUnderFilterSheet;
                GlobalVars.WaterAddedUnderFilterSheet = Properties.Settings.Default.WaterAddedUnderFilterSheet;
                GlobalVars.Evaporation = Properties.Settings.Default.Evaporation;
                GlobalVars.BrewLoss = Properties.Settings.Default.BrewLoss;
                GlobalVars.NameDefaultSystemParameters = Properties.Settings.Default.NameDefaultSystemParameters;
                GlobalVars.NoteDefaultSystemParameters = Properties.Settings.Default.NoteDefaultSystemParameters;
                GlobalVars.EquipmentType = Properties.Settings.Default.EquipmentType;
                GlobalVars.AutoSaveOn = Properties.Settings.Default.AutoSaveOn;
                GlobalVars.LoggingOn = Properties.Settings.Default.LoggingOn;
                GlobalVars.ClearLogFileAtStart = Properties.Settings.Default.ClearLogFileAtStart;
                GlobalVars.AddBeerStyleInfoOnPrintedRecipe = Properties.Settings.Default.AddBeerStyleInfoOnPrintedRecipe;
                GlobalVars.OpenMostRecentSavedFileAtStartup = Properties.Settings.Default.OpenMostRecentSavedFileAtStartup;
                GlobalVars.ShowFileHistory = Properties.Settings.Default.ShowFileHistory;
                GlobalVars.UseDefaultBrewWaterProfileInNewRecipe = Properties.Settings.Default.UseDefaultBrewWaterProfileInNewRecipe;
                GlobalVars.UseDefaultBrewWaterWhenOpeningRecipe = Properties.Settings.Default.UseDefaultBrewWaterWhenOpeningRecipe;
                GlobalVars.UseDefaultSystemParametersInNewRecipe = Properties.Settings.Default.UseDefaultSystemParametersInNewRecipe;
                GlobalVars.UseDefaultSystemParametersWhenOpeningRecipe = Properties.Settings.Default.UseDefaultSystemParametersWhenOpeningRecipe;
                GlobalVars.UseDefaultBrewMasterInNewRecipe = Properties.Settings.Default.UseDefaultBrewMasterInNewRecipe;
                GlobalVars.UseDefaultBrewMasterWhenOpeningRecipe = Properties.Settings.Default.UseDefaultBrewMasterWhenOpeningRecipe;
                GlobalVars.ShowNumberOfMostRecentOpenedFiles = Properties.Settings.Default.ShowNumberOfMostRecentOpenedFiles;
                GlobalVars.MaximumAlcoholPercentage = Properties.Settings.Default.MaximumAlcoholPercentage;
                GlobalVars.MaintainBrewVolume = Properties.Settings.Default.MaintainBrewVolume;
                GlobalVars.BackUpDataBaseAtStartUp = Properties.Settings.Default.BackUpDataBaseAtStartUp;
                GlobalVars.BackUpDataBaseAtShutDown = Properties.Settings.Default.BackUpDataBaseAtShutDown;
                // LocationDataBaseBackUp decides where SaveCopyOfBROdeLuxeDataBase writes its
                // copy. BackUpDataBaseModus is copied too, although the backup method reads that
                // value straight from the settings object.
                GlobalVars.LocationDataBaseBackUp = Properties.Settings.Default.LocationDataBaseBackUp;
                GlobalVars.BackUpDataBaseModus = Properties.Settings.Default.BackUpDataBaseModus;
                GlobalVars.BackUpPersonalRecipeDataBaseAtStartUp = Properties.Settings.Default.BackUpPersonalRecipeDataBaseAtStartUp;
                GlobalVars.BackUpPersonalRecipeDataBaseAtShutDown = Properties.Settings.Default.BackUpPersonalRecipeDataBaseAtShutDown;
                GlobalVars.LocationPersonalRecipeDataBaseBackUp = Properties.Settings.Default.LocationPersonalRecipeDataBaseBackUp;
                GlobalVars.BackUpPersonalRecipesDataBaseModus = Properties.Settings.Default.BackUpPersonalRecipesDataBaseModus;
                GlobalVars.DefaultBrewWaterID = Properties.Settings.Default.DefaultBrewWaterID;
                GlobalVars.DefaultMaximumAmountBrewSalt = Properties.Settings.Default.DefaultMaximumAmountBrewSalt;
                GlobalVars.CheckForBROdeLuxeUpdateAtStartUp = Properties.Settings.Default.CheckForBROdeLuxeUpdateAtStartUp;
                GlobalVars.AddBeerStyleInRecipe = Properties.Settings.Default.AddBeerStyleInRecipe;
                GlobalVars.AddBottlingSugarInRecipe = Properties.Settings.Default.AddBottlingSugarInRecipe;
                GlobalVars.AddCharacteristicsInRecipe = Properties.Settings.Default.AddCharacteristicsInRecipe;
                GlobalVars.AddEvaluationInRecipe = Properties.Settings.Default.AddEvaluationInRecipe;
                GlobalVars.AddWaterInformationInRecipe = Properties.Settings.Default.AddWaterInformationInRecipe;
                GlobalVars.AddSystemParametersInRecipe = Properties.Settings.Default.AddSystemParametersInRecipe;
                GlobalVars.AddGeneralInRecipe = Properties.Settings.Default.AddGeneralInRecipe;
                GlobalVars.AddObjectivesInRecipe = Properties.Settings.Default.AddObjectivesInRecipe;
                GlobalVars.AddThrowInRecipe = Properties.Settings.Default.AddThrowInRecipe;
                GlobalVars.AddMashSchemeInRecipe = Properties.Settings.Default.AddMashSchemeInRecipe;
                GlobalVars.AddSpargeInRecipe = Properties.Settings.Default.AddSpargeInRecipe;
                GlobalVars.AddBoilingTimeInRecipe = Properties.Settings.Default.AddBoilingTimeInRecipe;
                GlobalVars.AddHopsInRecipe = Properties.Settings.Default.AddHopsInRecipe;
                GlobalVars.AddAfterBoilingInRecipe = Properties.Settings.Default.AddAfterBoilingInRecipe;
                GlobalVars.AddYeastsInRecipe = Properties.Settings.Default.AddYeastsInRecipe;
                GlobalVars.AddAdditivesInRecipe = Properties.Settings.Default.AddAdditivesInRecipe;
                GlobalVars.DefaultTextEmailRecipe = Properties.Settings.Default.DefaultTextEmailRecipe;
                GlobalVars.DefaultTextEmailBrewCosts = Properties.Settings.Default.DefaultTextEmailBrewCosts;
                GlobalVars.DefaultTextShoppingList = Properties.Settings.Default.DefaultTextShoppingList;
                // CheckSizeOfLogFiles reads this limit, so LoadSettings must run first for the
                // configured value to apply.
                GlobalVars.MaxLogFileSizeInMB = Properties.Settings.Default.MaxLogFileSizeInMB;
                GlobalVars.SendErrorLogByEmailWhenErrorIsCatched = Properties.Settings.Default.SendErrorLogByEmailWhenErrorIsCatched;
                GlobalVars.PortNumberGMail = Properties.Settings.Default.PortNumberGMail;
                GlobalVars.RemovePersonalDataFromRecipeInUploadToPubLib = Properties.Settings.Default.RemovePersonalDataFromRecipeInUploadToPubLib;
                GlobalVars.SkinID = Properties.Settings.Default.SkinID;
                GlobalVars.MaxPercentageAlfaAcidAllowed = Properties.Settings.Default.MaxPercentageAlfaAcidAllowed;
                GlobalVars.Costs_1kWh = Properties.Settings.Default.Costs_1kWh;
                GlobalVars.Costs_1M3gas = Properties.Settings.Default.Costs_1M3gas;
                GlobalVars.Costs_1M3water = Properties.Settings.Default.Costs_1M3water;
                GlobalVars.NameDefaultBrewMaster = Properties.Settings.Default.NameDefaultBrewMaster;
                GlobalVars.EmailAddressDefaultBrewMaster = Properties.Settings.Default.EmailAddressDefaultBrewMaster;
                GlobalVars.UseRecipeVersioning = Properties.Settings.Default.UseRecipeVersioning;
                GlobalVars.MaxBoilingTimeAromaHops = Properties.Settings.Default.MaxBoilingTimeAromaHops;
                GlobalVars.AddCheckMarksToRecipe = Properties.Settings.Default.AddCheckMarksToRecipe;
                GlobalVars.DefaultUnitRefractometer = Properties.Settings.Default.DefaultUnitRefractometer;
                GlobalVars.ShowRecipeType0_InPubLib = Properties.Settings.Default.ShowRecipeType0_InPubLib;
                GlobalVars.ShowRecipeType1_InPubLib = Properties.Settings.Default.ShowRecipeType1_InPubLib;
                GlobalVars.ShowRecipeType2_InPubLib = Properties.Settings.Default.ShowRecipeType2_InPubLib;
                GlobalVars.ShowRecipeType3_InPubLib = Properties.Settings.Default.ShowRecipeType3_InPubLib;
                GlobalVars.ShowRecipeType4_InPubLib = Properties.Settings.Default.ShowRecipeType4_InPubLib;
                GlobalVars.UseDefaultValueExtractionEfficiency = Properties.Settings.Default.UseDefaultValueExtractionEfficiency;
                GlobalVars.DefaultValueExtractionEfficiency = Properties.Settings.Default.DefaultValueExtractionEfficiency;
                GlobalVars.ShowAdobeMissingMessages = Properties.Settings.Default.ShowAdobeMissingMessages;
                GlobalVars.DefaultBeerstyle = Properties.Settings.Default.DefaultBeerstyle;
                GlobalVars.AddFAConditionsInRecipe = Properties.Settings.Default.AddFAConditionsInRecipe;
                GlobalVars.KWBGMember = Properties.Settings.Default.KWBGMember;
                    
                // write info to log file
                Logger.LogEvent("===================== FIRST LINE IN 'PRE' LOG FILE OF BRODELUXE SESSION. NOT PRESENT WHEN LOGFILE IS DELETED AT START-UP. =================================");
                // These two messages are reached only when every assignment above has succeeded.
                Logger.LogEvent("BROdeLuxe settings loaded!");
                MessageToStatusBar("BROdeLuxe settings geladen!");
            }
            catch (Exception ex)
            {
                string _strError = "fclsBROMain.LoadSettings: " + ex.ToString();
                Logger.LogError(_strError);
                // ERROR_EXCEPTION is a generic status-bar text; the details go only to the error
                // log.
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.LoadSettings! See also Error log.");
            }
        }

        //========================== Set Source Beer Types ============================
        public void SetSourceBeerTypes()
        {
            Logger.LogEvent(this.GetType().ToString() + ".SetSourceBeerTypes fired.");

            SplashScreen.SplashScreen.SetStatus("Set source of Beer Types...");
            // Reports the step and hands the work to GlobalFunctions.SetSourceForBeerTypes. No
            // result is returned or checked.
            BROdeLuxe.GlobalFunctions.SetSourceForBeerTypes();
        }


        //========================== Check Size Of Log Files =========================
        private void CheckSizeOfLogFiles()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CheckSizeOfLogFiles fired.");

            SplashScreen.SplashScreen.SetStatus("Check Size Of Log Files...");

            // All three checks run in sequence inside one try, so an exception on one file skips
            // the files after it.
            try
            {
                // Each log file is checked against the same MB limit loaded by LoadSettings. The
                // first two live in LogsPath, which the health check creates. The third sits next
                // to the executable, and its path adds the separator explicitly because
                // Path.GetDirectoryName returns none at the end.
                Logger.CheckFileSizeOfLogFile(GlobalVars.LogsPath + GlobalVars.LogFileName, GlobalVars.MaxLogFileSizeInMB);
                Logger.CheckFileSizeOfLogFile(GlobalVars.LogsPath + GlobalVars.ErrorLogFilename, GlobalVars.MaxLogFileSizeInMB);
                Logger.CheckFileSizeOfLogFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\" + GlobalVars.BROErrorLogFileName, GlobalVars.MaxLogFileSizeInMB);
            }
            catch (Exception ex)
            {
                string _stringError = "fclsBROMain.CheckSizeOfLogFiles: " + ex.ToString();
                Logger.LogError(_stringError);
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.CheckSizeOfLogFiles! See also Error log.");
            }
        }


        //=================================================================
        //                   SAVE BROdeLuxe DATA BASE
        //    Backup Users data base or Every single backup from Users
        //=================================================================

        private void SaveCopyOfBROdeLuxeDataBase(bool BackUpDB)
        {
            Logger.LogEvent(this.GetType().ToString() + ".SaveCopyOfBROdeLuxeDataBase fired.");

            SplashScreen.SplashScreen.SetStatus("Save Copy Of BROdeLuxe Data Base...");

            // With false, the method only logs and posts the splash step; nothing is copied.
            if (BackUpDB == true)
            {

                // Mode 0 keeps one backup under a fixed name that each run replaces. Any other
                // value writes a new timestamped copy on every call, so old copies accumulate. The
                // mode comes straight from the settings object, while the target folder comes from
                // GlobalVars.
                if (Properties.Settings.Default.BackUpDataBaseModus == 0)
                {
                    if (File.Exists(GlobalVars.DataBasesPath + "BROdeLuxe.mdb"))
                    {
                        Logger.LogEvent(GlobalVars.DataBasesPath + "BROdeLuxe.mdb found to backup.");

                        // Delete present Backup data base
                        if (!Directory.Exists(GlobalVars.LocationDataBaseBackUp))
                        {
                            // When the configured backup folder does not exist, the databases
                            // folder is used instead. The delete follows the same rule as the copy
                            // below, so it removes the file that the copy then writes again.
                            if (File.Exists(GlobalVars.DataBasesPath + "BackUp_BROdeLuxe.mdb"))
                            {
                                // These deletions sit outside the try below, so an exception from
                                // File.Delete is not caught in this method and goes to the caller.
                                File.Delete(GlobalVars.DataBasesPath + "BackUp_BROdeLuxe.mdb");
                                Logger.LogEvent(GlobalVars.DataBasesPath + "BackUp_BROdeLuxe.mdb deleted!");
                            }
                        }
                        else
                        {
                            if (File.Exists(GlobalVars.LocationDataBaseBackUp + "BackUp_BROdeLuxe.mdb"))
                            {
                                File.Delete(GlobalVars.LocationDataBaseBackUp + "BackUp_BROdeLuxe.mdb");
                                Logger.LogEvent(GlobalVars.LocationDataBaseBackUp + "BackUp_BROdeLuxe.mdb deleted!");
                            }
                        }

                        // Copy present mdb file to BackUpData base
                        try
                        {
                            if (!Directory.Exists(GlobalVars.LocationDataBaseBackUp))
                            {
                                // The copy is named BackUp_BROdeLuxe.mdb in either place, so mode
                                // 0 holds at most one backup per folder. The true argument lets
                                // the copy overwrite an existing target.
                                File.Copy(GlobalVars.DataBasesPath + "BROdeLuxe.mdb", GlobalVars.DataBasesPath + "BackUp_BROdeLuxe.mdb", true);
                                MessageToStatusBar("BROdeLuxe database gebackup-ed als " + GlobalVars.DataBasesPath + "BackUp_BROdeLuxe.mdb .");
                                Logger.LogEvent("BROdeLuxe database backed up as " + GlobalVars.DataBasesPath + "BackUp_BROdeLuxe.mdb .");
                            }
                            else
                            {
                                File.Copy(GlobalVars.DataBasesPath + "BROdeLuxe.mdb", GlobalVars.LocationDataBaseBackUp + "BackUp_BROdeLuxe.mdb", true);
                                MessageToStatusBar("BROdeLuxe database gebackup-ed als " + GlobalVars.LocationDataBaseBackUp + "BackUp_BROdeLuxe.mdb .");
                                Logger.LogEvent("BROdeLuxe database backed up as " + GlobalVars.LocationDataBaseBackUp + "BackUp_BROdeLuxe.mdb .");
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed copy is logged and shown in the status bar. The delete
                            // above has already run by then, so in that case no backup file
                            // remains in the target folder.
                            string _strError = "Error in fclsBROMain.SaveCopyOfBROdeLuxeDataBase: " + ex.ToString();
                            Logger.LogError(_strError);
                            MessageToStatusBar(ERROR_EXCEPTION);
                        }

                    }
                    else
                    {
                        // A missing source file is only logged, with no status-bar message.
                        Logger.LogEvent(GlobalVars.DataBasesPath + "BROdeLuxe.mdb does not exist!");
                    }
 
                }
                else
                {
                    // This mode skips the delete step. If BROdeLuxe.mdb is missing, this branch
                    // does nothing and logs nothing.
                    try
                    {
                        // Copy present mdb file to BackUpData base
                        if (File.Exists(GlobalVars.DataBasesPath + "BROdeLuxe.mdb"))
                        {
                            Logger.LogEvent(GlobalVars.DataBasesPath + "BROdeLuxe.mdb found to backup.");

                            if (!Directory.Exists(GlobalVars.LocationDataBaseBackUp))
                            {
                                // The file name starts with the time in square brackets, an
                                // eight-digit date and a six-digit 24-hour time, followed by
                                // _BROdeLuxe.mdb. Names resolve to the second, so two backups in
                                // the same second target the same name, and the later one replaces
                                // the earlier because overwrite is true.
                                File.Copy(GlobalVars.DataBasesPath + "BROdeLuxe.mdb", GlobalVars.DataBasesPath + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_BROdeLuxe.mdb", true);
                                MessageToStatusBar("BROdeLuxe database gebackup-ed als " + GlobalVars.DataBasesPath + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_BROdeLuxe.mdb .");
                                Logger.LogEvent("BROdeLuxe database backed up as " + GlobalVars.DataBasesPath + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_BROdeLuxe.mdb .");
                            }
                            else
                            {
                                // Same naming, written to the configured backup folder. That
                                // folder string must end with a directory separator, because the
                                // name is appended directly.
                                File.Copy(GlobalVars.DataBasesPath + "BROdeLuxe.mdb", GlobalVars.LocationDataBaseBackUp + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_BROdeLuxe.mdb", true);
                                MessageToStatusBar("BROdeLuxe database gebackup-ed als " + GlobalVars.LocationDataBaseBackUp + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_BROdeLuxe.mdb .");
                                Logger.LogEvent("BROdeLuxe database backed up as " + GlobalVars.LocationDataBaseBackUp + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_BROdeLuxe.mdb .");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures here are handled like those of mode 0: logged with full detail
                        // and reported generically in the status bar.
                        string _strError = "Error in fclsBROMain.SaveCopyOfBROdeLuxeDataBase: " + ex.ToString();
                        Logger.LogError(_strError);
                        MessageToStatusBar(ERROR_EXCEPTION);
                    }
                }
            }

          }

      }
}
