using System;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Collections.Generic;

namespace BROdeLuxe
{
    public partial class fclsOptions : System.Windows.Forms.Form
    {

        /// <summary>
        /// Builds every tab, grid and button; handlers are wired here, values are loaded elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsOptions));
            this.btnOptions_OK = new System.Windows.Forms.Button();
            this.tabOptions = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.grbGeneral = new System.Windows.Forms.GroupBox();
            this.chbGeneral_ShowAdobeMissingMessages = new System.Windows.Forms.CheckBox();
            this.txtCosts_1M3water = new System.Windows.Forms.TextBox();
            this.lblCosts_1M3water = new System.Windows.Forms.Label();
            this.txtCosts_1M3gas = new System.Windows.Forms.TextBox();
            this.lblCosts_1M3gas = new System.Windows.Forms.Label();
            this.txtCosts_1kWh = new System.Windows.Forms.TextBox();
            this.lblCosts_1kWh = new System.Windows.Forms.Label();
            this.chbGeneral_SendErrorLogByEmailWhenErrorIsCatched = new System.Windows.Forms.CheckBox();
            this.txtGeneral_DefaultTextShoppingList = new System.Windows.Forms.TextBox();
            this.lblGeneral_DefaultTextShoppingList = new System.Windows.Forms.Label();
            this.lblGeneral_DefaultTextEmailBrewCosts = new System.Windows.Forms.Label();
            this.txtGeneral_DefaultTextEmailBrewCosts = new System.Windows.Forms.TextBox();
            this.chbGeneral_CheckForUpdateAtStartUp = new System.Windows.Forms.CheckBox();
            this.chbGeneral_DeleteLogFile = new System.Windows.Forms.CheckBox();
            this.chbGeneral_Logging = new System.Windows.Forms.CheckBox();
            this.chbGeneral_Autosave = new System.Windows.Forms.CheckBox();
            this.tabFiles = new System.Windows.Forms.TabPage();
            this.grbBestanden = new System.Windows.Forms.GroupBox();
            this.txtMaxLogFileSizeInMB = new System.Windows.Forms.TextBox();
            this.lblMaxLogFileSizeInMB = new System.Windows.Forms.Label();
            this.chbOpenLastFile = new System.Windows.Forms.CheckBox();
            this.txtNumberOfFiles = new System.Windows.Forms.TextBox();
            this.chbFileHistory = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chbBackUpDataBaseAtShutDown = new System.Windows.Forms.CheckBox();
            this.btnLocationBRODB = new System.Windows.Forms.Button();
            this.chbBackUpDataBaseAtStartUp = new System.Windows.Forms.CheckBox();
            this.txtLocationBRODB = new System.Windows.Forms.TextBox();
            this.lblLocationBRODB = new System.Windows.Forms.Label();
            this.rbnUniqueBackUp = new System.Windows.Forms.RadioButton();
            this.rbnBackUp = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnLocationBROPDB = new System.Windows.Forms.Button();
            this.txtLocationBROPDB = new System.Windows.Forms.TextBox();
            this.lblLocationBROPDB = new System.Windows.Forms.Label();
            this.chbBackUpPersonalRecipesDataBaseAtShutDown = new System.Windows.Forms.CheckBox();
            this.chbBackUpPersonalRecipesDataBaseAtStartUp = new System.Windows.Forms.CheckBox();
            this.rbnUniqueBackUpPRDB = new System.Windows.Forms.RadioButton();
            this.rbnBackUpPRDB = new System.Windows.Forms.RadioButton();
            this.tabRecipes = new System.Windows.Forms.TabPage();
            this.grbRecipes = new System.Windows.Forms.GroupBox();
            this.chbAddFAConditions = new System.Windows.Forms.CheckBox();
            this.cmbDefault_Beerstyle = new System.Windows.Forms.ComboBox();
            this.lblDefault_Beerstyle = new System.Windows.Forms.Label();
            this.txtDefaultValueExtractionEfficiency = new System.Windows.Forms.TextBox();
            this.chbUseDefaultValueExtractionEfficiency = new System.Windows.Forms.CheckBox();
            this.lblDefault_Unit_Refractometer = new System.Windows.Forms.Label();
            this.cmbDefault_Unit_Refractometer = new System.Windows.Forms.ComboBox();
            this.chbAddCheckMarksToRecipe = new System.Windows.Forms.CheckBox();
            this.chbUseRecipeVersioning = new System.Windows.Forms.CheckBox();
            this.chbUseDefaultBrewMasterWhenOpeningRecipe = new System.Windows.Forms.CheckBox();
            this.chbUseDefaultBrewMasterInNewRecipe = new System.Windows.Forms.CheckBox();
            this.chbAddAdditives = new System.Windows.Forms.CheckBox();
            this.chbAddYeasts = new System.Windows.Forms.CheckBox();
            this.chbAddAfterBoil = new System.Windows.Forms.CheckBox();
            this.chbAddHops = new System.Windows.Forms.CheckBox();
            this.chbAddBoilingTime = new System.Windows.Forms.CheckBox();
            this.chbAddSparge = new System.Windows.Forms.CheckBox();
            this.chbAddMashScheme = new System.Windows.Forms.CheckBox();
            this.chbAddThrow = new System.Windows.Forms.CheckBox();
            this.chbAddObjectives = new System.Windows.Forms.CheckBox();
            this.chbAddGeneral = new System.Windows.Forms.CheckBox();
            this.lblAddToRecipe = new System.Windows.Forms.Label();
            this.chbAddSystemParameters = new System.Windows.Forms.CheckBox();
            this.chbAddBottlingSugar = new System.Windows.Forms.CheckBox();
            this.chbAddEvaluation = new System.Windows.Forms.CheckBox();
            this.chbAddWaterInformation = new System.Windows.Forms.CheckBox();
            this.chbAddCharacteristics = new System.Windows.Forms.CheckBox();
            this.txtDefaultMaximumAmountBrewSalt = new System.Windows.Forms.TextBox();
            this.lblDefaultMaximumAmountBrewSalt = new System.Windows.Forms.Label();
            this.chbUseDefaultBrewWaterWhenOpeningRecipe = new System.Windows.Forms.CheckBox();
            this.chbUseDefaultSysParmsWhenOpeningRecipe = new System.Windows.Forms.CheckBox();
            this.chbMaintainBrewVolume = new System.Windows.Forms.CheckBox();
            this.chbAddBeerStyle = new System.Windows.Forms.CheckBox();
            this.chbUseDefaultBrewWaterInNewRecipe = new System.Windows.Forms.CheckBox();
            this.chbUseDefaultSysParmsInNewRecipe = new System.Windows.Forms.CheckBox();
            this.tabSysParms = new System.Windows.Forms.TabPage();
            this.grbSysParms = new System.Windows.Forms.GroupBox();
            this.chbOpt0_EquipmentType = new System.Windows.Forms.CheckBox();
            this.txtOpt0_Remark = new System.Windows.Forms.TextBox();
            this.lblOpt0_Remark = new System.Windows.Forms.Label();
            this.lblSysParms_SelectInstallation = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.lblOpt0_VolumeBoilingKettle = new System.Windows.Forms.Label();
            this.txtOpt0_VolumeBoilingKettle = new System.Windows.Forms.TextBox();
            this.txtSysParms_Description = new System.Windows.Forms.TextBox();
            this.lblSysParms_Description = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOpt0_BrouwVerlies = new System.Windows.Forms.TextBox();
            this.txtOpt0_Evaporatie = new System.Windows.Forms.TextBox();
            this.txtOpt0_WaterToegevoegd = new System.Windows.Forms.TextBox();
            this.txtOpt0_VolumeOnderFilterplaat = new System.Windows.Forms.TextBox();
            this.txtOpt0_Filterkuip = new System.Windows.Forms.TextBox();
            this.txtOpt0_VolumeMashKettle = new System.Windows.Forms.TextBox();
            this.lblOpt0_BrouwVerlies = new System.Windows.Forms.Label();
            this.lblOpt0_Evaporatie = new System.Windows.Forms.Label();
            this.lblOpt0_WaterToegevoegd = new System.Windows.Forms.Label();
            this.lblOpt0_VolumeOnderFilterplaat = new System.Windows.Forms.Label();
            this.lblOpt0_VolumeMashKettle = new System.Windows.Forms.Label();
            this.lblOpt0_Filterkuip = new System.Windows.Forms.Label();
            this.tabBrewWater = new System.Windows.Forms.TabPage();
            this.grbWater = new System.Windows.Forms.GroupBox();
            this.lblDB_Location = new System.Windows.Forms.Label();
            this.txtDB_Location = new System.Windows.Forms.TextBox();
            this.txtDB_ID = new System.Windows.Forms.TextBox();
            this.lblDB_ID = new System.Windows.Forms.Label();
            this.lbl_Selected_WaterProfile = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lblWater_Profile = new System.Windows.Forms.Label();
            this.tabBrewMaster = new System.Windows.Forms.TabPage();
            this.grpBrewers = new System.Windows.Forms.GroupBox();
            this.lblDB_EmailAddressDefaultBrewer = new System.Windows.Forms.Label();
            this.txtDB_EmailAddressDefaultBrewer = new System.Windows.Forms.TextBox();
            this.txtDB_NameDefaultBrewer = new System.Windows.Forms.TextBox();
            this.lblDB_NameDefaultBrewer = new System.Windows.Forms.Label();
            this.lbl_Selected_DefaultBrewer = new System.Windows.Forms.Label();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.lblBrewers_Selecy = new System.Windows.Forms.Label();
            this.tabNetWork = new System.Windows.Forms.TabPage();
            this.grbGMail_FTP = new System.Windows.Forms.GroupBox();
            this.lblFTP_DefaultTextEmailRecipe = new System.Windows.Forms.Label();
            this.txtFTP_DefaultTextEmailRecipe = new System.Windows.Forms.TextBox();
            this.grbFTPSettings = new System.Windows.Forms.GroupBox();
            this.chbShowRecipeType4_InPubLib = new System.Windows.Forms.CheckBox();
            this.chbShowRecipeType3_InPubLib = new System.Windows.Forms.CheckBox();
            this.chbShowRecipeType2_InPubLib = new System.Windows.Forms.CheckBox();
            this.chbShowRecipeType1_InPubLib = new System.Windows.Forms.CheckBox();
            this.chbShowRecipeType0_InPubLib = new System.Windows.Forms.CheckBox();
            this.chbRemovePersonalDataFromRecipeInUploadToPubLib = new System.Windows.Forms.CheckBox();
            this.grbSe_SMTPSettings = new System.Windows.Forms.GroupBox();
            this.lblSE_SMTP = new System.Windows.Forms.Label();
            this.txtPortNumber = new System.Windows.Forms.TextBox();
            this.lblPortNumber = new System.Windows.Forms.Label();
            this.btnOptions_Cancel = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnOptions_ShowHide = new System.Windows.Forms.Button();
            this.btnOptions_Reset = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabOptions.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.grbGeneral.SuspendLayout();
            this.tabFiles.SuspendLayout();
            this.grbBestanden.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabRecipes.SuspendLayout();
            this.grbRecipes.SuspendLayout();
            this.tabSysParms.SuspendLayout();
            this.grbSysParms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.tabBrewWater.SuspendLayout();
            this.grbWater.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabBrewMaster.SuspendLayout();
            this.grpBrewers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.tabNetWork.SuspendLayout();
            this.grbGMail_FTP.SuspendLayout();
            this.grbFTPSettings.SuspendLayout();
            this.grbSe_SMTPSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOptions_OK
            // 
            this.btnOptions_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOptions_OK.Location = new System.Drawing.Point(698, 513);
            this.btnOptions_OK.Name = "btnOptions_OK";
            this.btnOptions_OK.Size = new System.Drawing.Size(92, 29);
            this.btnOptions_OK.TabIndex = 0;
            this.btnOptions_OK.Text = "&OK";
            this.toolTip1.SetToolTip(this.btnOptions_OK, "Afsluiten en opties worden opgeslagen");
            this.btnOptions_OK.UseVisualStyleBackColor = true;
            this.btnOptions_OK.Click += new System.EventHandler(this.btnOptions_OK_Click);
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.tabGeneral);
            this.tabOptions.Controls.Add(this.tabFiles);
            this.tabOptions.Controls.Add(this.tabRecipes);
            this.tabOptions.Controls.Add(this.tabSysParms);
            this.tabOptions.Controls.Add(this.tabBrewWater);
            this.tabOptions.Controls.Add(this.tabBrewMaster);
            this.tabOptions.Controls.Add(this.tabNetWork);
            this.tabOptions.Location = new System.Drawing.Point(3, 3);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.SelectedIndex = 0;
            this.tabOptions.Size = new System.Drawing.Size(787, 494);
            this.tabOptions.TabIndex = 0;
            this.tabOptions.Click += new System.EventHandler(this.tabOptions_Click);
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tabGeneral.Controls.Add(this.grbGeneral);
            this.tabGeneral.Location = new System.Drawing.Point(4, 24);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(779, 466);
            this.tabGeneral.TabIndex = 3;
            this.tabGeneral.Text = "Algemeen";
            // 
            // grbGeneral
            // 
            this.grbGeneral.Controls.Add(this.chbGeneral_ShowAdobeMissingMessages);
            this.grbGeneral.Controls.Add(this.txtCosts_1M3water);
            this.grbGeneral.Controls.Add(this.lblCosts_1M3water);
            this.grbGeneral.Controls.Add(this.txtCosts_1M3gas);
            this.grbGeneral.Controls.Add(this.lblCosts_1M3gas);
            this.grbGeneral.Controls.Add(this.txtCosts_1kWh);
            this.grbGeneral.Controls.Add(this.lblCosts_1kWh);
            this.grbGeneral.Controls.Add(this.chbGeneral_SendErrorLogByEmailWhenErrorIsCatched);
            this.grbGeneral.Controls.Add(this.txtGeneral_DefaultTextShoppingList);
            this.grbGeneral.Controls.Add(this.lblGeneral_DefaultTextShoppingList);
            this.grbGeneral.Controls.Add(this.lblGeneral_DefaultTextEmailBrewCosts);
            this.grbGeneral.Controls.Add(this.txtGeneral_DefaultTextEmailBrewCosts);
            this.grbGeneral.Controls.Add(this.chbGeneral_CheckForUpdateAtStartUp);
            this.grbGeneral.Controls.Add(this.chbGeneral_DeleteLogFile);
            this.grbGeneral.Controls.Add(this.chbGeneral_Logging);
            this.grbGeneral.Controls.Add(this.chbGeneral_Autosave);
            this.grbGeneral.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbGeneral.Location = new System.Drawing.Point(10, 10);
            this.grbGeneral.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbGeneral.Name = "grbGeneral";
            this.grbGeneral.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbGeneral.Size = new System.Drawing.Size(757, 445);
            this.grbGeneral.TabIndex = 0;
            this.grbGeneral.TabStop = false;
            this.grbGeneral.Text = " Opties Algemeen ";
            this.grbGeneral.Paint += new System.Windows.Forms.PaintEventHandler(this.grbGeneral_Paint);
            // 
            // chbGeneral_ShowAdobeMissingMessages
            // 
            this.chbGeneral_ShowAdobeMissingMessages.AutoSize = true;
            this.chbGeneral_ShowAdobeMissingMessages.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbGeneral_ShowAdobeMissingMessages.Location = new System.Drawing.Point(20, 144);
            this.chbGeneral_ShowAdobeMissingMessages.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbGeneral_ShowAdobeMissingMessages.Name = "chbGeneral_ShowAdobeMissingMessages";
            this.chbGeneral_ShowAdobeMissingMessages.Size = new System.Drawing.Size(275, 19);
            this.chbGeneral_ShowAdobeMissingMessages.TabIndex = 16;
            this.chbGeneral_ShowAdobeMissingMessages.Text = "Toon \'Adobe Acrobat niet gevonden\' berichten";
            this.chbGeneral_ShowAdobeMissingMessages.UseVisualStyleBackColor = true;
            // 
            // txtCosts_1M3water
            // 
            this.txtCosts_1M3water.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCosts_1M3water.Location = new System.Drawing.Point(683, 414);
            this.txtCosts_1M3water.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCosts_1M3water.MaxLength = 5;
            this.txtCosts_1M3water.Name = "txtCosts_1M3water";
            this.txtCosts_1M3water.Size = new System.Drawing.Size(53, 23);
            this.txtCosts_1M3water.TabIndex = 15;
            this.toolTip1.SetToolTip(this.txtCosts_1M3water, "Prijs 1 M3 water (€).");
            this.txtCosts_1M3water.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCosts_1M3water_KeyPress);
            // 
            // lblCosts_1M3water
            // 
            this.lblCosts_1M3water.AutoSize = true;
            this.lblCosts_1M3water.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCosts_1M3water.Location = new System.Drawing.Point(562, 417);
            this.lblCosts_1M3water.Name = "lblCosts_1M3water";
            this.lblCosts_1M3water.Size = new System.Drawing.Size(122, 15);
            this.lblCosts_1M3water.TabIndex = 14;
            this.lblCosts_1M3water.Text = "Prijs 1 M3 water (€): ";
            // 
            // txtCosts_1M3gas
            // 
            this.txtCosts_1M3gas.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCosts_1M3gas.Location = new System.Drawing.Point(390, 414);
            this.txtCosts_1M3gas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCosts_1M3gas.MaxLength = 5;
            this.txtCosts_1M3gas.Name = "txtCosts_1M3gas";
            this.txtCosts_1M3gas.Size = new System.Drawing.Size(53, 23);
            this.txtCosts_1M3gas.TabIndex = 13;
            this.toolTip1.SetToolTip(this.txtCosts_1M3gas, "Prijs 1 M3 gas (€).");
            this.txtCosts_1M3gas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCosts_1M3gas_KeyPress);
            // 
            // lblCosts_1M3gas
            // 
            this.lblCosts_1M3gas.AutoSize = true;
            this.lblCosts_1M3gas.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCosts_1M3gas.Location = new System.Drawing.Point(285, 417);
            this.lblCosts_1M3gas.Name = "lblCosts_1M3gas";
            this.lblCosts_1M3gas.Size = new System.Drawing.Size(110, 15);
            this.lblCosts_1M3gas.TabIndex = 12;
            this.lblCosts_1M3gas.Text = "Prijs 1 M3 gas (€): ";
            // 
            // txtCosts_1kWh
            // 
            this.txtCosts_1kWh.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCosts_1kWh.Location = new System.Drawing.Point(107, 414);
            this.txtCosts_1kWh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCosts_1kWh.MaxLength = 5;
            this.txtCosts_1kWh.Name = "txtCosts_1kWh";
            this.txtCosts_1kWh.Size = new System.Drawing.Size(53, 23);
            this.txtCosts_1kWh.TabIndex = 11;
            this.toolTip1.SetToolTip(this.txtCosts_1kWh, "Prijs 1 kWh (€).");
            this.txtCosts_1kWh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCosts_1kWh_KeyPress);
            // 
            // lblCosts_1kWh
            // 
            this.lblCosts_1kWh.AutoSize = true;
            this.lblCosts_1kWh.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCosts_1kWh.Location = new System.Drawing.Point(17, 417);
            this.lblCosts_1kWh.Name = "lblCosts_1kWh";
            this.lblCosts_1kWh.Size = new System.Drawing.Size(95, 15);
            this.lblCosts_1kWh.TabIndex = 10;
            this.lblCosts_1kWh.Text = "Prijs 1 kWh (€): ";
            // 
            // chbGeneral_SendErrorLogByEmailWhenErrorIsCatched
            // 
            this.chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.AutoSize = true;
            this.chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.Location = new System.Drawing.Point(20, 121);
            this.chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.Name = "chbGeneral_SendErrorLogByEmailWhenErrorIsCatched";
            this.chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.Size = new System.Drawing.Size(501, 19);
            this.chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.TabIndex = 8;
            this.chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.Text = "Verstuur BROdeLuxe_Error.log bij afsluiten via G-Mail als Systeem Error is afgevangen?";
            this.chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.UseVisualStyleBackColor = true;
            // 
            // txtGeneral_DefaultTextShoppingList
            // 
            this.txtGeneral_DefaultTextShoppingList.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGeneral_DefaultTextShoppingList.Location = new System.Drawing.Point(20, 312);
            this.txtGeneral_DefaultTextShoppingList.MaxLength = 1024;
            this.txtGeneral_DefaultTextShoppingList.Multiline = true;
            this.txtGeneral_DefaultTextShoppingList.Name = "txtGeneral_DefaultTextShoppingList";
            this.txtGeneral_DefaultTextShoppingList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGeneral_DefaultTextShoppingList.Size = new System.Drawing.Size(716, 96);
            this.txtGeneral_DefaultTextShoppingList.TabIndex = 7;
            this.txtGeneral_DefaultTextShoppingList.Text = "Beste brouwers, Ge-attached het kostenoverzicht";
            this.toolTip1.SetToolTip(this.txtGeneral_DefaultTextShoppingList, "Voer hier standaard tekst in voor onder boodschappenlijst");
            // 
            // lblGeneral_DefaultTextShoppingList
            // 
            this.lblGeneral_DefaultTextShoppingList.AutoSize = true;
            this.lblGeneral_DefaultTextShoppingList.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneral_DefaultTextShoppingList.Location = new System.Drawing.Point(17, 294);
            this.lblGeneral_DefaultTextShoppingList.Name = "lblGeneral_DefaultTextShoppingList";
            this.lblGeneral_DefaultTextShoppingList.Size = new System.Drawing.Size(313, 15);
            this.lblGeneral_DefaultTextShoppingList.TabIndex = 6;
            this.lblGeneral_DefaultTextShoppingList.Text = "Standaard tekst na boodschappenlijst (1024 karakters):";
            // 
            // lblGeneral_DefaultTextEmailBrewCosts
            // 
            this.lblGeneral_DefaultTextEmailBrewCosts.AutoSize = true;
            this.lblGeneral_DefaultTextEmailBrewCosts.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneral_DefaultTextEmailBrewCosts.Location = new System.Drawing.Point(17, 173);
            this.lblGeneral_DefaultTextEmailBrewCosts.Name = "lblGeneral_DefaultTextEmailBrewCosts";
            this.lblGeneral_DefaultTextEmailBrewCosts.Size = new System.Drawing.Size(411, 15);
            this.lblGeneral_DefaultTextEmailBrewCosts.TabIndex = 5;
            this.lblGeneral_DefaultTextEmailBrewCosts.Text = "Standaard tekst e-mail voor verzenden van brouwkosten (1024 karakters):";
            // 
            // txtGeneral_DefaultTextEmailBrewCosts
            // 
            this.txtGeneral_DefaultTextEmailBrewCosts.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGeneral_DefaultTextEmailBrewCosts.Location = new System.Drawing.Point(20, 191);
            this.txtGeneral_DefaultTextEmailBrewCosts.MaxLength = 1024;
            this.txtGeneral_DefaultTextEmailBrewCosts.Multiline = true;
            this.txtGeneral_DefaultTextEmailBrewCosts.Name = "txtGeneral_DefaultTextEmailBrewCosts";
            this.txtGeneral_DefaultTextEmailBrewCosts.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGeneral_DefaultTextEmailBrewCosts.Size = new System.Drawing.Size(716, 96);
            this.txtGeneral_DefaultTextEmailBrewCosts.TabIndex = 4;
            this.txtGeneral_DefaultTextEmailBrewCosts.Text = "Beste brouwers, Ge-attached het kostenoverzicht";
            this.toolTip1.SetToolTip(this.txtGeneral_DefaultTextEmailBrewCosts, "Voer hier de standaard e-mail tekst in voor verzenden brouwkosten");
            // 
            // chbGeneral_CheckForUpdateAtStartUp
            // 
            this.chbGeneral_CheckForUpdateAtStartUp.AutoSize = true;
            this.chbGeneral_CheckForUpdateAtStartUp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbGeneral_CheckForUpdateAtStartUp.Location = new System.Drawing.Point(20, 98);
            this.chbGeneral_CheckForUpdateAtStartUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbGeneral_CheckForUpdateAtStartUp.Name = "chbGeneral_CheckForUpdateAtStartUp";
            this.chbGeneral_CheckForUpdateAtStartUp.Size = new System.Drawing.Size(313, 19);
            this.chbGeneral_CheckForUpdateAtStartUp.TabIndex = 3;
            this.chbGeneral_CheckForUpdateAtStartUp.Text = "Controleer op BROdeLuxe updates tijdens opstarten?";
            this.chbGeneral_CheckForUpdateAtStartUp.UseVisualStyleBackColor = true;
            // 
            // chbGeneral_DeleteLogFile
            // 
            this.chbGeneral_DeleteLogFile.AutoSize = true;
            this.chbGeneral_DeleteLogFile.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbGeneral_DeleteLogFile.Location = new System.Drawing.Point(43, 75);
            this.chbGeneral_DeleteLogFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbGeneral_DeleteLogFile.Name = "chbGeneral_DeleteLogFile";
            this.chbGeneral_DeleteLogFile.Size = new System.Drawing.Size(282, 19);
            this.chbGeneral_DeleteLogFile.TabIndex = 2;
            this.chbGeneral_DeleteLogFile.Text = "Verwijder Log File bij Starten BROdeLuxe Sessie";
            this.chbGeneral_DeleteLogFile.UseVisualStyleBackColor = true;
            // 
            // chbGeneral_Logging
            // 
            this.chbGeneral_Logging.AutoSize = true;
            this.chbGeneral_Logging.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbGeneral_Logging.Location = new System.Drawing.Point(20, 52);
            this.chbGeneral_Logging.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbGeneral_Logging.Name = "chbGeneral_Logging";
            this.chbGeneral_Logging.Size = new System.Drawing.Size(91, 19);
            this.chbGeneral_Logging.TabIndex = 1;
            this.chbGeneral_Logging.Text = "Logging Aan";
            this.chbGeneral_Logging.UseVisualStyleBackColor = true;
            this.chbGeneral_Logging.CheckedChanged += new System.EventHandler(this.chbGeneral_Logging_CheckedChanged);
            // 
            // chbGeneral_Autosave
            // 
            this.chbGeneral_Autosave.AutoSize = true;
            this.chbGeneral_Autosave.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbGeneral_Autosave.Location = new System.Drawing.Point(20, 29);
            this.chbGeneral_Autosave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbGeneral_Autosave.Name = "chbGeneral_Autosave";
            this.chbGeneral_Autosave.Size = new System.Drawing.Size(295, 19);
            this.chbGeneral_Autosave.TabIndex = 0;
            this.chbGeneral_Autosave.Text = "AutoSave Aan (uitgevoerd op recept met de focus)";
            this.chbGeneral_Autosave.UseVisualStyleBackColor = true;
            // 
            // tabFiles
            // 
            this.tabFiles.BackColor = System.Drawing.SystemColors.Control;
            this.tabFiles.Controls.Add(this.grbBestanden);
            this.tabFiles.Location = new System.Drawing.Point(4, 22);
            this.tabFiles.Name = "tabFiles";
            this.tabFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabFiles.Size = new System.Drawing.Size(779, 468);
            this.tabFiles.TabIndex = 1;
            this.tabFiles.Text = "Bestanden";
            // 
            // grbBestanden
            // 
            this.grbBestanden.Controls.Add(this.txtMaxLogFileSizeInMB);
            this.grbBestanden.Controls.Add(this.lblMaxLogFileSizeInMB);
            this.grbBestanden.Controls.Add(this.chbOpenLastFile);
            this.grbBestanden.Controls.Add(this.txtNumberOfFiles);
            this.grbBestanden.Controls.Add(this.chbFileHistory);
            this.grbBestanden.Controls.Add(this.groupBox1);
            this.grbBestanden.Controls.Add(this.groupBox2);
            this.grbBestanden.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbBestanden.Location = new System.Drawing.Point(10, 10);
            this.grbBestanden.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbBestanden.Name = "grbBestanden";
            this.grbBestanden.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbBestanden.Size = new System.Drawing.Size(757, 445);
            this.grbBestanden.TabIndex = 0;
            this.grbBestanden.TabStop = false;
            this.grbBestanden.Text = " Opties Bestanden ";
            this.grbBestanden.Paint += new System.Windows.Forms.PaintEventHandler(this.grbBestanden_Paint);
            // 
            // txtMaxLogFileSizeInMB
            // 
            this.txtMaxLogFileSizeInMB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxLogFileSizeInMB.Location = new System.Drawing.Point(179, 73);
            this.txtMaxLogFileSizeInMB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMaxLogFileSizeInMB.MaxLength = 6;
            this.txtMaxLogFileSizeInMB.Name = "txtMaxLogFileSizeInMB";
            this.txtMaxLogFileSizeInMB.Size = new System.Drawing.Size(53, 23);
            this.txtMaxLogFileSizeInMB.TabIndex = 9;
            this.toolTip1.SetToolTip(this.txtMaxLogFileSizeInMB, "Maximum bestandsgrootte >0.2 en <=5 Mb ");
            this.txtMaxLogFileSizeInMB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxLogFileSizeInMB_KeyPress);
            // 
            // lblMaxLogFileSizeInMB
            // 
            this.lblMaxLogFileSizeInMB.AutoSize = true;
            this.lblMaxLogFileSizeInMB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxLogFileSizeInMB.Location = new System.Drawing.Point(8, 76);
            this.lblMaxLogFileSizeInMB.Name = "lblMaxLogFileSizeInMB";
            this.lblMaxLogFileSizeInMB.Size = new System.Drawing.Size(165, 15);
            this.lblMaxLogFileSizeInMB.TabIndex = 8;
            this.lblMaxLogFileSizeInMB.Text = "Maximum Log File Size (Mb): ";
            // 
            // chbOpenLastFile
            // 
            this.chbOpenLastFile.AutoSize = true;
            this.chbOpenLastFile.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbOpenLastFile.Location = new System.Drawing.Point(11, 53);
            this.chbOpenLastFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbOpenLastFile.Name = "chbOpenLastFile";
            this.chbOpenLastFile.Size = new System.Drawing.Size(192, 19);
            this.chbOpenLastFile.TabIndex = 1;
            this.chbOpenLastFile.Text = "Open laatst geopende bestand";
            this.chbOpenLastFile.UseVisualStyleBackColor = true;
            // 
            // txtNumberOfFiles
            // 
            this.txtNumberOfFiles.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumberOfFiles.Location = new System.Drawing.Point(294, 28);
            this.txtNumberOfFiles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNumberOfFiles.MaxLength = 2;
            this.txtNumberOfFiles.Name = "txtNumberOfFiles";
            this.txtNumberOfFiles.Size = new System.Drawing.Size(27, 23);
            this.txtNumberOfFiles.TabIndex = 0;
            this.txtNumberOfFiles.Text = "4";
            this.toolTip1.SetToolTip(this.txtNumberOfFiles, "1-99 meest recent geopende bestanden worden getoond onder menu Bestanden - Meest" +
                    " Recent Geopende Bestanden");
            this.txtNumberOfFiles.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberOfFiles_KeyPress);
            // 
            // chbFileHistory
            // 
            this.chbFileHistory.AutoSize = true;
            this.chbFileHistory.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbFileHistory.Location = new System.Drawing.Point(11, 30);
            this.chbFileHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbFileHistory.Name = "chbFileHistory";
            this.chbFileHistory.Size = new System.Drawing.Size(278, 19);
            this.chbFileHistory.TabIndex = 2;
            this.chbFileHistory.Text = "Toon aantal meest recent geopende bestanden";
            this.chbFileHistory.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chbBackUpDataBaseAtShutDown);
            this.groupBox1.Controls.Add(this.btnLocationBRODB);
            this.groupBox1.Controls.Add(this.chbBackUpDataBaseAtStartUp);
            this.groupBox1.Controls.Add(this.txtLocationBRODB);
            this.groupBox1.Controls.Add(this.lblLocationBRODB);
            this.groupBox1.Controls.Add(this.rbnUniqueBackUp);
            this.groupBox1.Controls.Add(this.rbnBackUp);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(11, 110);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(728, 125);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Maak Back-Up van BROdeLuxe DataBase ";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // chbBackUpDataBaseAtShutDown
            // 
            this.chbBackUpDataBaseAtShutDown.AutoSize = true;
            this.chbBackUpDataBaseAtShutDown.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbBackUpDataBaseAtShutDown.Location = new System.Drawing.Point(546, 25);
            this.chbBackUpDataBaseAtShutDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbBackUpDataBaseAtShutDown.Name = "chbBackUpDataBaseAtShutDown";
            this.chbBackUpDataBaseAtShutDown.Size = new System.Drawing.Size(93, 19);
            this.chbBackUpDataBaseAtShutDown.TabIndex = 17;
            this.chbBackUpDataBaseAtShutDown.Text = "Bij afsluiten";
            this.chbBackUpDataBaseAtShutDown.UseVisualStyleBackColor = true;
            // 
            // btnLocationBRODB
            // 
            this.btnLocationBRODB.Location = new System.Drawing.Point(654, 48);
            this.btnLocationBRODB.Name = "btnLocationBRODB";
            this.btnLocationBRODB.Size = new System.Drawing.Size(45, 23);
            this.btnLocationBRODB.TabIndex = 16;
            this.btnLocationBRODB.Text = "...";
            this.btnLocationBRODB.UseVisualStyleBackColor = true;
            this.btnLocationBRODB.Click += new System.EventHandler(this.btnLocationBRODB_Click);
            // 
            // chbBackUpDataBaseAtStartUp
            // 
            this.chbBackUpDataBaseAtStartUp.AutoSize = true;
            this.chbBackUpDataBaseAtStartUp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbBackUpDataBaseAtStartUp.Location = new System.Drawing.Point(64, 25);
            this.chbBackUpDataBaseAtStartUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbBackUpDataBaseAtStartUp.Name = "chbBackUpDataBaseAtStartUp";
            this.chbBackUpDataBaseAtStartUp.Size = new System.Drawing.Size(97, 19);
            this.chbBackUpDataBaseAtStartUp.TabIndex = 2;
            this.chbBackUpDataBaseAtStartUp.Text = "Bij opstarten";
            this.chbBackUpDataBaseAtStartUp.UseVisualStyleBackColor = true;
            this.chbBackUpDataBaseAtStartUp.CheckedChanged += new System.EventHandler(this.chbBackUpDataBaseAtStartUp_CheckedChanged);
            // 
            // txtLocationBRODB
            // 
            this.txtLocationBRODB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocationBRODB.Location = new System.Drawing.Point(64, 49);
            this.txtLocationBRODB.Name = "txtLocationBRODB";
            this.txtLocationBRODB.Size = new System.Drawing.Size(575, 23);
            this.txtLocationBRODB.TabIndex = 15;
            this.txtLocationBRODB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocationBRODB_KeyPress);
            // 
            // lblLocationBRODB
            // 
            this.lblLocationBRODB.AutoSize = true;
            this.lblLocationBRODB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationBRODB.Location = new System.Drawing.Point(10, 52);
            this.lblLocationBRODB.Name = "lblLocationBRODB";
            this.lblLocationBRODB.Size = new System.Drawing.Size(48, 15);
            this.lblLocationBRODB.TabIndex = 14;
            this.lblLocationBRODB.Text = "Locatie:";
            // 
            // rbnUniqueBackUp
            // 
            this.rbnUniqueBackUp.AutoSize = true;
            this.rbnUniqueBackUp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnUniqueBackUp.Location = new System.Drawing.Point(64, 100);
            this.rbnUniqueBackUp.Name = "rbnUniqueBackUp";
            this.rbnUniqueBackUp.Size = new System.Drawing.Size(290, 19);
            this.rbnUniqueBackUp.TabIndex = 1;
            this.rbnUniqueBackUp.TabStop = true;
            this.rbnUniqueBackUp.Text = "Als BROdeLuxe_<TimeStamp>.mdb (unieke kopie)";
            this.rbnUniqueBackUp.UseVisualStyleBackColor = true;
            // 
            // rbnBackUp
            // 
            this.rbnBackUp.AutoSize = true;
            this.rbnBackUp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnBackUp.Location = new System.Drawing.Point(64, 78);
            this.rbnBackUp.Name = "rbnBackUp";
            this.rbnBackUp.Size = new System.Drawing.Size(179, 19);
            this.rbnBackUp.TabIndex = 0;
            this.rbnBackUp.TabStop = true;
            this.rbnBackUp.Text = "Als BackUp_BROdeLuxe.mdb";
            this.rbnBackUp.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnLocationBROPDB);
            this.groupBox2.Controls.Add(this.txtLocationBROPDB);
            this.groupBox2.Controls.Add(this.lblLocationBROPDB);
            this.groupBox2.Controls.Add(this.chbBackUpPersonalRecipesDataBaseAtShutDown);
            this.groupBox2.Controls.Add(this.chbBackUpPersonalRecipesDataBaseAtStartUp);
            this.groupBox2.Controls.Add(this.rbnUniqueBackUpPRDB);
            this.groupBox2.Controls.Add(this.rbnBackUpPRDB);
            this.groupBox2.Location = new System.Drawing.Point(11, 254);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(728, 125);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Maak Back-Up van Persoonlijke Recepten DataBase ";
            this.groupBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox2_Paint);
            // 
            // btnLocationBROPDB
            // 
            this.btnLocationBROPDB.Location = new System.Drawing.Point(654, 47);
            this.btnLocationBROPDB.Name = "btnLocationBROPDB";
            this.btnLocationBROPDB.Size = new System.Drawing.Size(45, 23);
            this.btnLocationBROPDB.TabIndex = 21;
            this.btnLocationBROPDB.Text = "...";
            this.btnLocationBROPDB.UseVisualStyleBackColor = true;
            this.btnLocationBROPDB.Click += new System.EventHandler(this.btnLocationBROPDB_Click);
            // 
            // txtLocationBROPDB
            // 
            this.txtLocationBROPDB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocationBROPDB.Location = new System.Drawing.Point(64, 48);
            this.txtLocationBROPDB.Name = "txtLocationBROPDB";
            this.txtLocationBROPDB.Size = new System.Drawing.Size(575, 23);
            this.txtLocationBROPDB.TabIndex = 20;
            this.txtLocationBROPDB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocationBROPDB_KeyPress);
            // 
            // lblLocationBROPDB
            // 
            this.lblLocationBROPDB.AutoSize = true;
            this.lblLocationBROPDB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationBROPDB.Location = new System.Drawing.Point(10, 51);
            this.lblLocationBROPDB.Name = "lblLocationBROPDB";
            this.lblLocationBROPDB.Size = new System.Drawing.Size(48, 15);
            this.lblLocationBROPDB.TabIndex = 19;
            this.lblLocationBROPDB.Text = "Locatie:";
            // 
            // chbBackUpPersonalRecipesDataBaseAtShutDown
            // 
            this.chbBackUpPersonalRecipesDataBaseAtShutDown.AutoSize = true;
            this.chbBackUpPersonalRecipesDataBaseAtShutDown.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbBackUpPersonalRecipesDataBaseAtShutDown.Location = new System.Drawing.Point(546, 24);
            this.chbBackUpPersonalRecipesDataBaseAtShutDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbBackUpPersonalRecipesDataBaseAtShutDown.Name = "chbBackUpPersonalRecipesDataBaseAtShutDown";
            this.chbBackUpPersonalRecipesDataBaseAtShutDown.Size = new System.Drawing.Size(93, 19);
            this.chbBackUpPersonalRecipesDataBaseAtShutDown.TabIndex = 18;
            this.chbBackUpPersonalRecipesDataBaseAtShutDown.Text = "Bij afsluiten";
            this.chbBackUpPersonalRecipesDataBaseAtShutDown.UseVisualStyleBackColor = true;
            // 
            // chbBackUpPersonalRecipesDataBaseAtStartUp
            // 
            this.chbBackUpPersonalRecipesDataBaseAtStartUp.AccessibleDescription = "                                                                                 ";
            this.chbBackUpPersonalRecipesDataBaseAtStartUp.AutoSize = true;
            this.chbBackUpPersonalRecipesDataBaseAtStartUp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbBackUpPersonalRecipesDataBaseAtStartUp.Location = new System.Drawing.Point(64, 24);
            this.chbBackUpPersonalRecipesDataBaseAtStartUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbBackUpPersonalRecipesDataBaseAtStartUp.Name = "chbBackUpPersonalRecipesDataBaseAtStartUp";
            this.chbBackUpPersonalRecipesDataBaseAtStartUp.Size = new System.Drawing.Size(97, 19);
            this.chbBackUpPersonalRecipesDataBaseAtStartUp.TabIndex = 4;
            this.chbBackUpPersonalRecipesDataBaseAtStartUp.Text = "Bij opstarten";
            this.chbBackUpPersonalRecipesDataBaseAtStartUp.UseVisualStyleBackColor = true;
            this.chbBackUpPersonalRecipesDataBaseAtStartUp.CheckedChanged += new System.EventHandler(this.chbBackUpPersonalRecipesDataBaseAtStartUp_CheckedChanged);
            // 
            // rbnUniqueBackUpPRDB
            // 
            this.rbnUniqueBackUpPRDB.AutoSize = true;
            this.rbnUniqueBackUpPRDB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnUniqueBackUpPRDB.Location = new System.Drawing.Point(64, 97);
            this.rbnUniqueBackUpPRDB.Name = "rbnUniqueBackUpPRDB";
            this.rbnUniqueBackUpPRDB.Size = new System.Drawing.Size(318, 19);
            this.rbnUniqueBackUpPRDB.TabIndex = 1;
            this.rbnUniqueBackUpPRDB.TabStop = true;
            this.rbnUniqueBackUpPRDB.Text = "Als BROdeLuxe_PDB_<TimeStamp>.mdb (unieke kopie)";
            this.rbnUniqueBackUpPRDB.UseVisualStyleBackColor = true;
            // 
            // rbnBackUpPRDB
            // 
            this.rbnBackUpPRDB.AccessibleDescription = "      ";
            this.rbnBackUpPRDB.AutoSize = true;
            this.rbnBackUpPRDB.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnBackUpPRDB.Location = new System.Drawing.Point(64, 75);
            this.rbnBackUpPRDB.Name = "rbnBackUpPRDB";
            this.rbnBackUpPRDB.Size = new System.Drawing.Size(207, 19);
            this.rbnBackUpPRDB.TabIndex = 0;
            this.rbnBackUpPRDB.TabStop = true;
            this.rbnBackUpPRDB.Text = "Als BackUp_BROdeLuxe_PDB.mdb";
            this.rbnBackUpPRDB.UseVisualStyleBackColor = true;
            // 
            // tabRecipes
            // 
            this.tabRecipes.BackColor = System.Drawing.SystemColors.Control;
            this.tabRecipes.Controls.Add(this.grbRecipes);
            this.tabRecipes.Location = new System.Drawing.Point(4, 24);
            this.tabRecipes.Name = "tabRecipes";
            this.tabRecipes.Size = new System.Drawing.Size(779, 466);
            this.tabRecipes.TabIndex = 2;
            this.tabRecipes.Text = "Recepten";
            // 
            // grbRecipes
            // 
            this.grbRecipes.Controls.Add(this.chbAddFAConditions);
            this.grbRecipes.Controls.Add(this.cmbDefault_Beerstyle);
            this.grbRecipes.Controls.Add(this.lblDefault_Beerstyle);
            this.grbRecipes.Controls.Add(this.txtDefaultValueExtractionEfficiency);
            this.grbRecipes.Controls.Add(this.chbUseDefaultValueExtractionEfficiency);
            this.grbRecipes.Controls.Add(this.lblDefault_Unit_Refractometer);
            this.grbRecipes.Controls.Add(this.cmbDefault_Unit_Refractometer);
            this.grbRecipes.Controls.Add(this.chbAddCheckMarksToRecipe);
            this.grbRecipes.Controls.Add(this.chbUseRecipeVersioning);
            this.grbRecipes.Controls.Add(this.chbUseDefaultBrewMasterWhenOpeningRecipe);
            this.grbRecipes.Controls.Add(this.chbUseDefaultBrewMasterInNewRecipe);
            this.grbRecipes.Controls.Add(this.chbAddAdditives);
            this.grbRecipes.Controls.Add(this.chbAddYeasts);
            this.grbRecipes.Controls.Add(this.chbAddAfterBoil);
            this.grbRecipes.Controls.Add(this.chbAddHops);
            this.grbRecipes.Controls.Add(this.chbAddBoilingTime);
            this.grbRecipes.Controls.Add(this.chbAddSparge);
            this.grbRecipes.Controls.Add(this.chbAddMashScheme);
            this.grbRecipes.Controls.Add(this.chbAddThrow);
            this.grbRecipes.Controls.Add(this.chbAddObjectives);
            this.grbRecipes.Controls.Add(this.chbAddGeneral);
            this.grbRecipes.Controls.Add(this.lblAddToRecipe);
            this.grbRecipes.Controls.Add(this.chbAddSystemParameters);
            this.grbRecipes.Controls.Add(this.chbAddBottlingSugar);
            this.grbRecipes.Controls.Add(this.chbAddEvaluation);
            this.grbRecipes.Controls.Add(this.chbAddWaterInformation);
            this.grbRecipes.Controls.Add(this.chbAddCharacteristics);
            this.grbRecipes.Controls.Add(this.txtDefaultMaximumAmountBrewSalt);
            this.grbRecipes.Controls.Add(this.lblDefaultMaximumAmountBrewSalt);
            this.grbRecipes.Controls.Add(this.chbUseDefaultBrewWaterWhenOpeningRecipe);
            this.grbRecipes.Controls.Add(this.chbUseDefaultSysParmsWhenOpeningRecipe);
            this.grbRecipes.Controls.Add(this.chbMaintainBrewVolume);
            this.grbRecipes.Controls.Add(this.chbAddBeerStyle);
            this.grbRecipes.Controls.Add(this.chbUseDefaultBrewWaterInNewRecipe);
            this.grbRecipes.Controls.Add(this.chbUseDefaultSysParmsInNewRecipe);
            this.grbRecipes.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbRecipes.Location = new System.Drawing.Point(10, 10);
            this.grbRecipes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRecipes.Name = "grbRecipes";
            this.grbRecipes.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbRecipes.Size = new System.Drawing.Size(757, 445);
            this.grbRecipes.TabIndex = 0;
            this.grbRecipes.TabStop = false;
            this.grbRecipes.Text = " Opties Recepten ";
            this.grbRecipes.Paint += new System.Windows.Forms.PaintEventHandler(this.grbRecipes_Paint);
            // 
            // chbAddFAConditions
            // 
            this.chbAddFAConditions.AutoSize = true;
            this.chbAddFAConditions.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddFAConditions.Location = new System.Drawing.Point(620, 287);
            this.chbAddFAConditions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddFAConditions.Name = "chbAddFAConditions";
            this.chbAddFAConditions.Size = new System.Drawing.Size(114, 19);
            this.chbAddFAConditions.TabIndex = 43;
            this.chbAddFAConditions.Text = "Ferm en Lageren";
            this.toolTip1.SetToolTip(this.chbAddFAConditions, "Fermentatie en Lageren - Aanbevolen om aan het recept overzicht toe te voegen!");
            this.chbAddFAConditions.UseVisualStyleBackColor = true;
            // 
            // cmbDefault_Beerstyle
            // 
            this.cmbDefault_Beerstyle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDefault_Beerstyle.FormattingEnabled = true;
            this.cmbDefault_Beerstyle.Items.AddRange(new object[] {
            "Biertypen gids Derek Walsh",
            "Bierkeurmeestersgilde BKG v2.3"});
            this.cmbDefault_Beerstyle.Location = new System.Drawing.Point(130, 343);
            this.cmbDefault_Beerstyle.Name = "cmbDefault_Beerstyle";
            this.cmbDefault_Beerstyle.Size = new System.Drawing.Size(239, 23);
            this.cmbDefault_Beerstyle.TabIndex = 42;
            this.toolTip1.SetToolTip(this.cmbDefault_Beerstyle, "Selekteer bierstijl bibliotheek welke wordt gebruikt.");
            this.cmbDefault_Beerstyle.SelectedIndexChanged += new System.EventHandler(this.cmbDefault_Beerstyle_SelectedIndexChanged);
            // 
            // lblDefault_Beerstyle
            // 
            this.lblDefault_Beerstyle.AutoSize = true;
            this.lblDefault_Beerstyle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefault_Beerstyle.Location = new System.Drawing.Point(13, 346);
            this.lblDefault_Beerstyle.Name = "lblDefault_Beerstyle";
            this.lblDefault_Beerstyle.Size = new System.Drawing.Size(111, 15);
            this.lblDefault_Beerstyle.TabIndex = 41;
            this.lblDefault_Beerstyle.Text = "Bierstijlen volgens:";
            // 
            // txtDefaultValueExtractionEfficiency
            // 
            this.txtDefaultValueExtractionEfficiency.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDefaultValueExtractionEfficiency.Location = new System.Drawing.Point(318, 418);
            this.txtDefaultValueExtractionEfficiency.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDefaultValueExtractionEfficiency.MaxLength = 4;
            this.txtDefaultValueExtractionEfficiency.Name = "txtDefaultValueExtractionEfficiency";
            this.txtDefaultValueExtractionEfficiency.Size = new System.Drawing.Size(51, 23);
            this.txtDefaultValueExtractionEfficiency.TabIndex = 40;
            this.toolTip1.SetToolTip(this.txtDefaultValueExtractionEfficiency, "Default waarde Extractie Efficientie van het mout, 0 - 1 .");
            this.txtDefaultValueExtractionEfficiency.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDefaultValueExtractionEfficiency_KeyPress);
            // 
            // chbUseDefaultValueExtractionEfficiency
            // 
            this.chbUseDefaultValueExtractionEfficiency.AutoSize = true;
            this.chbUseDefaultValueExtractionEfficiency.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbUseDefaultValueExtractionEfficiency.Location = new System.Drawing.Point(15, 422);
            this.chbUseDefaultValueExtractionEfficiency.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbUseDefaultValueExtractionEfficiency.Name = "chbUseDefaultValueExtractionEfficiency";
            this.chbUseDefaultValueExtractionEfficiency.Size = new System.Drawing.Size(303, 19);
            this.chbUseDefaultValueExtractionEfficiency.TabIndex = 39;
            this.chbUseDefaultValueExtractionEfficiency.Text = "Gebruik default waarde voor extractie efficientie ():";
            this.toolTip1.SetToolTip(this.chbUseDefaultValueExtractionEfficiency, "Indien aktief, wordt de default value in de storting automatisch weergegeven.");
            this.chbUseDefaultValueExtractionEfficiency.UseVisualStyleBackColor = true;
            this.chbUseDefaultValueExtractionEfficiency.CheckedChanged += new System.EventHandler(this.chbUseDefaultValueExtractionEfficiency_CheckedChanged);
            // 
            // lblDefault_Unit_Refractometer
            // 
            this.lblDefault_Unit_Refractometer.AutoSize = true;
            this.lblDefault_Unit_Refractometer.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefault_Unit_Refractometer.Location = new System.Drawing.Point(12, 372);
            this.lblDefault_Unit_Refractometer.Name = "lblDefault_Unit_Refractometer";
            this.lblDefault_Unit_Refractometer.Size = new System.Drawing.Size(176, 15);
            this.lblDefault_Unit_Refractometer.TabIndex = 38;
            this.lblDefault_Unit_Refractometer.Text = "Default eenheid Refractometer:";
            // 
            // cmbDefault_Unit_Refractometer
            // 
            this.cmbDefault_Unit_Refractometer.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDefault_Unit_Refractometer.FormattingEnabled = true;
            this.cmbDefault_Unit_Refractometer.Items.AddRange(new object[] {
            "°Brix",
            "°Plato"});
            this.cmbDefault_Unit_Refractometer.Location = new System.Drawing.Point(269, 369);
            this.cmbDefault_Unit_Refractometer.Name = "cmbDefault_Unit_Refractometer";
            this.cmbDefault_Unit_Refractometer.Size = new System.Drawing.Size(100, 23);
            this.cmbDefault_Unit_Refractometer.TabIndex = 37;
            this.toolTip1.SetToolTip(this.cmbDefault_Unit_Refractometer, "Selekteer de eenheid waarin de suikerconcentratie wordt getoond.");
            // 
            // chbAddCheckMarksToRecipe
            // 
            this.chbAddCheckMarksToRecipe.AutoSize = true;
            this.chbAddCheckMarksToRecipe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddCheckMarksToRecipe.Location = new System.Drawing.Point(15, 216);
            this.chbAddCheckMarksToRecipe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddCheckMarksToRecipe.Name = "chbAddCheckMarksToRecipe";
            this.chbAddCheckMarksToRecipe.Size = new System.Drawing.Size(255, 19);
            this.chbAddCheckMarksToRecipe.TabIndex = 27;
            this.chbAddCheckMarksToRecipe.Text = "Voeg checkboxes toe aan Recept Overzicht";
            this.toolTip1.SetToolTip(this.chbAddCheckMarksToRecipe, "Hiermee wordt van het receptoverzicht een soort van checklist gemaakt.");
            this.chbAddCheckMarksToRecipe.UseVisualStyleBackColor = true;
            // 
            // chbUseRecipeVersioning
            // 
            this.chbUseRecipeVersioning.AutoSize = true;
            this.chbUseRecipeVersioning.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbUseRecipeVersioning.Location = new System.Drawing.Point(15, 193);
            this.chbUseRecipeVersioning.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbUseRecipeVersioning.Name = "chbUseRecipeVersioning";
            this.chbUseRecipeVersioning.Size = new System.Drawing.Size(248, 19);
            this.chbUseRecipeVersioning.TabIndex = 26;
            this.chbUseRecipeVersioning.Text = "Sla iedere versie van een recept apart op";
            this.toolTip1.SetToolTip(this.chbUseRecipeVersioning, "Elke keer dat een recept wordt opgeslagen, wordt het versienummer verhoogd. Met d" +
                    "eze optie worden alle versies apart opgeslagen.");
            this.chbUseRecipeVersioning.UseVisualStyleBackColor = true;
            // 
            // chbUseDefaultBrewMasterWhenOpeningRecipe
            // 
            this.chbUseDefaultBrewMasterWhenOpeningRecipe.AutoSize = true;
            this.chbUseDefaultBrewMasterWhenOpeningRecipe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbUseDefaultBrewMasterWhenOpeningRecipe.Location = new System.Drawing.Point(15, 147);
            this.chbUseDefaultBrewMasterWhenOpeningRecipe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbUseDefaultBrewMasterWhenOpeningRecipe.Name = "chbUseDefaultBrewMasterWhenOpeningRecipe";
            this.chbUseDefaultBrewMasterWhenOpeningRecipe.Size = new System.Drawing.Size(409, 19);
            this.chbUseDefaultBrewMasterWhenOpeningRecipe.TabIndex = 25;
            this.chbUseDefaultBrewMasterWhenOpeningRecipe.Text = "Gebruik default Brouwmeester als een bestaand recept geopend wordt";
            this.chbUseDefaultBrewMasterWhenOpeningRecipe.UseVisualStyleBackColor = true;
            // 
            // chbUseDefaultBrewMasterInNewRecipe
            // 
            this.chbUseDefaultBrewMasterInNewRecipe.AutoSize = true;
            this.chbUseDefaultBrewMasterInNewRecipe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbUseDefaultBrewMasterInNewRecipe.Location = new System.Drawing.Point(15, 124);
            this.chbUseDefaultBrewMasterInNewRecipe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbUseDefaultBrewMasterInNewRecipe.Name = "chbUseDefaultBrewMasterInNewRecipe";
            this.chbUseDefaultBrewMasterInNewRecipe.Size = new System.Drawing.Size(298, 19);
            this.chbUseDefaultBrewMasterInNewRecipe.TabIndex = 24;
            this.chbUseDefaultBrewMasterInNewRecipe.Text = "Gebruik default Brouwmeester in nieuwe recepten";
            this.chbUseDefaultBrewMasterInNewRecipe.UseVisualStyleBackColor = true;
            // 
            // chbAddAdditives
            // 
            this.chbAddAdditives.AutoSize = true;
            this.chbAddAdditives.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddAdditives.Location = new System.Drawing.Point(362, 264);
            this.chbAddAdditives.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddAdditives.Name = "chbAddAdditives";
            this.chbAddAdditives.Size = new System.Drawing.Size(99, 19);
            this.chbAddAdditives.TabIndex = 23;
            this.chbAddAdditives.Text = "Toevoegingen";
            this.toolTip1.SetToolTip(this.chbAddAdditives, "Aanbevolen om aan het recept overzicht toe te voegen!");
            this.chbAddAdditives.UseVisualStyleBackColor = true;
            // 
            // chbAddYeasts
            // 
            this.chbAddYeasts.AutoSize = true;
            this.chbAddYeasts.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddYeasts.Location = new System.Drawing.Point(259, 310);
            this.chbAddYeasts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddYeasts.Name = "chbAddYeasts";
            this.chbAddYeasts.Size = new System.Drawing.Size(84, 19);
            this.chbAddYeasts.TabIndex = 22;
            this.chbAddYeasts.Text = "Gistkeuzes";
            this.toolTip1.SetToolTip(this.chbAddYeasts, "Aanbevolen om aan het recept overzicht toe te voegen!");
            this.chbAddYeasts.UseVisualStyleBackColor = true;
            // 
            // chbAddAfterBoil
            // 
            this.chbAddAfterBoil.AutoSize = true;
            this.chbAddAfterBoil.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddAfterBoil.Location = new System.Drawing.Point(259, 287);
            this.chbAddAfterBoil.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddAfterBoil.Name = "chbAddAfterBoil";
            this.chbAddAfterBoil.Size = new System.Drawing.Size(96, 19);
            this.chbAddAfterBoil.TabIndex = 21;
            this.chbAddAfterBoil.Text = "Na het koken";
            this.toolTip1.SetToolTip(this.chbAddAfterBoil, "Aanbevolen om aan het recept overzicht toe te voegen!");
            this.chbAddAfterBoil.UseVisualStyleBackColor = true;
            // 
            // chbAddHops
            // 
            this.chbAddHops.AutoSize = true;
            this.chbAddHops.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddHops.Location = new System.Drawing.Point(259, 264);
            this.chbAddHops.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddHops.Name = "chbAddHops";
            this.chbAddHops.Size = new System.Drawing.Size(79, 19);
            this.chbAddHops.TabIndex = 20;
            this.chbAddHops.Text = "Hopgiften";
            this.toolTip1.SetToolTip(this.chbAddHops, "Aanbevolen om aan het recept overzicht toe te voegen!");
            this.chbAddHops.UseVisualStyleBackColor = true;
            // 
            // chbAddBoilingTime
            // 
            this.chbAddBoilingTime.AutoSize = true;
            this.chbAddBoilingTime.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddBoilingTime.Location = new System.Drawing.Point(141, 310);
            this.chbAddBoilingTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddBoilingTime.Name = "chbAddBoilingTime";
            this.chbAddBoilingTime.Size = new System.Drawing.Size(71, 19);
            this.chbAddBoilingTime.TabIndex = 19;
            this.chbAddBoilingTime.Text = "Kooktijd";
            this.toolTip1.SetToolTip(this.chbAddBoilingTime, "Aanbevolen om aan het recept overzicht toe te voegen!");
            this.chbAddBoilingTime.UseVisualStyleBackColor = true;
            // 
            // chbAddSparge
            // 
            this.chbAddSparge.AutoSize = true;
            this.chbAddSparge.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddSparge.Location = new System.Drawing.Point(141, 287);
            this.chbAddSparge.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddSparge.Name = "chbAddSparge";
            this.chbAddSparge.Size = new System.Drawing.Size(69, 19);
            this.chbAddSparge.TabIndex = 18;
            this.chbAddSparge.Text = "Spoelen";
            this.toolTip1.SetToolTip(this.chbAddSparge, "Aanbevolen om aan het recept overzicht toe te voegen!");
            this.chbAddSparge.UseVisualStyleBackColor = true;
            // 
            // chbAddMashScheme
            // 
            this.chbAddMashScheme.AutoSize = true;
            this.chbAddMashScheme.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddMashScheme.Location = new System.Drawing.Point(141, 264);
            this.chbAddMashScheme.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddMashScheme.Name = "chbAddMashScheme";
            this.chbAddMashScheme.Size = new System.Drawing.Size(112, 19);
            this.chbAddMashScheme.TabIndex = 17;
            this.chbAddMashScheme.Text = "Maisch Schema";
            this.toolTip1.SetToolTip(this.chbAddMashScheme, "Aanbevolen om aan het recept overzicht toe te voegen!");
            this.chbAddMashScheme.UseVisualStyleBackColor = true;
            // 
            // chbAddThrow
            // 
            this.chbAddThrow.AutoSize = true;
            this.chbAddThrow.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddThrow.Location = new System.Drawing.Point(29, 310);
            this.chbAddThrow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddThrow.Name = "chbAddThrow";
            this.chbAddThrow.Size = new System.Drawing.Size(95, 19);
            this.chbAddThrow.TabIndex = 16;
            this.chbAddThrow.Text = "Ingredienten";
            this.toolTip1.SetToolTip(this.chbAddThrow, "Aanbevolen om aan het recept overzicht toe te voegen!");
            this.chbAddThrow.UseVisualStyleBackColor = true;
            // 
            // chbAddObjectives
            // 
            this.chbAddObjectives.AutoSize = true;
            this.chbAddObjectives.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddObjectives.Location = new System.Drawing.Point(29, 287);
            this.chbAddObjectives.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddObjectives.Name = "chbAddObjectives";
            this.chbAddObjectives.Size = new System.Drawing.Size(105, 19);
            this.chbAddObjectives.TabIndex = 15;
            this.chbAddObjectives.Text = "Doelstellingen";
            this.toolTip1.SetToolTip(this.chbAddObjectives, "Aanbevolen om aan het recept overzicht toe te voegen!");
            this.chbAddObjectives.UseVisualStyleBackColor = true;
            // 
            // chbAddGeneral
            // 
            this.chbAddGeneral.AutoSize = true;
            this.chbAddGeneral.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddGeneral.Location = new System.Drawing.Point(29, 264);
            this.chbAddGeneral.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddGeneral.Name = "chbAddGeneral";
            this.chbAddGeneral.Size = new System.Drawing.Size(78, 19);
            this.chbAddGeneral.TabIndex = 14;
            this.chbAddGeneral.Text = "Algemeen";
            this.toolTip1.SetToolTip(this.chbAddGeneral, "Aanbevolen om aan het recept overzicht toe te voegen!");
            this.chbAddGeneral.UseVisualStyleBackColor = true;
            // 
            // lblAddToRecipe
            // 
            this.lblAddToRecipe.AutoSize = true;
            this.lblAddToRecipe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddToRecipe.Location = new System.Drawing.Point(13, 241);
            this.lblAddToRecipe.Name = "lblAddToRecipe";
            this.lblAddToRecipe.Size = new System.Drawing.Size(173, 15);
            this.lblAddToRecipe.TabIndex = 13;
            this.lblAddToRecipe.Text = "Voeg toe aan Recept Overzicht:";
            // 
            // chbAddSystemParameters
            // 
            this.chbAddSystemParameters.AutoSize = true;
            this.chbAddSystemParameters.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddSystemParameters.Location = new System.Drawing.Point(478, 264);
            this.chbAddSystemParameters.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddSystemParameters.Name = "chbAddSystemParameters";
            this.chbAddSystemParameters.Size = new System.Drawing.Size(136, 19);
            this.chbAddSystemParameters.TabIndex = 12;
            this.chbAddSystemParameters.Text = "Systeem Parameters";
            this.toolTip1.SetToolTip(this.chbAddSystemParameters, "Aanbevolen om aan het recept overzicht toe te voegen!");
            this.chbAddSystemParameters.UseVisualStyleBackColor = true;
            // 
            // chbAddBottlingSugar
            // 
            this.chbAddBottlingSugar.AutoSize = true;
            this.chbAddBottlingSugar.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddBottlingSugar.Location = new System.Drawing.Point(478, 310);
            this.chbAddBottlingSugar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddBottlingSugar.Name = "chbAddBottlingSugar";
            this.chbAddBottlingSugar.Size = new System.Drawing.Size(130, 19);
            this.chbAddBottlingSugar.TabIndex = 11;
            this.chbAddBottlingSugar.Text = "Suiker ter Afvulling";
            this.chbAddBottlingSugar.UseVisualStyleBackColor = true;
            // 
            // chbAddEvaluation
            // 
            this.chbAddEvaluation.AutoSize = true;
            this.chbAddEvaluation.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddEvaluation.Location = new System.Drawing.Point(362, 287);
            this.chbAddEvaluation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddEvaluation.Name = "chbAddEvaluation";
            this.chbAddEvaluation.Size = new System.Drawing.Size(76, 19);
            this.chbAddEvaluation.TabIndex = 10;
            this.chbAddEvaluation.Text = "Evaluatie";
            this.chbAddEvaluation.UseVisualStyleBackColor = true;
            // 
            // chbAddWaterInformation
            // 
            this.chbAddWaterInformation.AutoSize = true;
            this.chbAddWaterInformation.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddWaterInformation.Location = new System.Drawing.Point(478, 287);
            this.chbAddWaterInformation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddWaterInformation.Name = "chbAddWaterInformation";
            this.chbAddWaterInformation.Size = new System.Drawing.Size(120, 19);
            this.chbAddWaterInformation.TabIndex = 9;
            this.chbAddWaterInformation.Text = "Water Informatie";
            this.chbAddWaterInformation.UseVisualStyleBackColor = true;
            // 
            // chbAddCharacteristics
            // 
            this.chbAddCharacteristics.AutoSize = true;
            this.chbAddCharacteristics.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddCharacteristics.Location = new System.Drawing.Point(362, 310);
            this.chbAddCharacteristics.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddCharacteristics.Name = "chbAddCharacteristics";
            this.chbAddCharacteristics.Size = new System.Drawing.Size(115, 19);
            this.chbAddCharacteristics.TabIndex = 8;
            this.chbAddCharacteristics.Text = "Karakteristieken";
            this.chbAddCharacteristics.UseVisualStyleBackColor = true;
            // 
            // txtDefaultMaximumAmountBrewSalt
            // 
            this.txtDefaultMaximumAmountBrewSalt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDefaultMaximumAmountBrewSalt.Location = new System.Drawing.Point(386, 396);
            this.txtDefaultMaximumAmountBrewSalt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDefaultMaximumAmountBrewSalt.MaxLength = 4;
            this.txtDefaultMaximumAmountBrewSalt.Name = "txtDefaultMaximumAmountBrewSalt";
            this.txtDefaultMaximumAmountBrewSalt.Size = new System.Drawing.Size(51, 23);
            this.txtDefaultMaximumAmountBrewSalt.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtDefaultMaximumAmountBrewSalt, "Default Maximum hoeveelheid brouwzout 1-9999 gram");
            this.txtDefaultMaximumAmountBrewSalt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDefaultMaximumAmountBrewSalt_KeyPress);
            // 
            // lblDefaultMaximumAmountBrewSalt
            // 
            this.lblDefaultMaximumAmountBrewSalt.AutoSize = true;
            this.lblDefaultMaximumAmountBrewSalt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultMaximumAmountBrewSalt.Location = new System.Drawing.Point(13, 399);
            this.lblDefaultMaximumAmountBrewSalt.Name = "lblDefaultMaximumAmountBrewSalt";
            this.lblDefaultMaximumAmountBrewSalt.Size = new System.Drawing.Size(373, 15);
            this.lblDefaultMaximumAmountBrewSalt.TabIndex = 6;
            this.lblDefaultMaximumAmountBrewSalt.Text = "Default Maximum hoeveelheid brouwzout in Wateraanpassing (g): ";
            // 
            // chbUseDefaultBrewWaterWhenOpeningRecipe
            // 
            this.chbUseDefaultBrewWaterWhenOpeningRecipe.AutoSize = true;
            this.chbUseDefaultBrewWaterWhenOpeningRecipe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbUseDefaultBrewWaterWhenOpeningRecipe.Location = new System.Drawing.Point(15, 101);
            this.chbUseDefaultBrewWaterWhenOpeningRecipe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbUseDefaultBrewWaterWhenOpeningRecipe.Name = "chbUseDefaultBrewWaterWhenOpeningRecipe";
            this.chbUseDefaultBrewWaterWhenOpeningRecipe.Size = new System.Drawing.Size(403, 19);
            this.chbUseDefaultBrewWaterWhenOpeningRecipe.TabIndex = 3;
            this.chbUseDefaultBrewWaterWhenOpeningRecipe.Text = "Gebruik default Brouw Water als een bestaand recept geopend wordt";
            this.chbUseDefaultBrewWaterWhenOpeningRecipe.UseVisualStyleBackColor = true;
            // 
            // chbUseDefaultSysParmsWhenOpeningRecipe
            // 
            this.chbUseDefaultSysParmsWhenOpeningRecipe.AutoSize = true;
            this.chbUseDefaultSysParmsWhenOpeningRecipe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbUseDefaultSysParmsWhenOpeningRecipe.Location = new System.Drawing.Point(15, 55);
            this.chbUseDefaultSysParmsWhenOpeningRecipe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbUseDefaultSysParmsWhenOpeningRecipe.Name = "chbUseDefaultSysParmsWhenOpeningRecipe";
            this.chbUseDefaultSysParmsWhenOpeningRecipe.Size = new System.Drawing.Size(441, 19);
            this.chbUseDefaultSysParmsWhenOpeningRecipe.TabIndex = 1;
            this.chbUseDefaultSysParmsWhenOpeningRecipe.Text = "Gebruik default Systeem Parameters als een bestaand recept geopend wordt";
            this.chbUseDefaultSysParmsWhenOpeningRecipe.UseVisualStyleBackColor = true;
            // 
            // chbMaintainBrewVolume
            // 
            this.chbMaintainBrewVolume.AutoSize = true;
            this.chbMaintainBrewVolume.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbMaintainBrewVolume.Location = new System.Drawing.Point(15, 170);
            this.chbMaintainBrewVolume.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbMaintainBrewVolume.Name = "chbMaintainBrewVolume";
            this.chbMaintainBrewVolume.Size = new System.Drawing.Size(380, 19);
            this.chbMaintainBrewVolume.TabIndex = 4;
            this.chbMaintainBrewVolume.Text = "Behoud brouwvolume bij openen van een nieuw/bestaand recept";
            this.chbMaintainBrewVolume.UseVisualStyleBackColor = true;
            // 
            // chbAddBeerStyle
            // 
            this.chbAddBeerStyle.AutoSize = true;
            this.chbAddBeerStyle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAddBeerStyle.Location = new System.Drawing.Point(620, 264);
            this.chbAddBeerStyle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbAddBeerStyle.Name = "chbAddBeerStyle";
            this.chbAddBeerStyle.Size = new System.Drawing.Size(129, 19);
            this.chbAddBeerStyle.TabIndex = 5;
            this.chbAddBeerStyle.Text = "Bierstijl Informatie";
            this.chbAddBeerStyle.UseVisualStyleBackColor = true;
            // 
            // chbUseDefaultBrewWaterInNewRecipe
            // 
            this.chbUseDefaultBrewWaterInNewRecipe.AutoSize = true;
            this.chbUseDefaultBrewWaterInNewRecipe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbUseDefaultBrewWaterInNewRecipe.Location = new System.Drawing.Point(15, 78);
            this.chbUseDefaultBrewWaterInNewRecipe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbUseDefaultBrewWaterInNewRecipe.Name = "chbUseDefaultBrewWaterInNewRecipe";
            this.chbUseDefaultBrewWaterInNewRecipe.Size = new System.Drawing.Size(292, 19);
            this.chbUseDefaultBrewWaterInNewRecipe.TabIndex = 2;
            this.chbUseDefaultBrewWaterInNewRecipe.Text = "Gebruik default Brouw Water in nieuwe recepten";
            this.chbUseDefaultBrewWaterInNewRecipe.UseVisualStyleBackColor = true;
            // 
            // chbUseDefaultSysParmsInNewRecipe
            // 
            this.chbUseDefaultSysParmsInNewRecipe.AutoSize = true;
            this.chbUseDefaultSysParmsInNewRecipe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbUseDefaultSysParmsInNewRecipe.Location = new System.Drawing.Point(15, 32);
            this.chbUseDefaultSysParmsInNewRecipe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbUseDefaultSysParmsInNewRecipe.Name = "chbUseDefaultSysParmsInNewRecipe";
            this.chbUseDefaultSysParmsInNewRecipe.Size = new System.Drawing.Size(330, 19);
            this.chbUseDefaultSysParmsInNewRecipe.TabIndex = 0;
            this.chbUseDefaultSysParmsInNewRecipe.Text = "Gebruik default Systeem Parameters in nieuwe recepten";
            this.chbUseDefaultSysParmsInNewRecipe.UseVisualStyleBackColor = true;
            // 
            // tabSysParms
            // 
            this.tabSysParms.BackColor = System.Drawing.SystemColors.Control;
            this.tabSysParms.Controls.Add(this.grbSysParms);
            this.tabSysParms.Location = new System.Drawing.Point(4, 22);
            this.tabSysParms.Name = "tabSysParms";
            this.tabSysParms.Padding = new System.Windows.Forms.Padding(3);
            this.tabSysParms.Size = new System.Drawing.Size(779, 468);
            this.tabSysParms.TabIndex = 0;
            this.tabSysParms.Text = "Default Systeem Parameters";
            // 
            // grbSysParms
            // 
            this.grbSysParms.Controls.Add(this.chbOpt0_EquipmentType);
            this.grbSysParms.Controls.Add(this.txtOpt0_Remark);
            this.grbSysParms.Controls.Add(this.lblOpt0_Remark);
            this.grbSysParms.Controls.Add(this.lblSysParms_SelectInstallation);
            this.grbSysParms.Controls.Add(this.dataGridView2);
            this.grbSysParms.Controls.Add(this.lblOpt0_VolumeBoilingKettle);
            this.grbSysParms.Controls.Add(this.txtOpt0_VolumeBoilingKettle);
            this.grbSysParms.Controls.Add(this.txtSysParms_Description);
            this.grbSysParms.Controls.Add(this.lblSysParms_Description);
            this.grbSysParms.Controls.Add(this.label1);
            this.grbSysParms.Controls.Add(this.txtOpt0_BrouwVerlies);
            this.grbSysParms.Controls.Add(this.txtOpt0_Evaporatie);
            this.grbSysParms.Controls.Add(this.txtOpt0_WaterToegevoegd);
            this.grbSysParms.Controls.Add(this.txtOpt0_VolumeOnderFilterplaat);
            this.grbSysParms.Controls.Add(this.txtOpt0_Filterkuip);
            this.grbSysParms.Controls.Add(this.txtOpt0_VolumeMashKettle);
            this.grbSysParms.Controls.Add(this.lblOpt0_BrouwVerlies);
            this.grbSysParms.Controls.Add(this.lblOpt0_Evaporatie);
            this.grbSysParms.Controls.Add(this.lblOpt0_WaterToegevoegd);
            this.grbSysParms.Controls.Add(this.lblOpt0_VolumeOnderFilterplaat);
            this.grbSysParms.Controls.Add(this.lblOpt0_VolumeMashKettle);
            this.grbSysParms.Controls.Add(this.lblOpt0_Filterkuip);
            this.grbSysParms.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbSysParms.Location = new System.Drawing.Point(10, 10);
            this.grbSysParms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbSysParms.Name = "grbSysParms";
            this.grbSysParms.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbSysParms.Size = new System.Drawing.Size(757, 445);
            this.grbSysParms.TabIndex = 3;
            this.grbSysParms.TabStop = false;
            this.grbSysParms.Text = " Systeem Parameters ";
            this.grbSysParms.Paint += new System.Windows.Forms.PaintEventHandler(this.grbSysParms_Paint);
            // 
            // chbOpt0_EquipmentType
            // 
            this.chbOpt0_EquipmentType.AutoSize = true;
            this.chbOpt0_EquipmentType.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbOpt0_EquipmentType.Location = new System.Drawing.Point(61, 205);
            this.chbOpt0_EquipmentType.Name = "chbOpt0_EquipmentType";
            this.chbOpt0_EquipmentType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbOpt0_EquipmentType.Size = new System.Drawing.Size(194, 19);
            this.chbOpt0_EquipmentType.TabIndex = 1;
            this.chbOpt0_EquipmentType.Text = "Type Speidel/GrainFather/BIAB";
            this.toolTip1.SetToolTip(this.chbOpt0_EquipmentType, "Speidel/GrainFather/Brewing In A Bag");
            this.chbOpt0_EquipmentType.UseVisualStyleBackColor = true;
            this.chbOpt0_EquipmentType.CheckedChanged += new System.EventHandler(this.chbOpt0_EquipmentType_CheckedChanged);
            // 
            // txtOpt0_Remark
            // 
            this.txtOpt0_Remark.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpt0_Remark.Location = new System.Drawing.Point(243, 417);
            this.txtOpt0_Remark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOpt0_Remark.MaxLength = 255;
            this.txtOpt0_Remark.Name = "txtOpt0_Remark";
            this.txtOpt0_Remark.Size = new System.Drawing.Size(490, 23);
            this.txtOpt0_Remark.TabIndex = 9;
            this.toolTip1.SetToolTip(this.txtOpt0_Remark, "Opmerking maximaal 255 karakters!");
            this.txtOpt0_Remark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpt0_Remark_KeyPress);
            // 
            // lblOpt0_Remark
            // 
            this.lblOpt0_Remark.AutoSize = true;
            this.lblOpt0_Remark.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpt0_Remark.Location = new System.Drawing.Point(165, 420);
            this.lblOpt0_Remark.Name = "lblOpt0_Remark";
            this.lblOpt0_Remark.Size = new System.Drawing.Size(70, 15);
            this.lblOpt0_Remark.TabIndex = 21;
            this.lblOpt0_Remark.Text = "Opmerking:";
            this.toolTip1.SetToolTip(this.lblOpt0_Remark, "Opmerking maximaal 255 karakters!");
            // 
            // lblSysParms_SelectInstallation
            // 
            this.lblSysParms_SelectInstallation.AutoSize = true;
            this.lblSysParms_SelectInstallation.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysParms_SelectInstallation.Location = new System.Drawing.Point(15, 21);
            this.lblSysParms_SelectInstallation.Name = "lblSysParms_SelectInstallation";
            this.lblSysParms_SelectInstallation.Size = new System.Drawing.Size(144, 15);
            this.lblSysParms_SelectInstallation.TabIndex = 20;
            this.lblSysParms_SelectInstallation.Text = "Selecteer brouwsysteem: ";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView2.Location = new System.Drawing.Point(18, 39);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(715, 132);
            this.dataGridView2.TabIndex = 19;
            this.dataGridView2.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_RowEnter);
            this.dataGridView2.MouseHover += new System.EventHandler(this.dataGridView2_MouseHover);
            // 
            // lblOpt0_VolumeBoilingKettle
            // 
            this.lblOpt0_VolumeBoilingKettle.AutoSize = true;
            this.lblOpt0_VolumeBoilingKettle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpt0_VolumeBoilingKettle.Location = new System.Drawing.Point(114, 286);
            this.lblOpt0_VolumeBoilingKettle.Name = "lblOpt0_VolumeBoilingKettle";
            this.lblOpt0_VolumeBoilingKettle.Size = new System.Drawing.Size(121, 15);
            this.lblOpt0_VolumeBoilingKettle.TabIndex = 18;
            this.lblOpt0_VolumeBoilingKettle.Text = "Kookketel inhoud (L):";
            // 
            // txtOpt0_VolumeBoilingKettle
            // 
            this.txtOpt0_VolumeBoilingKettle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpt0_VolumeBoilingKettle.Location = new System.Drawing.Point(243, 284);
            this.txtOpt0_VolumeBoilingKettle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOpt0_VolumeBoilingKettle.MaxLength = 6;
            this.txtOpt0_VolumeBoilingKettle.Name = "txtOpt0_VolumeBoilingKettle";
            this.txtOpt0_VolumeBoilingKettle.Size = new System.Drawing.Size(88, 23);
            this.txtOpt0_VolumeBoilingKettle.TabIndex = 4;
            this.txtOpt0_VolumeBoilingKettle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpt0_VolumeBoilingKettle_KeyPress);
            // 
            // txtSysParms_Description
            // 
            this.txtSysParms_Description.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysParms_Description.Location = new System.Drawing.Point(243, 175);
            this.txtSysParms_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSysParms_Description.MaxLength = 64;
            this.txtSysParms_Description.Name = "txtSysParms_Description";
            this.txtSysParms_Description.Size = new System.Drawing.Size(490, 23);
            this.txtSysParms_Description.TabIndex = 0;
            // 
            // lblSysParms_Description
            // 
            this.lblSysParms_Description.AutoSize = true;
            this.lblSysParms_Description.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysParms_Description.Location = new System.Drawing.Point(68, 178);
            this.lblSysParms_Description.Name = "lblSysParms_Description";
            this.lblSysParms_Description.Size = new System.Drawing.Size(169, 15);
            this.lblSysParms_Description.TabIndex = 14;
            this.lblSysParms_Description.Text = "Omschrijving brouwsysteem: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(427, 277);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 92);
            this.label1.TabIndex = 11;
            this.label1.Text = "Waarschuwing!\r\nHet veranderen van \r\nsysteem parameters \r\nheeft gevolgen\r\nvoor de p" +
    "rocesvoering!";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtOpt0_BrouwVerlies
            // 
            this.txtOpt0_BrouwVerlies.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpt0_BrouwVerlies.Location = new System.Drawing.Point(243, 391);
            this.txtOpt0_BrouwVerlies.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOpt0_BrouwVerlies.MaxLength = 6;
            this.txtOpt0_BrouwVerlies.Name = "txtOpt0_BrouwVerlies";
            this.txtOpt0_BrouwVerlies.Size = new System.Drawing.Size(88, 23);
            this.txtOpt0_BrouwVerlies.TabIndex = 8;
            this.txtOpt0_BrouwVerlies.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpt0_BrouwVerlies_KeyPress);
            // 
            // txtOpt0_Evaporatie
            // 
            this.txtOpt0_Evaporatie.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpt0_Evaporatie.Location = new System.Drawing.Point(243, 365);
            this.txtOpt0_Evaporatie.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOpt0_Evaporatie.MaxLength = 6;
            this.txtOpt0_Evaporatie.Name = "txtOpt0_Evaporatie";
            this.txtOpt0_Evaporatie.Size = new System.Drawing.Size(88, 23);
            this.txtOpt0_Evaporatie.TabIndex = 7;
            this.txtOpt0_Evaporatie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpt0_Evaporatie_KeyPress);
            // 
            // txtOpt0_WaterToegevoegd
            // 
            this.txtOpt0_WaterToegevoegd.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpt0_WaterToegevoegd.Location = new System.Drawing.Point(243, 338);
            this.txtOpt0_WaterToegevoegd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOpt0_WaterToegevoegd.MaxLength = 6;
            this.txtOpt0_WaterToegevoegd.Name = "txtOpt0_WaterToegevoegd";
            this.txtOpt0_WaterToegevoegd.Size = new System.Drawing.Size(88, 23);
            this.txtOpt0_WaterToegevoegd.TabIndex = 6;
            this.txtOpt0_WaterToegevoegd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpt0_WaterToegevoegd_KeyPress);
            // 
            // txtOpt0_VolumeOnderFilterplaat
            // 
            this.txtOpt0_VolumeOnderFilterplaat.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpt0_VolumeOnderFilterplaat.Location = new System.Drawing.Point(243, 311);
            this.txtOpt0_VolumeOnderFilterplaat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOpt0_VolumeOnderFilterplaat.MaxLength = 6;
            this.txtOpt0_VolumeOnderFilterplaat.Name = "txtOpt0_VolumeOnderFilterplaat";
            this.txtOpt0_VolumeOnderFilterplaat.Size = new System.Drawing.Size(88, 23);
            this.txtOpt0_VolumeOnderFilterplaat.TabIndex = 5;
            this.txtOpt0_VolumeOnderFilterplaat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpt0_VolumeOnderFilterplaat_KeyPress);
            // 
            // txtOpt0_Filterkuip
            // 
            this.txtOpt0_Filterkuip.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpt0_Filterkuip.Location = new System.Drawing.Point(243, 256);
            this.txtOpt0_Filterkuip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOpt0_Filterkuip.MaxLength = 6;
            this.txtOpt0_Filterkuip.Name = "txtOpt0_Filterkuip";
            this.txtOpt0_Filterkuip.Size = new System.Drawing.Size(88, 23);
            this.txtOpt0_Filterkuip.TabIndex = 3;
            this.txtOpt0_Filterkuip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpt0_Filterkuip_KeyPress);
            // 
            // txtOpt0_VolumeMashKettle
            // 
            this.txtOpt0_VolumeMashKettle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpt0_VolumeMashKettle.Location = new System.Drawing.Point(243, 229);
            this.txtOpt0_VolumeMashKettle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOpt0_VolumeMashKettle.MaxLength = 6;
            this.txtOpt0_VolumeMashKettle.Name = "txtOpt0_VolumeMashKettle";
            this.txtOpt0_VolumeMashKettle.Size = new System.Drawing.Size(88, 23);
            this.txtOpt0_VolumeMashKettle.TabIndex = 2;
            this.txtOpt0_VolumeMashKettle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpt0_VolumeMashKettle_KeyPress);
            // 
            // lblOpt0_BrouwVerlies
            // 
            this.lblOpt0_BrouwVerlies.AutoSize = true;
            this.lblOpt0_BrouwVerlies.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpt0_BrouwVerlies.Location = new System.Drawing.Point(137, 393);
            this.lblOpt0_BrouwVerlies.Name = "lblOpt0_BrouwVerlies";
            this.lblOpt0_BrouwVerlies.Size = new System.Drawing.Size(98, 15);
            this.lblOpt0_BrouwVerlies.TabIndex = 5;
            this.lblOpt0_BrouwVerlies.Text = "Brouwverlies (L):";
            // 
            // lblOpt0_Evaporatie
            // 
            this.lblOpt0_Evaporatie.AutoSize = true;
            this.lblOpt0_Evaporatie.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpt0_Evaporatie.Location = new System.Drawing.Point(127, 368);
            this.lblOpt0_Evaporatie.Name = "lblOpt0_Evaporatie";
            this.lblOpt0_Evaporatie.Size = new System.Drawing.Size(108, 15);
            this.lblOpt0_Evaporatie.TabIndex = 4;
            this.lblOpt0_Evaporatie.Text = "Evaporatie (L/uur):";
            // 
            // lblOpt0_WaterToegevoegd
            // 
            this.lblOpt0_WaterToegevoegd.AutoSize = true;
            this.lblOpt0_WaterToegevoegd.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpt0_WaterToegevoegd.Location = new System.Drawing.Point(15, 341);
            this.lblOpt0_WaterToegevoegd.Name = "lblOpt0_WaterToegevoegd";
            this.lblOpt0_WaterToegevoegd.Size = new System.Drawing.Size(220, 15);
            this.lblOpt0_WaterToegevoegd.TabIndex = 3;
            this.lblOpt0_WaterToegevoegd.Text = "Water toegevoegd onder Filterplaat (L):";
            // 
            // lblOpt0_VolumeOnderFilterplaat
            // 
            this.lblOpt0_VolumeOnderFilterplaat.AutoSize = true;
            this.lblOpt0_VolumeOnderFilterplaat.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpt0_VolumeOnderFilterplaat.Location = new System.Drawing.Point(73, 314);
            this.lblOpt0_VolumeOnderFilterplaat.Name = "lblOpt0_VolumeOnderFilterplaat";
            this.lblOpt0_VolumeOnderFilterplaat.Size = new System.Drawing.Size(162, 15);
            this.lblOpt0_VolumeOnderFilterplaat.TabIndex = 2;
            this.lblOpt0_VolumeOnderFilterplaat.Text = "Volume onder Filterplaat (L):";
            // 
            // lblOpt0_VolumeMashKettle
            // 
            this.lblOpt0_VolumeMashKettle.AutoSize = true;
            this.lblOpt0_VolumeMashKettle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpt0_VolumeMashKettle.Location = new System.Drawing.Point(100, 232);
            this.lblOpt0_VolumeMashKettle.Name = "lblOpt0_VolumeMashKettle";
            this.lblOpt0_VolumeMashKettle.Size = new System.Drawing.Size(135, 15);
            this.lblOpt0_VolumeMashKettle.TabIndex = 0;
            this.lblOpt0_VolumeMashKettle.Text = "Maischketel inhoud (L):";
            // 
            // lblOpt0_Filterkuip
            // 
            this.lblOpt0_Filterkuip.AutoSize = true;
            this.lblOpt0_Filterkuip.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpt0_Filterkuip.Location = new System.Drawing.Point(114, 259);
            this.lblOpt0_Filterkuip.Name = "lblOpt0_Filterkuip";
            this.lblOpt0_Filterkuip.Size = new System.Drawing.Size(121, 15);
            this.lblOpt0_Filterkuip.TabIndex = 1;
            this.lblOpt0_Filterkuip.Text = "Filterkuip inhoud (L):";
            // 
            // tabBrewWater
            // 
            this.tabBrewWater.BackColor = System.Drawing.SystemColors.Control;
            this.tabBrewWater.Controls.Add(this.grbWater);
            this.tabBrewWater.Location = new System.Drawing.Point(4, 22);
            this.tabBrewWater.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabBrewWater.Name = "tabBrewWater";
            this.tabBrewWater.Size = new System.Drawing.Size(779, 468);
            this.tabBrewWater.TabIndex = 4;
            this.tabBrewWater.Text = "Default Brouw Water";
            // 
            // grbWater
            // 
            this.grbWater.Controls.Add(this.lblDB_Location);
            this.grbWater.Controls.Add(this.txtDB_Location);
            this.grbWater.Controls.Add(this.txtDB_ID);
            this.grbWater.Controls.Add(this.lblDB_ID);
            this.grbWater.Controls.Add(this.lbl_Selected_WaterProfile);
            this.grbWater.Controls.Add(this.dataGridView1);
            this.grbWater.Controls.Add(this.lblWater_Profile);
            this.grbWater.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbWater.Location = new System.Drawing.Point(10, 10);
            this.grbWater.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbWater.Name = "grbWater";
            this.grbWater.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grbWater.Size = new System.Drawing.Size(757, 445);
            this.grbWater.TabIndex = 0;
            this.grbWater.TabStop = false;
            this.grbWater.Text = " Brouw Water ";
            this.grbWater.Paint += new System.Windows.Forms.PaintEventHandler(this.grbWater_Paint);
            // 
            // lblDB_Location
            // 
            this.lblDB_Location.AutoSize = true;
            this.lblDB_Location.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDB_Location.Location = new System.Drawing.Point(119, 371);
            this.lblDB_Location.Name = "lblDB_Location";
            this.lblDB_Location.Size = new System.Drawing.Size(45, 15);
            this.lblDB_Location.TabIndex = 36;
            this.lblDB_Location.Text = "Plaats:";
            // 
            // txtDB_Location
            // 
            this.txtDB_Location.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDB_Location.Location = new System.Drawing.Point(170, 368);
            this.txtDB_Location.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDB_Location.MaxLength = 128;
            this.txtDB_Location.Name = "txtDB_Location";
            this.txtDB_Location.ReadOnly = true;
            this.txtDB_Location.Size = new System.Drawing.Size(560, 23);
            this.txtDB_Location.TabIndex = 35;
            // 
            // txtDB_ID
            // 
            this.txtDB_ID.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDB_ID.Location = new System.Drawing.Point(46, 368);
            this.txtDB_ID.MaxLength = 8;
            this.txtDB_ID.Name = "txtDB_ID";
            this.txtDB_ID.ReadOnly = true;
            this.txtDB_ID.Size = new System.Drawing.Size(50, 23);
            this.txtDB_ID.TabIndex = 34;
            // 
            // lblDB_ID
            // 
            this.lblDB_ID.AutoSize = true;
            this.lblDB_ID.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDB_ID.Location = new System.Drawing.Point(18, 371);
            this.lblDB_ID.Name = "lblDB_ID";
            this.lblDB_ID.Size = new System.Drawing.Size(22, 15);
            this.lblDB_ID.TabIndex = 33;
            this.lblDB_ID.Text = "ID:";
            // 
            // lbl_Selected_WaterProfile
            // 
            this.lbl_Selected_WaterProfile.AutoSize = true;
            this.lbl_Selected_WaterProfile.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Selected_WaterProfile.Location = new System.Drawing.Point(18, 346);
            this.lbl_Selected_WaterProfile.Name = "lbl_Selected_WaterProfile";
            this.lbl_Selected_WaterProfile.Size = new System.Drawing.Size(208, 15);
            this.lbl_Selected_WaterProfile.TabIndex = 32;
            this.lbl_Selected_WaterProfile.Text = "Geselecteerde Default Water Profiel: ";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(21, 46);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.Size = new System.Drawing.Size(709, 279);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.MouseHover += new System.EventHandler(this.dataGridView1_MouseHover);
            // 
            // lblWater_Profile
            // 
            this.lblWater_Profile.AutoSize = true;
            this.lblWater_Profile.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWater_Profile.Location = new System.Drawing.Point(18, 28);
            this.lblWater_Profile.Name = "lblWater_Profile";
            this.lblWater_Profile.Size = new System.Drawing.Size(181, 15);
            this.lblWater_Profile.TabIndex = 1;
            this.lblWater_Profile.Text = "Selecteer Default Water Profiel: ";
            // 
            // tabBrewMaster
            // 
            this.tabBrewMaster.Controls.Add(this.grpBrewers);
            this.tabBrewMaster.Location = new System.Drawing.Point(4, 22);
            this.tabBrewMaster.Name = "tabBrewMaster";
            this.tabBrewMaster.Size = new System.Drawing.Size(779, 468);
            this.tabBrewMaster.TabIndex = 6;
            this.tabBrewMaster.Text = "Default Brouwmeester";
            this.tabBrewMaster.UseVisualStyleBackColor = true;
            // 
            // grpBrewers
            // 
            this.grpBrewers.Controls.Add(this.lblDB_EmailAddressDefaultBrewer);
            this.grpBrewers.Controls.Add(this.txtDB_EmailAddressDefaultBrewer);
            this.grpBrewers.Controls.Add(this.txtDB_NameDefaultBrewer);
            this.grpBrewers.Controls.Add(this.lblDB_NameDefaultBrewer);
            this.grpBrewers.Controls.Add(this.lbl_Selected_DefaultBrewer);
            this.grpBrewers.Controls.Add(this.dataGridView3);
            this.grpBrewers.Controls.Add(this.lblBrewers_Selecy);
            this.grpBrewers.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBrewers.Location = new System.Drawing.Point(11, 11);
            this.grpBrewers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpBrewers.Name = "grpBrewers";
            this.grpBrewers.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpBrewers.Size = new System.Drawing.Size(757, 445);
            this.grpBrewers.TabIndex = 1;
            this.grpBrewers.TabStop = false;
            this.grpBrewers.Text = " Brouwers ";
            this.grpBrewers.Paint += new System.Windows.Forms.PaintEventHandler(this.grpBrewers_Paint);
            // 
            // lblDB_EmailAddressDefaultBrewer
            // 
            this.lblDB_EmailAddressDefaultBrewer.AutoSize = true;
            this.lblDB_EmailAddressDefaultBrewer.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDB_EmailAddressDefaultBrewer.Location = new System.Drawing.Point(18, 405);
            this.lblDB_EmailAddressDefaultBrewer.Name = "lblDB_EmailAddressDefaultBrewer";
            this.lblDB_EmailAddressDefaultBrewer.Size = new System.Drawing.Size(75, 15);
            this.lblDB_EmailAddressDefaultBrewer.TabIndex = 36;
            this.lblDB_EmailAddressDefaultBrewer.Text = "Email adres:";
            // 
            // txtDB_EmailAddressDefaultBrewer
            // 
            this.txtDB_EmailAddressDefaultBrewer.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDB_EmailAddressDefaultBrewer.Location = new System.Drawing.Point(112, 402);
            this.txtDB_EmailAddressDefaultBrewer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDB_EmailAddressDefaultBrewer.MaxLength = 128;
            this.txtDB_EmailAddressDefaultBrewer.Name = "txtDB_EmailAddressDefaultBrewer";
            this.txtDB_EmailAddressDefaultBrewer.ReadOnly = true;
            this.txtDB_EmailAddressDefaultBrewer.Size = new System.Drawing.Size(618, 23);
            this.txtDB_EmailAddressDefaultBrewer.TabIndex = 35;
            // 
            // txtDB_NameDefaultBrewer
            // 
            this.txtDB_NameDefaultBrewer.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDB_NameDefaultBrewer.Location = new System.Drawing.Point(112, 368);
            this.txtDB_NameDefaultBrewer.MaxLength = 8;
            this.txtDB_NameDefaultBrewer.Name = "txtDB_NameDefaultBrewer";
            this.txtDB_NameDefaultBrewer.ReadOnly = true;
            this.txtDB_NameDefaultBrewer.Size = new System.Drawing.Size(618, 23);
            this.txtDB_NameDefaultBrewer.TabIndex = 34;
            // 
            // lblDB_NameDefaultBrewer
            // 
            this.lblDB_NameDefaultBrewer.AutoSize = true;
            this.lblDB_NameDefaultBrewer.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDB_NameDefaultBrewer.Location = new System.Drawing.Point(18, 371);
            this.lblDB_NameDefaultBrewer.Name = "lblDB_NameDefaultBrewer";
            this.lblDB_NameDefaultBrewer.Size = new System.Drawing.Size(88, 15);
            this.lblDB_NameDefaultBrewer.TabIndex = 33;
            this.lblDB_NameDefaultBrewer.Text = "Brouwmeester:";
            // 
            // lbl_Selected_DefaultBrewer
            // 
            this.lbl_Selected_DefaultBrewer.AutoSize = true;
            this.lbl_Selected_DefaultBrewer.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Selected_DefaultBrewer.Location = new System.Drawing.Point(18, 346);
            this.lbl_Selected_DefaultBrewer.Name = "lbl_Selected_DefaultBrewer";
            this.lbl_Selected_DefaultBrewer.Size = new System.Drawing.Size(213, 15);
            this.lbl_Selected_DefaultBrewer.TabIndex = 32;
            this.lbl_Selected_DefaultBrewer.Text = "Geselecteerde Default Brouwmeester: ";
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AllowUserToResizeRows = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView3.Location = new System.Drawing.Point(21, 46);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowHeadersWidth = 30;
            this.dataGridView3.Size = new System.Drawing.Size(709, 279);
            this.dataGridView3.TabIndex = 0;
            this.dataGridView3.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_RowEnter);
            this.dataGridView3.MouseHover += new System.EventHandler(this.dataGridView3_MouseHover);
            // 
            // lblBrewers_Selecy
            // 
            this.lblBrewers_Selecy.AutoSize = true;
            this.lblBrewers_Selecy.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrewers_Selecy.Location = new System.Drawing.Point(18, 28);
            this.lblBrewers_Selecy.Name = "lblBrewers_Selecy";
            this.lblBrewers_Selecy.Size = new System.Drawing.Size(186, 15);
            this.lblBrewers_Selecy.TabIndex = 1;
            this.lblBrewers_Selecy.Text = "Selecteer Default Brouwmeester: ";
            // 
            // tabNetWork
            // 
            this.tabNetWork.Controls.Add(this.grbGMail_FTP);
            this.tabNetWork.Location = new System.Drawing.Point(4, 22);
            this.tabNetWork.Name = "tabNetWork";
            this.tabNetWork.Size = new System.Drawing.Size(779, 468);
            this.tabNetWork.TabIndex = 5;
            this.tabNetWork.Text = "Gmail en FTP";
            this.tabNetWork.UseVisualStyleBackColor = true;
            // 
            // grbGMail_FTP
            // 
            this.grbGMail_FTP.Controls.Add(this.lblFTP_DefaultTextEmailRecipe);
            this.grbGMail_FTP.Controls.Add(this.txtFTP_DefaultTextEmailRecipe);
            this.grbGMail_FTP.Controls.Add(this.grbFTPSettings);
            this.grbGMail_FTP.Controls.Add(this.grbSe_SMTPSettings);
            this.grbGMail_FTP.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbGMail_FTP.Location = new System.Drawing.Point(10, 10);
            this.grbGMail_FTP.Name = "grbGMail_FTP";
            this.grbGMail_FTP.Size = new System.Drawing.Size(757, 445);
            this.grbGMail_FTP.TabIndex = 25;
            this.grbGMail_FTP.TabStop = false;
            this.grbGMail_FTP.Text = " Opties Gmail en FTP ";
            this.grbGMail_FTP.Paint += new System.Windows.Forms.PaintEventHandler(this.grbGMail_FTP_Paint);
            // 
            // lblFTP_DefaultTextEmailRecipe
            // 
            this.lblFTP_DefaultTextEmailRecipe.AutoSize = true;
            this.lblFTP_DefaultTextEmailRecipe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFTP_DefaultTextEmailRecipe.Location = new System.Drawing.Point(13, 304);
            this.lblFTP_DefaultTextEmailRecipe.Name = "lblFTP_DefaultTextEmailRecipe";
            this.lblFTP_DefaultTextEmailRecipe.Size = new System.Drawing.Size(387, 15);
            this.lblFTP_DefaultTextEmailRecipe.TabIndex = 27;
            this.lblFTP_DefaultTextEmailRecipe.Text = "Standaard tekst e-mail voor verzenden van recepten (1024 karakters):";
            // 
            // txtFTP_DefaultTextEmailRecipe
            // 
            this.txtFTP_DefaultTextEmailRecipe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFTP_DefaultTextEmailRecipe.Location = new System.Drawing.Point(16, 322);
            this.txtFTP_DefaultTextEmailRecipe.MaxLength = 1024;
            this.txtFTP_DefaultTextEmailRecipe.Multiline = true;
            this.txtFTP_DefaultTextEmailRecipe.Name = "txtFTP_DefaultTextEmailRecipe";
            this.txtFTP_DefaultTextEmailRecipe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFTP_DefaultTextEmailRecipe.Size = new System.Drawing.Size(716, 108);
            this.txtFTP_DefaultTextEmailRecipe.TabIndex = 26;
            this.txtFTP_DefaultTextEmailRecipe.Text = "Beste Brouwers,\r\n\r\nHier het recept van de [BEERNAME] brouw, met brouwdatum [BREWDA" +
    "TE].\r\n\r\nmet vriendelijke groeten,\r\n\r\n[BREWMASTER]";
            this.toolTip1.SetToolTip(this.txtFTP_DefaultTextEmailRecipe, "Voer hier de standaard e-mail tekst in voor verzenden recepten");
            // 
            // grbFTPSettings
            // 
            this.grbFTPSettings.Controls.Add(this.chbShowRecipeType4_InPubLib);
            this.grbFTPSettings.Controls.Add(this.chbShowRecipeType3_InPubLib);
            this.grbFTPSettings.Controls.Add(this.chbShowRecipeType2_InPubLib);
            this.grbFTPSettings.Controls.Add(this.chbShowRecipeType1_InPubLib);
            this.grbFTPSettings.Controls.Add(this.chbShowRecipeType0_InPubLib);
            this.grbFTPSettings.Controls.Add(this.chbRemovePersonalDataFromRecipeInUploadToPubLib);
            this.grbFTPSettings.Location = new System.Drawing.Point(16, 106);
            this.grbFTPSettings.Name = "grbFTPSettings";
            this.grbFTPSettings.Size = new System.Drawing.Size(723, 181);
            this.grbFTPSettings.TabIndex = 25;
            this.grbFTPSettings.TabStop = false;
            this.grbFTPSettings.Text = " FTP Opties ";
            this.grbFTPSettings.Paint += new System.Windows.Forms.PaintEventHandler(this.grbFTPSettings_Paint);
            // 
            // chbShowRecipeType4_InPubLib
            // 
            this.chbShowRecipeType4_InPubLib.AutoSize = true;
            this.chbShowRecipeType4_InPubLib.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbShowRecipeType4_InPubLib.Location = new System.Drawing.Point(24, 146);
            this.chbShowRecipeType4_InPubLib.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbShowRecipeType4_InPubLib.Name = "chbShowRecipeType4_InPubLib";
            this.chbShowRecipeType4_InPubLib.Size = new System.Drawing.Size(228, 19);
            this.chbShowRecipeType4_InPubLib.TabIndex = 14;
            this.chbShowRecipeType4_InPubLib.Text = "Toon mede recepten in Public Library";
            this.chbShowRecipeType4_InPubLib.UseVisualStyleBackColor = true;
            this.chbShowRecipeType4_InPubLib.CheckedChanged += new System.EventHandler(this.chbShowRecipeType4_InPubLib_CheckedChanged);
            // 
            // chbShowRecipeType3_InPubLib
            // 
            this.chbShowRecipeType3_InPubLib.AutoSize = true;
            this.chbShowRecipeType3_InPubLib.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbShowRecipeType3_InPubLib.Location = new System.Drawing.Point(24, 123);
            this.chbShowRecipeType3_InPubLib.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbShowRecipeType3_InPubLib.Name = "chbShowRecipeType3_InPubLib";
            this.chbShowRecipeType3_InPubLib.Size = new System.Drawing.Size(351, 19);
            this.chbShowRecipeType3_InPubLib.TabIndex = 13;
            this.chbShowRecipeType3_InPubLib.Text = "Toon stookwijn op vruchtenbasis recepten in Public Library";
            this.chbShowRecipeType3_InPubLib.UseVisualStyleBackColor = true;
            this.chbShowRecipeType3_InPubLib.CheckedChanged += new System.EventHandler(this.chbShowRecipeType3_InPubLib_CheckedChanged);
            // 
            // chbShowRecipeType2_InPubLib
            // 
            this.chbShowRecipeType2_InPubLib.AutoSize = true;
            this.chbShowRecipeType2_InPubLib.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbShowRecipeType2_InPubLib.Location = new System.Drawing.Point(24, 100);
            this.chbShowRecipeType2_InPubLib.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbShowRecipeType2_InPubLib.Name = "chbShowRecipeType2_InPubLib";
            this.chbShowRecipeType2_InPubLib.Size = new System.Drawing.Size(260, 19);
            this.chbShowRecipeType2_InPubLib.TabIndex = 12;
            this.chbShowRecipeType2_InPubLib.Text = "Toon moonshine recepten in Public Library";
            this.chbShowRecipeType2_InPubLib.UseVisualStyleBackColor = true;
            this.chbShowRecipeType2_InPubLib.CheckedChanged += new System.EventHandler(this.chbShowRecipeType2_InPubLib_CheckedChanged);
            // 
            // chbShowRecipeType1_InPubLib
            // 
            this.chbShowRecipeType1_InPubLib.AutoSize = true;
            this.chbShowRecipeType1_InPubLib.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbShowRecipeType1_InPubLib.Location = new System.Drawing.Point(24, 77);
            this.chbShowRecipeType1_InPubLib.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbShowRecipeType1_InPubLib.Name = "chbShowRecipeType1_InPubLib";
            this.chbShowRecipeType1_InPubLib.Size = new System.Drawing.Size(371, 19);
            this.chbShowRecipeType1_InPubLib.TabIndex = 11;
            this.chbShowRecipeType1_InPubLib.Text = "Toon stookwijn op mout/graan basis recepten in Public Library";
            this.chbShowRecipeType1_InPubLib.UseVisualStyleBackColor = true;
            this.chbShowRecipeType1_InPubLib.CheckedChanged += new System.EventHandler(this.chbShowRecipeType1_InPubLib_CheckedChanged);
            // 
            // chbShowRecipeType0_InPubLib
            // 
            this.chbShowRecipeType0_InPubLib.AutoSize = true;
            this.chbShowRecipeType0_InPubLib.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbShowRecipeType0_InPubLib.Location = new System.Drawing.Point(24, 54);
            this.chbShowRecipeType0_InPubLib.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbShowRecipeType0_InPubLib.Name = "chbShowRecipeType0_InPubLib";
            this.chbShowRecipeType0_InPubLib.Size = new System.Drawing.Size(221, 19);
            this.chbShowRecipeType0_InPubLib.TabIndex = 10;
            this.chbShowRecipeType0_InPubLib.Text = "Toon bier recepten in Public Library";
            this.chbShowRecipeType0_InPubLib.UseVisualStyleBackColor = true;
            this.chbShowRecipeType0_InPubLib.CheckedChanged += new System.EventHandler(this.chbShowRecipeType0_InPubLib_CheckedChanged);
            // 
            // chbRemovePersonalDataFromRecipeInUploadToPubLib
            // 
            this.chbRemovePersonalDataFromRecipeInUploadToPubLib.AutoSize = true;
            this.chbRemovePersonalDataFromRecipeInUploadToPubLib.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbRemovePersonalDataFromRecipeInUploadToPubLib.Location = new System.Drawing.Point(24, 31);
            this.chbRemovePersonalDataFromRecipeInUploadToPubLib.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chbRemovePersonalDataFromRecipeInUploadToPubLib.Name = "chbRemovePersonalDataFromRecipeInUploadToPubLib";
            this.chbRemovePersonalDataFromRecipeInUploadToPubLib.Size = new System.Drawing.Size(488, 19);
            this.chbRemovePersonalDataFromRecipeInUploadToPubLib.TabIndex = 9;
            this.chbRemovePersonalDataFromRecipeInUploadToPubLib.Text = "Verwijder persoonlijke gegevens in recept dat naar de Public Library wordt geupload" +
    "";
            this.chbRemovePersonalDataFromRecipeInUploadToPubLib.UseVisualStyleBackColor = true;
            // 
            // grbSe_SMTPSettings
            // 
            this.grbSe_SMTPSettings.Controls.Add(this.lblSE_SMTP);
            this.grbSe_SMTPSettings.Controls.Add(this.txtPortNumber);
            this.grbSe_SMTPSettings.Controls.Add(this.lblPortNumber);
            this.grbSe_SMTPSettings.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbSe_SMTPSettings.Location = new System.Drawing.Point(16, 22);
            this.grbSe_SMTPSettings.Name = "grbSe_SMTPSettings";
            this.grbSe_SMTPSettings.Size = new System.Drawing.Size(723, 65);
            this.grbSe_SMTPSettings.TabIndex = 24;
            this.grbSe_SMTPSettings.TabStop = false;
            this.grbSe_SMTPSettings.Text = " SMTP instellingen Gmail ";
            this.grbSe_SMTPSettings.Paint += new System.Windows.Forms.PaintEventHandler(this.grbSe_SMTPSettings_Paint);
            // 
            // lblSE_SMTP
            // 
            this.lblSE_SMTP.AutoSize = true;
            this.lblSE_SMTP.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSE_SMTP.Location = new System.Drawing.Point(21, 30);
            this.lblSE_SMTP.Name = "lblSE_SMTP";
            this.lblSE_SMTP.Size = new System.Drawing.Size(130, 15);
            this.lblSE_SMTP.TabIndex = 22;
            this.lblSE_SMTP.Text = "SMTP: smtp.gmail.com";
            // 
            // txtPortNumber
            // 
            this.txtPortNumber.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPortNumber.Location = new System.Drawing.Point(226, 27);
            this.txtPortNumber.MaxLength = 5;
            this.txtPortNumber.Name = "txtPortNumber";
            this.txtPortNumber.Size = new System.Drawing.Size(35, 23);
            this.txtPortNumber.TabIndex = 0;
            this.txtPortNumber.Text = "587";
            this.txtPortNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtPortNumber, "Port nummer voor GMail verkeer, default waarde is 587");
            this.txtPortNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPortNumber_KeyPress);
            // 
            // lblPortNumber
            // 
            this.lblPortNumber.AutoSize = true;
            this.lblPortNumber.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortNumber.Location = new System.Drawing.Point(187, 30);
            this.lblPortNumber.Name = "lblPortNumber";
            this.lblPortNumber.Size = new System.Drawing.Size(33, 15);
            this.lblPortNumber.TabIndex = 21;
            this.lblPortNumber.Text = "Port:";
            // 
            // btnOptions_Cancel
            // 
            this.btnOptions_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOptions_Cancel.Location = new System.Drawing.Point(591, 513);
            this.btnOptions_Cancel.Name = "btnOptions_Cancel";
            this.btnOptions_Cancel.Size = new System.Drawing.Size(92, 29);
            this.btnOptions_Cancel.TabIndex = 1;
            this.btnOptions_Cancel.Text = "&Annuleren";
            this.toolTip1.SetToolTip(this.btnOptions_Cancel, "Afsluiten zonder data op te slaan");
            this.btnOptions_Cancel.UseVisualStyleBackColor = true;
            this.btnOptions_Cancel.Click += new System.EventHandler(this.btnOptions_Cancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(46, 503);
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
            // btnOptions_ShowHide
            // 
            this.btnOptions_ShowHide.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOptions_ShowHide.Location = new System.Drawing.Point(3, 513);
            this.btnOptions_ShowHide.Name = "btnOptions_ShowHide";
            this.btnOptions_ShowHide.Size = new System.Drawing.Size(32, 24);
            this.btnOptions_ShowHide.TabIndex = 14;
            this.btnOptions_ShowHide.Text = ">>";
            this.toolTip1.SetToolTip(this.btnOptions_ShowHide, "Verberg Help");
            this.btnOptions_ShowHide.UseVisualStyleBackColor = true;
            this.btnOptions_ShowHide.Click += new System.EventHandler(this.btnOptions_ShowHide_Click);
            // 
            // btnOptions_Reset
            // 
            this.btnOptions_Reset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOptions_Reset.Location = new System.Drawing.Point(252, 513);
            this.btnOptions_Reset.Name = "btnOptions_Reset";
            this.btnOptions_Reset.Size = new System.Drawing.Size(226, 29);
            this.btnOptions_Reset.TabIndex = 15;
            this.btnOptions_Reset.Text = "&Reset naar Standaardinstellingen";
            this.toolTip1.SetToolTip(this.btnOptions_Reset, "Standaardinstellingen voor BROdeLuxe2 Opties worden gezet.");
            this.btnOptions_Reset.UseVisualStyleBackColor = true;
            this.btnOptions_Reset.Click += new System.EventHandler(this.btnOptions_Reset_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.richTextBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnOptions_Reset);
            this.splitContainer1.Panel2.Controls.Add(this.btnOptions_ShowHide);
            this.splitContainer1.Panel2.Controls.Add(this.btnOptions_Cancel);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel2.Controls.Add(this.btnOptions_OK);
            this.splitContainer1.Panel2.Controls.Add(this.tabOptions);
            this.splitContainer1.Size = new System.Drawing.Size(1135, 575);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 14;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Info;
            this.richTextBox1.Location = new System.Drawing.Point(-2, -2);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(330, 570);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "Opties Algemeen";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 555);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1138, 22);
            this.statusStrip1.TabIndex = 41;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // fclsOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PeachPuff;
            this.ClientSize = new System.Drawing.Size(1138, 577);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BROdeLuxe Opties";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsOptions_FormClosed);
            this.tabOptions.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.grbGeneral.ResumeLayout(false);
            this.grbGeneral.PerformLayout();
            this.tabFiles.ResumeLayout(false);
            this.grbBestanden.ResumeLayout(false);
            this.grbBestanden.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabRecipes.ResumeLayout(false);
            this.grbRecipes.ResumeLayout(false);
            this.grbRecipes.PerformLayout();
            this.tabSysParms.ResumeLayout(false);
            this.grbSysParms.ResumeLayout(false);
            this.grbSysParms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tabBrewWater.ResumeLayout(false);
            this.grbWater.ResumeLayout(false);
            this.grbWater.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabBrewMaster.ResumeLayout(false);
            this.grpBrewers.ResumeLayout(false);
            this.grpBrewers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.tabNetWork.ResumeLayout(false);
            this.grbGMail_FTP.ResumeLayout(false);
            this.grbGMail_FTP.PerformLayout();
            this.grbFTPSettings.ResumeLayout(false);
            this.grbFTPSettings.PerformLayout();
            this.grbSe_SMTPSettings.ResumeLayout(false);
            this.grbSe_SMTPSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
