namespace BROdeLuxe
{
    partial class BrewCosts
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrewCosts));
            this.btnBrewCosts_Report = new System.Windows.Forms.Button();
            this.btnBrewCosts_Exit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grbBC_Distribution = new System.Windows.Forms.GroupBox();
            this.chbBCPercentage_Amount = new System.Windows.Forms.CheckBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Brewer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Percentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtBC_Message = new System.Windows.Forms.TextBox();
            this.lblBC_Message = new System.Windows.Forms.Label();
            this.lblBC_TotallAmount = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Hoeveelheid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Omschrijving = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eenheidsprijs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eenheid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalePrijs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BetaaldDoor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnBrewCosts_SendEmail = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            this.grbBC_Distribution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBrewCosts_Report
            // 
            this.btnBrewCosts_Report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrewCosts_Report.Location = new System.Drawing.Point(784, 594);
            this.btnBrewCosts_Report.Name = "btnBrewCosts_Report";
            this.btnBrewCosts_Report.Size = new System.Drawing.Size(100, 30);
            this.btnBrewCosts_Report.TabIndex = 9;
            this.btnBrewCosts_Report.Text = "&Bereken";
            this.toolTip1.SetToolTip(this.btnBrewCosts_Report, "Bereken en rapporteer kostenverzicht van deze brouw");
            this.btnBrewCosts_Report.UseVisualStyleBackColor = true;
            this.btnBrewCosts_Report.Click += new System.EventHandler(this.btnBrewCosts_Report_Click);
            // 
            // btnBrewCosts_Exit
            // 
            this.btnBrewCosts_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrewCosts_Exit.Location = new System.Drawing.Point(890, 594);
            this.btnBrewCosts_Exit.Name = "btnBrewCosts_Exit";
            this.btnBrewCosts_Exit.Size = new System.Drawing.Size(100, 30);
            this.btnBrewCosts_Exit.TabIndex = 8;
            this.btnBrewCosts_Exit.Text = "&Afsluiten";
            this.toolTip1.SetToolTip(this.btnBrewCosts_Exit, "Sluit dit venster af");
            this.btnBrewCosts_Exit.UseVisualStyleBackColor = true;
            this.btnBrewCosts_Exit.Click += new System.EventHandler(this.btnBrewCosts_Exit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grbBC_Distribution);
            this.groupBox1.Controls.Add(this.txtBC_Message);
            this.groupBox1.Controls.Add(this.lblBC_Message);
            this.groupBox1.Controls.Add(this.lblBC_TotallAmount);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(978, 567);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Brouwkosten ";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // grbBC_Distribution
            // 
            this.grbBC_Distribution.Controls.Add(this.chbBCPercentage_Amount);
            this.grbBC_Distribution.Controls.Add(this.dataGridView2);
            this.grbBC_Distribution.Location = new System.Drawing.Point(617, 356);
            this.grbBC_Distribution.Name = "grbBC_Distribution";
            this.grbBC_Distribution.Size = new System.Drawing.Size(344, 205);
            this.grbBC_Distribution.TabIndex = 4;
            this.grbBC_Distribution.TabStop = false;
            this.grbBC_Distribution.Text = " Verdeling Opbrenst Brouw ";
            this.grbBC_Distribution.Paint += new System.Windows.Forms.PaintEventHandler(this.grbBC_Distribution_Paint);
            // 
            // chbBCPercentage_Amount
            // 
            this.chbBCPercentage_Amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbBCPercentage_Amount.AutoSize = true;
            this.chbBCPercentage_Amount.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbBCPercentage_Amount.Location = new System.Drawing.Point(17, 184);
            this.chbBCPercentage_Amount.Name = "chbBCPercentage_Amount";
            this.chbBCPercentage_Amount.Size = new System.Drawing.Size(186, 19);
            this.chbBCPercentage_Amount.TabIndex = 1;
            this.chbBCPercentage_Amount.Text = "Voer Percentages als Liters in";
            this.chbBCPercentage_Amount.UseVisualStyleBackColor = true;
            this.chbBCPercentage_Amount.CheckedChanged += new System.EventHandler(this.chbBCPercentage_Amount_CheckedChanged);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Brewer,
            this.Percentage});
            this.dataGridView2.Location = new System.Drawing.Point(17, 29);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersWidth = 25;
            this.dataGridView2.Size = new System.Drawing.Size(310, 150);
            this.dataGridView2.TabIndex = 0;
            // 
            // Brewer
            // 
            this.Brewer.HeaderText = "Brouwer";
            this.Brewer.MaxInputLength = 64;
            this.Brewer.Name = "Brewer";
            this.Brewer.ReadOnly = true;
            this.Brewer.Width = 175;
            // 
            // Percentage
            // 
            this.Percentage.HeaderText = "Percentage";
            this.Percentage.MaxInputLength = 8;
            this.Percentage.Name = "Percentage";
            this.Percentage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txtBC_Message
            // 
            this.txtBC_Message.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBC_Message.Location = new System.Drawing.Point(16, 388);
            this.txtBC_Message.MaxLength = 1024;
            this.txtBC_Message.Multiline = true;
            this.txtBC_Message.Name = "txtBC_Message";
            this.txtBC_Message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBC_Message.Size = new System.Drawing.Size(564, 130);
            this.txtBC_Message.TabIndex = 3;
            this.txtBC_Message.Text = "Beste brouwers, Ge-attached het kostenoverzicht";
            // 
            // lblBC_Message
            // 
            this.lblBC_Message.AutoSize = true;
            this.lblBC_Message.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBC_Message.Location = new System.Drawing.Point(13, 366);
            this.lblBC_Message.Name = "lblBC_Message";
            this.lblBC_Message.Size = new System.Drawing.Size(309, 15);
            this.lblBC_Message.TabIndex = 2;
            this.lblBC_Message.Text = "Begeleidend schrijven bij e-mail (max 1024 karakters): ";
            // 
            // lblBC_TotallAmount
            // 
            this.lblBC_TotallAmount.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBC_TotallAmount.Location = new System.Drawing.Point(13, 530);
            this.lblBC_TotallAmount.Name = "lblBC_TotallAmount";
            this.lblBC_TotallAmount.Size = new System.Drawing.Size(567, 34);
            this.lblBC_TotallAmount.TabIndex = 1;
            this.lblBC_TotallAmount.Text = "Totale kosten: ";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Hoeveelheid,
            this.Omschrijving,
            this.Eenheidsprijs,
            this.Eenheid,
            this.TotalePrijs,
            this.BetaaldDoor});
            this.dataGridView1.Location = new System.Drawing.Point(16, 22);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 25;
            this.dataGridView1.Size = new System.Drawing.Size(945, 328);
            this.dataGridView1.TabIndex = 0;
            this.toolTip1.SetToolTip(this.dataGridView1, "Vul hier de ontbrekende gegevens in om de brouwkosten te kunnen bepalen. Nieuwe items kunnen worden toegevoegd!");
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            // 
            // Hoeveelheid
            // 
            this.Hoeveelheid.HeaderText = "Hoeveelheid";
            this.Hoeveelheid.MaxInputLength = 16;
            this.Hoeveelheid.Name = "Hoeveelheid";
            // 
            // Omschrijving
            // 
            this.Omschrijving.HeaderText = "Omschrijving";
            this.Omschrijving.MaxInputLength = 32;
            this.Omschrijving.Name = "Omschrijving";
            this.Omschrijving.Width = 300;
            // 
            // Eenheidsprijs
            // 
            this.Eenheidsprijs.HeaderText = "Eenheidsprijs";
            this.Eenheidsprijs.Name = "Eenheidsprijs";
            // 
            // Eenheid
            // 
            this.Eenheid.HeaderText = "Eenheid";
            this.Eenheid.Name = "Eenheid";
            // 
            // TotalePrijs
            // 
            this.TotalePrijs.HeaderText = "Totale Prijs";
            this.TotalePrijs.Name = "TotalePrijs";
            // 
            // BetaaldDoor
            // 
            this.BetaaldDoor.HeaderText = "Betaald Door";
            this.BetaaldDoor.Name = "BetaaldDoor";
            this.BetaaldDoor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BetaaldDoor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BetaaldDoor.Width = 200;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(80, 594);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 30);
            this.btnImport.TabIndex = 11;
            this.btnImport.Text = "&Importeer";
            this.toolTip1.SetToolTip(this.btnImport, "Importeert bestaand kostenbestand");
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(186, 594);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 30);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "&Exporteer";
            this.toolTip1.SetToolTip(this.btnExport, "Exporteert overzicht naar kostenbestand");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnBrewCosts_SendEmail
            // 
            this.btnBrewCosts_SendEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrewCosts_SendEmail.Location = new System.Drawing.Point(478, 594);
            this.btnBrewCosts_SendEmail.Name = "btnBrewCosts_SendEmail";
            this.btnBrewCosts_SendEmail.Size = new System.Drawing.Size(300, 30);
            this.btnBrewCosts_SendEmail.TabIndex = 13;
            this.btnBrewCosts_SendEmail.Text = "&Email kostenoverzicht naar Medebrouwers";
            this.toolTip1.SetToolTip(this.btnBrewCosts_SendEmail, "Email kostenoverzicht naar de medebrouwers waarvan het e-mail adres is toegevoegd aan de brouwers gegevens");
            this.btnBrewCosts_SendEmail.UseVisualStyleBackColor = true;
            this.btnBrewCosts_SendEmail.Click += new System.EventHandler(this.btnBrewCosts_SendEmail_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 594);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Help...");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 637);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1002, 22);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabel1.ToolTipText = "Hier zijn de berichten over de brouwkosten te zien";
            // 
            // BrewCosts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Wheat;
            this.ClientSize = new System.Drawing.Size(1002, 659);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnBrewCosts_SendEmail);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnBrewCosts_Report);
            this.Controls.Add(this.btnBrewCosts_Exit);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BrewCosts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Brouwkosten";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsBrewCosts_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grbBC_Distribution.ResumeLayout(false);
            this.grbBC_Distribution.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnBrewCosts_Report;
        private System.Windows.Forms.Button btnBrewCosts_Exit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hoeveelheid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Omschrijving;
        private System.Windows.Forms.DataGridViewTextBoxColumn Eenheidsprijs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Eenheid;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalePrijs;
        private System.Windows.Forms.DataGridViewComboBoxColumn BetaaldDoor;
        private System.Windows.Forms.Label lblBC_TotallAmount;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnBrewCosts_SendEmail;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtBC_Message;
        private System.Windows.Forms.Label lblBC_Message;
        private System.Windows.Forms.GroupBox grbBC_Distribution;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brewer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Percentage;
        private System.Windows.Forms.CheckBox chbBCPercentage_Amount;
    }
}
