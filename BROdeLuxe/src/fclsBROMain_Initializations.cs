/*
 * Sets up the main form's startup state and builds its recipe tree view. Each startup step logs
 * that it fired, updates the splash-screen status, and catches its own exceptions into the error
 * log and the status bar, so a failing step does not stop the ones after it. InitializeTreeView
 * must run before the other tree methods, because they all reach recipes through
 * treeView1.Nodes[0]. Recipe nodes get one child per section, and a child's icon shows whether
 * that section's bit is set in the recipe's Status value. m_StatusBits and m_ModusTreeView carry
 * state between these tree methods.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using BROdeLuxe;
using BROdeLuxe.Properties;
using System.Collections.Generic;

namespace BROdeLuxe
{
	public partial class fclsBROMain : Form
	{
        /// <summary>
        /// Maps each sub-node position of the most recently added recipe node to the Status bit
        /// number for that section. AddRecipeNodeToTreeView rebuilds it on every call, so it only
        /// describes the last recipe added.
        /// </summary>
        List<int> m_StatusBits = new List<int>();

        /// <summary>
        /// Tree view mode. SetColorsTreeViewNodes, ExpandTreeViewNode_RecipeIndex and
        /// AddRecipeNodeToTreeView act only while it is 0. The suggestion methods never check it.
        /// </summary>
        public int m_ModusTreeView = 0;

        //------------------------------------------------------------------------------
		#region WriteSettingsToLog
		public void WriteSettingsToLog()
		//------------------------------------------------------------------------------
		{
			// Dumps the loaded configuration and the derived paths into the event log, one setting
			// per line, so a log file records the exact settings of the session that wrote it.
			Logger.LogEvent(this.GetType().ToString() + ".WriteSettingsToLog fired.");
			SplashScreen.SplashScreen.SetStatus("Write Settings To Log...");
			// Every value is read and converted in order inside one try block. If one read throws,
			// for example ToString on a null string setting, the rest of the listing is skipped
			// and only the error is logged.
			try
			{
				Logger.LogEvent("Settings loaded from BROdeLuxe.exe.config:");
				Logger.LogEvent("   Name Default System Parameters: " + Settings.Default.NameDefaultSystemParameters);
				Logger.LogEvent("   Volume Mash Kettle (L): " + GlobalVars.VolumeMashKettle.ToString());
				Logger.LogEvent("   Volume Lauter Tun (L): " + GlobalVars.VolumeLauterTun.ToString());
				Logger.LogEvent("   Volume Boiling Kettle (L): " + GlobalVars.VolumeBoilingKettle.ToString());
				Logger.LogEvent("   Fixed Volume Under Filter Sheet (L): " + GlobalVars.VolumeUnderFilterSheet.ToString());
				Logger.LogEvent("   Water Added Under Filter Sheet (L): " + GlobalVars.WaterAddedUnderFilterSheet.ToString());
				Logger.LogEvent("   Evaporation (L/h): " + GlobalVars.Evaporation.ToString());
				Logger.LogEvent("   Brew Loss (L): " + GlobalVars.BrewLoss.ToString());
				Logger.LogEvent("   Note Default System Parameters: " + Settings.Default.NoteDefaultSystemParameters);
				Logger.LogEvent("   EquipmentType: " + Settings.Default.EquipmentType.ToString());
				Logger.LogEvent("   Auto Save On: " + GlobalVars.AutoSaveOn.ToString());
				Logger.LogEvent("   Logging On: " + GlobalVars.LoggingOn.ToString());
				Logger.LogEvent("   Clear Log File At Start: " + GlobalVars.ClearLogFileAtStart.ToString());
				Logger.LogEvent("   Send Error Log By Email When Error Is Catched: " + GlobalVars.SendErrorLogByEmailWhenErrorIsCatched.ToString());
				Logger.LogEvent("   Add Beer Style Info On Printed Recipe: " + GlobalVars.AddBeerStyleInfoOnPrintedRecipe.ToString());
				Logger.LogEvent("   Open Most Recent Saved File At Startup: " + GlobalVars.OpenMostRecentSavedFileAtStartup.ToString());
				Logger.LogEvent("   Show File History: " + GlobalVars.ShowFileHistory.ToString());
				Logger.LogEvent("   Use Default Brew Water Profile In New Recipe: " + GlobalVars.UseDefaultBrewWaterProfileInNewRecipe.ToString());
				Logger.LogEvent("   Use Default Brew Water When Opening Recipe: " + GlobalVars.UseDefaultBrewWaterWhenOpeningRecipe.ToString());
				Logger.LogEvent("   Use Default System Parameters In New Recipe: " + GlobalVars.UseDefaultSystemParametersInNewRecipe.ToString());
				Logger.LogEvent("   Use Default System Parameters When Opening Recipe: " + GlobalVars.UseDefaultSystemParametersWhenOpeningRecipe.ToString());
				Logger.LogEvent("   Use Default Brew Master In New Recipe: " + GlobalVars.UseDefaultBrewMasterInNewRecipe.ToString());
				Logger.LogEvent("   Use Default Brew Master When Opening Recipe: " + GlobalVars.UseDefaultBrewMasterWhenOpeningRecipe.ToString());
				Logger.LogEvent("   Name Default Brew Master: " + GlobalVars.NameDefaultBrewMaster.ToString());
				Logger.LogEvent("   Email Address Default Brew Master: " + GlobalVars.EmailAddressDefaultBrewMaster.ToString());
				Logger.LogEvent("   Show Number Of Most Recent Opened Files: " + GlobalVars.ShowNumberOfMostRecentOpenedFiles.ToString());                
                Logger.LogEvent("   Maximum Alcohol Percentage Allowed (v/v%): " + GlobalVars.MaximumAlcoholPercentage.ToString());
                Logger.LogEvent("   Maintain Brew Volume When Opening New Recipe: " + GlobalVars.MaintainBrewVolume.ToString());
				Logger.LogEvent("   Use Recipe Versioning: " + GlobalVars.UseRecipeVersioning.ToString());
				Logger.LogEvent("   Back Up Data Base At Start Up: " + GlobalVars.BackUpDataBaseAtStartUp.ToString());
				Logger.LogEvent("   Back Up Data Base At Shut Down: " + GlobalVars.BackUpDataBaseAtShutDown.ToString());
				Logger.LogEvent("   Location Data Base Back Up: " + GlobalVars.LocationDataBaseBackUp);
				Logger.LogEvent("   Back Up Data Base Modus (0=copy and overwrite 1=unique name): " + GlobalVars.BackUpDataBaseModus.ToString());
				Logger.LogEvent("   Back Up Personal Recipes Data Base At Start Up: " + GlobalVars.BackUpPersonalRecipeDataBaseAtStartUp.ToString());
				Logger.LogEvent("   Back Up Personal Recipes Data Base At Shut Down: " + GlobalVars.BackUpPersonalRecipeDataBaseAtShutDown.ToString());
				Logger.LogEvent("   Location Personal Recipes Data Base Back Up: " + GlobalVars.LocationPersonalRecipeDataBaseBackUp);
				Logger.LogEvent("   Back Up Personal Recipes Data Base Modus (0=copy and overwrite 1=unique name): " + GlobalVars.BackUpPersonalRecipesDataBaseModus.ToString());
				Logger.LogEvent("   Default Brew Water ID: " + GlobalVars.DefaultBrewWaterID.ToString());
				Logger.LogEvent("   Default Maximum Amount Brew Salt: " + GlobalVars.DefaultMaximumAmountBrewSalt.ToString());
				Logger.LogEvent("   Use Default Value of Extraction Efficiency in Recipes: " + GlobalVars.UseDefaultValueExtractionEfficiency.ToString());
				Logger.LogEvent("   Default Value of Extraction Efficiency in Recipes: " + GlobalVars.DefaultValueExtractionEfficiency.ToString());
				Logger.LogEvent("   Check For BROdeLuxe Update At Start Up: " + GlobalVars.CheckForBROdeLuxeUpdateAtStartUp.ToString());
				Logger.LogEvent("   Add Beer Style Information to Recipe: " + GlobalVars.AddBeerStyleInRecipe.ToString());
				Logger.LogEvent("   Add Bottling Sugar Information to Recipe: " + GlobalVars.AddBottlingSugarInRecipe.ToString());
				Logger.LogEvent("   Add Characteristics Information to Recipe: " + GlobalVars.AddCharacteristicsInRecipe.ToString());
				Logger.LogEvent("   Add Evaluation Information to Recipe: " + GlobalVars.AddEvaluationInRecipe.ToString());
				Logger.LogEvent("   Add Water Information to Recipe: " + GlobalVars.AddWaterInformationInRecipe.ToString());
				Logger.LogEvent("   Add System Parameters to Recipe: " + GlobalVars.AddSystemParametersInRecipe.ToString());
				Logger.LogEvent("   Add General to Recipe: " + GlobalVars.AddGeneralInRecipe.ToString());
				Logger.LogEvent("   Add Objectives to Recipe: " + GlobalVars.AddObjectivesInRecipe.ToString());
				Logger.LogEvent("   Add Throw to Recipe: " + GlobalVars.AddThrowInRecipe.ToString());
				Logger.LogEvent("   Add Mash Scheme to Recipe: " + GlobalVars.AddMashSchemeInRecipe.ToString());
				Logger.LogEvent("   Add Sparge to Recipe: " + GlobalVars.AddSpargeInRecipe.ToString());
				Logger.LogEvent("   Add Boil to Recipe: " + GlobalVars.AddBoilingTimeInRecipe.ToString());
                Logger.LogEvent("   Add Hops to Recipe: " + GlobalVars.AddHopsInRecipe.ToString());
				Logger.LogEvent("   Add After Boiling to Recipe: " + GlobalVars.AddAfterBoilingInRecipe.ToString());
				Logger.LogEvent("   Add Yeasts to Recipe: " + GlobalVars.AddYeastsInRecipe.ToString());
				Logger.LogEvent("   Add Additives to Recipe: " + GlobalVars.AddAdditivesInRecipe.ToString());
				Logger.LogEvent("   Add FAConditions to Recipe: " + GlobalVars.AddFAConditionsInRecipe.ToString());
				Logger.LogEvent("   Maximum Log File Size In MB: " + GlobalVars.MaxLogFileSizeInMB.ToString());
				Logger.LogEvent("   Default Text Email Recipe: " + GlobalVars.DefaultTextEmailRecipe);
				Logger.LogEvent("   Default Text Email BrewCosts: " + GlobalVars.DefaultTextEmailBrewCosts);
				Logger.LogEvent("   Default Text ShoppingList: " + GlobalVars.DefaultTextShoppingList);
				Logger.LogEvent("   Port Number GMail: " + GlobalVars.PortNumberGMail);
				Logger.LogEvent("   Remove Personal Data From Recipe In Upload To PubLib: " + GlobalVars.RemovePersonalDataFromRecipeInUploadToPubLib.ToString());
				Logger.LogEvent("   SkinID: " + GlobalVars.SkinID.ToString());
				Logger.LogEvent("   Max Percentage AlfaAcid Allowed: " + GlobalVars.MaxPercentageAlfaAcidAllowed.ToString());
				// The cost and boiling-time values use fixed decimal formats, so they always print
				// with two or one decimals. The decimal separator follows the current culture.
				Logger.LogEvent("   Costs 1 kWh (€): " + GlobalVars.Costs_1kWh.ToString("0.00"));
				Logger.LogEvent("   Costs 1 M3 gas (€): " + GlobalVars.Costs_1M3gas.ToString("0.00"));
				Logger.LogEvent("   Costs 1 M3 water (€): " + GlobalVars.Costs_1M3water.ToString("0.00"));
				Logger.LogEvent("   Maximum Boiling Time Aroma Hops (min): " + GlobalVars.MaxBoilingTimeAromaHops.ToString("0.0"));
                Logger.LogEvent("   Add Checkmarks to Recipe: " + GlobalVars.AddCheckMarksToRecipe.ToString());
                Logger.LogEvent("   Default Unit Refractometer (0=Brix and 1=Plato): " + GlobalVars.DefaultUnitRefractometer.ToString());
                Logger.LogEvent("   Show RecipeType0 in Public Library: " + GlobalVars.ShowRecipeType0_InPubLib.ToString());
                Logger.LogEvent("   Show RecipeType1 in Public Library: " + GlobalVars.ShowRecipeType1_InPubLib.ToString());
                Logger.LogEvent("   Show RecipeType2 in Public Library: " + GlobalVars.ShowRecipeType2_InPubLib.ToString());
                Logger.LogEvent("   Show RecipeType3 in Public Library: " + GlobalVars.ShowRecipeType3_InPubLib.ToString());
                Logger.LogEvent("   Show RecipeType4 in Public Library: " + GlobalVars.ShowRecipeType4_InPubLib.ToString());
                Logger.LogEvent("   Show Adobe Missing Messages: " + GlobalVars.ShowAdobeMissingMessages.ToString());
                Logger.LogEvent("   Default Beer Style (0=Biertypen gids Derek Walsh and 1=BKG v2.3): " + GlobalVars.DefaultBeerstyle.ToString());
				// The member-only lines, including the monitoring path, appear only when
				// KWBGMember is true.
				if (GlobalVars.KWBGMember)
				{
					Logger.LogEvent("   KWBG member: " + GlobalVars.KWBGMember.ToString());
					Logger.LogEvent("   MashKettleMonitoringPath: " + Settings.Default.MashKettleMonitoringPath.ToString());
				}
				// Lists paths, connection strings and log file names held in GlobalVars, as
				// opposed to the config-file settings listed above.
				Logger.LogEvent("Settings within BROdeLuxe.exe:");
				Logger.LogEvent("   Full Application Path: " + GlobalVars.ApplicationPath);
				Logger.LogEvent("   Full Logs Path: " + GlobalVars.LogsPath);
				Logger.LogEvent("   Full Temp Path: " + GlobalVars.TempPath);
				Logger.LogEvent("   Full Data Base Path: " + GlobalVars.DataBasesPath);
				Logger.LogEvent("   Full Documentation Path: " + GlobalVars.DocumentationPath);
				Logger.LogEvent("   Full Templates Path: " + GlobalVars.TemplatesPath);
				Logger.LogEvent("   Full Tools Path: " + GlobalVars.ToolsPath);
				Logger.LogEvent("   Full Sounds Path: " + GlobalVars.SoundsPath);
				Logger.LogEvent("   DB Connection string: " + GlobalVars.BROdeLuxeConnectionString);
				Logger.LogEvent("   DB Connection string PDB: " + GlobalVars.BROdeLuxePDBConnectionString);
				Logger.LogEvent("   Log File Name: " + GlobalVars.LogFileName);
				Logger.LogEvent("   Error Log File Name: " + GlobalVars.ErrorLogFilename);
				Logger.LogEvent("   BROdeLuxe Engine Error Log File Name: " + GlobalVars.BROErrorLogFileName);
			}
			catch (Exception ex)
			{
				Logger.LogEvent("Error in fclsBROMain.WriteSettingsToLog. See also Error log.");
				Logger.LogError(ex.ToString());
				MessageToStatusBar(ERROR_EXCEPTION);
			}
		}
		#endregion

		//------------------------------------------------------------------------------
		#region SetFileMenu
		public void SetFileMenu()
		//------------------------------------------------------------------------------
		{
			// Shows or hides the recent-files menu entry and its separator according to
			// ShowFileHistory, and reports the choice in the log and in the status bar.
			Logger.LogEvent(this.GetType().ToString() + ".SetFileMenu fired.");
			SplashScreen.SplashScreen.SetStatus("Set File Menu...");
			try
			{
				// When history is shown, FillArrayRecentFiles runs before ShowRecentFilesMenu, so
				// filling always happens before showing. When history is hidden, neither runs and
				// the menu items stay as they were built.
				if (GlobalVars.ShowFileHistory)
				{
					this.toolStripSeparator8.Visible = true;
					this.mnuRecentFiles.Visible = true;
					Logger.LogEvent("Menu Most Recent " + GlobalVars.ShowNumberOfMostRecentOpenedFiles.ToString() + " Files shown.");
					MessageToStatusBar("Menu meest recente bestanden worden getoond.");
					FillArrayRecentFiles();
					ShowRecentFilesMenu();
				}
				else
				{
					this.toolStripSeparator8.Visible = false;
					this.mnuRecentFiles.Visible = false;
					Logger.LogEvent("Menu Most Recent Files hidden.");
					MessageToStatusBar("Menu meest recente bestanden worden niet getoond.");
				}
			}
			catch (Exception ex)
			{

				Logger.LogEvent("Error in fclsBROMain.SetFileMenu. See also Error log.");
				Logger.LogError(ex.ToString());
				MessageToStatusBar(ERROR_EXCEPTION);
			}
		}
		#endregion

		//------------------------------------------------------------------------------
		#region MessageToStatusBar
		public void MessageToStatusBar(string Message)
		//------------------------------------------------------------------------------
		{
			// Single place where every method in this file writes user-facing status text. The
			// catch blocks rely on it to show ERROR_EXCEPTION.
			toolStripStatusLabelMessages.Text = Message;
		}
		#endregion

		//------------------------------------------------------------------------------
		#region UpdateRegistryBROAnalyticsGeneral
		public void UpdateRegistryBROAnalyticsGeneral()
		//------------------------------------------------------------------------------
		{
			// Records analytics for the session under HKEY_CURRENT_USER: the start time and an
			// incremented session counter, which is also stored in GlobalVars.SessionNumber.
			Logger.LogEvent(this.GetType().ToString() + ".UpdateRegistryBROAnalyticsGeneral fired.");
			SplashScreen.SplashScreen.SetStatus("Update Registry BROAnalytics General...");
			try
			{
				// The helper is given the base key and subkey before any Read or Write, and both
				// calls below go to that same subkey.
				Utility.ModifyRegistry.ModifyRegistry myRegistry = new Utility.ModifyRegistry.ModifyRegistry();
				myRegistry.BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser;
				myRegistry.SubKey = "SOFTWARE\\BROdeLuxe\\BROAnalytics";

				// Update BROAnalytic session time
				myRegistry.Write("SessionStart", DateTime.Now.ToString());
				Logger.LogEvent("BROdeLuxe Session Started at: " + DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat));

				// Update BROAnalytic session Number
				string NofSessions = myRegistry.Read("NofSessions");
				int Session = Convert.ToInt32(NofSessions) + 1;
				GlobalVars.SessionNumber = Session;
				myRegistry.Write("NofSessions", Session.ToString());
				Logger.LogEvent("BROdeLuxe Session #: " + Session.ToString());

				myRegistry = null;
				MessageToStatusBar("Registry BROdeLuxe Analytics ge-update.");
			}
			catch (Exception ex)
			{
				Logger.LogEvent("Error in fclsBROMain.UpdateRegistryBROAnalyticsGeneral. See also Error log.");
				Logger.LogError(ex.ToString());
				MessageToStatusBar(ERROR_EXCEPTION);
			}
		}
		#endregion

		//------------------------------------------------------------------------------
		#region InitializeTreeView
		public void InitializeTreeView(string RootNode)
		//------------------------------------------------------------------------------
		{
			// Creates the single root node that every other tree method in this file addresses as
			// treeView1.Nodes[0].
			Logger.LogEvent(this.GetType().ToString() + ".InitializeTreeView fired with RootNode " + RootNode + ".");
			SplashScreen.SplashScreen.SetStatus("Initialize TreeView...");
			try
			{
				TreeNode baseNode = new TreeNode();
				baseNode.Name = "mainNode";
				baseNode.Text = RootNode;
				// Nodes are appended, so calling this twice adds a second root. The other methods
				// keep using the first one, Nodes[0].
				this.treeView1.Nodes.Add(baseNode);

				// Assigns the shared image list, which holds the icons for recipe types and
				// section status used below. Index 0 becomes the default icon for any node that
				// sets no index of its own.
				this.treeView1.ImageList = imageListTreeView;
				this.treeView1.ImageIndex = 0;
				this.treeView1.SelectedImageIndex = 0;

				Logger.LogEvent("TreeView intiated with Main Node: " + baseNode.Text);

				MessageToStatusBar("Treeview geinitialiseerd.");
				baseNode = null;
			}
			catch (Exception ex)
			{
				string ErrMesg = "Error in fclsBROMain.InitializeTreeView: " + ex.ToString();
				Logger.LogError(ErrMesg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.InitializeTreeView! See also Error Log.");
			}
		}
		#endregion

		//------------------------------------------------------------------------------
		#region SetColorsTreeViewNodes
		public void SetColorsTreeViewNodes()
		//------------------------------------------------------------------------------
		{
			// Paints every loaded recipe node black and the current recipe, at
			// GlobalVars.RecipeIndex, navy. This only happens in mode 0 and when at least one
			// recipe is loaded.
			Logger.LogEvent(this.GetType().ToString() + ".SetColorsTreeViewNodes fired.");
			try
			{
				if ((GlobalVars.NumberOfLoadedRecipes > 0) && (m_ModusTreeView == 0))
				{
					// Assumes the root has at least NumberOfLoadedRecipes children in load order.
					// With fewer children, Nodes[i] throws ArgumentOutOfRangeException, which the
					// catch block logs. A RecipeIndex outside 0..count-1 leaves every node black.
					for (int i = 0; i < GlobalVars.NumberOfLoadedRecipes; i++)
					{
						this.treeView1.Nodes[0].Nodes[i].ForeColor = Color.Black;
						if (i == GlobalVars.RecipeIndex)
						{
							this.treeView1.Nodes[0].Nodes[i].ForeColor = Color.Navy;
							Logger.LogEvent("Node Recipe index " + GlobalVars.RecipeIndex.ToString() + " set to " + this.treeView1.Nodes[0].Nodes[i].ForeColor.ToString() + ".");
						}
					}
				}
			}
			catch (Exception ex)
			{
				string ErrMesg = "fclsBROMain.SetColorsTreeViewNodes: " + ex.ToString();
				Logger.LogError(ErrMesg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.SetColorsTreeViewNodes! See also Error Log.");
			}
		}
		#endregion

		//------------------------------------------------------------------------------
		#region ExpandTreeViewNode_RecipeIndex
		public void ExpandTreeViewNode_RecipeIndex()
		//------------------------------------------------------------------------------
		{
			// Collapses the whole tree, then reopens the root and the current recipe's node, so
			// only the active recipe's sections are visible.
			Logger.LogEvent(this.GetType().ToString() + ".ExpandTreeViewNode_RecipeIndex fired.");
			// A negative RecipeIndex means no current recipe, and the method then does nothing at
			// all, not even collapsing.
			if ((GlobalVars.RecipeIndex >= 0) && (m_ModusTreeView == 0))
			{
				try
				{
					treeView1.CollapseAll();
					treeView1.Nodes[0].Expand();
					// The count check only guards an empty root. A RecipeIndex at or past the
					// child count still throws, and the exception is logged below.
					if (treeView1.Nodes[0].Nodes.Count > 0) treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Expand();
				}
				catch (Exception ex)
				{
					string ErrMesg = "fclsBROMain.ExpandTreeViewNode_RecipeIndex: " + ex.ToString();
					Logger.LogError(ErrMesg);
					MessageToStatusBar(ERROR_EXCEPTION);
					Logger.LogEvent("Error in fclsBROMain.ExpandTreeViewNode_RecipeIndex! See also Error Log.");
				}
			}
		}
		#endregion

		//------------------------------------------------------------------------------
		#region AddRecipeNodeToTreeView
		public void AddRecipeNodeToTreeView(string NodeName)
		//------------------------------------------------------------------------------
		{
			// Appends a node for the current recipe, GlobalVars.Recipes[RecipeIndex], with a type
			// icon, bold text and one child per recipe section, each with a done or not-done icon.
			// This method has no try/catch, so exceptions, such as an out-of-range RecipeIndex,
			// propagate to the caller.
			Logger.LogEvent(this.GetType().ToString() + ".AddRecipeNodeToTreeView fired.");
			if (GlobalVars.NumberOfLoadedRecipes == 0)
			{
				MessageToStatusBar(INFO_NORECIPEISLOADED);
				Logger.LogEvent("fclsBROMain.AddRecipeNodeToTreeView: No recipes loaded!");
			}
			else if (m_ModusTreeView == 0)
			{
				TreeNode RecipeNode = new TreeNode();
				// Nodes.Add returns the node it creates, and all later settings apply to that
				// returned node. The name is padded with four spaces.
				RecipeNode = treeView1.Nodes[0].Nodes.Add(NodeName + "    ");
				// Picks the type icon: 0 uses 1, 1 uses 5, 2 uses 6, 3 uses 7, and 4 uses 8. Any
				// other RecipeType sets no index, so the node falls back to the tree's default
				// icon 0.
				switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
				{
					case 0: //All grain
						RecipeNode.ImageIndex = 1;
						RecipeNode.SelectedImageIndex = 1;
						break;
					case 1: //Grain - Malt extract
						RecipeNode.ImageIndex = 5;
						RecipeNode.SelectedImageIndex = 5;
						break;
					case 2: //Extract + Grain
						RecipeNode.ImageIndex = 6;
						RecipeNode.SelectedImageIndex = 6;
						break;
					case 3: //Malt extract - Grain
						RecipeNode.ImageIndex = 7;
						RecipeNode.SelectedImageIndex = 7;
						break;
					case 4: //Extract
						RecipeNode.ImageIndex = 8;
						RecipeNode.SelectedImageIndex = 8;
						break;
                }

				//Make font Bold
				RecipeNode.NodeFont = new Font(treeView1.Font, FontStyle.Bold);

				// Adds the section children for the recipe type and fills m_StatusBits in the same
				// order. Position j in m_StatusBits is the Status bit of child j, as the trailing
				// comments on the Add calls show. To add or reorder a section, change both lists
				// at the same position, or children will show the wrong status.
				switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
				{
					// All grain shows all 13 sections.
					case 0: //All grain
						RecipeNode.Nodes.Add("Systeem Parameters"); //12
						RecipeNode.Nodes.Add("Algemeen"); //4
						RecipeNode.Nodes.Add("Doelstellingen"); //0
						RecipeNode.Nodes.Add("Storting"); //2
						RecipeNode.Nodes.Add("Water"); //10
						RecipeNode.Nodes.Add("Maischschema"); //1
						RecipeNode.Nodes.Add("Spoelen"); //11
						RecipeNode.Nodes.Add("Hopgift"); //3                        
                        RecipeNode.Nodes.Add("Additieven"); //8
						RecipeNode.Nodes.Add("Gist"); //7
						RecipeNode.Nodes.Add("Fermentatie en Lageren"); //14
                        RecipeNode.Nodes.Add("Evaluatie"); //6
						RecipeNode.Nodes.Add("Karakteristieken"); //9											

						//SubNodes image index in correct order
						m_StatusBits.Clear();
						m_StatusBits.Add(12); //0
						m_StatusBits.Add(4); //1
						m_StatusBits.Add(0); //2
						m_StatusBits.Add(2); //3
						m_StatusBits.Add(10); //4
						m_StatusBits.Add(1); //5
						m_StatusBits.Add(11); //6
						m_StatusBits.Add(3); //7
						m_StatusBits.Add(8); //8
						m_StatusBits.Add(7); //9
						m_StatusBits.Add(14); //10
						m_StatusBits.Add(6); //11
						m_StatusBits.Add(9); //12
						m_StatusBits.Add(13); //13
						break;
					// Drops the hop section, leaving 11 children.
					case 1: //Grain-Mout extract
						RecipeNode.Nodes.Add("Systeem Parameters"); //12
						RecipeNode.Nodes.Add("Algemeen"); //4
						RecipeNode.Nodes.Add("Doelstellingen"); //0
						RecipeNode.Nodes.Add("Storting"); //2
						RecipeNode.Nodes.Add("Water"); //10
						RecipeNode.Nodes.Add("Maischschema"); //1
						RecipeNode.Nodes.Add("Spoelen"); //11                        
                        RecipeNode.Nodes.Add("Additieven"); //8                        
                        RecipeNode.Nodes.Add("Gist"); //7
                        RecipeNode.Nodes.Add("Fermentatie en Lageren"); //14
                        RecipeNode.Nodes.Add("Evaluatie"); //6

						//SubNodes image index in correct order
						m_StatusBits.Clear();
						m_StatusBits.Add(12); //0
						m_StatusBits.Add(4); //1
						m_StatusBits.Add(0); //2
						m_StatusBits.Add(2); //3
						m_StatusBits.Add(10); //4
						m_StatusBits.Add(1); //5
						m_StatusBits.Add(11); //6
                        m_StatusBits.Add(8); //7
                        m_StatusBits.Add(7); //8
                        m_StatusBits.Add(14); //9
                        m_StatusBits.Add(6); //10
                        m_StatusBits.Add(13); //11
						break;
					// Also drops sparging, leaving 10 children.
					case 2: //Extract+Grain                        
                        RecipeNode.Nodes.Add("Systeem Parameters"); //12
                        RecipeNode.Nodes.Add("Algemeen"); //4
						RecipeNode.Nodes.Add("Doelstellingen"); //0
						RecipeNode.Nodes.Add("Storting"); //2
						RecipeNode.Nodes.Add("Water"); //10
						RecipeNode.Nodes.Add("Maischschema"); //1
                        RecipeNode.Nodes.Add("Additieven"); //8                        
                        RecipeNode.Nodes.Add("Gist"); //7
                        RecipeNode.Nodes.Add("Fermentatie en Lageren"); //14
                        RecipeNode.Nodes.Add("Evaluatie"); //6

                        //SubNodes image index in correct order
						m_StatusBits.Clear();
						m_StatusBits.Add(12); //0
						m_StatusBits.Add(4); //1
						m_StatusBits.Add(0); //2
						m_StatusBits.Add(2); //3
						m_StatusBits.Add(10); //4
						m_StatusBits.Add(1); //5
						m_StatusBits.Add(8); //6
                        m_StatusBits.Add(7); //7
                        m_StatusBits.Add(14); //8
                        m_StatusBits.Add(6); //9
                        m_StatusBits.Add(13); //10
                        break;
					// Also drops the mash scheme, leaving 9 children.
					case 3: //Grain-Extract                        
                        RecipeNode.Nodes.Add("Systeem Parameters"); //12
                        RecipeNode.Nodes.Add("Algemeen"); //4
						RecipeNode.Nodes.Add("Doelstellingen"); //0
						RecipeNode.Nodes.Add("Storting"); //2
						RecipeNode.Nodes.Add("Water"); //10
                        RecipeNode.Nodes.Add("Additieven"); //8                        
                        RecipeNode.Nodes.Add("Gist"); //7
                        RecipeNode.Nodes.Add("Fermentatie en Lageren"); //14
                        RecipeNode.Nodes.Add("Evaluatie"); //6

                        //SubNodes image index in correct order
						m_StatusBits.Clear();
						m_StatusBits.Add(12); //0
						m_StatusBits.Add(4); //1
						m_StatusBits.Add(0); //2
						m_StatusBits.Add(2); //3
						m_StatusBits.Add(10); //4                        
                        m_StatusBits.Add(8); //5
                        m_StatusBits.Add(7); //6
                        m_StatusBits.Add(14); //7
                        m_StatusBits.Add(6); //8
                        m_StatusBits.Add(13); //9
                        break;
					// Same 9 sections and bits as type 3. Only the type icon above differs.
					case 4: //Extract                        
                        RecipeNode.Nodes.Add("Systeem Parameters"); //12
                        RecipeNode.Nodes.Add("Algemeen"); //4
						RecipeNode.Nodes.Add("Doelstellingen"); //0
						RecipeNode.Nodes.Add("Storting"); //2
						RecipeNode.Nodes.Add("Water"); //10
                        RecipeNode.Nodes.Add("Additieven"); //8                        
                        RecipeNode.Nodes.Add("Gist"); //7
                        RecipeNode.Nodes.Add("Fermentatie en Lageren"); //14
                        RecipeNode.Nodes.Add("Evaluatie"); //6

                        //SubNodes image index in correct order
						m_StatusBits.Clear();
						m_StatusBits.Add(12); //0
						m_StatusBits.Add(4); //1
						m_StatusBits.Add(0); //2
						m_StatusBits.Add(2); //3
						m_StatusBits.Add(10); //4
                        m_StatusBits.Add(8); //5
                        m_StatusBits.Add(7); //6
                        m_StatusBits.Add(14); //7
                        m_StatusBits.Add(6); //8
                        m_StatusBits.Add(13); //9
                        break;
				}

				// Reads only as many m_StatusBits entries as there are children, so the loop stops
				// at the child count even when m_StatusBits holds more entries.
				for (int j = 0; j < RecipeNode.Nodes.Count; j++)
				{
					//Check status bit o set if (sub-) node "ready"
					if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & Convert.ToInt32(Math.Pow(2, (double)(m_StatusBits[j])))) == Math.Pow(2, m_StatusBits[j]))
					{
						// Icon 2 marks a finished section. SelectedImageIndex is set too, so the
						// icon stays the same when the node is selected.
						RecipeNode.Nodes[j].ImageIndex = 2;
						RecipeNode.Nodes[j].SelectedImageIndex = 2;
					}
					else
					{
						// Icon 3 marks a section that is not finished.
						RecipeNode.Nodes[j].ImageIndex = 3;
						RecipeNode.Nodes[j].SelectedImageIndex = 3;
					}
				}

				Logger.LogEvent("TreeView Nodes");
				Logger.LogEvent("   TreeView Node " + NodeName + " added.");
				Logger.LogEvent("   TreeView Sub nodes added.");
			}
		}
		#endregion

		//------------------------------------------------------------------------------
		#region AddRecipeSuggestionNodeToTreeView
		public void AddRecipeSuggestionNodeToTreeView(string NodeName, int RecipeType = 0)
		//------------------------------------------------------------------------------
		{
			// Appends a bold top-level suggestion node under the root with the icon for the given
			// RecipeType. Unlike recipe nodes, it gets no section children or status icons, and it
			// is added whatever the value of m_ModusTreeView.
			Logger.LogEvent(this.GetType().ToString() + ".AddRecipeSuggestionNodeToTreeView fired.");
			try
			{
				TreeNode RecipeNode = new TreeNode();
				RecipeNode = treeView1.Nodes[0].Nodes.Add(NodeName + "    ");

				// Uses the same type-to-icon mapping as AddRecipeNodeToTreeView: 0 uses 1, 1 uses
				// 5, 2 uses 6, 3 uses 7, and 4 uses 8. Other values leave the default icon.
				switch (RecipeType)
				{
					case 0: //All grain
						RecipeNode.ImageIndex = 1;
						RecipeNode.SelectedImageIndex = 1;
						break;
					case 1: //Grain - Malt extract
						RecipeNode.ImageIndex = 5;
						RecipeNode.SelectedImageIndex = 5;
						break;
					case 2: //Grain - Extract
						RecipeNode.ImageIndex = 6;
						RecipeNode.SelectedImageIndex = 6;
						break;
					case 3: //Malt extract - Grain
						RecipeNode.ImageIndex = 7;
						RecipeNode.SelectedImageIndex = 7;
						break;
					case 4: //Extract
						RecipeNode.ImageIndex = 8;
						RecipeNode.SelectedImageIndex = 8;
						break;
                }

				//Make font Bold
				RecipeNode.NodeFont = new Font(treeView1.Font, FontStyle.Bold);

				Logger.LogEvent("TreeView Nodes");
				Logger.LogEvent("   TreeView Node " + NodeName + " added.");
				Logger.LogEvent("   TreeView Sub nodes added.");
			}
			catch (Exception ex)
			{
				string ErrMesg = "fclsBROMain.AddRecipeSuggestionNodeToTreeView: " + ex.ToString();
				Logger.LogError(ErrMesg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.AddRecipeSuggestionNodeToTreeView! See also Error Log.");
			}
		}
        #endregion

		//------------------------------------------------------------------------------
		#region AddAllRecipeSuggestionsToTreeView
		private void AddAllRecipeSuggestionsToTreeView()
		//------------------------------------------------------------------------------
		{
			// Loads every row of the beer-style table named by GlobalVars.SourceBeerTypes and
			// appends one suggestion node per row under the root. It does not remove existing
			// nodes itself, so any clearing has to happen before this call.
			Logger.LogEvent(this.GetType().ToString() + ".AddAllRecipeSuggestionsToTreeView fired.");
			try
			{
				OleDbConnection MyConnection = new OleDbConnection();
				DataSet myDataSet = new DataSet();
				DataTable dt = new DataTable();

				// Opens an OleDb connection on the main database connection string. The connection
				// is closed as soon as the table has been filled, before any tree work starts.
				MyConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
				MyConnection.Open();

				// Sorting by ID ascending fixes the order of the suggestion nodes. The table name
				// is inserted into the query text as it stands.
				string SelectBeerTypesQuery = "Select * From " + GlobalVars.SourceBeerTypes + " ORDER BY ID ASC";
				OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(SelectBeerTypesQuery, MyConnection);

				dt.Clear();
				myDataAdapter.Fill(dt);
				MyConnection.Close();
                
                for (int i = 0; i < dt.Rows.Count; i++)
				{
					// Node text is the trimmed KLASSE value, then ": ", then BIERTYPE. Every
					// suggestion is added as type 0, so all of them get the all-grain icon.
					AddRecipeSuggestionNodeToTreeView(dt.Rows[i]["KLASSE"].ToString().Trim() + ": " + dt.Rows[i]["BIERTYPE"].ToString(), 0);
				}

				
				// After adding, only the root stays expanded, so the list shows as a flat list of
				// suggestions.
				treeView1.CollapseAll();
				treeView1.Nodes[0].Expand();
				
				// The row count in the log and the status bar equals the number of nodes added in
				// this call.
				Logger.LogEvent("   " + dt.Rows.Count.ToString() + " recipes suggestions added from table " + GlobalVars.SourceBeerTypes + " to (cleared) TreeView.");
				// The status text names the style guide selected by DefaultBeerstyle. Only values
				// 0 and 1 produce a message. Any other value leaves the status bar unchanged,
				// while the log line above is still written.
				if (GlobalVars.DefaultBeerstyle == 0) MessageToStatusBar(dt.Rows.Count.ToString() + " Recept Suggesties volgens Biertypen gids Derek Walsh opgehaald en getoond.");
				if (GlobalVars.DefaultBeerstyle == 1) MessageToStatusBar(dt.Rows.Count.ToString() + " Recept Suggesties volgens Bierkeurmeesters Gilde v2.3 opgehaald en getoond.");
			}
			catch (Exception ex)
			{
				string ErrMesg = "fclsBROMain.AddAllRecipeSuggestionsToTreeView: " + ex.ToString();
				Logger.LogError(ErrMesg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.AddAllRecipeSuggestionsToTreeView! See also Error Log.");
			}
		}
		#endregion
	}
}
