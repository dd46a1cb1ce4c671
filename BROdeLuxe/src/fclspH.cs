/*
 * Estimates how many millilitres of phosphoric or lactic acid bring sparge water from a measured
 * pH down to a target pH, and can record that amount as an additive in the current recipe. The
 * constructor fills the inputs from GlobalVars.Recipes[GlobalVars.RecipeIndex] when at least one
 * recipe is loaded; otherwise the user types every value. The calculate button runs CheckInput,
 * which marks bad fields red and writes the status strip. Only when CheckInput succeeds does
 * DopHAdjustmentCalculation run and fill the read-only result field. The close button then reads
 * that result field to add or update the additive, flags the recipe as changed and sets global
 * refresh values before closing the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BRO;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO.Compression;

namespace BROdeLuxe
{
	/// <summary>
	/// Keeps no recipe copy of its own: every read and write goes straight to the recipe at
	/// GlobalVars.RecipeIndex, so changes made by AddAcidToAdditives land in the shared recipe
	/// list.
	/// </summary>
	public class fclspH : System.Windows.Forms.Form
	{
	    #region "Windows Form Designer generated code "
		public fclspH()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
            // The colour is copied from GlobalVars once, here in the constructor, so a later
            // change to the global colour does not reach an already open form.
            SetbackGroundColor();
            AddBeerNameToCaption();
            SetToolTipText();
            ShowData();
            toolStripStatusLabel1.Text = "pH aanpassing geladen!";
            txtpH_Volume_SpargeWater.Focus();
		    //Add any constructor code after InitializeComponent call
		}
        #endregion
        
        private void SetbackGroundColor()
        {
            Color BackColor = GlobalVars.BackGroundColor;
            this.BackColor = BackColor;
        }
        private void AddBeerNameToCaption()
        {
            // Without a loaded recipe the caption keeps the designer text.
            if (GlobalVars.NumberOfLoadedRecipes >0)
            {
    		    // Assumes RecipeIndex lies inside Recipes whenever NumberOfLoadedRecipes is above
    		    // zero; every recipe read in this form relies on the same pairing.
    		    this.Text = "pH Aanpassing Spoelwater " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
            }
		}
        private void SetToolTipText()
        {
            // Built from the current caption, so this must run after AddBeerNameToCaption to
            // include the beer name.
            toolTip1.SetToolTip(btnpH_Cancel, "Sluit " + this.Text + " af.");                                                                 
        }
        private void ShowData()
        {
            // Logs the declaring type's full name, so the entry reads "BROdeLuxe.fclspH.ShowData
            // fired." with three leading spaces.
            Logger.LogEvent("   " + MethodBase.GetCurrentMethod().DeclaringType.ToString() + ".ShowData fired.");

            // With no recipe, the input fields stay empty and the user must type every value
            // before calculating.
            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                // Formatted to one decimal, so a recipe value of 12.46 L appears as 12.5, and that
                // rounded figure, not the recipe's exact value, is what the calculation later
                // parses.
                txtpH_Volume_SpargeWater.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SpargeWater.ToString("0.0");
                // Same rounding for pH: a stored 7.04 is shown and later used as 7.0.
                txtpH_pH_SpargeWater.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.pH.ToString("0.0");
                txtpH_WaterSource.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Name;
                // Printed without a format, unlike the volume and pH, which are rounded to one
                // decimal.
                txtpH_Alkality.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Alkanality.ToString();
                // grbpH_Paint measures this caption to size the gap in the top border, so a longer
                // water name widens that gap.
                grbpH.Text = " pH aanpassing spoelwater " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Name;
                chbpH_AddToRecipe.Visible = true;
            }
            else
                chbpH_AddToRecipe.Visible = false;

            // Preselects the first acid, so the SelectedIndex == -1 check in CheckInput only fires
            // if the selection is cleared later.
            cmbpH_Type_Acid.SelectedIndex = 0;
            
        }
        /// <summary>
        /// Validates every field in turn instead of stopping at the first failure, so one click
        /// marks all bad inputs red at once. Only when all four numeric fields pass does it compare
        /// target with current pH and check the acid selection. Returns true only if every check
        /// passed; btnCalculate_pH_Click calls it before DopHAdjustmentCalculation, which parses
        /// the same text fields without testing them again.
        /// </summary>
        public bool CheckInput()
        {
            Logger.LogEvent("   " + MethodBase.GetCurrentMethod().DeclaringType.ToString() + ".CheckInput fired.");

            bool CheckInput = true;
            // Each failing field overwrites the status text, so after several failures the label
            // shows only the last one in check order: alkalinity, volume, pH, target.
            toolStripStatusLabel1.Text = "";

            // Alkalinity gets only the empty and numeric tests, with no range check, so any value
            // GlobalFunctions.IsNumeric accepts goes straight into the calculation.
            if (txtpH_Alkality.Text.Length == 0 || txtpH_Alkality.Text == null || (!GlobalFunctions.IsNumeric(txtpH_Alkality.Text)))
            {
                txtpH_Alkality.BackColor = Color.Red;
                CheckInput = false;
                Logger.LogEvent("   fclspH: CheckInput Alkality (" + txtpH_Alkality.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Alkaliteit (" + txtpH_Alkality.Text + ") niet numeriek!";
            }
			else
			{
                txtpH_Alkality.BackColor = Color.White;
			}
                                                                      
            if (txtpH_Volume_SpargeWater.Text.Length == 0 || txtpH_Volume_SpargeWater.Text == null || (!GlobalFunctions.IsNumeric(txtpH_Volume_SpargeWater.Text)))
            {
                txtpH_Volume_SpargeWater.BackColor = Color.Red;
                CheckInput = false;
                Logger.LogEvent("   fclspH: CheckInput Volume_SpargeWater (" + txtpH_Volume_SpargeWater.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Volume spoelwater (" + txtpH_Volume_SpargeWater.Text + ") niet numeriek!";
            }
            else
            {
                if (GlobalVars.NumberOfLoadedRecipes != 0)
                {
                    // With a recipe loaded, the volume may not exceed the recipe's boiling kettle
                    // volume. Without one, only negative values are rejected.
                    if (Convert.ToDouble(txtpH_Volume_SpargeWater.Text) < 0 || Convert.ToDouble(txtpH_Volume_SpargeWater.Text) > GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle)
                    {
                        // Example: with a VolumeBoilingKettle of 30, an entry of 30.1 lands here
                        // and 30 does not, because the upper bound test is strictly greater than.
                        txtpH_Volume_SpargeWater.BackColor = Color.Red;
                        CheckInput = false;
                        Logger.LogEvent("   Volume_SpargeWater (" + txtpH_Volume_SpargeWater.Text + ") < 0 or > " +
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle.ToString() + "  L!");
                        toolStripStatusLabel1.Text = "Volume spoelwater (" + txtpH_Volume_SpargeWater.Text + ") < 0 or > " +
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle.ToString() + "  L!";
                    }
                    else
                    {
                        txtpH_Volume_SpargeWater.BackColor = Color.White;
                    }
                }
                else 
			    {
				    // No upper bound applies here, and 0 passes; with a volume of 0 both the acid
				    // term and the alkalinity term become 0, so the result shows 0.0.
				    if (Convert.ToDouble(txtpH_Volume_SpargeWater.Text) < 0 )
                    {
                        txtpH_Volume_SpargeWater.BackColor = Color.Red;
                        CheckInput = false;
                        Logger.LogEvent("   Volume_SpargeWater (" + txtpH_Volume_SpargeWater.Text + ") < 0  L!");
                        toolStripStatusLabel1.Text = "Volume spoelwater (" + txtpH_Volume_SpargeWater.Text + ") < 0  L!";
                    }
                    else
                    {
                        txtpH_Volume_SpargeWater.BackColor = Color.White;
                    }
			    }
			}
			if (txtpH_pH_SpargeWater.Text.Length == 0 || txtpH_pH_SpargeWater.Text == null || (!GlobalFunctions.IsNumeric(txtpH_pH_SpargeWater.Text)))
			{
				txtpH_pH_SpargeWater.BackColor = Color.Red;
				CheckInput = false;
				Logger.LogEvent("   fclspH: CheckInput pH Spargewater (" + txtpH_pH_SpargeWater.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "pH spoelwater (" + txtpH_pH_SpargeWater.Text + ") niet numeriek!";
            }
			else
			{
				// The current pH may be anywhere from 5.2 to 9, but the target is held to 5.2 to
				// 6, matching the label text "5.2 - 6.0".
				if (Convert.ToDouble(txtpH_pH_SpargeWater.Text) < 5.2 || Convert.ToDouble(txtpH_pH_SpargeWater.Text) > 9)
				{
					// Both bounds are strict, so 5.2 and 9 themselves pass while 5.1 or 9.1 land
					// here.
					txtpH_pH_SpargeWater.BackColor = Color.Red;
					CheckInput = false;
					Logger.LogEvent("   pH_SpargeWater (" + txtpH_pH_SpargeWater.Text + ") < 5.2 or > 9 pH!");
                    toolStripStatusLabel1.Text = "pH spoelwater (" + txtpH_pH_SpargeWater.Text + ") < 5.2 or > 9 pH!";
                }
				else
				{
					txtpH_pH_SpargeWater.BackColor = Color.White;
				}
			}
			if (txtpH_Target_pH_SpargeWater.Text.Length == 0 || txtpH_Target_pH_SpargeWater.Text == null || (!GlobalFunctions.IsNumeric(txtpH_Target_pH_SpargeWater.Text)))
			{
				txtpH_Target_pH_SpargeWater.BackColor = Color.Red;
				CheckInput = false;
				m_booTarget_pH_SpargeWater_OK = false;
				Logger.LogEvent("   fclspH: CheckInput Target_pH_SpargeWater (" + txtpH_Target_pH_SpargeWater.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Doel pH spoelwater (" + txtpH_Target_pH_SpargeWater.Text + ") niet numeriek!";
			}
			else
			{
				// Example: 5.2 and 6 pass, 6.05 lands here and clears the flag.
				if (Convert.ToDouble(txtpH_Target_pH_SpargeWater.Text) < 5.2 || Convert.ToDouble(txtpH_Target_pH_SpargeWater.Text) > 6)
				{
					txtpH_Target_pH_SpargeWater.BackColor = Color.Red;
					CheckInput = false;
					m_booTarget_pH_SpargeWater_OK = false;
					Logger.LogEvent("   Target_pH_SpargeWater (" + txtpH_Target_pH_SpargeWater.Text + ") < 5.2 or > 6 pH!");
                    toolStripStatusLabel1.Text = "Doel pH spoelwater (" + txtpH_Target_pH_SpargeWater.Text + ") < 5.2 or > 6 pH!";
				}
				else
				{
					txtpH_Target_pH_SpargeWater.BackColor = Color.White;
				}
			}

            // Returning here skips the target-versus-current comparison and the acid check, so the
            // acid combo keeps whatever colour it had from the previous run.
            if (!CheckInput)                                                                 
            {
                return CheckInput;
            }
            if (txtpH_pH_SpargeWater.Text.Length == 0 || txtpH_pH_SpargeWater.Text == null || txtpH_Target_pH_SpargeWater.Text.Length == 0 || txtpH_Target_pH_SpargeWater.Text == null)
            {
                CheckInput = false;
            }
            else
            {
                // An equal target is rejected as well, because no acid is needed and the formula
                // would give zero or a negative hydrogen-ion term.
                if (Convert.ToDouble(txtpH_Target_pH_SpargeWater.Text) >= Convert.ToDouble(txtpH_pH_SpargeWater.Text))
                {
                    // This failure only logs and colours the field; the status label stays as
                    // cleared at the start of the method, so the user sees no message text for it.
                    txtpH_Target_pH_SpargeWater.BackColor = Color.Red;
                    CheckInput = false;
                    Logger.LogEvent("   Target_pH_SpargeWater (" + txtpH_Target_pH_SpargeWater.Text + ")  > pH_SpargeWater (" + txtpH_pH_SpargeWater.Text + ") !");
                }
                else
                {
                    // The target field is only turned white here while this flag is set. The flag
                    // is cleared whenever a target range or numeric check fails.
                    if (m_booTarget_pH_SpargeWater_OK)
                    {
                        txtpH_Target_pH_SpargeWater.BackColor = Color.White;
                    }
                }
            }

			// SelectedIndex is passed straight to DopHAdjustmentCalculation as AcidType, so -1 has
			// to be caught here before any calculation.
			if (cmbpH_Type_Acid.SelectedIndex == -1)
			{
				cmbpH_Type_Acid.BackColor = Color.Red;
				CheckInput = false;
				Logger.LogEvent("   Type_Acid not selected in " + cmbpH_Type_Acid.Name + "!");
			}
			else
			{
				cmbpH_Type_Acid.BackColor = Color.White;
			}
            Logger.LogEvent("   fclspH.CheckInput returns " + CheckInput.ToString() + "!");
			return CheckInput;
		}
		private void DopHAdjustmentCalculation(int AcidType)
		{
            Logger.LogEvent("   " + MethodBase.GetCurrentMethod().DeclaringType.ToString() + ".DopHAdjustmentCalculation fired.");

            double dblVolume_SpargeWater = Convert.ToDouble(txtpH_Volume_SpargeWater.Text);
			double dblpH_SpargeWater = Convert.ToDouble(txtpH_pH_SpargeWater.Text);
			double dblTarget_pH_SpargeWater = Convert.ToDouble(txtpH_Target_pH_SpargeWater.Text);
			double dblml_Acid_used = 0.0;
            // Read as entered; the field label gives it in mg CaCO3 per litre.
            double dblAlkality = Convert.ToDouble(txtpH_Alkality.Text);
			// AcidType is the combo's SelectedIndex, so 0 and 1 must stay in the order of the
			// designer Items ("75% Fosforzuur", "80% Melkzuur"). Any other index skips both
			// branches and leaves only the alkalinity term.
			if (AcidType == 0)//Fosforzuur
			{
				// The subtraction is positive only because CheckInput rejects a target at or above
				// the current pH, so the hydrogen-ion term never goes negative. Example for 20 L,
				// pH 7.0 to 5.5: (3.162e-6 - 1e-7) * 20 = 6.12e-5, divided by (3.873 * 0.08414 -
				// 3.16e-6 ≈ 0.32587) gives about 1.88e-4.
				dblml_Acid_used = (Math.Pow(10, (-1 * dblTarget_pH_SpargeWater)) - Math.Pow(10, (-1 * dblpH_SpargeWater))) * dblVolume_SpargeWater / 
				(Math.Sqrt(15) * 0.08414 - Math.Pow(10,(-1 * dblTarget_pH_SpargeWater)));
			}
			// Same formula shape as the phosphoric branch with other constants. Example for 20 L,
			// pH 7.0 to 5.5: 6.12e-5 divided by (3.3466 * 0.01189 - 3.16e-6 ≈ 0.03979) gives about
			// 1.54e-3, so with an alkalinity of 100 the total is 0.00354 and the field shows 3.5.
			if (AcidType == 1)//Melkzuur
			{
				dblml_Acid_used = (Math.Pow(10, (-1 * dblTarget_pH_SpargeWater)) - Math.Pow(10, (-1 * dblpH_SpargeWater))) * dblVolume_SpargeWater / 
				                  (Math.Sqrt(11.2) * 0.01189 - Math.Pow(10,(-1 * dblTarget_pH_SpargeWater)));
			}
            //Zuur toevoegen voor aanpassen alkaliteit
            dblml_Acid_used = dblml_Acid_used + dblVolume_SpargeWater*dblAlkality / 1000000;
            // Continuing the example with an alkalinity of 100: 20 * 100 / 1000000 = 0.002 is
            // added, so the sum is 0.00219 and the field shows 2.2. The alkalinity term dominates
            // at usual inputs.
            txtpH_ml_Add.Text = (1000 * dblml_Acid_used).ToString("0.0");
            Logger.LogEvent("   Acid used: " + txtpH_ml_Add.Text);
            // Overwrites any message left in the status strip by CheckInput.
            toolStripStatusLabel1.Text = "Schatting pH aanpassing spoelwater succesvol afgerond.";
		}
        /// <summary>
        /// Only reached through the add-to-recipe checkbox, which ShowData hides when no recipe is
        /// loaded, so Recipes[RecipeIndex] is present. Cancel in the prompt leaves the additives
        /// unchanged.
        /// </summary>
        private void AddAcidToAdditives()
        {
            Logger.LogEvent("   " + MethodBase.GetCurrentMethod().DeclaringType.ToString() + ".AddAcidToAdditives fired.");

            // The empty list is replaced at once by the FindAll result. Matching is by exact,
            // case-sensitive equality with the combo text, so an additive saved under another
            // spelling counts as absent and a new entry is added.
            List<Additive> lstAcids = new List<Additive>();
            //Check of zuur reeds aanwezig is bij Additives
            lstAcids = GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives.FindAll(Acids => Acids.AdditiveName == cmbpH_Type_Acid.Text).ToList();
            
            if (lstAcids.Count >= 1)//Aanwezig
            {
                // Closing the message box with its title-bar button returns Cancel, which falls
                // through both branches like the Cancel button.
                DialogResult res = MessageBox.Show(cmbpH_Type_Acid.Text +
                " is reeds aanwezig als toevoeging. Klik YES om de berekende hoeveelheid zuur toe te voegen " +
                "of klik NO om de bestaande zuur toevoeging te vervangen." , "BROdeLuxe Update", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes appends a second entry with the same name, so the list can then hold
                // duplicates. Later runs of the No branch only touch the first of them.
                if (res == DialogResult.Yes)
                {
                    // The amount is parsed back from the one-decimal result text, so the stored
                    // value is the rounded figure shown, for example 3.5 rather than 3.539.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives.Add(new Additive(cmbpH_Type_Acid.Text, Convert.ToDouble(txtpH_ml_Add.Text)
                    , "Spoelwater aanpassing in ml naar pH=" + txtpH_Target_pH_SpargeWater.Text, 0, "WATER AGENT", "MASH", 0.0, "ML"));
                    Logger.LogEvent("   " + cmbpH_Type_Acid.Text + " added as additive to sparge water" +
                                   " (" + txtpH_ml_Add.Text + " ml) to adjust to pH=" + txtpH_Target_pH_SpargeWater.Text);
                }
                else if (res == DialogResult.No)
                {
                    // FindIndex returns the first match, which the FindAll above has already shown
                    // to exist, so idx is never -1 here.
                    int idx = GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives.FindIndex(Acids => Acids.AdditiveName == cmbpH_Type_Acid.Text);
                    // The additive's name and any fields not set here are kept; only amount, type,
                    // note, use, time and unit are replaced.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives[idx].Amount = Convert.ToDouble(txtpH_ml_Add.Text);
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives[idx].Type = "WATER AGENT";
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives[idx].Note = "Spoelwater aanpassing in ml naar pH=" + txtpH_Target_pH_SpargeWater.Text;
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives[idx].Use = "MASH";
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives[idx].Time = 0.0;
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives[idx].Unit = "ML";
                    Logger.LogEvent("   " + cmbpH_Type_Acid.Text + " updated as additive to sparge water" +
                                    " (" + txtpH_ml_Add.Text + " ml) to adjust to pH=" + txtpH_Target_pH_SpargeWater.Text);
                }
            }
            else //Niet aanwezig
            {
                // Uses the same constructor arguments as the Yes branch, so a first entry and an
                // appended duplicate look identical.
                GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives.Add(new Additive(cmbpH_Type_Acid.Text, Convert.ToDouble(txtpH_ml_Add.Text)
                    , "Spoelwater aanpassing in ml naar pH=" + txtpH_Target_pH_SpargeWater.Text, 0, "WATER AGENT", "MASH", 0.0, "ML"));
                Logger.LogEvent("   " + cmbpH_Type_Acid.Text + " added as additive to sparge water" +
                                   " (" + txtpH_ml_Add.Text + " ml) to adjust to pH=" + txtpH_Target_pH_SpargeWater.Text);
            }

        }
        #region "Event Handlers"

        #region Cancel
        /// <summary>
        /// Only this handler writes the additive; closing the form through the title bar runs
        /// fclspH_FormClosing alone and the calculated amount is not stored.
        /// </summary>
        private void btnpH_Cancel_Click(System.Object sender, System.EventArgs e)
		{
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnpH_Cancel.Text + " pressed.");
            
            // The additive is written on closing, not on calculating. It uses whatever amount and
            // target are in the fields at that moment.
            if (chbpH_AddToRecipe.Checked && txtpH_ml_Add.Text.Length > 0)
            {
                AddAcidToAdditives();
                // Set only when the checkbox is ticked and a result exists, so closing without
                // either leaves the recipe's changed flag, the main form's timer and
                // UpdateRecipeGUI untouched.
                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = true;
                // Reaches the main form through the static fclsBROMain.frmBROMain and sets its
                // timer interval to 10 ms alongside the UpdateRecipeGUI flag below.
                fclsBROMain.frmBROMain.timer1.Interval = 10;
                GlobalVars.UpdateRecipeGUI = true;
            }

            // Close raises FormClosing, which logs the exit and sets ClearMessageStatusBar.
            this.Close();
		}
        #endregion

        private void fclspH_Load(System.Object sender, System.EventArgs e)
		{
            Logger.LogEvent(">>>pH adjustment sparge water opened.");
		}
        /// <summary>
        /// Runs on every close path, button or title bar, so ClearMessageStatusBar is set either
        /// way.
        /// </summary>
        private void fclspH_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Logger.LogEvent("<<<pH adjustment sparge water closed.");
            GlobalVars.ClearMessageStatusBar = true;
        }

        #region Help
        /// <summary>
        /// Opens the help topic for this form through BROdeLuxeHelp when the help image is clicked.
        /// </summary>
        private void pictureBox1_Click(System.Object sender, System.EventArgs e)
        {
            Logger.LogEvent("   " + MethodBase.GetCurrentMethod().DeclaringType.ToString() + ": picturebox " + pictureBox1.Name + " pressed.");
            BROdeLuxeHelp.OpenHelpFile(69);
        }
        #endregion

        #region Numeric Only
        /// <summary>
        /// Allows code 8 (backspace) and codes 46 to 57 except 47, which are '.' and the digits 0
        /// to 9; any other key, including '-' and ',', is dropped. Wired to the volume field.
        /// Pasted text does not pass through KeyPress, and more than one '.' can be typed, so
        /// CheckInput still has to test the content.
        /// </summary>
        private void txtMashRatio_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Only key "8" (backspace) and 0..9 and . are allowed
            if ((e.KeyChar >= 8) && (e.KeyChar <= 8) || (e.KeyChar >= 46) && (e.KeyChar <= 57) && (e.KeyChar != 47))
            {
            }
            else
            {
                // Replacing the character with code 0 discards the keystroke.
                e.KeyChar = System.Convert.ToChar(0);
            }
        }
        /// <summary>
        /// Same filter, wired to the current pH field.
        /// </summary>
        private void textBox1_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Only key "8" (backspace) and 0..9 and . are allowed
            if ((e.KeyChar >= 8) && (e.KeyChar <= 8) || (e.KeyChar >= 46) && (e.KeyChar <= 57) && (e.KeyChar != 47))
            {
            }
            else
            {
                e.KeyChar = System.Convert.ToChar(0);
            }
        }
        /// <summary>
        /// Same filter, wired to the target pH field. The alkalinity field has no such handler, so
        /// any character can be typed there and only CheckInput catches it.
        /// </summary>
        private void textBox2_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Only key "8" (backspace) and 0..9 and . are allowed
            if ((e.KeyChar >= 8) && (e.KeyChar <= 8) || (e.KeyChar >= 46) && (e.KeyChar <= 57) && (e.KeyChar != 47))
            {
            }
            else
            {
                e.KeyChar = System.Convert.ToChar(0);
            }
        }
        private void textBox4_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Only key "8" (backspace) and 0..9 and . are allowed
            if ((e.KeyChar >= 8) && (e.KeyChar <= 8) || (e.KeyChar >= 46) && (e.KeyChar <= 57) && (e.KeyChar != 47))
            {
            }
            else
            {
                e.KeyChar = System.Convert.ToChar(0);
            }
        }

        #endregion

        #region Calculate pH
        /// <summary>
        /// Logs every input before validation, so the log keeps the raw text even for rejected
        /// runs.
        /// </summary>
        private void btnCalculate_pH_Click(System.Object sender, System.EventArgs e)
		{
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnCalculate_pH.Text + " pressed.");
            Logger.LogEvent("   Water source: " + txtpH_WaterSource.Text);
            Logger.LogEvent("   Alkality (mg CaCO3 per L): " + txtpH_Alkality.Text);
            Logger.LogEvent("   Volume sparge water (L): " + txtpH_Volume_SpargeWater.Text);
            Logger.LogEvent("   pH sparge water: " + txtpH_pH_SpargeWater.Text);
            Logger.LogEvent("   Target pH sparge water: " + txtpH_Target_pH_SpargeWater.Text);
            Logger.LogEvent("   ml Acid needed: " + cmbpH_Type_Acid.Text);
            if (!CheckInput())                                                                      
            {
                Logger.LogEvent("   Calculation pH Adjustment Sparge Water aborted as input is incorrect!");
                return;
            }
            // Passes the combo's SelectedIndex, which CheckInput has just confirmed is not -1.
            DopHAdjustmentCalculation(cmbpH_Type_Acid.SelectedIndex);
		}
        #endregion

        #region Paint GroupBox grbpH
        /// <summary>
        /// Draws a one-pixel border in GlobalVars.BorderGroupBox around the group box, leaving a
        /// gap at the top for the caption set in ShowData.
        /// </summary>
        private void grbpH_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            string gbText = grbpH.Text;
            Font gbFont = grbpH.Font;
            SizeF stringSize = new SizeF();
            // Measured with the group box's own bold font, so the gap width follows both the
            // caption length and its font.
            stringSize = e.Graphics.MeasureString(gbText, gbFont);
            Graphics g = e.Graphics;
            Pen p = new Pen(GlobalVars.BorderGroupBox, 1);
            // y = 8 puts the top border at the caption's mid-height. The box size is taken from
            // ClipRectangle rather than the control bounds.
            g.DrawLine(p, 0, 8, 0, e.ClipRectangle.Height - 2);
            g.DrawLine(p, 0, 8, 7, 8);
            // The top border starts again 8 pixels past the measured caption width, leaving a gap
            // for the group box title. The left stub stops at x = 7.
            g.DrawLine(p, 8 + stringSize.Width, 8, e.ClipRectangle.Width - 2, 8);
            // The right edge sits at Width - 1 and the bottom at Height - 2, both taken from
            // ClipRectangle.
            g.DrawLine(p, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            // The bottom edge is drawn from right to left and meets the left edge drawn first.
            g.DrawLine(p, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }
        #endregion
        #endregion

        #region "Data members"

        /// <summary>
        /// Cleared by the target checks in CheckInput and read when deciding whether to reset the
        /// target field's colour.
        /// </summary>
        public bool m_booTarget_pH_SpargeWater_OK = true;
        #endregion

        #region "Windows Form Designer generated code "
        //Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// components holds the tooltip; it is disposed only on explicit disposal (disposing
			// true), not when Dispose is reached with disposing false.
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnpH_Cancel;
		private System.Windows.Forms.Button btnCalculate_pH;
		private System.Windows.Forms.GroupBox grbpH;
		private System.Windows.Forms.Label lblpH_ml_Add;
		private System.Windows.Forms.Label lblpH_Type_Acid;
		private System.Windows.Forms.Label lblpH_Volume_SpargeWater;
		private System.Windows.Forms.Label lblpH_Target_pH_SpargeWater;
		private System.Windows.Forms.Label lblpH_pH_SpargeWater;
		/// <summary>
		/// Read-only result box: its text is the estimate the user sees and also the amount
		/// AddAcidToAdditives stores, and btnpH_Cancel_Click checks its length to decide whether
		/// there is anything to add.
		/// </summary>
		private System.Windows.Forms.TextBox txtpH_ml_Add;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtpH_Target_pH_SpargeWater;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtpH_pH_SpargeWater;
		private System.Windows.Forms.Label lblAsterix1;
		private System.Windows.Forms.TextBox txtpH_Volume_SpargeWater;
		private System.Windows.Forms.ComboBox cmbpH_Type_Acid;
		private System.Windows.Forms.PictureBox pictureBox1;
		private ToolTip toolTip1;
        private System.Windows.Forms.Label lblpH_Notification;
        /// <summary>
        /// Hidden by ShowData when no recipe is loaded; its checked state is read only when the
        /// close button is pressed.
        /// </summary>
        private System.Windows.Forms.CheckBox chbpH_AddToRecipe;
        private System.Windows.Forms.Label lblpH_Alkality;
        private System.Windows.Forms.Label lblpH_WaterSource;
        private System.Windows.Forms.TextBox txtpH_Alkality;
        private System.Windows.Forms.TextBox txtpH_WaterSource;
        private Label label4;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Written by the constructor, CheckInput and DopHAdjustmentCalculation; each write
        /// replaces the previous message.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel1;
        //NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclspH));
            this.btnpH_Cancel = new System.Windows.Forms.Button();
            this.btnCalculate_pH = new System.Windows.Forms.Button();
            this.grbpH = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtpH_Alkality = new System.Windows.Forms.TextBox();
            this.txtpH_WaterSource = new System.Windows.Forms.TextBox();
            this.lblpH_Alkality = new System.Windows.Forms.Label();
            this.lblpH_WaterSource = new System.Windows.Forms.Label();
            this.chbpH_AddToRecipe = new System.Windows.Forms.CheckBox();
            this.lblpH_Notification = new System.Windows.Forms.Label();
            this.cmbpH_Type_Acid = new System.Windows.Forms.ComboBox();
            this.txtpH_ml_Add = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtpH_Target_pH_SpargeWater = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtpH_pH_SpargeWater = new System.Windows.Forms.TextBox();
            this.lblAsterix1 = new System.Windows.Forms.Label();
            this.txtpH_Volume_SpargeWater = new System.Windows.Forms.TextBox();
            this.lblpH_ml_Add = new System.Windows.Forms.Label();
            this.lblpH_Type_Acid = new System.Windows.Forms.Label();
            this.lblpH_Volume_SpargeWater = new System.Windows.Forms.Label();
            this.lblpH_Target_pH_SpargeWater = new System.Windows.Forms.Label();
            this.lblpH_pH_SpargeWater = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.grbpH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnpH_Cancel
            // 
            this.btnpH_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnpH_Cancel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpH_Cancel.Location = new System.Drawing.Point(235, 416);
            this.btnpH_Cancel.Name = "btnpH_Cancel";
            this.btnpH_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btnpH_Cancel.TabIndex = 0;
            this.btnpH_Cancel.Text = "&Afsluiten";
            this.toolTip1.SetToolTip(this.btnpH_Cancel, "Sluit af");
            this.btnpH_Cancel.UseVisualStyleBackColor = true;
            this.btnpH_Cancel.Click += new System.EventHandler(this.btnpH_Cancel_Click);
            // 
            // btnCalculate_pH
            // 
            this.btnCalculate_pH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCalculate_pH.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalculate_pH.Location = new System.Drawing.Point(221, 201);
            this.btnCalculate_pH.Name = "btnCalculate_pH";
            this.btnCalculate_pH.Size = new System.Drawing.Size(100, 30);
            this.btnCalculate_pH.TabIndex = 5;
            this.btnCalculate_pH.Text = "&Bereken";
            this.toolTip1.SetToolTip(this.btnCalculate_pH, "Bereken de hoeveelheid toe te voegen zuur in ml");
            this.btnCalculate_pH.UseVisualStyleBackColor = true;
            this.btnCalculate_pH.Click += new System.EventHandler(this.btnCalculate_pH_Click);
            // 
            // grbpH
            // 
            this.grbpH.Controls.Add(this.label4);
            this.grbpH.Controls.Add(this.txtpH_Alkality);
            this.grbpH.Controls.Add(this.txtpH_WaterSource);
            this.grbpH.Controls.Add(this.lblpH_Alkality);
            this.grbpH.Controls.Add(this.lblpH_WaterSource);
            this.grbpH.Controls.Add(this.chbpH_AddToRecipe);
            this.grbpH.Controls.Add(this.lblpH_Notification);
            this.grbpH.Controls.Add(this.cmbpH_Type_Acid);
            this.grbpH.Controls.Add(this.txtpH_ml_Add);
            this.grbpH.Controls.Add(this.label3);
            this.grbpH.Controls.Add(this.label2);
            this.grbpH.Controls.Add(this.txtpH_Target_pH_SpargeWater);
            this.grbpH.Controls.Add(this.label1);
            this.grbpH.Controls.Add(this.txtpH_pH_SpargeWater);
            this.grbpH.Controls.Add(this.lblAsterix1);
            this.grbpH.Controls.Add(this.txtpH_Volume_SpargeWater);
            this.grbpH.Controls.Add(this.lblpH_ml_Add);
            this.grbpH.Controls.Add(this.btnCalculate_pH);
            this.grbpH.Controls.Add(this.lblpH_Type_Acid);
            this.grbpH.Controls.Add(this.lblpH_Volume_SpargeWater);
            this.grbpH.Controls.Add(this.lblpH_Target_pH_SpargeWater);
            this.grbpH.Controls.Add(this.lblpH_pH_SpargeWater);
            this.grbpH.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbpH.Location = new System.Drawing.Point(14, 14);
            this.grbpH.Name = "grbpH";
            this.grbpH.Size = new System.Drawing.Size(328, 386);
            this.grbpH.TabIndex = 5;
            this.grbpH.TabStop = false;
            this.grbpH.Text = " pH aanpassing spoelwater ";
            this.grbpH.Paint += new System.Windows.Forms.PaintEventHandler(this.grbpH_Paint);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(22, 305);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(290, 30);
            this.label4.TabIndex = 25;
            this.label4.Text = "Voeg zuur in gedeeltes toe aan het spoelwater en meet tussen door de pH!";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtpH_Alkality
            // 
            this.txtpH_Alkality.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpH_Alkality.Location = new System.Drawing.Point(246, 52);
            this.txtpH_Alkality.MaxLength = 8;
            this.txtpH_Alkality.Name = "txtpH_Alkality";
            this.txtpH_Alkality.Size = new System.Drawing.Size(50, 23);
            this.txtpH_Alkality.TabIndex = 24;
            this.toolTip1.SetToolTip(this.txtpH_Alkality, "Alkaliteit in mg CaCO3 / L. Hoe hoger de alkaliteit, des te meer zuur dient toegevoegd te worden om pH te verlagen.");
            // 
            // txtpH_WaterSource
            // 
            this.txtpH_WaterSource.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpH_WaterSource.Location = new System.Drawing.Point(101, 26);
            this.txtpH_WaterSource.MaxLength = 8;
            this.txtpH_WaterSource.Name = "txtpH_WaterSource";
            this.txtpH_WaterSource.Size = new System.Drawing.Size(195, 23);
            this.txtpH_WaterSource.TabIndex = 23;
            this.toolTip1.SetToolTip(this.txtpH_WaterSource, "Water bron geselecteerd in Recept");
            // 
            // lblpH_Alkality
            // 
            this.lblpH_Alkality.AutoSize = true;
            this.lblpH_Alkality.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpH_Alkality.Location = new System.Drawing.Point(22, 55);
            this.lblpH_Alkality.Name = "lblpH_Alkality";
            this.lblpH_Alkality.Size = new System.Drawing.Size(143, 15);
            this.lblpH_Alkality.TabIndex = 22;
            this.lblpH_Alkality.Text = "Alkaliteit (mg CaCO3 / L):";
            // 
            // lblpH_WaterSource
            // 
            this.lblpH_WaterSource.AutoSize = true;
            this.lblpH_WaterSource.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpH_WaterSource.Location = new System.Drawing.Point(22, 29);
            this.lblpH_WaterSource.Name = "lblpH_WaterSource";
            this.lblpH_WaterSource.Size = new System.Drawing.Size(73, 15);
            this.lblpH_WaterSource.TabIndex = 21;
            this.lblpH_WaterSource.Text = "Water bron:";
            // 
            // chbpH_AddToRecipe
            // 
            this.chbpH_AddToRecipe.AutoSize = true;
            this.chbpH_AddToRecipe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbpH_AddToRecipe.Location = new System.Drawing.Point(67, 273);
            this.chbpH_AddToRecipe.Name = "chbpH_AddToRecipe";
            this.chbpH_AddToRecipe.Size = new System.Drawing.Size(197, 19);
            this.chbpH_AddToRecipe.TabIndex = 20;
            this.chbpH_AddToRecipe.Text = "Voeg toe aan recept als additief";
            this.chbpH_AddToRecipe.UseVisualStyleBackColor = true;
            // 
            // lblpH_Notification
            // 
            this.lblpH_Notification.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpH_Notification.ForeColor = System.Drawing.Color.Maroon;
            this.lblpH_Notification.Location = new System.Drawing.Point(22, 335);
            this.lblpH_Notification.Name = "lblpH_Notification";
            this.lblpH_Notification.Size = new System.Drawing.Size(290, 39);
            this.lblpH_Notification.TabIndex = 19;
            this.lblpH_Notification.Text = "Deze pH aanpassing geldt NIET om de pH van de maisch aan te passen!!";
            this.lblpH_Notification.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbpH_Type_Acid
            // 
            this.cmbpH_Type_Acid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbpH_Type_Acid.FormattingEnabled = true;
            this.cmbpH_Type_Acid.Items.AddRange(new object[] {
            "75% Fosforzuur",
            "80% Melkzuur"});
            this.cmbpH_Type_Acid.Location = new System.Drawing.Point(148, 156);
            this.cmbpH_Type_Acid.Name = "cmbpH_Type_Acid";
            this.cmbpH_Type_Acid.Size = new System.Drawing.Size(148, 23);
            this.cmbpH_Type_Acid.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cmbpH_Type_Acid, "Het type zuur wat ingezet wordt om de pH te verlagen");
            // 
            // txtpH_ml_Add
            // 
            this.txtpH_ml_Add.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpH_ml_Add.Location = new System.Drawing.Point(246, 237);
            this.txtpH_ml_Add.MaxLength = 8;
            this.txtpH_ml_Add.Name = "txtpH_ml_Add";
            this.txtpH_ml_Add.ReadOnly = true;
            this.txtpH_ml_Add.Size = new System.Drawing.Size(50, 23);
            this.txtpH_ml_Add.TabIndex = 16;
            this.toolTip1.SetToolTip(this.txtpH_ml_Add, "Berekende waarde van het toe te voegen aantal ml zuur");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(129, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 15);
            this.label3.TabIndex = 13;
            this.label3.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(230, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "*";
            // 
            // txtpH_Target_pH_SpargeWater
            // 
            this.txtpH_Target_pH_SpargeWater.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpH_Target_pH_SpargeWater.Location = new System.Drawing.Point(246, 130);
            this.txtpH_Target_pH_SpargeWater.MaxLength = 8;
            this.txtpH_Target_pH_SpargeWater.Name = "txtpH_Target_pH_SpargeWater";
            this.txtpH_Target_pH_SpargeWater.Size = new System.Drawing.Size(50, 23);
            this.txtpH_Target_pH_SpargeWater.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtpH_Target_pH_SpargeWater, "Gewenste pH van het spoelwater (voorkeur is pH = 5.3 - 6.0)");
            this.txtpH_Target_pH_SpargeWater.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(230, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "*";
            // 
            // txtpH_pH_SpargeWater
            // 
            this.txtpH_pH_SpargeWater.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpH_pH_SpargeWater.Location = new System.Drawing.Point(246, 104);
            this.txtpH_pH_SpargeWater.MaxLength = 8;
            this.txtpH_pH_SpargeWater.Name = "txtpH_pH_SpargeWater";
            this.txtpH_pH_SpargeWater.Size = new System.Drawing.Size(50, 23);
            this.txtpH_pH_SpargeWater.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtpH_pH_SpargeWater, "pH van het spoelwater (meten!)");
            this.txtpH_pH_SpargeWater.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // lblAsterix1
            // 
            this.lblAsterix1.AutoSize = true;
            this.lblAsterix1.ForeColor = System.Drawing.Color.Red;
            this.lblAsterix1.Location = new System.Drawing.Point(230, 82);
            this.lblAsterix1.Name = "lblAsterix1";
            this.lblAsterix1.Size = new System.Drawing.Size(13, 15);
            this.lblAsterix1.TabIndex = 7;
            this.lblAsterix1.Text = "*";
            // 
            // txtpH_Volume_SpargeWater
            // 
            this.txtpH_Volume_SpargeWater.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpH_Volume_SpargeWater.Location = new System.Drawing.Point(246, 78);
            this.txtpH_Volume_SpargeWater.MaxLength = 8;
            this.txtpH_Volume_SpargeWater.Name = "txtpH_Volume_SpargeWater";
            this.txtpH_Volume_SpargeWater.Size = new System.Drawing.Size(50, 23);
            this.txtpH_Volume_SpargeWater.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtpH_Volume_SpargeWater, "Hoeveelheid spoelwater in liter");
            this.txtpH_Volume_SpargeWater.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMashRatio_KeyPress);
            // 
            // lblpH_ml_Add
            // 
            this.lblpH_ml_Add.AutoSize = true;
            this.lblpH_ml_Add.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpH_ml_Add.Location = new System.Drawing.Point(22, 240);
            this.lblpH_ml_Add.Name = "lblpH_ml_Add";
            this.lblpH_ml_Add.Size = new System.Drawing.Size(186, 15);
            this.lblpH_ml_Add.TabIndex = 5;
            this.lblpH_ml_Add.Text = "Schatting toe te voegen zuur (ml):";
            // 
            // lblpH_Type_Acid
            // 
            this.lblpH_Type_Acid.AutoSize = true;
            this.lblpH_Type_Acid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpH_Type_Acid.Location = new System.Drawing.Point(22, 159);
            this.lblpH_Type_Acid.Name = "lblpH_Type_Acid";
            this.lblpH_Type_Acid.Size = new System.Drawing.Size(62, 15);
            this.lblpH_Type_Acid.TabIndex = 3;
            this.lblpH_Type_Acid.Text = "Type Zuur:";
            // 
            // lblpH_Volume_SpargeWater
            // 
            this.lblpH_Volume_SpargeWater.AutoSize = true;
            this.lblpH_Volume_SpargeWater.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpH_Volume_SpargeWater.Location = new System.Drawing.Point(22, 81);
            this.lblpH_Volume_SpargeWater.Name = "lblpH_Volume_SpargeWater";
            this.lblpH_Volume_SpargeWater.Size = new System.Drawing.Size(130, 15);
            this.lblpH_Volume_SpargeWater.TabIndex = 0;
            this.lblpH_Volume_SpargeWater.Text = "Volume Spoelwater (L):";
            // 
            // lblpH_Target_pH_SpargeWater
            // 
            this.lblpH_Target_pH_SpargeWater.AutoSize = true;
            this.lblpH_Target_pH_SpargeWater.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpH_Target_pH_SpargeWater.Location = new System.Drawing.Point(22, 133);
            this.lblpH_Target_pH_SpargeWater.Name = "lblpH_Target_pH_SpargeWater";
            this.lblpH_Target_pH_SpargeWater.Size = new System.Drawing.Size(199, 15);
            this.lblpH_Target_pH_SpargeWater.TabIndex = 2;
            this.lblpH_Target_pH_SpargeWater.Text = "Gewenste pH Spoelwater (5.2 - 6.0):";
            // 
            // lblpH_pH_SpargeWater
            // 
            this.lblpH_pH_SpargeWater.AutoSize = true;
            this.lblpH_pH_SpargeWater.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpH_pH_SpargeWater.Location = new System.Drawing.Point(22, 107);
            this.lblpH_pH_SpargeWater.Name = "lblpH_pH_SpargeWater";
            this.lblpH_pH_SpargeWater.Size = new System.Drawing.Size(89, 15);
            this.lblpH_pH_SpargeWater.TabIndex = 1;
            this.lblpH_pH_SpargeWater.Text = "pH Spoelwater:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 406);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Help...");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 454);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(361, 22);
            this.statusStrip1.TabIndex = 40;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // fclspH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 476);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grbpH);
            this.Controls.Add(this.btnpH_Cancel);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclspH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "pH Aanpassing Spoelwater";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fclspH_FormClosing);
            this.Load += new System.EventHandler(this.fclspH_Load);
            this.grbpH.ResumeLayout(false);
            this.grbpH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
