/*
 * Lets the user enter the measured results of a brew for the recipe at GlobalVars.RecipeIndex and
 * keeps them in the shared GlobalVars.Evaluations list, one entry per part when the recipe is
 * split. The constructor makes sure an entry exists and fills the fields from the entry at Order.
 * It then sets the refractometer unit, whose change event redraws the start and end sugar values
 * from their stored Plato form. Leave handlers rerun CheckInput over the whole form and report in
 * the status bar. OK validates again and writes the entry, then either moves Order to the next
 * part or, after the last part, marks the recipe done, attaches the evaluations and recalculates
 * the recipe. On close, the shared RecipeWizzard flag decides whether a previous or next wizard
 * form is opened, and m_booXClicked and m_booOKPressed record how the form was closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRO;
using System.Text.RegularExpressions;

namespace BROdeLuxe
{
    /// <summary>
    /// Unknown measurements are kept in each entry as sentinels: -1.0 for start and end Plato and
    /// -9999.0 for pH. Every display path shows a blank field for any of these that is not above
    /// zero.
    /// </summary>
    public class fclsRecipeEvaluation  : Form
    {
        /// <summary>
        /// Set to true only when the last part is saved with OK; FormClosed reads it to ask the
        /// main form to refresh the recalculated recipe.
        /// </summary>
        public bool m_booOKPressed = false;
        /// <summary>
        /// Starts true, so any close that does not go through Cancel or the final OK counts as
        /// closed by the window's X, and FormClosing then switches the wizard off.
        /// </summary>
        public bool m_booXClicked = true;
        /// <summary>
        /// Index into GlobalVars.Evaluations of the part being edited; OK raises it by one per
        /// saved part. The constructor already displays the entry at the initial value 0.
        /// </summary>
        public int Order = 0;
        /// <summary>
        /// 0 means degrees Brix and 1 means degrees Plato; the value is also used directly as the
        /// combobox index, whose items are listed in that order.
        /// </summary>
        public int m_UnitType = GlobalVars.DefaultUnitRefractometer;

        /// <summary>
        /// Holds the form opened by FormClosed when the wizard moves forward for recipe type 0; it
        /// is shown modeless with Show.
        /// </summary>
        private Form frmOpenCharacteristics;
        /// <summary>
        /// Holds the fermentation and aging form that FormClosed opens when the wizard moves
        /// backwards, for any recipe type 0 to 4.
        /// </summary>
        private Form frmOpenFAConditions;
        private Button btnEvaluation_Cancel;
        private Button btnEvaluation_OK;
        private GroupBox groupBox1;
        private TextBox txtEvaluation_FG;
        private TextBox txtEvaluation_OG;
        private TextBox txtEvaluation_Volume;
        private Label lblEvaluation_FG;
        private Label lblEvaluation_Volume;
        private Label lblEvaluation_OG;
        private TextBox txtEvaluation_Note;
        private Label lblEvaluation_Note;
        private Label lblAsterix1;
        private Label label2;
        private Label label1;
        private PictureBox pictureBox1;
        private ToolTip toolTip1;
        private TextBox txtEvaluation_EndSGPlato;
        private TextBox txtEvaluation_StartSGPlato;
        private Label lblEvaluation_EndSGPlato;
        private Label lblEvaluation_StartSGPlato;
        private TextBox txtEvaluation_pH;
        private Label lblEvaluation_pH;
        private CheckBox chbToggleWizard;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label lblSparge_Unit;
        private System.Windows.Forms.ComboBox cmbEvaluation_Unit;
        private System.Windows.Forms.CheckBox chbWizardBackwards;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here: ShowDataEvaluation must add a default entry before
        /// InitializeEvaluation sets the unit combobox. That change fires SelectedIndexChanged,
        /// which reads GlobalVars.Evaluations[Order].
        /// </summary>
        public fclsRecipeEvaluation()
        {
            // Initialize all data display/entry fields
            InitializeComponent();

            // Set all user defined backgroundcolors
            SetbackGroundColor();

            // Check Recipe wizard
            CheckRecipeWizard();

            // Log opening this form
            Logger.LogEvent(">>>Recipe Evaluation opened.");

            // Show all existing data
            ShowDataEvaluation();

            // Initialize parameters
            InitializeEvaluation();

            // Set window caption
            this.Text = "Evaluatie " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
            // Runs after CheckRecipeWizard and the unit change have written their own status
            // messages, so this text is the one the user sees on opening.
            toolStripStatusLabel1.Text = "Evaluatie " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " geladen!";

            // Set focus to Volume field
            txtEvaluation_Volume.Focus();
        }

        // Set all user defined backgroundcolors
        // ********************************
        private void SetbackGroundColor()
        {
            // Called after InitializeComponent, so the user colour replaces the designer's Wheat
            // background.
            this.BackColor = GlobalVars.BackGroundColor;
        }
        // ********************************

        // Check Recipe Wizard
        // ********************************
        private void CheckRecipeWizard()
        {
            // Setting Checked to true fires chbToggleWizard_CheckedChanged when it differs from
            // the default false. That handler sets RecipeWizzard again, calls
            // PrepareRecipeHelpVars and writes a status message.
            chbToggleWizard.Checked = GlobalVars.RecipeWizzard;

            // The Backwards checkbox is visible only while the wizard is on; FormClosed reads it
            // only in that case.
            if (chbToggleWizard.Checked)
            {
                chbWizardBackwards.Visible = true;
            }
            else
            {
                chbWizardBackwards.Visible = false;
            }

            Logger.LogEvent("   Recipe Wizard is " + GlobalVars.RecipeWizzard.ToString());
        }
        // ********************************

        // Initialize fields.
        // ********************************
        private void InitializeEvaluation()
        {
            // Log click to display usage data
            Logger.LogEvent("   " + this.GetType().ToString() + ".InitializeEvaluation fired.");

            // Conversion Degrees Brix to Degrees Plato en v.v.
            cmbEvaluation_Unit.SelectedIndex = m_UnitType;

            // Show pH parameter depening receipe type
            switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
            {
                // Recipe types outside 0 to 4 match no case and keep the label text set in
                // InitializeComponent.
                case 0: // (light) beer
                    lblEvaluation_pH.Text = "pH jongbier:";
                    break;
                case 1: // malt liquor / special brew
                    lblEvaluation_pH.Text = "pH jongbier:";
                    break;
                case 2: // moonshine whiskey
                    lblEvaluation_pH.Text = "pH moonshine:";
                    break;
                case 3: // brandewijn
                    lblEvaluation_pH.Text = "pH brandewijn:";
                    break;
                case 4: // mede
                    lblEvaluation_pH.Text = "pH mede:";
                    break;
            }
        }
        // ********************************

        // Show data in evaluation screen.
        // ********************************
        private void ShowDataEvaluation()
        {
            // Log click to display usage data
            Logger.LogEvent("   " + this.GetType().ToString() + ".ShowDataEvaluation fired.");

            // Data known
            if (GlobalVars.Evaluations.Count > 0)
            {
                // Single brew, no party gyling
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == false)
                {
                    // The group title shows the part number one-based, so Order 0 gives "deel 1"
                    // for a multi-brew recipe.
                    groupBox1.Text = " Metingen ";
                }
                else
                {
                    groupBox1.Text = " Metingen multibrouw bier, deel " + (Order + 1).ToString() + " ";
                }

                // Display data
                txtEvaluation_Volume.Text = GlobalVars.Evaluations[Order].RealVolume.ToString();
                // Volume, OG and FG are shown as stored, including 0 from a fresh default entry.
                // CheckInput therefore rejects an untouched OG or FG of 0, because both lie below
                // their lower limits.
                txtEvaluation_OG.Text = GlobalVars.Evaluations[Order].RealOG.ToString();
                txtEvaluation_FG.Text = GlobalVars.Evaluations[Order].RealFG.ToString();

                // Watch the addition of pipes in string before displaying on GUI
                if (GlobalVars.Evaluations[Order].Note != null)
                {
                    // Notes are stored with "|^" marking line breaks. On Windows a stored
                    // "dry|^clear" shows as two lines, "dry" and "clear".
                    txtEvaluation_Note.Text = GlobalVars.Evaluations[Order].Note.Replace("|^", System.Environment.NewLine);
                }

                // Check if start of wortSG is unknown
                if (GlobalVars.Evaluations[Order].RealStartPlato > 0)
                {
                    // Display in Degrees Brix
                    if (m_UnitType == 0)
                    {
                        // Values are stored in Plato. The Brix display converts the stored value
                        // and rounds it to one decimal with the "0.0" format.
                        txtEvaluation_StartSGPlato.Text = Conversions.Convert_Plato_Brix(GlobalVars.Evaluations[Order].RealStartPlato).ToString("0.0");
                    }
                    // Display in Degrees Plato
                    if (m_UnitType == 1)
                    {
                        txtEvaluation_StartSGPlato.Text = (GlobalVars.Evaluations[Order].RealStartPlato).ToString("0.0");
                    }
                }
                else
                {
                    // The -1.0 sentinel, or any value not above zero, shows as an empty field,
                    // which the OK handler reads back as unknown.
                    txtEvaluation_StartSGPlato.Text = "";
                }

                // Check if end of wortSG is unknown
                if (GlobalVars.Evaluations[Order].RealEndPlato > 0)
                {
                    // Display in Degrees Brix
                    if (m_UnitType == 0)
                    {
                        txtEvaluation_EndSGPlato.Text = Conversions.Convert_Plato_Brix(GlobalVars.Evaluations[Order].RealEndPlato).ToString("0.0");
                    }
                    // Display in Degrees Plato
                    if (m_UnitType == 1)
                    {
                        txtEvaluation_EndSGPlato.Text = (GlobalVars.Evaluations[Order].RealEndPlato).ToString("0.0");
                    }
                }
                else
                {
                    txtEvaluation_EndSGPlato.Text = "";
                }

                // Check if pH of young beer is unknown
                if (GlobalVars.Evaluations[Order].pH_YoungBeer > 0)
                {
                    // Only a positive pH is shown, so the -9999.0 sentinel appears as an empty
                    // field; the value uses default formatting, not the one-decimal format of the
                    // sugar fields.
                    txtEvaluation_pH.Text = GlobalVars.Evaluations[Order].pH_YoungBeer.ToString();
                }
                else
                {
                    txtEvaluation_pH.Text = "";
                }
            }
            else // No data known
            {
                // Start plato, end plato and pH get their default initial values
                BRO.Evaluation objEvaluation = new BRO.Evaluation(0.0, 0.0, 0.0, "", 0, -1.0, -1.0, -9999.0);

                GlobalVars.Evaluations.Clear();
                // After this, the list holds exactly one default entry at index 0, so every later
                // Evaluations[Order] access in the constructor has an entry to read.
                GlobalVars.Evaluations.Add(objEvaluation);
            }
        }
        // ********************************

        // Show updated refractometer values after unit conversion
        // ********************************
        private void ShowUpdatedRefractometerValues()
        {
            // Log click to display usage data
            Logger.LogEvent("   " + this.GetType().ToString() + ".ShowUpdatedRefractometerValues fired.");

            // Check if start of wortSG is unknown
            if (GlobalVars.Evaluations[Order].RealStartPlato > 0)
            {
                // Display in Degrees Brix
                if (m_UnitType == 0)
                {
                    // Follows the same display rules as ShowDataEvaluation but redraws only the
                    // two refractometer fields, from the stored Plato values, so a unit switch
                    // leaves volume, gravity, pH and note untouched.
                    txtEvaluation_StartSGPlato.Text = Conversions.Convert_Plato_Brix(GlobalVars.Evaluations[Order].RealStartPlato).ToString("0.0");
                }
                // Display in Degrees Plato
                if (m_UnitType == 1)
                {
                    txtEvaluation_StartSGPlato.Text = (GlobalVars.Evaluations[Order].RealStartPlato).ToString("0.0");
                }
            }
            else
            {
                // A value that is not above zero stays blank in either unit.
                txtEvaluation_StartSGPlato.Text = "";
            }

            // Check if end of wortSG is unknown
            if (GlobalVars.Evaluations[Order].RealEndPlato > 0)
            {
                // Display in Degrees Brix
                if (m_UnitType == 0)
                {
                    txtEvaluation_EndSGPlato.Text = Conversions.Convert_Plato_Brix(GlobalVars.Evaluations[Order].RealEndPlato).ToString("0.0");
                }
                // Display in Degrees Plato
                if (m_UnitType == 1)
                {
                    txtEvaluation_EndSGPlato.Text = (GlobalVars.Evaluations[Order].RealEndPlato).ToString("0.0");
                }
            }
            else
            {
                txtEvaluation_EndSGPlato.Text = "";
            }
        }
        // ********************************

        // Validate input
        // ********************************
        public bool CheckInput()
        {
            // Log click to display usage data
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput fired.");

            // Clears the status bar so only messages from this run remain. The result starts true,
            // and each failed check sets it false with no path back to true.
            toolStripStatusLabel1.Text = "";
            bool m_booResult= true;

            // Check input Volume
            if (txtEvaluation_Volume.Text.Length == 0 || txtEvaluation_Volume.Text == null || !GlobalFunctions.IsNumeric(txtEvaluation_Volume.Text))
            {
                // Volume, OG and FG are required. A later failing check overwrites this status
                // text, so the bar shows the last failure among Volume, OG and FG.
                txtEvaluation_Volume.BackColor = Color.Red;
                m_booResult = false;
                Logger.LogEvent("   Value for Volume is missing!");
                toolStripStatusLabel1.Text = "Waarde Volume ontbreekt!";
            }
            else
            {
                // Check range value Volume
                if (Convert.ToDouble(txtEvaluation_Volume.Text) < 0 || Convert.ToDouble(txtEvaluation_Volume.Text) > GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle)
                {
                    // The range is inclusive, with the recipe's boiling kettle volume as the upper
                    // bound: with a 30 L kettle, "30" passes and "31" fails.
                    txtEvaluation_Volume.BackColor = Color.Red;
                    m_booResult = false;
                    Logger.LogEvent("   Value for Volume (" + txtEvaluation_Volume.Text + ") < 0 or > " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle.ToString() + " L!");
                    toolStripStatusLabel1.Text = "Waarde Volume (" + txtEvaluation_Volume.Text + ") < 0 or > " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle.ToString() + " L!";
                }
                else
                {
                    // Resets a field that an earlier run coloured red.
                    txtEvaluation_Volume.BackColor = Color.White;
                }
            }

            // Check input OG
            if (txtEvaluation_OG.Text.Length == 0 || txtEvaluation_OG.Text == null || !GlobalFunctions.IsNumeric(txtEvaluation_OG.Text))
            {
                txtEvaluation_OG.BackColor = Color.Red;
                m_booResult = false;
                Logger.LogEvent("   Value for OG is missing!");
                toolStripStatusLabel1.Text = "Waarde OG ontbreekt!";
            }
            else
            {
                // Check range value OG
                if (Convert.ToDouble(txtEvaluation_OG.Text) < 1000 || Convert.ToDouble(txtEvaluation_OG.Text) > 1150)
                {
                    // Accepted OG is 1000 to 1150 kg/m3 inclusive, so "1048" passes and "998"
                    // fails.
                    txtEvaluation_OG.BackColor = Color.Red;
                    m_booResult = false;
                    Logger.LogEvent("   Value for OG (" + txtEvaluation_OG.Text + ") < 1000 or > 1150 kg/m3!");
                    toolStripStatusLabel1.Text = "Waarde Begin SG  (" + txtEvaluation_OG.Text + ") < 1000 or > 1150 kg/m3!";
                }
                else
                {
                    txtEvaluation_OG.BackColor = Color.White;
                }
            }

            // Check input FG
            if (txtEvaluation_FG.Text.Length == 0 || txtEvaluation_FG.Text == null || !GlobalFunctions.IsNumeric(txtEvaluation_FG.Text))
            {
                txtEvaluation_FG.BackColor = Color.Red;
                m_booResult = false;
                Logger.LogEvent("   Value for FG is missing!");
                toolStripStatusLabel1.Text = "Waarde Eind SG ontbreekt!";
            }
            else
            {
                // Check range value FG
                if (Convert.ToDouble(txtEvaluation_FG.Text) < 990 || Convert.ToDouble(txtEvaluation_FG.Text) > 1050)
                {
                    // Accepted FG is 990 to 1050 kg/m3 inclusive, so "1010" passes and "1060"
                    // fails.
                    txtEvaluation_FG.BackColor = Color.Red;
                    m_booResult = false;
                    Logger.LogEvent("   Value for FG (" + txtEvaluation_FG.Text + ") < 990 or > 1050 kg/m3!");
                    toolStripStatusLabel1.Text = "Waarde Eind SG (" + txtEvaluation_FG.Text + ") < 990 or > 1050 kg/m3!";
                }
                else
                {
                    txtEvaluation_FG.BackColor = Color.White;
                }
            }

            // Check input StartSG
            if (txtEvaluation_StartSGPlato.Text.Length > 0)
            {
                // The start SG, end SG and pH fields are optional. When empty they are not checked
                // at all; when not numeric they turn red and fail the result, but no status
                // message or log line is written.
                if (!GlobalFunctions.IsNumeric(txtEvaluation_StartSGPlato.Text))
                {
                    txtEvaluation_StartSGPlato.BackColor = Color.Red;
                    m_booResult = false;
                }
                else
                {
                    txtEvaluation_StartSGPlato.BackColor = Color.White;
                }
            }

            // Check input EndSG
            if (txtEvaluation_EndSGPlato.Text.Length > 0)
            {
                if (!GlobalFunctions.IsNumeric(txtEvaluation_EndSGPlato.Text))
                {
                    txtEvaluation_EndSGPlato.BackColor = Color.Red;
                    m_booResult = false;
                }
                else
                {
                    txtEvaluation_EndSGPlato.BackColor = Color.White;
                }
            }

            // Check input pH
            if (txtEvaluation_pH.Text.Length > 0)
            {
                if (!GlobalFunctions.IsNumeric(txtEvaluation_pH.Text))
                {
                    txtEvaluation_pH.BackColor = Color.Red;
                    m_booResult = false;
                }
                else
                {
                    txtEvaluation_pH.BackColor = Color.White;
                }
            }

            Logger.LogEvent("   fclsRecipeEvaluation.CheckInput returns " + m_booResult.ToString() + "!");
            return m_booResult;
        }
        // ********************************

        // Cancel button clicked
        // ********************************
        private void btnEvaluation_Cancel_Click(object sender, EventArgs e)
        {
            // Log click to Cancel button
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnEvaluation_Cancel.Text + " pressed.");

            // No OK pressed
            GlobalVars.RecipeWizzard = false;
            // Clearing m_booXClicked keeps FormClosing from treating this as an X close. With
            // RecipeWizzard false, FormClosed opens no wizard form, and with m_booOKPressed false
            // it asks for no main form refresh.
            m_booOKPressed = false;
            m_booXClicked = false;

            // Nothing is written to the evaluation entry here, although the start and end SG Leave
            // handlers may already have stored their values.
            this.Close();
        }
        // ********************************

        // OK button clicked
        // ********************************
        private void btnEvaluation_OK_Click(object sender, EventArgs e)
        {
            // Log click to display usage data
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnEvaluation_OK.Text + " pressed.");

            // Check user input is valid
            if (!CheckInput()) return;

            // The recipe is marked changed before the values are written, so it stays marked even
            // if a conversion below throws.
            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = true;

            // Update data and put in global variable
            try
            {
                // CheckInput has passed, so these conversions are expected to succeed. Any
                // exception is logged by the catch below, and the method then continues to the
                // Order step.
                GlobalVars.Evaluations[Order].RealVolume = Convert.ToDouble(txtEvaluation_Volume.Text);
                GlobalVars.Evaluations[Order].RealOG = Convert.ToDouble(txtEvaluation_OG.Text);
                GlobalVars.Evaluations[Order].RealFG = Convert.ToDouble(txtEvaluation_FG.Text);
                // Line breaks are encoded as "|^" for storage, the reverse of the decoding done
                // when the note is displayed.
                GlobalVars.Evaluations[Order].Note = (txtEvaluation_Note.Text).Replace(System.Environment.NewLine, "|^");
                // Convert.ToByte throws OverflowException for an Order above 255, which the catch
                // below logs.
                GlobalVars.Evaluations[Order].Order = Convert.ToByte(Order);

                Logger.LogEvent("   RealVolume (L): " + txtEvaluation_Volume.Text);
                Logger.LogEvent("   RealOG (kg/m3): " + txtEvaluation_OG.Text);
                Logger.LogEvent("   RealFG (kg/m3): " + txtEvaluation_FG.Text);
                Logger.LogEvent("   Note: " + txtEvaluation_Note.Text);
                Logger.LogEvent("   Order: " + Order.ToString());

                if (txtEvaluation_StartSGPlato.Text.Length > 0 && txtEvaluation_StartSGPlato.Text != null)
                {
                    // Degrees Brix
                    if (m_UnitType == 0)
                    {
                        // Brix input is converted before storing, so RealStartPlato always holds
                        // Plato whatever unit is selected.
                        GlobalVars.Evaluations[Order].RealStartPlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtEvaluation_StartSGPlato.Text));
                        Logger.LogEvent("   RealStartBrix (°): " + txtEvaluation_StartSGPlato.Text + " = " + GlobalVars.Evaluations[Order].RealStartPlato.ToString("0.0") + " °Plato");
                    }

                    // Degrees Plato
                    if (m_UnitType == 1)
                    {
                        GlobalVars.Evaluations[Order].RealStartPlato = Convert.ToDouble(txtEvaluation_StartSGPlato.Text);
                        Logger.LogEvent("   RealStartPlato (°): " + txtEvaluation_StartSGPlato.Text);
                    }
                }
                else
                {
                    // An empty field stores the -1.0 sentinel, which every display path shows as
                    // blank.
                    GlobalVars.Evaluations[Order].RealStartPlato = -1.0;
                    Logger.LogEvent("   RealStartPlato: -1 (default initial value)");
                }

                if (txtEvaluation_EndSGPlato.Text.Length > 0 && txtEvaluation_EndSGPlato.Text != null)
                {
                    // Degrees Brix
                    if (m_UnitType == 0)
                    {
                        // Brix input is converted before storing, so RealEndPlato always holds
                        // Plato.
                        GlobalVars.Evaluations[Order].RealEndPlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtEvaluation_EndSGPlato.Text));
                        Logger.LogEvent("   RealEndBrix (°): " + txtEvaluation_EndSGPlato.Text + " = " + GlobalVars.Evaluations[Order].RealEndPlato.ToString("0.0") + " °Plato");
                    }

                    // Degrees Plato
                    if (m_UnitType == 1)
                    {
                        GlobalVars.Evaluations[Order].RealEndPlato = Convert.ToDouble(txtEvaluation_EndSGPlato.Text);
                        Logger.LogEvent("   RealEndPlato (°): " + txtEvaluation_EndSGPlato.Text);
                    }
                }
                else
                {
                    GlobalVars.Evaluations[Order].RealEndPlato = -1.0;
                    Logger.LogEvent("   RealEndPlato: -1 (default initial value)");
                }

                if (txtEvaluation_pH.Text.Length > 0 && txtEvaluation_pH.Text != null)
                {
                    GlobalVars.Evaluations[Order].pH_YoungBeer = Convert.ToDouble(txtEvaluation_pH.Text);
                    Logger.LogEvent("   pH young beer: " + txtEvaluation_pH.Text);
                }
                else
                {
                    // An empty pH field stores the -9999.0 sentinel, which display shows as blank
                    // because it is not above zero.
                    GlobalVars.Evaluations[Order].pH_YoungBeer = -9999.0;
                    Logger.LogEvent("   pH young beer: -9999 (default initial value)");
                }
            }
            catch (Exception ex)
            {
                Logger.LogEvent("   Error in fclsRecipeEvaluation.btnEvaluation_OK_Click! See also Error log.");
                Logger.LogError(ex.ToString());
            }

            // Increment to next recipe
            Order++;

            // Party gyling?
            if (Order >= GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits)
            {
                // Set status to recepe done bit
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & 64) != 64)
                {
                    // Bit 6 (value 64) is added only when it is not yet set, which makes the
                    // addition act as a bit set: a Status of 3 becomes 67, and a second save
                    // leaves 67 as it is.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].Status = GlobalVars.Recipes[GlobalVars.RecipeIndex].Status + Convert.ToInt32(Math.Pow(2, 6));
                }

                // Update recipe with evaluation data
                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations = GlobalVars.Evaluations;

                // Do one final Recipe calculation to make sure it's right
                GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);

                // Set form parameters
                m_booOKPressed = true;
                // Clearing m_booXClicked keeps FormClosing from switching the wizard off, so
                // FormClosed can still continue the wizard.
                m_booXClicked = false;

                // Reached once Order passes the last part. With Splits 2, the first OK moves Order
                // from 0 to 1 and keeps the form open, and the second moves it to 2 and closes.
                // With Splits 0 or 1, the first OK closes.
                this.Close();
            }
            else
            {
                // More parts remain, so the form stays open and loads the next entry. A default
                // entry is added first when none exists yet at the new Order.
                groupBox1.Text = " Metingen multibrouw bier, deel " + (Order + 1).ToString() + " ";
                // With one stored entry (Count 1) and Order now 1, a default entry is added at
                // index 1. When editing an existing multi-part evaluation, the stored entry is
                // shown instead.
                if (GlobalVars.Evaluations.Count <= Order)
                {
                    GlobalVars.Evaluations.Add(new BRO.Evaluation(0.0, 0.0, 0.0, "", 0, -1.0, -1.0, -9999.0));
                }

                // Display data
                txtEvaluation_Volume.Text = GlobalVars.Evaluations[Order].RealVolume.ToString();
                txtEvaluation_OG.Text = GlobalVars.Evaluations[Order].RealOG.ToString();
                txtEvaluation_FG.Text = GlobalVars.Evaluations[Order].RealFG.ToString();
                // The null-conditional leaves the text null when the entry has no note, which the
                // TextBox shows as empty.
                txtEvaluation_Note.Text = GlobalVars.Evaluations[Order].Note?.Replace("|^", System.Environment.NewLine);

                // Check if start of wortSG is unknown
                if (GlobalVars.Evaluations[Order].RealStartPlato > 0)
                {
                    // Display in Degrees Brix
                    if (m_UnitType == 0)
                    {
                        // Uses the same display rules as ShowDataEvaluation, applied to the next
                        // part's entry.
                        txtEvaluation_StartSGPlato.Text = Conversions.Convert_Plato_Brix(GlobalVars.Evaluations[Order].RealStartPlato).ToString("0.0");
                    }

                    // Display in Degrees Plato
                    if (m_UnitType == 1)
                    {
                        txtEvaluation_StartSGPlato.Text = (GlobalVars.Evaluations[Order].RealStartPlato).ToString("0.0");
                    }
                }
                else
                {
                    txtEvaluation_StartSGPlato.Text = "";
                }

                // Check if end of wortSG is unknown
                if (GlobalVars.Evaluations[Order].RealEndPlato > 0)
                {
                    // Display in Degrees Brix
                    if (m_UnitType == 0)
                    {
                        txtEvaluation_EndSGPlato.Text = Conversions.Convert_Plato_Brix(GlobalVars.Evaluations[Order].RealEndPlato).ToString("0.0");
                    }

                    // Display in Degrees Plato
                    if (m_UnitType == 1)
                    {
                        txtEvaluation_EndSGPlato.Text = (GlobalVars.Evaluations[Order].RealEndPlato).ToString("0.0");
                    }
                }
                else
                {
                    txtEvaluation_EndSGPlato.Text = "";
                }

                // Check if pH of young beer is unknown
                if (GlobalVars.Evaluations[Order].pH_YoungBeer > 0)
                {
                    txtEvaluation_pH.Text = GlobalVars.Evaluations[Order].pH_YoungBeer.ToString();
                }
                else
                {
                    txtEvaluation_pH.Text = "";
                }
            }
        }

        // ********************************

        // Form closed, continue Recipe Wizard if active.
        // ********************************
        private void fclsRecipeEvaluation_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Log click to display usage data
            Logger.LogEvent("<<<Recipe Evaluation closed.");

            // Asks the main form to clear its status bar message.
            GlobalVars.ClearMessageStatusBar = true;

            // The wizard continues only when RecipeWizzard is still set. Cancel and an X close
            // both cleared it before this point.
            if (GlobalVars.RecipeWizzard == true)
            {
                switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
                {
                    case 0: // (light) beer
                        // For recipe type 0, Backwards opens the fermentation and aging form and
                        // forward opens the characteristics form.
                        if (chbWizardBackwards.Checked == true)
                        {
                            frmOpenFAConditions = new fclsRecipeFermentationAging();
                            frmOpenFAConditions.Show();
                        }
                        else
                        {
                            frmOpenCharacteristics = new fclsRecipeCharacteristics();
                            frmOpenCharacteristics.Show();
                        }
                        break;
                    case 1: // malt likour / stout
                        if (chbWizardBackwards.Checked == true)
                        {
                            frmOpenFAConditions = new fclsRecipeFermentationAging();
                            frmOpenFAConditions.Show();
                        }
                        else
                        {
                            // For types 1 to 4 there is no next form going forward, so the wizard
                            // ends here. Recipe types outside 0 to 4 leave the flag unchanged and
                            // open nothing.
                            GlobalVars.RecipeWizzard = false;
                        }
                        break;
                    case 2: // Whisky
                        if (chbWizardBackwards.Checked == true)
                        {
                            frmOpenFAConditions = new fclsRecipeFermentationAging();
                            frmOpenFAConditions.Show();
                        }
                        else
                        {
                            GlobalVars.RecipeWizzard = false;
                        }
                        break;
                    case 3: // Brandewijn
                        if (chbWizardBackwards.Checked == true)
                        {
                            frmOpenFAConditions = new fclsRecipeFermentationAging();
                            frmOpenFAConditions.Show();
                        }
                        else
                        {
                            GlobalVars.RecipeWizzard = false;
                        }
                        break;
                    case 4: // Mede
                        if (chbWizardBackwards.Checked == true)
                        {
                            frmOpenFAConditions = new fclsRecipeFermentationAging();
                            frmOpenFAConditions.Show();
                        }
                        else
                        {
                            GlobalVars.RecipeWizzard = false;
                        }
                        break;
                }
            }

            // Update mainform because of recalculated recipe.
            if (m_booOKPressed)
            {
                // Sets the main form's timer to 10 ms and raises UpdateRecipeGUI, so the
                // recalculated recipe is shown in the main window.
                fclsBROMain.frmBROMain.timer1.Interval = 10;
                GlobalVars.UpdateRecipeGUI = true;
            }
        }
        // ********************************

        // Input vaklidation in form fields.
        // ********************************
        #region Input Validation
        private void txtEvaluation_Volume_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Input should be a valid float
            if ((e.KeyChar >= 8 && e.KeyChar <= 8) || // backspace
                (e.KeyChar >= 46 && e.KeyChar <= 57) && !(e.KeyChar == 47)) // 0-9 and period sign
            {
                // do nothing
            }
            else
            {
                // Because && binds tighter than ||, the accepted keys are backspace (8) and codes
                // 46 to 57 except 47: '.' and '0' to '9'. Any other key, such as '-' or ',', is
                // replaced by char 0 so the box ignores it.
                e.KeyChar = (char)0;
            }
        }

        /// <summary>
        /// Same key filter as the Volume field.
        /// </summary>
        private void txtEvaluation_OG_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Input should be a valid float
            if ((e.KeyChar >= 8 && e.KeyChar <= 8) || // backspace
                (e.KeyChar >= 46 && e.KeyChar <= 57) && !(e.KeyChar == 47)) // 0-9 and period sign
            {
                // do nothing
            }
            else
            {
                e.KeyChar = (char)0;
            }
        }

        /// <summary>
        /// Same key filter as the Volume field.
        /// </summary>
        private void txtEvaluation_FG_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Input should be a valid float
            if ((e.KeyChar >= 8 && e.KeyChar <= 8) || // backspace
                (e.KeyChar >= 46 && e.KeyChar <= 57) && !(e.KeyChar == 47)) // 0-9 and period sign
            {
                // do nothing
            }
            else
            {
                e.KeyChar = (char)0;
            }
        }

        /// <summary>
        /// Same key filter; Brix and Plato values are entered with a '.' decimal point.
        /// </summary>
        private void txtEvaluation_StartSGPlato_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Input should be a valid float
            if ((e.KeyChar >= 8 && e.KeyChar <= 8) || // backspace
                (e.KeyChar >= 46 && e.KeyChar <= 57) && !(e.KeyChar == 47)) // 0-9 and period sign
            {
                // do nothing
            }
            else
            {
                e.KeyChar = (char)0;
            }
        }

        /// <summary>
        /// Same key filter; Brix and Plato values are entered with a '.' decimal point.
        /// </summary>
        private void txtEvaluation_EndSGPlato_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Input should be a valid float
            if ((e.KeyChar >= 8 && e.KeyChar <= 8) || // backspace
                (e.KeyChar >= 46 && e.KeyChar <= 57) && !(e.KeyChar == 47)) // 0-9 and period sign
            {
                // do nothing
            }
            else
            {
                e.KeyChar = (char)0;
            }
        }

        /// <summary>
        /// Same key filter as the Volume field.
        /// </summary>
        private void txtEvaluation_pH_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Input should be a valid float
            if ((e.KeyChar >= 8 && e.KeyChar <= 8) || // backspace
                (e.KeyChar >= 46 && e.KeyChar <= 57) && !(e.KeyChar == 47)) // 0-9 and period sign
            {
                // do nothing
            }
            else
            {
                e.KeyChar = (char)0;
            }
        }

        private void txtEvaluation_Note_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the single quote is dropped. Matching a one-character string against "'"
            // amounts to comparing the key with that character, and all other keys, including
            // Enter for new lines, pass.
            if (Regex.IsMatch(e.KeyChar.ToString(), "'")) e.KeyChar = (char)0;
        }

        #endregion
        // ********************************

        // Picturebox with Help picture clicked
        // ********************************
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + pictureBox1.Name + " pressed.");
            // The status text names the same help page number that is passed to OpenHelpFile
            // below.
            toolStripStatusLabel1.Text = "Help bestand wordt geopend op pagina " + 46.ToString();

            // Clearing TopMost lets other windows, such as the help file, come in front of this
            // form.
            TopMost = false;

            BROdeLuxeHelp.OpenHelpFile(46);
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // Cursor.Current is reset by the framework as the mouse moves, so both hover and move
            // set the hand cursor again.
            Cursor.Current = Cursors.Hand;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }
        // ********************************

        // Recipe wizard checkbox change
        // ********************************
        private void chbToggleWizard_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike Cancel, this only toggles the shared flag; the form stays open, and
            // FormClosed reads the flag later.
            Logger.LogEvent("   " + this.GetType().ToString() + ".chbToggleWizard_CheckedChanged fired with checkbox value " + chbToggleWizard.Checked.ToString() + ".");

            if (chbToggleWizard.Checked == true)
            {
                GlobalVars.RecipeWizzard = true;
                chbWizardBackwards.Visible = true;
                // PrepareRecipeHelpVars runs only when the wizard is switched on, never when it is
                // switched off.
                GlobalFunctions.PrepareRecipeHelpVars();
                Logger.LogEvent("   Recipe Wizard is toggled from passive to active.");
                toolStripStatusLabel1.Text = "Recept Wizard aktief.";
            }
            else
            {
                GlobalVars.RecipeWizzard = false;
                chbWizardBackwards.Visible = false;
                Logger.LogEvent("   Recipe Wizard is toggled from active to passive.");
                toolStripStatusLabel1.Text = "Recept Wizard passief.";
            }
        }
        // ********************************

        // Input vaklidation in form fields.
        // ********************************
        private void txtEvaluation_Volume_Leave(object sender, EventArgs e)
        {
            // Check user input is valid
            if (!CheckInput()) return;

            // CheckInput validates the whole form, so leaving one box can turn other boxes red. On
            // failure the status bar keeps the error text; on success it shows the field label and
            // its value.
            toolStripStatusLabel1.Text = lblEvaluation_Volume.Text + " " + txtEvaluation_Volume.Text;
        }

        private void txtEvaluation_OG_Leave(object sender, EventArgs e)
        {
            // Check user input is valid
            if (!CheckInput()) return;

            // Same pattern as the Volume field.
            toolStripStatusLabel1.Text = lblEvaluation_OG.Text + " " + txtEvaluation_OG.Text;
        }

        private void txtEvaluation_FG_Leave(object sender, EventArgs e)
        {
            // Check user input is valid
            if (!CheckInput()) return;

            // Same pattern as the Volume field.
            toolStripStatusLabel1.Text = lblEvaluation_FG.Text + " " + txtEvaluation_FG.Text;
        }

        private void txtEvaluation_StartSGPlato_Leave(object sender, EventArgs e)
        {
            // Check user input is valid
            bool booInputValid = CheckInput();

            // The typed value is stored in the entry before the validity gate below. A unit switch
            // redraws from the stored Plato value, so a value left unstored here would be replaced
            // by the older one. The write happens outside OK, so it stays even if the form is
            // cancelled.
            if (txtEvaluation_StartSGPlato.Text.Length > 0 && GlobalFunctions.IsNumeric(txtEvaluation_StartSGPlato.Text))
            {
                // Degrees Brix
                if (m_UnitType == 0)
                {
                    GlobalVars.Evaluations[Order].RealStartPlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtEvaluation_StartSGPlato.Text));
                }
                // Degrees Plato
                if (m_UnitType == 1)
                {
                    GlobalVars.Evaluations[Order].RealStartPlato = Convert.ToDouble(txtEvaluation_StartSGPlato.Text);
                }
            }

            // Only the status bar message waits for the whole form to be valid; the stored value
            // above does not.
            if (!booInputValid) return;

            toolStripStatusLabel1.Text = lblEvaluation_StartSGPlato.Text + " " + txtEvaluation_StartSGPlato.Text;
        }

        private void txtEvaluation_EndSGPlato_Leave(object sender, EventArgs e)
        {
            // Check user input is valid
            bool booInputValid = CheckInput();

            if (txtEvaluation_EndSGPlato.Text.Length > 0 && GlobalFunctions.IsNumeric(txtEvaluation_EndSGPlato.Text))
            {
                // Degrees Brix
                if (m_UnitType == 0)
                {
                    // Stores the end value as Plato for the same reason as the start value, before
                    // the validity gate.
                    GlobalVars.Evaluations[Order].RealEndPlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtEvaluation_EndSGPlato.Text));
                }
                // Degrees Plato
                if (m_UnitType == 1)
                {
                    GlobalVars.Evaluations[Order].RealEndPlato = Convert.ToDouble(txtEvaluation_EndSGPlato.Text);
                }
            }

            // Only the status bar message waits for the whole form to be valid; the stored value
            // above does not.
            if (!booInputValid) return;

            toolStripStatusLabel1.Text = lblEvaluation_EndSGPlato.Text + " " + txtEvaluation_EndSGPlato.Text;
        }

        private void txtEvaluation_pH_Leave(object sender, EventArgs e)
        {
            // Check user input is valid
            if (!CheckInput()) return;

            // The label text here depends on the recipe type, as set in InitializeEvaluation.
            toolStripStatusLabel1.Text = lblEvaluation_pH.Text + " " + txtEvaluation_pH.Text;
        }

        private void txtEvaluation_Note_Leave(object sender, EventArgs e)
        {
            // The note is not validated, so leaving it always shows its label and text.
            toolStripStatusLabel1.Text = lblEvaluation_Note.Text + " " + txtEvaluation_Note.Text;
        }

        private void chbToggleWizard_Leave(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".chbToggleWizard_Leave fired.");

            if (chbToggleWizard.Checked == true)
            {
                // Restores the wizard state message, which other handlers may have overwritten.
                toolStripStatusLabel1.Text = "Recept Wizard aktief.";
            }
            else
            {
                toolStripStatusLabel1.Text = "Recept Wizard passief.";
            }
        }

        private void cmbEvaluation_Unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires when the constructor first sets the index and on each user change. Both paths
            // update m_UnitType and the labels, then redraw the refractometer fields.
            Logger.LogEvent("   " + this.GetType().ToString() + ".cmbEvaluation_Unit_SelectedIndexChanged fired.");

            // 0 Degrees Brix, 1 Degrees Plato
            if (cmbEvaluation_Unit.SelectedIndex == 0)
            {
                // Only indexes 0 and 1 change m_UnitType; any other index leaves it, the labels
                // and the stored values as they were.
                m_UnitType = 0;
                Logger.LogEvent("   Degrees Brix as unit set.");
                toolStripStatusLabel1.Text = "Graden Brix als eenheid voor suikerconcentratie gekozen.";

                lblEvaluation_StartSGPlato.Text = "Begin SG (°Brix):";
                lblEvaluation_EndSGPlato.Text = "Eind SG (°Brix):";
            }

            if (cmbEvaluation_Unit.SelectedIndex == 1)
            {
                // Stored values are already Plato, so this unit shows them without conversion.
                m_UnitType = 1;
                Logger.LogEvent("   Degrees Plato as unit set.");
                toolStripStatusLabel1.Text = "Graden Plato als eenheid voor suikerconcentratie gekozen.";

                lblEvaluation_StartSGPlato.Text = "Begin SG (°Plato):";
                lblEvaluation_EndSGPlato.Text = "Eind SG (°Plato):";
            }

            // Force updated refractometer format
            ShowUpdatedRefractometerValues();
        }

        private void cmbEvaluation_Unit_Leave(object sender, EventArgs e)
        {
            // SelectedItem is one of the two item strings, so the message ends in "°Brix" or
            // "°Plato".
            toolStripStatusLabel1.Text = "Geselecteerde eenheid voor suikerconcentratie refractometer: " + cmbEvaluation_Unit.SelectedItem;
        }

        private void fclsRecipeEvaluation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // m_booXClicked is still true only when neither Cancel nor the final OK started the
            // close. The wizard is then switched off, and FormClosed opens no further form.
            if (m_booXClicked == true)
            {
                Logger.LogEvent("   X clicked to close form.");
                GlobalVars.RecipeWizzard = false;
            }
        }
        // ********************************

        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            // Draws a custom border in GlobalVars.BorderGroupBox instead of the default frame. The
            // top line has a gap for the title, whose width is measured with the box font.
            string strText = groupBox1.Text;
            Font fnt = groupBox1.Font;
            SizeF sz = default(SizeF);
            sz = e.Graphics.MeasureString(strText, fnt);
            Graphics g = e.Graphics;

            Pen borderPen = new Pen(GlobalVars.BorderGroupBox, 1);
            // The left edge starts at y 8, level with the title text, not at the top of the box.
            g.DrawLine(borderPen, 0, 8, 0, e.ClipRectangle.Height - 2);
            // A short top segment runs from x 0 to 7, just before the title.
            g.DrawLine(borderPen, 0, 8, 7, 8);
            // The top line resumes after the title: a title 80 pixels wide leaves a gap from x 8
            // to 88.
            g.DrawLine(borderPen, 8 + sz.Width, 8, e.ClipRectangle.Width - 2, 8);
            // Draws the right edge one pixel inside the clip width.
            g.DrawLine(borderPen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            // Draws the bottom edge, joining the right edge back to the left one.
            g.DrawLine(borderPen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, and then lets the base Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control, fills the unit combobox with Brix at index 0 and Plato
        /// at index 1, and wires all event handlers. The Wheat background and the "Evaluatie" title
        /// set here are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fclsRecipeEvaluation));
            this.btnEvaluation_Cancel = new System.Windows.Forms.Button();
            this.btnEvaluation_OK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chbWizardBackwards = new System.Windows.Forms.CheckBox();
            this.lblSparge_Unit = new System.Windows.Forms.Label();
            this.cmbEvaluation_Unit = new System.Windows.Forms.ComboBox();
            this.chbToggleWizard = new System.Windows.Forms.CheckBox();
            this.txtEvaluation_pH = new System.Windows.Forms.TextBox();
            this.lblEvaluation_pH = new System.Windows.Forms.Label();
            this.txtEvaluation_EndSGPlato = new System.Windows.Forms.TextBox();
            this.txtEvaluation_StartSGPlato = new System.Windows.Forms.TextBox();
            this.lblEvaluation_EndSGPlato = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblEvaluation_StartSGPlato = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAsterix1 = new System.Windows.Forms.Label();
            this.txtEvaluation_Note = new System.Windows.Forms.TextBox();
            this.lblEvaluation_Note = new System.Windows.Forms.Label();
            this.txtEvaluation_FG = new System.Windows.Forms.TextBox();
            this.txtEvaluation_OG = new System.Windows.Forms.TextBox();
            this.txtEvaluation_Volume = new System.Windows.Forms.TextBox();
            this.lblEvaluation_FG = new System.Windows.Forms.Label();
            this.lblEvaluation_Volume = new System.Windows.Forms.Label();
            this.lblEvaluation_OG = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEvaluation_Cancel
            // 
            this.btnEvaluation_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEvaluation_Cancel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEvaluation_Cancel.Location = new System.Drawing.Point(320, 313);
            this.btnEvaluation_Cancel.Name = "btnEvaluation_Cancel";
            this.btnEvaluation_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btnEvaluation_Cancel.TabIndex = 8;
            this.btnEvaluation_Cancel.Text = "&Annuleren";
            this.toolTip1.SetToolTip(this.btnEvaluation_Cancel, "Afsluiten zonder data op te slaan");
            this.btnEvaluation_Cancel.UseVisualStyleBackColor = true;
            this.btnEvaluation_Cancel.Click += new System.EventHandler(this.btnEvaluation_Cancel_Click);
            // 
            // btnEvaluation_OK
            // 
            this.btnEvaluation_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEvaluation_OK.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEvaluation_OK.Location = new System.Drawing.Point(426, 313);
            this.btnEvaluation_OK.Name = "btnEvaluation_OK";
            this.btnEvaluation_OK.Size = new System.Drawing.Size(100, 30);
            this.btnEvaluation_OK.TabIndex = 9;
            this.btnEvaluation_OK.Text = "&OK";
            this.toolTip1.SetToolTip(this.btnEvaluation_OK, "Afsluiten en data wordt opgeslagen in recept");
            this.btnEvaluation_OK.UseVisualStyleBackColor = true;
            this.btnEvaluation_OK.Click += new System.EventHandler(this.btnEvaluation_OK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chbWizardBackwards);
            this.groupBox1.Controls.Add(this.lblSparge_Unit);
            this.groupBox1.Controls.Add(this.cmbEvaluation_Unit);
            this.groupBox1.Controls.Add(this.chbToggleWizard);
            this.groupBox1.Controls.Add(this.txtEvaluation_pH);
            this.groupBox1.Controls.Add(this.lblEvaluation_pH);
            this.groupBox1.Controls.Add(this.txtEvaluation_EndSGPlato);
            this.groupBox1.Controls.Add(this.txtEvaluation_StartSGPlato);
            this.groupBox1.Controls.Add(this.lblEvaluation_EndSGPlato);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblEvaluation_StartSGPlato);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblAsterix1);
            this.groupBox1.Controls.Add(this.txtEvaluation_Note);
            this.groupBox1.Controls.Add(this.lblEvaluation_Note);
            this.groupBox1.Controls.Add(this.txtEvaluation_FG);
            this.groupBox1.Controls.Add(this.txtEvaluation_OG);
            this.groupBox1.Controls.Add(this.txtEvaluation_Volume);
            this.groupBox1.Controls.Add(this.lblEvaluation_FG);
            this.groupBox1.Controls.Add(this.lblEvaluation_Volume);
            this.groupBox1.Controls.Add(this.lblEvaluation_OG);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(514, 285);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Metingen  ";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // chbWizardBackwards
            // 
            this.chbWizardBackwards.AutoSize = true;
            this.chbWizardBackwards.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbWizardBackwards.Location = new System.Drawing.Point(157, 260);
            this.chbWizardBackwards.Name = "chbWizardBackwards";
            this.chbWizardBackwards.Size = new System.Drawing.Size(93, 19);
            this.chbWizardBackwards.TabIndex = 48;
            this.chbWizardBackwards.Text = "Terugwaarts";
            this.toolTip1.SetToolTip(this.chbWizardBackwards, "Hiermee wordt het voorafgaande scherm uit de Wizard getoond.");
            this.chbWizardBackwards.UseVisualStyleBackColor = true;
            // 
            // lblSparge_Unit
            // 
            this.lblSparge_Unit.AutoSize = true;
            this.lblSparge_Unit.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSparge_Unit.Location = new System.Drawing.Point(259, 238);
            this.lblSparge_Unit.Name = "lblSparge_Unit";
            this.lblSparge_Unit.Size = new System.Drawing.Size(133, 15);
            this.lblSparge_Unit.TabIndex = 36;
            this.lblSparge_Unit.Text = "Eenheid Refractometer:";
            // 
            // cmbEvaluation_Unit
            // 
            this.cmbEvaluation_Unit.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEvaluation_Unit.FormattingEnabled = true;
            this.cmbEvaluation_Unit.Items.AddRange(new object[] {
            "°Brix",
            "°Plato"});
            this.cmbEvaluation_Unit.Location = new System.Drawing.Point(398, 235);
            this.cmbEvaluation_Unit.Name = "cmbEvaluation_Unit";
            this.cmbEvaluation_Unit.Size = new System.Drawing.Size(100, 23);
            this.cmbEvaluation_Unit.TabIndex = 35;
            this.toolTip1.SetToolTip(this.cmbEvaluation_Unit, "Selekteer de eenheid waarin de suikerconcentratie wordt getoond.");
            this.cmbEvaluation_Unit.SelectedIndexChanged += new System.EventHandler(this.cmbEvaluation_Unit_SelectedIndexChanged);
            this.cmbEvaluation_Unit.Leave += new System.EventHandler(this.cmbEvaluation_Unit_Leave);
            // 
            // chbToggleWizard
            // 
            this.chbToggleWizard.AutoSize = true;
            this.chbToggleWizard.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbToggleWizard.Location = new System.Drawing.Point(13, 260);
            this.chbToggleWizard.Name = "chbToggleWizard";
            this.chbToggleWizard.Size = new System.Drawing.Size(138, 19);
            this.chbToggleWizard.TabIndex = 7;
            this.chbToggleWizard.Text = "Recept Wizard actief";
            this.toolTip1.SetToolTip(this.chbToggleWizard, "Hiermee kan de Recept Wizard aan- en uit gezet worden.");
            this.chbToggleWizard.UseVisualStyleBackColor = true;
            this.chbToggleWizard.CheckedChanged += new System.EventHandler(this.chbToggleWizard_CheckedChanged);
            this.chbToggleWizard.Leave += new System.EventHandler(this.chbToggleWizard_Leave);
            // 
            // txtEvaluation_pH
            // 
            this.txtEvaluation_pH.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEvaluation_pH.Location = new System.Drawing.Point(157, 104);
            this.txtEvaluation_pH.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEvaluation_pH.MaxLength = 6;
            this.txtEvaluation_pH.Name = "txtEvaluation_pH";
            this.txtEvaluation_pH.Size = new System.Drawing.Size(100, 23);
            this.txtEvaluation_pH.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtEvaluation_pH, "Wat is de pH van het bier wat gebotteld is?");
            this.txtEvaluation_pH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEvaluation_pH_KeyPress);
            this.txtEvaluation_pH.Leave += new System.EventHandler(this.txtEvaluation_pH_Leave);
            // 
            // lblEvaluation_pH
            // 
            this.lblEvaluation_pH.AutoSize = true;
            this.lblEvaluation_pH.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvaluation_pH.Location = new System.Drawing.Point(62, 107);
            this.lblEvaluation_pH.Name = "lblEvaluation_pH";
            this.lblEvaluation_pH.Size = new System.Drawing.Size(74, 15);
            this.lblEvaluation_pH.TabIndex = 19;
            this.lblEvaluation_pH.Text = "pH jongbier:";
            this.toolTip1.SetToolTip(this.lblEvaluation_pH, "Verwachtingswaarde van pH jongbier is 4.0 - 4.5 pH-eenheden.");
            // 
            // txtEvaluation_EndSGPlato
            // 
            this.txtEvaluation_EndSGPlato.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEvaluation_EndSGPlato.Location = new System.Drawing.Point(398, 78);
            this.txtEvaluation_EndSGPlato.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEvaluation_EndSGPlato.MaxLength = 6;
            this.txtEvaluation_EndSGPlato.Name = "txtEvaluation_EndSGPlato";
            this.txtEvaluation_EndSGPlato.Size = new System.Drawing.Size(100, 23);
            this.txtEvaluation_EndSGPlato.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtEvaluation_EndSGPlato, "Wat is het eind SG  in °Brix van het brouwsel?");
            this.txtEvaluation_EndSGPlato.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEvaluation_EndSGPlato_KeyPress);
            this.txtEvaluation_EndSGPlato.Leave += new System.EventHandler(this.txtEvaluation_EndSGPlato_Leave);
            // 
            // txtEvaluation_StartSGPlato
            // 
            this.txtEvaluation_StartSGPlato.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEvaluation_StartSGPlato.Location = new System.Drawing.Point(398, 53);
            this.txtEvaluation_StartSGPlato.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEvaluation_StartSGPlato.MaxLength = 6;
            this.txtEvaluation_StartSGPlato.Name = "txtEvaluation_StartSGPlato";
            this.txtEvaluation_StartSGPlato.Size = new System.Drawing.Size(100, 23);
            this.txtEvaluation_StartSGPlato.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtEvaluation_StartSGPlato, "Wat is het OG in °Brix van het brouwsel?");
            this.txtEvaluation_StartSGPlato.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEvaluation_StartSGPlato_KeyPress);
            this.txtEvaluation_StartSGPlato.Leave += new System.EventHandler(this.txtEvaluation_StartSGPlato_Leave);
            // 
            // lblEvaluation_EndSGPlato
            // 
            this.lblEvaluation_EndSGPlato.AutoSize = true;
            this.lblEvaluation_EndSGPlato.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvaluation_EndSGPlato.Location = new System.Drawing.Point(297, 81);
            this.lblEvaluation_EndSGPlato.Name = "lblEvaluation_EndSGPlato";
            this.lblEvaluation_EndSGPlato.Size = new System.Drawing.Size(88, 15);
            this.lblEvaluation_EndSGPlato.TabIndex = 15;
            this.lblEvaluation_EndSGPlato.Text = "Eind SG (°Brix):";
            this.toolTip1.SetToolTip(this.lblEvaluation_EndSGPlato, "Wat is het eind SG van het brouwsel in °Brix?");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(142, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "*";
            // 
            // lblEvaluation_StartSGPlato
            // 
            this.lblEvaluation_StartSGPlato.AutoSize = true;
            this.lblEvaluation_StartSGPlato.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvaluation_StartSGPlato.Location = new System.Drawing.Point(291, 56);
            this.lblEvaluation_StartSGPlato.Name = "lblEvaluation_StartSGPlato";
            this.lblEvaluation_StartSGPlato.Size = new System.Drawing.Size(94, 15);
            this.lblEvaluation_StartSGPlato.TabIndex = 14;
            this.lblEvaluation_StartSGPlato.Text = "Begin SG (°Brix):";
            this.toolTip1.SetToolTip(this.lblEvaluation_StartSGPlato, "Wat is het begin SG van het brouwsel in °Brix?");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(142, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "*";
            // 
            // lblAsterix1
            // 
            this.lblAsterix1.AutoSize = true;
            this.lblAsterix1.ForeColor = System.Drawing.Color.Red;
            this.lblAsterix1.Location = new System.Drawing.Point(142, 32);
            this.lblAsterix1.Name = "lblAsterix1";
            this.lblAsterix1.Size = new System.Drawing.Size(13, 15);
            this.lblAsterix1.TabIndex = 9;
            this.lblAsterix1.Text = "*";
            // 
            // txtEvaluation_Note
            // 
            this.txtEvaluation_Note.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEvaluation_Note.Location = new System.Drawing.Point(157, 130);
            this.txtEvaluation_Note.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEvaluation_Note.MaxLength = 1024;
            this.txtEvaluation_Note.Multiline = true;
            this.txtEvaluation_Note.Name = "txtEvaluation_Note";
            this.txtEvaluation_Note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEvaluation_Note.Size = new System.Drawing.Size(341, 100);
            this.txtEvaluation_Note.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtEvaluation_Note, "Voeg hier Uw opmerkingen toe (max 256 karakters).");
            this.txtEvaluation_Note.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEvaluation_Note_KeyPress);
            this.txtEvaluation_Note.Leave += new System.EventHandler(this.txtEvaluation_Note_Leave);
            // 
            // lblEvaluation_Note
            // 
            this.lblEvaluation_Note.AutoSize = true;
            this.lblEvaluation_Note.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvaluation_Note.Location = new System.Drawing.Point(68, 133);
            this.lblEvaluation_Note.Name = "lblEvaluation_Note";
            this.lblEvaluation_Note.Size = new System.Drawing.Size(70, 15);
            this.lblEvaluation_Note.TabIndex = 8;
            this.lblEvaluation_Note.Text = "Opmerking:";
            // 
            // txtEvaluation_FG
            // 
            this.txtEvaluation_FG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEvaluation_FG.Location = new System.Drawing.Point(157, 79);
            this.txtEvaluation_FG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEvaluation_FG.MaxLength = 6;
            this.txtEvaluation_FG.Name = "txtEvaluation_FG";
            this.txtEvaluation_FG.Size = new System.Drawing.Size(100, 23);
            this.txtEvaluation_FG.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtEvaluation_FG, "Grenswaarden 990 - 1050 kg/m3.");
            this.txtEvaluation_FG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEvaluation_FG_KeyPress);
            this.txtEvaluation_FG.Leave += new System.EventHandler(this.txtEvaluation_FG_Leave);
            // 
            // txtEvaluation_OG
            // 
            this.txtEvaluation_OG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEvaluation_OG.Location = new System.Drawing.Point(157, 54);
            this.txtEvaluation_OG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEvaluation_OG.MaxLength = 6;
            this.txtEvaluation_OG.Name = "txtEvaluation_OG";
            this.txtEvaluation_OG.Size = new System.Drawing.Size(100, 23);
            this.txtEvaluation_OG.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtEvaluation_OG, "Grenswaarden 1010 - 1150 kg/m3.");
            this.txtEvaluation_OG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEvaluation_OG_KeyPress);
            this.txtEvaluation_OG.Leave += new System.EventHandler(this.txtEvaluation_OG_Leave);
            // 
            // txtEvaluation_Volume
            // 
            this.txtEvaluation_Volume.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEvaluation_Volume.Location = new System.Drawing.Point(157, 29);
            this.txtEvaluation_Volume.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEvaluation_Volume.MaxLength = 6;
            this.txtEvaluation_Volume.Name = "txtEvaluation_Volume";
            this.txtEvaluation_Volume.Size = new System.Drawing.Size(100, 23);
            this.txtEvaluation_Volume.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtEvaluation_Volume, "Hoeveel liters heeft de brouw opgebracht (inclusief geschat verlies)");
            this.txtEvaluation_Volume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEvaluation_Volume_KeyPress);
            this.txtEvaluation_Volume.Leave += new System.EventHandler(this.txtEvaluation_Volume_Leave);
            // 
            // lblEvaluation_FG
            // 
            this.lblEvaluation_FG.AutoSize = true;
            this.lblEvaluation_FG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvaluation_FG.Location = new System.Drawing.Point(42, 82);
            this.lblEvaluation_FG.Name = "lblEvaluation_FG";
            this.lblEvaluation_FG.Size = new System.Drawing.Size(96, 15);
            this.lblEvaluation_FG.TabIndex = 7;
            this.lblEvaluation_FG.Text = "Eind SG (kg/m3):";
            this.toolTip1.SetToolTip(this.lblEvaluation_FG, "Wat is het eind SG van het brouwsel?");
            // 
            // lblEvaluation_Volume
            // 
            this.lblEvaluation_Volume.AutoSize = true;
            this.lblEvaluation_Volume.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvaluation_Volume.Location = new System.Drawing.Point(10, 32);
            this.lblEvaluation_Volume.Name = "lblEvaluation_Volume";
            this.lblEvaluation_Volume.Size = new System.Drawing.Size(126, 15);
            this.lblEvaluation_Volume.TabIndex = 5;
            this.lblEvaluation_Volume.Text = "Volume Opbrengst (L):";
            // 
            // lblEvaluation_OG
            // 
            this.lblEvaluation_OG.AutoSize = true;
            this.lblEvaluation_OG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvaluation_OG.Location = new System.Drawing.Point(36, 57);
            this.lblEvaluation_OG.Name = "lblEvaluation_OG";
            this.lblEvaluation_OG.Size = new System.Drawing.Size(102, 15);
            this.lblEvaluation_OG.TabIndex = 6;
            this.lblEvaluation_OG.Text = "Begin SG (kg/m3):";
            this.toolTip1.SetToolTip(this.lblEvaluation_OG, "Wat is het begin SG van het brouwsel?");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 303);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Help...");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 349);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(536, 22);
            this.statusStrip1.TabIndex = 29;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // fclsRecipeEvaluation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Wheat;
            this.ClientSize = new System.Drawing.Size(536, 371);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnEvaluation_Cancel);
            this.Controls.Add(this.btnEvaluation_OK);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsRecipeEvaluation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Evaluatie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fclsRecipeEvaluation_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsRecipeEvaluation_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
