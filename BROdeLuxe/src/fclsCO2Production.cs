/*
 * A Windows form that estimates how many litres of CO2 a fermentation gives off, from sugar
 * concentration, wort volume, real attenuation percentage, ambient temperature and ambient
 * pressure. When it opens, it pre-fills the sugar concentration and volume from the current recipe
 * in GlobalVars, taking the entry at the split chosen in the combo box. The Order field carries
 * that split index into the recipe's per-split arrays. Each field is checked when focus leaves it,
 * and all fields are checked together on the Bereken click through CheckInput's bitmask. The
 * calculation runs only when every check passes, and it writes its whole-litre result to the
 * disabled output box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BROdeLuxe
{
    public partial class fclsCO2Production : Form
    {
        /// <summary>
        /// Zero-based index of the recipe split whose data ShowData reads, used for both
        /// RecipeResults.E_OG and RecipeObjectives. It matches the combo's SelectedIndex, so item
        /// "1" is Order 0.
        /// </summary>
        public int Order = 0;

        /// <summary>
        /// The order matters here. InitializeComponent must run first because it creates the
        /// controls and wires the combo's SelectedIndexChanged handler. AddBeerNameToCaption must
        /// run before SetToolTipText because the Cancel tooltip is built from the caption.
        /// CheckForSplit must run before ShowData because it settles Order.
        /// </summary>
        public fclsCO2Production()
        {
            InitializeComponent();
            Logger.LogEvent(">>>Calculate CO2-Production opened.");
            SetbackGroundColor();
            AddBeerNameToCaption();
            CheckForSplit();
            SetToolTipText();
            ShowData();
            toolStripStatusLabel1.Text = "Koolzuur productie geladen!";
            txtCO2Prod_SugarConcentration.Focus();
        }

        private void SetbackGroundColor()
        {
            Color mycol;
            mycol = GlobalVars.BackGroundColor;
            BackColor = mycol;
        }
        private void AddBeerNameToCaption()
        {
            if (GlobalVars.NumberOfLoadedRecipes > 0)
                Text = "Koolzuur Productie " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
        }

        /// <summary>
        /// Fills the split combo with one item per recipe split (1 to 3) and selects the first
        /// item. Setting SelectedIndex from -1 to 0 raises SelectedIndexChanged, so the handler
        /// sets Order to 0 and calls ShowData before the constructor does. A Splits value outside 1
        /// to 3 leaves the combo empty and visible, and Order keeps its previous value.
        /// </summary>
        private void CheckForSplit()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".CheckForSplit fired.");
            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                // With a single split the combo and its label are hidden, but an item is still
                // added and selected, so Order and the shown data come from that one entry.
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits == 1)
                {
                    Order = 0; // hard on first order
                    cmbCO2Prod_Split.Items.Add("1");
                    cmbCO2Prod_Split.Visible = false;
                    cmbCO2Prod_Split.SelectedIndex = 0;
                    lblCO2Prod_Split.Visible = false;

                }

                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits == 2)
                {
                    // The value set here lasts only until SelectedIndex is set three lines below,
                    // because the selection handler then overwrites Order with 0.
                    Order = 1; // at start Copy is the last order
                    cmbCO2Prod_Split.Items.Add("1");
                    cmbCO2Prod_Split.Items.Add("2");
                    cmbCO2Prod_Split.SelectedIndex = 0; // select hard on displayed order; start with order 0.
                }

                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits == 3)
                {
                    Order = 2; // at start Copy is the last order
                    cmbCO2Prod_Split.Items.Add("1");
                    cmbCO2Prod_Split.Items.Add("2");
                    cmbCO2Prod_Split.Items.Add("3");
                    cmbCO2Prod_Split.SelectedIndex = 0; // select hard on displayed order; start with order 0.
                }
            }
            else
            {
                // With no recipe loaded there is nothing to split, so the selector is hidden and
                // Order stays at the first slot.
                Order = 0;
                cmbCO2Prod_Split.Visible = false;
                lblCO2Prod_Split.Visible = false;
            }
        }

        private void SetToolTipText()
        {
            // toolTip
            toolTip1.SetToolTip(btnCO2Production_Cancel, "Sluit " + Text + " af.");
        }
        /// <summary>
        /// Fills only the sugar concentration and volume fields, from the recipe entry at Order.
        /// Attenuation, temperature and pressure are always left for the user. With no recipe
        /// loaded, nothing is written and the fields keep their current text.
        /// </summary>
        private void ShowData()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".ShowData fired.");
            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                // The split's expected OG is a specific gravity, and Convert_SG_Conc turns it into
                // the g/L concentration that this field and the calculation work in. Both values
                // are shown with one decimal.
                txtCO2Prod_SugarConcentration.Text = BRO.Conversions.Convert_SG_Conc(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_OG[Order]).ToString("0.0");
                txtCO2Prod_Volume.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[Order].Volume.ToString("0.0");

            }
        }

        /// <summary>
        /// ItemToCheck is a bitmask of fields: 1 sugar, 2 volume, 4 attenuation, 8 temperature, 16
        /// pressure. For example, 5 checks sugar and attenuation only. A field that fails turns
        /// red, and one that passes turns white. The result is true only if every selected field
        /// passes. When several fail, the status bar keeps only the message from the last one
        /// checked.
        /// </summary>
        public bool CheckInput(int ItemToCheck)
        {
            Logger.LogEvent("   " + GetType().ToString() + ".CheckInput fired.");
            bool Flag = true;
            // The status bar is cleared first, so a message left from an earlier failure
            // disappears once the checked fields pass.
            toolStripStatusLabel1.Text = "";

            // Check sugar concentration
            if ((ItemToCheck & 1) == 1)
            {
                if (txtCO2Prod_SugarConcentration.Text.Length == 0 || txtCO2Prod_SugarConcentration.Text == null || !GlobalFunctions.IsNumeric(txtCO2Prod_SugarConcentration.Text) == true)
                {
                    txtCO2Prod_SugarConcentration.BackColor = Color.Red;
                    Flag = false;
                    Logger.LogEvent("   fclsCO2Production: CheckInput CO2Prod_SugarConcentration  (" + txtCO2Prod_SugarConcentration.Text + ") not numeric!");
                    toolStripStatusLabel1.Text = "Suikerconcentratie van start SG van wort (" + txtCO2Prod_SugarConcentration.Text + ") niet numeriek!";
                }
                else
                {
                    // The bounds are inclusive. Both 0 and 400 g/L pass, and 400.1 fails.
                    if (Convert.ToDouble(txtCO2Prod_SugarConcentration.Text) < 0.0 || Convert.ToDouble(txtCO2Prod_SugarConcentration.Text) > 400.0)
                    {
                        txtCO2Prod_SugarConcentration.BackColor = Color.Red;
                        Flag = false;
                        Logger.LogEvent("   CO2Prod_SugarConcentration (" + txtCO2Prod_SugarConcentration.Text + ") < 0 or > 400 gr/L!");
                        toolStripStatusLabel1.Text = "Suikerconcentratie van start SG van wort (" + txtCO2Prod_SugarConcentration.Text + ") < 0 or > 400 gr/L!";
                    }
                    else
                        txtCO2Prod_SugarConcentration.BackColor = Color.White;
                }
            }

            // Check Volume
            if ((ItemToCheck & 2) == 2)
            {
                // Volume gets only a numeric test with no range, so 0 passes, and it gives a CO2
                // result of 0.
                if (txtCO2Prod_Volume.Text.Length == 0 || txtCO2Prod_Volume.Text == null || !GlobalFunctions.IsNumeric(txtCO2Prod_Volume.Text) == true)
                {
                    txtCO2Prod_Volume.BackColor = Color.Red;
                    Flag = false;
                    Logger.LogEvent("   fclsCO2Production: CheckInput CO2Prod_Volume  (" + txtCO2Prod_Volume.Text + ") not numeric!");
                    toolStripStatusLabel1.Text = "Volume wort (" + txtCO2Prod_Volume.Text + ") niet numeriek!";
                }
                else
                    txtCO2Prod_Volume.BackColor = Color.White;
            }

            // CheckWVG
            if ((ItemToCheck & 4) == 4)
            {
                if (txtCO2Prod_WVG.Text.Length == 0 || txtCO2Prod_WVG.Text == null || !GlobalFunctions.IsNumeric(txtCO2Prod_WVG.Text) == true)
                {
                    txtCO2Prod_WVG.BackColor = Color.Red;
                    Flag = false;
                    Logger.LogEvent("   fclsCO2Production: CheckInput CO2Prod_WVG  (" + txtCO2Prod_WVG.Text + ") not numeric!");
                    toolStripStatusLabel1.Text = "Werkelijke vergistingsgraad (" + txtCO2Prod_WVG.Text + ") niet numeriek!";
                }
                else
                {
                    if (Convert.ToDouble(txtCO2Prod_WVG.Text) < 0.0 || Convert.ToDouble(txtCO2Prod_WVG.Text) > 100.0)
                    {
                        txtCO2Prod_WVG.BackColor = Color.Red;
                        Flag = false;
                        Logger.LogEvent("   CO2Prod_WVG (" + txtCO2Prod_WVG.Text + ") < 0 or > 100 %!");
                        toolStripStatusLabel1.Text = "Werkelijke vergistingsgraad (" + txtCO2Prod_WVG.Text + ") < 0 or > 100 %!";
                    }
                    else
                        txtCO2Prod_WVG.BackColor = Color.White;

                }
            }

            // CheckTemperature
            if ((ItemToCheck & 8) == 8)
            {
                if (txtCO2Prod_Temperature.Text.Length == 0 || txtCO2Prod_Temperature.Text == null || !GlobalFunctions.IsNumeric(txtCO2Prod_Temperature.Text) == true)
                {
                    txtCO2Prod_Temperature.BackColor = Color.Red;
                    Flag = false;
                    Logger.LogEvent("   fclsCO2Production: CheckInput CO2Prod_Temperature  (" + txtCO2Prod_Temperature.Text + ") not numeric!");
                    toolStripStatusLabel1.Text = "Temperatuur (" + txtCO2Prod_Temperature.Text + ") niet numeriek!";
                }
                else
                {
                    if (Convert.ToDouble(txtCO2Prod_Temperature.Text) < 0.0 || Convert.ToDouble(txtCO2Prod_Temperature.Text) > 40.0)
                    {
                        txtCO2Prod_Temperature.BackColor = Color.Red;
                        Flag = false;
                        Logger.LogEvent("   CO2Prod_Temperature (" + txtCO2Prod_Temperature.Text + ") < 0 or > 40 'C!");
                        toolStripStatusLabel1.Text = "Temperatuur (" + txtCO2Prod_Temperature.Text + ") < 0 or > 40 'C!";
                    }
                    else
                        txtCO2Prod_Temperature.BackColor = Color.White;

                }
            }

            // CheckAtm
            if ((ItemToCheck & 16) == 16)
            {
                if (txtCO2Prod_Atm.Text.Length == 0 || txtCO2Prod_Atm.Text == null || !GlobalFunctions.IsNumeric(txtCO2Prod_Atm.Text) == true)
                {
                    txtCO2Prod_Atm.BackColor = Color.Red;
                    Flag = false;
                    Logger.LogEvent("   fclsCO2Production: CheckInput CO2Prod_Atm  (" + txtCO2Prod_Atm.Text + ") not numeric!");
                    toolStripStatusLabel1.Text = "Druk (atm) (" + txtCO2Prod_Atm.Text + ") niet numeriek!";
                }
                else
                {
                    // Pressure has the narrowest window, 0.8 to 1.2 atm inclusive. A typed value
                    // of 1 passes, and 0.5 turns the field red.
                    if (Convert.ToDouble(txtCO2Prod_Atm.Text) < 0.8 || Convert.ToDouble(txtCO2Prod_Atm.Text) > 1.2)
                    {
                        txtCO2Prod_Atm.BackColor = Color.Red;
                        Flag = false;
                        Logger.LogEvent("   CO2Prod_Atm (" + txtCO2Prod_Atm.Text + ") < 0.8 or > 1.2 atmosphere!");
                        toolStripStatusLabel1.Text = "Druk (atm) (" + txtCO2Prod_Atm.Text + ") < 0.8 or > 1.2 atmosfeer!";
                    }
                    else
                        txtCO2Prod_Atm.BackColor = Color.White;

                }
            }

            Logger.LogEvent("   fclspH.CheckInput returns " + Flag.ToString() + "!");
            return Flag;
        }

        private void DoCO2ProductionCalculation()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".DoCO2ProductionCalculation fired.");
            // For example, 20 °C gives T = 293 K. The offset used is 273, not 273.15.
            double T = Convert.ToDouble(txtCO2Prod_Temperature.Text) + 273; // temperature from Celsius to Kelvin

            double P = Convert.ToDouble(txtCO2Prod_Atm.Text) * 101325; // pressure from atm to Pascal

            double FVO = Convert.ToDouble(txtCO2Prod_WVG.Text);

            double OG = Convert.ToDouble(txtCO2Prod_SugarConcentration.Text);
            double Vol = Convert.ToDouble(txtCO2Prod_Volume.Text);
            // The gas constant in J/(mol·K). It pairs with pressure in Pa to give a volume in m³.
            double R = 8.3144;

            // Roughly half the fermented sugar mass leaves as CO2: OG g/L × (FVO / 100) × 0.5, so
            // 120 g/L at 80 % gives 48 g/L before the constant is subtracted. Multiplying by Vol
            // gives grams, and dividing by 44 g/mol gives moles. R·T/P then turns those moles into
            // m³. At 20 °C and 1 atm, each gram gives 8.3144 × 293 / (44 × 101325) ≈ 0.000546 m³,
            // about 0.55 L. Rounding to 3 decimals in m³ means the litre result below is already
            // whole.
            double COUnreleased_gr = System.Math.Round(((OG * FVO * 0.005) - BRO.BROConstants.CARBONATION_MOTHERLY) * Vol * R * T / (44 * P), 3);

            // The rounded m³ value becomes litres, so 0.123 m³ shows as "123". If
            // CARBONATION_MOTHERLY is larger than OG × FVO × 0.005, the bracket goes negative and
            // a negative volume is shown.
            txtCO2Prod_VolCO2.Text = (1000 * COUnreleased_gr).ToString("0"); 
            Logger.LogEvent("   Liter CO2 produced during fermentation: " + txtCO2Prod_VolCO2.Text); 
            toolStripStatusLabel1.Text = "Schatting koolzuurproductie succesvol afgerond.";

        }

        #region eventhandlers 
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + GetType().ToString() + ": picturebox " + pictureBox1.Name + " pressed.");
            BROdeLuxeHelp.OpenHelpFile(63);
        }

        private void btnCO2Production_Cancel_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + ActiveForm.Name + " button " + btnCO2Production_Cancel.Text + " pressed.");
            Close();
        }

        /// <summary>
        /// Raises the shared GlobalVars.ClearMessageStatusBar flag for other code to act on. This
        /// form itself never reads the flag.
        /// </summary>
        private void fclsCO2Production_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger.LogEvent("<<<Calculate CO2-Production closed.");
            GlobalVars.ClearMessageStatusBar = true;
        }
        /// <summary>
        /// The hand cursor is set on hover and again on every mouse move, so it is reapplied while
        /// the pointer travels over the help picture.
        /// </summary>
        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Allowed characters lie in the range '.' (46) to '9' (57), minus '/' (47), so only '.',
        /// the digits and Backspace are accepted. A comma (44) or a minus sign (45) falls below '.'
        /// and is replaced with '\0'. As a result, negative numbers and comma decimals cannot be
        /// typed, though pasted text is not filtered here.
        /// </summary>
        private void txtCO2Prod_SugarConcentration_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Verify that the pressed key is not BackSpace, not a number, and not "/" (AllowedGravityChars).
            if (e.KeyChar != (char)Keys.Back)
            {
                if (e.KeyChar < '.' || e.KeyChar > (char)Keys.D9 || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }
       }

        /// <summary>
        /// Uses the same character filter as the sugar concentration field.
        /// </summary>
        private void txtCO2Prod_Volume_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Verify that the pressed key is not BackSpace, not a number, and not "/" (AllowedGravityChars).
            if (e.KeyChar != (char)Keys.Back)
            {
                if (e.KeyChar < '.' || e.KeyChar > (char)Keys.D9 || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }

        }

        /// <summary>
        /// Uses the same character filter as the sugar concentration field.
        /// </summary>
        private void txtCO2Prod_WVG_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Verify that the pressed key is not BackSpace, not a number, and not "/" (AllowedGravityChars).
            if (e.KeyChar != (char)Keys.Back)
            {
                if (e.KeyChar < '.' || e.KeyChar > (char)Keys.D9 || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }

        }

        /// <summary>
        /// Uses the same character filter. A minus sign is rejected, which fits the 0 to 40 °C
        /// range that CheckInput enforces.
        /// </summary>
        private void txtCO2Prod_Temperature_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Verify that the pressed key is not BackSpace, not a number, and not "/" (AllowedGravityChars).
            if (e.KeyChar != (char)Keys.Back)
            {
                if (e.KeyChar < '.' || e.KeyChar > (char)Keys.D9 || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Uses the same character filter as the other input fields.
        /// </summary>
        private void txtCO2Prod_Atm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Verify that the pressed key is not BackSpace, not a number, and not "/" (AllowedGravityChars).
            if (e.KeyChar != (char)Keys.Back)
            {
                if (e.KeyChar < '.' || e.KeyChar > (char)Keys.D9 || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Logs the raw text of every input before validation, so an aborted run still records what
        /// was entered.
        /// </summary>
        private void btnCO2Production_OK_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + ActiveForm.Name + " button " + btnCO2Production_OK.Text + " pressed.");
            Logger.LogEvent("   Sugar Concentration (gr/L): " + txtCO2Prod_SugarConcentration.Text);
            Logger.LogEvent("   Volume Wort (L): " + txtCO2Prod_Volume.Text);
            Logger.LogEvent("   Werkelijke Vergistingsgraag (%): " + txtCO2Prod_WVG.Text);
            Logger.LogEvent("   Temperatuur ('C): " + txtCO2Prod_Temperature.Text);
            Logger.LogEvent("   Pressure (atm): " + txtCO2Prod_Atm.Text);
            // 1 + 2 + 4 + 8 + 16 = 31 selects all five fields. If any field fails, the calculation
            // is skipped and the output box keeps its previous value.
            if (!CheckInput(1 + 2 + 4 + 8 + 16))
            {
                Logger.LogEvent("   Calculation CO2 production aborted as input is incorrect!");
            }
            else
                DoCO2ProductionCalculation();
        }
        /// <summary>
        /// This also fires during CheckForSplit when SelectedIndex is first set. Each later pick
        /// reloads the sugar concentration and volume for that split and overwrites whatever the
        /// user had typed in those two fields.
        /// </summary>
        private void cmbCO2Prod_Split_SelectedIndexChanged(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + GetType().ToString() + ".cmbAA_Split_SelectedIndexChanged fired.");
            Order = cmbCO2Prod_Split.SelectedIndex;
            Logger.LogEvent("   Order/Split " + Order.ToString() + " selected.");
            ShowData();
        }
        /// <summary>
        /// Each Leave handler checks only its own field's bit, so leaving one box never recolours
        /// the others. The return value is ignored here because only the colour and status message
        /// matter.
        /// </summary>
        private void txtCO2Prod_SugarConcentration_Leave(object sender, EventArgs e)
        {
            CheckInput(1);
        }

        private void txtCO2Prod_Volume_Leave(object sender, EventArgs e)
        {
            CheckInput(2);
        }

        private void txtCO2Prod_WVG_Leave(object sender, EventArgs e)
        {
            CheckInput(4);
        }

        private void txtCO2Prod_Temperature_Leave(object sender, EventArgs e)
        {
            CheckInput(8);
        }

        private void txtCO2Prod_Atm_Leave(object sender, EventArgs e)
        {
            CheckInput(16);
        }

        /// <summary>
        /// Repaints the group box border in GlobalVars.BorderGroupBox, leaving a gap in the top
        /// edge for the caption.
        /// </summary>
        private void grbCO2Production_Paint(object sender, PaintEventArgs e)
        {
            // Get the size of the text.
            string txt = grbCO2Production.Text;
            Font fnt = grbCO2Production.Font;
            SizeF txt_size = new SizeF();
            txt_size = e.Graphics.MeasureString(txt, fnt);

            // Draw the lines and text.
            Graphics gr = e.Graphics;
            Pen pen = new Pen(GlobalVars.BorderGroupBox, 1);
            // The top edge is drawn at y = 8, level with the middle of the caption. The first
            // segment runs from x 0 to 7, and the left edge runs down from the same height.
            gr.DrawLine(pen, 0, 8, 0, e.ClipRectangle.Height - 2);
            gr.DrawLine(pen, 0, 8, 7, 8);
            // The second top segment starts after the measured caption width. For example, a
            // 120-pixel caption leaves x 8 to 128 open and draws from 128 to Width − 2.
            gr.DrawLine(pen, 8 + txt_size.Width, 8, e.ClipRectangle.Width - 2, 8);
            gr.DrawLine(pen, e.ClipRectangle.Width - 1, 8,
                e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            gr.DrawLine(pen,
                e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2,
                0, e.ClipRectangle.Height - 2);
        }
        #endregion eventhandlers 


    }
}
