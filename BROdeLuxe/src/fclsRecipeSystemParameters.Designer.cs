namespace BROdeLuxe
{
    partial class fclsRecipeSystemParameters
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsRecipeSystemParameters));
            this.grbSysParms = new System.Windows.Forms.GroupBox();
            this.chbToggleWizard = new System.Windows.Forms.CheckBox();
            this.chbSysParms_EquipmentType = new System.Windows.Forms.CheckBox();
            this.lblSysParms_Note = new System.Windows.Forms.Label();
            this.txtSysParms_Note = new System.Windows.Forms.TextBox();
            this.lblSysParms_SelectInstallation = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSysParms_VolumeBoilingKettle = new System.Windows.Forms.Label();
            this.txtSysParms_VolumeBoilingKettle = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAsterix1 = new System.Windows.Forms.Label();
            this.txtSysParms_Description = new System.Windows.Forms.TextBox();
            this.lblSysParms_Description = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSysParms_BrouwVerlies = new System.Windows.Forms.TextBox();
            this.txtSysParms_Evaporatie = new System.Windows.Forms.TextBox();
            this.txtSysParms_WaterToegevoegd = new System.Windows.Forms.TextBox();
            this.txtSysParms_VolumeOnderFilterplaat = new System.Windows.Forms.TextBox();
            this.txtSysParms_Filterkuip = new System.Windows.Forms.TextBox();
            this.txtSysParms_VolumeMashKettle = new System.Windows.Forms.TextBox();
            this.lblSysParms_BrouwVerlies = new System.Windows.Forms.Label();
            this.lblSysParms_Evaporatie = new System.Windows.Forms.Label();
            this.lblSysParms_WaterToegevoegd = new System.Windows.Forms.Label();
            this.lblSysParms_VolumeOnderFilterplaat = new System.Windows.Forms.Label();
            this.lblSysParms_VolumeMashKettle = new System.Windows.Forms.Label();
            this.lblSysParms_Filterkuip = new System.Windows.Forms.Label();
            this.btnSysParms_Cancel = new System.Windows.Forms.Button();
            this.btnSysParmsOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.grbSysParms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbSysParms
            // 
            this.grbSysParms.Controls.Add(this.chbToggleWizard);
            this.grbSysParms.Controls.Add(this.chbSysParms_EquipmentType);
            this.grbSysParms.Controls.Add(this.lblSysParms_Note);
            this.grbSysParms.Controls.Add(this.txtSysParms_Note);
            this.grbSysParms.Controls.Add(this.lblSysParms_SelectInstallation);
            this.grbSysParms.Controls.Add(this.dataGridView2);
            this.grbSysParms.Controls.Add(this.label8);
            this.grbSysParms.Controls.Add(this.label7);
            this.grbSysParms.Controls.Add(this.lblSysParms_VolumeBoilingKettle);
            this.grbSysParms.Controls.Add(this.txtSysParms_VolumeBoilingKettle);
            this.grbSysParms.Controls.Add(this.label6);
            this.grbSysParms.Controls.Add(this.label5);
            this.grbSysParms.Controls.Add(this.label4);
            this.grbSysParms.Controls.Add(this.label3);
            this.grbSysParms.Controls.Add(this.label2);
            this.grbSysParms.Controls.Add(this.lblAsterix1);
            this.grbSysParms.Controls.Add(this.txtSysParms_Description);
            this.grbSysParms.Controls.Add(this.lblSysParms_Description);
            this.grbSysParms.Controls.Add(this.label1);
            this.grbSysParms.Controls.Add(this.txtSysParms_BrouwVerlies);
            this.grbSysParms.Controls.Add(this.txtSysParms_Evaporatie);
            this.grbSysParms.Controls.Add(this.txtSysParms_WaterToegevoegd);
            this.grbSysParms.Controls.Add(this.txtSysParms_VolumeOnderFilterplaat);
            this.grbSysParms.Controls.Add(this.txtSysParms_Filterkuip);
            this.grbSysParms.Controls.Add(this.txtSysParms_VolumeMashKettle);
            this.grbSysParms.Controls.Add(this.lblSysParms_BrouwVerlies);
            this.grbSysParms.Controls.Add(this.lblSysParms_Evaporatie);
            this.grbSysParms.Controls.Add(this.lblSysParms_WaterToegevoegd);
            this.grbSysParms.Controls.Add(this.lblSysParms_VolumeOnderFilterplaat);
            this.grbSysParms.Controls.Add(this.lblSysParms_VolumeMashKettle);
            this.grbSysParms.Controls.Add(this.lblSysParms_Filterkuip);
            this.grbSysParms.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbSysParms.Location = new System.Drawing.Point(12, 11);
            this.grbSysParms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbSysParms.Name = "grbSysParms";
            this.grbSysParms.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbSysParms.Size = new System.Drawing.Size(587, 488);
            this.grbSysParms.TabIndex = 1;
            this.grbSysParms.TabStop = false;
            this.grbSysParms.Text = "Systeem Parameters";
            this.grbSysParms.Paint += new System.Windows.Forms.PaintEventHandler(this.grbSysParms_Paint);
            // 
            // chbToggleWizard
            // 
            this.chbToggleWizard.AutoSize = true;
            this.chbToggleWizard.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbToggleWizard.Location = new System.Drawing.Point(14, 464);
            this.chbToggleWizard.Name = "chbToggleWizard";
            this.chbToggleWizard.Size = new System.Drawing.Size(138, 19);
            this.chbToggleWizard.TabIndex = 11;
            this.chbToggleWizard.Text = "Recept Wizard actief";
            this.toolTip1.SetToolTip(this.chbToggleWizard, "Hiermee kan de Recept Wizard aan- en uit gezet worden.");
            this.chbToggleWizard.UseVisualStyleBackColor = true;
            this.chbToggleWizard.CheckedChanged += new System.EventHandler(this.chbToggleWizard_CheckedChanged);
            this.chbToggleWizard.Leave += new System.EventHandler(this.chbToggleWizard_Leave);
            // 
            // chbSysParms_EquipmentType
            // 
            this.chbSysParms_EquipmentType.AutoSize = true;
            this.chbSysParms_EquipmentType.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbSysParms_EquipmentType.Location = new System.Drawing.Point(68, 211);
            this.chbSysParms_EquipmentType.Name = "chbSysParms_EquipmentType";
            this.chbSysParms_EquipmentType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbSysParms_EquipmentType.Size = new System.Drawing.Size(194, 19);
            this.chbSysParms_EquipmentType.TabIndex = 2;
            this.chbSysParms_EquipmentType.Text = "Type Speidel/GrainFather/BIAB";
            this.toolTip1.SetToolTip(this.chbSysParms_EquipmentType, "Speidel/GrainFather/Brewing In A Bag");
            this.chbSysParms_EquipmentType.UseVisualStyleBackColor = true;
            this.chbSysParms_EquipmentType.CheckedChanged += new System.EventHandler(this.chbSysParms_EquipmentType_CheckedChanged);
            this.chbSysParms_EquipmentType.Leave += new System.EventHandler(this.chbSysParms_EquipmentType_Leave);
            // 
            // lblSysParms_Note
            // 
            this.lblSysParms_Note.AutoSize = true;
            this.lblSysParms_Note.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysParms_Note.Location = new System.Drawing.Point(161, 427);
            this.lblSysParms_Note.Name = "lblSysParms_Note";
            this.lblSysParms_Note.Size = new System.Drawing.Size(73, 15);
            this.lblSysParms_Note.TabIndex = 27;
            this.lblSysParms_Note.Text = "Opmerking: ";
            this.toolTip1.SetToolTip(this.lblSysParms_Note, "Opmerking maximaal 255 karakters!");
            // 
            // txtSysParms_Note
            // 
            this.txtSysParms_Note.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysParms_Note.Location = new System.Drawing.Point(246, 424);
            this.txtSysParms_Note.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSysParms_Note.MaxLength = 255;
            this.txtSysParms_Note.Name = "txtSysParms_Note";
            this.txtSysParms_Note.Size = new System.Drawing.Size(325, 23);
            this.txtSysParms_Note.TabIndex = 10;
            this.toolTip1.SetToolTip(this.txtSysParms_Note, "Voeg hier Uw opmerkingen toe. Opmerking maximaal 255 karakters!");
            this.txtSysParms_Note.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSysParms_Note_KeyPress);
            this.txtSysParms_Note.Leave += new System.EventHandler(this.txtSysParms_Note_Leave);
            // 
            // lblSysParms_SelectInstallation
            // 
            this.lblSysParms_SelectInstallation.AutoSize = true;
            this.lblSysParms_SelectInstallation.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysParms_SelectInstallation.Location = new System.Drawing.Point(11, 18);
            this.lblSysParms_SelectInstallation.Name = "lblSysParms_SelectInstallation";
            this.lblSysParms_SelectInstallation.Size = new System.Drawing.Size(144, 15);
            this.lblSysParms_SelectInstallation.TabIndex = 25;
            this.lblSysParms_SelectInstallation.Text = "Selecteer brouwsysteem: ";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView2.Location = new System.Drawing.Point(14, 36);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(557, 132);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_RowEnter);
            this.dataGridView2.Leave += new System.EventHandler(this.dataGridView2_Leave);
            this.dataGridView2.MouseHover += new System.EventHandler(this.dataGridView2_MouseHover);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(231, 184);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 15);
            this.label8.TabIndex = 23;
            this.label8.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(231, 397);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 15);
            this.label7.TabIndex = 22;
            this.label7.Text = "*";
            // 
            // lblSysParms_VolumeBoilingKettle
            // 
            this.lblSysParms_VolumeBoilingKettle.AutoSize = true;
            this.lblSysParms_VolumeBoilingKettle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysParms_VolumeBoilingKettle.Location = new System.Drawing.Point(113, 292);
            this.lblSysParms_VolumeBoilingKettle.Name = "lblSysParms_VolumeBoilingKettle";
            this.lblSysParms_VolumeBoilingKettle.Size = new System.Drawing.Size(121, 15);
            this.lblSysParms_VolumeBoilingKettle.TabIndex = 21;
            this.lblSysParms_VolumeBoilingKettle.Text = "Kookketel inhoud (L):";
            // 
            // txtSysParms_VolumeBoilingKettle
            // 
            this.txtSysParms_VolumeBoilingKettle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysParms_VolumeBoilingKettle.Location = new System.Drawing.Point(246, 289);
            this.txtSysParms_VolumeBoilingKettle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSysParms_VolumeBoilingKettle.MaxLength = 6;
            this.txtSysParms_VolumeBoilingKettle.Name = "txtSysParms_VolumeBoilingKettle";
            this.txtSysParms_VolumeBoilingKettle.Size = new System.Drawing.Size(102, 23);
            this.txtSysParms_VolumeBoilingKettle.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtSysParms_VolumeBoilingKettle, "Deze waarde is bepalend voor de berekening en uitvoerbaarheid van het recept!");
            this.txtSysParms_VolumeBoilingKettle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSysParms_VolumeBoilingKettle_KeyPress);
            this.txtSysParms_VolumeBoilingKettle.Leave += new System.EventHandler(this.txtSysParms_VolumeBoilingKettle_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(231, 373);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 15);
            this.label6.TabIndex = 19;
            this.label6.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(231, 344);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 15);
            this.label5.TabIndex = 18;
            this.label5.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(231, 317);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 15);
            this.label4.TabIndex = 17;
            this.label4.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(231, 290);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 15);
            this.label3.TabIndex = 16;
            this.label3.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(231, 262);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 15);
            this.label2.TabIndex = 15;
            this.label2.Text = "*";
            // 
            // lblAsterix1
            // 
            this.lblAsterix1.AutoSize = true;
            this.lblAsterix1.ForeColor = System.Drawing.Color.Red;
            this.lblAsterix1.Location = new System.Drawing.Point(231, 238);
            this.lblAsterix1.Name = "lblAsterix1";
            this.lblAsterix1.Size = new System.Drawing.Size(13, 15);
            this.lblAsterix1.TabIndex = 13;
            this.lblAsterix1.Text = "*";
            // 
            // txtSysParms_Description
            // 
            this.txtSysParms_Description.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysParms_Description.Location = new System.Drawing.Point(246, 184);
            this.txtSysParms_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSysParms_Description.MaxLength = 64;
            this.txtSysParms_Description.Name = "txtSysParms_Description";
            this.txtSysParms_Description.Size = new System.Drawing.Size(325, 23);
            this.txtSysParms_Description.TabIndex = 1;
            this.txtSysParms_Description.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSysParms_Description_KeyPress);
            this.txtSysParms_Description.Leave += new System.EventHandler(this.txtSysParms_Description_Leave);
            // 
            // lblSysParms_Description
            // 
            this.lblSysParms_Description.AutoSize = true;
            this.lblSysParms_Description.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysParms_Description.Location = new System.Drawing.Point(65, 187);
            this.lblSysParms_Description.Name = "lblSysParms_Description";
            this.lblSysParms_Description.Size = new System.Drawing.Size(169, 15);
            this.lblSysParms_Description.TabIndex = 12;
            this.lblSysParms_Description.Text = "Omschrijving brouwsysteem: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(409, 265);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 75);
            this.label1.TabIndex = 11;
            this.label1.Text = "Waarschuwing!\r\nHet veranderen van \r\nsysteem parameters \r\nheeft gevolgen\r\nvoor de procesvoering!";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSysParms_BrouwVerlies
            // 
            this.txtSysParms_BrouwVerlies.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysParms_BrouwVerlies.Location = new System.Drawing.Point(246, 397);
            this.txtSysParms_BrouwVerlies.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSysParms_BrouwVerlies.MaxLength = 6;
            this.txtSysParms_BrouwVerlies.Name = "txtSysParms_BrouwVerlies";
            this.txtSysParms_BrouwVerlies.Size = new System.Drawing.Size(102, 23);
            this.txtSysParms_BrouwVerlies.TabIndex = 9;
            this.toolTip1.SetToolTip(this.txtSysParms_BrouwVerlies, "Deze waarde is bepalend voor de berekening en uitvoerbaarheid van het recept!");
            this.txtSysParms_BrouwVerlies.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSysParms_BrouwVerlies_KeyPress);
            this.txtSysParms_BrouwVerlies.Leave += new System.EventHandler(this.txtSysParms_BrouwVerlies_Leave);
            // 
            // txtSysParms_Evaporatie
            // 
            this.txtSysParms_Evaporatie.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysParms_Evaporatie.Location = new System.Drawing.Point(246, 370);
            this.txtSysParms_Evaporatie.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSysParms_Evaporatie.MaxLength = 6;
            this.txtSysParms_Evaporatie.Name = "txtSysParms_Evaporatie";
            this.txtSysParms_Evaporatie.Size = new System.Drawing.Size(102, 23);
            this.txtSysParms_Evaporatie.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtSysParms_Evaporatie, "Deze waarde is bepalend voor de berekening en uitvoerbaarheid van het recept!");
            this.txtSysParms_Evaporatie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSysParms_Evaporatie_KeyPress);
            this.txtSysParms_Evaporatie.Leave += new System.EventHandler(this.txtSysParms_Evaporatie_Leave);
            // 
            // txtSysParms_WaterToegevoegd
            // 
            this.txtSysParms_WaterToegevoegd.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysParms_WaterToegevoegd.Location = new System.Drawing.Point(246, 343);
            this.txtSysParms_WaterToegevoegd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSysParms_WaterToegevoegd.MaxLength = 6;
            this.txtSysParms_WaterToegevoegd.Name = "txtSysParms_WaterToegevoegd";
            this.txtSysParms_WaterToegevoegd.Size = new System.Drawing.Size(102, 23);
            this.txtSysParms_WaterToegevoegd.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtSysParms_WaterToegevoegd, "Deze waarde is bepalend voor de berekening en uitvoerbaarheid van het recept!");
            this.txtSysParms_WaterToegevoegd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSysParms_WaterToegevoegd_KeyPress);
            this.txtSysParms_WaterToegevoegd.Leave += new System.EventHandler(this.txtSysParms_WaterToegevoegd_Leave);
            // 
            // txtSysParms_VolumeOnderFilterplaat
            // 
            this.txtSysParms_VolumeOnderFilterplaat.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysParms_VolumeOnderFilterplaat.Location = new System.Drawing.Point(246, 316);
            this.txtSysParms_VolumeOnderFilterplaat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSysParms_VolumeOnderFilterplaat.MaxLength = 6;
            this.txtSysParms_VolumeOnderFilterplaat.Name = "txtSysParms_VolumeOnderFilterplaat";
            this.txtSysParms_VolumeOnderFilterplaat.Size = new System.Drawing.Size(102, 23);
            this.txtSysParms_VolumeOnderFilterplaat.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtSysParms_VolumeOnderFilterplaat, "Deze waarde is bepalend voor de berekening en uitvoerbaarheid van het recept!");
            this.txtSysParms_VolumeOnderFilterplaat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSysParms_VolumeOnderFilterplaat_KeyPress);
            this.txtSysParms_VolumeOnderFilterplaat.Leave += new System.EventHandler(this.txtSysParms_VolumeOnderFilterplaat_Leave);
            // 
            // txtSysParms_Filterkuip
            // 
            this.txtSysParms_Filterkuip.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysParms_Filterkuip.Location = new System.Drawing.Point(246, 262);
            this.txtSysParms_Filterkuip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSysParms_Filterkuip.MaxLength = 6;
            this.txtSysParms_Filterkuip.Name = "txtSysParms_Filterkuip";
            this.txtSysParms_Filterkuip.Size = new System.Drawing.Size(102, 23);
            this.txtSysParms_Filterkuip.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtSysParms_Filterkuip, "Deze waarde is bepalend voor de berekening en uitvoerbaarheid van het recept!");
            this.txtSysParms_Filterkuip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSysParms_Filterkuip_KeyPress);
            this.txtSysParms_Filterkuip.Leave += new System.EventHandler(this.txtSysParms_Filterkuip_Leave);
            // 
            // txtSysParms_VolumeMashKettle
            // 
            this.txtSysParms_VolumeMashKettle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysParms_VolumeMashKettle.Location = new System.Drawing.Point(246, 235);
            this.txtSysParms_VolumeMashKettle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSysParms_VolumeMashKettle.MaxLength = 6;
            this.txtSysParms_VolumeMashKettle.Name = "txtSysParms_VolumeMashKettle";
            this.txtSysParms_VolumeMashKettle.Size = new System.Drawing.Size(102, 23);
            this.txtSysParms_VolumeMashKettle.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtSysParms_VolumeMashKettle, "Deze waarde is bepalend voor de berekening en uitvoerbaarheid van het recept!");
            this.txtSysParms_VolumeMashKettle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSysParms_KetelInhoud_KeyPress);
            this.txtSysParms_VolumeMashKettle.Leave += new System.EventHandler(this.txtSysParms_VolumeMashKettle_Leave);
            // 
            // lblSysParms_BrouwVerlies
            // 
            this.lblSysParms_BrouwVerlies.AutoSize = true;
            this.lblSysParms_BrouwVerlies.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysParms_BrouwVerlies.Location = new System.Drawing.Point(133, 400);
            this.lblSysParms_BrouwVerlies.Name = "lblSysParms_BrouwVerlies";
            this.lblSysParms_BrouwVerlies.Size = new System.Drawing.Size(101, 15);
            this.lblSysParms_BrouwVerlies.TabIndex = 5;
            this.lblSysParms_BrouwVerlies.Text = "Brouwverlies (L): ";
            // 
            // lblSysParms_Evaporatie
            // 
            this.lblSysParms_Evaporatie.AutoSize = true;
            this.lblSysParms_Evaporatie.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysParms_Evaporatie.Location = new System.Drawing.Point(123, 373);
            this.lblSysParms_Evaporatie.Name = "lblSysParms_Evaporatie";
            this.lblSysParms_Evaporatie.Size = new System.Drawing.Size(111, 15);
            this.lblSysParms_Evaporatie.TabIndex = 4;
            this.lblSysParms_Evaporatie.Text = "Evaporatie (L/uur): ";
            // 
            // lblSysParms_WaterToegevoegd
            // 
            this.lblSysParms_WaterToegevoegd.AutoSize = true;
            this.lblSysParms_WaterToegevoegd.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysParms_WaterToegevoegd.Location = new System.Drawing.Point(11, 346);
            this.lblSysParms_WaterToegevoegd.Name = "lblSysParms_WaterToegevoegd";
            this.lblSysParms_WaterToegevoegd.Size = new System.Drawing.Size(223, 15);
            this.lblSysParms_WaterToegevoegd.TabIndex = 3;
            this.lblSysParms_WaterToegevoegd.Text = "Water toegevoegd onder Filterplaat (L): ";
            // 
            // lblSysParms_VolumeOnderFilterplaat
            // 
            this.lblSysParms_VolumeOnderFilterplaat.AutoSize = true;
            this.lblSysParms_VolumeOnderFilterplaat.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysParms_VolumeOnderFilterplaat.Location = new System.Drawing.Point(69, 319);
            this.lblSysParms_VolumeOnderFilterplaat.Name = "lblSysParms_VolumeOnderFilterplaat";
            this.lblSysParms_VolumeOnderFilterplaat.Size = new System.Drawing.Size(165, 15);
            this.lblSysParms_VolumeOnderFilterplaat.TabIndex = 2;
            this.lblSysParms_VolumeOnderFilterplaat.Text = "Volume onder Filterplaat (L): ";
            // 
            // lblSysParms_VolumeMashKettle
            // 
            this.lblSysParms_VolumeMashKettle.AutoSize = true;
            this.lblSysParms_VolumeMashKettle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysParms_VolumeMashKettle.Location = new System.Drawing.Point(96, 238);
            this.lblSysParms_VolumeMashKettle.Name = "lblSysParms_VolumeMashKettle";
            this.lblSysParms_VolumeMashKettle.Size = new System.Drawing.Size(138, 15);
            this.lblSysParms_VolumeMashKettle.TabIndex = 0;
            this.lblSysParms_VolumeMashKettle.Text = "Maischketel inhoud (L): ";
            // 
            // lblSysParms_Filterkuip
            // 
            this.lblSysParms_Filterkuip.AutoSize = true;
            this.lblSysParms_Filterkuip.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysParms_Filterkuip.Location = new System.Drawing.Point(110, 265);
            this.lblSysParms_Filterkuip.Name = "lblSysParms_Filterkuip";
            this.lblSysParms_Filterkuip.Size = new System.Drawing.Size(124, 15);
            this.lblSysParms_Filterkuip.TabIndex = 1;
            this.lblSysParms_Filterkuip.Text = "Filterkuip inhoud (L): ";
            // 
            // btnSysParms_Cancel
            // 
            this.btnSysParms_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSysParms_Cancel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSysParms_Cancel.Location = new System.Drawing.Point(393, 505);
            this.btnSysParms_Cancel.Name = "btnSysParms_Cancel";
            this.btnSysParms_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btnSysParms_Cancel.TabIndex = 2;
            this.btnSysParms_Cancel.Text = "&Annuleren";
            this.toolTip1.SetToolTip(this.btnSysParms_Cancel, "Afsluiten zonder de Systeem Parameters op te slaan");
            this.btnSysParms_Cancel.UseVisualStyleBackColor = true;
            this.btnSysParms_Cancel.Click += new System.EventHandler(this.btnSysParms_Cancel_Click);
            // 
            // btnSysParmsOK
            // 
            this.btnSysParmsOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSysParmsOK.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSysParmsOK.Location = new System.Drawing.Point(499, 505);
            this.btnSysParmsOK.Name = "btnSysParmsOK";
            this.btnSysParmsOK.Size = new System.Drawing.Size(100, 30);
            this.btnSysParmsOK.TabIndex = 3;
            this.btnSysParmsOK.Text = "&OK";
            this.toolTip1.SetToolTip(this.btnSysParmsOK, "Afsluiten en de Systeem Parameters worden opgeslagen bij het recept");
            this.btnSysParmsOK.UseVisualStyleBackColor = true;
            this.btnSysParmsOK.Click += new System.EventHandler(this.btnSysParmsOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 505);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 548);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(615, 22);
            this.statusStrip1.TabIndex = 28;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // fclsRecipeSystemParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Wheat;
            this.ClientSize = new System.Drawing.Size(615, 570);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnSysParms_Cancel);
            this.Controls.Add(this.btnSysParmsOK);
            this.Controls.Add(this.grbSysParms);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsRecipeSystemParameters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Systeem Parameters";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fclsRecipeSystemParameters_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsRecipeSystemParameters_FormClosed);
            this.grbSysParms.ResumeLayout(false);
            this.grbSysParms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grbSysParms;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSysParms_BrouwVerlies;
        private System.Windows.Forms.TextBox txtSysParms_Evaporatie;
        private System.Windows.Forms.TextBox txtSysParms_WaterToegevoegd;
        private System.Windows.Forms.TextBox txtSysParms_VolumeOnderFilterplaat;
        private System.Windows.Forms.TextBox txtSysParms_Filterkuip;
        private System.Windows.Forms.TextBox txtSysParms_VolumeMashKettle;
        private System.Windows.Forms.Label lblSysParms_BrouwVerlies;
        private System.Windows.Forms.Label lblSysParms_Evaporatie;
        private System.Windows.Forms.Label lblSysParms_WaterToegevoegd;
        private System.Windows.Forms.Label lblSysParms_VolumeOnderFilterplaat;
        private System.Windows.Forms.Label lblSysParms_VolumeMashKettle;
        private System.Windows.Forms.Label lblSysParms_Filterkuip;
        private System.Windows.Forms.Button btnSysParms_Cancel;
        private System.Windows.Forms.Button btnSysParmsOK;
        private System.Windows.Forms.TextBox txtSysParms_Description;
        private System.Windows.Forms.Label lblSysParms_Description;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAsterix1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSysParms_VolumeBoilingKettle;
        private System.Windows.Forms.TextBox txtSysParms_VolumeBoilingKettle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblSysParms_SelectInstallation;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Label lblSysParms_Note;
        private System.Windows.Forms.TextBox txtSysParms_Note;
        private System.Windows.Forms.CheckBox chbSysParms_EquipmentType;
        private System.Windows.Forms.CheckBox chbToggleWizard;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
