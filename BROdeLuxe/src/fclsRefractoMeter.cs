/*
 * Provides a dialog that turns refractometer readings into gravity estimates in two independent
 * ways: start and end Brix plus temperature give start SG, end SG, alcohol and apparent
 * attenuation, while a hydrometer end SG plus an end Brix give start SG. The constructor builds
 * the controls and prefills the inputs from the first evaluation of the current recipe in
 * GlobalVars. When the recipe data pass a gate, it runs the second calculation at once. Each path
 * validates first, turning every input red or white, and only then parses the text, calls the
 * Conversions and Calculations helpers and writes formatted results into read-only boxes. The
 * status strip label is shared by every step, so the last writer wins.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BRO;


namespace BROdeLuxe
{
    public class fclsRefractoMeter : Form
    {

        // Methods
        public fclsRefractoMeter()
        {
            // Must run first: every later step reads or writes controls that only exist once the
            // designer code has created them.
            this.InitializeComponent();
            Logger.LogEvent(">>>Refractometer Measurements opened.");
            this.SetbackGroundColor();
            // The caption is set before the tooltip because SetToolTipText builds its text from
            // this.Text.
            this.AddBeerNameToCaption();
            this.SetToolTipText();
            // InitializeForm may run the second calculation, which writes its own status message;
            // the next line then overwrites that message.
            this.InitializeForm();
            this.toolStripStatusLabel1.Text = "Schatting middels refractometer metingen geladen!";
        }

        // Methods
        private void SetbackGroundColor()
        {
            this.BackColor = GlobalVars.BackGroundColor;
        }

        /// <summary>
        /// Appends the current recipe's beer name to the caption. When recipes are loaded, it
        /// relies on GlobalVars.RecipeIndex pointing at a valid entry of GlobalVars.Recipes.
        /// Otherwise the designer caption stays.
        /// </summary>
        private void AddBeerNameToCaption()
        {
            if (GlobalVars.NumberOfLoadedRecipes > 0)
            {
                this.Text = ("Refractometer Metingen " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName);
                Logger.LogEvent("   NumberOfLoadedRecipes > 0, caption modified in " + this.Text + ".");
            }
            else
            {
                Logger.LogEvent("   NumberOfLoadedRecipes = 0, caption not modified and stays " + this.Text + ".");
            }
        }

        /// <summary>
        /// Replaces the designer tooltip of the Done button. With a caption of "Refractometer
        /// Metingen X" the tip becomes "Sluit Refractometer Metingen X af.".
        /// </summary>
        private void SetToolTipText()
        {
            this.toolTip1.SetToolTip(this.btnRM_Done, "Sluit " + this.Text + " af.");
        }

        /// <summary>
        /// Prefills the inputs from the first recipe evaluation only. Each value goes through
        /// Convert_Plato_Brix, and a box is filled only when the result is above -1.0; otherwise
        /// the box keeps its designer value, which is empty.
        /// </summary>
        private void InitializeForm()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".InitializeForm fired.");
            // The && short-circuits, so Recipes is never indexed when no recipe is loaded. Only
            // evaluation [0] is read, even when more exist.
            if ((GlobalVars.NumberOfLoadedRecipes != 0) && (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations.Count > 0))
            {
                double num = Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[0].RealStartPlato);
                if (num > -1.0)
                {
                    // Shown with one decimal; for example, a conversion result of 12.345 appears
                    // as "12.3".
                    this.txtRM_StartBrix.Text = Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[0].RealStartPlato).ToString("0.0");
                    Logger.LogEvent("   StartBrix loaded from recipe " + this.txtRM_StartBrix.Text + ".");
                }
                num = Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[0].RealEndPlato);
                if (num > -1.0)
                {
                    // The same end Brix fills both the first and the second calculation's input,
                    // so both groups start from one reading.
                    this.txtRM_EndBrix.Text = Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[0].RealEndPlato).ToString("0.0");
                    this.txtRM_EndBrix2.Text = Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[0].RealEndPlato).ToString("0.0");
                    Logger.LogEvent("   EndBrix loaded from recipe " + this.txtRM_EndBrix.Text + ".");
                }
                num = Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[0].RealFG);
                // The fill test uses RealFG passed through the Brix conversion, while the box
                // itself shows the raw RealFG rounded to a whole number with format "0".
                if (num > -1.0)
                {
                    this.txtRM_EndSG.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[0].RealFG.ToString("0");
                    Logger.LogEvent("   EndSG loaded from recipe " + this.txtRM_EndSG.Text + ".");
                }
                // The second calculation runs automatically only when the converted RealFG is
                // above 990 and the converted RealEndPlato is above -1.0. It then reads the boxes
                // filled just above, so this must stay after them.
                if ((Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[0].RealFG) > 990.0) && (Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[0].RealEndPlato) > -1.0))
                {
                    Logger.LogEvent("   Calculation #2 can be performed.");
                    this.DoCalculation2();
                }
                else
                {
                    Logger.LogEvent("   Calculation #2 can not be performed.");
                }
            }
            else
            {
                Logger.LogEvent("   No values for RealStartPlato, RealEndPlato and RealFG loaded from recipe as there are no recipes loaded or no Recipe evaluation is available.");
            }

        }

        /// <summary>
        /// Validates the three inputs of the first calculation. Every field is checked even after
        /// an earlier one fails, so all bad fields turn red at once. The status label keeps only
        /// the message of the last failing field, since each failure overwrites it.
        /// </summary>
        private bool CheckInput()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput fired.");
            // Starts true and only ever moves to false, so one bad field makes the whole check
            // fail.
            bool flag = true;
            // Cleared first, so a message left from an earlier run disappears when all inputs now
            // pass.
            this.toolStripStatusLabel1.Text = "";
            if (((this.txtRM_StartBrix.Text.Length == 0) | (this.txtRM_StartBrix.Text == null)) | !GlobalFunctions.IsNumeric(this.txtRM_StartBrix.Text))
            {
                this.txtRM_StartBrix.BackColor = Color.Red;
                flag = false;
                Logger.LogEvent("   fclsRefractoMeter: CheckInput StartBrix  (" + this.txtRM_StartBrix.Text + ") not numeric!");
                this.toolStripStatusLabel1.Text = "Waarde Start Brix (" + this.txtRM_StartBrix.Text + ") niet numeriek!";
            }
            else if ((Convert.ToDouble(this.txtRM_StartBrix.Text) < 0.0) | (Convert.ToDouble(this.txtRM_StartBrix.Text) > 50.0))
            {
                this.txtRM_StartBrix.BackColor = Color.Red;
                flag = false;
                Logger.LogEvent("   fclsRefractoMeter: CheckInput StartBrix value (" + this.txtRM_StartBrix.Text + ") < 0 of > 50 'Brix!");
                this.toolStripStatusLabel1.Text = "Waarde Start Brix (" + this.txtRM_StartBrix.Text + ") < 0 of > 50 'Brix!";
            }
            else
            {
                // Resets a previously red box once its value is valid again.
                this.txtRM_StartBrix.BackColor = Color.White;
            }
            if (((this.txtRM_EndBrix.Text.Length == 0) | (this.txtRM_EndBrix.Text == null)) | !GlobalFunctions.IsNumeric(this.txtRM_EndBrix.Text))
            {
                this.txtRM_EndBrix.BackColor = Color.Red;
                flag = false;
                Logger.LogEvent("   fclsRefractoMeter: CheckInput EndBrix  (" + this.txtRM_EndBrix.Text + ") not numeric!");
                this.toolStripStatusLabel1.Text = "Waarde Eind Brix (" + this.txtRM_EndBrix.Text + ") niet numeriek!";
            }
            else if ((Convert.ToDouble(this.txtRM_EndBrix.Text) < 0.0) | (Convert.ToDouble(this.txtRM_EndBrix.Text) > 50.0))
            {
                this.txtRM_EndBrix.BackColor = Color.Red;
                flag = false;
                Logger.LogEvent("   fclsRefractoMeter: CheckInput EndBrix value (" + this.txtRM_EndBrix.Text + ") < 0 of > 50 'Brix!");
                this.toolStripStatusLabel1.Text = "Waarde Eind Brix (" + this.txtRM_EndBrix.Text + ") < 0 of > 50 'Brix!";
            }
            else
            {
                this.txtRM_EndBrix.BackColor = Color.White;
            }
            if (((this.txtRM_Temperature.Text.Length == 0) | (this.txtRM_Temperature.Text == null)) | !GlobalFunctions.IsNumeric(this.txtRM_Temperature.Text))
            {
                this.txtRM_Temperature.BackColor = Color.Red;
                flag = false;
                Logger.LogEvent("   fclsRefractoMeter: CheckInput Temperature  (" + this.txtRM_Temperature.Text + ") not numeric!");
                this.toolStripStatusLabel1.Text = "Waarde Temperatuur (" + this.txtRM_Temperature.Text + ") niet numeriek!";
            }
            else if ((Convert.ToDouble(this.txtRM_Temperature.Text) < 0.0) | (Convert.ToDouble(this.txtRM_Temperature.Text) > 40.0))
            {
                this.txtRM_Temperature.BackColor = Color.Red;
                flag = false;
                Logger.LogEvent("   fclsRefractoMeter: CheckInput Temperature value (" + this.txtRM_Temperature.Text + ") < 0 of > 40 'C!");
                this.toolStripStatusLabel1.Text = "Waarde Temperatuur (" + this.txtRM_Temperature.Text + ") < 0 of > 40 'C!";
            }
            else
            {
                this.txtRM_Temperature.BackColor = Color.White;
            }
            // Logs the verdict before returning it to DoCalculation1.
            Logger.LogEvent("   fclsRefractoMeter.CheckInput returns " + flag.ToString() + "!");
            return flag;
        }

        /// <summary>
        /// Validates the inputs of the second calculation the same way: every field is checked, bad
        /// ones turn red and the last failure's message stays in the status label.
        /// </summary>
        private bool CheckInput2()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput2 fired.");
            bool flag = true;
            this.toolStripStatusLabel1.Text = "";
            if (((this.txtRM_EndSG.Text.Length == 0) | (this.txtRM_EndSG.Text == null)) | !GlobalFunctions.IsNumeric(this.txtRM_EndSG.Text))
            {
                this.txtRM_EndSG.BackColor = Color.Red;
                flag = false;
                Logger.LogEvent("   fclsRefractoMeter: CheckInput2 EndSG  (" + this.txtRM_EndSG.Text + ") not numeric!");
                this.toolStripStatusLabel1.Text = "Waarde Eind SG (" + this.txtRM_EndSG.Text + ") niet numeriek!";
            }
            else if ((Convert.ToDouble(this.txtRM_EndSG.Text) < 990.0) | (Convert.ToDouble(this.txtRM_EndSG.Text) > 1150.0))
            {
                // End SG is entered in kg/m3, so the allowed range is 990 to 1150, not a ratio
                // near 1.0. A value of 1.010 therefore fails.
                this.txtRM_EndSG.BackColor = Color.Red;
                flag = false;
                Logger.LogEvent("   fclsRefractoMeter: CheckInput2 EndSG value (" + this.txtRM_EndSG.Text + ") < 990 of > 1150 kg/m3!");
                this.toolStripStatusLabel1.Text = "Waarde Eind SG (" + this.txtRM_EndSG.Text + ") < 990 of > 1150 kg/m3!";
            }
            else
            {
                this.txtRM_EndSG.BackColor = Color.White;
            }
            if (((this.txtRM_EndBrix2.Text.Length == 0) | (this.txtRM_EndBrix2.Text == null)) | !GlobalFunctions.IsNumeric(this.txtRM_EndBrix2.Text))
            {
                this.txtRM_EndBrix2.BackColor = Color.Red;
                flag = false;
                Logger.LogEvent("   fclsRefractoMeter: CheckInput2 EndBrix2  (" + this.txtRM_EndBrix2.Text + ") not numeric!");
                this.toolStripStatusLabel1.Text = "Waarde Eind Brix (" + this.txtRM_EndBrix2.Text + ") niet numeriek!";
            }
            else if ((Convert.ToDouble(this.txtRM_EndBrix2.Text) < 0.0) | (Convert.ToDouble(this.txtRM_EndBrix2.Text) > 50.0))
            {
                // The second end Brix box has the same 0 to 50 range as the Brix inputs of the
                // first calculation.
                this.txtRM_EndBrix2.BackColor = Color.Red;
                flag = false;
                Logger.LogEvent("   fclsRefractoMeter: CheckInput2 EndBrix2 value (" + this.txtRM_EndBrix2.Text + ") < 0 of > 50 'Brix!");
                this.toolStripStatusLabel1.Text = "Waarde Eind Brix (" + this.txtRM_EndBrix2.Text + ") < 0 of > 50 'Brix!";
            }
            else
            {
                this.txtRM_EndBrix2.BackColor = Color.White;
            }
            Logger.LogEvent("   fclsRefractoMeter.CheckInput2 returns " + flag.ToString() + "!");
            return flag;
        }

        /// <summary>
        /// Runs the first calculation after CheckInput has passed. It parses the three inputs, gets
        /// start SG and end SG from Conversions, and scales both by 1000 so the alcohol and
        /// attenuation helpers receive kg/m3. Any exception is logged and turns into a false
        /// result.
        /// </summary>
        private bool CalculateSGs()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CalculateSGs fired.");
            bool flag;
            try
            {
                // Holds the start Brix reading despite its name.
                double plato = Convert.ToDouble(this.txtRM_StartBrix.Text);
                double num2 = Convert.ToDouble(this.txtRM_EndBrix.Text);
                double temp = (Convert.ToDouble(this.txtRM_Temperature.Text));
                Logger.LogEvent("   StartBrix: " + plato.ToString());
                Logger.LogEvent("   EndBrix: " + num2.ToString());
                Logger.LogEvent("   Temperature: " + temp.ToString());
                // The start SG depends only on the start Brix.
                double num4 = Conversions.Convert_StartBrix_StartSG(plato);
                Logger.LogEvent("   Calculated StartSG (kg/m3): " + (1000.0 * num4).ToString());
                // The end SG needs the start Brix, the end Brix and the temperature together.
                double num3 = Conversions.Convert_Brix_EndSG(plato, num2, temp);
                Logger.LogEvent("   Calculated EndSG (kg/m3): " + (1000.0 * num3).ToString());
                Logger.LogEvent("   Calculated % alcohol (v/v%): " + Calculations.EstimatedAlcoholPercentageInBeer(1000.0 * num4, 1000.0 * num3));
                Logger.LogEvent("   Calculated apparent attenuation (%): " + Calculations.EstimatedAttenuation(1000.0 * num4, 1000.0 * num3));
                // The helpers' results are scaled by 1000 for display. For example, 1.048 becomes
                // "1048.0".
                this.txtRM_CalculatedStartSG.Text = (1000.0 * num4).ToString("0.0");
                this.txtRM_CalculatedEndSG.Text = (1000.0 * num3).ToString("0.0");
                // Alcohol and attenuation are computed again here rather than reused from the log
                // lines above; both get the same kg/m3 inputs.
                this.txtRM_CalculatedVolPercAlc.Text = Calculations.EstimatedAlcoholPercentageInBeer(1000.0 * num4, 1000.0 * num3).ToString("0.0");
                this.txtRM_Attenuation.Text = Calculations.EstimatedAttenuation(1000.0 * num4, 1000.0 * num3).ToString("0.0");
                // Only reached when every step above succeeded. On an exception this message is
                // not written.
                this.toolStripStatusLabel1.Text = "Refractometer berekening succesvol afgerond.";
                flag = true;
            }
            catch (Exception exception1)
            {
                // Error details go to the error log while the event log gets a short pointer to
                // it. The method then reports failure to DoCalculation1.
                Exception exception = exception1;
                Logger.LogEvent("   Error in fclsRefractoMeter.CalculateSGs! See also Error Log.");
                Logger.LogError("Error in fclsRefractoMeter.CalculateSGs! " + exception.ToString());
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Runs the second calculation after CheckInput2 has passed. It turns the hydrometer end SG
        /// into a ratio, passes it with the end Brix to the estimator, and shows the result as a
        /// whole number in kg/m3.
        /// </summary>
        private bool CalculateBeginSG()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CalculateBeginSG fired.");
            bool flag;
            try
            {
                double num1 = Convert.ToDouble(this.txtRM_EndSG.Text);
                double brix = Convert.ToDouble(this.txtRM_EndBrix2.Text);
                Logger.LogEvent("   EndSG (kg/m3): " + num1.ToString());
                Logger.LogEvent("   EndBrix ('Brix): " + brix.ToString());
                // The entry is in kg/m3, so dividing by 1000 gives the ratio the estimator takes;
                // for example, 1010 becomes 1.010.
                double num2 = BRO.Calculations.EstimateStartSG_EndSG_EndBrix(num1 / 1000.0, brix);
                Logger.LogEvent("   Calculated StartSG (kg/m3): " + (1000.0 + num2).ToString("0"));
                // The estimator's result is treated as an offset above 1000. A returned 48
                // therefore appears as "1048", rounded to a whole number, unlike the one-decimal
                // results of the first calculation.
                this.txtRM_CalculatedStartSG2.Text = (1000.0 + num2).ToString("0");
                this.toolStripStatusLabel1.Text = "Refractometer berekening succesvol afgerond.";
                flag = true;
            }
            catch (Exception exception1)
            {
                Exception exception = exception1;
                Logger.LogEvent("   Error in fclsRefractoMeter.CalculateBeginSG! See also Error Log.");
                Logger.LogError("Error in fclsRefractoMeter.CalculateBeginSG! " + exception.ToString());
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Drives the first calculation: validate, then compute. The outcome is only logged;
        /// feedback to the user comes from box colours and the status label.
        /// </summary>
        private void DoCalculation1()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".DoCalculation1 fired.");
            if (this.CheckInput())
            {
                Logger.LogEvent("   Input OK.");
                if (this.CalculateSGs())
                {
                    Logger.LogEvent("   Brix conversions calculated.");
                }
                else
                {
                    Logger.LogEvent("   Brix conversions not properly calculated.");
                }
            }
            else
            {
                Logger.LogEvent("   Input NOT OK. Brix conversion calculation not performed!");
            }
        }

        /// <summary>
        /// Drives the second calculation in the same validate-then-compute order. It is called from
        /// the Calculate button and, once, from InitializeForm.
        /// </summary>
        private void DoCalculation2()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".DoCalculation2 fired.");
            if (this.CheckInput2())
            {
                Logger.LogEvent("   Input OK.");
                if (this.CalculateBeginSG())
                {
                    Logger.LogEvent("   Brix conversions calculated.");
                }
                else
                {
                    Logger.LogEvent("   Brix conversions not properly calculated.");
                }
            }
            else
            {
                Logger.LogEvent("   Input NOT OK. Brix conversion calculation not performed!");
            }
        }

        // Events

        private void txtRM_StartBrix_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through backspace and the characters '.' and '0' to '9', excluding '/', which
            // lies between them. Anything else, including ',' and '-', is replaced by '\0' so it
            // never reaches the box. Pasted text bypasses this filter, which is why CheckInput
            // still tests IsNumeric.
            if (((e.KeyChar < '\b') | (e.KeyChar > '\b')) && ((e.KeyChar < '.') | (e.KeyChar > '9') | (e.KeyChar == '/')))
            {
                e.KeyChar = '\0';
            }
        }

        private void txtRM_EndBrix_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the start Brix box.
            if (((e.KeyChar < '\b') | (e.KeyChar > '\b')) && ((e.KeyChar < '.') | (e.KeyChar > '9') | (e.KeyChar == '/')))
            {
                e.KeyChar = '\0';
            }
        }

        private void txtRM_Temperature_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter; since '-' is blocked, negative temperatures cannot be typed.
            if (((e.KeyChar < '\b') | (e.KeyChar > '\b')) && ((e.KeyChar < '.') | (e.KeyChar > '9') | (e.KeyChar == '/')))
            {
                e.KeyChar = '\0';
            }
        }

        private void txtRM_EndSG_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter for the end SG box.
            if (((e.KeyChar < '\b') | (e.KeyChar > '\b')) && ((e.KeyChar < '.') | (e.KeyChar > '9') | (e.KeyChar == '/')))
            {
                e.KeyChar = '\0';
            }
        }

        private void txtRM_EndBrix2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter for the second end Brix box.
            if (((e.KeyChar < '\b') | (e.KeyChar > '\b')) && ((e.KeyChar < '.') | (e.KeyChar > '9') | (e.KeyChar == '/')))
            {
                e.KeyChar = '\0';
            }
        }

        /// <summary>
        /// Runs the first calculation. The log entry names the currently active form and the
        /// button's text.
        /// </summary>
        private void btnRM_Calculate_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + ActiveForm.Name + " button " + this.btnRM_Calculate.Text + " pressed.");
            this.DoCalculation1();
        }

        /// <summary>
        /// Closing the form raises FormClosed, which logs the close and sets the shared status-bar
        /// flag.
        /// </summary>
        private void btnRM_Done_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + ActiveForm.Name + " button " + this.btnRM_Done.Text + " pressed.");
            this.Close();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + this.pictureBox1.Name + " pressed.");
            // Opens the help file at topic number 64.
            BROdeLuxeHelp.OpenHelpFile(64);
        }

        private void btnRM_Calculate2_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + ActiveForm.Name + " button " + this.btnRM_Calculate2.Text + " pressed (end SG and end SG Brix).");
            this.DoCalculation2();
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // Shows a hand cursor over the help image.
            Cursor.Current = Cursors.Hand;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Setting the cursor again on every move keeps the hand visible while the pointer
            // stays over the image.
            Cursor.Current = Cursors.Hand;
        }

        private void fclsRefractoMeter_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger.LogEvent("<<<Refractometer Measurements closed.");
            // Signals through GlobalVars that the status bar message should be cleared.
            GlobalVars.ClearMessageStatusBar = true;
        }

        /// <summary>
        /// Draws a one-pixel border in GlobalVars.BorderGroupBox around the group box, with a gap
        /// in the top line for the caption. The gap width is measured from the caption text. Width
        /// and height are taken from the paint clip rectangle.
        /// </summary>
        private void grbRM_Calculations_Paint(object sender, PaintEventArgs e)
        {
            SizeF ef;
            string text = this.grbRM_Calculations.Text;
            Font font = this.grbRM_Calculations.Font;
            ef = new SizeF();
            ef = e.Graphics.MeasureString(text, font);
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(GlobalVars.BorderGroupBox, 1f);
            // Left edge, running from the caption line at y = 8 down to two pixels above the
            // bottom.
            graphics.DrawLine(pen, 0, 8, 0, e.ClipRectangle.Height - 2);
            graphics.DrawLine(pen, 0, 8, 7, 8);
            // The top line resumes after the caption. If the caption measures 120 pixels wide, it
            // restarts at x = 128, matching the 0 to 7 stub drawn before the text.
            graphics.DrawLine(pen, 8f + ef.Width, 8f, (float)(e.ClipRectangle.Width - 2), (float)8f);
            graphics.DrawLine(pen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            graphics.DrawLine(pen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }

        /// <summary>
        /// Same border drawing for the first calculation's group box.
        /// </summary>
        private void grbRefractoMeter1_Paint(object sender, PaintEventArgs e)
        {
            SizeF ef;
            string text = this.grbRefractoMeter1.Text;
            Font font = this.grbRefractoMeter1.Font;
            ef = new SizeF();
            ef = e.Graphics.MeasureString(text, font);
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(GlobalVars.BorderGroupBox, 1f);
            graphics.DrawLine(pen, 0, 8, 0, e.ClipRectangle.Height - 2);
            graphics.DrawLine(pen, 0, 8, 7, 8);
            graphics.DrawLine(pen, 8f + ef.Width, 8f, (float)(e.ClipRectangle.Width - 2), (float)8f);
            graphics.DrawLine(pen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            graphics.DrawLine(pen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }

        /// <summary>
        /// Same border drawing for the second calculation's group box.
        /// </summary>
        private void grbRefractoMeter2_Paint(object sender, PaintEventArgs e)
        {
            SizeF ef;
            string text = this.grbRefractoMeter2.Text;
            Font font = this.grbRefractoMeter2.Font;
            ef = new SizeF();
            ef = e.Graphics.MeasureString(text, font);
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(GlobalVars.BorderGroupBox, 1f);
            graphics.DrawLine(pen, 0, 8, 0, e.ClipRectangle.Height - 2);
            graphics.DrawLine(pen, 0, 8, 7, 8);
            graphics.DrawLine(pen, 8f + ef.Width, 8f, (float)(e.ClipRectangle.Width - 2), (float)8f);
            graphics.DrawLine(pen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            graphics.DrawLine(pen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }

        #region "Windows Form Designer generated code "

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the components container, which holds the tooltip.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its tip for the Done button is replaced at runtime by SetToolTipText.
        /// </summary>
        private ToolTip toolTip1;
        private GroupBox grbRM_Calculations;
        private GroupBox grbRefractoMeter1;
        private TextBox txtRM_StartBrix;
        private Label lblRM_StartBrix;
        private TextBox txtRM_EndBrix;
        private Label lblRM_EndBrix;
        private TextBox txtRM_Temperature;
        private Label lblRM_Temperature;
        private PictureBox pictureBox1;
        private Button btnRM_Calculate;
        private TextBox txtRM_CalculatedEndSG;
        private Label lblRM_CalculatedEndSG;
        private TextBox txtRM_CalculatedStartSG;
        private Label lblRM_CalculatedStartSG;
        private Label lblAsterix1;
        private Label label4;
        private Label label3;
        private Button btnRM_Done;
        private GroupBox grbRefractoMeter2;
        /// <summary>
        /// Receives the start SG of the second calculation as a whole number in kg/m3.
        /// </summary>
        private TextBox txtRM_CalculatedStartSG2;
        private Label lblRM_CalculatedStartSG2;
        private Button btnRM_Calculate2;
        private Label label5;
        /// <summary>
        /// Holds the end Brix for the second calculation. It is prefilled with the same value as
        /// txtRM_EndBrix but validated and read on its own.
        /// </summary>
        private TextBox txtRM_EndBrix2;
        private Label lblRM_EndBrix2;
        private Label label1;
        /// <summary>
        /// Holds the hydrometer end SG in kg/m3 and is prefilled from the recipe's RealFG.
        /// </summary>
        private TextBox txtRM_EndSG;
        private Label lblRM_EndSG;
        private TextBox txtRM_CalculatedVolPercAlc;
        private Label lblRM_CalculatedVolPercAlc;
        private Label lblRM_Attenuation;
        private TextBox txtRM_Attenuation;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
            /// <summary>
            /// Builds every control and wires the handlers. Each input box gets its KeyPress
            /// filter, the buttons get their Click handlers, and the three group boxes get their
            /// Paint handlers. The result boxes are set read-only, and the range tooltips match the
            /// limits enforced in CheckInput and CheckInput2.
            /// </summary>
            [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsRefractoMeter));
            this.btnRM_Done = new System.Windows.Forms.Button();
            this.grbRefractoMeter1 = new System.Windows.Forms.GroupBox();
            lblRM_Attenuation = new System.Windows.Forms.Label();
            txtRM_Attenuation = new System.Windows.Forms.TextBox();
            txtRM_CalculatedVolPercAlc = new System.Windows.Forms.TextBox();
            lblRM_CalculatedVolPercAlc = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblAsterix1 = new System.Windows.Forms.Label();
            this.txtRM_CalculatedEndSG = new System.Windows.Forms.TextBox();
            this.lblRM_CalculatedEndSG = new System.Windows.Forms.Label();
            this.txtRM_CalculatedStartSG = new System.Windows.Forms.TextBox();
            this.lblRM_CalculatedStartSG = new System.Windows.Forms.Label();
            this.btnRM_Calculate = new System.Windows.Forms.Button();
            this.txtRM_Temperature = new System.Windows.Forms.TextBox();
            this.lblRM_Temperature = new System.Windows.Forms.Label();
            this.txtRM_EndBrix = new System.Windows.Forms.TextBox();
            this.lblRM_EndBrix = new System.Windows.Forms.Label();
            this.txtRM_StartBrix = new System.Windows.Forms.TextBox();
            this.lblRM_StartBrix = new System.Windows.Forms.Label();
            this.grbRM_Calculations = new System.Windows.Forms.GroupBox();
            this.grbRefractoMeter2 = new System.Windows.Forms.GroupBox();
            this.txtRM_CalculatedStartSG2 = new System.Windows.Forms.TextBox();
            this.lblRM_CalculatedStartSG2 = new System.Windows.Forms.Label();
            this.btnRM_Calculate2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRM_EndBrix2 = new System.Windows.Forms.TextBox();
            this.lblRM_EndBrix2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRM_EndSG = new System.Windows.Forms.TextBox();
            this.lblRM_EndSG = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.grbRefractoMeter1.SuspendLayout();
            this.grbRM_Calculations.SuspendLayout();
            this.grbRefractoMeter2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRM_Done
            // 
            this.btnRM_Done.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRM_Done.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRM_Done.Location = new System.Drawing.Point(278, 534);
            this.btnRM_Done.Name = "btnRM_Done";
            this.btnRM_Done.Size = new System.Drawing.Size(100, 30);
            this.btnRM_Done.TabIndex = 1;
            this.btnRM_Done.Text = "&Afsluiten";
            this.toolTip1.SetToolTip(this.btnRM_Done, "Sluit Af");
            this.btnRM_Done.UseVisualStyleBackColor = true;
            this.btnRM_Done.Click += new System.EventHandler(this.btnRM_Done_Click);
            // 
            // grbRefractoMeter1
            // 
            this.grbRefractoMeter1.Controls.Add(lblRM_Attenuation);
            this.grbRefractoMeter1.Controls.Add(txtRM_Attenuation);
            this.grbRefractoMeter1.Controls.Add(txtRM_CalculatedVolPercAlc);
            this.grbRefractoMeter1.Controls.Add(lblRM_CalculatedVolPercAlc);
            this.grbRefractoMeter1.Controls.Add(this.label4);
            this.grbRefractoMeter1.Controls.Add(this.label3);
            this.grbRefractoMeter1.Controls.Add(this.lblAsterix1);
            this.grbRefractoMeter1.Controls.Add(this.txtRM_CalculatedEndSG);
            this.grbRefractoMeter1.Controls.Add(this.lblRM_CalculatedEndSG);
            this.grbRefractoMeter1.Controls.Add(this.txtRM_CalculatedStartSG);
            this.grbRefractoMeter1.Controls.Add(this.lblRM_CalculatedStartSG);
            this.grbRefractoMeter1.Controls.Add(this.btnRM_Calculate);
            this.grbRefractoMeter1.Controls.Add(this.txtRM_Temperature);
            this.grbRefractoMeter1.Controls.Add(this.lblRM_Temperature);
            this.grbRefractoMeter1.Controls.Add(this.txtRM_EndBrix);
            this.grbRefractoMeter1.Controls.Add(this.lblRM_EndBrix);
            this.grbRefractoMeter1.Controls.Add(this.txtRM_StartBrix);
            this.grbRefractoMeter1.Controls.Add(this.lblRM_StartBrix);
            this.grbRefractoMeter1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbRefractoMeter1.Location = new System.Drawing.Point(18, 22);
            this.grbRefractoMeter1.Name = "grbRefractoMeter1";
            this.grbRefractoMeter1.Size = new System.Drawing.Size(367, 282);
            this.grbRefractoMeter1.TabIndex = 0;
            this.grbRefractoMeter1.TabStop = false;
            this.grbRefractoMeter1.Text = " Brix uitlezingen omrekenen naar eind- en begin SG (kg/m3)";
            this.grbRefractoMeter1.Paint += new System.Windows.Forms.PaintEventHandler(this.grbRefractoMeter1_Paint);
            // 
            // lblRM_Attenuation
            // 
            lblRM_Attenuation.AutoSize = true;
            lblRM_Attenuation.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRM_Attenuation.Location = new System.Drawing.Point(22, 245);
            lblRM_Attenuation.Name = "lblRM_Attenuation";
            lblRM_Attenuation.Size = new System.Drawing.Size(199, 15);
            lblRM_Attenuation.TabIndex = 47;
            lblRM_Attenuation.Text = "Berekend Schijnbaar Vergisting (%):";
            // 
            // txtRM_Attenuation
            // 
            txtRM_Attenuation.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtRM_Attenuation.Location = new System.Drawing.Point(245, 242);
            txtRM_Attenuation.MaxLength = 8;
            txtRM_Attenuation.Name = "txtRM_Attenuation";
            txtRM_Attenuation.ReadOnly = true;
            txtRM_Attenuation.Size = new System.Drawing.Size(100, 23);
            txtRM_Attenuation.TabIndex = 46;
            this.toolTip1.SetToolTip(txtRM_Attenuation, "Berekende waarde");
            // 
            // txtRM_CalculatedVolPercAlc
            // 
            txtRM_CalculatedVolPercAlc.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtRM_CalculatedVolPercAlc.Location = new System.Drawing.Point(245, 217);
            txtRM_CalculatedVolPercAlc.MaxLength = 8;
            txtRM_CalculatedVolPercAlc.Name = "txtRM_CalculatedVolPercAlc";
            txtRM_CalculatedVolPercAlc.ReadOnly = true;
            txtRM_CalculatedVolPercAlc.Size = new System.Drawing.Size(100, 23);
            txtRM_CalculatedVolPercAlc.TabIndex = 45;
            this.toolTip1.SetToolTip(txtRM_CalculatedVolPercAlc, "Berekende waarde");
            // 
            // lblRM_CalculatedVolPercAlc
            // 
            lblRM_CalculatedVolPercAlc.AutoSize = true;
            lblRM_CalculatedVolPercAlc.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRM_CalculatedVolPercAlc.Location = new System.Drawing.Point(21, 220);
            lblRM_CalculatedVolPercAlc.Name = "lblRM_CalculatedVolPercAlc";
            lblRM_CalculatedVolPercAlc.Size = new System.Drawing.Size(154, 15);
            lblRM_CalculatedVolPercAlc.TabIndex = 44;
            lblRM_CalculatedVolPercAlc.Text = "Berekend % Alcohol (v/v%):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(226, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 15);
            this.label4.TabIndex = 43;
            this.label4.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(226, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 15);
            this.label3.TabIndex = 42;
            this.label3.Text = "*";
            // 
            // lblAsterix1
            // 
            this.lblAsterix1.AutoSize = true;
            this.lblAsterix1.ForeColor = System.Drawing.Color.Red;
            this.lblAsterix1.Location = new System.Drawing.Point(226, 30);
            this.lblAsterix1.Name = "lblAsterix1";
            this.lblAsterix1.Size = new System.Drawing.Size(13, 15);
            this.lblAsterix1.TabIndex = 41;
            this.lblAsterix1.Text = "*";
            // 
            // txtRM_CalculatedEndSG
            // 
            this.txtRM_CalculatedEndSG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRM_CalculatedEndSG.Location = new System.Drawing.Point(245, 192);
            this.txtRM_CalculatedEndSG.MaxLength = 8;
            this.txtRM_CalculatedEndSG.Name = "txtRM_CalculatedEndSG";
            this.txtRM_CalculatedEndSG.ReadOnly = true;
            this.txtRM_CalculatedEndSG.Size = new System.Drawing.Size(100, 23);
            this.txtRM_CalculatedEndSG.TabIndex = 24;
            this.toolTip1.SetToolTip(this.txtRM_CalculatedEndSG, "Berekende waarde");
            // 
            // lblRM_CalculatedEndSG
            // 
            this.lblRM_CalculatedEndSG.AutoSize = true;
            this.lblRM_CalculatedEndSG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRM_CalculatedEndSG.Location = new System.Drawing.Point(21, 195);
            this.lblRM_CalculatedEndSG.Name = "lblRM_CalculatedEndSG";
            this.lblRM_CalculatedEndSG.Size = new System.Drawing.Size(149, 15);
            this.lblRM_CalculatedEndSG.TabIndex = 23;
            this.lblRM_CalculatedEndSG.Text = "Berekend Eind SG (kg/m3):";
            // 
            // txtRM_CalculatedStartSG
            // 
            this.txtRM_CalculatedStartSG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRM_CalculatedStartSG.Location = new System.Drawing.Point(245, 167);
            this.txtRM_CalculatedStartSG.MaxLength = 8;
            this.txtRM_CalculatedStartSG.Name = "txtRM_CalculatedStartSG";
            this.txtRM_CalculatedStartSG.ReadOnly = true;
            this.txtRM_CalculatedStartSG.Size = new System.Drawing.Size(100, 23);
            this.txtRM_CalculatedStartSG.TabIndex = 22;
            this.toolTip1.SetToolTip(this.txtRM_CalculatedStartSG, "Berekende waarde");
            // 
            // lblRM_CalculatedStartSG
            // 
            this.lblRM_CalculatedStartSG.AutoSize = true;
            this.lblRM_CalculatedStartSG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRM_CalculatedStartSG.Location = new System.Drawing.Point(21, 170);
            this.lblRM_CalculatedStartSG.Name = "lblRM_CalculatedStartSG";
            this.lblRM_CalculatedStartSG.Size = new System.Drawing.Size(155, 15);
            this.lblRM_CalculatedStartSG.TabIndex = 21;
            this.lblRM_CalculatedStartSG.Text = "Berekend Begin SG (kg/m3):";
            // 
            // btnRM_Calculate
            // 
            this.btnRM_Calculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRM_Calculate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRM_Calculate.Location = new System.Drawing.Point(245, 120);
            this.btnRM_Calculate.Name = "btnRM_Calculate";
            this.btnRM_Calculate.Size = new System.Drawing.Size(100, 30);
            this.btnRM_Calculate.TabIndex = 4;
            this.btnRM_Calculate.Text = "&Bereken";
            this.toolTip1.SetToolTip(this.btnRM_Calculate, "Reken Refractometer aflezingen om naar SG waarden");
            this.btnRM_Calculate.UseVisualStyleBackColor = true;
            this.btnRM_Calculate.Click += new System.EventHandler(this.btnRM_Calculate_Click);
            // 
            // txtRM_Temperature
            // 
            this.txtRM_Temperature.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRM_Temperature.Location = new System.Drawing.Point(245, 80);
            this.txtRM_Temperature.MaxLength = 8;
            this.txtRM_Temperature.Name = "txtRM_Temperature";
            this.txtRM_Temperature.Size = new System.Drawing.Size(100, 23);
            this.txtRM_Temperature.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtRM_Temperature, "Grenswaarden: >= 0 en <= 40 °C");
            this.txtRM_Temperature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRM_Temperature_KeyPress);
            // 
            // lblRM_Temperature
            // 
            this.lblRM_Temperature.AutoSize = true;
            this.lblRM_Temperature.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRM_Temperature.Location = new System.Drawing.Point(21, 83);
            this.lblRM_Temperature.Name = "lblRM_Temperature";
            this.lblRM_Temperature.Size = new System.Drawing.Size(101, 15);
            this.lblRM_Temperature.TabIndex = 18;
            this.lblRM_Temperature.Text = "Temperatuur (°C):";
            // 
            // txtRM_EndBrix
            // 
            this.txtRM_EndBrix.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRM_EndBrix.Location = new System.Drawing.Point(245, 55);
            this.txtRM_EndBrix.MaxLength = 8;
            this.txtRM_EndBrix.Name = "txtRM_EndBrix";
            this.txtRM_EndBrix.Size = new System.Drawing.Size(100, 23);
            this.txtRM_EndBrix.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtRM_EndBrix, "Grenswaarden: >= 0 en <= 50 °Brix");
            this.txtRM_EndBrix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRM_EndBrix_KeyPress);
            // 
            // lblRM_EndBrix
            // 
            this.lblRM_EndBrix.AutoSize = true;
            this.lblRM_EndBrix.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRM_EndBrix.Location = new System.Drawing.Point(21, 58);
            this.lblRM_EndBrix.Name = "lblRM_EndBrix";
            this.lblRM_EndBrix.Size = new System.Drawing.Size(196, 15);
            this.lblRM_EndBrix.TabIndex = 16;
            this.lblRM_EndBrix.Text = "Eind Refractometer aflezing (°Brix):";
            this.toolTip1.SetToolTip(this.lblRM_EndBrix, "Eind SG aflezing in °Brix");
            // 
            // txtRM_StartBrix
            // 
            this.txtRM_StartBrix.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRM_StartBrix.Location = new System.Drawing.Point(245, 30);
            this.txtRM_StartBrix.MaxLength = 8;
            this.txtRM_StartBrix.Name = "txtRM_StartBrix";
            this.txtRM_StartBrix.Size = new System.Drawing.Size(100, 23);
            this.txtRM_StartBrix.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtRM_StartBrix, "Grenswaarden: >= 0 en <= 50 °Brix");
            this.txtRM_StartBrix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRM_StartBrix_KeyPress);
            // 
            // lblRM_StartBrix
            // 
            this.lblRM_StartBrix.AutoSize = true;
            this.lblRM_StartBrix.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRM_StartBrix.Location = new System.Drawing.Point(21, 33);
            this.lblRM_StartBrix.Name = "lblRM_StartBrix";
            this.lblRM_StartBrix.Size = new System.Drawing.Size(198, 15);
            this.lblRM_StartBrix.TabIndex = 14;
            this.lblRM_StartBrix.Text = "Start Refractometer aflezing (°Brix):";
            this.toolTip1.SetToolTip(this.lblRM_StartBrix, "OG aflezing in °Brix");
            // 
            // grbRM_Calculations
            // 
            this.grbRM_Calculations.Controls.Add(this.grbRefractoMeter2);
            this.grbRM_Calculations.Controls.Add(this.grbRefractoMeter1);
            this.grbRM_Calculations.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbRM_Calculations.Location = new System.Drawing.Point(15, 13);
            this.grbRM_Calculations.Name = "grbRM_Calculations";
            this.grbRM_Calculations.Size = new System.Drawing.Size(400, 507);
            this.grbRM_Calculations.TabIndex = 37;
            this.grbRM_Calculations.TabStop = false;
            this.grbRM_Calculations.Text = " Berekeningen met Refractometer metingen ";
            this.grbRM_Calculations.Paint += new System.Windows.Forms.PaintEventHandler(this.grbRM_Calculations_Paint);
            // 
            // grbRefractoMeter2
            // 
            this.grbRefractoMeter2.Controls.Add(this.txtRM_CalculatedStartSG2);
            this.grbRefractoMeter2.Controls.Add(this.lblRM_CalculatedStartSG2);
            this.grbRefractoMeter2.Controls.Add(this.btnRM_Calculate2);
            this.grbRefractoMeter2.Controls.Add(this.label5);
            this.grbRefractoMeter2.Controls.Add(this.txtRM_EndBrix2);
            this.grbRefractoMeter2.Controls.Add(this.lblRM_EndBrix2);
            this.grbRefractoMeter2.Controls.Add(this.label1);
            this.grbRefractoMeter2.Controls.Add(this.txtRM_EndSG);
            this.grbRefractoMeter2.Controls.Add(this.lblRM_EndSG);
            this.grbRefractoMeter2.Location = new System.Drawing.Point(18, 310);
            this.grbRefractoMeter2.Name = "grbRefractoMeter2";
            this.grbRefractoMeter2.Size = new System.Drawing.Size(367, 178);
            this.grbRefractoMeter2.TabIndex = 1;
            this.grbRefractoMeter2.TabStop = false;
            this.grbRefractoMeter2.Text = " Eind SG en Eind Brix omrekenen naar begin SG ";
            this.grbRefractoMeter2.Paint += new System.Windows.Forms.PaintEventHandler(this.grbRefractoMeter2_Paint);
            // 
            // txtRM_CalculatedStartSG2
            // 
            this.txtRM_CalculatedStartSG2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRM_CalculatedStartSG2.Location = new System.Drawing.Point(245, 139);
            this.txtRM_CalculatedStartSG2.MaxLength = 8;
            this.txtRM_CalculatedStartSG2.Name = "txtRM_CalculatedStartSG2";
            this.txtRM_CalculatedStartSG2.ReadOnly = true;
            this.txtRM_CalculatedStartSG2.Size = new System.Drawing.Size(100, 23);
            this.txtRM_CalculatedStartSG2.TabIndex = 51;
            this.toolTip1.SetToolTip(this.txtRM_CalculatedStartSG2, "Berekende waarde");
            // 
            // lblRM_CalculatedStartSG2
            // 
            this.lblRM_CalculatedStartSG2.AutoSize = true;
            this.lblRM_CalculatedStartSG2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRM_CalculatedStartSG2.Location = new System.Drawing.Point(21, 142);
            this.lblRM_CalculatedStartSG2.Name = "lblRM_CalculatedStartSG2";
            this.lblRM_CalculatedStartSG2.Size = new System.Drawing.Size(155, 15);
            this.lblRM_CalculatedStartSG2.TabIndex = 50;
            this.lblRM_CalculatedStartSG2.Text = "Berekend Begin SG (kg/m3):";
            // 
            // btnRM_Calculate2
            // 
            this.btnRM_Calculate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRM_Calculate2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRM_Calculate2.Location = new System.Drawing.Point(245, 94);
            this.btnRM_Calculate2.Name = "btnRM_Calculate2";
            this.btnRM_Calculate2.Size = new System.Drawing.Size(100, 30);
            this.btnRM_Calculate2.TabIndex = 49;
            this.btnRM_Calculate2.Text = "&Bereken";
            this.toolTip1.SetToolTip(this.btnRM_Calculate2, "Bereken Eind SG en Eind Brix naar Begin SG");
            this.btnRM_Calculate2.UseVisualStyleBackColor = true;
            this.btnRM_Calculate2.Click += new System.EventHandler(this.btnRM_Calculate2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(226, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 15);
            this.label5.TabIndex = 48;
            this.label5.Text = "*";
            // 
            // txtRM_EndBrix2
            // 
            this.txtRM_EndBrix2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRM_EndBrix2.Location = new System.Drawing.Point(245, 56);
            this.txtRM_EndBrix2.MaxLength = 8;
            this.txtRM_EndBrix2.Name = "txtRM_EndBrix2";
            this.txtRM_EndBrix2.Size = new System.Drawing.Size(100, 23);
            this.txtRM_EndBrix2.TabIndex = 46;
            this.toolTip1.SetToolTip(this.txtRM_EndBrix2, "Grenswaarden: >= 0 en <= 50 °Brix");
            this.txtRM_EndBrix2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRM_EndBrix2_KeyPress);
            // 
            // lblRM_EndBrix2
            // 
            this.lblRM_EndBrix2.AutoSize = true;
            this.lblRM_EndBrix2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRM_EndBrix2.Location = new System.Drawing.Point(21, 59);
            this.lblRM_EndBrix2.Name = "lblRM_EndBrix2";
            this.lblRM_EndBrix2.Size = new System.Drawing.Size(196, 15);
            this.lblRM_EndBrix2.TabIndex = 47;
            this.lblRM_EndBrix2.Text = "Eind Refractometer aflezing (°Brix):";
            this.toolTip1.SetToolTip(this.lblRM_EndBrix2, "Eind SG aflezing in °Brix");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(226, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 15);
            this.label1.TabIndex = 45;
            this.label1.Text = "*";
            // 
            // txtRM_EndSG
            // 
            this.txtRM_EndSG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRM_EndSG.Location = new System.Drawing.Point(245, 31);
            this.txtRM_EndSG.MaxLength = 8;
            this.txtRM_EndSG.Name = "txtRM_EndSG";
            this.txtRM_EndSG.Size = new System.Drawing.Size(100, 23);
            this.txtRM_EndSG.TabIndex = 43;
            this.toolTip1.SetToolTip(this.txtRM_EndSG, "Grenswaarden: >= 990 en <= 1150 kg/m3");
            this.txtRM_EndSG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRM_EndSG_KeyPress);
            // 
            // lblRM_EndSG
            // 
            this.lblRM_EndSG.AutoSize = true;
            this.lblRM_EndSG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRM_EndSG.Location = new System.Drawing.Point(21, 34);
            this.lblRM_EndSG.Name = "lblRM_EndSG";
            this.lblRM_EndSG.Size = new System.Drawing.Size(141, 15);
            this.lblRM_EndSG.TabIndex = 44;
            this.lblRM_EndSG.Text = "Eind SG aflezing (kg/m3):";
            this.toolTip1.SetToolTip(this.lblRM_EndSG, "Eind SG aflezing met hydrometer");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(15, 526);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 36;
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 573);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(431, 22);
            this.statusStrip1.TabIndex = 40;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // fclsRefractoMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 595);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grbRM_Calculations);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnRM_Done);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsRefractoMeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Refractometer Metingen";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsRefractoMeter_FormClosed);
            this.grbRefractoMeter1.ResumeLayout(false);
            this.grbRefractoMeter1.PerformLayout();
            this.grbRM_Calculations.ResumeLayout(false);
            this.grbRefractoMeter2.ResumeLayout(false);
            this.grbRefractoMeter2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
