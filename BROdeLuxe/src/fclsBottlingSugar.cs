/*
 * Works out the priming sugar and syrup needed to bottle beer, in one Windows Forms window. The
 * constructor builds the controls, sets colours and caption, and seeds the three criteria boxes
 * from a constant and, when a recipe is loaded, from that recipe. It also fills the bottle-volume
 * grid from the bro_volumes table. Pressing the calculate button runs CheckInput and then, only if
 * every box passes, CalculateAmountSugarNeeded. That writes whole-batch totals to read-only boxes
 * and per-bottle values to grid columns 1 and 2. State is shared through GlobalVars: recipes,
 * colours, connection string, kettle volume and a status-bar flag set on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace BROdeLuxe
{
    #region BottlingSugar

    public partial class fclsBottlingSugar : Form
    {
        #region Constructor

        /// <summary>
        /// Window for working out priming sugar and syrup for bottling. It shows a total for the
        /// whole volume and a per-bottle table for each volume in bro_volumes. The caption must get
        /// the beer name before ShowData, because ShowData copies this.Text into the cancel button
        /// tooltip.
        /// </summary>
        public fclsBottlingSugar()
        {
            // InitializeComponent has to come first, because every later step uses controls it
            // creates, and it sets the designer caption that AddBeerNameToCaption extends.
            InitializeComponent();
            // The GlobalVars colour replaces the PeachPuff BackColor set in the designer.
            SetbackGroundColor();
            AddBeerNameToCaption();

            Logger.LogEvent(">>>BottlingSugar opened.");

            // The grid must be filled before styling and row colours are applied, and before any
            // calculation, which reads the rows back.
            ShowData();
            // LoadTableIntoGrid logs and swallows its own exceptions, so the form still opens if
            // the query fails. The grid then holds only the new-row placeholder.
            LoadTableIntoGrid();
            DataGridStyle.DefaultCellFontStyle(dataGridView1);
            AlternateRowBackColors();

            // This status text is set even when the grid load failed, since that failure is not
            // passed back here.
            toolStripStatusLabel1.Text = "Suiker ter Afvulling geladen!";
        }
        #endregion

        #region MISC functions

        private void SetbackGroundColor()
        {
            System.Drawing.Color ClrTemp = GlobalVars.BackGroundColor;
            this.BackColor = ClrTemp;
        }// SetbackGroundColor

        private void AddBeerNameToCaption()
        {
            // The beer name is added only when a recipe is loaded, taken from the recipe at
            // RecipeIndex.
            if (GlobalVars.NumberOfLoadedRecipes > 0)
            {
                // The name is appended to the designer caption after one space, e.g. "Hoeveelheid
                // Suiker ter Afvulling" becomes "Hoeveelheid Suiker ter Afvulling " followed by
                // the beer name.
                this.Text = this.Text + " " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
            }
        }// AddBeerNameToCaption

        /// <summary>
        /// Present CO2 is always seeded from the constant. Desired CO2 and volume are filled only
        /// when a recipe is loaded and has at least one objective, and then from objective 0.
        /// Otherwise those boxes stay empty, and CheckInput rejects them until the user types a
        /// value.
        /// </summary>
        private void ShowData()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".ShowData fired.");

            // This replaces the plain "Afsluiten" tooltip set in the designer with one that names
            // the whole caption, beer name included.
            toolTip1.SetToolTip(this.btnBottlingSugar_Cancel, "Sluit " + this.Text + " af.");
            txtCriteria_CO2Present.Text = BRO.BROConstants.CARBONATION_MOTHERLY.ToString();
            Logger.LogEvent("   txtCriteria_CO2Present (%): " + BRO.BROConstants.CARBONATION_MOTHERLY.ToString());

            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives.Count > 0)
                {
                    // Only the first objective is read, even when the recipe holds more than one.
                    txtCriteria_DesiredCO2.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].CO2Percentage.ToString();
                    txtCriteria_VolumeBeer.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume.ToString();
                    Logger.LogEvent("   txtCriteria_DesiredCO2 (%): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].CO2Percentage.ToString());
                    Logger.LogEvent("   txtCriteria_VolumeBeer (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume.ToString());
                }//if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives.Count > 0)
                else
                {
                    Logger.LogEvent("   DesiredCO2 and VolumeBeer not prepopulated as RecipeIndex " + GlobalVars.RecipeIndex.ToString() + " does not contain objectives!");
                }
            }// if (GlobalVars.NumberOfLoadedRecipes != 0)

        }// ShowData

        private void LoadTableIntoGrid()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".LoadTableIntoGrid fired.");
            try
            {
                OleDbConnection BROdeLuxeConn = new OleDbConnection();
                BROdeLuxeConn.ConnectionString = GlobalVars.BROdeLuxeConnectionString; // set connection string
                // Opened here and closed at the end of the try block. The exception path does not
                // reach either Close call.
                BROdeLuxeConn.Open();

                // No ORDER BY is given, so rows appear in the order the database returns them.
                // Only the second column (index 1) of each row is shown.
                string TempSQL = "SELECT * FROM bro_volumes";
                OleDbCommand TempSQLCommand = new OleDbCommand(TempSQL, BROdeLuxeConn);
                // The reader is forward-only. Each Read moves to the next row and returns false
                // after the last one.
                OleDbDataReader TempObject = TempSQLCommand.ExecuteReader();

                while (TempObject.Read())
                {
                    this.dataGridView1.Rows.Add(new object[] { TempObject[1].ToString() });
                }
                // The reader is closed before its connection.
                TempObject.Close();

                BROdeLuxeConn.Close();
                Logger.LogEvent("   Table Bottle Volumes added to datagrid");
            }
            catch (Exception exception)
            {
                // The failure is recorded twice: a short event line, then the full exception text
                // as an error. Nothing is rethrown, so the constructor carries on.
                Logger.LogEvent("   Table Bottle Volumes added to datagrid failed!");
                Logger.LogError("BROdeLuxe.fclsBottlingSugar.LoadTableIntoGrid: " + exception.ToString());
            }
        }// LoadTableIntoGrid

        private void AlternateRowBackColors()
        {
            // Rows use RowColor and alternate rows use AlternateRowColor. The grid applies these
            // itself, so rows added later follow the same pattern.
            this.dataGridView1.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            this.dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
        }// AlternateRowBackColors

        /// <summary>
        /// All three boxes are checked even after one fails, so every bad box turns red. The status
        /// bar keeps only the message of the last failing check, so a volume error hides a CO2
        /// error.
        /// </summary>
        private Boolean CheckInput()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput fired.");

            // Starts true. Each failing check only sets it to false and never back, so one failure
            // is enough to block the calculation.
            Boolean AllInputChecksOk = true;
            // The status is cleared first, so an old error message does not remain once all checks
            // pass.
            toolStripStatusLabel1.Text = "";

            // make CO2 present ready
            if (this.txtCriteria_CO2Present.Text.Length == 0 || this.txtCriteria_CO2Present.Text == null || !GlobalFunctions.IsNumeric(txtCriteria_CO2Present.Text))
            {
                // The box stays red until a later CheckInput run finds it valid. The matching else
                // branch then resets it to white.
                txtCriteria_CO2Present.BackColor = Color.Red;
                AllInputChecksOk = false;
                Logger.LogEvent("   fclsBottlingSugar.CheckInput: CO2Present  (" + txtCriteria_CO2Present.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Concentratie moederkoolzuur (" + txtCriteria_CO2Present.Text + ") niet numeriek!";
            }
            else
            {
                // Bounds are inclusive: present CO2 may be 0 to 5 gr/L. Zero is accepted.
                if (Convert.ToDouble(this.txtCriteria_CO2Present.Text) < 0 || Convert.ToDouble(this.txtCriteria_CO2Present.Text) > 5)
                {
                    txtCriteria_CO2Present.BackColor = Color.Red;
                    AllInputChecksOk = false;
                    Logger.LogEvent("   CO2Present/Carbondioxide (" + txtCriteria_CO2Present.Text + ") < 0 or > 5 gr/L!");
                    toolStripStatusLabel1.Text = "Concentratie moederkoolzuur (" + txtCriteria_CO2Present.Text + ") < 0 or > 5 gr/L!";
                }//if (Convert.ToDouble(this.txtCriteria_CO2Present.Text) < 0 || Convert.ToDouble(this.txtCriteria_CO2Present.Text) > 5)
                else
                {
                    // Resets a box that an earlier check turned red.
                    txtCriteria_CO2Present.BackColor = Color.White;
                }// if else if else
            }// if else

            // make carbondioxide ready
            if (this.txtCriteria_DesiredCO2.Text.Length == 0 || this.txtCriteria_DesiredCO2.Text == null || !GlobalFunctions.IsNumeric(txtCriteria_DesiredCO2.Text))
            {
                txtCriteria_DesiredCO2.BackColor = Color.Red;
                AllInputChecksOk = false;
                Logger.LogEvent("   fclsBottlingSugar.CheckInput: DesiredCO2  (" + txtCriteria_DesiredCO2.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Concentratie gewenst koolzuur (" + txtCriteria_DesiredCO2.Text + ") niet numeriek!";
            }
            else
            {
                // Desired CO2 may be 0 to 9 gr/L inclusive.
                if (Convert.ToDouble(this.txtCriteria_DesiredCO2.Text) < 0 || Convert.ToDouble(this.txtCriteria_DesiredCO2.Text) > 9)
                {
                    txtCriteria_DesiredCO2.BackColor = Color.Red;
                    AllInputChecksOk = false;
                    Logger.LogEvent("   DesiredCO2/Carbondioxide (" + txtCriteria_DesiredCO2.Text + ") < 0 or > 9 gr/L!");
                    toolStripStatusLabel1.Text = "Concentratie gewenst koolzuur (" + txtCriteria_DesiredCO2.Text + ") < 0 or > 9 gr/L!";
                }//if (Convert.ToDouble(this.txtCriteria_DesiredCO2.Text) < 0 || Convert.ToDouble(this.txtCriteria_DesiredCO2.Text) > 9)
                else
                {
                    txtCriteria_DesiredCO2.BackColor = Color.White;
                }// if else if else
            }// if else

            // make volume ready
            if (this.txtCriteria_VolumeBeer.Text.Length == 0 || this.txtCriteria_VolumeBeer.Text == null || !GlobalFunctions.IsNumeric(txtCriteria_VolumeBeer.Text))
            {
                txtCriteria_VolumeBeer.BackColor = Color.Red;
                AllInputChecksOk = false;
                Logger.LogEvent("   fclsBottlingSugar.CheckInput: VolumeBeer  (" + txtCriteria_VolumeBeer.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Volume bier (" + txtCriteria_VolumeBeer.Text + ") niet numeriek!";
            }
            else
            {
                // Volume may be 0 up to the boiling kettle volume inclusive. The upper bound comes
                // from GlobalVars at the moment of the check.
                if (Convert.ToDouble(this.txtCriteria_VolumeBeer.Text) < 0 || Convert.ToDouble(this.txtCriteria_VolumeBeer.Text) > GlobalVars.VolumeBoilingKettle)
                {
                    // The kettle volume is read fresh on each check, so a change to
                    // GlobalVars.VolumeBoilingKettle takes effect on the next press of the
                    // calculate button.
                    txtCriteria_VolumeBeer.BackColor = Color.Red;
                    AllInputChecksOk = false;
                    Logger.LogEvent("   VolumeBeer < 0 or > VolumeBoilingKettle (=" + GlobalVars.VolumeBoilingKettle.ToString() + ")!");
                    toolStripStatusLabel1.Text = "Volume bier < 0 of > Volume kookketel (" + GlobalVars.VolumeBoilingKettle.ToString() + ")!";
                }//if (Convert.ToDouble(this.txtCriteria_VolumeBeer.Text) < 0 || Convert.ToDouble(this.txtCriteria_VolumeBeer.Text) > VolumeBoilingKettle)
                else
                {
                    txtCriteria_VolumeBeer.BackColor = Color.White;
                }// if else if else
            }// if else

            Logger.LogEvent("   fclsBottlingSugar.CheckInput returns " + AllInputChecksOk.ToString() + "!");
            return AllInputChecksOk;

        }// CheckInput

        private void CalculateAmountSugarNeeded()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CalculateAmountSugarNeeded fired.");

            // determine how much sugar is needed for the total volume
            double deltaCarbondioxide = Convert.ToDouble(this.txtCriteria_DesiredCO2.Text) - Convert.ToDouble(this.txtCriteria_CO2Present.Text);
            // Total grams = 2 × litres × (desired − present). For 20 L with desired 5 and present
            // 2: 2 × 20 × 3 = 120 g. CheckInput does not compare the two CO2 values, so a desired
            // value below the present one gives a negative amount.
            double SugarAmount = 2 * (Convert.ToDouble(this.txtCriteria_VolumeBeer.Text) * deltaCarbondioxide);
            // "0" rounds to whole grams, e.g. 120.4 shows as "120". The syrup volume and weight
            // below are built on this rounded text.
            this.txtSyrup_SugarAmount.Text = SugarAmount.ToString("0");
            // Syrup volume is taken from the rounded sugar text, not from SugarAmount, so rounding
            // carries forward. At 0.7 g sugar per mL of syrup, 120 g gives 171 mL.
            this.txtSyrup_Volume.Text = (Convert.ToDouble(this.txtSyrup_SugarAmount.Text) / 0.7).ToString("0");
            // Syrup weight uses a density of 1.256 g/mL, the SG of 1256 kg/m3 shown on the form.
            // For example, 171 mL × 1.256 = 215 g.
            this.txtSyrup_Weight.Text = (Convert.ToDouble(this.txtSyrup_Volume.Text) * 1.256).ToString("0");

            // now calculate for each key in datagrid
            double TempFactor = 2 * (Convert.ToDouble(this.txtCriteria_DesiredCO2.Text) - Convert.ToDouble(this.txtCriteria_CO2Present.Text));
            // TempFactor is the same 2 × ΔCO2 per litre used for the total. TempFactor1 is the
            // coefficient of the V² term, which takes off more per litre as bottles grow. With a
            // factor of 6, a 1000 mL bottle gets 6 − 0.5 = 5.5 g, below the 6 g per litre of the
            // total. A 300 mL bottle gets 1.8 − 0.045 = 1.755, shown as "1.8".
            double TempFactor1 = 0.5;
            // Count − 1 leaves out the last grid row. The designer does not turn off
            // AllowUserToAddRows, so that row is the empty new-row placeholder.
            for (int i = 0; i < this.dataGridView1.Rows.Count - 1; i++)
            {
                // Column 0 holds the bottle volume in mL (see its "in ml!" tooltip), loaded as
                // text. Dividing by 1000 gives litres.
                double TempVolume = (Convert.ToDouble(this.dataGridView1.Rows[i].Cells[0].Value)) / 1000;
                // Per bottle the grams are V × factor − 0.5 × V², with V in litres. For a 500 mL
                // bottle and a factor of 6: 0.5 × 6 − 0.5 × 0.25 = 2.875, shown as "2.9".
                this.dataGridView1.Rows[i].Cells[1].Value = (TempVolume * TempFactor - TempFactor1 * TempVolume * TempVolume).ToString("0.0");
                // This uses the same grams, divided by 0.7 g/mL to give mL of syrup. For example,
                // 2.875 / 0.7 = 4.1 mL.
                this.dataGridView1.Rows[i].Cells[2].Value = ((TempVolume * TempFactor - TempFactor1 * TempVolume * TempVolume) / 0.7).ToString("0.0");
            }
        }// CalculateAmountSugarNeeded

        #endregion

        #region Button

        /// <summary>
        /// Closing raises FormClosing, which logs the close and sets the shared status-bar flag.
        /// </summary>
        private void btnBottlingSugar_Cancel_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnBottlingSugar_Cancel.Text + " pressed.");
            this.Close();
        }// btnBottlingSugar_Cancel_Click

        private void btnBottlingSugar_OK_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnBottlingSugar_OK.Text + " pressed.");

            // Calculation runs only when every input passed. The result boxes and grid keep their
            // old values otherwise.
            if (CheckInput())
            {
                // Each successful run overwrites the previous totals and grid values.
                CalculateAmountSugarNeeded();
                Logger.LogEvent("   BottlingSugar calculated.");
                // CheckInput cleared the status bar when everything passed, so this message is the
                // only one shown.
                toolStripStatusLabel1.Text = "Berekening hoeveelheid suiker ter afvulling succesvol afgerond.";
            }// if
        }// btnBottlingSugar_OK_Click

        #endregion

        #region TextBoxes

        /// <summary>
        /// Only allow number keys, backspace key and period key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCriteria_CO2Present_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 8 is backspace. It is let through so the user can still delete.
            if (e.KeyChar >= 8 && e.KeyChar <= 8)
            {
                // no action

            }
            else
            {
                // The range 46 to 57 without 47 is '.' plus the digits '0' to '9'. A comma, minus
                // sign or letter cannot be typed. Pasted text does not pass through this handler,
                // so CheckInput still tests the value.
                if (e.KeyChar >= 46 && e.KeyChar <= 57 && e.KeyChar != 47)
                {
                    // no action
                }
                else
                {
                    // Replacing the character with '\0' stops the TextBox from inserting it.
                    e.KeyChar = '\0';
                }
            }
        }//private void txtCriteria_CO2Present_KeyPress

        /// <summary>
        /// Only allow number keys, backspace key and period key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCriteria_DesiredCO2_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Backspace (8) passes, as in the other criteria boxes.
            if (e.KeyChar >= 8 && e.KeyChar <= 8)
            {
                // no action
            }
            else
            {
                // Only '.' and '0' to '9' pass, the same rule as txtCriteria_CO2Present_KeyPress.
                if (e.KeyChar >= 46 && e.KeyChar <= 57 && e.KeyChar != 47)
                {
                    // no action
                }
                else
                {
                    // Blanking the character stops the key, as in txtCriteria_CO2Present_KeyPress.
                    e.KeyChar = '\0';
                }
            }
        }//private void txtCriteria_DesiredCO2_KeyPress

        /// <summary>
        /// Only allow number keys, backspace key and period key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCriteria_VolumeBeer_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Backspace (8) passes, as in the other criteria boxes.
            if (e.KeyChar >= 8 && e.KeyChar <= 8)
            {
                // no action
            }
            else
            {
                // Only '.' and '0' to '9' pass, the same rule as txtCriteria_CO2Present_KeyPress.
                if (e.KeyChar >= 46 && e.KeyChar <= 57 && e.KeyChar != 47)
                {
                    // no action
                }
                else
                {
                    e.KeyChar = '\0';
                }
            }
        }//private void txtCriteria_VolumeBeer_KeyPress

        #endregion

        #region Pictures

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + this.pictureBox1.Name + " pressed.");
            // The page number in the status text and the one passed to OpenHelpFile are separate
            // literals and must be changed together.
            toolStripStatusLabel1.Text = "Help bestand wordt geopend op pagina " + 61.ToString();

            // The help page number is fixed for this window.
            BROdeLuxeHelp.OpenHelpFile(61);
        }// pictureBox1_Click

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // Cursor.Current lasts only until the next mouse message. Setting it again in
            // MouseMove keeps the hand cursor shown while over the picture.
            Cursor.Current = Cursors.Hand;
        }//pictureBox1_MouseHover

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // This is repeated on every move for the same reason as on hover.
            Cursor.Current = Cursors.Hand;
        }//pictureBox1_MouseMove

        #endregion

        #region Datagrid

        /// <summary>
        /// The grid calls this for each pair of cells it compares during an automatic column sort.
        /// Before the first calculation, the gram and syrup cells are null. Those pairs skip this
        /// branch and fall back to the grid's default comparison.
        /// </summary>
        private void dataGridView1_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // All three columns hold numbers as text. Comparing them as doubles sorts 300 before
            // 1000, which a string compare would not.
            if ((e.Column.Index == 0 || e.Column.Index == 1 || e.Column.Index == 2) && e.CellValue1 != null && e.CellValue2 != null)
            {
                // CompareTo returns a negative, zero or positive value. For "300" against "1000"
                // it is negative, so 300 sorts first. Values in columns 1 and 2 are the "0.0"
                // strings written by the calculation.
                e.SortResult = Double.Parse(e.CellValue1.ToString()).CompareTo(Double.Parse(e.CellValue2.ToString()));

                // With Handled set, the grid uses SortResult instead of its own text comparison.
                e.Handled = true; // this tells it not to sort again
            }// if (e.Column.Index == 0 || e.Column.Index == 1 || e.Column.Index == 2)
        }// dataGridView1_SortCompare

        #endregion

        #region AfvulHulp

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + this.pictureBox1.Name + " (AfvulHulp) pressed.");

            // The same name is used to build the path and in both status messages.
            string TempDocName = "AfvulHulp.pdf";

            // The file name is appended directly to DocumentationPath, so that path must already
            // end with a separator. The status text reports whether OpenPDFFile succeeded.
            if (BROdeLuxeHelp.OpenPDFFile(GlobalVars.DocumentationPath + TempDocName))
            { toolStripStatusLabel1.Text = TempDocName + " geopend."; }
            else
            { toolStripStatusLabel1.Text = TempDocName + " niet gevonden."; }
        }// pictureBox2_Click

        private void pictureBox2_MouseHover(object sender, EventArgs e)
        {
            // This sets the hand cursor on hover, the same as for pictureBox1.
            Cursor.Current = Cursors.Hand;
        }//pictureBox2_MouseHover

        private void pictureBox2_MouseMove(object sender, MouseEventArgs e)
        {
            // This is repeated on every move so the hand cursor stays shown.
            Cursor.Current = Cursors.Hand;
        }//pictureBox2_MouseMove
        #endregion

        private void fclsBottlingSugar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close path, the cancel button or the window frame, runs this handler.
            Logger.LogEvent("<<<BottlingSugar closed.");
            // The flag is shared through GlobalVars. It is set on every close, whether by the
            // cancel button or the window frame.
            GlobalVars.ClearMessageStatusBar = true; // used as global
        }
        // GroupBox Paint
        private void grbBS_Criteria_Paint(object sender, PaintEventArgs e)
        {
            // Get a string to use for measuring and a Font object.
            string s = grbBS_Criteria.Text;
            // The caption is measured with the group box's own font, bold in the designer, so the
            // gap fits the text as drawn.
            Font f = grbBS_Criteria.Font;
            // Measure the string.
            SizeF textSize = new SizeF();
            // The caption width sets where the top border resumes after the text.
            textSize = e.Graphics.MeasureString(s, f);

            // Custom border in GlobalVars.BorderGroupBox colour. The top edge is drawn at y = 8,
            // near the middle of the caption. It is split into 0–7 and (8 + caption width) to the
            // right edge, leaving a gap for the caption.
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), 0, 8, 0, e.ClipRectangle.Height - 2);
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), 0, 8, 7, 8);
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), 8 + textSize.Width, 8, e.ClipRectangle.Width - 2, 8);
            // The right edge sits at Width − 1, the last pixel column, and runs from the top line
            // at y = 8 down to the bottom line.
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            // The bottom edge runs at Height − 2 from the right edge back to x = 0, where it meets
            // the left edge. This closes the frame.
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }// grbBS_Criteria_Paint
        private void grbSyrup_Paint(object sender, PaintEventArgs e)
        {
            // Get a string to use for measuring and a Font object.
            string s = grbSyrup.Text;
            // The group box's font is used so the measured width matches the drawn caption.
            Font f = grbSyrup.Font;
            // Measure the string.
            SizeF textSize = new SizeF();
            // This measures the caption so the top border can leave a gap for it, as in
            // grbBS_Criteria_Paint.
            textSize = e.Graphics.MeasureString(s, f);

            // Same border layout as grbBS_Criteria_Paint: a top edge at y = 8 with a gap for the
            // caption.
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), 0, 8, 0, e.ClipRectangle.Height - 2);
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), 0, 8, 7, 8);
            // With a caption 120 pixels wide, the top edge resumes at x = 128.
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), 8 + textSize.Width, 8, e.ClipRectangle.Width - 2, 8);
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }// grbSyrup_Paint
        private void grbSugarNeeded_Paint(object sender, PaintEventArgs e)
        {
            // Get a string to use for measuring and a Font object.
            string s = grbSugarNeeded.Text;
            // The width is measured with the group box's font to size the caption gap, as in the
            // other Paint handlers.
            Font f = grbSugarNeeded.Font;
            // Measure the string.
            SizeF textSize = new SizeF();
            // This measures the caption so the top border can leave a gap for it, as in
            // grbBS_Criteria_Paint.
            textSize = e.Graphics.MeasureString(s, f);

            // Same border layout as grbBS_Criteria_Paint: a top edge at y = 8 with a gap for the
            // caption.
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), 0, 8, 0, e.ClipRectangle.Height - 2);
            // This draws the short top stub from x = 0 to 7, to the left of the caption.
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), 0, 8, 7, 8);
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), 8 + textSize.Width, 8, e.ClipRectangle.Width - 2, 8);
            // This is the right edge at Width − 1, from the top line down to the bottom line.
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }// grbSugarNeeded_Paint
        private void grbSyrupNeededForKegs_Paint(object sender, PaintEventArgs e)
        {
            // Get a string to use for measuring and a Font object.
            string s = grbSyrupNeededForKegs.Text;
            // The caption font is used to measure the gap width, the same as in the other three
            // Paint handlers.
            Font f = grbSyrupNeededForKegs.Font;
            // Measure the string.
            SizeF textSize = new SizeF();
            // This measures the caption so the top border can leave a gap for it, as in
            // grbBS_Criteria_Paint.
            textSize = e.Graphics.MeasureString(s, f);

            // Same border layout as grbBS_Criteria_Paint: a top edge at y = 8 with a gap for the
            // caption.
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), 0, 8, 0, e.ClipRectangle.Height - 2);
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), 0, 8, 7, 8);
            // Where the top edge resumes depends on the caption width, so a longer caption text
            // moves it to the right.
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), 8 + textSize.Width, 8, e.ClipRectangle.Width - 2, 8);
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            // The bottom edge at Height − 2 closes the frame against the left edge at x = 0.
            e.Graphics.DrawLine(new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1), e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }// grbSyrupNeededForKegs_Paint
        #region here no real code is written just components etc.
        /// <summary>
        /// When disposing is false, only the base class runs and the components container is left
        /// alone. When it is true, the container is disposed, and with it toolTip1, which the
        /// designer created inside it.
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
        /// Creates every control and wires all handlers used in this window: the Click, KeyPress,
        /// Paint, SortCompare, MouseHover, MouseMove and FormClosing events. Without this wiring,
        /// none of the methods above would run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsBottlingSugar));
            this.btnBottlingSugar_Cancel = new System.Windows.Forms.Button();
            this.btnBottlingSugar_OK = new System.Windows.Forms.Button();
            this.grbSyrup = new System.Windows.Forms.GroupBox();
            this.txtSyrup_Weight = new System.Windows.Forms.TextBox();
            this.txtSyrup_Volume = new System.Windows.Forms.TextBox();
            this.txtSyrup_SugarAmount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSyrup_Weight = new System.Windows.Forms.Label();
            this.lblSyrup_Volume = new System.Windows.Forms.Label();
            this.lblSyrup_SugarAmount = new System.Windows.Forms.Label();
            this.grbSugarNeeded = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.flesvolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gram = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mlSiroop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSugarNeeded_1000 = new System.Windows.Forms.Label();
            this.lblSugarNeeded_750 = new System.Windows.Forms.Label();
            this.lblSugarNeeded_500 = new System.Windows.Forms.Label();
            this.lblSugarNeeded_300 = new System.Windows.Forms.Label();
            this.lblSugarNeeded_mlSyrup = new System.Windows.Forms.Label();
            this.lblSugarNeeded_Gram = new System.Windows.Forms.Label();
            this.grbSyrupNeededForKegs = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grbBS_Criteria = new System.Windows.Forms.GroupBox();
            this.txtCriteria_VolumeBeer = new System.Windows.Forms.TextBox();
            this.txtCriteria_DesiredCO2 = new System.Windows.Forms.TextBox();
            this.txtCriteria_CO2Present = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAsterix1 = new System.Windows.Forms.Label();
            this.lblCriteria_VolumeBeer = new System.Windows.Forms.Label();
            this.lblCriteria_DesiredCO2 = new System.Windows.Forms.Label();
            this.lblCriteria_CO2Present = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.grbSyrup.SuspendLayout();
            this.grbSugarNeeded.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.grbSyrupNeededForKegs.SuspendLayout();
            this.grbBS_Criteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBottlingSugar_Cancel
            // 
            this.btnBottlingSugar_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBottlingSugar_Cancel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBottlingSugar_Cancel.Location = new System.Drawing.Point(210, 602);
            this.btnBottlingSugar_Cancel.Name = "btnBottlingSugar_Cancel";
            this.btnBottlingSugar_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btnBottlingSugar_Cancel.TabIndex = 2;
            this.btnBottlingSugar_Cancel.Text = "&Afsluiten";
            this.toolTip1.SetToolTip(this.btnBottlingSugar_Cancel, "Afsluiten");
            this.btnBottlingSugar_Cancel.UseVisualStyleBackColor = true;
            this.btnBottlingSugar_Cancel.Click += new System.EventHandler(this.btnBottlingSugar_Cancel_Click);
            // 
            // btnBottlingSugar_OK
            // 
            this.btnBottlingSugar_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBottlingSugar_OK.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBottlingSugar_OK.Location = new System.Drawing.Point(330, 602);
            this.btnBottlingSugar_OK.Name = "btnBottlingSugar_OK";
            this.btnBottlingSugar_OK.Size = new System.Drawing.Size(100, 30);
            this.btnBottlingSugar_OK.TabIndex = 1;
            this.btnBottlingSugar_OK.Text = "&Bereken";
            this.toolTip1.SetToolTip(this.btnBottlingSugar_OK, "Doe de berekening");
            this.btnBottlingSugar_OK.UseVisualStyleBackColor = true;
            this.btnBottlingSugar_OK.Click += new System.EventHandler(this.btnBottlingSugar_OK_Click);
            // 
            // grbSyrup
            // 
            this.grbSyrup.Controls.Add(this.txtSyrup_Weight);
            this.grbSyrup.Controls.Add(this.txtSyrup_Volume);
            this.grbSyrup.Controls.Add(this.txtSyrup_SugarAmount);
            this.grbSyrup.Controls.Add(this.label8);
            this.grbSyrup.Controls.Add(this.label7);
            this.grbSyrup.Controls.Add(this.lblSyrup_Weight);
            this.grbSyrup.Controls.Add(this.lblSyrup_Volume);
            this.grbSyrup.Controls.Add(this.lblSyrup_SugarAmount);
            this.grbSyrup.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbSyrup.Location = new System.Drawing.Point(13, 125);
            this.grbSyrup.Name = "grbSyrup";
            this.grbSyrup.Size = new System.Drawing.Size(417, 147);
            this.grbSyrup.TabIndex = 3;
            this.grbSyrup.TabStop = false;
            this.grbSyrup.Text = " Suikersiroop ";
            this.grbSyrup.Paint += new System.Windows.Forms.PaintEventHandler(this.grbSyrup_Paint);
            // 
            // txtSyrup_Weight
            // 
            this.txtSyrup_Weight.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSyrup_Weight.Location = new System.Drawing.Point(278, 71);
            this.txtSyrup_Weight.Name = "txtSyrup_Weight";
            this.txtSyrup_Weight.ReadOnly = true;
            this.txtSyrup_Weight.Size = new System.Drawing.Size(100, 23);
            this.txtSyrup_Weight.TabIndex = 2;
            this.txtSyrup_Weight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSyrup_Volume
            // 
            this.txtSyrup_Volume.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSyrup_Volume.Location = new System.Drawing.Point(278, 48);
            this.txtSyrup_Volume.Name = "txtSyrup_Volume";
            this.txtSyrup_Volume.ReadOnly = true;
            this.txtSyrup_Volume.Size = new System.Drawing.Size(100, 23);
            this.txtSyrup_Volume.TabIndex = 1;
            this.txtSyrup_Volume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSyrup_SugarAmount
            // 
            this.txtSyrup_SugarAmount.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSyrup_SugarAmount.Location = new System.Drawing.Point(278, 24);
            this.txtSyrup_SugarAmount.Name = "txtSyrup_SugarAmount";
            this.txtSyrup_SugarAmount.ReadOnly = true;
            this.txtSyrup_SugarAmount.Size = new System.Drawing.Size(100, 23);
            this.txtSyrup_SugarAmount.TabIndex = 0;
            this.txtSyrup_SugarAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Maroon;
            this.label8.Location = new System.Drawing.Point(94, 120);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(229, 15);
            this.label8.TabIndex = 7;
            this.label8.Text = "Tip: prepareer de siroop op gewichtsbasis!";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(27, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(363, 15);
            this.label7.TabIndex = 6;
            this.label7.Text = "Werkbare concentratie suikersiroop is 0.7 gr/mL; SG=1256 kg/m3";
            // 
            // lblSyrup_Weight
            // 
            this.lblSyrup_Weight.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSyrup_Weight.Location = new System.Drawing.Point(15, 74);
            this.lblSyrup_Weight.Name = "lblSyrup_Weight";
            this.lblSyrup_Weight.Size = new System.Drawing.Size(246, 15);
            this.lblSyrup_Weight.TabIndex = 5;
            this.lblSyrup_Weight.Text = "Totale hoeveelheid siroop (gr):";
            this.lblSyrup_Weight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSyrup_Volume
            // 
            this.lblSyrup_Volume.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSyrup_Volume.Location = new System.Drawing.Point(15, 51);
            this.lblSyrup_Volume.Name = "lblSyrup_Volume";
            this.lblSyrup_Volume.Size = new System.Drawing.Size(246, 15);
            this.lblSyrup_Volume.TabIndex = 4;
            this.lblSyrup_Volume.Text = "Totale hoeveelheid siroop (mL):";
            this.lblSyrup_Volume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSyrup_SugarAmount
            // 
            this.lblSyrup_SugarAmount.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSyrup_SugarAmount.Location = new System.Drawing.Point(16, 26);
            this.lblSyrup_SugarAmount.Name = "lblSyrup_SugarAmount";
            this.lblSyrup_SugarAmount.Size = new System.Drawing.Size(246, 17);
            this.lblSyrup_SugarAmount.TabIndex = 3;
            this.lblSyrup_SugarAmount.Text = "Benodigde hoeveelheid suiker (gr):";
            this.lblSyrup_SugarAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbSugarNeeded
            // 
            this.grbSugarNeeded.Controls.Add(this.dataGridView1);
            this.grbSugarNeeded.Controls.Add(this.lblSugarNeeded_1000);
            this.grbSugarNeeded.Controls.Add(this.lblSugarNeeded_750);
            this.grbSugarNeeded.Controls.Add(this.lblSugarNeeded_500);
            this.grbSugarNeeded.Controls.Add(this.lblSugarNeeded_300);
            this.grbSugarNeeded.Controls.Add(this.lblSugarNeeded_mlSyrup);
            this.grbSugarNeeded.Controls.Add(this.lblSugarNeeded_Gram);
            this.grbSugarNeeded.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbSugarNeeded.Location = new System.Drawing.Point(12, 278);
            this.grbSugarNeeded.Name = "grbSugarNeeded";
            this.grbSugarNeeded.Size = new System.Drawing.Size(418, 212);
            this.grbSugarNeeded.TabIndex = 18;
            this.grbSugarNeeded.TabStop = false;
            this.grbSugarNeeded.Text = " Hoeveelheid suiker nodig voor afvulling flessen ";
            this.grbSugarNeeded.Paint += new System.Windows.Forms.PaintEventHandler(this.grbSugarNeeded_Paint);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.flesvolume,
            this.gram,
            this.mlSiroop});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dataGridView1.Location = new System.Drawing.Point(21, 29);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(370, 166);
            this.dataGridView1.TabIndex = 13;
            this.dataGridView1.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dataGridView1_SortCompare);
            // 
            // flesvolume
            // 
            this.flesvolume.HeaderText = "Flesvolume";
            this.flesvolume.MaxInputLength = 100;
            this.flesvolume.Name = "flesvolume";
            this.flesvolume.ReadOnly = true;
            this.flesvolume.ToolTipText = "in ml!";
            this.flesvolume.Width = 105;
            // 
            // gram
            // 
            this.gram.HeaderText = "Gram";
            this.gram.MaxInputLength = 100;
            this.gram.Name = "gram";
            this.gram.ReadOnly = true;
            this.gram.Width = 105;
            // 
            // mlSiroop
            // 
            this.mlSiroop.HeaderText = "ml Siroop";
            this.mlSiroop.MaxInputLength = 100;
            this.mlSiroop.Name = "mlSiroop";
            this.mlSiroop.ReadOnly = true;
            this.mlSiroop.ToolTipText = "0.7 gr suiker/ml; SG=1256 kg/m3";
            this.mlSiroop.Width = 105;
            // 
            // lblSugarNeeded_1000
            // 
            this.lblSugarNeeded_1000.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSugarNeeded_1000.ForeColor = System.Drawing.Color.Black;
            this.lblSugarNeeded_1000.Location = new System.Drawing.Point(156, 125);
            this.lblSugarNeeded_1000.Name = "lblSugarNeeded_1000";
            this.lblSugarNeeded_1000.Size = new System.Drawing.Size(106, 15);
            this.lblSugarNeeded_1000.TabIndex = 12;
            this.lblSugarNeeded_1000.Text = "1000 ml flessen:";
            this.lblSugarNeeded_1000.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSugarNeeded_750
            // 
            this.lblSugarNeeded_750.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSugarNeeded_750.ForeColor = System.Drawing.Color.Black;
            this.lblSugarNeeded_750.Location = new System.Drawing.Point(173, 101);
            this.lblSugarNeeded_750.Name = "lblSugarNeeded_750";
            this.lblSugarNeeded_750.Size = new System.Drawing.Size(89, 15);
            this.lblSugarNeeded_750.TabIndex = 11;
            this.lblSugarNeeded_750.Text = "750 ml flessen:";
            this.lblSugarNeeded_750.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSugarNeeded_500
            // 
            this.lblSugarNeeded_500.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSugarNeeded_500.ForeColor = System.Drawing.Color.Black;
            this.lblSugarNeeded_500.Location = new System.Drawing.Point(174, 77);
            this.lblSugarNeeded_500.Name = "lblSugarNeeded_500";
            this.lblSugarNeeded_500.Size = new System.Drawing.Size(89, 15);
            this.lblSugarNeeded_500.TabIndex = 10;
            this.lblSugarNeeded_500.Text = "500 ml flessen:";
            this.lblSugarNeeded_500.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSugarNeeded_300
            // 
            this.lblSugarNeeded_300.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSugarNeeded_300.ForeColor = System.Drawing.Color.Black;
            this.lblSugarNeeded_300.Location = new System.Drawing.Point(173, 53);
            this.lblSugarNeeded_300.Name = "lblSugarNeeded_300";
            this.lblSugarNeeded_300.Size = new System.Drawing.Size(89, 15);
            this.lblSugarNeeded_300.TabIndex = 9;
            this.lblSugarNeeded_300.Text = "300 ml flessen:";
            this.lblSugarNeeded_300.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSugarNeeded_mlSyrup
            // 
            this.lblSugarNeeded_mlSyrup.AutoSize = true;
            this.lblSugarNeeded_mlSyrup.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSugarNeeded_mlSyrup.ForeColor = System.Drawing.Color.Black;
            this.lblSugarNeeded_mlSyrup.Location = new System.Drawing.Point(319, 29);
            this.lblSugarNeeded_mlSyrup.Name = "lblSugarNeeded_mlSyrup";
            this.lblSugarNeeded_mlSyrup.Size = new System.Drawing.Size(60, 15);
            this.lblSugarNeeded_mlSyrup.TabIndex = 8;
            this.lblSugarNeeded_mlSyrup.Text = "ml siroop";
            // 
            // lblSugarNeeded_Gram
            // 
            this.lblSugarNeeded_Gram.AutoSize = true;
            this.lblSugarNeeded_Gram.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSugarNeeded_Gram.ForeColor = System.Drawing.Color.Black;
            this.lblSugarNeeded_Gram.Location = new System.Drawing.Point(276, 29);
            this.lblSugarNeeded_Gram.Name = "lblSugarNeeded_Gram";
            this.lblSugarNeeded_Gram.Size = new System.Drawing.Size(35, 15);
            this.lblSugarNeeded_Gram.TabIndex = 7;
            this.lblSugarNeeded_Gram.Text = "gram";
            // 
            // grbSyrupNeededForKegs
            // 
            this.grbSyrupNeededForKegs.Controls.Add(this.label4);
            this.grbSyrupNeededForKegs.Controls.Add(this.label3);
            this.grbSyrupNeededForKegs.Controls.Add(this.label1);
            this.grbSyrupNeededForKegs.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbSyrupNeededForKegs.Location = new System.Drawing.Point(13, 496);
            this.grbSyrupNeededForKegs.Name = "grbSyrupNeededForKegs";
            this.grbSyrupNeededForKegs.Size = new System.Drawing.Size(417, 87);
            this.grbSyrupNeededForKegs.TabIndex = 19;
            this.grbSyrupNeededForKegs.TabStop = false;
            this.grbSyrupNeededForKegs.Text = " Hoeveelheid suiker nodig voor afvulling vaten ";
            this.grbSyrupNeededForKegs.Paint += new System.Windows.Forms.PaintEventHandler(this.grbSyrupNeededForKegs_Paint);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(27, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(293, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "Een vat bier met ca. 1.8 bar overdruk tapt het fijnste!";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(27, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(276, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "Hoe groter het vat des te minder suiker per L bier!";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(27, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(334, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vuistregel: 0.7 gram suiker per L bier (= 1.0 ml suikersiroop)";
            // 
            // grbBS_Criteria
            // 
            this.grbBS_Criteria.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.grbBS_Criteria.Controls.Add(this.txtCriteria_VolumeBeer);
            this.grbBS_Criteria.Controls.Add(this.txtCriteria_DesiredCO2);
            this.grbBS_Criteria.Controls.Add(this.txtCriteria_CO2Present);
            this.grbBS_Criteria.Controls.Add(this.label5);
            this.grbBS_Criteria.Controls.Add(this.label2);
            this.grbBS_Criteria.Controls.Add(this.lblAsterix1);
            this.grbBS_Criteria.Controls.Add(this.lblCriteria_VolumeBeer);
            this.grbBS_Criteria.Controls.Add(this.lblCriteria_DesiredCO2);
            this.grbBS_Criteria.Controls.Add(this.lblCriteria_CO2Present);
            this.grbBS_Criteria.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbBS_Criteria.Location = new System.Drawing.Point(13, 12);
            this.grbBS_Criteria.Name = "grbBS_Criteria";
            this.grbBS_Criteria.Size = new System.Drawing.Size(417, 107);
            this.grbBS_Criteria.TabIndex = 0;
            this.grbBS_Criteria.TabStop = false;
            this.grbBS_Criteria.Text = " Randvoorwaarden ";
            this.grbBS_Criteria.Paint += new System.Windows.Forms.PaintEventHandler(this.grbBS_Criteria_Paint);
            // 
            // txtCriteria_VolumeBeer
            // 
            this.txtCriteria_VolumeBeer.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriteria_VolumeBeer.Location = new System.Drawing.Point(279, 70);
            this.txtCriteria_VolumeBeer.Name = "txtCriteria_VolumeBeer";
            this.txtCriteria_VolumeBeer.Size = new System.Drawing.Size(100, 23);
            this.txtCriteria_VolumeBeer.TabIndex = 2;
            this.txtCriteria_VolumeBeer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCriteria_VolumeBeer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCriteria_VolumeBeer_KeyPress);
            // 
            // txtCriteria_DesiredCO2
            // 
            this.txtCriteria_DesiredCO2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriteria_DesiredCO2.Location = new System.Drawing.Point(279, 47);
            this.txtCriteria_DesiredCO2.Name = "txtCriteria_DesiredCO2";
            this.txtCriteria_DesiredCO2.Size = new System.Drawing.Size(100, 23);
            this.txtCriteria_DesiredCO2.TabIndex = 1;
            this.txtCriteria_DesiredCO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCriteria_DesiredCO2, "Grenswaarden afhankelijk van de biersoort! Varierende van 4 - 7 gr/L");
            this.txtCriteria_DesiredCO2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCriteria_DesiredCO2_KeyPress);
            // 
            // txtCriteria_CO2Present
            // 
            this.txtCriteria_CO2Present.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriteria_CO2Present.Location = new System.Drawing.Point(279, 23);
            this.txtCriteria_CO2Present.Name = "txtCriteria_CO2Present";
            this.txtCriteria_CO2Present.Size = new System.Drawing.Size(100, 23);
            this.txtCriteria_CO2Present.TabIndex = 0;
            this.txtCriteria_CO2Present.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCriteria_CO2Present, "Te verwachte waarde is 2.0 - 2.5 gr/L");
            this.txtCriteria_CO2Present.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCriteria_CO2Present_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(260, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 15);
            this.label5.TabIndex = 5;
            this.label5.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(260, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "*";
            // 
            // lblAsterix1
            // 
            this.lblAsterix1.AutoSize = true;
            this.lblAsterix1.ForeColor = System.Drawing.Color.Red;
            this.lblAsterix1.Location = new System.Drawing.Point(260, 26);
            this.lblAsterix1.Name = "lblAsterix1";
            this.lblAsterix1.Size = new System.Drawing.Size(13, 15);
            this.lblAsterix1.TabIndex = 3;
            this.lblAsterix1.Text = "*";
            // 
            // lblCriteria_VolumeBeer
            // 
            this.lblCriteria_VolumeBeer.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriteria_VolumeBeer.Location = new System.Drawing.Point(17, 73);
            this.lblCriteria_VolumeBeer.Name = "lblCriteria_VolumeBeer";
            this.lblCriteria_VolumeBeer.Size = new System.Drawing.Size(246, 15);
            this.lblCriteria_VolumeBeer.TabIndex = 2;
            this.lblCriteria_VolumeBeer.Text = "Te bottelen hoeveelheid bier (L):";
            this.lblCriteria_VolumeBeer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCriteria_VolumeBeer, "Hoeveel liter jong bier moet er gebooteld worden?");
            // 
            // lblCriteria_DesiredCO2
            // 
            this.lblCriteria_DesiredCO2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriteria_DesiredCO2.Location = new System.Drawing.Point(17, 50);
            this.lblCriteria_DesiredCO2.Name = "lblCriteria_DesiredCO2";
            this.lblCriteria_DesiredCO2.Size = new System.Drawing.Size(246, 15);
            this.lblCriteria_DesiredCO2.TabIndex = 1;
            this.lblCriteria_DesiredCO2.Text = "Gewenste koolzuurgehalte (gr/L):";
            this.lblCriteria_DesiredCO2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCriteria_DesiredCO2, "Hoeveel koolzuur is gewenst? Waarde uit de Doelstellingen wordt getoond.");
            // 
            // lblCriteria_CO2Present
            // 
            this.lblCriteria_CO2Present.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriteria_CO2Present.Location = new System.Drawing.Point(18, 25);
            this.lblCriteria_CO2Present.Name = "lblCriteria_CO2Present";
            this.lblCriteria_CO2Present.Size = new System.Drawing.Size(246, 17);
            this.lblCriteria_CO2Present.TabIndex = 0;
            this.lblCriteria_CO2Present.Text = "Koolzuur aanwezig in te bottelen bier (gr/L): ";
            this.lblCriteria_CO2Present.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCriteria_CO2Present, "Moederkoolzuur is  grofweg tussen 2.0 - 2.5 gr/L");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(13, 592);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Help...");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(60, 586);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(51, 53);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 22;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Open Afvul Hulp...");
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseHover += new System.EventHandler(this.pictureBox2_MouseHover);
            this.pictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseMove);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 645);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(447, 22);
            this.statusStrip1.TabIndex = 32;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // fclsBottlingSugar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PeachPuff;
            this.ClientSize = new System.Drawing.Size(447, 667);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grbBS_Criteria);
            this.Controls.Add(this.grbSyrupNeededForKegs);
            this.Controls.Add(this.grbSugarNeeded);
            this.Controls.Add(this.grbSyrup);
            this.Controls.Add(this.btnBottlingSugar_Cancel);
            this.Controls.Add(this.btnBottlingSugar_OK);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsBottlingSugar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hoeveelheid Suiker ter Afvulling";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fclsBottlingSugar_FormClosing);
            this.grbSyrup.ResumeLayout(false);
            this.grbSyrup.PerformLayout();
            this.grbSugarNeeded.ResumeLayout(false);
            this.grbSugarNeeded.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.grbSyrupNeededForKegs.ResumeLayout(false);
            this.grbSyrupNeededForKegs.PerformLayout();
            this.grbBS_Criteria.ResumeLayout(false);
            this.grbBS_Criteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// Closes the window through its Click handler. ShowData rewrites its tooltip from the
        /// caption.
        /// </summary>
        private Button btnBottlingSugar_Cancel;
        /// <summary>
        /// Runs validation and then the calculation.
        /// </summary>
        private System.Windows.Forms.Button btnBottlingSugar_OK;

        #region declarations

        private GroupBox grbSyrup;
        private GroupBox grbSugarNeeded;
        private GroupBox grbSyrupNeededForKegs;
        private Label label1;

        // labels and textboxes: Criteria
        private GroupBox grbBS_Criteria;

        private Label lblCriteria_VolumeBeer;
        private Label lblCriteria_DesiredCO2;
        private Label lblCriteria_CO2Present;
        private Label label5;
        private Label label2;
        private Label lblAsterix1;
        /// <summary>
        /// These three boxes are seeded by ShowData, filtered per key by their KeyPress handlers,
        /// and checked by CheckInput before use.
        /// </summary>
        private TextBox txtCriteria_VolumeBeer;
        private TextBox txtCriteria_DesiredCO2;
        private TextBox txtCriteria_CO2Present;

        // labels and textboxes: Syrup
        private TextBox txtSyrup_Weight;

        /// <summary>
        /// These result boxes are read-only. The sugar-amount text is read back by
        /// CalculateAmountSugarNeeded to work out the syrup volume, and the volume text to work out
        /// the weight.
        /// </summary>
        private TextBox txtSyrup_Volume;
        private TextBox txtSyrup_SugarAmount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSyrup_Weight;
        private System.Windows.Forms.Label lblSyrup_Volume;
        private System.Windows.Forms.Label lblSyrup_SugarAmount;

        private System.Windows.Forms.Label lblSugarNeeded_1000;
        private System.Windows.Forms.Label lblSugarNeeded_750;
        private System.Windows.Forms.Label lblSugarNeeded_500;
        private System.Windows.Forms.Label lblSugarNeeded_300;
        private System.Windows.Forms.Label lblSugarNeeded_mlSyrup;
        private System.Windows.Forms.Label lblSugarNeeded_Gram;
        /// <summary>
        /// Column 0 holds the bottle volumes in mL loaded from bro_volumes. Columns 1 and 2 hold
        /// grams of sugar and mL of syrup from the calculation. All three are read-only text
        /// columns.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn flesvolume;
        private System.Windows.Forms.DataGridViewTextBoxColumn gram;
        private System.Windows.Forms.DataGridViewTextBoxColumn mlSiroop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Opens help page 61 when clicked.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Created inside components, so it is disposed with them. Its texts come from the
        /// designer, except for the cancel tooltip, which ShowData replaces.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Opens AfvulHulp.pdf from the documentation path when clicked.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Written by the constructor, CheckInput, the calculate button and both picture clicks. It
        /// always shows the most recent message.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Stays null until InitializeComponent creates it. Dispose checks for null before
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
    }// Class fclsBottlingSugar

    #endregion
}// Namespace BROdeLuxe
