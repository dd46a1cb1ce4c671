using System.ComponentModel;
using System.Windows.Forms;

namespace BROdeLuxe
{
    partial class fclsCO2Production
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsCO2Production));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCO2Production_Cancel = new System.Windows.Forms.Button();
            this.btnCO2Production_OK = new System.Windows.Forms.Button();
            this.lblCO2Prod_SugarConcentration = new System.Windows.Forms.Label();
            this.lblCO2Prod_Volume = new System.Windows.Forms.Label();
            this.lblCO2Prod_WVG = new System.Windows.Forms.Label();
            this.lblCO2Prod_Temperature = new System.Windows.Forms.Label();
            this.lblCO2Prod_Atm = new System.Windows.Forms.Label();
            this.lblCO2Prod_VolCO2 = new System.Windows.Forms.Label();
            this.txtCO2Prod_Atm = new System.Windows.Forms.TextBox();
            this.txtCO2Prod_Temperature = new System.Windows.Forms.TextBox();
            this.txtCO2Prod_WVG = new System.Windows.Forms.TextBox();
            this.txtCO2Prod_SugarConcentration = new System.Windows.Forms.TextBox();
            this.grbCO2Production = new System.Windows.Forms.GroupBox();
            this.cmbCO2Prod_Split = new System.Windows.Forms.ComboBox();
            this.lblCO2Prod_Split = new System.Windows.Forms.Label();
            this.txtCO2Prod_VolCO2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCO2Prod_Volume = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grbCO2Production.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(14, 314);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 46);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Help...");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // btnCO2Production_Cancel
            // 
            this.btnCO2Production_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCO2Production_Cancel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCO2Production_Cancel.Location = new System.Drawing.Point(307, 322);
            this.btnCO2Production_Cancel.Name = "btnCO2Production_Cancel";
            this.btnCO2Production_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btnCO2Production_Cancel.TabIndex = 0;
            this.btnCO2Production_Cancel.Text = "&Afsluiten";
            this.toolTip1.SetToolTip(this.btnCO2Production_Cancel, "Afsluiten");
            this.btnCO2Production_Cancel.UseVisualStyleBackColor = true;
            this.btnCO2Production_Cancel.Click += new System.EventHandler(this.btnCO2Production_Cancel_Click);
            // 
            // btnCO2Production_OK
            // 
            this.btnCO2Production_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCO2Production_OK.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCO2Production_OK.Location = new System.Drawing.Point(293, 187);
            this.btnCO2Production_OK.Name = "btnCO2Production_OK";
            this.btnCO2Production_OK.Size = new System.Drawing.Size(100, 30);
            this.btnCO2Production_OK.TabIndex = 6;
            this.btnCO2Production_OK.Text = "&Bereken";
            this.toolTip1.SetToolTip(this.btnCO2Production_OK, "Bereken de koolzuur productie");
            this.btnCO2Production_OK.UseVisualStyleBackColor = true;
            this.btnCO2Production_OK.Click += new System.EventHandler(this.btnCO2Production_OK_Click);
            // 
            // lblCO2Prod_SugarConcentration
            // 
            this.lblCO2Prod_SugarConcentration.AutoSize = true;
            this.lblCO2Prod_SugarConcentration.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCO2Prod_SugarConcentration.Location = new System.Drawing.Point(21, 29);
            this.lblCO2Prod_SugarConcentration.Name = "lblCO2Prod_SugarConcentration";
            this.lblCO2Prod_SugarConcentration.Size = new System.Drawing.Size(235, 15);
            this.lblCO2Prod_SugarConcentration.TabIndex = 43;
            this.lblCO2Prod_SugarConcentration.Text = "Suikerconcentratie OG van het wort (gr/L):";
            this.lblCO2Prod_SugarConcentration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCO2Prod_SugarConcentration, "De suikerconcentratie in gr/L van het Original Gravity (OG)..");
            // 
            // lblCO2Prod_Volume
            // 
            this.lblCO2Prod_Volume.AutoSize = true;
            this.lblCO2Prod_Volume.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCO2Prod_Volume.Location = new System.Drawing.Point(21, 58);
            this.lblCO2Prod_Volume.Name = "lblCO2Prod_Volume";
            this.lblCO2Prod_Volume.Size = new System.Drawing.Size(137, 15);
            this.lblCO2Prod_Volume.TabIndex = 46;
            this.lblCO2Prod_Volume.Text = "Volume van het wort (L):";
            this.lblCO2Prod_Volume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCO2Prod_Volume, "Het Volume van het wort dat vergist in Liters.");
            // 
            // lblCO2Prod_WVG
            // 
            this.lblCO2Prod_WVG.AutoSize = true;
            this.lblCO2Prod_WVG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCO2Prod_WVG.Location = new System.Drawing.Point(21, 87);
            this.lblCO2Prod_WVG.Name = "lblCO2Prod_WVG";
            this.lblCO2Prod_WVG.Size = new System.Drawing.Size(177, 15);
            this.lblCO2Prod_WVG.TabIndex = 49;
            this.lblCO2Prod_WVG.Text = "Werkelijke Vergistinggraad (%):";
            this.lblCO2Prod_WVG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCO2Prod_WVG, "De Werkelijke Vergistings Graad in %; dus niet de schijnbare Vergistings Graag!.");
            // 
            // lblCO2Prod_Temperature
            // 
            this.lblCO2Prod_Temperature.AutoSize = true;
            this.lblCO2Prod_Temperature.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCO2Prod_Temperature.Location = new System.Drawing.Point(21, 116);
            this.lblCO2Prod_Temperature.Name = "lblCO2Prod_Temperature";
            this.lblCO2Prod_Temperature.Size = new System.Drawing.Size(197, 15);
            this.lblCO2Prod_Temperature.TabIndex = 52;
            this.lblCO2Prod_Temperature.Text = "Omgevings Temperatuur (°Celsius):";
            this.lblCO2Prod_Temperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCO2Prod_Temperature, "De temperatuur van de omgeving waar de koolzuur in vrij komt.");
            // 
            // lblCO2Prod_Atm
            // 
            this.lblCO2Prod_Atm.AutoSize = true;
            this.lblCO2Prod_Atm.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCO2Prod_Atm.Location = new System.Drawing.Point(21, 145);
            this.lblCO2Prod_Atm.Name = "lblCO2Prod_Atm";
            this.lblCO2Prod_Atm.Size = new System.Drawing.Size(131, 15);
            this.lblCO2Prod_Atm.TabIndex = 55;
            this.lblCO2Prod_Atm.Text = "Omgevings Druk (atm):";
            this.lblCO2Prod_Atm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCO2Prod_Atm, "De druk in atmosfeer van de omgeving waar de koolzuur vrij komt.");
            // 
            // lblCO2Prod_VolCO2
            // 
            this.lblCO2Prod_VolCO2.AutoSize = true;
            this.lblCO2Prod_VolCO2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCO2Prod_VolCO2.Location = new System.Drawing.Point(21, 240);
            this.lblCO2Prod_VolCO2.Name = "lblCO2Prod_VolCO2";
            this.lblCO2Prod_VolCO2.Size = new System.Drawing.Size(188, 15);
            this.lblCO2Prod_VolCO2.TabIndex = 58;
            this.lblCO2Prod_VolCO2.Text = "Volume vrijgekomen Koolzuur (L):";
            this.lblCO2Prod_VolCO2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblCO2Prod_VolCO2, "Het volume van het vrijgekomen koolzuur in liters.");
            // 
            // txtCO2Prod_Atm
            // 
            this.txtCO2Prod_Atm.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCO2Prod_Atm.Location = new System.Drawing.Point(293, 145);
            this.txtCO2Prod_Atm.MaxLength = 8;
            this.txtCO2Prod_Atm.Name = "txtCO2Prod_Atm";
            this.txtCO2Prod_Atm.Size = new System.Drawing.Size(100, 23);
            this.txtCO2Prod_Atm.TabIndex = 5;
            this.txtCO2Prod_Atm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCO2Prod_Atm, "Waarde tussen 0.8 - 1.2 atmosfeer.");
            this.txtCO2Prod_Atm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCO2Prod_Atm_KeyPress);
            this.txtCO2Prod_Atm.Leave += new System.EventHandler(this.txtCO2Prod_Atm_Leave);
            // 
            // txtCO2Prod_Temperature
            // 
            this.txtCO2Prod_Temperature.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCO2Prod_Temperature.Location = new System.Drawing.Point(293, 116);
            this.txtCO2Prod_Temperature.MaxLength = 8;
            this.txtCO2Prod_Temperature.Name = "txtCO2Prod_Temperature";
            this.txtCO2Prod_Temperature.Size = new System.Drawing.Size(100, 23);
            this.txtCO2Prod_Temperature.TabIndex = 4;
            this.txtCO2Prod_Temperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCO2Prod_Temperature, "Waarde tussen 0 - 40 graden Celsius.");
            this.txtCO2Prod_Temperature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCO2Prod_Temperature_KeyPress);
            this.txtCO2Prod_Temperature.Leave += new System.EventHandler(this.txtCO2Prod_Temperature_Leave);
            // 
            // txtCO2Prod_WVG
            // 
            this.txtCO2Prod_WVG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCO2Prod_WVG.Location = new System.Drawing.Point(293, 87);
            this.txtCO2Prod_WVG.MaxLength = 8;
            this.txtCO2Prod_WVG.Name = "txtCO2Prod_WVG";
            this.txtCO2Prod_WVG.Size = new System.Drawing.Size(100, 23);
            this.txtCO2Prod_WVG.TabIndex = 3;
            this.txtCO2Prod_WVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCO2Prod_WVG, "Waarde tussen 0 - 100 %.");
            this.txtCO2Prod_WVG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCO2Prod_WVG_KeyPress);
            this.txtCO2Prod_WVG.Leave += new System.EventHandler(this.txtCO2Prod_WVG_Leave);
            // 
            // txtCO2Prod_SugarConcentration
            // 
            this.txtCO2Prod_SugarConcentration.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCO2Prod_SugarConcentration.Location = new System.Drawing.Point(293, 29);
            this.txtCO2Prod_SugarConcentration.MaxLength = 8;
            this.txtCO2Prod_SugarConcentration.Name = "txtCO2Prod_SugarConcentration";
            this.txtCO2Prod_SugarConcentration.Size = new System.Drawing.Size(100, 23);
            this.txtCO2Prod_SugarConcentration.TabIndex = 1;
            this.txtCO2Prod_SugarConcentration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCO2Prod_SugarConcentration, "Waarde tussen 0 - 400 gr/L.");
            this.txtCO2Prod_SugarConcentration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCO2Prod_SugarConcentration_KeyPress);
            this.txtCO2Prod_SugarConcentration.Leave += new System.EventHandler(this.txtCO2Prod_SugarConcentration_Leave);
            // 
            // grbCO2Production
            // 
            this.grbCO2Production.Controls.Add(this.cmbCO2Prod_Split);
            this.grbCO2Production.Controls.Add(this.lblCO2Prod_Split);
            this.grbCO2Production.Controls.Add(this.lblCO2Prod_VolCO2);
            this.grbCO2Production.Controls.Add(this.txtCO2Prod_VolCO2);
            this.grbCO2Production.Controls.Add(this.btnCO2Production_OK);
            this.grbCO2Production.Controls.Add(this.label8);
            this.grbCO2Production.Controls.Add(this.lblCO2Prod_Atm);
            this.grbCO2Production.Controls.Add(this.txtCO2Prod_Atm);
            this.grbCO2Production.Controls.Add(this.label6);
            this.grbCO2Production.Controls.Add(this.lblCO2Prod_Temperature);
            this.grbCO2Production.Controls.Add(this.txtCO2Prod_Temperature);
            this.grbCO2Production.Controls.Add(this.label4);
            this.grbCO2Production.Controls.Add(this.lblCO2Prod_WVG);
            this.grbCO2Production.Controls.Add(this.txtCO2Prod_WVG);
            this.grbCO2Production.Controls.Add(this.label2);
            this.grbCO2Production.Controls.Add(this.lblCO2Prod_Volume);
            this.grbCO2Production.Controls.Add(this.txtCO2Prod_Volume);
            this.grbCO2Production.Controls.Add(this.label1);
            this.grbCO2Production.Controls.Add(this.lblCO2Prod_SugarConcentration);
            this.grbCO2Production.Controls.Add(this.txtCO2Prod_SugarConcentration);
            this.grbCO2Production.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbCO2Production.Location = new System.Drawing.Point(14, 12);
            this.grbCO2Production.Name = "grbCO2Production";
            this.grbCO2Production.Size = new System.Drawing.Size(433, 287);
            this.grbCO2Production.TabIndex = 17;
            this.grbCO2Production.TabStop = false;
            this.grbCO2Production.Text = " Koolzuur Productie ";
            this.grbCO2Production.Paint += new System.Windows.Forms.PaintEventHandler(this.grbCO2Production_Paint);
            // 
            // cmbCO2Prod_Split
            // 
            this.cmbCO2Prod_Split.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCO2Prod_Split.FormattingEnabled = true;
            this.cmbCO2Prod_Split.Location = new System.Drawing.Point(224, 192);
            this.cmbCO2Prod_Split.Name = "cmbCO2Prod_Split";
            this.cmbCO2Prod_Split.Size = new System.Drawing.Size(32, 23);
            this.cmbCO2Prod_Split.TabIndex = 0;
            this.cmbCO2Prod_Split.SelectedIndexChanged += new System.EventHandler(this.cmbCO2Prod_Split_SelectedIndexChanged);
            // 
            // lblCO2Prod_Split
            // 
            this.lblCO2Prod_Split.AutoSize = true;
            this.lblCO2Prod_Split.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCO2Prod_Split.Location = new System.Drawing.Point(188, 195);
            this.lblCO2Prod_Split.Name = "lblCO2Prod_Split";
            this.lblCO2Prod_Split.Size = new System.Drawing.Size(35, 15);
            this.lblCO2Prod_Split.TabIndex = 60;
            this.lblCO2Prod_Split.Text = "Split:";
            this.lblCO2Prod_Split.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCO2Prod_VolCO2
            // 
            this.txtCO2Prod_VolCO2.Enabled = false;
            this.txtCO2Prod_VolCO2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCO2Prod_VolCO2.Location = new System.Drawing.Point(293, 237);
            this.txtCO2Prod_VolCO2.MaxLength = 16;
            this.txtCO2Prod_VolCO2.Name = "txtCO2Prod_VolCO2";
            this.txtCO2Prod_VolCO2.Size = new System.Drawing.Size(100, 23);
            this.txtCO2Prod_VolCO2.TabIndex = 57;
            this.txtCO2Prod_VolCO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(274, 145);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 15);
            this.label8.TabIndex = 56;
            this.label8.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(274, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 15);
            this.label6.TabIndex = 53;
            this.label6.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(274, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 15);
            this.label4.TabIndex = 50;
            this.label4.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(274, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 15);
            this.label2.TabIndex = 47;
            this.label2.Text = "*";
            // 
            // txtCO2Prod_Volume
            // 
            this.txtCO2Prod_Volume.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCO2Prod_Volume.Location = new System.Drawing.Point(293, 58);
            this.txtCO2Prod_Volume.MaxLength = 8;
            this.txtCO2Prod_Volume.Name = "txtCO2Prod_Volume";
            this.txtCO2Prod_Volume.Size = new System.Drawing.Size(100, 23);
            this.txtCO2Prod_Volume.TabIndex = 2;
            this.txtCO2Prod_Volume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCO2Prod_Volume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCO2Prod_Volume_KeyPress);
            this.txtCO2Prod_Volume.Leave += new System.EventHandler(this.txtCO2Prod_Volume_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(274, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 15);
            this.label1.TabIndex = 44;
            this.label1.Text = "*";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 371);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(461, 22);
            this.statusStrip1.TabIndex = 40;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // fclsCO2Production
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 393);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grbCO2Production);
            this.Controls.Add(this.btnCO2Production_Cancel);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsCO2Production";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Koolzuur Productie";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsCO2Production_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grbCO2Production.ResumeLayout(false);
            this.grbCO2Production.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PictureBox pictureBox1;
        private ToolTip toolTip1;
        private Button btnCO2Production_Cancel;
        private Button btnCO2Production_OK;
        private GroupBox grbCO2Production;
        private Label label1;
        private Label lblCO2Prod_SugarConcentration;
        private TextBox txtCO2Prod_SugarConcentration;
        private Label lblCO2Prod_VolCO2;
        private TextBox txtCO2Prod_VolCO2;
        private Label label8;
        private Label lblCO2Prod_Atm;
        private TextBox txtCO2Prod_Atm;
        private Label label6;
        private Label lblCO2Prod_Temperature;
        private TextBox txtCO2Prod_Temperature;
        private Label label4;
        private Label lblCO2Prod_WVG;
        private TextBox txtCO2Prod_WVG;
        private Label label2;
        private Label lblCO2Prod_Volume;
        private TextBox txtCO2Prod_Volume;
        private ComboBox cmbCO2Prod_Split;
        private Label lblCO2Prod_Split;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
    }
}
