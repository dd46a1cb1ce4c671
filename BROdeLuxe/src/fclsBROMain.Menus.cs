/*
 * Applies colour skins, rebuilds the recipe tree for two of its modes, and routes every main-menu
 * command of the form. SetSkin clamps the skin number to 1..5 and writes the two skin colours into
 * GlobalVars. It then checks the matching menu item, saves the number to the application settings,
 * and recolours the menu strip, the tree view and the button of the current m_ModusTreeView mode.
 * Menu handlers share one shape: record the click under a key string with
 * UpdateCountRegistryMenuClick, then call a form method, open a documentation file or website, or
 * open a new modeless window. tabControl1_Click copies the selected tab index into
 * GlobalVars.RecipeIndex, which the tree-view and menu updates then read.
 */
using System;
using System.IO.Compression;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.VisualBasic;

using BRO;

namespace BROdeLuxe
{
	public partial class fclsBROMain : System.Windows.Forms.Form
	{
		#region Skins

		/// <summary>
		/// Brings the whole UI to one of five colour schemes. For SkinID 3 the menu strip and the
		/// active mode button get 0x99FF33 and the tree gets 0xCCFF99; mnuSkinHop becomes the only
		/// checked skin item, and 3 is stored and saved. For SkinID 0 or 9 the same path runs with
		/// skin 1, giving Wheat and SystemColors.Info. An exception after the clamp is logged, and
		/// whatever was set before the failing step stays in place.
		/// </summary>
		private void SetSkin(int SkinID)
		{
			// The logged method name reads CheckFTPConnection although this is SetSkin. Search the
			// event log by that text when tracing skin changes.
			Logger.LogEvent(this.GetType().ToString() + ".CheckFTPConnection fired with Skin " + SkinID.ToString() + " .");
			// The splash screen status is set on every call, including calls made by the skin menu
			// handlers after start-up.
			SplashScreen.SplashScreen.SetStatus("Set Skin...");

			// Any SkinID outside 1..5 falls back to skin 1. This covers a missing or corrupted
			// saved setting, so the switch below always hits a case and a colour is always
			// assigned.
			if ((SkinID < 1) || (SkinID > 5))
			{
				SkinID = 1;
				// SkinID was already overwritten above, so this entry cannot show the rejected
				// value; only the fact that the fallback happened is logged.
				Logger.LogEvent("   SkinID set to 1 as original SkinID value was <1 or >5.");
			}

			// Everything from the colour switch to the status message runs inside this try. If a
			// step throws, earlier steps stay applied. For example, a failing Save leaves the new
			// colours in GlobalVars and the check marks set, while the menu strip, tree and
			// buttons keep their old colours.
			try
			{
				// After the clamp SkinID is 1..5, so exactly one case runs and both GlobalVars
				// colours are assigned before they are read further down.
				switch (SkinID)
				{
					// Each case sets exactly one skin menu item as checked and clears the other
					// four, so the menu acts as a radio group. A new skin must add its item to
					// every case.
					case 1:
						// Fermentables
						GlobalVars.BackGroundColor = Color.Wheat;
                        // Only this skin takes its tree colour from a system colour, so the tree
                        // background of skin 1 follows the Windows tooltip colour, while skins 2
                        // to 5 use fixed RGB values.
                        GlobalVars.BackGroundColorTreeView = SystemColors.Info;

						mnuSkinFermentables.Checked = true;
						mnuSkinWater.Checked = false;
						mnuSkinHop.Checked = false;
						mnuSkinYeast.Checked = false;
						mnuSkinBROdeLuxeClassic.Checked = false;
						break;
					case 2:
						// Water
						GlobalVars.BackGroundColor = Color.FromArgb(0x99, 0xCC, 0xFF);
						// Each skin defines a pair: BackGroundColor for the menu strip and the
						// highlighted mode button, and BackGroundColorTreeView for the tree
						// background.
						GlobalVars.BackGroundColorTreeView = Color.FromArgb(0xC9, 0xFC, 0xFC);

						mnuSkinFermentables.Checked = false;
						mnuSkinWater.Checked = true;
						mnuSkinHop.Checked = false;
						mnuSkinYeast.Checked = false;
						mnuSkinBROdeLuxeClassic.Checked = false;
						break;
					case 3:
						// Hop
						GlobalVars.BackGroundColor = Color.FromArgb(0x99, 0xff, 0x33);
						GlobalVars.BackGroundColorTreeView = Color.FromArgb(0xCC, 0xff, 0x99);

						mnuSkinFermentables.Checked = false;
						mnuSkinWater.Checked = false;
						mnuSkinHop.Checked = true;
						mnuSkinYeast.Checked = false;
						mnuSkinBROdeLuxeClassic.Checked = false;
						break;
					case 4:
						// Yeast
						GlobalVars.BackGroundColor = Color.FromArgb(0xeb, 0xdc, 0xce);
						GlobalVars.BackGroundColorTreeView = Color.FromArgb(0xf5, 0xf3, 0xf1);

						mnuSkinFermentables.Checked = false;
						mnuSkinWater.Checked = false;
						mnuSkinHop.Checked = false;
						mnuSkinYeast.Checked = true;
						mnuSkinBROdeLuxeClassic.Checked = false;
						break;
					case 5:
						// BROdeLuxe Classic
						GlobalVars.BackGroundColor = Color.FromArgb(0xcb, 0xd1, 0xcd);
						GlobalVars.BackGroundColorTreeView = Color.FromArgb(0xcb, 0xe6, 0xcd);

						mnuSkinFermentables.Checked = false;
						mnuSkinWater.Checked = false;
						mnuSkinHop.Checked = false;
						mnuSkinYeast.Checked = false;
						mnuSkinBROdeLuxeClassic.Checked = true;
						break;
				}

				// The normalized SkinID is stored globally and persisted, not the caller's value.
				// An out-of-range input is therefore saved as 1 and the fallback never repeats on
				// the next start.
				GlobalVars.SkinID = SkinID;

				// SkinID in instellingen opslaan
				BROdeLuxe.Properties.Settings.Default.SkinID = SkinID;
                // Saving right away keeps the chosen skin even if the application ends abnormally
                // before a normal shutdown.
                BROdeLuxe.Properties.Settings.Default.Save();

				Logger.LogEvent("   SkinID " + SkinID.ToString() + " applied.");

				// Recipe GUI's updaten als er recepten geladen zijn
				if (GlobalVars.NumberOfLoadedRecipes > 0)
				{
					// The recipe GUI update is requested through GlobalVars.UpdateRecipeGUI and a
					// 10 ms timer1 interval rather than being done inside this call. With no
					// loaded recipes, neither the flag nor the interval is touched.
					GlobalVars.UpdateRecipeGUI = true;
					timer1.Interval = 10;
				}

				// Alle Skin-elementen updaten
				menuStrip1.BackColor = GlobalVars.BackGroundColor;
				// These two controls take their colour directly; the mode buttons follow in a
				// switch because which one is highlighted depends on m_ModusTreeView.
				treeView1.BackColor = GlobalVars.BackGroundColorTreeView;
				// Only the button of the active tree-view mode (0..3) gets the skin colour; the
				// other three revert to SystemColors.Control. For any other mode value no button
				// is touched and they keep their previous colours.
				switch (m_ModusTreeView)
				{
                    // These four cases repeat the colouring done by the mode-button click
                    // handlers, so a skin change keeps the highlighted button in step with the
                    // mode those handlers set.
                    case 0:
                        btmM_LoadedRecipes.BackColor = GlobalVars.BackGroundColor;
                        btnM_RecipesPersonalDB.BackColor = SystemColors.Control;
                        btnM_RecipeSuggestion.BackColor = SystemColors.Control;
                        btnM_PublicLibrary.BackColor = SystemColors.Control;
                        break;
					case 1:
						btmM_LoadedRecipes.BackColor = SystemColors.Control;
						btnM_RecipesPersonalDB.BackColor = GlobalVars.BackGroundColor;
						btnM_RecipeSuggestion.BackColor = SystemColors.Control;
						btnM_PublicLibrary.BackColor = SystemColors.Control;
						break;
                    case 2:
                        btmM_LoadedRecipes.BackColor = SystemColors.Control;
                        btnM_RecipesPersonalDB.BackColor = SystemColors.Control;
                        btnM_RecipeSuggestion.BackColor = GlobalVars.BackGroundColor;
                        btnM_PublicLibrary.BackColor = SystemColors.Control;
                        break;
                    case 3:
                        btmM_LoadedRecipes.BackColor = SystemColors.Control;
                        btnM_RecipesPersonalDB.BackColor = SystemColors.Control;
                        btnM_RecipeSuggestion.BackColor = SystemColors.Control;
                        btnM_PublicLibrary.BackColor = GlobalVars.BackGroundColor;
                        break;
                }

                // Boodschap naar statusbar
                MessageToStatusBar("Skin " + SkinID.ToString() + " toegepast!");
			}
			catch (Exception Ex)
			{
				// Ex.ToString() includes the exception type, message and stack trace; that full
				// text goes only to the error log, while the status bar gets the generic
				// ERROR_EXCEPTION text.
				string strErr = "Error in fclsBROMain.SetSkin: " + Ex.ToString();
				Logger.LogError(strErr);

				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.SetSkin! See also Error log.");
			}
		}
		#endregion
		
        #region Refresh Management TreeView

        /// <summary>
        /// Rebuilds the tree with the public library recipes. Unlike btnM_PublicLibrary_Click it
        /// changes neither m_ModusTreeView nor any button colour. The highlighted button therefore
        /// stays whatever the current mode set.
        /// </summary>
        private void RefreshPublicLibrary()
        {
            Logger.LogEvent(this.GetType().ToString() + ".RefreshPublicLibrary fired.");

            // The tree is cleared before InitializeTreeView so nodes from the previous mode do not
            // remain under the new root.
            treeView1.Nodes.Clear();

            InitializeTreeView("Recepten Public Library");
            AddRecipesPublicLibraryToTreeView();

            Logger.LogEvent("   Listing Recipes in Public Library refreshed.");
            MessageToStatusBar("Recepten in Public Library ververst.");
        }

        /// <summary>
        /// Rebuilds the tree with recipe suggestions per beer style. Like RefreshPublicLibrary it
        /// leaves m_ModusTreeView and the button colours as they were, so a call from another mode
        /// shows suggestions under that mode's highlighted button.
        /// </summary>
        private void RefreshRecipeSuggestion()
        {
            Logger.LogEvent(this.GetType().ToString() + ".RefreshRecipeSuggestion fired.");

            // Same order as RefreshPublicLibrary: clear, create the root with its caption, then
            // fill it with recipe suggestions per beer style.
            treeView1.Nodes.Clear();

            InitializeTreeView("Recept Suggestie per Bierstijl");
            AddAllRecipeSuggestionsToTreeView();

            Logger.LogEvent("   Listing Recipes in Recipe Suggestion refreshed.");
            MessageToStatusBar("Recepten in Recept Suggestie ververst.");
        }

        #endregion

		#region Menu's

		/// <summary>
		/// The status bar is cleared and the address is handed to Process.Start, which opens it
		/// with the system's default handler. This handler logs the address itself, unlike the
		/// website items further down that go through OpenWebsiteBROdeLuxe.
		/// </summary>
		private void mnuOpenBROdeLuxeOnline_Click(object sender, System.EventArgs e)
		{
			// Every menu handler records its click under a fixed key before doing its work. The
			// key strings are used as given, and several differ from the handler name, e.g.
			// mnuBS_BJCP_Click records "mnuBS_BKG" and mnuBS_BKG_Click records "mnuBS_BJCP".
			UpdateCountRegistryMenuClick("mnuOpenBROdeLuxeOnline");

			MessageToStatusBar("");
			Process.Start("http://www.homebrew-club.example/brodeluxe");

			Logger.LogEvent("Opened http://www.homebrew-club.example/brodeluxe .");
		}

		/// <summary>
		/// Creating the recipe is left entirely to NewRecipe; this handler only records the click
		/// count before calling it.
		/// </summary>
		private void mnuNewRecipe_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuNewRecipe");

			NewRecipe();
		}

		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuExit");

			// All recipes are closed before the form closes, so the close logic of each recipe
			// runs first.
			CloseAllRecipes();

			// Close runs only after CloseAllRecipes has returned. Closing the main form ends the
			// window and, through the Dispose override, releases its components.
			Close();
		}

		private void mnuImportRecipe_Click(object sender, System.EventArgs e)
		{
            MessageToStatusBar("Under construction!");
		}

		private void mnuExportRecipe_Click(object sender, System.EventArgs e)
		{

		}

		private void mnuExportRecipeAsRTF_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuExportRecipeAsRTF");

			// The status bar is cleared before exporting so an older message is not shown next to
			// the export result.
			MessageToStatusBar("");
			DoExportRecipeAsRTF();
		}

		/// <summary>
		/// Same order as the RTF export: count the click, clear the status bar, then export.
		/// </summary>
		private void mnuExportRecipeAsHTM_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuExportRecipeAsHTM");

			MessageToStatusBar("");
			DoExportRecipeAsHTM();
		}

		private void mnuConvertRecipe_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuConvertRecipe");

			MessageToStatusBar("");

			// Tool and database windows are opened modeless with Show, so several can be open
			// beside the main form and each click creates a new instance.
			fclsFileConverter x = new fclsFileConverter();
			x.Show();
		}

		private void mnuAbout_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuAbout");

			MessageToStatusBar("");
			// Like the other windows opened here, a new About window is created on each click, so
			// repeated clicks open several copies.
			fclsAbout x = new fclsAbout();
			x.Show();
		}

		private void mnuOptions_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuOptions");

			// Options are shown through ShowOptions rather than through a window created in this
			// handler.
			ShowOptions();
		}

		/// <summary>
		/// The five skin items pass the fixed numbers 1 to 5, all inside the range SetSkin accepts,
		/// so its fallback to skin 1 is never triggered from the menu.
		/// </summary>
		private void mnuSkinFermentables_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuSkinFermentables");

			SetSkin(1);
		}

		private void mnuSkinWater_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuSkinWater");

			SetSkin(2);
		}

		private void mnuSkinHop_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuSkinHop");

			SetSkin(3);
		}

		private void mnuSkinYeast_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuSkinYeast");

			SetSkin(4);
		}

		private void mnuSkinBROdeLuxeClassic_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuSkinBROdeLuxeClassic");

			SetSkin(5);
		}

		private void mnuDB_BeerTypes_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuDB_BeerTypes");

			MessageToStatusBar("");
			// The style database windows are built with parameterless constructors; no recipe or
			// RecipeIndex is passed to them.
			fclsDBBeerStyles x = new fclsDBBeerStyles();
			x.Show();
		}

        private void mnuDB_MeadTypes_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuDB_MeadTypes");

            MessageToStatusBar("");
            fclsDBMeadStyles x = new fclsDBMeadStyles();
            x.Show();
        }

		/// <summary>
		/// From here on, the recipe commands only count the click and delegate. Whether a recipe
		/// must be loaded, and which one is used, is decided inside the called methods.
		/// </summary>
		private void mnuCopyRecipe_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuCopyRecipe");

			CopyRecipe();
		}

		private void mnuOpenRecipe_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuOpenRecipe");

			OpenRecipe();
		}

		private void mnuCloseRecipe_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuCloseRecipe");

			CloseRecipe();
		}

		private void mnuCloseAllRecipes_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuCloseAllRecipes");

			CloseAllRecipes();
		}

		private void mnuSaveRecipe_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuSaveRecipe");

			SaveRecipe();
		}

        private void mnuSaveRecipeAs_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuSaveRecipeAs");

            SaveRecipeAs();
        }

        private void mnuSetReadOnly_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuSetReadOnly");

            MakeRecipeReadOnly();
        }

        private void mnuAddRecipe2PDB_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuAddRecipe2PDB");

			AddRecipeToPersonalDatabase();
		}

		/// <summary>
		/// The key is written with a lower-case "pad" while the handler name has "NotePad"; the
		/// count is recorded under this exact key string.
		/// </summary>
		private void mnuShowRecipeInNotePad_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuShowRecipeInNotepad");

			ShowRecipeInNotepad();
		}

        /// <summary>
        /// Upload, e-mail and print are each handed to one form method, with no status bar clearing
        /// here, unlike the export items above.
        /// </summary>
        private void mnuUploadFTP_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuUploadFTP");

            UploadRecipeFTP();
        }

        private void mnuEmailRecipe_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuEmailRecipe");

            EmailRecipe();
        }

        private void mnuPrint_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuPrint");

            PrintRecipe();
        }

        /// <summary>
        /// The Edit handlers below each call one Edit method without arguments; mnuThrow calls
        /// EditThrow and mnuWater calls EditBrewWater.
        /// </summary>
        private void mnuGeneral_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuGeneral");

            EditGeneral();
        }

		private void mnuObjectives_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuObjectives");

			EditObjectives();
		}

		private void mnuThrow_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuThrow");

			EditThrow();
		}

		private void mnuMash_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuMash");

			EditMash();
		}

		private void mnuSparge_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuSparge");

			EditSparge();
		}

		private void mnuHops_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuHops");

			EditHops();
		}

		private void mnuAdditives_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuAdditives");

			EditAdditives();
		}

		private void mnuYeast_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuYeast");

			EditYeasts();
		}

		private void mnuWater_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuWater");

			EditBrewWater();
		}

		private void mnuEvaluation_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuEvaluation");

			EditEvaluation();
		}

		private void mnuFermentationAging_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuFermentationAging");

			EditFermentationAging();
		}

		private void mnuSysParms_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuSysParms");

			EditSystemParameters();
		}

        private void mnuCharacteristics_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuCharacteristics");

            EditCharacteristics();
        }

        private void mnuRecipeFromPDB_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuRecipeFromPDB");

			RecipeFromPersonalDataBase();
		}

		/// <summary>
		/// This handler does not change m_ModusTreeView; switching the tree to suggestions is done
		/// by btnM_RecipeSuggestion_Click.
		/// </summary>
		private void mnuRecipeSuggestion_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuRecipeSuggestion");

			RecipeSuggestion();
		}

		private void mnuRecipeWizzard_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuRecipeWizzard");

			RecipeWizard();
		}

		/// <summary>
		/// Shopping list, brew costs and energy usage each run as a single call without arguments
		/// after the click is counted.
		/// </summary>
		private void mnuShoppingList_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuShoppingList");

			CreateShoppingList();
		}

		private void mnuBrewCosts_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuBrewCosts");

			CreateBrewCosts();
		}

		private void mnuEnergyUsage_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuEnergyUsage");

			EnergyUsage();
		}

		private void mnuOptiMaischer_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuOptiMaischer");
		}

		private void mnuMaxiMaischVolume_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuMaxiMaischVolume");

			MaxiMaischVolume();
		}

		private void mnuOptiMaizeWaterThrowRatio_Click(object sender, System.EventArgs e)
		{
			// The recorded key spells "OptiMaisch" while the handler name spells "OptiMaize". Keep
			// the key as is so existing counts continue under the same name.
			UpdateCountRegistryMenuClick("mnuOptiMaischWaterThrowRatio");

			// Both flags are passed as true for the menu-driven call. Their meaning is defined by
			// the called method.
			OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime(true, true);
		}

		/// <summary>
		/// As in the handler above, the key uses "OptiMaisch"; this variant passes a single true
		/// flag to its method.
		/// </summary>
		private void mnuOptimaizeWaterSpoelenTot_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuOptiMaischWaterSpoelenTot");

			OptiMaizeWaterSpoelenTotToFulfillDefinedBoilingTime(true);
		}

		/// <summary>
		/// Maximum volume and water optimisation are combined in one call, and no flags are passed.
		/// </summary>
		private void mnuMaximumVolumePlusWater_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuMaximumVolumePlusWater");

			MaxiMaizeVolumeAndOptiMaizeWater();
		}

		/// <summary>
		/// Here the key matches the handler name; OptiMaizeWaterBill receives both flags as true,
		/// as the throw-ratio handler does with its method.
		/// </summary>
		private void mnuWaterBeslagRatioPlusDoelstelling_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuWaterBeslagRatioPlusDoelstelling");

			OptiMaizeWaterBill(true, true);
		}

		private void mnuRecipeExpert_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuRecipeExpert");

            MessageToStatusBar("Under construction!");
        }

        /// <summary>
        /// Saving to the mash kettle monitoring path is left to SaveToMashKettleMonitoringPath; the
        /// handler adds nothing but the count.
        /// </summary>
        private void mnuToMashKettleControl_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuToMashKettleControl");

            SaveToMashKettleMonitoringPath();
        }

		/// <summary>
		/// The calculators from here to the pH item each count the click and call one method; none
		/// of them clears the status bar first.
		/// </summary>
		private void mnuCalculatorHopopslag_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuCalculatorHopopslag");

			DoHopStorageCalculations();
		}

		private void mnuHopPartitionMagic_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuHopPartitionMagic");

			DoHopPartitionMagic();
		}

		private void mnuContinueHoppen_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuContinueHoppen");

			DoContinuousHopping();
		}

		private void mnuConversieSuikerconcentraties_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuConversieSuikerconcentraties");

			DoSugarConcentrationConversion();
		}

		private void mnuRefractoMeter_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuRefractoMeter");

			DoRefractoMeterConversion();
		}

		private void mnuHoeveelheidSuikerTerAfvulling_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuHoeveelheidSuikerTerAfvulling");

			DoHoeveelheidSuikerTerAfvulling();
		}

		private void mnuAlcoholAndAttenuation_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuAlcoholAndAttenuation");

			DoCalculationAlcoholAndAttenuation();
		}

		private void mnuCO2Production_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuCO2Production");

			DoCalculationCO2Production();
		}

		private void mnuEBCEstimation_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuEBCEstimation");

			DoEstimateBeerColor();
		}

		private void mnuBepalingEindbestemmingNaSpoelen_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuBepalingEindbestemmingNaSpoelen");

			DoCheckDestination();
		}

		private void mnuKeuringsFormulier_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuKeuringsFormulier");

			RunShowKeuringsFormulier();
		}

		private void mnuStopWatch_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuStopWatch");

			RunStopWatch();
		}

        private void mnuVolumeInVessel_Click(object sender, System.EventArgs e)
        {
            // The click is counted under the short key "mnuViV", not the handler name.
            UpdateCountRegistryMenuClick("mnuViV");
            
            DoCalculateVolumeInVessel();
        }

        private void mnuYeastManagement_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuYeastManagement");

            DoYeastManagement();
        }

        private void mnupH_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnupH");

            DopH();
        }

        /// <summary>
        /// This handler does not rebuild the tree after downloading; RefreshPublicLibrary is the
        /// routine that lists the library contents again.
        /// </summary>
        private void mnuDownLoadPublicRecipes_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuDownLoadPublicRecipes");

            DownLoadPublicRecipesBROdeLuxeOnline();
        }

        /// <summary>
        /// Documentation items pass a bare PDF file name to OpenDocumentationFile, which decides
        /// where the file is looked up.
        /// </summary>
        private void mnuBROdeLuxeOnlineHelp_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuBROdeLuxeOnlineHelp");

            OpenDocumentationFile("BROdeLuxe Online Quick Start.pdf");
        }

        private void mnuOpenHelp_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuOpenHelp");

			MessageToStatusBar("Help file wordt geopend op pagina 1.");
			// The help file opens at page 1, matching the status message set just before.
			BROdeLuxeHelp.OpenHelpFile(1);
		}

		/// <summary>
		/// The update check is handed to CheckForBROdeLuxeUpdate, and no status text is set here.
		/// </summary>
		private void mnuBROdeLuxeUpdate_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuBROdeLuxeUpdate");

			CheckForBROdeLuxeUpdate();
		}

        private void mnuBROdeLuxeAnalytics_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuBROdeLuxeAnalytics");

            RunBROdeLuxeAnalytics();
        }

        private void mnuBS_BJCP_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuBS_BKG");

            // Documentation files are opened by file name only. Renaming a PDF requires updating
            // the string here.
            OpenDocumentationFile("BKG_Biertypen_v2.3.pdf");
        }

        private void mnuBS_BKG_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuBS_BJCP");

            OpenDocumentationFile("BJCP_2015_Guidelines_Beer.pdf");
        }

        /// <summary>
        /// Here the key and the handler name agree, unlike the two style-guide items above.
        /// </summary>
        private void mnuBS_BA_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuBS_BA");

            OpenDocumentationFile("BA-style-guidelines-2019.pdf");
        }

        private void mnuSDK_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuSDK");

            OpenDocumentationFile("BROdeLuxe2_SDK.pdf");
        }

        private void mnuShowLog_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuShowLog");

			RunShowLog();
		}

		private void mnuShowErrorLog_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuShowErrorLog");

			RunShowErrorLog();
		}

		/// <summary>
		/// Each database item clears the status bar and opens a new modeless window with a
		/// parameterless constructor, so several copies of the same database window can be open at
		/// once.
		/// </summary>
		private void mnuDB_Brewers_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuDB_Brewers");

			MessageToStatusBar("");
			fclsBrewers x = new fclsBrewers();
			x.Show();
		}

        private void mnuDB_BottleVolumes_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuDB_BottleVolumes");

            MessageToStatusBar("");
            fclsBottleVolumes x = new fclsBottleVolumes();
            x.Show();
        }

        private void mnuDB_BrewEquipment_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuDB_BrewEquipment");

			MessageToStatusBar("");
			fclsDBBrewEquipment x = new fclsDBBrewEquipment();
			x.Show();
		}

		/// <summary>
		/// The key "mnuDB_Deviations" has an underscore that the handler name lacks; the count is
		/// kept under the key.
		/// </summary>
		private void mnuDBDeviations_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuDB_Deviations");

			MessageToStatusBar("");
			fclsDBDeviations x = new fclsDBDeviations();
			x.Show();
		}

		private void mnuDB_Inventory_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuDB_Inventory");

			MessageToStatusBar("");
			fclsDBInventory x = new fclsDBInventory();
			x.Show();
		}

		private void mnuDB_PDB_Click(object sender, System.EventArgs e)
		{
			// The key is the plural "mnuDB_PDBs" while the handler name is singular.
			UpdateCountRegistryMenuClick("mnuDB_PDBs");

			MessageToStatusBar("");
			fclsDBPDBs x = new fclsDBPDBs();
			x.Show();
		}

		/// <summary>
		/// Merging goes through MergePDBs instead of a window created here, and the status bar is
		/// not cleared.
		/// </summary>
		private void mnuDB_Merge_PDBs_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuDB_Merge_PDBs");

			MergePDBs();
		}

		private void mnuDB_Yeasts_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuDB_Yeasts");

			MessageToStatusBar("");
			fclsDBYeasts x = new fclsDBYeasts();
			x.Show();
		}

        private void mnuDB_Fruits_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuDB_Fruits");

            MessageToStatusBar("");
            fclsDBFruits x = new fclsDBFruits();
            x.Show();
        }

        private void mnuDB_Sweeteners_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuDB_Sweeteners");

            MessageToStatusBar("");
            fclsDBSweeteners x = new fclsDBSweeteners();
            x.Show();
        }

        private void mnuDB_Fermentables_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuDB_Fermentables");

			MessageToStatusBar("");
			fclsDBFermentables x = new fclsDBFermentables();
			x.Show();
		}

		private void mnuDB_Hops_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuDB_Hops");

			MessageToStatusBar("");
			fclsDBHops x = new fclsDBHops();
			x.Show();
		}

		private void mnuDB_Additives_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuDB_Additives");

			MessageToStatusBar("");
			fclsDBAdditives x = new fclsDBAdditives();
			x.Show();
		}

		private void mnuDB_BrewWater_Click(object sender, System.EventArgs e)
		{
			// The key uses the plural "mnuDB_BrewWaters" while the handler name is singular.
			UpdateCountRegistryMenuClick("mnuDB_BrewWaters");

			MessageToStatusBar("");
			fclsDBBrewWater x = new fclsDBBrewWater();
			x.Show();
		}

		private void mnuDB_Info_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuDB_Info");

			MessageToStatusBar("");
			fclsDBInfo x = new fclsDBInfo();
			x.Show();
		}

        /// <summary>
        /// The six quick-start items follow the documentation pattern: count the click and open one
        /// PDF by file name.
        /// </summary>
        private void mnuQS_AfterInstallation_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuQS_AfterInstallation");

            OpenDocumentationFile("QS_BROdeLuxe2_na_installatie.pdf");
        }

        private void mnuQS_Basics_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuQS_Basics");

            OpenDocumentationFile("QS_BROdeLuxe2_Algemeen.pdf");
        }

        private void mnuQS_Recipes_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuQS_Recipes");

            OpenDocumentationFile("QS_BROdeLuxe2_Recepten.pdf");
        }

        private void mnuQS_DB_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuQS_DB");

            OpenDocumentationFile("QS_BROdeLuxe2_DB.pdf");
        }

        private void mnuQS_Tools_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuQS_Tools");

            OpenDocumentationFile("QS_BROdeLuxe2_Tools.pdf");
        }

        private void mnuQS_TaT_Click(object sender, System.EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuQS_TaT");

            OpenDocumentationFile("QS_BROdeLuxe2_TaT.pdf");
        }

        private void mnuContact_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuContact");

			MessageToStatusBar("");
			fclsContact x = new fclsContact();
			x.Show();
		}

		/// <summary>
		/// Website items go through OpenWebsiteBROdeLuxe with the full address, while
		/// mnuOpenBROdeLuxeOnline_Click calls Process.Start itself.
		/// </summary>
		private void mnuWWWBRODELUXENL_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuWWWBRODELUXENL");

			OpenWebsiteBROdeLuxe("https://www.brewing-tool.example/");
		}

		private void mnuLatestNews_Click(object sender, System.EventArgs e)
		{
			UpdateCountRegistryMenuClick("mnuLatestNews");

			OpenWebsiteBROdeLuxe("https://www.brewing-tool.example/index.php/laatste-nieuws");
		}

		#endregion

        #region TabControls

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
        }

        /// <summary>
        /// Syncs the rest of the form with the tab the user clicked. Example: with three recipes
        /// loaded and the second tab clicked, RecipeIndex becomes 1. In mode 0 the tree then
        /// expands and recolours for that recipe and the menus update, and the status bar names
        /// recipe 1 with its beer name.
        /// </summary>
        private void tabControl1_Click(object sender, System.EventArgs e)
        {
            // Clearing first means that when no tab is selected, the bar ends up empty instead of
            // still naming the previously selected recipe.
            MessageToStatusBar("");

            // Cache the selected tab as the active recipe before anything below reads it.
            // SelectedIndex is -1 when no tab is selected, which the guard further down relies on.
            GlobalVars.RecipeIndex = tabControl1.SelectedIndex;

            // Tree-view sync and menu updates only apply in mode 0, where the tree lists the
            // loaded recipes. In the other modes the tree shows database, suggestion or library
            // content, so expanding by RecipeIndex would address unrelated nodes.
            if (m_ModusTreeView == 0)
            {
                // Expand first, then recolour, so the node for the newly selected recipe gets its
                // highlight. UpdateMenus runs last, after RecipeIndex has been set, so menu states
                // follow the active recipe.
                ExpandTreeViewNode_RecipeIndex();
                SetColorsTreeViewNodes();

                UpdateMenus();
            }

            // Guard against an empty tab control. SelectedIndex of -1 would otherwise index
            // GlobalVars.Recipes out of range, so the status message is shown only for a real
            // selection.
            if (GlobalVars.RecipeIndex >= 0)
            {
                // The status text uses the zero-based RecipeIndex, so the first tab is reported as
                // recipe 0.
                MessageToStatusBar("Recept " + GlobalVars.RecipeIndex.ToString() + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " geselecteerd.");
            }
        }

        #endregion
    }
}
