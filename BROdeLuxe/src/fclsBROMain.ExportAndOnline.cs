/*
 * Carries out the main form's export and online actions on the selected recipe,
 * GlobalVars.Recipes[GlobalVars.RecipeIndex]: a copy to a monitoring folder, e-mail and print of
 * its displayed text, upload to the FTP public library, download of public recipes, program
 * updates, and growing the batch volume up to the kettle and lautertun limits. Most actions first
 * test GlobalVars.NumberOfLoadedRecipes and report through MessageToStatusBar. For updates,
 * CheckIfNewerVersionIsUsedInRecipe only raises GlobalVars.CheckForBROdeLuxeUpdateAtStartUp;
 * CheckForBROdeLuxeUpdateAtStartUp later reads it and runs CheckForBROdeLuxeUpdate, which may end
 * in DoBROdeLuxeUpdate closing the program. Caught exceptions go to the error log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Ini;
using System.IO;
using Microsoft.Win32;     // For Regy
using System.Reflection;   // For PrintToPDF

namespace BROdeLuxe
{
    public partial class fclsBROMain : Form
    {
        /// <summary>
        /// Writes the selected recipe into the folder set as MashKettleMonitoringPath under its own
        /// file name, by pointing RecipeFileName there for one SaveRecipe call and then putting the
        /// old name back. Example: RecipeFileName C:\Recipes\Tripel.bro with the setting D:\Monitor
        /// saves D:\Monitor\Tripel.bro and leaves C:\Recipes\Tripel.bro in memory.
        /// </summary>
        private void SaveToMashKettleMonitoringPath()
        {
            Logger.LogEvent(this.GetType().ToString() + ".SaveToMashKettleMonitoringPath fired.");

            // Without a loaded recipe there is no entry for GlobalVars.RecipeIndex to select, so
            // nothing is saved and only the status bar reports it.
            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                // Kept so the in-memory file name can be restored once the copy is written.
                string SavedRecipeFileName = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName;
                // The file name is the part after the last folder separator, a backslash or '/'.
                string[] RecipeFileNameParts = SavedRecipeFileName.Split('\\', '/');
                // Surrounding spaces are trimmed; an empty setting fails the Directory.Exists test
                // below and ends in the not-found message rather than a save.
                string MashKettleMonitoringPath = BROdeLuxe.Properties.Settings.Default.MashKettleMonitoringPath.Trim();

                if (Directory.Exists(MashKettleMonitoringPath))
                {
                    // The last element of the split is the bare file name; when the name holds no
                    // separator, the whole name is used.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName = Path.Combine(MashKettleMonitoringPath, RecipeFileNameParts[RecipeFileNameParts.Count() - 1]);
                    // m_DumpFile is true only for the duration of this one SaveRecipe call and is
                    // cleared right after it, so later saves run with it false.
                    m_DumpFile = true;
                    SaveRecipe();
                    m_DumpFile = false;
                    Logger.LogEvent(RecipeFileNameParts[RecipeFileNameParts.Count() - 1] + " saved to Mash Kettle Monitoring Path: " + MashKettleMonitoringPath);
                    
                    // Restore old file info into memory
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName = SavedRecipeFileName;

                }
                else
                {
                    MessageToStatusBar(MashKettleMonitoringPath + " bestaat niet!");
                    Logger.LogEvent(MashKettleMonitoringPath + " doesn't exist!");
                }
            }
            else
            {
                MessageToStatusBar(INFO_NORECIPEISLOADED);
            }
        }
        /// <summary>
        /// Hands the selected recipe to the e-mail window: its general section goes to
        /// GlobalVars.BROGeneral and the plain text of its displayed RichTextBox to
        /// GlobalVars.TextRecipe, both set before the window is created.
        /// </summary>
        private void EmailRecipe()
        {
            Logger.LogEvent(this.GetType().ToString() + ".EmailRecipe fired.");

            MessageToStatusBar("");

            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                GlobalVars.BROGeneral = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral;

                TabPage SelectedPage = tabControl1.SelectedTab;
                // The box is looked up on the selected tab by the name RTB_Recipe plus the recipe
                // index, so that tab must be the one showing the current recipe; if no control has
                // that name the lookup yields null and reading Text throws.
                RichTextBox SelectedRecipe = (RichTextBox)SelectedPage.Controls["RTB_Recipe" + GlobalVars.RecipeIndex.ToString()];
                GlobalVars.TextRecipe = SelectedRecipe.Text;

                // At most one e-mail window exists; when one is already open the globals above are
                // still refreshed, but no new window is created or shown.
                if (frmEmailRecipe == null || frmEmailRecipe.IsDisposed)
                {
                    frmEmailRecipe = new fclsEmailRecipe();
                    frmEmailRecipe.Show();
                }
            }
            else
            {
                MessageToStatusBar(INFO_NORECIPEISLOADED);
            }
        }
        /// <summary>
        /// Compares the version stored in the recipe, after dropping its "BROdeLuxe " prefix, with
        /// the running version part by part, and for a newer recipe asks whether to check for an
        /// update. A Yes only sets a flag; the check itself runs later from
        /// CheckForBROdeLuxeUpdateAtStartUp.
        /// </summary>
        private void CheckIfNewerVersionIsUsedInRecipe()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CheckIfNewerVersionIsUsedInRecipe fired.");

            string strVersionFromRecipe = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BROdeLuxeVersion;
            strVersionFromRecipe = strVersionFromRecipe.Replace("BROdeLuxe ", "");
            string strVersionCurrent = BROdeLuxeInformation.GetApplicationVersion();

            Logger.LogEvent("Recipe created with BROdeLuxe version " + strVersionFromRecipe);
            Logger.LogEvent("Current BROdeLuxe version " + strVersionCurrent);

            string[] PartsRecipeVersion = strVersionFromRecipe.Split('.');
            string[] PartsCurrentVersion = strVersionCurrent.Split('.');

            // Versions with a different number of dot-separated parts are not compared at all and
            // no message is shown. Every part must be an integer, or Convert.ToInt32 throws out of
            // this method, which has no catch of its own.
            if (PartsRecipeVersion.Count() == PartsCurrentVersion.Count())
            {
                bool boolNewerVersionUsed = false;
                int VersionFromRecipeMainPart = 0;
                int VersionCurrentMainPart = 0;

                // Rev. level check
                for (int i = 0; i < PartsRecipeVersion.Count(); i++)
                {
                    VersionFromRecipeMainPart = Convert.ToInt32(PartsRecipeVersion[i]);
                    VersionCurrentMainPart = Convert.ToInt32(PartsCurrentVersion[i]);
                    
                    if ((Convert.ToInt32(PartsRecipeVersion[i]) > Convert.ToInt32(PartsCurrentVersion[i])) && i != 2)
                    {
                        boolNewerVersionUsed = true;
                        // Written once for each higher part, so the status text may be set more
                        // than once before the question box appears.
                        MessageToStatusBar("Het geladen recept is met een nieuwere BROdeLuxe2 versie gemaakt dan deze versie. Kontroleren op update?");
                        Logger.LogEvent("The loaded recipe has been composed with a newer version of BROdeLuxe2 than the version that is used to open it. Check for update?");
                    }
                    else if ((VersionFromRecipeMainPart < VersionCurrentMainPart) && i != 2)
                    {
                        // The first part that differs decides: 0.9.0.0 is older than 1.0.0.0.
                        break;
                    }
                }

                // The question box is shown only once, after the loop, however many parts were
                // higher.
                if (boolNewerVersionUsed)
                {
                    string txtMessage = "Het geladen recept is met een nieuwere BROdeLuxe2 versie gemaakt dan deze versie. Kontroleren op update?";
                    DialogResult resultMessage = MessageBox.Show(txtMessage, "BROdeLuxe2 mededeling", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);

                    if (resultMessage == DialogResult.Yes)
                    {
                        Logger.LogEvent("The software will check for BROdeLuxe2 update.");
                        GlobalVars.CheckForBROdeLuxeUpdateAtStartUp = true;
                        // Normally update if newer version is dicdeked was fired immediatly
                        // but because the log file is locked this could not be fired.
                        // So a global var is used to fire the update later.
                    }
                    else
                    {
                        Logger.LogEvent("The user has choosen not to check for BROdeLuxe2 update!");
                    }
                }
            }
        }
        /// <summary>
        /// Runs the online update check only when the flag is raised, which
        /// CheckIfNewerVersionIsUsedInRecipe does on a Yes; otherwise it only logs.
        /// </summary>
        private void CheckForBROdeLuxeUpdateAtStartUp()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CheckForBROdeLuxeUpdateAtStartUp fired.");

            if (GlobalVars.CheckForBROdeLuxeUpdateAtStartUp)
            {
                Logger.LogEvent("Option CheckForBROdeLuxeUpdateAtStartUp is activated.");
                CheckForBROdeLuxeUpdate();
            }
            else
            {
                Logger.LogEvent("Option CheckForBROdeLuxeUpdateAtStartUp is not activated.");
            }

        }
        /// <summary>
        /// Uploads the selected recipe file to the public library on the update FTP server, into a
        /// folder picked by recipe type. A recipe whose first beer style has an empty Category is
        /// refused. With the personal-data option on, an anonymised .bro copy is written to
        /// GlobalVars.TempPath and uploaded instead, and the brewers in memory are put back. An
        /// existing remote file of the same name is never overwritten.
        /// </summary>
        private void UploadRecipeFTP()
        {
            Logger.LogEvent(this.GetType().ToString() + ".UploadRecipeFTP fired.");

            MessageToStatusBar("");

            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                // BeerStyles must hold at least one entry here; only the Category of the first one
                // is tested.
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[0].Category.Length == 0)
                {
                    MessageBox.Show("Het Recept ontbreekt een bierstijl naam/categorie! Ken de bierstijl toe, sla op en upload opnieuw.", "Foutmelding!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
                }
                else
                {
                    if (GlobalVars.RemovePersonalDataFromRecipeInUploadToPubLib)
                    {
                        Logger.LogEvent("   UploadRecipeFTP: option RemovePersonalDataFromRecipeInUploadToPubLib is true!");

                        // Removal of personal data (brewer)
                        // First park Brewer in List
                        List<BRO.BROBrewer> BrewerList = new List<BRO.BROBrewer>();
                        // The brewers are copied into a separate list, so whatever
                        // RemovePersonalDataFromRecipe does to the recipe's list itself, the
                        // original entries remain to be put back afterwards.
                        for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count; i++)
                        {
                            BrewerList.Add(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i]);
                        }

                        Logger.LogEvent("   Current Brewers parked in temporarily Brewers List");

                        // Remove personal data
                        RemovePersonalDataFromRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);

                        // Get filename and replace extension with *.bro for export
                        string RecipeFileNameToSave = Path.GetFileName(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                        // The last four characters are taken as the extension and replaced:
                        // Tripel.xml becomes Tripel.bro. A name of four characters or fewer is
                        // kept as it is.
                        if (RecipeFileNameToSave.Length > 4)
                        {
                            RecipeFileNameToSave = RecipeFileNameToSave.Substring(0, RecipeFileNameToSave.Length - 4) + ".bro";
                        }

                        // Save temporarily the modified file
                        BRO.RecipeDataExchange.SaveRecipeBRO(GlobalVars.Recipes[GlobalVars.RecipeIndex], GlobalVars.TempPath + RecipeFileNameToSave);
                        Logger.LogEvent("   Recipe without personal information saved as: " + GlobalVars.TempPath + RecipeFileNameToSave);

                        // Walk back to normal version
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers = BrewerList;

                        Logger.LogEvent("   Anonymous Brewer replaced by parked Current Brewers List.");
                    }

                    string BROLibraryLocation = "";

                    // RecipeType 0 maps to the library root and 1 to 4 to their own
                    // NonBeerRecipesType folders; any other value leaves the location empty, so
                    // the remote path is the bare file name.
                    switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
                    {
                        case 0:
                            BROLibraryLocation = "/www/downloads/PublicLibrary/";
                            break;
                        case 1:
                            BROLibraryLocation = "/www/downloads/PublicLibrary/NonBeerRecipesType1/";
                            break;
                        case 2:
                            BROLibraryLocation = "/www/downloads/PublicLibrary/NonBeerRecipesType2/";
                            break;
                        case 3:
                            BROLibraryLocation = "/www/downloads/PublicLibrary/NonBeerRecipesType3/";
                            break;
                        case 4:
                            BROLibraryLocation = "/www/downloads/PublicLibrary/NonBeerRecipesType4/";
                            break;
                    }
                    try
                    {
                        FTP BROFTP = new FTP(Properties.Settings.Default.FTPServerUpdates, "<FTP_USER>", "<FTP_PASSWORD>");
                        string[] files = BROFTP.directoryListSimple("/www/downloads/PublicLibrary/");

                        string RecipeNameToUpload = "";
                        string PathToUpload = "";

                        // The name is derived exactly as before the temporary save, so it names
                        // the anonymised file in GlobalVars.TempPath; without the option the
                        // original file is sent from its own folder.
                        if (GlobalVars.RemovePersonalDataFromRecipeInUploadToPubLib)
                        {
                            PathToUpload = GlobalVars.TempPath;
                            RecipeNameToUpload = Path.GetFileName(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                            if (RecipeNameToUpload.Length > 4)
                            {
                                RecipeNameToUpload = RecipeNameToUpload.Substring(0, RecipeNameToUpload.Length - 4) + ".bro";
                            }
                        }
                        else
                        {
                            PathToUpload = Path.GetDirectoryName(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName) + "\\";
                            RecipeNameToUpload = Path.GetFileName(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                        }

                        Logger.LogEvent("   FilePathToUpload: " + PathToUpload);
                        Logger.LogEvent("   FileNameToUpload: " + RecipeNameToUpload);

                        // A size of -1 is read as no such remote file: only then is the file
                        // uploaded, the upload mailed about, and, when the tree view is in mode 3,
                        // the public library refreshed. Any other size means the name is taken and
                        // the user is told to choose a unique one.
                        long lgResLong = BROFTP.getFileSize(BROLibraryLocation + RecipeNameToUpload);

                        if (lgResLong == -1)
                        {
                            BROFTP.upload(BROLibraryLocation + RecipeNameToUpload, PathToUpload + RecipeNameToUpload);
                            Logger.LogEvent("   " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " uploaded as " + BROLibraryLocation + RecipeNameToUpload + " .");
                            MessageToStatusBar(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " uploaded as " + BROLibraryLocation + RecipeNameToUpload);
                            SendEmailRecipeWasUploadedToPubLib(BROLibraryLocation + RecipeNameToUpload, BROdeLuxeInformation.GetApplicationVersion());
                            if (m_ModusTreeView == 3)
                            {
                                RefreshPublicLibrary();
                            }
                        }
                        else
                        {
                            Logger.LogEvent("   " + BROLibraryLocation + RecipeNameToUpload + " already exists! Use unique file name.");
                            MessageToStatusBar(BROLibraryLocation + RecipeNameToUpload + " bestaat al! Gebruik unieke bestandsnaam.");
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors from the FTP connection, listing, size query, upload and the
                        // steps after it end here: the full text goes to the error log and a
                        // generic message to the status bar.
                        string Text = "fclsBROMain.UploadRecipeFTP: " + e.ToString();
                        Logger.LogError(Text);
                        MessageToStatusBar(ERROR_EXCEPTION);
                        Logger.LogEvent("   Error in fclsBROMain.UploadRecipeFTP! See also Error Log.");
                    }
                }
            }
            else
            {
                Logger.LogEvent("   fclsBROMain.UploadRecipeFTP: No recipes loaded!");
                MessageToStatusBar(INFO_NORECIPEISLOADED);
            }
        }
        /// <summary>
        /// Downloads Update_BROdeLuxe2.inf into GlobalVars.TempPath, reads the latest version
        /// (VersionInfo/Rev) and the patch file (VersionInfo/DFile), and offers to download a newer
        /// server version. The second part of the running version picks the package: 5 or more
        /// gives BROUpdate.zip, below 5 the DFile patch. After either download both databases are
        /// backed up and the file is unzipped; only with 5 or more is automatic installation
        /// offered.
        /// </summary>
        private void CheckForBROdeLuxeUpdate()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CheckForBROdeLuxeUpdate fired.");


            string LocalFile = GlobalVars.TempPath + "Update_BROdeLuxe2.inf";
            string RemotePath = "/www/downloads/software/";
            string RemoteFile = RemotePath + "Update_BROdeLuxe2.inf";

            Logger.LogEvent("   Remote File to be downloaded: " + RemoteFile);
            Logger.LogEvent("   Remote File to be saved as local file: " + LocalFile);

            MessageToStatusBar("");

            try
            {
                Logger.LogEvent("   Check For BROdeLuxe Update is initiated.");

                FTP BROFTP = new FTP(Properties.Settings.Default.FTPServerUpdates, "<FTP_USER>", "<FTP_PASSWORD>");

                Logger.LogEvent("   FTP Client is ftp://ftp.recipe-updates.example/");
                MessageToStatusBar("FTP Client is ftp://ftp.recipe-updates.example/");

                Cursor.Current = Cursors.WaitCursor;

                // The old info file is removed first, so the File.Exists test after the download
                // shows whether this download produced a file rather than finding an earlier one.
                if (File.Exists(LocalFile))
                {
                    File.Delete(LocalFile);
                    Logger.LogEvent("   Old " + LocalFile + " deleted before current version is downloaded.");
                    MessageToStatusBar("@Bestaand bestand " + LocalFile + " verwijderd huidige versie wordt gedownload.");
                }
                else
                {
                    Logger.LogEvent("   " + LocalFile + " did not exist already (thus no need to delete first).");
                }

                Logger.LogEvent("   Download of " + RemoteFile + " started.");
                BROFTP.download(RemoteFile, LocalFile);

                Cursor.Current = Cursors.Default;

                if (File.Exists(LocalFile))
                {
                    Logger.LogEvent("   Update Info downloaded as " + LocalFile);
                    MessageToStatusBar("Update Info gedownload als " + LocalFile);

                    // Both values come from the VersionInfo section of the downloaded INI file.
                    IniFile UpdateProperties = new IniFile(LocalFile);
                    string LatestVersion = UpdateProperties.IniReadValue("VersionInfo", "Rev");
                    string PatchFile = UpdateProperties.IniReadValue("VersionInfo", "DFile");
                    string FullUpdateFile = "BROUpdate.zip";

                    string CurrentVersion = BROdeLuxeInformation.GetApplicationVersion();

                    MessageToStatusBar("Meest recent beschikbare versie: " + LatestVersion + " - Huidige versie: " + CurrentVersion);
                    Logger.LogEvent("   Most Recent Version Available: " + LatestVersion);
                    Logger.LogEvent("   Current Version: " + CurrentVersion);

                    string[] PartsVersionLatest = LatestVersion.Split('.');
                    string[] PartsVersionCurrent = CurrentVersion.Split('.');

                    if (PartsVersionLatest.Count() == PartsVersionCurrent.Count())
                    {
                        bool NewerVersionAvailable = false;

                        // Rev. check
                        for (int i = 0; i < PartsVersionLatest.Count(); i++)
                        {
                            if ((Convert.ToInt32(PartsVersionLatest[i]) > Convert.ToInt32(PartsVersionCurrent[i])) && i != 2)
                            {
                                NewerVersionAvailable = true;
                            }
                            else if ((Convert.ToInt32(PartsVersionLatest[i]) < Convert.ToInt32(PartsVersionCurrent[i])) && i != 2)
                            {
                                break;
                            }
                        }

                        if (NewerVersionAvailable)
                        {
                            if (MessageBox.Show("Nieuwe Versie (BROdeLuxe Rev. " + LatestVersion + ") downloaden?", "BROdeLuxe Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (Convert.ToInt32(PartsVersionCurrent[1]) >= 5)
                                {
                                    //Full Zipped package
                                    LocalFile = GlobalVars.TempPath + FullUpdateFile;
                                    RemoteFile = RemotePath + FullUpdateFile;
                                }
                                else
                                {
                                    // Only Exe package
                                    LocalFile = GlobalVars.TempPath + Path.GetFileName(PatchFile);
                                    RemoteFile = RemotePath + PatchFile;
                                }

                                Logger.LogEvent("   LocalFile: " + LocalFile + " .");
                                Logger.LogEvent("   RemoteFile: " + RemoteFile + " .");

                                Cursor.Current = Cursors.WaitCursor;

                                // A stale copy of the package is deleted so the existence test
                                // after the download only sees a fresh file.
                                if (File.Exists(LocalFile))
                                {
                                    File.Delete(LocalFile);
                                    Logger.LogEvent("   Old " + LocalFile + " deleted before current version is downloaded.");
                                    MessageToStatusBar("@Bestaand bestand " + LocalFile + " verwijderd huidige versie wordt gedownload.");
                                }

                                Logger.LogEvent("   Download " + RemoteFile + " started.");
                                MessageToStatusBar("Start download " + RemoteFile + " .");
                                Application.DoEvents();

                                Cursor.Current = Cursors.WaitCursor;
                                BROFTP.download(RemoteFile, LocalFile);

                                Logger.LogEvent("   Download finished of " + RemoteFile + " and saved as " + LocalFile + ".");
                                MessageToStatusBar("Download klaar.");
                                Application.DoEvents();

                                Cursor.Current = Cursors.WaitCursor;

                                // The e-mail text carries the latest version only for the full
                                // zip, because its fixed name BROUpdate.zip holds no version of
                                // its own.
                                if(RemoteFile.IndexOf(FullUpdateFile) == -1)
                                {
                                    SendEmail(RemoteFile, CurrentVersion);
                                }
                                else
                                {
                                    SendEmail(RemoteFile + " " + LatestVersion, CurrentVersion);
                                }

                                // Before unzipping, BROdeLuxe.mdb and BROdeLuxe_PDB.mdb are copied
                                // beside themselves under names prefixed with a bracketed yyyyMMdd
                                // HHmmss time stamp and the current version; an existing copy of
                                // the same name is overwritten.
                                if (File.Exists(LocalFile))
                                {
                                    // Make a copy of BROdeLuxe.mdb
                                    File.Copy(GlobalVars.DataBasesPath + "BROdeLuxe.mdb", GlobalVars.DataBasesPath + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_" + CurrentVersion + "_BROdeLuxe.mdb", true);
                                    Logger.LogEvent("   " + GlobalVars.DataBasesPath + "BROdeLuxe.mdb copied as " + GlobalVars.DataBasesPath + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_" + CurrentVersion + "_BROdeLuxe.mdb .");
                                    // Make a copy of BROdeLuxe_PDB.mdb
                                    File.Copy(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb", GlobalVars.DataBasesPath + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_" + CurrentVersion + "_BROdeLuxe_PDB.mdb", true);
                                    Logger.LogEvent("   " + GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb copied as " + GlobalVars.DataBasesPath + DateTime.Now.ToString("[yyyyMMdd HHmmss]") + "_" + CurrentVersion + "_BROdeLuxe_PDB.mdb .");
                                    Application.DoEvents();
                                    Logger.LogEvent("   Unzipping of the Download is started.");
                                    MessageToStatusBar("Download wordt geunzipped.");

                                    Application.DoEvents();

                                    // The target folder is the package path without .zip, so
                                    // BROUpdate.zip in GlobalVars.TempPath is extracted into the
                                    // folder BROUpdate there.
                                    GlobalFunctions.ExtractZipFile(LocalFile, LocalFile.Replace(".zip", ""));

                                    Logger.LogEvent("   New Version downloaded as " + LocalFile);

                                    if (Convert.ToInt32(PartsVersionCurrent[1]) >= 5)
                                    {
                                        MessageToStatusBar("Nieuwe versie " + LatestVersion + " gedownload als " + LocalFile + " en unzipped. De update kan automatisch geinstalleerd worden.");
                                    }
                                    else
                                    {
                                        MessageToStatusBar("Nieuwe versie " + LatestVersion + "gedownload als " + LocalFile + " en unzipped. Deinstalleer de huidige versie en installeer de meest recente versie.");
                                    }

                                    Application.DoEvents();

                                    if (Convert.ToInt32(PartsVersionCurrent[1]) >= 5)
                                    {
                                        string txtMessage = "Versie " + LatestVersion + " automatisch laten installeren?";
                                        DialogResult resultMessage = MessageBox.Show(txtMessage, "BROdeLuxe Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                        if (resultMessage == DialogResult.Yes)
                                        {
                                            DataBaseFunctions.AddEntryToDBAuditTrail("BROUpdate", "BROdeLuxe Update will be fired to install version: " + LatestVersion + " .");
                                            Logger.LogEvent("   BROdeLuxe Update will be fired with argument: " + CurrentVersion + "|" + LatestVersion);
                                            DoBROdeLuxeUpdate(CurrentVersion + "|" + LatestVersion);
                                        }
                                        else
                                        {
                                            Logger.LogEvent("   Automatic update of New Version " + LatestVersion + " is cancelled!");
                                            MessageToStatusBar("Automatische installatie van Nieuwe Versie " + LatestVersion + " is afgebroken!");
                                        }
                                    }

                                }
                                Application.DoEvents();
                                Cursor.Current = Cursors.Default;
                            }
                        }
                    }
                }
                else
                {
                    Logger.LogEvent("   Download failed!");
                    MessageToStatusBar("Download failed!");
                }

                BROFTP = null;
            }
            catch (Exception e)
            {
                string Text = "fclsBROMain.CheckForBROdeLuxeUpdate: " + e.ToString();
                Logger.LogError(Text);
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("   Error in fclsBROMain.CheckForBROdeLuxeUpdate! See also Error Log.");
            }
        }
        /// <summary>
        /// Hands over to BROUpdater.exe and ends the program. The updater is copied into place
        /// first, the log settings are set for the restart, and only then is it started with the
        /// verb runas, which asks Windows for elevated rights and needs UseShellExecute true. If
        /// that start fails, for example when elevation is refused, the exception leaves this
        /// method with the settings already saved; from CheckForBROdeLuxeUpdate it lands in that
        /// method's catch.
        /// </summary>
        private void DoBROdeLuxeUpdate(string UpdateArguments)
        {
            Logger.LogEvent(this.GetType().ToString() + ".DoBROdeLuxeUpdate fired with argument: " + UpdateArguments + ".");

            // Install BROUpdater.exe in application path \\Bin
            CopyBROUpdaterToProduction();

            // Need to set this option because the update procedure readonly option
            // prevents overwriting of  BROdeLuxe-YYYY-MM-DD.log to the new
            // BROdeLuxe-YYYY-MM-DD.log file In this way the log file can be archived
            // in the update procedure after update and restarting BROdeLuxe
            BROdeLuxe.Properties.Settings.Default.ClearLogFileAtStart = false;
            // Save writes the setting to the user's settings store, so it still holds when the
            // program starts again after the update.
            BROdeLuxe.Properties.Settings.Default.Save();
            Logger.LogEvent("   Option ClearLogFileAtStart is set to false.");
            GlobalVars.LogErrorOccured = false;
            Logger.LogEvent("   GlobalVars.LogErrorOccured is set to false to prevent sending e-mail at closure of BROdeLuxe2.");

            // The updater is sought in the folder part of GlobalVars.ApplicationPath: for
            // C:\Prog\BROdeLuxe.exe that gives C:\Prog\BROUpdater.exe.
            string BROUpdatePathName = Path.GetDirectoryName(GlobalVars.ApplicationPath) + "\\" + "BROUpdater.exe";
            ProcessStartInfo psi = new ProcessStartInfo(BROUpdatePathName);

            psi.Arguments = UpdateArguments;

            psi.UseShellExecute = true;
            psi.Verb = "runas";
            Process.Start(psi);

            Logger.LogEvent("   BROUpdate is started and BROdeLuxe2 will be closed.");

            // Application.Exit closes the forms through the running message loop; without one,
            // Environment.Exit ends the process at once with exit code 1.
            if (Application.MessageLoop)
            {
                // WinForms app
                Application.Exit();
            }
            else
            {
                // Console app
                Environment.Exit(1);
            }
        }
        /// <summary>
        /// Fetches BRO_public_recipes.zip from the public-recipes FTP server into
        /// GlobalVars.TempPath, replacing an earlier copy, and unpacks it into the
        /// BRO_public_recipes folder there. The old zip is deleted first so the existence test
        /// after the download reflects this download only.
        /// </summary>
        private void DownLoadPublicRecipesBROdeLuxeOnline()
        {
            Logger.LogEvent(this.GetType().ToString() + ".DownLoadPublicRecipesBROdeLuxeOnline fired.");

            MessageToStatusBar("");

            string LocalFile = GlobalVars.TempPath + "BRO_public_recipes.zip";
            string RemoteFile = "/public_html/brodeluxe/BRO_public_recipes.zip";

            try
            {
                FTP BROFTP = new FTP(Properties.Settings.Default.FTPServerPublicRecipes, "<FTP_USER>", "<FTP_PASSWORD>");
                Cursor.Current = Cursors.WaitCursor;

                if (File.Exists(LocalFile))
                {
                    File.Delete(LocalFile);
                    Logger.LogEvent("   Old " + LocalFile + " deleted before current version is downloaded.");
                    MessageToStatusBar("Bestaand bestand " + LocalFile + " verwijderd, huidige versie wordt gedownload.");
                }

                BROFTP.download(RemoteFile, LocalFile);

                Logger.LogEvent("   Public Recipes BROdeLuxeOnline download completed.");
                MessageToStatusBar("Download Public Recipes BROdeLuxeOnline kompleet.");

                if (File.Exists(LocalFile))
                {
                    Logger.LogEvent("   Start to unzip " + LocalFile + " .");
                    MessageToStatusBar("Start unzippen " + LocalFile + " .");
                    Cursor.Current = Cursors.WaitCursor;

                    Application.DoEvents();

                    GlobalFunctions.ExtractZipFile(LocalFile, GlobalVars.TempPath + "BRO_public_recipes");

                    Logger.LogEvent("   Public Recipes BROdeLuxeOnline downloaded as " + LocalFile + " and unzipped.");
                    MessageToStatusBar("Public Recipes BROdeLuxeOnline gedownload als " + LocalFile + " en uitgepakt.");
                }
                else
                {
                    Logger.LogEvent("   Download failed!");
                    MessageToStatusBar("Download failed!");
                }

                Application.DoEvents();
                Cursor.Current = Cursors.Default;
                BROFTP = null;
            }
            catch (Exception e)
            {
                string Text = "fclsBROMain.DownLoadPublicRecipesBROdeLuxeOnline: " + e.ToString();
                Logger.LogError(Text);
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.DownLoadPublicRecipesBROdeLuxeOnline! See also Error Log.");
            }
        }
        /// <summary>
        /// Prints the displayed text of the selected recipe on a printer chosen in the print
        /// dialog. timer1 is stopped before the dialog and started again after it, whether the user
        /// confirms, cancels or printing fails, because the catch lies inside that span.
        /// </summary>
        private void PrintRecipe()
        {
            Logger.LogEvent(this.GetType().ToString() + ".PrintRecipe fired.");

            MessageToStatusBar("");

            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                // Stop timer #temp
                timer1.Enabled = false;

                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The chosen settings are stored in GlobalVars.SelectedPrinter before
                        // RichTextBoxExtensions.Print is called.
                        GlobalVars.SelectedPrinter.PrinterSettings = printDialog1.PrinterSettings;
                        Logger.LogEvent("   " + printDialog1.PrinterSettings.PrinterName + " selected as printer");

                        TabPage SelectedPage = tabControl1.SelectedTab;
                        // Same lookup as in EmailRecipe: the selected tab must hold the box named
                        // RTB_Recipe plus the recipe index.
                        RichTextBox SelectedRecipe = (RichTextBox)SelectedPage.Controls["RTB_Recipe" + GlobalVars.RecipeIndex.ToString()];

                        RichTextBoxExtensions.Print(SelectedRecipe);

                        MessageToStatusBar("Recept " + GlobalVars.RecipeIndex.ToString() + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " naar printer " + printDialog1.PrinterSettings.PrinterName + " verzonden.");
                        Logger.LogEvent("   Recipe " + GlobalVars.RecipeIndex.ToString() + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " send to printer " + printDialog1.PrinterSettings.PrinterName + ".");
                    }
                    catch (Exception e)
                    {
                        string Text = "fclsBROMain.PrintRecipe: " + e.ToString();
                        Logger.LogError(Text);
                        MessageToStatusBar(ERROR_EXCEPTION);
                        Logger.LogEvent("   Error in fclsBROMain.PrintRecipe! See also Error Log.");
                    }

                }
                else
                {
                    MessageToStatusBar("Recept " + GlobalVars.RecipeIndex.ToString() + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " niet naar printer verzonden!");
                    Logger.LogEvent("   Recipe " + GlobalVars.RecipeIndex.ToString() + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " not sent to printer!");
                }

                timer1.Enabled = true;
            }
            else
            {
                MessageToStatusBar(INFO_NORECIPEISLOADED);
            }
        }
        /// <summary>
        /// Each pass adds 1 L to the first objective's Volume, recalculates the whole recipe and
        /// tests the new results again; afterwards the volume steps back 1 L, the late hops are
        /// scaled and the recipe is calculated once more.
        /// </summary>
        private void MaxiMaischVolume()
        {
            // Max out the volume of the recipe as long as the wort fits in the
            // boiling kettle and the mash fits in the lautertun.

            Logger.LogEvent(this.GetType().ToString() + ".MaxiMaischVolume fired.");

            // Clear Status bar
            MessageToStatusBar("");

            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                try
                {
                    // Stop timer #temp
                    timer1.Enabled = false;

                    // The starting volume is kept for the hop scaling, the status message and the
                    // RecipeChanged test at the end.
                    double OrigVolume = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume;
                    double MashVolume = BRO.Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);

                    // The limits are tested against the results of the last CalculateRecipe: wort
                    // after sparging plus free main wort must stay below VolumeBoilingKettle, and
                    // MashVolume below VolumeLauterTun. The loop ends on the first volume that
                    // breaks either limit. Example: from 20 L, if 27 L is the first volume to
                    // break a limit, the loop stops at 27 and the step back gives 26 L.
                    while ((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle)
                          && MashVolume < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun)
                    {
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume + 1.0;

                        // Recalculate RealMainWortInPlato from the SG of the main wort.
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = BRO.Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort));

                        // CalculateRecipe returns the recipe, which is stored back in the list;
                        // MashVolume is then taken from that recalculated recipe for the next
                        // test.
                        GlobalVars.Recipes[GlobalVars.RecipeIndex] = BRO.Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                        MashVolume = BRO.Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    }

                    // Step back to the last volume within the limits.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume - 1.0;

                    // Scale the hops with the new volume
                    foreach (var Hop in GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops)
                    {
                        // Only AROMA, DRY HOP and HOPBED amounts grow with the volume, by the
                        // ratio of new to original volume: 30 g at 20 L becomes 39 g at 26 L. Hops
                        // with any other usage keep their amount here.
                        if (Hop.Usage == "AROMA" || Hop.Usage == "DRY HOP" || Hop.Usage == "HOPBED")
                            Hop.Amount = Hop.Amount * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume / OrigVolume;
                    }

                    // A final calculation brings the results in line with the stepped-back volume
                    // and the scaled hops.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex] = BRO.Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);

                    GlobalVars.UpdateRecipeGUI = true;

                    // Start timer #temp
                    timer1.Enabled = true;

                    MessageToStatusBar("Routine MaxiMaischVolume maximaized begin volume van " + OrigVolume + " naar " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume.ToString("0") + " L.");
                    Logger.LogEvent("Routine MaxiMaischVolume maximaized original volume " + OrigVolume + " to " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume.ToString("0") + " L.");

                    // To make a difference between a recipe that has only been retrieved and the same retrieved recipe that has been modified
                    if (OrigVolume != GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume)
                    {
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = true;
                        Logger.LogEvent("Flag RecipeChanged set to true.");
                    }
                }
                catch (Exception e)
                {
                    // On failure the refresh flag and timer1 are restored just as on success, so
                    // the timer is not left stopped after an exception.
                    GlobalVars.UpdateRecipeGUI = true;
                    // Start timer #temp
                    timer1.Enabled = true;
                    string Text = "fclsBROMain.MaxiMaischVolume: " + e.ToString();
                    Logger.LogError(Text);
                    MessageToStatusBar(ERROR_EXCEPTION);
                    Logger.LogEvent("Error in fclsBROMain.MaxiMaischVolume! See also Error Log.");
                }
            }
            else
            {
                MessageToStatusBar(INFO_NORECIPEISLOADED);
            }
        }
    }
}
