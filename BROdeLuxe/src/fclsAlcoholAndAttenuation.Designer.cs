using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace BROdeLuxe
{
    partial class fclsAlcoholAndAttenuation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsAlcoholAndAttenuation));
            this.btnAA_Done = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grbAlcoholAndAttenuation = new System.Windows.Forms.GroupBox();
            this.cmbAA_Split = new System.Windows.Forms.ComboBox();
            this.lblAA_Split = new System.Windows.Forms.Label();
            this.lblAA_Attenuation = new System.Windows.Forms.Label();
            this.txtAA_Attenuation = new System.Windows.Forms.TextBox();
            this.txtAA_CalculatedVolPercAlc = new System.Windows.Forms.TextBox();
            this.lblAA_CalculatedVolPercAlc = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblAsterix1 = new System.Windows.Forms.Label();
            this.btnRM_Calculate = new System.Windows.Forms.Button();
            this.txtAA_EndSG = new System.Windows.Forms.TextBox();
            this.lblAA_EndSG = new System.Windows.Forms.Label();
            this.txtAA_StartSG = new System.Windows.Forms.TextBox();
            this.lblAA_StartSG = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grbAlcoholAndAttenuation.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAA_Done
            // 
            this.btnAA_Done.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAA_Done.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAA_Done.Location = new System.Drawing.Point(257, 230);
            this.btnAA_Done.Name = "btnAA_Done";
            this.btnAA_Done.Size = new System.Drawing.Size(100, 30);
            this.btnAA_Done.TabIndex = 0;
            this.btnAA_Done.Text = "&Afsluiten";
            this.toolTip1.SetToolTip(this.btnAA_Done, "Sluit Af");
            this.btnAA_Done.UseVisualStyleBackColor = true;
            this.btnAA_Done.Click += new System.EventHandler(this.btnAA_Done_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 224);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Help...");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // grbAlcoholAndAttenuation
            // 
            this.grbAlcoholAndAttenuation.Controls.Add(this.cmbAA_Split);
            this.grbAlcoholAndAttenuation.Controls.Add(this.lblAA_Split);
            this.grbAlcoholAndAttenuation.Controls.Add(this.lblAA_Attenuation);
            this.grbAlcoholAndAttenuation.Controls.Add(this.txtAA_Attenuation);
            this.grbAlcoholAndAttenuation.Controls.Add(this.txtAA_CalculatedVolPercAlc);
            this.grbAlcoholAndAttenuation.Controls.Add(this.lblAA_CalculatedVolPercAlc);
            this.grbAlcoholAndAttenuation.Controls.Add(this.label3);
            this.grbAlcoholAndAttenuation.Controls.Add(this.lblAsterix1);
            this.grbAlcoholAndAttenuation.Controls.Add(this.btnRM_Calculate);
            this.grbAlcoholAndAttenuation.Controls.Add(this.txtAA_EndSG);
            this.grbAlcoholAndAttenuation.Controls.Add(this.lblAA_EndSG);
            this.grbAlcoholAndAttenuation.Controls.Add(this.txtAA_StartSG);
            this.grbAlcoholAndAttenuation.Controls.Add(this.lblAA_StartSG);
            this.grbAlcoholAndAttenuation.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbAlcoholAndAttenuation.Location = new System.Drawing.Point(12, 12);
            this.grbAlcoholAndAttenuation.Name = "grbAlcoholAndAttenuation";
            this.grbAlcoholAndAttenuation.Size = new System.Drawing.Size(357, 206);
            this.grbAlcoholAndAttenuation.TabIndex = 0;
            this.grbAlcoholAndAttenuation.TabStop = false;
            this.grbAlcoholAndAttenuation.Text = " SG uitlezingen omrekenen naar vol% alcohol en %VG";
            this.grbAlcoholAndAttenuation.Paint += new System.Windows.Forms.PaintEventHandler(this.grbAlcoholAndAttenuation_Paint);
            // 
            // cmbAA_Split
            // 
            this.cmbAA_Split.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAA_Split.FormattingEnabled = true;
            this.cmbAA_Split.Location = new System.Drawing.Point(189, 98);
            this.cmbAA_Split.Name = "cmbAA_Split";
            this.cmbAA_Split.Size = new System.Drawing.Size(32, 23);
            this.cmbAA_Split.TabIndex = 51;
            this.cmbAA_Split.SelectedIndexChanged += new System.EventHandler(this.cmbAA_Split_SelectedIndexChanged);
            // 
            // lblAA_Split
            // 
            this.lblAA_Split.AutoSize = true;
            this.lblAA_Split.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAA_Split.Location = new System.Drawing.Point(153, 101);
            this.lblAA_Split.Name = "lblAA_Split";
            this.lblAA_Split.Size = new System.Drawing.Size(35, 15);
            this.lblAA_Split.TabIndex = 52;
            this.lblAA_Split.Text = "Split:";
            this.lblAA_Split.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAA_Attenuation
            // 
            this.lblAA_Attenuation.AutoSize = true;
            this.lblAA_Attenuation.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAA_Attenuation.Location = new System.Drawing.Point(22, 167);
            this.lblAA_Attenuation.Name = "lblAA_Attenuation";
            this.lblAA_Attenuation.Size = new System.Drawing.Size(199, 15);
            this.lblAA_Attenuation.TabIndex = 47;
            this.lblAA_Attenuation.Text = "Berekend Schijnbaar Vergisting (%):";
            // 
            // txtAA_Attenuation
            // 
            this.txtAA_Attenuation.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAA_Attenuation.Location = new System.Drawing.Point(245, 164);
            this.txtAA_Attenuation.MaxLength = 8;
            this.txtAA_Attenuation.Name = "txtAA_Attenuation";
            this.txtAA_Attenuation.ReadOnly = true;
            this.txtAA_Attenuation.Size = new System.Drawing.Size(100, 23);
            this.txtAA_Attenuation.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtAA_Attenuation, "Berekende waarde");
            // 
            // txtAA_CalculatedVolPercAlc
            // 
            this.txtAA_CalculatedVolPercAlc.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAA_CalculatedVolPercAlc.Location = new System.Drawing.Point(245, 139);
            this.txtAA_CalculatedVolPercAlc.MaxLength = 8;
            this.txtAA_CalculatedVolPercAlc.Name = "txtAA_CalculatedVolPercAlc";
            this.txtAA_CalculatedVolPercAlc.ReadOnly = true;
            this.txtAA_CalculatedVolPercAlc.Size = new System.Drawing.Size(100, 23);
            this.txtAA_CalculatedVolPercAlc.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtAA_CalculatedVolPercAlc, "Berekende waarde");
            // 
            // lblAA_CalculatedVolPercAlc
            // 
            this.lblAA_CalculatedVolPercAlc.AutoSize = true;
            this.lblAA_CalculatedVolPercAlc.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAA_CalculatedVolPercAlc.Location = new System.Drawing.Point(21, 142);
            this.lblAA_CalculatedVolPercAlc.Name = "lblAA_CalculatedVolPercAlc";
            this.lblAA_CalculatedVolPercAlc.Size = new System.Drawing.Size(154, 15);
            this.lblAA_CalculatedVolPercAlc.TabIndex = 44;
            this.lblAA_CalculatedVolPercAlc.Text = "Berekend % Alcohol (v/v%):";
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
            // btnRM_Calculate
            // 
            this.btnRM_Calculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRM_Calculate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRM_Calculate.Location = new System.Drawing.Point(245, 93);
            this.btnRM_Calculate.Name = "btnRM_Calculate";
            this.btnRM_Calculate.Size = new System.Drawing.Size(100, 30);
            this.btnRM_Calculate.TabIndex = 2;
            this.btnRM_Calculate.Text = "&Bereken";
            this.toolTip1.SetToolTip(this.btnRM_Calculate, "Bereken schatting percentage alcohol v/v en vergistingsgraag");
            this.btnRM_Calculate.UseVisualStyleBackColor = true;
            this.btnRM_Calculate.Click += new System.EventHandler(this.btnRM_Calculate_Click);
            // 
            // txtAA_EndSG
            // 
            this.txtAA_EndSG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAA_EndSG.Location = new System.Drawing.Point(245, 55);
            this.txtAA_EndSG.MaxLength = 8;
            this.txtAA_EndSG.Name = "txtAA_EndSG";
            this.txtAA_EndSG.Size = new System.Drawing.Size(100, 23);
            this.txtAA_EndSG.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtAA_EndSG, "Grenswaarden: >= 990 en <= 1150 kg/m3");
            this.txtAA_EndSG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAA_EndSG_KeyPress);
            this.txtAA_EndSG.Leave += new System.EventHandler(this.txtAA_EndSG_Leave);
            // 
            // lblAA_EndSG
            // 
            this.lblAA_EndSG.AutoSize = true;
            this.lblAA_EndSG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAA_EndSG.Location = new System.Drawing.Point(21, 58);
            this.lblAA_EndSG.Name = "lblAA_EndSG";
            this.lblAA_EndSG.Size = new System.Drawing.Size(182, 15);
            this.lblAA_EndSG.TabIndex = 16;
            this.lblAA_EndSG.Text = "Eind Soortelijk Gewicht (kg/m3):";
            // 
            // txtAA_StartSG
            // 
            this.txtAA_StartSG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAA_StartSG.Location = new System.Drawing.Point(245, 30);
            this.txtAA_StartSG.MaxLength = 8;
            this.txtAA_StartSG.Name = "txtAA_StartSG";
            this.txtAA_StartSG.Size = new System.Drawing.Size(100, 23);
            this.txtAA_StartSG.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtAA_StartSG, "Grenswaarden: >= 990 en <= 1150 kg/m3");
            this.txtAA_StartSG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAA_StartSG_KeyPress);
            this.txtAA_StartSG.Leave += new System.EventHandler(this.txtAA_StartSG_Leave);
            // 
            // lblAA_StartSG
            // 
            this.lblAA_StartSG.AutoSize = true;
            this.lblAA_StartSG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAA_StartSG.Location = new System.Drawing.Point(21, 33);
            this.lblAA_StartSG.Name = "lblAA_StartSG";
            this.lblAA_StartSG.Size = new System.Drawing.Size(184, 15);
            this.lblAA_StartSG.TabIndex = 14;
            this.lblAA_StartSG.Text = "Start Soortelijk Gewicht (kg/m3):";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 272);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(385, 22);
            this.statusStrip1.TabIndex = 39;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // fclsAlcoholAndAttenuation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 294);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grbAlcoholAndAttenuation);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnAA_Done);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsAlcoholAndAttenuation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Schatting Percentage Alcohol en Vergistingsgraad";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fclsAlcoholAndAttenuation_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grbAlcoholAndAttenuation.ResumeLayout(false);
            this.grbAlcoholAndAttenuation.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PictureBox pictureBox1;
        private Button btnAA_Done;
        private GroupBox grbAlcoholAndAttenuation;
        private Label lblAA_Attenuation;
        private TextBox txtAA_Attenuation;
        private TextBox txtAA_CalculatedVolPercAlc;
        private Label lblAA_CalculatedVolPercAlc;
        private Label label3;
        private Label lblAsterix1;
        private Button btnRM_Calculate;
        private TextBox txtAA_EndSG;
        private Label lblAA_EndSG;
        private TextBox txtAA_StartSG;
        private Label lblAA_StartSG;
        private ToolTip toolTip1;
        private ComboBox cmbAA_Split;
        private Label lblAA_Split;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
    }
}
