namespace BROdeLuxe
{
    partial class StopWatch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StopWatch));
            this.btnStopWatch_Exit = new System.Windows.Forms.Button();
            this.grbSW_Configuration = new System.Windows.Forms.GroupBox();
            this.grbSW_StopWatch = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSW_Stop = new System.Windows.Forms.Button();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.btnSW_Start = new System.Windows.Forms.Button();
            this.chbSW_PlaySound = new System.Windows.Forms.CheckBox();
            this.grbSW_Time = new System.Windows.Forms.GroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.HopYield = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HopUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BoilingTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gram = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSW_HopBill = new System.Windows.Forms.Label();
            this.lblSW_colon = new System.Windows.Forms.Label();
            this.txtSW_Seconds = new System.Windows.Forms.TextBox();
            this.lblSW_MashSteps = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSW_Minutes = new System.Windows.Forms.TextBox();
            this.lblSW_Time = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.grbSW_Configuration.SuspendLayout();
            this.grbSW_StopWatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grbSW_Time.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStopWatch_Exit
            // 
            this.btnStopWatch_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStopWatch_Exit.Location = new System.Drawing.Point(562, 630);
            this.btnStopWatch_Exit.Name = "btnStopWatch_Exit";
            this.btnStopWatch_Exit.Size = new System.Drawing.Size(100, 30);
            this.btnStopWatch_Exit.TabIndex = 0;
            this.btnStopWatch_Exit.Text = "&Afsluiten";
            this.toolTip1.SetToolTip(this.btnStopWatch_Exit, "Afsluiten (ook als StopWatch aftelt!)");
            this.btnStopWatch_Exit.UseVisualStyleBackColor = true;
            this.btnStopWatch_Exit.Click += new System.EventHandler(this.btnStopWatch_Exit_Click);
            // 
            // grbSW_Configuration
            // 
            this.grbSW_Configuration.Controls.Add(this.grbSW_StopWatch);
            this.grbSW_Configuration.Controls.Add(this.grbSW_Time);
            this.grbSW_Configuration.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbSW_Configuration.Location = new System.Drawing.Point(13, 13);
            this.grbSW_Configuration.Name = "grbSW_Configuration";
            this.grbSW_Configuration.Size = new System.Drawing.Size(674, 606);
            this.grbSW_Configuration.TabIndex = 10;
            this.grbSW_Configuration.TabStop = false;
            this.grbSW_Configuration.Text = " StopWatch Instellingen ";
            this.grbSW_Configuration.Paint += new System.Windows.Forms.PaintEventHandler(this.grbSW_Configuration_Paint);
            // 
            // grbSW_StopWatch
            // 
            this.grbSW_StopWatch.Controls.Add(this.pictureBox2);
            this.grbSW_StopWatch.Controls.Add(this.btnSW_Stop);
            this.grbSW_StopWatch.Controls.Add(this.txtTime);
            this.grbSW_StopWatch.Controls.Add(this.btnSW_Start);
            this.grbSW_StopWatch.Controls.Add(this.chbSW_PlaySound);
            this.grbSW_StopWatch.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbSW_StopWatch.Location = new System.Drawing.Point(17, 314);
            this.grbSW_StopWatch.Name = "grbSW_StopWatch";
            this.grbSW_StopWatch.Size = new System.Drawing.Size(638, 277);
            this.grbSW_StopWatch.TabIndex = 16;
            this.grbSW_StopWatch.TabStop = false;
            this.grbSW_StopWatch.Text = " StopWatch ";
            this.grbSW_StopWatch.Paint += new System.Windows.Forms.PaintEventHandler(this.grbSW_StopWatch_Paint);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(72, 43);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Open Help...");
            this.pictureBox2.Visible = false;
            // 
            // btnSW_Stop
            // 
            this.btnSW_Stop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSW_Stop.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSW_Stop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSW_Stop.Location = new System.Drawing.Point(44, 139);
            this.btnSW_Stop.Name = "btnSW_Stop";
            this.btnSW_Stop.Size = new System.Drawing.Size(100, 30);
            this.btnSW_Stop.TabIndex = 1;
            this.btnSW_Stop.Text = "St&op";
            this.toolTip1.SetToolTip(this.btnSW_Stop, "Stop de StopWatch (knop geactiveerd als de StopWatch aftelt)");
            this.btnSW_Stop.UseVisualStyleBackColor = true;
            this.btnSW_Stop.Click += new System.EventHandler(this.btnSW_Stop_Click);
            // 
            // txtTime
            // 
            this.txtTime.BackColor = System.Drawing.Color.Black;
            this.txtTime.Font = new System.Drawing.Font("Calibri", 123.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTime.ForeColor = System.Drawing.Color.DarkOrange;
            this.txtTime.Location = new System.Drawing.Point(179, 22);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(453, 209);
            this.txtTime.TabIndex = 0;
            this.txtTime.Text = "00:00";
            this.txtTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtTime, "De StopWatch");
            // 
            // btnSW_Start
            // 
            this.btnSW_Start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSW_Start.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSW_Start.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSW_Start.Location = new System.Drawing.Point(44, 103);
            this.btnSW_Start.Name = "btnSW_Start";
            this.btnSW_Start.Size = new System.Drawing.Size(100, 30);
            this.btnSW_Start.TabIndex = 0;
            this.btnSW_Start.Text = "&Start";
            this.toolTip1.SetToolTip(this.btnSW_Start, "Start de StopWatch");
            this.btnSW_Start.UseVisualStyleBackColor = true;
            this.btnSW_Start.Click += new System.EventHandler(this.btnSW_Start_Click);
            // 
            // chbSW_PlaySound
            // 
            this.chbSW_PlaySound.AutoSize = true;
            this.chbSW_PlaySound.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbSW_PlaySound.Location = new System.Drawing.Point(181, 246);
            this.chbSW_PlaySound.Name = "chbSW_PlaySound";
            this.chbSW_PlaySound.Size = new System.Drawing.Size(248, 19);
            this.chbSW_PlaySound.TabIndex = 2;
            this.chbSW_PlaySound.Text = "Geef geluidssignaal als tijd verstreken is";
            this.chbSW_PlaySound.UseVisualStyleBackColor = true;
            // 
            // grbSW_Time
            // 
            this.grbSW_Time.Controls.Add(this.dataGridView2);
            this.grbSW_Time.Controls.Add(this.lblSW_HopBill);
            this.grbSW_Time.Controls.Add(this.lblSW_colon);
            this.grbSW_Time.Controls.Add(this.txtSW_Seconds);
            this.grbSW_Time.Controls.Add(this.lblSW_MashSteps);
            this.grbSW_Time.Controls.Add(this.dataGridView1);
            this.grbSW_Time.Controls.Add(this.txtSW_Minutes);
            this.grbSW_Time.Controls.Add(this.lblSW_Time);
            this.grbSW_Time.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbSW_Time.Location = new System.Drawing.Point(17, 31);
            this.grbSW_Time.Name = "grbSW_Time";
            this.grbSW_Time.Size = new System.Drawing.Size(638, 277);
            this.grbSW_Time.TabIndex = 15;
            this.grbSW_Time.TabStop = false;
            this.grbSW_Time.Text = "In te stellen tijd ";
            this.grbSW_Time.Paint += new System.Windows.Forms.PaintEventHandler(this.grbSW_Time_Paint);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HopYield,
            this.HopUsage,
            this.BoilingTime,
            this.Gram});
            this.dataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView2.Location = new System.Drawing.Point(179, 76);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersWidth = 30;
            this.dataGridView2.Size = new System.Drawing.Size(453, 185);
            this.dataGridView2.TabIndex = 16;
            this.toolTip1.SetToolTip(this.dataGridView2, "Maischschema van recept wat de focus heeft");
            this.dataGridView2.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_RowEnter);
            this.dataGridView2.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dataGridView2_SortCompare);
            // 
            // HopYield
            // 
            this.HopYield.HeaderText = "Hopgift";
            this.HopYield.MaxInputLength = 32;
            this.HopYield.Name = "HopYield";
            this.HopYield.Width = 150;
            // 
            // HopUsage
            // 
            this.HopUsage.HeaderText = "Gebruik";
            this.HopUsage.MaxInputLength = 16;
            this.HopUsage.Name = "HopUsage";
            // 
            // BoilingTime
            // 
            this.BoilingTime.HeaderText = "Tijd (min)";
            this.BoilingTime.MaxInputLength = 8;
            this.BoilingTime.Name = "BoilingTime";
            this.BoilingTime.Width = 90;
            // 
            // Gram
            // 
            this.Gram.HeaderText = "Gram";
            this.Gram.MaxInputLength = 8;
            this.Gram.Name = "Gram";
            this.Gram.Width = 75;
            // 
            // lblSW_HopBill
            // 
            this.lblSW_HopBill.AutoSize = true;
            this.lblSW_HopBill.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW_HopBill.Location = new System.Drawing.Point(176, 58);
            this.lblSW_HopBill.Name = "lblSW_HopBill";
            this.lblSW_HopBill.Size = new System.Drawing.Size(138, 15);
            this.lblSW_HopBill.TabIndex = 15;
            this.lblSW_HopBill.Text = "Hopgiften tijdens koken:";
            // 
            // lblSW_colon
            // 
            this.lblSW_colon.AutoSize = true;
            this.lblSW_colon.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW_colon.Location = new System.Drawing.Point(124, 30);
            this.lblSW_colon.Name = "lblSW_colon";
            this.lblSW_colon.Size = new System.Drawing.Size(11, 15);
            this.lblSW_colon.TabIndex = 13;
            this.lblSW_colon.Text = ":";
            // 
            // txtSW_Seconds
            // 
            this.txtSW_Seconds.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSW_Seconds.Location = new System.Drawing.Point(136, 27);
            this.txtSW_Seconds.MaxLength = 3;
            this.txtSW_Seconds.Name = "txtSW_Seconds";
            this.txtSW_Seconds.Size = new System.Drawing.Size(26, 23);
            this.txtSW_Seconds.TabIndex = 1;
            this.txtSW_Seconds.Text = "00";
            this.txtSW_Seconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtSW_Seconds, "Tijd in Seconden");
            this.txtSW_Seconds.TextChanged += new System.EventHandler(this.txtSW_Seconds_TextChanged);
            this.txtSW_Seconds.Enter += new System.EventHandler(this.txtSW_Seconds_Enter);
            this.txtSW_Seconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSW_Seconds_KeyPress);
            // 
            // lblSW_MashSteps
            // 
            this.lblSW_MashSteps.AutoSize = true;
            this.lblSW_MashSteps.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW_MashSteps.Location = new System.Drawing.Point(6, 58);
            this.lblSW_MashSteps.Name = "lblSW_MashSteps";
            this.lblSW_MashSteps.Size = new System.Drawing.Size(93, 15);
            this.lblSW_MashSteps.TabIndex = 14;
            this.lblSW_MashSteps.Text = "Maischschema:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(9, 76);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.Size = new System.Drawing.Size(164, 185);
            this.dataGridView1.TabIndex = 2;
            this.toolTip1.SetToolTip(this.dataGridView1, "Maischschema van recept wat de focus heeft");
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "T (°C)";
            this.Column1.MaxInputLength = 8;
            this.Column1.Name = "Column1";
            this.Column1.Width = 45;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Tijd (min)";
            this.Column2.MaxInputLength = 8;
            this.Column2.Name = "Column2";
            this.Column2.Width = 85;
            // 
            // txtSW_Minutes
            // 
            this.txtSW_Minutes.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSW_Minutes.Location = new System.Drawing.Point(88, 27);
            this.txtSW_Minutes.MaxLength = 3;
            this.txtSW_Minutes.Name = "txtSW_Minutes";
            this.txtSW_Minutes.Size = new System.Drawing.Size(36, 23);
            this.txtSW_Minutes.TabIndex = 0;
            this.txtSW_Minutes.Text = "00";
            this.txtSW_Minutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtSW_Minutes, "Tijd in minuten");
            this.txtSW_Minutes.TextChanged += new System.EventHandler(this.txtSW_Minutes_TextChanged);
            this.txtSW_Minutes.Enter += new System.EventHandler(this.txtSW_Minutes_Enter);
            this.txtSW_Minutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSW_Minutes_KeyPress);
            // 
            // lblSW_Time
            // 
            this.lblSW_Time.AutoSize = true;
            this.lblSW_Time.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSW_Time.Location = new System.Drawing.Point(11, 30);
            this.lblSW_Time.Name = "lblSW_Time";
            this.lblSW_Time.Size = new System.Drawing.Size(77, 15);
            this.lblSW_Time.TabIndex = 12;
            this.lblSW_Time.Text = "Tijd (mm:ss):";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(13, 620);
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 667);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(699, 22);
            this.statusStrip1.TabIndex = 40;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // StopWatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 689);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grbSW_Configuration);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnStopWatch_Exit);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StopWatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StopWatch";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StopWatch_FormClosing);
            this.Load += new System.EventHandler(this.StopWatch_Load);
            this.grbSW_Configuration.ResumeLayout(false);
            this.grbSW_StopWatch.ResumeLayout(false);
            this.grbSW_StopWatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grbSW_Time.ResumeLayout(false);
            this.grbSW_Time.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnStopWatch_Exit;
        private System.Windows.Forms.GroupBox grbSW_Configuration;
        private System.Windows.Forms.Label lblSW_Time;
        private System.Windows.Forms.TextBox txtSW_Minutes;
        private System.Windows.Forms.Button btnSW_Start;
        private System.Windows.Forms.TextBox txtTime;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.CheckBox chbSW_PlaySound;
        private System.Windows.Forms.GroupBox grbSW_Time;
        private System.Windows.Forms.GroupBox grbSW_StopWatch;
        private System.Windows.Forms.Label lblSW_MashSteps;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblSW_colon;
        private System.Windows.Forms.TextBox txtSW_Seconds;
        private System.Windows.Forms.Button btnSW_Stop;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Label lblSW_HopBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn HopYield;
        private System.Windows.Forms.DataGridViewTextBoxColumn HopUsage;
        private System.Windows.Forms.DataGridViewTextBoxColumn BoilingTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gram;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
