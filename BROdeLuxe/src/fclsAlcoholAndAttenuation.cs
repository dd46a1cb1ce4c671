/*
 * Estimates alcohol by volume and apparent attenuation from a start and an end specific gravity
 * entered in kg/m3. On opening, the form takes its colour and caption from GlobalVars, fills the
 * split combo box, and prefills both gravities from the loaded recipe. Prefilling reads E_OG and
 * the objective FG at index Order. DoTheCalculation is the single path to results: CheckInput
 * validates both boxes and colours them, and CalculateAlcoholAndAttenuation then passes the parsed
 * values to BRO.Calculations and writes one-decimal results into the read-only boxes. Order is the
 * shared state that links the split selection to the recipe data, so it must be set before GetData
 * runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BROdeLuxe
{
    public partial class fclsAlcoholAndAttenuation : Form
    {
        /// <summary>
        /// Zero-based split index used to pick both the start gravity from RecipeResults.E_OG and
        /// the objective from RecipeObjectives; 0 when there is no recipe or only one split.
        /// </summary>
        public int Order = 0;
        public fclsAlcoholAndAttenuation()
        {
            InitializeComponent();
            Logger.LogEvent(">>>Alcohol And Attenuation opened.");
            SetbackGroundColor();
            AddBeerNameToCaption();
            // Must precede GetData, because GetData indexes the recipe data by Order, which is set
            // here and by the combo box handler.
            CheckForSplit();
            GetData();
            toolStripStatusLabel1.Text = "Schatting vol% alcohol en % vergistingsgraad geladen!";
            txtAA_StartSG.Focus();
        }

        private void SetbackGroundColor()
        {
            this.BackColor = GlobalVars.BackGroundColor;
        }

        private void AddBeerNameToCaption()
        {
            // Appends the beer name only when a recipe is loaded; otherwise the designer caption
            // stays.
            if (GlobalVars.NumberOfLoadedRecipes > 0)
            {
                this.Text = "Schatting Percentage Alcohol en Vergistingsgraad " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
            }
        }

        private void CheckForSplit()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckForSplit fired.");
            // A Splits value of 1, 2 or 3 fills the combo with that many items; any other value
            // leaves it empty and keeps Order as it was.
            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits == 1)
                {
                    Order = 0;
                    cmbAA_Split.Items.Add("1");
                    cmbAA_Split.Visible = false;
                    // Setting SelectedIndex raises SelectedIndexChanged, whose handler sets Order
                    // to this index (0) and calls GetData, so the Order assigned above is replaced
                    // by 0 before the constructor's own GetData call.
                    cmbAA_Split.SelectedIndex = 0;
                    lblAA_Split.Visible = false;
                }
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits == 2)
                {
                    Order = 1;
                    cmbAA_Split.Items.Add("1");
                    cmbAA_Split.Items.Add("2");
                    cmbAA_Split.SelectedIndex = 0;
                }
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits == 3)
                {
                    Order = 2;
                    cmbAA_Split.Items.Add("1");
                    cmbAA_Split.Items.Add("2");
                    cmbAA_Split.Items.Add("3");
                    cmbAA_Split.SelectedIndex = 0;
                }
            }
            else
            {
                Order = 0;
                cmbAA_Split.Visible = false;
                lblAA_Split.Visible = false;
            }
        }

        private void GetData()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".GetData fired.");
            if (GlobalVars.NumberOfLoadedRecipes > 0)
            {
                // Only checks that some objectives exist; Order must still be a valid index into
                // both E_OG and RecipeObjectives. The "0000" format gives a whole number of at
                // least four digits, so 1048.6 shows as 1049 and 998 shows as 0998.
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives.Count > 0)
                {
                    txtAA_StartSG.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_OG[Order].ToString("0000");
                    txtAA_EndSG.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[Order].FG.ToString("0000");
                    Logger.LogEvent("   txtAA_StartSG (kg/m3): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_OG[Order].ToString("0000"));
                    Logger.LogEvent("   txtAA_EndSG (kg/m3): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[Order].FG.ToString("0000"));
                    DoTheCalculation();
                }
                else
                {
                    Logger.LogEvent("   StartSG and EndSG not prepopulated as RecipeIndex " + GlobalVars.RecipeIndex.ToString() + " does not contain objectives!");
                }
            }
            // Built from the current caption, so it includes the beer name when one was appended.
            toolTip1.SetToolTip(this.btnAA_Done, "Sluit " + this.Text + " af.");
        }

        private void DoTheCalculation()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".DoTheCalculation fired.");
            if (CheckInput())
            {
                Logger.LogEvent("   Input OK.");
                if (CalculateAlcoholAndAttenuation())
                {
                    Logger.LogEvent("   % Alcohol and Attenuation calculated.");
                }
                else
                {
                    Logger.LogEvent("   % Alcohol and Attenuation not properly calculated.");
                }
            }
            else
            {
                Logger.LogEvent("   Input NOT OK. % Alcohol and Attenuation calculation not performed!");
            }
        }

        /// <summary>
        /// Checks both boxes independently, so either or both can turn red, and an end SG message
        /// overwrites a start SG message in the status bar. The cross-check only runs when both
        /// values are individually valid. For example, start 1060 and end 1012 return true, and
        /// start 1010 with end 1020 turns both boxes red and returns false.
        /// </summary>
        private bool CheckInput()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput fired.");
            bool temp = true;
            // Clearing first means a stale message cannot survive a successful check; the
            // end-greater-than-start failure below adds no status text of its own.
            toolStripStatusLabel1.Text = "";

            if ((txtAA_StartSG.Text.Length == 0) | (txtAA_StartSG.Text == null) | !(GlobalFunctions.IsNumeric(txtAA_StartSG.Text)))
            {
                txtAA_StartSG.BackColor = Color.Red;
                temp = false;
                Logger.LogEvent("   " + "fclsAlcoholAndAttenuation: CheckInput" + " StartSG  (" + txtAA_StartSG.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Start SG (" + txtAA_StartSG.Text + ") niet numeriek!";
            }
            else
            {
                // Bounds are inclusive: 990 and 1150 pass, 989.9 and 1150.1 fail.
                if ((Convert.ToDouble(txtAA_StartSG.Text) < 990) | (Convert.ToDouble(txtAA_StartSG.Text) > 1150))
                {
                    txtAA_StartSG.BackColor = Color.Red;
                    temp = false;
                    Logger.LogEvent("   " + "StartSG (" + txtAA_StartSG.Text + ") < 990 or > 1150 kg/m3!");
                    toolStripStatusLabel1.Text = "Start SG (" + txtAA_StartSG.Text + ") < 990 or > 1150 kg/m3!";
                }
                else
                {
                    txtAA_StartSG.BackColor = Color.White;
                }
            }

            if ((txtAA_EndSG.Text.Length == 0) | (txtAA_EndSG.Text == null) | !(GlobalFunctions.IsNumeric(txtAA_EndSG.Text)))
            {
                txtAA_EndSG.BackColor = Color.Red;
                temp = false;
                Logger.LogEvent("   " + "fclsAlcoholAndAttenuation: CheckInput" + " EndSG  (" + txtAA_EndSG.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "End SG (" + txtAA_EndSG.Text + ") niet numeriek!";
            }
            else
            {
                if ((Convert.ToDouble(txtAA_EndSG.Text) < 990) | (Convert.ToDouble(txtAA_EndSG.Text) > 1150))
                {
                    txtAA_EndSG.BackColor = Color.Red;
                    temp = false;
                    Logger.LogEvent("   " + "EndSG (" + txtAA_EndSG.Text + ") < 990 or > 1150 kg/m3!");
                    toolStripStatusLabel1.Text = "End SG (" + txtAA_EndSG.Text + ") < 990 or > 1150 kg/m3!";
                }
                else
                {
                    txtAA_EndSG.BackColor = Color.White;
                }
            }

            if (temp == true)
            {
                // Equal values pass, giving an end SG equal to the start SG; only a strictly
                // higher end SG is rejected.
                if (Convert.ToDouble(txtAA_EndSG.Text) > Convert.ToDouble(txtAA_StartSG.Text))
                {
                    txtAA_StartSG.BackColor = Color.Red;
                    txtAA_EndSG.BackColor = Color.Red;
                    temp = false;
                    Logger.LogEvent("   fclsAlcoholAndAttenuation.CheckInput: EndSG > StartSG!");
                }
                else
                {
                    txtAA_StartSG.BackColor = Color.White;
                    txtAA_EndSG.BackColor = Color.White;
                }
            }
            Logger.LogEvent("   fclsAlcoholAndAttenuation.CheckInput returns " + temp.ToString() + "!");
            return temp;
        }

        /// <summary>
        /// Parses the text again instead of reusing CheckInput's values, and calls each
        /// BRO.Calculations method twice: once for the log and once for the one-decimal display.
        /// Any exception is logged to the error log and returns false, leaving the result boxes
        /// showing their previous values.
        /// </summary>
        private bool CalculateAlcoholAndAttenuation()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CalculateAlcoholAndAttenuation fired.");
            try
            {
                double temp_StartSG = Convert.ToDouble(txtAA_StartSG.Text);
                double temp_EndSG = Convert.ToDouble(txtAA_EndSG.Text);
                Logger.LogEvent("   StartSG: " + temp_StartSG.ToString());
                Logger.LogEvent("   EndSG: " + temp_EndSG.ToString());
                Logger.LogEvent("   Calculated % alcohol (v/v%): " + BRO.Calculations.EstimatedAlcoholPercentageInBeer(temp_StartSG, temp_EndSG).ToString());
                Logger.LogEvent("   Calculated apparent attenuation (%): " + BRO.Calculations.EstimatedAttenuation(temp_StartSG, temp_EndSG).ToString());
                txtAA_CalculatedVolPercAlc.Text = BRO.Calculations.EstimatedAlcoholPercentageInBeer(temp_StartSG, temp_EndSG).ToString("0.0");
                txtAA_Attenuation.Text = BRO.Calculations.EstimatedAttenuation(temp_StartSG, temp_EndSG).ToString("0.0");
                Logger.LogEvent("   Estimation vol% alcohol and %VG successfully doen.");
                toolStripStatusLabel1.Text = "Schatting vol% alcohol en % vergistgingsgraad succesvol afgerond.";
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogEvent("   Error in fclsAlcoholAndAttenuation.CalculateAlcoholAndAttenuation! See also Error Log.");
                Logger.LogError("Error in fclsAlcoholAndAttenuation.CalculateAlcoholAndAttenuation! " + ex.ToString());
                return false;
            }
        }

        private void btnAA_Done_Click(object sender, EventArgs e)
        {
            // Logs the name of whichever form is active at click time, not necessarily this form's
            // name.
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + this.btnAA_Done.Text + " pressed.");
            this.Close();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + pictureBox1.Name + " pressed.");
            BROdeLuxeHelp.OpenHelpFile(62);
        }

        private void txtAA_StartSG_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The first test only matches code 8 (backspace), which always passes. Codes 46 to 57
            // except 47 let '.' and the digits 0 to 9 through. Every other key, including ',' and
            // '-', is changed to '\0' so that it is not entered. Pasted text does not pass through
            // this handler and is caught only by CheckInput.
            if ((e.KeyChar >= 8) & (e.KeyChar <= 8))
            {
                e.Handled = false;
            }
            else
            {
                if ((e.KeyChar >= 46) & (e.KeyChar <= 57) & (e.KeyChar != 47))
                {
                    e.Handled = false;
                }
                else
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same key filter as the start SG box, so a change to one should be made to both.
        /// </summary>
        private void txtAA_EndSG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 8) & (e.KeyChar <= 8))
            {
                e.Handled = false;
            }
            else
            {
                if ((e.KeyChar >= 46) & (e.KeyChar <= 57) & (e.KeyChar != 47))
                {
                    e.Handled = false;
                }
                else
                {
                    e.KeyChar = '\0';
                }
            }
        }

        private void btnRM_Calculate_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   fclsAlcoholAndAttenuation: Button Calculate pressed.");
            DoTheCalculation();
        }

        private void cmbAA_Split_SelectedIndexChanged(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".cmbAA_Split_SelectedIndexChanged fired.");
            // Item "1" is index 0, so the selected index maps directly onto Order. GetData then
            // reloads both gravities for that split and recalculates, replacing anything the user
            // typed.
            Order = cmbAA_Split.SelectedIndex;
            Logger.LogEvent("   Order/Split " + Order.ToString() + " selected.");
            GetData();
        }

        private void fclsAlcoholAndAttenuation_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logger.LogEvent("<<<Alcohol And Attenuation closed.");
            // The form only raises the shared flag here; it does not clear any status bar itself.
            GlobalVars.ClearMessageStatusBar = true;
        }

        private void txtAA_StartSG_Leave(object sender, EventArgs e)
        {
            // Leaving either box re-validates both fields and recolours them, but does not
            // recalculate; results change only through DoTheCalculation.
            CheckInput();
        }

        private void txtAA_EndSG_Leave(object sender, EventArgs e)
        {
            CheckInput();
        }

        // Defining the border colour of the grbAlcoholAndAttenuation groupbox
        private void grbAlcoholAndAttenuation_Paint(object sender, PaintEventArgs e)
        {
            // Draws the group box outline in GlobalVars.BorderGroupBox, with a gap in the top edge
            // for the caption. The measured caption width sets where the top line resumes: with a
            // 300-pixel caption, the line restarts at x = 308 after the short stub from 0 to 7.
            string txt = this.grbAlcoholAndAttenuation.Text;
            Font font = this.grbAlcoholAndAttenuation.Font;
            SizeF strSize = new SizeF();
            strSize = e.Graphics.MeasureString(txt, font);

            Graphics g = e.Graphics;
            Pen ForeColorPen = new Pen(GlobalVars.BorderGroupBox, 1);
            // Edges start at y = 8 so that the top line runs through the middle of the caption
            // text; the remaining lines draw the top-right segment, the right side and the bottom.
            g.DrawLine(ForeColorPen, 0, 8, 0, e.ClipRectangle.Height - 2);
            g.DrawLine(ForeColorPen, 0, 8, 7, 8);
            g.DrawLine(ForeColorPen, 8 + strSize.Width, 8, e.ClipRectangle.Width - 2, 8);
            g.DrawLine(ForeColorPen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            g.DrawLine(ForeColorPen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }
    }
}
