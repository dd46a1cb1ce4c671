/*
 * Manages the recent-files list kept in the current user's registry under
 * SOFTWARE\BROdeLuxe\RecentFiles, and opens recipe files into the shared GlobalVars.Recipes list.
 * Each registry entry is named by its zero-based position and holds either a bare path or a
 * "type|path" pair; ShowRecentFilesMenu turns these into numbered menu items with a type icon, and
 * FillArrayRecentFiles copies the non-empty ones into m_ArrayRecentFiles. OpenRecipe appends a
 * blank recipe, replaces it with the file's contents, recalculates it, adds a tree node and a tab,
 * and then records the file in the recent list. At startup, OpenMostRecentRecipe or
 * OpenFileViaCommandLineArgument call OpenRecipe, and m_FlagOpenedMostRecentSavedFileAtStartup
 * keeps the startup reopen from being recorded again. Every method except
 * OpenFileViaCommandLineArgument catches exceptions, logs them and shows ERROR_EXCEPTION in the
 * status bar.
 */
using BRO;
using BROdeLuxe.Properties;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utility.ModifyRegistry;

namespace BROdeLuxe {
  public partial class fclsBROMain : Form {
    #region GUI: Recent Opened Files

    /// <summary>Shows recent opened files, within GlobalVars.ShowNumberOfMostRecentOpenedFiles</summary>
    public void ShowRecentFilesMenu() {
      // Holds the raw registry value of the entry read on each pass, not only the first one.
      string strFirstItem = "";

      Logger.LogEvent(GetType() + ".ShowRecentFilesMenu fired.");
      try {
        ModifyRegistry modifyRegistry = new ModifyRegistry() {
          BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser,
          SubKey = "SOFTWARE\\BROdeLuxe\\RecentFiles"
        };
        // Clearing first makes every call rebuild the menu from the registry, so calling it again
        // after each OpenRecipe does not duplicate items.
        mnuRecentFiles.DropDownItems.Clear();
        Logger.LogEvent("   MenuList");
        // Entries are read by the names "0", "1", ... up to ShowNumberOfMostRecentOpenedFiles - 1;
        // with a setting of 5, keys "0" to "4" become items labelled 1 to 5.
        for (int iItem = 0; iItem < GlobalVars.ShowNumberOfMostRecentOpenedFiles; iItem++) {
          strFirstItem = modifyRegistry.Read(iItem.ToString());
          if (strFirstItem != null) {
            string[] ArrayRecentFiles = strFirstItem.Split('|');
            // A value without '|' splits into one element and is taken as a bare path without a
            // type prefix; it gets the beer icon and the whole value as its label.
            if (ArrayRecentFiles.Count() == 1) {
              mnuRecentFiles.DropDownItems.Add((iItem + 1).ToString() + " " + modifyRegistry.Read(iItem.ToString()), Resources.Iconshock_Real_Vista_Food_Beer, DropDownItemClickedEvent);
              Logger.LogEvent("   " + (iItem + 1).ToString() + " " + modifyRegistry.Read(iItem.ToString()));
            } else {
              // The prefix picks the icon: 0 gives the BRO icon and 1 to 4 the matching RecipeType
              // icon, with only the text after the first '|' as label, so "2|beer.xml" at key "0"
              // becomes "1 beer.xml". Any other number adds no item for that slot, and a
              // non-numeric prefix makes Convert.ToInt32 throw, which ends the loop in the catch
              // with the remaining slots not added.
              switch (Convert.ToInt32(ArrayRecentFiles[0])) {
                case 0:
                  mnuRecentFiles.DropDownItems.Add((iItem + 1).ToString() + " " + ArrayRecentFiles[1], Resources.BRO, DropDownItemClickedEvent);
                  break;

                case 1:
                  mnuRecentFiles.DropDownItems.Add((iItem + 1).ToString() + " " + ArrayRecentFiles[1], Resources.RecipeType1, DropDownItemClickedEvent);
                  break;

                case 2:
                  mnuRecentFiles.DropDownItems.Add((iItem + 1).ToString() + " " + ArrayRecentFiles[1], Resources.RecipeType2, DropDownItemClickedEvent);
                  break;

                case 3:
                  mnuRecentFiles.DropDownItems.Add((iItem + 1).ToString() + " " + ArrayRecentFiles[1], Resources.RecipeType3, DropDownItemClickedEvent);
                  break;

                case 4:
                  mnuRecentFiles.DropDownItems.Add((iItem + 1).ToString() + " " + ArrayRecentFiles[1], Resources.RecipeType4, DropDownItemClickedEvent);
                  break;
              }
              Logger.LogEvent("   " + (iItem + 1).ToString() + " " + modifyRegistry.Read(iItem.ToString()));
            }
          } else {
            // A missing entry still gets an item showing only its number, so item numbers stay
            // aligned with registry positions.
            mnuRecentFiles.DropDownItems.Add((iItem + 1).ToString() + " ", Resources.BRO, DropDownItemClickedEvent);
            Logger.LogEvent("   " + modifyRegistry.BaseRegistryKey.ToString() + modifyRegistry.SubKey.ToString() + " entry " + (iItem + 1).ToString() + " not found! Thus not able to add entry to menu list!");
          }
        }
      } catch (Exception exc) {
        string strError = "fclsBROMain.ShowRecentFilesMenu: " + exc.ToString();
        Logger.LogError(strError);
        MessageToStatusBar(ERROR_EXCEPTION);
        Logger.LogEvent("Error in fclsBROMain.ShowRecentFilesMenu! See also Error Log.");
      }
    }

    /// <summary>Fills an ArrayList with the recent opened files</summary>
    public void FillArrayRecentFiles() {
      Logger.LogEvent(GetType() + ".FillArrayRecentFiles fired.");
      try {
        ModifyRegistry modifyRegistry = new ModifyRegistry() {
          BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser,
          SubKey = "SOFTWARE\\BROdeLuxe\\RecentFiles"
        };
        // Only clears the menu items and adds none back; the menu shows entries again only after
        // ShowRecentFilesMenu runs.
        mnuRecentFiles.DropDownItems.Clear();
        // m_ArrayRecentFiles is not emptied here, so each call appends to what it holds; null and
        // empty values are skipped, so list positions can differ from registry key numbers.
        for (int iItem = 0; iItem < GlobalVars.ShowNumberOfMostRecentOpenedFiles; iItem++) {
          if (modifyRegistry.Read(iItem.ToString()) != null) {
            if (modifyRegistry.Read(iItem.ToString()).Length > 0) {
              // The value is added as stored, including any "type|" prefix.
              m_ArrayRecentFiles.Add(modifyRegistry.Read(iItem.ToString()));
            }
          }
        }
      } catch (Exception exc) {
        string strError = "fclsBROMain.FillArrayRecentFiles: " + exc.ToString();
        Logger.LogError(strError);
        MessageToStatusBar(ERROR_EXCEPTION);
        Logger.LogEvent("Error in fclsBROMain.FillArrayRecentFiles! See also Error Log.");
      }
    }

    /// <summary>Updates in the registry the number of times a menu item is clicked</summary>
    /// <param name="MenuClicked">Menu item of which the clicks are counted and updated in the registry</param>
    public void UpdateCountRegistryMenuClick(string MenuClicked) {
      Logger.LogEvent(GetType() + ".UpdateCountRegistryMenuClick fired.");
      // Clears the status bar so an earlier message does not linger; an error below replaces it
      // with ERROR_EXCEPTION.
      MessageToStatusBar("");
      try {
        ModifyRegistry modifyRegistry = new ModifyRegistry() {
          BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser,
          SubKey = "SOFTWARE\\BROdeLuxe\\MenuClicks"
        };
        // Convert.ToInt32 turns a null string into 0, so a menu item never counted before is
        // written as 1, and a stored "7" becomes 8. A non-numeric stored value throws, and the
        // count is left unchanged.
        string strMenuClickCount = modifyRegistry.Read(MenuClicked);
        int intMenuClickCount = Convert.ToInt32(strMenuClickCount) + 1;
        modifyRegistry.Write(MenuClicked, intMenuClickCount.ToString());
        Logger.LogEvent(MenuClicked + " clicked (in totall: " + intMenuClickCount.ToString() + " times).");
      } catch (Exception exc) {
        string strError = "fclsBROMain.UpdateCountRegistryMenuClick: " + exc.ToString();
        Logger.LogError(strError);
        MessageToStatusBar(ERROR_EXCEPTION);
        Logger.LogEvent("Error in fclsBROMain.UpdateCountRegistryMenuClick! See also Error Log.");
      }
    }

    /// <summary>Opens a recipe (BRO, XML or KBG) with file name as Parameter and adds it to the app as new recipe</summary>
    /// <param name="OpenFileName">Recipe to be opened</param>
    public void OpenRecipe(string OpenFileName) {
      Logger.LogEvent("fclsBROMain.OpenRecipe fired with " + OpenFileName + " as parameter.");
      // The existence check comes before anything is added, so a missing file leaves GlobalVars
      // untouched.
      if (!File.Exists(OpenFileName)) {
        MessageToStatusBar("Bestand " + OpenFileName + " niet gevonden!");
        Logger.LogEvent("File " + OpenFileName + " not found!");
      } else {
        // These two values let the catch block undo the append: the flag says a blank recipe is
        // still in the list, and the previous index is restored with it.
        bool blnBlankRecipeAdded = false;
        int intPreviousRecipeIndex = GlobalVars.RecipeIndex;
        try {
          #region Open Recipe file

          // A blank recipe is appended first, and the loader's result later replaces it at the new
          // index.
          GlobalVars.Recipes.Add(Recipe.NewRecipe());
          GlobalVars.NumberOfLoadedRecipes++;
          blnBlankRecipeAdded = true;
          // if recipe exists and is in Recipes array
          if (GlobalVars.NumberOfLoadedRecipes >= 1) {
            // Points RecipeIndex at the slot just appended, as long as NumberOfLoadedRecipes
            // matches the list length; with two recipes loaded the count becomes 3 and the index
            // 2.
            GlobalVars.RecipeIndex = GlobalVars.NumberOfLoadedRecipes - 1;
            tabControl1.Visible = true;
          }
          Logger.LogEvent("   Recipe Index set at: " + GlobalVars.RecipeIndex.ToString());
          // load recipe...
          // is BRO file
          if (OpenFileName.Substring(OpenFileName.Length - 3).ToUpper() == "BRO") {
            GlobalVars.Recipes[GlobalVars.RecipeIndex] = RecipeDataExchange.OpenRecipeBRO(OpenFileName);
          }
          // is XML file
          if (OpenFileName.Substring(OpenFileName.Length - 3).ToUpper() == "XML") {
            GlobalVars.Recipes[GlobalVars.RecipeIndex] = RecipeDataExchange.OpenRecipeXML(OpenFileName);
          }
          // is KBG file
          if (OpenFileName.Substring(OpenFileName.Length - 3).ToUpper() == "KBG") {
            GlobalVars.Recipes[GlobalVars.RecipeIndex] = RecipeDataExchange.OpenRecipeKBG(OpenFileName);
          }
          // From here on an exception no longer removes the new recipe; only failures while
          // appending or loading it are rolled back.
          blnBlankRecipeAdded = false;
          Logger.LogEvent("   " + OpenFileName + " to be loaded.");

          // generate GUID for recipe if missing
          if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGuid == "") {
            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGuid = System.Guid.NewGuid().ToString();
            Logger.LogEvent("   New GUID: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGuid);
          }

          // set full path Recipe File Name
          GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName = OpenFileName;
          // was part of previous recipe to be maintained...
          if (GlobalVars.NumberOfLoadedRecipes > 1 && GlobalVars.MaintainBrewVolume) {
            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume = GlobalVars.Recipes[GlobalVars.RecipeIndex - 1].RecipeObjectives[0].Volume;
            Logger.LogEvent("   Current Brew Volume maintained (option active) at " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume.ToString());
          }
          // Add other defaults to each recipe...
          if (GlobalVars.UseDefaultSystemParametersWhenOpeningRecipe) {
            AddDefaultSystemParametersToRecipe();
          }
          if (GlobalVars.UseDefaultBrewWaterWhenOpeningRecipe) {
            AddDefaultBrewWaterToRecipe();
          }
          if (GlobalVars.UseDefaultBrewMasterWhenOpeningRecipe) {
            AddDefaultBrewMasterToRecipe();
          }
          // Update Style values to Beerstyle with ID number provided in recipe file
          if (GlobalVars.DefaultBeerstyle == 0 && GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType == 0) {
            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[0].Style_Guide == "Dutch Beer Style") {
              // recipe Beerrstyle cannot be removed
            } else {
              MessageBox.Show("NB dit recept heeft biertype specificaties anders dan volgens de Biertypen gids! Check in Doelstellingen het biertype of gebruik biertypen volgens het BKG v2.3.", "Informatie!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
            }
          }

          if (GlobalVars.DefaultBeerstyle == 1 && GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType == 0) {
            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[0].Style_Guide == "Dutch BKG") {
              // recipe Beerrstyle cannot be removed
            } else {
              MessageBox.Show("NB dit recept heeft biertype specificaties anders dan volgens de BKG v2.3! Check in Doelstellingen het biertype of gebruik biertypen volgens de Biertypen gids.", "Informatie!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
            }
          }

          // Checks one BeerStyles entry per split; with Splits = 2, indexes 0 and 1 are checked. A
          // Category_Number above the row count of the beer types table is reported only for the
          // "Dutch Beer Style" guide, compared case-insensitively, and the table is counted again
          // for each split.
          for (int i = 1; i <= GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++) {
            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i - 1].Category_Number > 0) {
              if (GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i - 1].Category_Number > DataBaseFunctions.RecordCount(GlobalVars.BROdeLuxeConnectionString, GlobalVars.SourceBeerTypes) && GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i - 1].Style_Guide.ToUpper() == "DUTCH BEER STYLE") {
                Logger.LogEvent("   Recipe's Beerstyle ID " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i - 1].Category_Number.ToString() + " not present in beerstyles table!");
                MessageBox.Show("Het biertype ID van het recept (" + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i - 1].Category_Number.ToString() + ") komt niet voor in de biertypen tabel!", "Informatie!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
              } else {
                Logger.LogEvent("   Recipe's Beerstyle ID " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i - 1].Category_Number.ToString() + " present in beerstyles table.");
              }
            } else {
              Logger.LogEvent("   Recipe's Beerstyle ID not present in recipe!");
            }
          }

          // Recalculate
          GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);

          // correct Wort data in Sparge info if not set correctly
          if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato == -1) {
            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Conversions.Convert_SG_Plato(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort);
          }

          // correct Hops SG, due to XML limitation in that area
          if (OpenFileName.Substring(OpenFileName.Length - 3).ToUpper() == "XML") {
            for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.Count; i++) {
              if (GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops[i].Usage == "BITTER" || GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops[i].Usage == "BOIL" || GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops[i].Usage == "FIRST WORT") {
                GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops[i].SG = Math.Round(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_OG[0] - 10, 0);
              } else {
                GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops[i].SG = Math.Round(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_OG[0], 0);
              }
            }
            // Recalculate
            GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);

            // set Wort data in Sparge info
            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Conversions.Convert_SG_Plato(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort);
          }

          MessageToStatusBar(OpenFileName + " geladen.");
          Logger.LogEvent("   Recipe " + GlobalVars.RecipeIndex.ToString() + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " loaded.");

          // add node of newly loaded recipe
          if (!GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling) {
            Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " has no party-gyling.");
            if (!Recipe.RecipeIsReadOnly(GlobalVars.Recipes[GlobalVars.RecipeIndex])) {
              Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is editable.");
              AddRecipeNodeToTreeView(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName);
            } else {
              Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is Read Only.");
              AddRecipeNodeToTreeView(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (Read Only)");
            }
          } else {
            Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " has party-gyling.");
            if (!Recipe.RecipeIsReadOnly(GlobalVars.Recipes[GlobalVars.RecipeIndex])) {
              Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is editable.");
              AddRecipeNodeToTreeView(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (M)");
            } else {
              Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is Read Only.");
              AddRecipeNodeToTreeView(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (M) (Read Only)");
            }
          }
          // Expanding and colouring run after the node is added, so the new node is included.
          ExpandTreeViewNode_RecipeIndex();
          SetColorsTreeViewNodes();

          // add tab of newly loaded recipe
          if (!GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling) {
            if (!Recipe.RecipeIsReadOnly(GlobalVars.Recipes[GlobalVars.RecipeIndex])) {
              AddTabForNewRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName);
            } else {
              AddTabForNewRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (Read Only)");
            }
          } else {
            if (!Recipe.RecipeIsReadOnly(GlobalVars.Recipes[GlobalVars.RecipeIndex])) {
              AddTabForNewRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (M)");
            } else {
              AddTabForNewRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (M) (Read Only)");
            }
          }
          // Runs after the tab is added, so the recipe has a tab to be shown on.
          ShowRecipeOnTab();

          #endregion Open Recipe file

          #region Adjust and show Recent Files Menu after opening Recipe file

          // Skipped when this open came from the startup reopen of the most recent file. Otherwise
          // "type|path" is put first in the in-memory list, in the format ShowRecentFilesMenu
          // reads; only the path is passed to the registry update, and then the menu is rebuilt.
          if (!m_FlagOpenedMostRecentSavedFileAtStartup) {
            m_ArrayRecentFiles.Insert(0, GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType.ToString() + "|" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
            AddToRegistryRecentFiles(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
            ShowRecentFilesMenu();
          }

          #endregion Adjust and show Recent Files Menu after opening Recipe file

          #region Adjust menus

          // Reset here so later opens are recorded again; this line is reached only when no
          // exception occurred above.
          m_FlagOpenedMostRecentSavedFileAtStartup = false;
          UpdateMenus();
          CheckIfNewerVersionIsUsedInRecipe();

          #endregion Adjust menus
        } catch (Exception exc) {
          string strError = "fclsBROMain.OpenRecipe: " + exc.ToString();
          Logger.LogError(strError);
          MessageToStatusBar(ERROR_EXCEPTION);
          Logger.LogEvent("Error in fclsBROMain.OpenRecipe! See also Error Log.");
          // The blank recipe was appended at the end, so removing the last element, lowering the
          // loaded count and restoring the index undo the append.
          if (blnBlankRecipeAdded) {
            GlobalVars.Recipes.RemoveAt(GlobalVars.Recipes.Count - 1);
            GlobalFunctions.DecreaseNumberOfLoadedRecipesByOne();
            GlobalVars.RecipeIndex = intPreviousRecipeIndex;
          }

          // This message replaces the ERROR_EXCEPTION status shown just before it.
          MessageToStatusBar(OpenFileName + " kan niet geladen worden!");
        }
      }
    }

    /// <summary>Opens the most recent file on start of BROdeLuxe</summary>
    public void OpenMostRecentRecipe() {
      Logger.LogEvent(GetType() + ".OpenMostRecentRecipe fired.");

      SplashScreen.SplashScreen.SetStatus("Open Most Recent Recipe...");
      try {
        // Runs only when the option is set and m_CommandLineArguments has exactly one element;
        // with a file argument, OpenFileViaCommandLineArgument opens that file instead.
        if (GlobalVars.OpenMostRecentSavedFileAtStartup && m_CommandLineArguments.Count() == 1) {
          // Set before OpenRecipe so that OpenRecipe skips recording this file in the recent list.
          m_FlagOpenedMostRecentSavedFileAtStartup = true;
          ModifyRegistry modifyRegistry = new ModifyRegistry() {
            BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser,
            SubKey = "SOFTWARE\\BROdeLuxe\\RecentFiles"
          };

          // Entry "0" is the first position, which the menu labels as item 1.
          string strFirstItem = modifyRegistry.Read("0");
          // new code on how saving occurs in registry (but be backwards compatible as well...)
          if (strFirstItem != null) {
            string[] ArrayRecentFiles = strFirstItem.Split('|');
            // A bare path in the old format is kept as it is; otherwise only the part after the
            // first '|' is used.
            if (ArrayRecentFiles.Count() > 1) {
              strFirstItem = ArrayRecentFiles[1];
            }
            Logger.LogEvent("OpenMostRecentRecipe is true: " + strFirstItem + " to be opened.");
            MessageToStatusBar("Meest recente bestand " + strFirstItem + " wordt geopend.");
            if (File.Exists(strFirstItem)) {
              OpenRecipe(strFirstItem);
            } else {
              // When the stored file is missing, all loaded recipes are closed and the tab control
              // is hidden.
              CloseAllRecipes();
              tabControl1.Visible = false;
              MessageToStatusBar("Bestand " + strFirstItem + " is niet gevonden!");
              Logger.LogEvent("File " + strFirstItem + " not found!");
            }
          } else {
            Logger.LogEvent("   " + modifyRegistry.BaseRegistryKey.ToString() + modifyRegistry.SubKey.ToString() + " entries not found! Thus Open Most Recent Recipe cannot be opened!");
          }
        } else {
          // The tab control is hidden because no recipe is opened on this path.
          tabControl1.Visible = false;
          Logger.LogEvent("OpenMostRecentRecipe is false and no file/recipe will be opened.");
          MessageToStatusBar("Meest recente bestand wordt niet geopend.");
        }
      } catch (Exception exc) {
        string strError = "fclsBROMain.OpenMostRecentRecipe: " + exc.ToString();
        Logger.LogError(strError);
        MessageToStatusBar(ERROR_EXCEPTION);
        Logger.LogEvent("Error in fclsBROMain.OpenMostRecentRecipe! See also Error Log.");
      }
    }

    /// <summary>Prepares easy access varibles with active ('current') recipe data</summary>
    private void PrepareRecipeHelpVars() {
      Logger.LogEvent(GetType() + ".PrepareRecipeHelpVars fired.");
      try {
        // Each shortcut is taken from the recipe at RecipeIndex at the moment of the call, so
        // changing RecipeIndex or replacing that Recipes element later does not change these
        // values until this method runs again.
        GlobalVars.BeerStyles = GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles;
        GlobalVars.BROGeneral = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral;
        GlobalVars.BROObjectives = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives;
        GlobalVars.Fermentables = GlobalVars.Recipes[GlobalVars.RecipeIndex].Fermentables;
        GlobalVars.Mash = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash;
        GlobalVars.Sparge = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge;
        GlobalVars.Hops = GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops;
        GlobalVars.Additives = GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives;
        GlobalVars.FAConditions = GlobalVars.Recipes[GlobalVars.RecipeIndex].FAConditions;
        GlobalVars.Yeasts = GlobalVars.Recipes[GlobalVars.RecipeIndex].Yeasts;
        GlobalVars.Water = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater;
        GlobalVars.Evaluations = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations;
        GlobalVars.ListCharacteristics = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics;
        GlobalVars.BROSystemParameters = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters;
      } catch (Exception exc) {
        string strError = "fclsBROMain.PrepareRecipeHelpVars: " + exc.ToString();
        Logger.LogError(strError);
        MessageToStatusBar(ERROR_EXCEPTION);
        Logger.LogEvent("Error in fclsBROMain.PrepareRecipeHelpVars! See also Error Log.");
      }
    }

    #endregion GUI: Recent Opened Files

    #region OpenFileViaCommandLineArgument: Open File via Command Line Argument

    /// <summary>
    /// Takes element 1 of m_CommandLineArguments as the file to open and ignores any further
    /// elements; the file type is decided in OpenRecipe. The log entry and status message are
    /// written after OpenRecipe returns, even if loading failed inside it.
    /// </summary>
    public void OpenFileViaCommandLineArgument() {
      Logger.LogEvent(GetType() + ".OpenFileViaCommandLineArgument fired.");
      SplashScreen.SplashScreen.SetStatus("Open File Via Command Line Argument...");
      if (m_CommandLineArguments.Count() > 1) {
        Logger.LogEvent("fclsBROMain.OpenFileViaCommandLineArgument: CommandLineArguments received!");
        if (File.Exists(m_CommandLineArguments[1])) {
          OpenRecipe(m_CommandLineArguments[1]);

          Logger.LogEvent("fclsBROMain.OpenFileViaCommandLineArgument: OpenFileViaCommandLineArgument is true: " + m_CommandLineArguments[1] + " to be opened.");
          MessageToStatusBar("OpenFileViaCommandLineArgument is waar en " + m_CommandLineArguments[1] + " wordt geopend.");
        } else {
          Logger.LogEvent("fclsBROMain.OpenFileViaCommandLineArgument: OpenFileViaCommandLineArgument is true, but file " + m_CommandLineArguments[1] + " does not exist!");
          MessageToStatusBar("OpenFileViaCommandLineArgument is waar maar bestand " + m_CommandLineArguments[1] + " bestaat niet!");
        }
      } else {
        Logger.LogEvent("fclsBROMain.OpenFileViaCommandLineArgument: No CommandLineArguments received!");
      }
    }

    #endregion OpenFileViaCommandLineArgument: Open File via Command Line Argument
  }
}
