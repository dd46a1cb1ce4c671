/*
 * Saves the selected recipe in GlobalVars.Recipes to disk, reloads a recipe file to compare it
 * field by field with its in-memory copy, and marks a recipe file read-only. SaveRecipe writes to
 * the recipe's existing RecipeFileName in the format named by its last three characters and raises
 * VersionNumber. When no file exists yet it hands off to SaveRecipeAs, which asks for a path
 * through sfdSaveRecipe, offers fewer formats as Splits grows, and restarts the version at 1. Both
 * then write to the database save log, may copy a numbered version into GlobalVars.TempPath, and
 * set GlobalVars.UpdateRecipeGUI. MakeRecipeReadOnly sets the file attribute that SaveRecipe
 * checks before it overwrites a file, and IsRecipeChanged puts its findings into the shared
 * m_ChangeOverview field.
 */
namespace BROdeLuxe
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class fclsBROMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Options value made by casting a raw integer to MessageBoxOptions; it is passed as the
        /// last argument of the MessageBox.Show call in SaveRecipeAs.
        /// </summary>
        private const MessageBoxOptions MessageBoxTopMost = (MessageBoxOptions)0x40000;

        /// <summary>
        /// Loads the file at FullFilePathRecipe into a fresh Recipe, recalculates it and compares
        /// it with GlobalVars.Recipes[IndexRecipe], adding an entry to m_ChangeOverview for each
        /// differing field it checks. In every entry the value from the file comes first and the
        /// in-memory value second. IndexRecipe must be a valid index into GlobalVars.Recipes. The
        /// method returns nothing; its result is the text left in m_ChangeOverview.
        /// </summary>
        private void IsRecipeChanged(string FullFilePathRecipe, int IndexRecipe)
        {
            // A null or empty path ends the method at once, and m_ChangeOverview keeps whatever
            // text the previous call left in it.
            if (FullFilePathRecipe == null || FullFilePathRecipe == "")
            {
                return;
            }

            // This blank recipe is kept when the path ends in none of the three known suffixes, so
            // the comparison then runs against an empty recipe.
            BRO.Recipe RecipeCheck = BRO.Recipe.NewRecipe();

            // The suffix test takes the last three characters and upper-cases them, so "Stout.bro"
            // and "STOUT.BRO" both give "BRO".
            if (FullFilePathRecipe.Substring(FullFilePathRecipe.Length - 3).ToUpper() == "BRO")
            {
                RecipeCheck = BRO.RecipeDataExchange.OpenRecipeBRO(FullFilePathRecipe);
            }
            if (FullFilePathRecipe.Substring(FullFilePathRecipe.Length - 3).ToUpper() == "XML")
            {
                RecipeCheck = BRO.RecipeDataExchange.OpenRecipeXML(FullFilePathRecipe);
            }
            if (FullFilePathRecipe.Substring(FullFilePathRecipe.Length - 3).ToUpper() == "KBG")
            {
                RecipeCheck = BRO.RecipeDataExchange.OpenRecipeKBG(FullFilePathRecipe);
            }

            // The loaded recipe goes through CalculateRecipe before the comparison, so the file
            // side is compared after the same calculation step.
            RecipeCheck = BRO.Calculations.CalculateRecipe(RecipeCheck);

            // Only the temporary copy is flagged here; the recipe held in GlobalVars.Recipes is
            // not modified anywhere in this method.
            RecipeCheck.RecipeChanged = true;

            // Set by each difference found, including the mash-step time check further down, which
            // adds no text.
            bool Changed = false;

            // Reset on every call, so m_ChangeOverview only describes the latest comparison. The
            // header reads "old value vs new value".
            m_ChangeOverview = System.Environment.NewLine + "Oude waarde vs nieuwe waarde" + Environment.NewLine;
            // Section prefix put in front of each entry below; it is reassigned as the comparison
            // moves from one section to the next.
            string ChangedFromWhat = "";

            // "Recept - ";
            if (RecipeCheck.RecipeGuid != GlobalVars.Recipes[IndexRecipe].RecipeGuid)
            {
                // The GUID is compared first, so a file that holds a different recipe shows up at
                // the top of the overview.
                m_ChangeOverview = m_ChangeOverview + "GUID: " + RecipeCheck.RecipeGuid + " - " + GlobalVars.Recipes[IndexRecipe].RecipeGuid;
                Changed = true;
            }
            if (RecipeCheck.Status != GlobalVars.Recipes[IndexRecipe].Status)
            {
                m_ChangeOverview = m_ChangeOverview + "Status: " + RecipeCheck.Status.ToString() + " - " + GlobalVars.Recipes[IndexRecipe].Status.ToString();
                Changed = true;
            }

            // "Algemeen - ";
            ChangedFromWhat = "Algemeen - ";
            // Each entry reads prefix, label, file value, " - ", memory value, newline. For
            // example, "Stout" in the file and "Porter" in memory give "Algemeen - Biernaam: Stout
            // - Porter".
            if (RecipeCheck.RecipeGeneral.BeerName != GlobalVars.Recipes[IndexRecipe].RecipeGeneral.BeerName)
            {
                m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "Biernaam: " + RecipeCheck.RecipeGeneral.BeerName + " - " + GlobalVars.Recipes[IndexRecipe].RecipeGeneral.BeerName + Environment.NewLine;
                Changed = true;
            }
            if (RecipeCheck.RecipeGeneral.BottlingDate != GlobalVars.Recipes[IndexRecipe].RecipeGeneral.BottlingDate)
            {
                // The dates are compared as values; GlobalVars.BRODateFormat is used only to turn
                // them into text for the entry.
                m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "Botteldatum: " + RecipeCheck.RecipeGeneral.BottlingDate.ToString(GlobalVars.BRODateFormat) + " - " + GlobalVars.Recipes[IndexRecipe].RecipeGeneral.BottlingDate.ToString(GlobalVars.BRODateFormat) + Environment.NewLine;
                Changed = true;
            }
            if (RecipeCheck.RecipeGeneral.BrewingDate != GlobalVars.Recipes[IndexRecipe].RecipeGeneral.BrewingDate)
            {
                m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "Brouwdatum: " + RecipeCheck.RecipeGeneral.BrewingDate.ToString(GlobalVars.BRODateFormat) + " - " + GlobalVars.Recipes[IndexRecipe].RecipeGeneral.BrewingDate.ToString(GlobalVars.BRODateFormat) + Environment.NewLine;
                Changed = true;
            }
            // SaveRecipe stamps this field with the assembly name and version before every write,
            // so it differs whenever the file was written by another build.
            if (RecipeCheck.RecipeGeneral.BROdeLuxeVersion != GlobalVars.Recipes[IndexRecipe].RecipeGeneral.BROdeLuxeVersion)
            {
                m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "BROdeLuxeVersion: " + RecipeCheck.RecipeGeneral.BROdeLuxeVersion + " - " + GlobalVars.Recipes[IndexRecipe].RecipeGeneral.BROdeLuxeVersion + Environment.NewLine;
                Changed = true;
            }
            if (RecipeCheck.RecipeGeneral.Comments != GlobalVars.Recipes[IndexRecipe].RecipeGeneral.Comments)
            {
                m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "Comments: " + RecipeCheck.RecipeGeneral.Comments + " - " + GlobalVars.Recipes[IndexRecipe].RecipeGeneral.Comments + Environment.NewLine;
                Changed = true;
            }
            if (RecipeCheck.RecipeGeneral.PartyGyling != GlobalVars.Recipes[IndexRecipe].RecipeGeneral.PartyGyling)
            {
                m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "PartyGyling: " + RecipeCheck.RecipeGeneral.PartyGyling.ToString() + " - " + GlobalVars.Recipes[IndexRecipe].RecipeGeneral.PartyGyling.ToString() + Environment.NewLine;
                Changed = true;
            }
            if (RecipeCheck.RecipeGeneral.RecipeFileName != GlobalVars.Recipes[IndexRecipe].RecipeGeneral.RecipeFileName)
            {
                m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "RecipeFileName: " + RecipeCheck.RecipeGeneral.RecipeFileName + " - " + GlobalVars.Recipes[IndexRecipe].RecipeGeneral.RecipeFileName + Environment.NewLine;
                Changed = true;
            }
            if (RecipeCheck.RecipeGeneral.Splits != GlobalVars.Recipes[IndexRecipe].RecipeGeneral.Splits)
            {
                m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "Splits: " + RecipeCheck.RecipeGeneral.Splits.ToString() + " - " + GlobalVars.Recipes[IndexRecipe].RecipeGeneral.Splits.ToString() + Environment.NewLine;
                Changed = true;
            }
            // A difference in list length is reported as a count entry of its own, before the
            // brewers are compared pair by pair.
            if (RecipeCheck.RecipeGeneral.Brewers.Count != GlobalVars.Recipes[IndexRecipe].RecipeGeneral.Brewers.Count)
            {
                m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "# Brewers: " + RecipeCheck.RecipeGeneral.Brewers.Count.ToString() + " - " + GlobalVars.Recipes[IndexRecipe].RecipeGeneral.Brewers.Count.ToString() + Environment.NewLine;
                Changed = true;
            }
            // Pairs are compared only up to the shorter list. With 3 brewers in the file and 2 in
            // memory, the count entry reports "3 - 2", indices 0 and 1 are compared field by
            // field, and the third brewer gets no entry of its own.
            for (int i = 0; i < Math.Min(RecipeCheck.RecipeGeneral.Brewers.Count, GlobalVars.Recipes[IndexRecipe].RecipeGeneral.Brewers.Count); i++)
            {
                if (RecipeCheck.RecipeGeneral.Brewers[i].Name != GlobalVars.Recipes[IndexRecipe].RecipeGeneral.Brewers[i].Name)
                {
                    m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "Brewer Name: " + RecipeCheck.RecipeGeneral.Brewers[i].Name + " - " + GlobalVars.Recipes[IndexRecipe].RecipeGeneral.Brewers[i].Name + Environment.NewLine;
                    Changed = true;
                }
                if (RecipeCheck.RecipeGeneral.Brewers[i].EmailAddress != GlobalVars.Recipes[IndexRecipe].RecipeGeneral.Brewers[i].EmailAddress)
                {
                    m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "Brewer EmailAddress: " + RecipeCheck.RecipeGeneral.Brewers[i].EmailAddress + " - " + GlobalVars.Recipes[IndexRecipe].RecipeGeneral.Brewers[i].EmailAddress + Environment.NewLine;
                    Changed = true;
                }
            }

            // "Doelstellingen - ";
            ChangedFromWhat = "Doelstellingen - ";
            // There is one objective per split, hence the "# Splits" label on the count entry.
            if (RecipeCheck.RecipeObjectives.Count != GlobalVars.Recipes[IndexRecipe].RecipeObjectives.Count)
            {
                m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "# Splits: " + RecipeCheck.RecipeObjectives.Count.ToString() + " - " + GlobalVars.Recipes[IndexRecipe].RecipeObjectives.Count.ToString() + Environment.NewLine;
                Changed = true;
            }
            // Each objective entry carries its index. For example, "EBU_1: 30 - 25" means the
            // second objective has 30 in the file and 25 in memory.
            for (int i = 0; i < Math.Min(RecipeCheck.RecipeObjectives.Count, GlobalVars.Recipes[IndexRecipe].RecipeObjectives.Count); i++)
            {
                if (RecipeCheck.RecipeObjectives[i].AlcoholPercentage != GlobalVars.Recipes[IndexRecipe].RecipeObjectives[i].AlcoholPercentage)
                {
                    m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "AlcoholPercentage_" + i.ToString() + ": " + RecipeCheck.RecipeObjectives[i].AlcoholPercentage.ToString() + " - " + GlobalVars.Recipes[IndexRecipe].RecipeObjectives[i].AlcoholPercentage.ToString() + Environment.NewLine;
                    Changed = true;
                }
                if (RecipeCheck.RecipeObjectives[i].BeerType != GlobalVars.Recipes[IndexRecipe].RecipeObjectives[i].BeerType)
                {
                    m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "BeerType_" + i.ToString() + ": " + RecipeCheck.RecipeObjectives[i].BeerType + " - " + GlobalVars.Recipes[IndexRecipe].RecipeObjectives[i].BeerType + Environment.NewLine;
                    Changed = true;
                }
                if (RecipeCheck.RecipeObjectives[i].CO2Percentage != GlobalVars.Recipes[IndexRecipe].RecipeObjectives[i].CO2Percentage)
                {
                    m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "CO2 Percentage_" + i.ToString() + ": " + RecipeCheck.RecipeObjectives[i].CO2Percentage.ToString() + " - " + GlobalVars.Recipes[IndexRecipe].RecipeObjectives[i].CO2Percentage.ToString() + Environment.NewLine;
                    Changed = true;
                }
                if (RecipeCheck.RecipeObjectives[i].EBU != GlobalVars.Recipes[IndexRecipe].RecipeObjectives[i].EBU)
                {
                    m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "EBU_" + i.ToString() + ": " + RecipeCheck.RecipeObjectives[i].EBU.ToString() + " - " + GlobalVars.Recipes[IndexRecipe].RecipeObjectives[i].EBU.ToString() + Environment.NewLine;
                    Changed = true;
                }
                if (RecipeCheck.RecipeObjectives[i].FG != GlobalVars.Recipes[IndexRecipe].RecipeObjectives[i].FG)
                {
                    m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "FG_" + i.ToString() + ": " + RecipeCheck.RecipeObjectives[i].FG.ToString() + " - " + GlobalVars.Recipes[IndexRecipe].RecipeObjectives[i].FG.ToString() + Environment.NewLine;
                    Changed = true;
                }
                if (RecipeCheck.RecipeObjectives[i].Volume != GlobalVars.Recipes[IndexRecipe].RecipeObjectives[i].Volume)
                {
                    m_ChangeOverview = m_ChangeOverview + ChangedFromWhat + "Volume_" + i.ToString() + ": " + RecipeCheck.RecipeObjectives[i].Volume.ToString() + " - " + GlobalVars.Recipes[IndexRecipe].RecipeObjectives[i].Volume.ToString() + Environment.NewLine;
                    Changed = true;
                }
            }

            // "Storting - ";
            ChangedFromWhat = "Storting - ";

            // "Maischschema - ";
            ChangedFromWhat = "Maischschema - ";
            // Only the time of the first mash step is compared. A difference sets Changed but adds
            // no text to m_ChangeOverview. MashSteps must hold at least one step in both recipes.
            if (RecipeCheck.RecipeMash.MashSteps[0].Time != GlobalVars.Recipes[IndexRecipe].RecipeMash.MashSteps[0].Time)
            {
                Changed = true;
            }

            // "Hoppen - ";
            ChangedFromWhat = "Hoppen - ";

            // Spoelen - 
            ChangedFromWhat = "Spoelen - ";

            // "Toevoegingen - ";
            ChangedFromWhat = "Toevoegingen - ";

            // "Gisten - ";
            ChangedFromWhat = "Gisten - ";

            // "Water - ";
            ChangedFromWhat = "Water - ";

            // "Karakteristieken - ";
            ChangedFromWhat = "Karakteristieken - ";
        }

        /// <summary>
        /// Writes GlobalVars.Recipes[GlobalVars.RecipeIndex] back to its own RecipeFileName. The
        /// steps run in a fixed order: file checks, version stamp, choice of writer, VersionNumber
        /// increment, write, database log, optional versioned copy, GUI flag. The wait cursor is
        /// reset on every return path inside the loaded branch.
        /// </summary>
        private void SaveRecipe()
        {
            Logger.LogEvent(this.GetType().ToString() + ".SaveRecipe fired.");
            MessageToStatusBar("");
            // Needs a selected index and at least one loaded recipe; otherwise only the status bar
            // message below is shown.
            if (GlobalVars.RecipeIndex >= 0 && GlobalVars.NumberOfLoadedRecipes != 0)
            {
                Cursor.Current = Cursors.WaitCursor;

                // When m_DumpFile is set, both file checks are skipped for this one call. The flag
                // is cleared in the else branch, so the next save checks again.
                if (!m_DumpFile)
                {
                    // A recipe that was never saved, or whose file has been removed, goes through
                    // SaveRecipeAs so the user picks a path. That path does its own version reset
                    // and logging, and this method then returns.
                    if (!System.IO.File.Exists(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName))
                    {
                        MessageToStatusBar("Er is nog geen bestandsnaam toegekend aan Recept.");
                        Logger.LogEvent("SaveRecipe: No file name is assigned to recipe.");
                        SaveRecipeAs();
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                    else
                    {
                        System.IO.FileInfo TempFileInfo = new System.IO.FileInfo(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                        // A file marked read-only, for instance by MakeRecipeReadOnly, is not
                        // overwritten here. The user is told to save under another name, and
                        // nothing is written or logged to the database.
                        if (TempFileInfo.IsReadOnly)
                        {
                            MessageToStatusBar(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is alleen lezen! Sla Recept op onder andere naam.");
                            Logger.LogEvent(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is read-only! Save recipe under a different file name.");
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                    }
                }
                else
                {
                    m_DumpFile = false;
                }

                // The writer receives this stamp, so every saved file records the assembly name
                // and version that wrote it.
                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BROdeLuxeVersion = BROdeLuxeInformation.GetAssemblyName() + " " + BROdeLuxeInformation.GetApplicationVersion();

                // sfdSaveRecipe.FilterIndex serves as the format selector here without showing the
                // dialog. A value of 0 means no suffix matched, and the value stays set for the
                // next time the dialog opens.
                sfdSaveRecipe.FilterIndex = 0;

                // The format follows the last three characters of the file name: BRO selects 1,
                // XML selects 2 and KBG selects 3.
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Substring(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length - 3).ToUpper() == "BRO")
                {
                    sfdSaveRecipe.FilterIndex = 1;
                }
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Substring(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length - 3).ToUpper() == "XML")
                {
                    sfdSaveRecipe.FilterIndex = 2;
                }
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Substring(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length - 3).ToUpper() == "KBG")
                {
                    sfdSaveRecipe.FilterIndex = 3;
                }
                // A name ending in REC also selects 2, so such a recipe is written by
                // SaveRecipeXML under its existing name.
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Substring(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length - 3).ToUpper() == "REC")
                {
                    sfdSaveRecipe.FilterIndex = 2;
                }

                // Increment recipe version
                GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber = GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber + 1;

                // VersionNumber is raised before the write, so the file holds the new number;
                // version 4 on load becomes 5 in the file and in the save log. The three branches
                // differ only in the writer, and each one clears RecipeChanged afterwards. When
                // FilterIndex stayed 0, no branch runs, but the steps after them still do.
                if (sfdSaveRecipe.FilterIndex == 1)
                {
                    BRO.RecipeDataExchange.SaveRecipeBRO(GlobalVars.Recipes[GlobalVars.RecipeIndex], GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = false;

                    MessageToStatusBar("Recept " + GlobalVars.RecipeIndex.ToString() + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " opgeslagen op " + System.DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat) + ".");
                    Logger.LogEvent("Recipe " + GlobalVars.RecipeIndex.ToString() + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " saved at " + System.DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat) + ".");
                }
                if (sfdSaveRecipe.FilterIndex == 2)
                {
                    BRO.RecipeDataExchange.SaveRecipeXML(GlobalVars.Recipes[GlobalVars.RecipeIndex], GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = false;

                    MessageToStatusBar("Recept " + GlobalVars.RecipeIndex.ToString() + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " opgeslagen op " + System.DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat) + ".");
                    Logger.LogEvent("Recipe " + GlobalVars.RecipeIndex.ToString() + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " saved at " + System.DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat) + ".");
                }
                if (sfdSaveRecipe.FilterIndex == 3)
                {
                    BRO.RecipeDataExchange.SaveRecipeKBG(GlobalVars.Recipes[GlobalVars.RecipeIndex], GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = false;

                    MessageToStatusBar("Recept " + GlobalVars.RecipeIndex.ToString() + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " opgeslagen op " + System.DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat) + ".");
                    Logger.LogEvent("Recipe " + GlobalVars.RecipeIndex.ToString() + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " saved at " + System.DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat) + ".");
                }

                // The save-log row records beer name, path and the new version number.
                // BROTableChanged is then told which table was written.
                DataBaseFunctions.AddEntryToDBSaveRecipeLog(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName, GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName, GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber);
                DataBaseFunctions.BROTableChanged("bro_saverecipelog");

                // Besides the text log, an entry goes to the event log named "BROdeLuxe", carrying
                // the path and the version number.
                Logger.CreateEventLog("Recipe " + GlobalVars.RecipeIndex.ToString() + " saved " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " version " + GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber.ToString(), "BROdeLuxe", 1);
                // DoEvents lets pending window messages, such as the status bar repaint, run
                // before the file copy below.
                System.Windows.Forms.Application.DoEvents();

                // When versioning is on, every save leaves a numbered copy, building a history of
                // the recipe in the temp folder.
                if (GlobalVars.UseRecipeVersioning)
                {
                    // TempPath is joined by plain concatenation, so it has to end with a directory
                    // separator for the copy to land inside that folder.
                    string FileName = GlobalVars.TempPath + System.IO.Path.GetFileName(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                    // The version goes in before the extension with at least three digits. For
                    // example, "Stout.bro" at version 7 becomes "Stout_v007.bro", and version 1000
                    // prints as "_v1000".
                    int index = FileName.IndexOf(System.IO.Path.GetExtension(FileName));
                    FileName = FileName.Insert(index, "_v" + GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber.ToString("000"));
                    // Overwriting is allowed, so saving the same version number again replaces the
                    // earlier copy.
                    System.IO.File.Copy(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName, FileName, true);
                    Logger.LogEvent("   UseRecipeVersioning is TRUE. Recipe version is saved as " + FileName + ".");

                }
                else
                {
                    Logger.LogEvent("   UseRecipeVersioning is FALSE. No recipe version is saved.");
                }

                // Raised so that the recipe display is refreshed with the new version and file
                // name.
                GlobalVars.UpdateRecipeGUI = true;

                Cursor.Current = Cursors.Default;
            }
            else
            {
                // Reached when no recipe is selected or none are loaded; nothing is written.
                MessageToStatusBar(INFO_NORECIPEISLOADED);
            }
        }

        /// <summary>
        /// Asks for a new path and format and writes the selected recipe there. That path then
        /// becomes the recipe's RecipeFileName and is added to the recent-files list, the registry
        /// and the save log. Cancelling the dialog returns before any of that, so RecipeFileName
        /// and VersionNumber stay unchanged.
        /// </summary>
        private void SaveRecipeAs()
        {
            Logger.LogEvent(this.GetType().ToString() + ".SaveRecipeAs fired.");
            MessageToStatusBar("");
            if (GlobalVars.RecipeIndex >= 0 && GlobalVars.NumberOfLoadedRecipes != 0)
            {
                // Bit 0 of Status must be set. For example, Status 2 has bit 0 clear and is
                // refused with a message box, while Status 3 passes.
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & 1) != 1)
                {
                    MessageToStatusBar("Het recept is te onvolledig om op te slaan!");
                    Logger.LogEvent("   Recipe not complete enough to save!");
                    // The box is shown with MessageBoxTopMost as its options, and the method then
                    // ends without writing anything.
                    var Result = MessageBox.Show("Het recept is te onvolledig om op te slaan! Gebruik de Recept Wizard om het recept aan te maken.", "Informatie!",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxTopMost);
                }
                else
                {
                    // The offered formats shrink as Splits grows: one split allows BRO, Beer XML
                    // and KBG, two splits allow BRO and KBG, and three allow only BRO.
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits == 1)
                    {
                        sfdSaveRecipe.Filter = "BRO bestanden|*.bro|Beer XML bestanden|*.xml|KBG bestanden|*.kbg";

                        // FilterIndex is 1-based and follows the Filter string set just above, so
                        // the same number picks a different writer in each Splits branch.
                        if (sfdSaveRecipe.ShowDialog() == DialogResult.OK)
                        {
                            // Saving under a new name restarts the numbering at 1, before the
                            // writer runs, so the file holds version 1.
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber = 1;
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BROdeLuxeVersion = BROdeLuxeInformation.GetAssemblyName() + " " + BROdeLuxeInformation.GetApplicationVersion();

                            if (sfdSaveRecipe.FilterIndex == 1)
                            {
                                BRO.RecipeDataExchange.SaveRecipeBRO(GlobalVars.Recipes[GlobalVars.RecipeIndex], sfdSaveRecipe.FileName);
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = false;
                            }
                            if (sfdSaveRecipe.FilterIndex == 2)
                            {
                                BRO.RecipeDataExchange.SaveRecipeXML(GlobalVars.Recipes[GlobalVars.RecipeIndex], sfdSaveRecipe.FileName);
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = false;
                            }
                            if (sfdSaveRecipe.FilterIndex == 3)
                            {
                                BRO.RecipeDataExchange.SaveRecipeKBG(GlobalVars.Recipes[GlobalVars.RecipeIndex], sfdSaveRecipe.FileName);
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = false;
                            }

                        }
                        else
                        {
                            MessageToStatusBar("Opslaan als van Recept " + GlobalVars.RecipeIndex.ToString() + " afgebroken!");
                            Logger.LogEvent("Recipe " + GlobalVars.RecipeIndex.ToString() + " saved as cancelled!");
                            return;
                        }
                    }
                    // With two splits there is no Beer XML choice, and the filter lists only BRO
                    // and KBG.
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits == 2)
                    {
                        sfdSaveRecipe.Filter = "BRO bestanden|*.bro|KBG bestanden|*.kbg";

                        if (sfdSaveRecipe.ShowDialog() == DialogResult.OK)
                        {
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber = 1;
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BROdeLuxeVersion = BROdeLuxeInformation.GetAssemblyName() + " " + BROdeLuxeInformation.GetApplicationVersion();
                            if (sfdSaveRecipe.FilterIndex == 1)
                            {
                                BRO.RecipeDataExchange.SaveRecipeBRO(GlobalVars.Recipes[GlobalVars.RecipeIndex], sfdSaveRecipe.FileName);
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = false;
                            }
                            // Index 2 means KBG here, because XML is missing from this filter.
                            if (sfdSaveRecipe.FilterIndex == 2)
                            {
                                BRO.RecipeDataExchange.SaveRecipeKBG(GlobalVars.Recipes[GlobalVars.RecipeIndex], sfdSaveRecipe.FileName);
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = false;
                            }
                        }
                        else
                        {
                            MessageToStatusBar("Opslaan als van Recept " + GlobalVars.RecipeIndex.ToString() + " afgebroken!");
                            Logger.LogEvent("Recipe " + GlobalVars.RecipeIndex.ToString() + " saved as cancelled!");
                            return;
                        }
                    }
                    // With three splits only the BRO writer is offered.
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits == 3)
                    {
                        sfdSaveRecipe.Filter = "BRO bestanden|*.bro";

                        if (sfdSaveRecipe.ShowDialog() == DialogResult.OK)
                        {
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber = 1;
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BROdeLuxeVersion = BROdeLuxeInformation.GetAssemblyName() + " " + BROdeLuxeInformation.GetApplicationVersion();
                            if (sfdSaveRecipe.FilterIndex == 1)
                            {
                                BRO.RecipeDataExchange.SaveRecipeBRO(GlobalVars.Recipes[GlobalVars.RecipeIndex], sfdSaveRecipe.FileName);
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = false;
                            }
                        }
                        else
                        {
                            MessageToStatusBar("Opslaan als van Recept " + GlobalVars.RecipeIndex.ToString() + " afgebroken!");
                            Logger.LogEvent("Recipe " + GlobalVars.RecipeIndex.ToString() + " saved as cancelled!");
                            return;
                        }
                    }

                    // Reached after an OK in whichever Splits branch ran. The chosen path becomes
                    // RecipeFileName, which later SaveRecipe calls write to directly.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName = sfdSaveRecipe.FileName;
                    MessageToStatusBar("Recept " + GlobalVars.RecipeIndex.ToString() + " opgeslagen als: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " op " + System.DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat) + ".");
                    Logger.LogEvent("Recipe " + GlobalVars.RecipeIndex.ToString() + " saved as: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " at " + System.DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat) + ".");
                    Logger.CreateEventLog("Recipe " + GlobalVars.RecipeIndex.ToString() + " saved as: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName, "BROdeLuxe", 1);

                    // Add receipe file to Recent Files list and registry
                    m_ArrayRecentFiles.Insert(0, GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType.ToString() + "|" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                    // The recent-files entry joins RecipeType and the path with "|", while the
                    // registry gets only the path. ShowRecentFilesMenu then refreshes the menu.
                    AddToRegistryRecentFiles(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                    ShowRecentFilesMenu();

                    // The save-log row carries version 1, matching the reset made when the dialog
                    // returned OK.
                    DataBaseFunctions.AddEntryToDBSaveRecipeLog(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName, GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName, GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber);
                    DataBaseFunctions.BROTableChanged("bro_saverecipelog");

                    System.Windows.Forms.Application.DoEvents();

                    if (GlobalVars.UseRecipeVersioning)
                    {
                        // Works like the versioned copy in SaveRecipe. Since VersionNumber was
                        // reset, the copy gets "_v001", e.g. "Stout_v001.bro" in TempPath.
                        string FileName = GlobalVars.TempPath + System.IO.Path.GetFileName(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                        int index = FileName.IndexOf(System.IO.Path.GetExtension(FileName));
                        FileName = FileName.Insert(index, "_v" + GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber.ToString("000"));
                        System.IO.File.Copy(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName, FileName, true);
                        Logger.LogEvent("   UseRecipeVersioning is TRUE. Recipe version is saved as " + FileName + ".");

                    }
                    else
                    {
                        Logger.LogEvent("   UseRecipeVersioning is FALSE. No recipe version is saved.");
                    }
                    // Set only on a completed save; every cancel returns before this point.
                    GlobalVars.UpdateRecipeGUI = true;
                }
            }
            else
            {
                // Reached when no recipe is selected or none are loaded; no dialog is shown.
                MessageToStatusBar(INFO_NORECIPEISLOADED);
            }
        }

        /// <summary>
        /// Sets the read-only attribute on the selected recipe's file and labels its tab and tree
        /// node. After this, SaveRecipe refuses to overwrite the file and points the user to saving
        /// under another name.
        /// </summary>
        private void MakeRecipeReadOnly()
        {
            Logger.LogEvent(this.GetType().ToString() + ".MakeRecipeReadOnly fired.");
            MessageToStatusBar("");
            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                try
                {
                    // The attribute can only be set on an existing file. A missing file ends the
                    // method with a status message, and tab and tree are left unchanged.
                    if (System.IO.File.Exists(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName))
                    {
                        Logger.LogEvent("   " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " exists.");
                        MessageToStatusBar(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " bestaat.");
                    }
                    else
                    {
                        Logger.LogEvent("   " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " does not exist. Read only attribute can not be applied!");
                        MessageToStatusBar(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " bestaat niet. Het Alleen Lezen attribuut kan niet worden toegepast!");
                        return;
                    }

                    // Any path containing "receptsuggestie.bro", in any letter case, stays
                    // writable. For example, "C:\Data\ReceptSuggestie.bro" is refused.
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.ToLower().IndexOf("receptsuggestie.bro") == -1)
                    {
                        // The other attributes are kept: the current set is read first and
                        // ReadOnly is OR-ed into it.
                        System.IO.FileAttributes theAttributes = System.IO.File.GetAttributes(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                        theAttributes = theAttributes | System.IO.FileAttributes.ReadOnly;
                        System.IO.File.SetAttributes(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName, theAttributes);
                        Logger.LogEvent("   " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is changed into read only.");
                        MessageToStatusBar(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is gewijzigd in alleen lezen.");
                        // The tab page and the tree child at RecipeIndex are taken to belong to
                        // this recipe. The tab text is rebuilt from the beer name plus the suffix,
                        // while the tree node keeps its text and gets the suffix appended.
                        tabControl1.TabPages[GlobalVars.RecipeIndex].Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (Read Only)";
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Text = treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Text + " (Read Only)";
                    }
                    else
                    {
                        Logger.LogEvent("   " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is not allowed to change into read only!");
                        MessageToStatusBar("Is niet toegestaan om " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " te wijzigen in alleen lezen!" );
                    }
                }
                catch (Exception Error)
                {
                    // Any exception from the file calls or the UI updates ends up here. Full
                    // details go to the error log, and the status bar shows only the generic
                    // ERROR_EXCEPTION text.
                    string message = "fclsBROMain.MakeRecipeReadOnly: " + Error.ToString();
                    Logger.LogError(message);
                    MessageToStatusBar(ERROR_EXCEPTION);
                    Logger.LogEvent("   Error in fclsBROMain.MakeRecipeReadOnly! See also Error Log.");
                }
            }
            else
            {
                // Reached when no recipes are loaded; nothing on disk or in the UI changes.
                MessageToStatusBar(INFO_NORECIPEISLOADED);
            }
        }
    }
}
