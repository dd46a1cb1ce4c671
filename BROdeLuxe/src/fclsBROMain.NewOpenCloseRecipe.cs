/*
 * Handles the recipe lifecycle of the main form: creating, opening, copying and closing recipes,
 * plus the work done at shut-down. The methods share state through GlobalVars, mainly the Recipes
 * list, NumberOfLoadedRecipes and RecipeIndex. NewRecipe and OpenRecipe append to the end of the
 * list and point RecipeIndex at that new last slot before they build the tree node and tab.
 * CloseRecipe removes the tab page, the tree node under treeView1.Nodes[0] and the recipe at the
 * same RecipeIndex, so those three collections must be kept in matching order. CopyRecipe writes
 * the current recipe to a temporary BRO file and reopens it, and PerformClosingTasks calls
 * CloseAllRecipes, with its save prompts, before database backups and mailing the error log.
 */
namespace BROdeLuxe
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    using Microsoft.Win32;

    #endregion

    /// <summary>
    /// Creates the BRO deLuxe Main Form.
    /// </summary>
    public partial class fclsBROMain : System.Windows.Forms.Form
    {
        #region Methods
        /// <summary>
        /// Performs some tasks before the app closes down.
        /// </summary>
        /// <remarks>
        /// Closes all opened recipes and backs up the Databases at shut-down.
        /// </remarks>
        public void PerformClosingTasks()
        {
            Logger.LogEvent(this.GetType().ToString() + ".PerformClosingTasks fired.");
            // First close all opened recipes
            if (GlobalVars.NumberOfLoadedRecipes > 0)
            {
                // Runs first, so the save prompts for changed recipes appear before any backup or
                // mail work. The count check skips CloseAllRecipes entirely when nothing is
                // loaded.
                this.CloseAllRecipes();
            }
            // Take care of Databases.
            Logger.LogEvent("Value GlobalVars.BackUpDataBaseAtShutDown: " + GlobalVars.BackUpDataBaseAtShutDown.ToString());
            if (GlobalVars.BackUpDataBaseAtShutDown)
            {
                // The flag is passed on, but this branch only runs when it is true, so the backup
                // method always receives true here.
                this.SaveCopyOfBROdeLuxeDataBase(GlobalVars.BackUpDataBaseAtShutDown);
            }
            Logger.LogEvent("Value GlobalVars.BackUpPersonalRecipeDataBaseAtShutDown: " + GlobalVars.BackUpPersonalRecipeDataBaseAtShutDown.ToString());
            if (GlobalVars.BackUpPersonalRecipeDataBaseAtShutDown)
            {
                this.SaveCopyOfBROdeLuxePersonalRecipesDataBase(GlobalVars.BackUpPersonalRecipeDataBaseAtShutDown);
            }
            
            //Now doe the rest of tasks.
            Logger.LogEvent("Value GlobalVars.SendErrorLogByEmailWhenErrorIsCatched: " + GlobalVars.SendErrorLogByEmailWhenErrorIsCatched.ToString());
            Logger.LogEvent("Value GlobalVars.LogErrorOccured: " + GlobalVars.LogErrorOccured.ToString());
            // Mail is sent only when the user option is on and LogErrorOccured is also set; either
            // flag alone only produces the two log lines above.
            if (GlobalVars.SendErrorLogByEmailWhenErrorIsCatched && GlobalVars.LogErrorOccured)
            {
                this.MessageToStatusBar("BROdeLuxe.log en BROdeLuxe_Error.log worden verzonden per G-Mail omdat een systeem fout is afgevangen en de instelling om te verzenden aktief is.");
                Logger.LogEvent("BROdeLuxe.log en BROdeLuxe_Error.log will be send via G-Mail, because the option to do so is active.");
                // Lets the form process pending messages so the status-bar text can be painted
                // before the send call, which runs on this same thread.
                Application.DoEvents();
                this.SendEmailWithErrorLog();
            }
        } // PerformClosingTasks()

        /// <summary>
        /// Routine Create New Recipe.
        /// </summary>
        public void NewRecipe()
        {
            Logger.LogEvent(this.GetType().ToString() + ".NewRecipe fired.");
            this.MessageToStatusBar("");
            try
            {
                // Appends an empty recipe. The bookkeeping below assumes NumberOfLoadedRecipes
                // equals the list length, so that the new recipe sits at index count - 1.
                GlobalVars.Recipes.Add(BRO.Recipe.NewRecipe());

                // Update recording and selection values
                GlobalVars.NumberOfLoadedRecipes = GlobalVars.NumberOfLoadedRecipes + 1;
                // After the increment, the count is at least 1 whenever it was not negative
                // before, so RecipeIndex becomes the last slot: with two recipes loaded, the count
                // goes to 3 and RecipeIndex to 2.
                if (GlobalVars.NumberOfLoadedRecipes >= 1)
                {
                    GlobalVars.RecipeIndex = GlobalVars.NumberOfLoadedRecipes - 1;
                }

                // Add new Beerstyle item
                GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles.Add(BRO.BeerStyle.NewBeerStyle());

                // Inform
                this.MessageToStatusBar("Nieuw Recept aangemaakt, Recept Nummer " + GlobalVars.RecipeIndex);
                Logger.LogEvent("New Recipe created. Recipe Index = " + GlobalVars.RecipeIndex);

                // Dependent on globalvars add extra values as default;
                if (GlobalVars.UseDefaultSystemParametersInNewRecipe)
                {
                    // Optional defaults are applied before AddEssentialDataToRecipe, in the order
                    // system parameters, brew water, brew master. Each one depends only on its own
                    // GlobalVars switch for new recipes.
                    this.AddDefaultSystemParametersToRecipe();
                }
                if (GlobalVars.UseDefaultBrewWaterProfileInNewRecipe)
                {
                    this.AddDefaultBrewWaterToRecipe();
                }
                if (GlobalVars.UseDefaultBrewMasterInNewRecipe)
                {
                    this.AddDefaultBrewMasterToRecipe();
                }

                // add other essential values
                this.AddEssentialDataToRecipe();

                // Update and show in GUI                
                this.AddRecipeNodeToTreeView("Nieuw Recept");
                // The tree node and the tab are added after the recipe data is complete. The label
                // 'Nieuw Recept' used for both is then also stored as BeerName.
                this.ExpandTreeViewNode_RecipeIndex();
                this.SetColorsTreeViewNodes();
                this.AddTabForNewRecipe("Nieuw Recept");
                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName = "Nieuw Recept";
                this.UpdateMenus();
                // The tab control is made visible here because CloseAllRecipes hides it when it
                // clears all recipes.
                this.tabControl1.Visible = true;
                this.ShowRecipeOnTab();

            }
            catch (Exception ex)
            {
                // Any failure is only logged and reported. Entries already added to Recipes and
                // the incremented count stay as they are.
                string sMsg = "fclsBROMain.NewRecipe: " + ex.ToString();
                Logger.LogError(sMsg);
                this.MessageToStatusBar(fclsBROMain.ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.NewRecipe! See also Error Log.");
            }
        } // procedure NewRecipe()


        /// <summary>
        /// Routine Open Existing Recipe.
        /// </summary>
        public void OpenRecipe()
        {
            Logger.LogEvent(this.GetType().ToString() + ".OpenRecipe fired.");
            this.MessageToStatusBar("");
            // Marks the window in which a blank recipe has been appended but not yet filled with
            // loaded data. The catch block removes the last entry only while this is true.
            bool blnBlankRecipeAdded = false;
            // Saved so that the catch block can point RecipeIndex back at the recipe that was
            // active before this open attempt.
            int intPreviousRecipeIndex = GlobalVars.RecipeIndex;
            try
            {
                string ConvertedFile = "";

                // When the dialog is cancelled, nothing is added and the method ends without any
                // change.
                if (this.ofdOpenRecipe.ShowDialog() == DialogResult.OK)
                {
                    Logger.LogEvent("Open selected Recipe.");

                    // A blank recipe reserves the last slot first. The reader chosen below then
                    // overwrites that slot with the recipe object it returns.
                    GlobalVars.Recipes.Add(BRO.Recipe.NewRecipe());

                    // Update recording and selection values
                    GlobalVars.NumberOfLoadedRecipes = GlobalVars.NumberOfLoadedRecipes + 1;
                    blnBlankRecipeAdded = true;
                    // Uses the same indexing as NewRecipe: with one recipe already loaded, the
                    // count becomes 2 and RecipeIndex becomes 1.
                    if (GlobalVars.NumberOfLoadedRecipes >= 1)
                    {
                        GlobalVars.RecipeIndex = GlobalVars.NumberOfLoadedRecipes - 1;
                        this.tabControl1.Visible = true;
                    }
                    Logger.LogEvent("   Recipe Index: " + GlobalVars.RecipeIndex);

                    // Dependent on selected variable take the action
                    switch (this.ofdOpenRecipe.FilterIndex)
                    {
                        // FilterIndex is one-based and follows the order of the filters in
                        // ofdOpenRecipe. A value other than 1 to 4 matches no case, so the blank
                        // recipe stays in the slot and is processed below as if it had been
                        // loaded.
                        case 1:     // BRO
                            GlobalVars.Recipes[GlobalVars.RecipeIndex] = BRO.RecipeDataExchange.OpenRecipeBRO(this.ofdOpenRecipe.FileName);
                            break;
                        case 2: // New XML Standard
                            GlobalVars.Recipes[GlobalVars.RecipeIndex] = BRO.RecipeDataExchange.OpenRecipeXML(this.ofdOpenRecipe.FileName);
                            break;
                        case 3: // kleiEngelse
                            GlobalVars.Recipes[GlobalVars.RecipeIndex] = BRO.RecipeDataExchange.OpenRecipeKBG(this.ofdOpenRecipe.FileName);
                            break;
                        case 4: // ProMash XML

                            // First check existance of space in FileName or ToolsPath
                            if (GlobalVars.ToolsPath.IndexOf(" ", 0) > -1 | this.ofdOpenRecipe.FileName.IndexOf(" ", 0) > -1)
                            {
                                // The selected file name goes into the converter's argument string
                                // without quotes, so a space in it would split the argument; the
                                // test also rejects any space in ToolsPath. The single | evaluates
                                // both tests.
                                MessageBox.Show(GlobalVars.ToolsPath + " of " + this.ofdOpenRecipe.FileName + " bevat een spatie. ConvertProMash2BeerXML.exe kan hier niet mee omgaan!", "Waarschuwing!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
                                Logger.LogEvent("   " + GlobalVars.ToolsPath + " or " + this.ofdOpenRecipe.FileName + " contains a space character. ConvertProMash2BeerXML.exe can not handle this!");
                                GlobalFunctions.DecreaseNumberOfLoadedRecipesByOne();
                                return;
                            }
                            else
                            {
                                Logger.LogEvent("   File Conversion: " + GlobalVars.ToolsPath + "ConvertProMash2BeerXML.exe " + this.ofdOpenRecipe.FileName + " /s:_Converted /o:" + GlobalVars.TempPath);
                                // Process.Start returns once the converter is launched and does
                                // not wait for it to finish, which is why the code below polls for
                                // the output file. It looks in TempPath for a name carrying the
                                // '_Converted' suffix given by /s.
                                Process.Start(GlobalVars.ToolsPath + "ConvertProMash2BeerXML.exe ", this.ofdOpenRecipe.FileName + " /s:_Converted /o:" + GlobalVars.TempPath);
                            }

                            // Get the filename of the Converted file correct
                            ConvertedFile = Path.GetFileName(this.ofdOpenRecipe.FileName);
                            // Drops the last four characters, taken as a dot and a three-letter
                            // extension: 'Stout.rec' (9 characters) becomes 'Stout' +
                            // '_Converted.xml'. A name of four characters or fewer aborts the open
                            // instead.
                            if (ConvertedFile.Length > 4)
                            {
                                ConvertedFile = ConvertedFile.Substring(0, ConvertedFile.Length - 4) + "_Converted.xml";
                            }
                            else
                            {
                                Logger.LogEvent("   Original File name " + this.ofdOpenRecipe.FileName + " too short!");
                                this.MessageToStatusBar("Bestandsnaam " + this.ofdOpenRecipe.FileName + " te kort!");
                                GlobalFunctions.DecreaseNumberOfLoadedRecipesByOne();
                                return;
                            }

                            // Wait up to five seconds for the converted file
                            int iPaused = 0;

                            // Checks at most six times with a one-second sleep between checks,
                            // sleeping on the calling thread for up to about five seconds. If the
                            // file appears after 2.5 seconds, the loop exits at the check after
                            // the third sleep, with iPaused = 3.
                            while (!File.Exists(GlobalVars.TempPath + ConvertedFile) && iPaused < 5)
                            {
                                System.Threading.Thread.Sleep(1000);
                                iPaused = iPaused + 1;
                                Logger.LogEvent("   " + GlobalVars.TempPath + ConvertedFile + " not found! Paused " + iPaused + " second(s) for next check.");
                                this.MessageToStatusBar(GlobalVars.TempPath + ConvertedFile + " niet gevonden! Vertraging van " + iPaused + " seconde(s) voor volgende check.");
                            }

                            // Open the Converted File (if it is present) or exit
                            if (File.Exists(GlobalVars.TempPath + ConvertedFile))
                            {
                                // The converted file is read with the same XML reader as filter 2.
                                // RecipeFileName and Comments then record the converted path and
                                // the ProMash source; the text is appended to Comments without a
                                // separator.
                                GlobalVars.Recipes[GlobalVars.RecipeIndex] = BRO.RecipeDataExchange.OpenRecipeXML(GlobalVars.TempPath + ConvertedFile);
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName = GlobalVars.TempPath + ConvertedFile;
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Comments = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Comments + "PROMash bestand " + this.ofdOpenRecipe.FileName + " geconverteerd naar " + GlobalVars.TempPath + ConvertedFile;

                                Logger.LogEvent("  PROMash file " + this.ofdOpenRecipe.FileName + " set to converted xml " + GlobalVars.TempPath + ConvertedFile);
                                // Replacing the dialog's FileName makes the shared code below use
                                // the converted file rather than the ProMash original. This
                                // affects the RecipeFileName assignment, the status text and the
                                // recent-files entry.
                                this.ofdOpenRecipe.FileName = GlobalVars.TempPath + ConvertedFile;
                            }
                            else
                            {
                                GlobalFunctions.DecreaseNumberOfLoadedRecipesByOne();
                                Logger.LogEvent("   " + GlobalVars.TempPath + ConvertedFile + " not found! Routine OpenRecipe ends without opening the file.");
                                return;
                            }

                            break;
                    }
                    // From here on the slot holds loaded data. A later exception therefore no
                    // longer triggers removal in the catch block, and the recipe stays in Recipes.
                    blnBlankRecipeAdded = false;
                    Logger.LogEvent("   " + this.ofdOpenRecipe.FileName + " to be loaded.");

                    // Check for empty GUID
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGuid == "")
                    {
                        // A recipe read with an empty RecipeGuid is given a freshly generated one
                        // here.
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGuid = Guid.NewGuid().ToString();
                        Logger.LogEvent("   New GUID: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGuid);
                    }
                    
                    // Set after the reader returns, so the stored path is the one actually opened,
                    // replacing any value the reader may have set.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName = this.ofdOpenRecipe.FileName;

                    // Check if RecipeIndex is > 1, if so if the Brew volume need to maintain
                    if (GlobalVars.NumberOfLoadedRecipes > 1)
                    {
                        if (GlobalVars.MaintainBrewVolume)
                        {
                            // Copies the volume of the recipe at RecipeIndex - 1, the previous
                            // entry in the list, which is not necessarily the recipe that was
                            // active. For example, opening a third recipe takes the volume of
                            // recipe 1. Both recipes must have a RecipeObjectives[0] entry.
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume = GlobalVars.Recipes[GlobalVars.RecipeIndex - 1].RecipeObjectives[0].Volume;
                            Logger.LogEvent("   Current Brew Volume maintained (option active) at " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume);
                        }
                    }

                    // Dependent on globalvars add extra values as default;
                    if (GlobalVars.UseDefaultSystemParametersWhenOpeningRecipe)
                    {
                        // These When-Opening switches are separate from the In-New-Recipe switches
                        // read by NewRecipe, so the two paths can apply different defaults.
                        this.AddDefaultSystemParametersToRecipe();
                    }
                    if (GlobalVars.UseDefaultBrewWaterWhenOpeningRecipe)
                    {
                        this.AddDefaultBrewWaterToRecipe();
                    }
                    if (GlobalVars.UseDefaultBrewMasterWhenOpeningRecipe)
                    {
                        this.AddDefaultBrewMasterToRecipe();
                    }

                    // Check global option of BeerStyleGuide
                    if (GlobalVars.DefaultBeerstyle == 0)
                    {
                        // These checks only show a message; the style data is left unchanged.
                        // DefaultBeerstyle 0 expects the guide name 'Dutch Beer Style' and 1
                        // expects 'Dutch BKG', and both apply only when RecipeType is 0. This
                        // comparison is case-sensitive, unlike the one in the loop below.
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType == 0) // brewed beer
                        {
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[0].Style_Guide != "Dutch Beer Style")
                            {
                                MessageBox.Show("NB dit recept heeft biertype specificaties anders dan volgens de Biertypen gids! Check in Doelstellingen het biertype of gebruik biertypen volgens het BKG v2.3.", "Informatie!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
                            }
                        }
                    }
                    if (GlobalVars.DefaultBeerstyle == 1)
                    {
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType == 0) // brewed beer
                        {
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[0].Style_Guide != "Dutch BKG")
                            {
                                MessageBox.Show("NB dit recept heeft biertype specificaties anders dan volgens de BKG v2.3! Check in Doelstellingen het biertype of gebruik biertypen volgens de Biertypen gids.", "Informatie!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
                            }
                        }
                    }
                    // Check Recipe Type to do fill BeerStyles() Array correctly.
                    for (int i = 1; i <= GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
                    {
                        // Visits one beer style per split, reading BeerStyles[0] to
                        // BeerStyles[Splits - 1], so the list must hold at least Splits entries.
                        // With Splits set to 0 the loop body does not run.
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i - 1].Category_Number > 0)
                        {
                            // Flags a category number above the row count of the beer type table,
                            // but only for the 'Dutch Beer Style' guide, compared
                            // case-insensitively. With 100 rows, number 120 triggers the message,
                            // while 100 is logged as present. The row count is queried again on
                            // every pass.
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i - 1].Category_Number > DataBaseFunctions.RecordCount(GlobalVars.BROdeLuxeConnectionString, GlobalVars.SourceBeerTypes) && GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i - 1].Style_Guide.ToUpper() == "Dutch Beer Style".ToUpper())
                            {
                                Logger.LogEvent("   Recipe's Beerstyle ID " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i - 1].Category_Number + " not present in beerstyles table!");
                                MessageBox.Show("Het biertype ID van het recept (" + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i - 1].Category_Number + ") komt niet voor in de biertypen tabel!", "Informatie!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
                            }
                            else
                            {
                                Logger.LogEvent("   Recipe's Beerstyle ID " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i - 1].Category_Number + " present in beerstyles table.");
                            }
                        }
                        else
                        {
                            Logger.LogEvent("   Recipe's Beerstyle ID not present in recipe!");
                        }
                    }
                    //Calculate Recipe
                    GlobalVars.Recipes[GlobalVars.RecipeIndex] = BRO.Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);

                    // Check if Real G.S.U. = -1 : calculate a correct value.
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato == -1D)
                    {
                        // -1 is treated as "not set". The value is derived from E_SGHoofdWort,
                        // which CalculateRecipe has just filled, so this step has to stay after
                        // the calculation.
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = BRO.Conversions.Convert_SG_Plato(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort);
                    }
                    
                    // Add a new node to TreeView and show correct layout (add correct border).
                    this.MessageToStatusBar(this.ofdOpenRecipe.FileName + " geladen.");
                    Logger.LogEvent("   Recipe " + GlobalVars.RecipeIndex + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " loaded.");

                    // if the recipe party-gyling
                    if (!(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling))
                    {
                        // The node label encodes two flags: ' (M)' for party-gyling and ' (Read
                        // Only)' when RecipeIsReadOnly returns true. This gives four label forms,
                        // such as 'Stout (M) (Read Only)'.
                        Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " has no party-gyling.");
                        if (!BRO.Recipe.RecipeIsReadOnly(GlobalVars.Recipes[GlobalVars.RecipeIndex]))
                        {
                            Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is editable.");
                            this.AddRecipeNodeToTreeView(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName);
                        }
                        else
                        {
                            Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is Read Only.");
                            this.AddRecipeNodeToTreeView(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (Read Only)");
                        }
                    }
                    else
                    {
                        Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " has party-gyling.");
                        if (!BRO.Recipe.RecipeIsReadOnly(GlobalVars.Recipes[GlobalVars.RecipeIndex]))
                        {
                            Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is editable.");
                            this.AddRecipeNodeToTreeView(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (M)");
                        }
                        else
                        {
                            Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is Read Only.");
                            this.AddRecipeNodeToTreeView(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (M) (Read Only)");
                        }
                    }

                    this.ExpandTreeViewNode_RecipeIndex();
                    this.SetColorsTreeViewNodes();

                    // if the recipe is not party-gyling
                    if (!(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling))
                    {
                        // The tab title uses the same four label forms as the tree node above, so
                        // the tab and the node read alike.
                        if (!BRO.Recipe.RecipeIsReadOnly(GlobalVars.Recipes[GlobalVars.RecipeIndex]))
                        {
                            this.AddTabForNewRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName);
                        }
                        else
                        {
                            this.AddTabForNewRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (Read Only)");
                        }
                    }
                    else
                    {
                        if (!BRO.Recipe.RecipeIsReadOnly(GlobalVars.Recipes[GlobalVars.RecipeIndex]))
                        {
                            this.AddTabForNewRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (M)");
                        }
                        else
                        {
                            this.AddTabForNewRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (M) (Read Only)");
                        }
                    }

                    // After the recipe is shown, the file is added to the front of
                    // m_ArrayRecentFiles as 'RecipeType|RecipeFileName' and written to the
                    // registry. ShowRecentFilesMenu then rebuilds the menu, so the new entry comes
                    // first.
                    this.ShowRecipeOnTab();

                    // Add filename to the m_ArrayRecentFiles collection
                    m_ArrayRecentFiles.Insert(0,GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType + "|" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);

                    // Write RecipeFileName to Registry
                    this.AddToRegistryRecentFiles(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
                    // Act upon the recent files menu
                    this.ShowRecentFilesMenu();
                    this.UpdateMenus();

                    // Check M version used in Recipe
                    this.CheckIfNewerVersionIsUsedInRecipe();
                }
            }
            catch (Exception ex)
            {
                string sMsg = "fclsBROMain.OpenRecipe: " + ex.ToString();
                Logger.LogError(sMsg);
                this.MessageToStatusBar(fclsBROMain.ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.OpenRecipe! See also Error Log.");
                // Rollback applies only when the failure came before the slot was filled. The last
                // list entry is removed and RecipeIndex is restored, for example from 2 back to
                // the 1 that was active before.
                if (blnBlankRecipeAdded)
                {
                    GlobalVars.Recipes.RemoveAt(GlobalVars.Recipes.Count - 1);
                    GlobalFunctions.DecreaseNumberOfLoadedRecipesByOne();
                    GlobalVars.RecipeIndex = intPreviousRecipeIndex;
                }
            }
        } // procedure OpenRecipe()

        /// <summary>
        /// Routine Copies an Existing Recipe.
        /// </summary>
        public void CopyRecipe()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CopyRecipe fired.");
            this.MessageToStatusBar("");
            try
            {
                // With no recipe loaded there is nothing to copy, so a new empty recipe is created
                // instead and the copy steps are skipped.
                if (GlobalVars.NumberOfLoadedRecipes == 0)
                {
                    this.NewRecipe();
                    return;
                }
                Logger.LogEvent("Copy Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + ".");

                // First check existance of a temporary BRO file
                if (File.Exists(GlobalVars.TempPath + "KopieRecept.bro"))
                {
                    // Check for read-only
                    System.IO.FileAttributes attributes = File.GetAttributes(GlobalVars.TempPath + "KopieRecept.bro");
                    // File.Delete fails on a read-only file, so the read-only bit is cleared first
                    // while all other attributes are kept.
                    if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        attributes = attributes & ~FileAttributes.ReadOnly;
                        // clear the read-only attribute
                        File.SetAttributes(GlobalVars.TempPath + "KopieRecept.bro", attributes);
                        Logger.LogEvent("   " + GlobalVars.TempPath + "KopieRecept.bro read only attribute is removed.");
                        this.MessageToStatusBar(GlobalVars.TempPath + "KopieRecept.bro alleen lezen attribuut is verwijderd.");
                    }

                    // now delete the file
                    File.Delete(GlobalVars.TempPath + "KopieRecept.bro");
                    Logger.LogEvent("   " + GlobalVars.TempPath + "KopieRecept.bro is deleted.");
                    this.MessageToStatusBar(GlobalVars.TempPath + "KopieRecept.bro is verwijderd.");
                }
                // copy the loadedrecipe to a temporary BRO file
                int iIndexRecipeCopy = 0;
                // The source index is kept because opening the copy moves RecipeIndex to the new
                // last slot. The log line below needs both values.
                iIndexRecipeCopy = GlobalVars.RecipeIndex;
                BRO.RecipeDataExchange.SaveRecipeBRO(GlobalVars.Recipes[iIndexRecipeCopy], GlobalVars.TempPath + "KopieRecept.bro");

                // Lets pending UI messages be handled between writing the temporary file and
                // reopening it.
                Application.DoEvents();
                // now Open the copy as a recipe
                this.OpenRecipe(GlobalVars.TempPath + "KopieRecept.bro");
                // The lines below treat RecipeIndex as the index of the reopened copy.
                Logger.LogEvent("Recipe with Index " + iIndexRecipeCopy + " copied as recipe with index " + GlobalVars.RecipeIndex);

                // Inform
                this.MessageToStatusBar("Nieuw Recept aangemaakt, Recept Nummer " + GlobalVars.RecipeIndex);
                Logger.LogEvent("New Recipe created. Recipe Index = " + GlobalVars.RecipeIndex);
                // The tree node at RecipeIndex and BeerName both get ' (Kopie)', and
                // RecipeFileName points at the temporary file. ShowRecipeOnTab runs last so that
                // the view reflects these changes.
                this.treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Text = this.treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Text + " (Kopie)";
                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (Kopie)";
                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName = GlobalVars.TempPath + "KopieRecept.bro";
                this.ShowRecipeOnTab();
            }
            catch (Exception ex)
            {
                string sMsg = "fclsBROMain.CopyRecipe: " + ex.ToString();
                Logger.LogError(sMsg);
                this.MessageToStatusBar(fclsBROMain.ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.CopyRecipe! See also Error Log.");
            }
        } // procedure CopyRecipe()
            
        /// <summary>
        /// Routine that closes the recipe with the RecipeIndex.
        /// </summary>
        public void CloseRecipe()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CloseRecipe fired.");
            this.MessageToStatusBar("");
            // Requires a non-negative index and at least one loaded recipe; the single & evaluates
            // both sides.
            if ((GlobalVars.RecipeIndex >= 0) & (GlobalVars.NumberOfLoadedRecipes != 0))
            {
                // A changed recipe gets a Yes/No prompt with no cancel option. Answering No only
                // logs, and the recipe is closed either way.
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged)
                {
                    this.MessageToStatusBar("Recept " + GlobalVars.RecipeIndex + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " kan gewijzigd zijn!");
                    Logger.LogEvent("Recipe " + GlobalVars.RecipeIndex + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " can be changed!");
                    if (MessageBox.Show("Recept " + GlobalVars.RecipeIndex + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " kan gewijzigd zijn! Opslaan?", "BROdeLuxe2 mededeling", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // SaveRecipe takes no argument and is called while RecipeIndex still
                        // points at this recipe. UpdateRecipeGUI is set to false afterwards.
                        SaveRecipe();
                        GlobalVars.UpdateRecipeGUI = false;
                    }
                    else
                    {
                        Logger.LogEvent("Recipe " + GlobalVars.RecipeIndex + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " might be changed but not saved.");
                    }
                }
                Cursor.Current = Cursors.WaitCursor;
                this.MessageToStatusBar("Recept " + GlobalVars.RecipeIndex + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " gesloten.");
                Logger.LogEvent("Recipe " + GlobalVars.RecipeIndex + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " closed.");
                try
                {
                    // The tab page, the tree node and the recipe are removed at the same index,
                    // which only works while the three stay in matching order. If one removal
                    // throws, the steps after it, including the count decrement, are skipped.
                    // RecipeIndex itself is not changed here.
                    this.tabControl1.TabPages.RemoveAt(GlobalVars.RecipeIndex);
                    Logger.LogEvent("   Tab " + GlobalVars.RecipeIndex + " Removed.");
                    this.treeView1.Nodes[0].Nodes.RemoveAt(GlobalVars.RecipeIndex);
                    Logger.LogEvent("   Node " + GlobalVars.RecipeIndex + " Removed.");
                    GlobalVars.Recipes.RemoveAt(GlobalVars.RecipeIndex);
                    Logger.LogEvent("   Recipe " + GlobalVars.RecipeIndex + " Removed.");
                    GlobalFunctions.DecreaseNumberOfLoadedRecipesByOne();
                }
                catch (Exception ex)
                {
                    string sMsg = "fclsBROMain.CloseRecipe: " + ex.ToString();
                    Logger.LogError(sMsg);
                    this.MessageToStatusBar(fclsBROMain.ERROR_EXCEPTION);
                    Logger.LogEvent("Error in fclsBROMain.CloseRecipe! See also Error Log.");
                }
                // Restores the default cursor, also after a caught failure.
                Cursor.Current = Cursors.Default;
            }
            else
            {
                this.MessageToStatusBar(fclsBROMain.INFO_NORECIPEISLOADED);
            }
        } // procedure CloseRecipe()

        /// <summary>
        /// Routine that closes all loaded recipes.
        /// </summary>
        private void CloseAllRecipes()
        {
            Logger.LogEvent(this.GetType().ToString() + ".CloseAllRecipes fired.");
            this.MessageToStatusBar("");
            if ((GlobalVars.RecipeIndex >= 0) & (GlobalVars.NumberOfLoadedRecipes != 0))
            {
                Logger.LogEvent("   GlobalVars.NumberOfLoadedRecipes: " + GlobalVars.NumberOfLoadedRecipes);
                Logger.LogEvent("   GlobalVars.Recipes.Count: " + GlobalVars.Recipes.Count);
                // Brings the count back in line with the list length before the loop, so every
                // list entry is visited. For example, with 3 recipes in the list and a count of 2,
                // the count becomes 3 and indexes 2, 1 and 0 are checked.
                if (GlobalVars.Recipes.Count != GlobalVars.NumberOfLoadedRecipes)
                {
                    GlobalVars.NumberOfLoadedRecipes = GlobalVars.Recipes.Count;
                }
                // Walks from the last index down to 0 and only prompts to save; nothing is removed
                // inside the loop.
                for (int i = GlobalVars.NumberOfLoadedRecipes - 1; i >= 0; i--)
                {
                    // Setting RecipeIndex first makes the prompt text and the argument-less
                    // SaveRecipe call refer to recipe i.
                    GlobalVars.RecipeIndex = i;
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged)
                    {
                        this.MessageToStatusBar("   Recept " + GlobalVars.RecipeIndex + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " kan gewijzigd zijn!");
                        Logger.LogEvent("   Recipe " + GlobalVars.RecipeIndex + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " can be changed!");
                        // The prompt adds m_ChangeOverview on a new line. As in CloseRecipe,
                        // answering No closes the recipe without saving.
                        if (MessageBox.Show("   Recept " + GlobalVars.RecipeIndex + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " kan gewijzigd zijn! Opslaan?" + Environment.NewLine + this.m_ChangeOverview, "BROdeLuxe2 mededeling", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            SaveRecipe();
                            GlobalVars.UpdateRecipeGUI = false;
                        }
                        else
                        {
                            Logger.LogEvent("   Recipe " + GlobalVars.RecipeIndex + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " might be changed but not saved.");
                        }
                    }
                }
                // After the prompts, tabs, nodes and recipes are cleared all at once rather than
                // one recipe at a time.
                Cursor.Current = Cursors.WaitCursor;
                this.MessageToStatusBar("Alle Recepten zijn gesloten.");
                Logger.LogEvent("   All Recipes are closed!");
                this.tabControl1.TabPages.Clear();
                Logger.LogEvent("   All TabPages Removed.");
                // Tree nodes are cleared only when m_ModusTreeView is 0. In any other mode, the
                // nodes under treeView1.Nodes[0] are left as they are.
                if (this.m_ModusTreeView == 0)
                {
                    this.treeView1.Nodes[0].Nodes.Clear();
                    Logger.LogEvent("   All TreeView Nodes Removed.");
                }
                GlobalVars.Recipes.Clear();
                Logger.LogEvent("   All Recipes Removed.");

                // Resets to the empty state: count 0, RecipeIndex 0 and a hidden tab control,
                // which NewRecipe and OpenRecipe make visible again.
                GlobalVars.NumberOfLoadedRecipes = 0;
                GlobalVars.RecipeIndex = 0;
                this.tabControl1.Visible = false;
                Cursor.Current = Cursors.Default;
            }
            else
            {
                this.MessageToStatusBar(fclsBROMain.INFO_NORECIPEISLOADED);
                Logger.LogEvent("   No recipes loaded!");
            }
        } // procedure Private CloseAllRecipes()

        #endregion
    }
}
