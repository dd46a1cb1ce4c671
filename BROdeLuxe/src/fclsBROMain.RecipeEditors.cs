/*
 * Fills the selected recipe (GlobalVars.Recipes at GlobalVars.RecipeIndex) with default data and
 * opens the windows that work on it. The Edit methods first check that a recipe is loaded. Each
 * then points one GlobalVars field at the matching section of that recipe and shows its editor
 * form, creating a new one only when none exists or the old one is disposed. The shopping list is
 * written to a text file in the temp folder and opened through the shell. The RTF and HTM exports
 * only set global flags and shorten timer1's interval. Most handlers catch any exception, log it
 * to the error log and put ERROR_EXCEPTION on the status bar.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
	/// <summary>
	/// The main BROdeLuxe form.
	/// </summary>
	public partial class fclsBROMain : Form
	{
		/// <summary>
		/// Copies each default system value kept in GlobalVars into the selected recipe's
		/// RecipeSystemParameters, marks status bit 12, then logs the stored values. There is no
		/// check that a recipe is loaded, so RecipeIndex must already point at a valid entry in
		/// Recipes.
		/// </summary>
		private void AddDefaultSystemParametersToRecipe()
		{
			Logger.LogEvent(this.GetType().ToString()+".AddDefaultSystemParametersToRecipe fired.");
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeMashKettle = 
				GlobalVars.VolumeMashKettle;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun = 
				GlobalVars.VolumeLauterTun;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle = 
				GlobalVars.VolumeBoilingKettle;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeUnderFilterSheet = 
				GlobalVars.VolumeUnderFilterSheet;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.WaterAddedUnderFilterSheet = 
				GlobalVars.WaterAddedUnderFilterSheet;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Evaporation = 
				GlobalVars.Evaporation;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.BrewLoss = 
				GlobalVars.BrewLoss;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Name = 
				GlobalVars.NameDefaultSystemParameters;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.EquipmentType = 
				GlobalVars.EquipmentType;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Note = 
				GlobalVars.NoteDefaultSystemParameters;

			// Status is used as a bit set here. Bit 12 is added only when it is clear, because
			// plain addition on a set bit would carry: 4096 + 4096 gives 8192, which clears bit 12
			// and sets bit 13.
			if((BROdeLuxe.GlobalVars.Recipes[BROdeLuxe.GlobalVars.RecipeIndex].Status & 
				4096) != 
				4096)
			{
				// Math.Pow(2.0,12.0) is 4096.0 and converts to 4096, the same mask tested above.
				// Since the bit is known to be clear, adding it has the same effect as OR-ing it
				// in.
				BROdeLuxe.GlobalVars.Recipes[BROdeLuxe.GlobalVars.RecipeIndex].Status += 
					System.Convert.ToInt32(Math.Pow(2.0,12.0));
			}
			// Logs the values read back from the recipe after assignment, not the GlobalVars
			// defaults, so the log shows what the recipe now holds.
			Logger.LogEvent("Default System Parameters added To Recipe");
			Logger.LogEvent("   Name Default System Parameters: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Name);
			Logger.LogEvent("   Volume Mash Kettle (L): "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeMashKettle.ToString());
			Logger.LogEvent("   Volume Lauter Tun (L): "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun.ToString());
			Logger.LogEvent("   Volume Boiling Kettle (L): "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle.ToString());
			Logger.LogEvent("   Fixed Volume Under Filter Sheet (L): "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeUnderFilterSheet.ToString());
			Logger.LogEvent("   Water Added Under Filter Sheet (L): "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.WaterAddedUnderFilterSheet.ToString());
			Logger.LogEvent("   Evaporation (L/h): "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Evaporation.ToString());
			Logger.LogEvent("   Brew Loss (L): "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.BrewLoss.ToString());
			Logger.LogEvent("   Equipment Type: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.EquipmentType.ToString());
			Logger.LogEvent("   Note: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Note);
		}
		/// <summary>
		/// Puts the form's default brew water object into the selected recipe, marks status bit 10
		/// and logs the water's ion values. Like the other AddDefault methods, it assumes a valid
		/// RecipeIndex.
		/// </summary>
		private void AddDefaultBrewWaterToRecipe()
		{
			Logger.LogEvent(this.GetType().ToString()+".AddDefaultBrewWaterToRecipe fired.");
			// The whole RecipeWater value is replaced, so a PercentageDemi set on the previous
			// water does not carry over. AddEssentialDataToRecipe sets that value again on
			// whatever object this line leaves in place.
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater = m_DefaultBrewWater;
			// Same carry guard as for bit 12: 1024 is added only when bit 10 is clear, so calling
			// this twice leaves Status unchanged the second time.
			if((BROdeLuxe.GlobalVars.Recipes[BROdeLuxe.GlobalVars.RecipeIndex].Status & 
				1024) != 
				1024)
			{
				BROdeLuxe.GlobalVars.Recipes[BROdeLuxe.GlobalVars.RecipeIndex].Status += 
					System.Convert.ToInt32(Math.Pow(2.0,10.0));
			}
			Logger.LogEvent("Default Brew Water added To Recipe");
			// The ID is taken from GlobalVars.DefaultBrewWaterID, not from the recipe water, so
			// this line shows the configured default even if the two differ.
			Logger.LogEvent("   ID: "+
				GlobalVars.DefaultBrewWaterID.ToString());
			Logger.LogEvent("   Name: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Name);
			Logger.LogEvent("   pH: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.pH.ToString());
			Logger.LogEvent("   Calcium: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Calcium.ToString());
			Logger.LogEvent("   Magnesium: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Magnesium.ToString());
			Logger.LogEvent("   Sulphate: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Sulphate.ToString());
			Logger.LogEvent("   Sodium: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Sodium.ToString());
			Logger.LogEvent("   Chloride: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Chloride.ToString());
			Logger.LogEvent("   CO3: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.CO3.ToString());
			Logger.LogEvent("   HCO3: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.HCO3.ToString());
			Logger.LogEvent("   Comments: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Comments);
		}
		/// <summary>
		/// Builds a brewer from the default name and email address and puts it at the head of the
		/// selected recipe's brewer list.
		/// </summary>
		private void AddDefaultBrewMasterToRecipe()
		{
			Logger.LogEvent(this.GetType().ToString()+".AddDefaultBrewMasterToRecipe fired.");
			BROBrewer DefaultBrewer = BROBrewer.NewBrewer();
 
			DefaultBrewer.Name = GlobalVars.NameDefaultBrewMaster;
			DefaultBrewer.EmailAddress = GlobalVars.EmailAddressDefaultBrewMaster;

			// Insert at index 0 puts the default brewer before any brewers already listed. Nothing
			// checks for an existing entry, so each call adds one more copy.
			GlobalVars.Recipes[GlobalVars.RecipeIndex
				].RecipeGeneral.Brewers.Insert(0,DefaultBrewer);
			Logger.LogEvent("Default Brew Master added To Recipe");
			Logger.LogEvent("   Name: "+
				GlobalVars.NameDefaultBrewMaster);
			Logger.LogEvent("   Email address: "+
				GlobalVars.EmailAddressDefaultBrewMaster);
		}
		/// <summary>
		/// Overwrites two values the later calculations need: the sparge target becomes 3.0 degrees
		/// Plato and the demineralised water share becomes 0, whatever the recipe held before.
		/// </summary>
		private void AddEssentialDataToRecipe()
		{
			Logger.LogEvent(this.GetType().ToString()+".AddEssentialDataToRecipe fired.");
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato = 3.0;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.PercentageDemi = 0.0;
			Logger.LogEvent("Add Essential Data To Recipe");
			Logger.LogEvent("   Sparge Till Degree Plato: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato.ToString("0.0"));
			Logger.LogEvent("   Percentage Demi water used: "+
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.PercentageDemi.ToString("0"));
		}

		/// <summary>
		/// Starts from a fresh GlobalVars.Recipe and opens the window that picks a recipe from the
		/// personal database.
		/// </summary>
		private void RecipeFromPersonalDataBase()
		{
			Logger.LogEvent(this.GetType().ToString()+".RecipeFromPersonalDataBase fired.");
			MessageToStatusBar("");
			try
			{
				// GlobalVars.Recipe is reset even when the picker window is already open. In that
				// case the existing window is not shown again or brought to the front.
				GlobalVars.Recipe = Recipe.NewRecipe();
				// Single-instance check used by every window opener here. A form reference is
				// reused while it is live, and replaced once it is null or its window has been
				// closed and disposed.
				if ((frmRecipeFromPDB == null) || (frmRecipeFromPDB.IsDisposed))
				{
					frmRecipeFromPDB = new fclsRecipesFromPersonalDatabase();
					frmRecipeFromPDB.Show();
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.RecipeFromPersonalDataBase: "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.RecipeFromPersonalDataBase! See also Error Log.");
			}
		}
	
		/// <summary>
		/// Resets GlobalVars.Recipe and opens the recipe suggestion window using the same
		/// single-instance check. No loaded recipe is needed.
		/// </summary>
		private void RecipeSuggestion()
		{
			Logger.LogEvent(this.GetType().ToString()+".RecipeSuggestion fired.");
			MessageToStatusBar("");
			try
			{
				GlobalVars.Recipe = Recipe.NewRecipe();
				if ((frmOpenRecipeSuggestions == null) || (frmOpenRecipeSuggestions.IsDisposed))
				{
					frmOpenRecipeSuggestions = new fclsRecipeSuggestion();
					frmOpenRecipeSuggestions.Show();
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.RecipeSuggestion: "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.RecipeSuggestion! See also Error Log.");
			}
		}

		/// <summary>
		/// Starts the recipe wizard: sets the wizard and GUI-update flags, makes sure a recipe
		/// exists, then opens the system parameters window.
		/// </summary>
		private void RecipeWizard()
		{
			Logger.LogEvent(this.GetType().ToString()+".RecipeWizard fired.");
			MessageToStatusBar("");
			try
			{
				// Both flags stay set even when the method ends up reporting that no recipe is
				// loaded.
				GlobalVars.RecipeWizzard = true;
				GlobalVars.UpdateRecipeGUI = true;
				// With nothing loaded, NewRecipe is called to create one. The count is then
				// checked again below, so the case where NewRecipe leaves the count at zero ends
				// in the status message instead of opening the window.
				if (GlobalVars.NumberOfLoadedRecipes == 0)
					NewRecipe();
		
				if (GlobalVars.NumberOfLoadedRecipes != 0)
				{
					GlobalVars.Recipe = Recipe.NewRecipe();
					// GlobalVars.Recipe is reset and the helper values prepared before the window
					// is constructed, so they are in place when the form starts.
					GlobalFunctions.PrepareRecipeHelpVars();
					if ((frmOpenSystemParameters == null) || (frmOpenSystemParameters.IsDisposed))
					{
						frmOpenSystemParameters = new fclsRecipeSystemParameters();
						frmOpenSystemParameters.Show();
					}
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.RecipeWizard: "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.RecipeWizard! See also Error Log.");
			}
		}
	
		/// <summary>
		/// Writes a shopping list for the selected recipe to a temp file and opens that file with
		/// the shell program associated with .wri files. The ingredient and brewer texts come from
		/// RecipeDataExchange.
		/// </summary>
		private void CreateShoppingList()
		{
			Logger.LogEvent(this.GetType().ToString()+".CreateShoppingList fired.");
			MessageToStatusBar("");
			try
			{
				if (GlobalVars.NumberOfLoadedRecipes != 0)
				{
					string tmpShoppingList = RecipeDataExchange.CreateShoppingList(
						GlobalVars.Recipes[GlobalVars.RecipeIndex]);
					string tmpBrewerList = RecipeDataExchange.CreateBrewersList(
						GlobalVars.Recipes[GlobalVars.RecipeIndex]);
					// The file name is built from the beer name as is, so characters not allowed
					// in file names make the StreamWriter throw, and the catch below reports it.
					// The false argument overwrites any earlier list for the same beer rather than
					// appending.
					using (StreamWriter tmpFile = new StreamWriter(GlobalVars.TempPath+"ShoppingList_"+
						GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName+".wri",false))
					{
						tmpFile.WriteLine(Environment.NewLine+
							"Boodschappenlijst aangemaakt in BROdeLuxe2 Rev. "+BROdeLuxeInformation.
							GetApplicationVersion()+Environment.NewLine+Environment.NewLine);
						// Picks the Dutch heading from RecipeType 0 to 4. Any other value matches
						// no case and writes no heading line. Every case reads
						// RecipeObjectives[0], so that list needs at least one entry.
						switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
						{
							case(0): //Beer
								// Format "0" rounds the volume to whole litres, e.g. 20.6 is
								// written as "21 L".
								tmpFile.WriteLine("Boodschappenlijst voor Bier recept "+
									GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName+" ("+
									GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume.ToString("0")+
									" L)"+Environment.NewLine+Environment.NewLine);
								break;
							case(1): //Spirit Drink
								tmpFile.WriteLine("Boodschappenlijst voor Stookwijn op graan/mout basis recept "+
									GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName+" ("+
									GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume.ToString("0")+
									" L)"+Environment.NewLine+Environment.NewLine);
								break;
							case(2): //Moonshine
								tmpFile.WriteLine("Boodschappenlijst voor Moonshine recept "+
									GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName+" ("+
									GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume.ToString("0")+
									" L)"+Environment.NewLine+Environment.NewLine);
								break;
							case(3): //Spirit Drink on fruits
								tmpFile.WriteLine("Boodschappenlijst voor Stookwijn op vruchten/suiker basis recept "+
									GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName+" ("+
									GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume.ToString("0")+
									" L)"+Environment.NewLine+Environment.NewLine);
								break;
							case(4): //Mead
								tmpFile.WriteLine("Boodschappenlijst voor Mede recept "+
									GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName+" ("+
									GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume.ToString("0")+
									" L)"+Environment.NewLine+Environment.NewLine);
								break;
						}
						// The brewing date uses GlobalVars.BRODateFormat, so the file follows the
						// application's date setting rather than the system culture.
						tmpFile.WriteLine("Geplande brouwdatum  "+
							GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BrewingDate.ToString(GlobalVars.BRODateFormat)
							+Environment.NewLine+Environment.NewLine);
						tmpFile.WriteLine("Ingredienten:");
						tmpFile.WriteLine(tmpShoppingList);
						tmpFile.WriteLine(Environment.NewLine+tmpBrewerList+Environment.NewLine);
						tmpFile.WriteLine(Environment.NewLine+GlobalVars.DefaultTextShoppingList);
					}
					// Runs after the using block has disposed the writer, so the file is flushed
					// and closed before the associated program opens it.
					Process.Start(GlobalVars.TempPath+"ShoppingList_"+
						GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName+".wri");
					// The log entry repeats the ingredient list so the content can be traced
					// without the temp file.
					Logger.LogEvent("ShoppingList "+GlobalVars.Recipes[GlobalVars.RecipeIndex
						].RecipeGeneral.BeerName+Environment.NewLine+Environment.NewLine+tmpShoppingList);
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.CreateShoppingList: "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.CreateShoppingList! See also Error Log.");
			}
		}
		
		/// <summary>
		/// Opens the brew costs window for the selected recipe, but only when a recipe is loaded.
		/// </summary>
		private void CreateBrewCosts()
		{
			Logger.LogEvent(this.GetType().ToString()+".CreateBrewCosts fired.");
			MessageToStatusBar("");
			try
			{
				if (GlobalVars.NumberOfLoadedRecipes != 0)
				{
					string tmpShoppingList = RecipeDataExchange.CreateShoppingList(
						GlobalVars.Recipes[GlobalVars.RecipeIndex]);
					if ((frmBrewCosts == null) || (frmBrewCosts.IsDisposed))
					{
						frmBrewCosts = new BrewCosts();
						frmBrewCosts.Show();
					}
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.CreateBrewCosts: "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.CreateBrewCosts! See also Error Log.");
			}
		}
		
		/// <summary>
		/// Opens the energy usage window. Unlike the recipe editors, it does not check whether a
		/// recipe is loaded.
		/// </summary>
		private void EnergyUsage()
		{
			Logger.LogEvent(this.GetType().ToString()+".EnergyUsage fired.");
			MessageToStatusBar("");
			try
			{
				if ((frmEnergyUsage == null) || (frmEnergyUsage.IsDisposed))
				{
					frmEnergyUsage = new fclsEnergyUsage();
					frmEnergyUsage.Show();
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.EnergyUsage: "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.EnergyUsage! See also Error Log.");
			}
		}
	
		/// <summary>
		/// Requests an RTF export of the selected recipe by setting GlobalVars.UpdateRecipeGUI and
		/// GlobalVars.ExportRecipeAsRTF. It does not write anything itself.
		/// </summary>
		private void DoExportRecipeAsRTF()
		{
			Logger.LogEvent(this.GetType().ToString()+".DoExportRecipeAsRTF fired.");
			MessageToStatusBar("");
			Logger.LogEvent("Routine DoExportRecipeAsRTF fired!");

			if(GlobalVars.NumberOfLoadedRecipes > 0)
			{
				Logger.LogEvent("Recipes are loaded. "+GlobalVars.Recipes[GlobalVars.RecipeIndex
					].RecipeGeneral.BeerName+" will be exported in RTF format.");
				GlobalVars.UpdateRecipeGUI = true;
				GlobalVars.ExportRecipeAsRTF = true;
				// Windows Forms timer intervals are in milliseconds, so 10 makes timer1 tick
				// almost at once.
				timer1.Interval = 10;
				
			}
			else
			{
				Logger.LogEvent("No recipes are loaded!");
				MessageToStatusBar(INFO_NORECIPEISLOADED);
			}
		}
		
		/// <summary>
		/// Same as the RTF request, but sets ExportRecipeAsHTM instead. Neither export method has a
		/// try/catch.
		/// </summary>
		private void DoExportRecipeAsHTM()
		{
			Logger.LogEvent(this.GetType().ToString()+".DoExportRecipeAsHTM fired.");
			MessageToStatusBar("");
			Logger.LogEvent("Routine DoExportRecipeAsHTM fired!");
			
			if(GlobalVars.NumberOfLoadedRecipes > 0)
			{
				Logger.LogEvent("Recipes are loaded. "+GlobalVars.Recipes[GlobalVars.RecipeIndex
					].RecipeGeneral.BeerName+" will be exported in HTM format.");
				GlobalVars.UpdateRecipeGUI = true;
				GlobalVars.ExportRecipeAsHTM = true;
				timer1.Interval = 10;
				
			}
			else
			{
				Logger.LogEvent("No recipes are loaded!");
				MessageToStatusBar(INFO_NORECIPEISLOADED);
			}
		}
	
		/// <summary>
		/// Points GlobalVars.BROSystemParameters at the selected recipe's system parameters and
		/// opens the editor for them.
		/// </summary>
		private void EditSystemParameters()
		{
			Logger.LogEvent(this.GetType().ToString()+".EditSystemParameters fired.");
			MessageToStatusBar("");
			try
			{
				if (GlobalVars.NumberOfLoadedRecipes != 0)
				{
					// Set before the form is created and on every call, even when the window is
					// already open, so the global always follows the current RecipeIndex.
					GlobalVars.BROSystemParameters = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters;
					if ((frmOpenSystemParameters == null) || (frmOpenSystemParameters.IsDisposed))
					{
						frmOpenSystemParameters = new fclsRecipeSystemParameters();
						frmOpenSystemParameters.Show();
						// The status message appears only when a new window is created. Calling
						// this with the window already open changes only the global reference.
						MessageToStatusBar("Scherm Systeem Parameters geopend.");
					}
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.EditSystemParameters: "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.EditSystemParameters! See also Error Log.");
			}
		}
		
		/// <summary>
		/// Points GlobalVars.BROGeneral at the selected recipe's general section and opens its
		/// editor.
		/// </summary>
		private void EditGeneral()
		{
			Logger.LogEvent(this.GetType().ToString()+".EditGeneral fired.");
			MessageToStatusBar("");
			try
			{
				if (GlobalVars.NumberOfLoadedRecipes != 0)
				{
					GlobalVars.BROGeneral = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral;
					if ((frmOpenGeneral == null) || (frmOpenGeneral.IsDisposed))
					{
						frmOpenGeneral = new fclsRecipeGeneral();
						frmOpenGeneral.Show();
						MessageToStatusBar("Scherm Algemeen geopend.");
					}
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.EditGeneral: "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.EditGeneral! See also Error Log.");
			}
		}

		/// <summary>
		/// Publishes both the objectives and the beer styles of the selected recipe before opening
		/// the objectives editor.
		/// </summary>
		private void EditObjectives()
		{
			Logger.LogEvent(this.GetType().ToString()+".EditObjectives fired.");
			MessageToStatusBar("");
			try
			{
				if (GlobalVars.NumberOfLoadedRecipes != 0)
				{
					GlobalVars.BROObjectives = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives;
					GlobalVars.BeerStyles = GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles;
					if ((frmOpenObjectives == null) || (frmOpenObjectives.IsDisposed))
					{
						frmOpenObjectives = new fclsRecipeObjectives();
						frmOpenObjectives.Show();
						MessageToStatusBar("Scherm Doelstellingen geopend.");
					}
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.EditObjectives: "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.EditObjectives! See also Error Log.");
			}
		}
	
		/// <summary>
		/// Opens the fermentables editor. Unlike its siblings, it does not clear the status bar
		/// first.
		/// </summary>
		private void EditThrow()
		{
			Logger.LogEvent(this.GetType().ToString()+".EditThrow fired.");
			try
			{
				if (GlobalVars.NumberOfLoadedRecipes != 0)
				{
					GlobalVars.Fermentables = GlobalVars.Recipes[GlobalVars.RecipeIndex].Fermentables;
					if ((frmOpenFermentables == null) || (frmOpenFermentables.IsDisposed))
					{
						frmOpenFermentables = new fclsRecipeFermentables();
						frmOpenFermentables.Show();
						MessageToStatusBar("Scherm Storting geopend.");
					}
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.EditThrow: "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.EditThrow! See also Error Log.");
			}
		}
	
		private void EditMash()
		{
			Logger.LogEvent(this.GetType().ToString()+".EditMash fired.");
			MessageToStatusBar("");
			try
			{
				if (GlobalVars.NumberOfLoadedRecipes != 0)
				{
					GlobalVars.Mash = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash;
					if ((frmOpenMashScheme == null) || (frmOpenMashScheme.IsDisposed))
					{
						frmOpenMashScheme = new fclsRecipeMash();
						frmOpenMashScheme.Show();
						MessageToStatusBar("Scherm Maischschema geopend.");
					}
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.EditMash: "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.EditMash! See also Error Log.");
			}
		}
	
		/// <summary>
		/// Opens the sparge editor only after the selected recipe passes CheckOnRecipeStatus at
		/// level 1.
		/// </summary>
		private void EditSparge()
		{
			Logger.LogEvent(this.GetType().ToString()+".EditSparge fired.");
			MessageToStatusBar("");
			// With no recipe loaded the status check is skipped, and the loaded-recipe check below
			// reports it.
			if(GlobalVars.NumberOfLoadedRecipes != 0 && !Recipe.CheckOnRecipeStatus(GlobalVars.Recipes[GlobalVars.RecipeIndex],1))
			{
				// A failed status check is only logged. The user gets no status bar message and no
				// window.
				Logger.LogEvent("   Recipe status is insufficient to show Edit Sparge.");
			}
			else
			{
				Logger.LogEvent("   Recipe status is sufficient to show Edit Sparge.");
				try
				{
					// Repeated here because the outer test also lets the no-recipe case through,
					// and that case needs the status message.
					if (GlobalVars.NumberOfLoadedRecipes != 0)
					{
						GlobalVars.Sparge = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge;
						if ((frmOpenSparge == null) || (frmOpenSparge.IsDisposed))
						{
							frmOpenSparge = new fclsRecipeSparge();
							frmOpenSparge.Show();
							MessageToStatusBar("Scherm Spoelen geopend.");
						}
					}
					else
					{
						MessageToStatusBar(INFO_NORECIPEISLOADED);
					}
				}
				catch (Exception Ex)
				{
					string tmpErrorMsg = "fclsBROMain.EditSparge "+Ex.ToString();			
					Logger.LogError(tmpErrorMsg);
					MessageToStatusBar(ERROR_EXCEPTION);
					Logger.LogEvent("Error in fclsBROMain.EditSparge! See also Error Log.");
				}
			}
		}
	
		/// <summary>
		/// Hops editor, protected by the same level 1 status check as sparge.
		/// </summary>
		private void EditHops()
		{
			Logger.LogEvent(this.GetType().ToString()+".EditHops fired.");
			MessageToStatusBar("");
			if(GlobalVars.NumberOfLoadedRecipes != 0 && !Recipe.CheckOnRecipeStatus(GlobalVars.Recipes[GlobalVars.RecipeIndex],
				1))
			{
				// As with sparge, an insufficient status is logged only and shows nothing to the
				// user.
				Logger.LogEvent("   Recipe status is insufficient to show Edit Hops.");
			}
			else
			{
				Logger.LogEvent("   Recipe status is sufficient to show Edit Hops.");
				try
				{
					if (GlobalVars.NumberOfLoadedRecipes != 0)
					{
						GlobalVars.Hops = GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops;
						if ((frmOpenHops == null) || (frmOpenHops.IsDisposed))
						{
							frmOpenHops = new fclsRecipeHops();
							frmOpenHops.Show();
							MessageToStatusBar("Scherm Hopgiften geopend.");
						}
					}
					else
					{
						MessageToStatusBar(INFO_NORECIPEISLOADED);
					}
				}
				catch (Exception Ex)
				{
					string tmpErrorMsg = "fclsBROMain.EditHops "+Ex.ToString();			
					Logger.LogError(tmpErrorMsg);
					MessageToStatusBar(ERROR_EXCEPTION);
					Logger.LogEvent("Error in fclsBROMain.EditHops! See also Error Log.");
				}
			}
		}
	
		/// <summary>
		/// Points GlobalVars.Additives at the selected recipe's additives and opens that editor. No
		/// status check is done.
		/// </summary>
		private void EditAdditives()
		{
			Logger.LogEvent(this.GetType().ToString()+".EditAdditives fired.");
			MessageToStatusBar("");
			try
			{
				if (GlobalVars.NumberOfLoadedRecipes != 0)
				{
					GlobalVars.Additives = GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives;
					if ((frmOpenAdditives == null) || (frmOpenAdditives.IsDisposed))
					{
						frmOpenAdditives = new fclsRecipeAdditives();
						frmOpenAdditives.Show();
						MessageToStatusBar("Scherm Toevoegingen geopend.");
					}
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.EditAdditives "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.EditAdditives! See also Error Log.");
			}
		}
	
		/// <summary>
		/// Points GlobalVars.Yeasts at the selected recipe's yeasts and opens that editor. No
		/// status check is done.
		/// </summary>
		private void EditYeasts()
		{
			Logger.LogEvent(this.GetType().ToString()+".EditYeasts fired.");
			MessageToStatusBar("");
			try
			{
				if (GlobalVars.NumberOfLoadedRecipes != 0)
				{
					GlobalVars.Yeasts = GlobalVars.Recipes[GlobalVars.RecipeIndex].Yeasts;
					if ((frmOpenYeasts == null) || (frmOpenYeasts.IsDisposed))
					{
						frmOpenYeasts = new fclsRecipeYeasts();
						frmOpenYeasts.Show();
						MessageToStatusBar("Scherm Gisten geopend.");
					}
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.EditYeasts "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.EditYeasts! See also Error Log.");
			}
		}
	
		/// <summary>
		/// Points GlobalVars.Water at the selected recipe's water and opens the water editor.
		/// </summary>
		private void EditBrewWater()
		{
			Logger.LogEvent(this.GetType().ToString()+".EditBrewWater fired.");
			MessageToStatusBar("");
			try
			{
				if (GlobalVars.NumberOfLoadedRecipes != 0)
				{
					GlobalVars.Water = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater;
					if ((frmOpenWater == null) || (frmOpenWater.IsDisposed))
					{
						frmOpenWater = new fclsRecipeWater();
						frmOpenWater.Show();
						MessageToStatusBar("Scherm Water geopend.");
					}
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch (Exception Ex)
			{
				string tmpErrorMsg = "fclsBROMain.EditBrewWater "+Ex.ToString();			
				Logger.LogError(tmpErrorMsg);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.EditBrewWater! See also Error Log.");
			}
		}
	
		/// <summary>
		/// Opens the evaluation editor after CheckOnRecipeStatus at level 0, a different level from
		/// the one used for sparge and hops.
		/// </summary>
		private void EditEvaluation()
		{
			Logger.LogEvent(this.GetType().ToString()+".EditEvaluation fired.");
			MessageToStatusBar("");
			if(GlobalVars.NumberOfLoadedRecipes != 0 && !Recipe.CheckOnRecipeStatus(GlobalVars.Recipes[GlobalVars.RecipeIndex],
				0))
			{
				Logger.LogEvent("   Recipe status is insufficient to show Evaluation.");
			}
			else
			{
				Logger.LogEvent("   Recipe status is sufficient to show Evaluation.");
				try
				{
					if (GlobalVars.NumberOfLoadedRecipes != 0)
					{
						// Assigned only on the path that opens or reuses the window, so a failed
						// status check leaves GlobalVars.Evaluations pointing at its previous
						// value.
						GlobalVars.Evaluations = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations;
						if ((frmOpenEvaluation == null) || (frmOpenEvaluation.IsDisposed))
						{
							frmOpenEvaluation = new fclsRecipeEvaluation();
							frmOpenEvaluation.Show();
							MessageToStatusBar("Scherm Evaluatie geopend.");
						}
					}
					else
					{
						MessageToStatusBar(INFO_NORECIPEISLOADED);
					}
				}
				catch (Exception Ex)
				{
					string tmpErrorMsg = "fclsBROMain.EditEvaluation "+Ex.ToString();			
					Logger.LogError(tmpErrorMsg);
					MessageToStatusBar(ERROR_EXCEPTION);
					Logger.LogEvent("Error in fclsBROMain.EditEvaluation! See also Error Log.");
				}
			}
		}
	
		/// <summary>
		/// Opens the fermentation and aging editor behind the same level 0 status check as the
		/// evaluation editor.
		/// </summary>
		private void EditFermentationAging()
		{
			Logger.LogEvent(this.GetType().ToString()+".EditFermentationAging fired.");
			MessageToStatusBar("");
			if(GlobalVars.NumberOfLoadedRecipes != 0 && !Recipe.CheckOnRecipeStatus(GlobalVars.Recipes[GlobalVars.RecipeIndex],
				0))
			{
				Logger.LogEvent("   Recipe status is insufficient to show Fermentation and Aging.");
			}
			else
			{
				Logger.LogEvent("   Recipe status is sufficient to show Fermentation and Aging.");
				try
				{
					if (GlobalVars.NumberOfLoadedRecipes != 0)
					{
						// Like the other editors, GlobalVars.FAConditions is updated even when an
						// existing window is reused rather than created.
						GlobalVars.FAConditions = GlobalVars.Recipes[GlobalVars.RecipeIndex].FAConditions;
						if ((frmFermentationAging == null) || (frmFermentationAging.IsDisposed))
						{
							frmFermentationAging = new fclsRecipeFermentationAging();
							frmFermentationAging.Show();
							MessageToStatusBar("Scherm Fermentatie en Lageren geopend.");
						}
					}
					else
					{
						MessageToStatusBar(INFO_NORECIPEISLOADED);
					}
				}
				catch (Exception Ex)
				{
					string tmpErrorMsg = "fclsBROMain.EditFermentationAging "+Ex.ToString();			
					Logger.LogError(tmpErrorMsg);
					MessageToStatusBar(ERROR_EXCEPTION);
					Logger.LogEvent("Error in fclsBROMain.EditFermentationAging! See also Error Log.");
			
				}
			}
		}
	}
}
