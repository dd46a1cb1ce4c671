/*
 * A form that takes a cylindrical vessel's height, its diameter and a measured liquid level, all
 * in centimetres, and shows the liquid volume in litres. Pressing Calculate runs CheckInput first;
 * only when that passes does CalculateVolumeInVessel turn the reading into a liquid depth and
 * write the result to a read-only box. Both steps report through the status strip and the Logger.
 * KeyPress handlers filter typing in the three input boxes, and a Paint handler draws the group
 * box border in a colour shared through GlobalVars. The constructor reads its colour and recipe
 * name from GlobalVars, and closing the form sets a flag there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BROdeLuxe
{
    public class VolumeInVessel : Form
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnViV_Cancel;
        private System.Windows.Forms.Button btnViV_Calculate;
        private System.Windows.Forms.GroupBox grbViV_Cylindric;
        private System.Windows.Forms.RadioButton rdbViV_FromBottom;
        private System.Windows.Forms.RadioButton rdbViV_FromTop;
        private System.Windows.Forms.TextBox txtViV_MeasuredLevel;
        private System.Windows.Forms.Label lblViV_MeasuredLevel;
        private System.Windows.Forms.TextBox txtViV_Diameter;
        private System.Windows.Forms.TextBox txtViV_Height;
        private System.Windows.Forms.Label lblViV_Diameter;
        private System.Windows.Forms.Label lblViV_Height;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtViV_Volume;
        private System.Windows.Forms.Label lblViV_Volume;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAsterix1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Container owning toolTip1 (created with it in InitializeComponent); Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public VolumeInVessel()
        {
            // Must run first, because every helper below touches controls that InitializeComponent
            // creates.
            InitializeComponent();
            Logger.LogEvent(">>>Estimation of Volume in Vessel opened.");


            SetbackGroundColor();
            AddBeerNameToCaption();
            // Comes after AddBeerNameToCaption because the tooltip text copies this.Text, so it
            // picks up the recipe name when one was added.
            SetToolTipText();

            toolStripStatusLabel1.Text = "Volume cylindrisch vat geladen!";
            // Puts the caret in the first field of the tab order with its text selected, so typing
            // replaces it at once.
            txtViV_Height.Focus();
            txtViV_Height.SelectAll();

        }
        private void SetbackGroundColor()
        {
            this.BackColor = GlobalVars.BackGroundColor;
        }

        private void AddBeerNameToCaption()
        {
            // Recipes is only indexed when at least one recipe is loaded; otherwise the caption
            // set in InitializeComponent stays as it is.
            if (GlobalVars.NumberOfLoadedRecipes > 0)
            {
                this.Text = "Volume in Cylindrisch Vat " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
            }
        }

        private void SetToolTipText()
        {
            // Replaces the fixed "Sluit Af" tooltip given in InitializeComponent with one that
            // names this window's caption.
            toolTip1.SetToolTip(btnViV_Cancel, "Sluit " + this.Text + " af.");
        }

        /// <summary>
        /// Checks the three fields one after another without stopping early, so every bad field is
        /// coloured red in one pass. The status label ends up with the message of the last failing
        /// field, because each failure overwrites it. Negative values are rejected, while zero
        /// passes.
        /// </summary>
        private bool CheckInput()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput fired.");
            bool ok = true;

            if (txtViV_Height.Text.Length == 0 || txtViV_Height.Text == null || GlobalFunctions.IsNumeric(txtViV_Height.Text) == false)
            {
                txtViV_Height.BackColor = Color.Red;
                ok = false;
                Logger.LogEvent("   VolumeInVessel: CheckInput Height (" + txtViV_Height.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde Hoogte vat (" + txtViV_Height.Text + ") niet numeriek!";
            }
            else
            {
                // Conversion is reached only after IsNumeric accepted the text.
                if (Convert.ToDouble(txtViV_Height.Text) < 0)
                {
                    txtViV_Height.BackColor = Color.Red;
                    ok = false;
                    Logger.LogEvent("   Height (" + txtViV_Height.Text + ") < 0 cm!");
                    toolStripStatusLabel1.Text = "Waarde Hoogte vat (" + txtViV_Height.Text + ") < 0 cm!";
                }
                else
                {
                    txtViV_Height.BackColor = Color.White;
                }
            }

            if (txtViV_Diameter.Text.Length == 0 || txtViV_Diameter.Text == null || GlobalFunctions.IsNumeric(txtViV_Diameter.Text) == false)
            {
                txtViV_Diameter.BackColor = Color.Red;
                ok = false;
                Logger.LogEvent("   VolumeInVessel: CheckInput Diameter (" + txtViV_Diameter.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde Diameter (" + txtViV_Diameter.Text + ") niet numeriek!";
            }
            else
            {
                if (Convert.ToDouble(txtViV_Diameter.Text) < 0)
                {
                    txtViV_Diameter.BackColor = Color.Red;
                    ok = false;
                    Logger.LogEvent("   Diameter (" + txtViV_Diameter.Text + ") < 0 cm!");
                    toolStripStatusLabel1.Text = "Waarde Diameter (" + txtViV_Diameter.Text + ") < 0 cm!";
                }
                else
                {
                    txtViV_Diameter.BackColor = Color.White;
                }
            }

            if (txtViV_MeasuredLevel.Text.Length == 0 || txtViV_MeasuredLevel.Text == null || GlobalFunctions.IsNumeric(txtViV_MeasuredLevel.Text) == false)
            {
                txtViV_MeasuredLevel.BackColor = Color.Red;
                ok = false;
                Logger.LogEvent("   VolumeInVessel: CheckInput MeasuredLevel (" + txtViV_MeasuredLevel.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde Gemeten niveau (" + txtViV_MeasuredLevel.Text + ") niet numeriek!";
            }
            else
            {
                if (Convert.ToDouble(txtViV_MeasuredLevel.Text) < 0)
                {
                    txtViV_MeasuredLevel.BackColor = Color.Red;
                    ok = false;
                    Logger.LogEvent("   MeasuredLevel (" + txtViV_MeasuredLevel.Text + ") < 0 cm!");
                    toolStripStatusLabel1.Text = "Waarde Gemeten niveau (" + txtViV_MeasuredLevel.Text + ") < 0 cm!";
                }
                else
                {
                    txtViV_MeasuredLevel.BackColor = Color.White;
                }
            }

            // The level-versus-height comparison runs only when all three values parsed and are
            // non-negative. A level equal to the height passes, e.g. height 100 and level 100.
            if (ok)
            {
                // A failure here marks both boxes red and writes to the log, but sets no status
                // text.
                if (Convert.ToDouble(txtViV_MeasuredLevel.Text) > Convert.ToDouble(txtViV_Height.Text))
                {
                    txtViV_Height.BackColor = Color.Red;
                    txtViV_MeasuredLevel.BackColor = Color.Red;
                    ok = false;
                    Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput: MeasuredLevel > Height!");
                }
                else
                {
                    txtViV_Height.BackColor = Color.White;
                    txtViV_MeasuredLevel.BackColor = Color.White;
                }
            }

            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput returns " + ok.ToString() + "!");
            return ok;
        }

        /// <summary>
        /// Gets the liquid depth from the measured level and computes the cylinder volume. Returns
        /// false only if a conversion throws, and in that case the volume box is left as it was.
        /// </summary>
        private bool CalculateVolumeInVessel()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CalculateVolumeInVessel fired.");
            bool ok = true;
            double Level = 0;
            double Diameter = 0;
            double Volume = 0;

            try
            {
                if (rdbViV_FromBottom.Checked)
                {
                    Level = Convert.ToDouble(txtViV_MeasuredLevel.Text);
                }
                else
                {
                    // A reading taken from the top is the empty space above the liquid, so the
                    // depth is height minus reading. Example: height 100, reading 20 gives depth
                    // 80.
                    Level = Convert.ToDouble(txtViV_Height.Text) - Convert.ToDouble(txtViV_MeasuredLevel.Text);
                }

                Diameter = Convert.ToDouble(txtViV_Diameter.Text);
                // π·d²/4·h gives cubic centimetres, and dividing by 1000 gives litres; the two
                // divisions are folded into 4000. Example: d = 50 and depth 80 give π·2500·80/4000
                // ≈ 157.08, shown as 157.1.
                Volume = (Math.PI * Math.Pow(Diameter, 2) * Level) / 4000;
            }
            catch (Exception err)
            {
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".CalculateSGs! See also Error Log.");
                Logger.LogError("Error in " + this.GetType().ToString() + ".CalculateSGs! " + err.ToString());
                return false;
            }


            // The "#.0" format drops the leading zero, so 0.5 shows as ".5" and 0 as ".0".
            txtViV_Volume.Text = Volume.ToString("#.0");
            Logger.LogEvent("   Diameter (cm): " + txtViV_Diameter.Text);
            Logger.LogEvent("   Height of Vessel (cm): " + txtViV_Height.Text);
            Logger.LogEvent("   Measured Level in vessel (cm): " + txtViV_MeasuredLevel.Text);
            if (rdbViV_FromBottom.Checked)
            {
                Logger.LogEvent("   Level Measured from bottom.");
            }
            else
            {
                Logger.LogEvent("   Level Measured from top.");
            }
            Logger.LogEvent("   Volume (L): " + txtViV_Volume.Text);




            return ok;
        }

        /// <summary>
        /// Character 8 (backspace) always passes. Any other key is allowed only in the range 46 to
        /// 57 without 47, which is '.' and the digits 0 to 9; setting KeyChar to 0 discards the
        /// key.
        /// </summary>
        private void txtViV_Height_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numbers and seperator are allowed   
            if ((e.KeyChar < 8 | e.KeyChar > 8))
            {
                if (e.KeyChar < 46 | e.KeyChar > 57 | e.KeyChar == 47)
                {
                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Same keystroke filter as the height box.
        /// </summary>
        private void txtViV_Diameter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numbers and seperator are allowed   
            if ((e.KeyChar < 8 | e.KeyChar > 8))
            {
                if (e.KeyChar < 46 | e.KeyChar > 57 | e.KeyChar == 47)
                {
                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Same keystroke filter as the height box.
        /// </summary>
        private void txtViV_MeasuredLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numbers and seperator are allowed   
            if ((e.KeyChar < 8 | e.KeyChar > 8))
            {
                if (e.KeyChar < 46 | e.KeyChar > 57 | e.KeyChar == 47)
                {
                    e.KeyChar = (char)0;
                }
            }
        }

        /// <summary>
        /// Calculation runs only if validation passes, and the success message appears only when
        /// the calculation returns true. When validation fails, the status label keeps whatever
        /// text CheckInput left there.
        /// </summary>
        private void btnViV_Calculate_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnViV_Calculate.Text + " pressed.");

            if (CheckInput())
            {
                Logger.LogEvent("   Input OK.");
                if (CalculateVolumeInVessel())
                {
                    Logger.LogEvent("   Volume in Vessel calculated.");
                    toolStripStatusLabel1.Text = "Berekening volume succesvol afgerond.";
                }
                else
                {
                    Logger.LogEvent("   Volume in Vessel could not be calculated.");
                }
            }
            else
            {
                Logger.LogEvent("   Input NOT OK. Volume calculation not performed!");
            }
        }

        private void btnViV_Cancel_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnViV_Cancel.Text + " pressed.");
            // Closing raises FormClosing, which writes the closing log entry.
            this.Close();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + pictureBox1.Name + " pressed.");

            // Opens the help topic for the cylindrical-vessel volume estimate.
            BROdeLuxeHelp.OpenHelpFile((int)GlobalEnums.eHelpFiles.IDH_Estimation_Volume_in_Cylindrical_Vessel);
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // Shows a hand cursor over the help picture.
            Cursor.Current = Cursors.Hand;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Setting the cursor on every mouse move as well as on hover keeps the hand visible
            // while the pointer stays over the picture.
            Cursor.Current = Cursors.Hand;
        }

        private void VolumeInVessel_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logger.LogEvent("<<<Estimation of Volume in Vessel closed.");
            // Runs on every close, whether from the Afsluiten button or the window frame, so the
            // shared flag is always set when this window goes away.
            GlobalVars.ClearMessageStatusBar = true;
        }

        /// <summary>
        /// Draws the group box frame as five lines in GlobalVars.BorderGroupBox. The top edge is
        /// drawn at y = 8 in two pieces, x 0 to 7 and from 8 plus the measured caption width to the
        /// right edge, which leaves a gap where the caption text sits. Widths and heights are taken
        /// from e.ClipRectangle.
        /// </summary>
        private void grbViV_Cylindric_Paint(object sender, PaintEventArgs e)
        {
            GroupBox groupBoxSender = (GroupBox)sender;
            string strText = groupBoxSender.Text;
            Font drawFont = groupBoxSender.Font;
            SizeF sizeDrawFont;
            sizeDrawFont = new SizeF();
            sizeDrawFont = e.Graphics.MeasureString(strText, drawFont);
            e.Graphics.DrawLine(new Pen(GlobalVars.BorderGroupBox, 1), new System.Drawing.Point(0, 8), new System.Drawing.Point(0, e.ClipRectangle.Height - 2));
            e.Graphics.DrawLine(new Pen(GlobalVars.BorderGroupBox, 1), new System.Drawing.Point(0, 8), new System.Drawing.Point(7, 8));
            e.Graphics.DrawLine(new Pen(GlobalVars.BorderGroupBox, 1), new System.Drawing.PointF(8 + sizeDrawFont.Width, 8), new System.Drawing.PointF(e.ClipRectangle.Width - 2, 8));
            e.Graphics.DrawLine(new Pen(GlobalVars.BorderGroupBox, 1), new System.Drawing.Point(e.ClipRectangle.Width - 1, 8), new System.Drawing.Point(e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2));
            e.Graphics.DrawLine(new Pen(GlobalVars.BorderGroupBox, 1), new System.Drawing.Point(e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2), new System.Drawing.Point(0, e.ClipRectangle.Height - 2));
        }

        /// <summary>
        /// Releases the component container, and with it the tooltip, only when disposing is true;
        /// base.Dispose runs in every case.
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
        /// Builds and places the controls and wires the event handlers used above. The from-top
        /// radio button starts checked, so readings count from the top unless the user changes it.
        /// The tab order is height, diameter, then level. The volume box is read-only, so it
        /// changes only through CalculateVolumeInVessel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolumeInVessel));
            this.btnViV_Cancel = new System.Windows.Forms.Button();
            this.btnViV_Calculate = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grbViV_Cylindric = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAsterix1 = new System.Windows.Forms.Label();
            this.txtViV_Volume = new System.Windows.Forms.TextBox();
            this.lblViV_Volume = new System.Windows.Forms.Label();
            this.rdbViV_FromBottom = new System.Windows.Forms.RadioButton();
            this.rdbViV_FromTop = new System.Windows.Forms.RadioButton();
            this.txtViV_MeasuredLevel = new System.Windows.Forms.TextBox();
            this.lblViV_MeasuredLevel = new System.Windows.Forms.Label();
            this.txtViV_Diameter = new System.Windows.Forms.TextBox();
            this.txtViV_Height = new System.Windows.Forms.TextBox();
            this.lblViV_Diameter = new System.Windows.Forms.Label();
            this.lblViV_Height = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grbViV_Cylindric.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnViV_Cancel
            // 
            this.btnViV_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViV_Cancel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViV_Cancel.Location = new System.Drawing.Point(178, 294);
            this.btnViV_Cancel.Name = "btnViV_Cancel";
            this.btnViV_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btnViV_Cancel.TabIndex = 1;
            this.btnViV_Cancel.Text = "&Afsluiten";
            this.toolTip1.SetToolTip(this.btnViV_Cancel, "Sluit Af");
            this.btnViV_Cancel.UseVisualStyleBackColor = true;
            this.btnViV_Cancel.Click += new System.EventHandler(this.btnViV_Cancel_Click);
            // 
            // btnViV_Calculate
            // 
            this.btnViV_Calculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViV_Calculate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViV_Calculate.Location = new System.Drawing.Point(166, 176);
            this.btnViV_Calculate.Name = "btnViV_Calculate";
            this.btnViV_Calculate.Size = new System.Drawing.Size(100, 30);
            this.btnViV_Calculate.TabIndex = 5;
            this.btnViV_Calculate.Text = "&Bereken";
            this.toolTip1.SetToolTip(this.btnViV_Calculate, "Bereken volume in cylindrisch vat");
            this.btnViV_Calculate.UseVisualStyleBackColor = true;
            this.btnViV_Calculate.Click += new System.EventHandler(this.btnViV_Calculate_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 294);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Help...");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // grbViV_Cylindric
            // 
            this.grbViV_Cylindric.Controls.Add(this.label2);
            this.grbViV_Cylindric.Controls.Add(this.label1);
            this.grbViV_Cylindric.Controls.Add(this.lblAsterix1);
            this.grbViV_Cylindric.Controls.Add(this.txtViV_Volume);
            this.grbViV_Cylindric.Controls.Add(this.lblViV_Volume);
            this.grbViV_Cylindric.Controls.Add(this.rdbViV_FromBottom);
            this.grbViV_Cylindric.Controls.Add(this.rdbViV_FromTop);
            this.grbViV_Cylindric.Controls.Add(this.txtViV_MeasuredLevel);
            this.grbViV_Cylindric.Controls.Add(this.btnViV_Calculate);
            this.grbViV_Cylindric.Controls.Add(this.lblViV_MeasuredLevel);
            this.grbViV_Cylindric.Controls.Add(this.txtViV_Diameter);
            this.grbViV_Cylindric.Controls.Add(this.txtViV_Height);
            this.grbViV_Cylindric.Controls.Add(this.lblViV_Diameter);
            this.grbViV_Cylindric.Controls.Add(this.lblViV_Height);
            this.grbViV_Cylindric.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbViV_Cylindric.Location = new System.Drawing.Point(12, 12);
            this.grbViV_Cylindric.Name = "grbViV_Cylindric";
            this.grbViV_Cylindric.Size = new System.Drawing.Size(288, 266);
            this.grbViV_Cylindric.TabIndex = 0;
            this.grbViV_Cylindric.TabStop = false;
            this.grbViV_Cylindric.Text = " Metingen aan cylindrisch vat ";
            this.grbViV_Cylindric.Paint += new System.Windows.Forms.PaintEventHandler(this.grbViV_Cylindric_Paint);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(147, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 15);
            this.label2.TabIndex = 44;
            this.label2.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(147, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 15);
            this.label1.TabIndex = 43;
            this.label1.Text = "*";
            // 
            // lblAsterix1
            // 
            this.lblAsterix1.AutoSize = true;
            this.lblAsterix1.ForeColor = System.Drawing.Color.Red;
            this.lblAsterix1.Location = new System.Drawing.Point(147, 19);
            this.lblAsterix1.Name = "lblAsterix1";
            this.lblAsterix1.Size = new System.Drawing.Size(13, 15);
            this.lblAsterix1.TabIndex = 42;
            this.lblAsterix1.Text = "*";
            // 
            // txtViV_Volume
            // 
            this.txtViV_Volume.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViV_Volume.Location = new System.Drawing.Point(166, 227);
            this.txtViV_Volume.MaxLength = 8;
            this.txtViV_Volume.Name = "txtViV_Volume";
            this.txtViV_Volume.ReadOnly = true;
            this.txtViV_Volume.Size = new System.Drawing.Size(100, 23);
            this.txtViV_Volume.TabIndex = 24;
            this.txtViV_Volume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtViV_Volume, "Berekende waarde");
            // 
            // lblViV_Volume
            // 
            this.lblViV_Volume.AutoSize = true;
            this.lblViV_Volume.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViV_Volume.Location = new System.Drawing.Point(18, 230);
            this.lblViV_Volume.Name = "lblViV_Volume";
            this.lblViV_Volume.Size = new System.Drawing.Size(119, 15);
            this.lblViV_Volume.TabIndex = 23;
            this.lblViV_Volume.Text = "Berekend Volume (L):";
            // 
            // rdbViV_FromBottom
            // 
            this.rdbViV_FromBottom.AutoSize = true;
            this.rdbViV_FromBottom.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbViV_FromBottom.Location = new System.Drawing.Point(33, 137);
            this.rdbViV_FromBottom.Name = "rdbViV_FromBottom";
            this.rdbViV_FromBottom.Size = new System.Drawing.Size(160, 19);
            this.rdbViV_FromBottom.TabIndex = 4;
            this.rdbViV_FromBottom.Text = "gemeten vanaf de bodem";
            this.rdbViV_FromBottom.UseVisualStyleBackColor = true;
            // 
            // rdbViV_FromTop
            // 
            this.rdbViV_FromTop.AutoSize = true;
            this.rdbViV_FromTop.Checked = true;
            this.rdbViV_FromTop.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbViV_FromTop.Location = new System.Drawing.Point(33, 112);
            this.rdbViV_FromTop.Name = "rdbViV_FromTop";
            this.rdbViV_FromTop.Size = new System.Drawing.Size(141, 19);
            this.rdbViV_FromTop.TabIndex = 3;
            this.rdbViV_FromTop.TabStop = true;
            this.rdbViV_FromTop.Text = "gemeten vanaf de top";
            this.rdbViV_FromTop.UseVisualStyleBackColor = true;
            // 
            // txtViV_MeasuredLevel
            // 
            this.txtViV_MeasuredLevel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViV_MeasuredLevel.Location = new System.Drawing.Point(166, 81);
            this.txtViV_MeasuredLevel.MaxLength = 16;
            this.txtViV_MeasuredLevel.Name = "txtViV_MeasuredLevel";
            this.txtViV_MeasuredLevel.Size = new System.Drawing.Size(100, 23);
            this.txtViV_MeasuredLevel.TabIndex = 2;
            this.txtViV_MeasuredLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtViV_MeasuredLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtViV_MeasuredLevel_KeyPress);
            // 
            // lblViV_MeasuredLevel
            // 
            this.lblViV_MeasuredLevel.AutoSize = true;
            this.lblViV_MeasuredLevel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViV_MeasuredLevel.Location = new System.Drawing.Point(18, 84);
            this.lblViV_MeasuredLevel.Name = "lblViV_MeasuredLevel";
            this.lblViV_MeasuredLevel.Size = new System.Drawing.Size(124, 15);
            this.lblViV_MeasuredLevel.TabIndex = 2;
            this.lblViV_MeasuredLevel.Text = "Gemeten niveau (cm):";
            this.lblViV_MeasuredLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtViV_Diameter
            // 
            this.txtViV_Diameter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViV_Diameter.Location = new System.Drawing.Point(166, 51);
            this.txtViV_Diameter.MaxLength = 16;
            this.txtViV_Diameter.Name = "txtViV_Diameter";
            this.txtViV_Diameter.Size = new System.Drawing.Size(100, 23);
            this.txtViV_Diameter.TabIndex = 1;
            this.txtViV_Diameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtViV_Diameter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtViV_Diameter_KeyPress);
            // 
            // txtViV_Height
            // 
            this.txtViV_Height.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViV_Height.Location = new System.Drawing.Point(166, 21);
            this.txtViV_Height.MaxLength = 16;
            this.txtViV_Height.Name = "txtViV_Height";
            this.txtViV_Height.Size = new System.Drawing.Size(100, 23);
            this.txtViV_Height.TabIndex = 0;
            this.txtViV_Height.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtViV_Height.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtViV_Height_KeyPress);
            // 
            // lblViV_Diameter
            // 
            this.lblViV_Diameter.AutoSize = true;
            this.lblViV_Diameter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViV_Diameter.Location = new System.Drawing.Point(18, 54);
            this.lblViV_Diameter.Name = "lblViV_Diameter";
            this.lblViV_Diameter.Size = new System.Drawing.Size(107, 15);
            this.lblViV_Diameter.TabIndex = 1;
            this.lblViV_Diameter.Text = "Diameter vat (cm):";
            this.lblViV_Diameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblViV_Height
            // 
            this.lblViV_Height.AutoSize = true;
            this.lblViV_Height.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViV_Height.Location = new System.Drawing.Point(18, 24);
            this.lblViV_Height.Name = "lblViV_Height";
            this.lblViV_Height.Size = new System.Drawing.Size(95, 15);
            this.lblViV_Height.TabIndex = 0;
            this.lblViV_Height.Text = "Hoogte vat (cm):";
            this.lblViV_Height.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 340);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(312, 22);
            this.statusStrip1.TabIndex = 40;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // VolumeInVessel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 362);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grbViV_Cylindric);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnViV_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VolumeInVessel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Volume in Cylindrisch Vat";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VolumeInVessel_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grbViV_Cylindric.ResumeLayout(false);
            this.grbViV_Cylindric.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
