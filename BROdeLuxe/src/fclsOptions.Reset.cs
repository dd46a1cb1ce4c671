/*
 * Restores every control on the options form to its built-in defaults by writing fixed values
 * straight into the controls rather than into a settings store. It runs top to bottom with no
 * branching: checkboxes, text boxes, radio buttons, a combo box, three grids and three multi-line
 * templates, with one string variable reused to build each template. The only outside input is
 * GlobalVars.DataBasesPath, which seeds both database location boxes.
 */
using System;
using System.Configuration.Assemblies;
using System.IO.Compression;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace BROdeLuxe
{
	public partial class fclsOptions :Form
	{
		private void ResetOptions()
		{
			// Reused scratch buffer; it is cleared before each template is built, so no text
			// carries over from the previous template.
			string tstr = "";

			// General
			chbGeneral_Autosave.Checked = false;
			chbGeneral_Logging.Checked = true;
			chbGeneral_DeleteLogFile.Checked = true;
			chbGeneral_CheckForUpdateAtStartUp.Checked = true;
			chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.Checked = true;

			tstr = "";
			// Dutch cost-email template; the bracketed tokens [BEERNAME], [BREWDATE] and
			// [BREWMASTER] are left as literal placeholders in the text box.
			tstr = tstr + "Beste Brouwers," + Environment.NewLine + Environment.NewLine;
			tstr = tstr + "Hier het kostenoverzicht van de [BEERNAME] brouw, gebrouwen op [BREWDATE]." + Environment.NewLine;
			tstr = tstr + "Gaarne het verschuldigde bedrag overmaken op banknummer ." + Environment.NewLine + Environment.NewLine;
			tstr = tstr + "met vriendelijke groeten," + Environment.NewLine + Environment.NewLine;
			tstr = tstr + "[BREWMASTER]";
			txtGeneral_DefaultTextEmailBrewCosts.Text = tstr;

			tstr = "";
			// Each supplier line ends with a newline except the last, so the box has no trailing
			// blank line.
			tstr = tstr + "Leveranciers:" + Environment.NewLine;
			tstr = tstr + "- Brouwwinkel te Voorbeelddorp, Voorbeeldweg 1, 1234AB: http://www.brouwwinkel.example en/of +31600000000." + Environment.NewLine;
			tstr = tstr + "- Brouwmarkt te Almere: http://www.brouwmarkt.nl/" + Environment.NewLine;
			tstr = tstr + "- Bierhandel te Voorbeeldstad: http://www.bierhandel.example/index.php" + Environment.NewLine;
			tstr = tstr + "- Brouwland te Beverlo Belgie: http://www.brouwland.com/nl";
			txtGeneral_DefaultTextShoppingList.Text = tstr;

			// Unit prices are stored as text with a dot as decimal separator.
			txtCosts_1kWh.Text = "0.24";
			txtCosts_1M3gas.Text = "0.91";
			txtCosts_1M3water.Text = "2.50";

			chbFileHistory.Checked = true;
			txtNumberOfFiles.Text = "25";
			chbOpenLastFile.Checked = true;
			txtMaxLogFileSizeInMB.Text = "2";

			chbBackUpDataBaseAtStartUp.Checked = true;
			chbBackUpDataBaseAtShutDown.Checked = false;
			// Both database locations start from the same shared path, so the main and
			// personal-recipe backups default to one folder.
			txtLocationBRODB.Text = GlobalVars.DataBasesPath;
			// Checking this radio button clears any other auto-check radio button in the same
			// container, so the backup mode has a single default.
			rbnBackUp.Checked = true;

			chbBackUpPersonalRecipesDataBaseAtStartUp.Checked = true;
			chbBackUpPersonalRecipesDataBaseAtShutDown.Checked = false;
			txtLocationBROPDB.Text = GlobalVars.DataBasesPath;
			rbnBackUpPRDB.Checked = true;

			// default values in recipe
			chbUseDefaultSysParmsInNewRecipe.Checked = true;
			chbUseDefaultSysParmsWhenOpeningRecipe.Checked = false;
			chbUseDefaultBrewWaterInNewRecipe.Checked = true;
			chbUseDefaultBrewWaterWhenOpeningRecipe.Checked = false;
			chbUseDefaultBrewMasterInNewRecipe.Checked = true;
			chbUseDefaultBrewMasterWhenOpeningRecipe.Checked = false;

			chbMaintainBrewVolume.Checked = false;
			chbUseRecipeVersioning.Checked = false;
			chbAddCheckMarksToRecipe.Checked = true;

			chbAddGeneral.Checked = true;
			chbAddObjectives.Checked = true;
			chbAddThrow.Checked = true;
			chbAddMashScheme.Checked = true;
			chbAddSparge.Checked = true;
			chbAddBoilingTime.Checked = true;
			chbAddHops.Checked = true;
			chbAddAfterBoil.Checked = true;
			chbAddYeasts.Checked = true;
			chbAddAdditives.Checked = true;
			chbAddEvaluation.Checked = true;
			chbAddCharacteristics.Checked = true;
			chbAddSystemParameters.Checked = true;
			chbAddWaterInformation.Checked = true;
			chbAddBottlingSugar.Checked = true;
			chbAddBeerStyle.Checked = true;

			// General defaults
			cmbDefault_Unit_Refractometer.SelectedIndex = 0;
			txtDefaultMaximumAmountBrewSalt.Text = "10";

			// Scrolls to the top, then selects and focuses the first cell; Rows[0] throws if the
			// grid has no rows, so each grid must be populated before reset.
			dataGridView2.FirstDisplayedScrollingRowIndex = dataGridView2.Rows[0].Index;
			dataGridView2.Refresh();
			dataGridView2.Rows[0].Selected = true;
			dataGridView2.CurrentCell = dataGridView2.Rows[0].Cells[0];

			dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.Rows[0].Index;
			dataGridView1.Refresh();
			dataGridView1.Rows[0].Selected = true;
			dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];

			dataGridView3.FirstDisplayedScrollingRowIndex = dataGridView3.Rows[0].Index;
			dataGridView3.Refresh();
			dataGridView3.Rows[0].Selected = true;
			dataGridView3.CurrentCell = dataGridView3.Rows[0].Cells[0];

			// 587 is the standard SMTP mail submission port.
			txtPortNumber.Text = "587";
			chbRemovePersonalDataFromRecipeInUploadToPubLib.Checked = true;
			chbShowRecipeType0_InPubLib.Checked = true;
			chbShowRecipeType1_InPubLib.Checked = true;
			chbShowRecipeType2_InPubLib.Checked = true;
			chbShowRecipeType3_InPubLib.Checked = true;
			chbShowRecipeType4_InPubLib.Checked = true;

			// Recipe-email template uses the same placeholder tokens as the cost email but has no
			// payment line.
			tstr = "";
			tstr = tstr + "Beste Brouwers," + Environment.NewLine + Environment.NewLine;
			tstr = tstr + "Hier het recept van de [BEERNAME] brouw, met brouwdatum [BREWDATE]." + Environment.NewLine;
			tstr = tstr + "met vriendelijke groeten," + Environment.NewLine + Environment.NewLine;
			tstr = tstr + "[BREWMASTER]";
			txtFTP_DefaultTextEmailRecipe.Text = tstr;
		}
	}
}
