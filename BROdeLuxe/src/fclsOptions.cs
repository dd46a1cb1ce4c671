/*
 * Shows the program's options in a tabbed dialog. The constructor copies the stored application
 * settings into text boxes, check boxes, radio buttons and combo boxes. It then loads the water
 * profile, brew equipment and brewer tables into three grids and selects the current defaults;
 * picking a row in a grid copies that row into the matching default fields. Until the constructor
 * sets m_booStartUpDone at its very end, the change handlers ignore the events that this loading
 * raises. Key filters limit what each text box takes, and closing after OK tells the main window
 * to take the new options at its next timer tick.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using BRO;

namespace BROdeLuxe
{
    public partial class fclsOptions : Form
    {
        /// <summary>
        /// One connection serves the three grid loaders in turn. Each loader sets the connection
        /// string, opens the connection, fills and closes it again before the next loader runs,
        /// because the connection string may only be changed while the connection is closed.
        /// </summary>
        System.Data.OleDb.OleDbConnection m_cnADONetConnection = new System.Data.OleDb.OleDbConnection();
        /// <summary>
        /// Each loader replaces this with a new adapter for its own query, so after the constructor
        /// it holds the bro_brewers query, the last one loaded.
        /// </summary>
        System.Data.OleDb.OleDbDataAdapter m_daDataAdapter = new System.Data.OleDb.OleDbDataAdapter();
        /// <summary>
        /// Holds the three tables the grids are bound to, under the names Water_table,
        /// Equipment_table and Brewers_table; each grid picks its own table through DataMember.
        /// </summary>
        System.Data.DataSet m_ds = new System.Data.DataSet();
        /// <summary>
        /// These three tables hold second copies of the same query results, filled beside the bound
        /// tables. Only the water profile copy is read, to find the default profile by its
        /// position.
        /// </summary>
        System.Data.DataTable m_dtWaterProfiles = new DataTable();
        System.Data.DataTable m_dtBrewEquipments = new DataTable();
        System.Data.DataTable m_dtBrewers = new DataTable();

        Button btnOptions_OK;
        TabControl tabOptions;
        TabPage tabSysParms;
        TabPage tabFiles;
        TabPage tabRecipes;
        TabPage tabGeneral;

        GroupBox grbSysParms;
        Label lblOpt0_VolumeMashKettle;
        Label lblOpt0_Filterkuip;
        Label lblOpt0_BrouwVerlies;
        Label lblOpt0_Evaporatie;
        Label lblOpt0_WaterToegevoegd;
        Label lblOpt0_VolumeOnderFilterplaat;
        TextBox txtOpt0_BrouwVerlies;
        TextBox txtOpt0_Evaporatie;
        TextBox txtOpt0_WaterToegevoegd;
        TextBox txtOpt0_VolumeOnderFilterplaat;
        TextBox txtOpt0_Filterkuip;
        TextBox txtOpt0_VolumeMashKettle;
        GroupBox grbRecipes;
        CheckBox chbUseDefaultBrewWaterInNewRecipe;
        CheckBox chbUseDefaultSysParmsInNewRecipe;
        Label label1;
        GroupBox grbBestanden;
        GroupBox grbGeneral;
        CheckBox chbGeneral_Logging;
        CheckBox chbGeneral_Autosave;
        TabPage tabBrewWater;
        GroupBox grbWater;
        Label lblWater_Profile;
        CheckBox chbOpenLastFile;
        TextBox txtNumberOfFiles;
        CheckBox chbFileHistory;
        CheckBox chbAddBeerStyle;
        Button btnOptions_Cancel;
        TextBox txtSysParms_Description;
        Label lblSysParms_Description;
        CheckBox chbMaintainBrewVolume;
        CheckBox chbGeneral_DeleteLogFile;
        TextBox txtOpt0_VolumeBoilingKettle;
        Label lblOpt0_VolumeBoilingKettle;
        CheckBox chbUseDefaultSysParmsWhenOpeningRecipe;
        CheckBox chbUseDefaultBrewWaterWhenOpeningRecipe;
        CheckBox chbBackUpDataBaseAtStartUp;
        DataGridView dataGridView1;
        Label lbl_Selected_WaterProfile;
        Label lblDB_Location;
        TextBox txtDB_Location;
        TextBox txtDB_ID;
        Label lblDB_ID;
        TextBox txtDefaultMaximumAmountBrewSalt;
        Label lblDefaultMaximumAmountBrewSalt;

        public bool m_booOKPressed = false;      // Returns to the calling procedure whether OK was or wasn't pressed

        RadioButton rbnUniqueBackUp;
        RadioButton rbnBackUp;
        CheckBox chbGeneral_CheckForUpdateAtStartUp;

        public bool m_booStartUpDone = false;        // Until the form has firstly seen, this boolean must have the value false
        RadioButton rbnUniqueBackUpPRDB;       // This avoids unnecesary firing of the "on_clicked" methods of various buttons
        RadioButton rbnBackUpPRDB;
        CheckBox chbBackUpPersonalRecipesDataBaseAtStartUp;
        GroupBox groupBox1;
        GroupBox groupBox2;
        PictureBox pictureBox1;
        ToolTip toolTip1;
        TextBox txtGeneral_DefaultTextEmailBrewCosts;
        Label lblGeneral_DefaultTextEmailBrewCosts;
        CheckBox chbAddEvaluation;
        CheckBox chbAddWaterInformation;
        CheckBox chbAddCharacteristics;
        CheckBox chbAddBottlingSugar;
        CheckBox chbAddSystemParameters;
        SplitContainer splitContainer1;
        Label lblAddToRecipe;
        FolderBrowserDialog folderBrowserDialog1;
        CheckBox chbBackUpDataBaseAtShutDown;
        Button btnLocationBRODB;
        TextBox txtLocationBRODB;
        Label lblLocationBRODB;
        TextBox txtLocationBROPDB;
        Label lblLocationBROPDB;
        CheckBox chbBackUpPersonalRecipesDataBaseAtShutDown;
        Button btnLocationBROPDB;
        RichTextBox richTextBox1;
        TextBox txtGeneral_DefaultTextShoppingList;
        Label lblGeneral_DefaultTextShoppingList;
        Label lblSysParms_SelectInstallation;
        DataGridView dataGridView2;
        TextBox txtMaxLogFileSizeInMB;
        Label lblMaxLogFileSizeInMB;
        CheckBox chbGeneral_SendErrorLogByEmailWhenErrorIsCatched;
        TabPage tabNetWork;
        GroupBox grbSe_SMTPSettings;
        Label lblSE_SMTP;
        TextBox txtPortNumber;
        Label lblPortNumber;
        GroupBox grbGMail_FTP;
        GroupBox grbFTPSettings;
        CheckBox chbRemovePersonalDataFromRecipeInUploadToPubLib;
        TextBox txtOpt0_Remark;
        Label lblOpt0_Remark;
        CheckBox chbAddAdditives;
        CheckBox chbAddYeasts;
        CheckBox chbAddAfterBoil;
        CheckBox chbAddHops;
        CheckBox chbAddBoilingTime;
        CheckBox chbAddSparge;
        CheckBox chbAddMashScheme;
        CheckBox chbAddThrow;
        CheckBox chbAddObjectives;
        CheckBox chbAddGeneral;
        CheckBox chbOpt0_EquipmentType;
        TextBox txtCosts_1M3water;
        Label lblCosts_1M3water;
        TextBox txtCosts_1M3gas;
        Label lblCosts_1M3gas;
        TextBox txtCosts_1kWh;
        Label lblCosts_1kWh;
        CheckBox chbUseDefaultBrewMasterWhenOpeningRecipe;
        CheckBox chbUseDefaultBrewMasterInNewRecipe;
        TabPage tabBrewMaster;
        GroupBox grpBrewers;
        Label lblDB_EmailAddressDefaultBrewer;
        TextBox txtDB_EmailAddressDefaultBrewer;
        TextBox txtDB_NameDefaultBrewer;
        Label lblDB_NameDefaultBrewer;
        Label lbl_Selected_DefaultBrewer;
        DataGridView dataGridView3;
        Label lblBrewers_Selecy;
        CheckBox chbUseRecipeVersioning;
        private string         TextBoxValue = "";      // To save the value of a textbox when it enters and exits the enter procedure
        public bool            m_booShowPanel = true;  // Via the ShowHideHelpPanel procedure the value of m_booShowPanel can be changed
        /// <summary>
        /// Set by the five public library recipe-type check boxes once start-up is done; it is
        /// public so that code outside the form can read, after the dialog closes, whether the
        /// library list must be built again.
        /// </summary>
        public bool            m_RefreshPublicLibrary = false;
        /// <summary>
        /// Set when the default beer style changes after start-up. It serves the same purpose as
        /// the flag above, but for the recipe suggestions.
        /// </summary>
        public bool            m_RefreshRecipeSuggestion = false;
        Button btnOptions_ShowHide;
        CheckBox chbAddCheckMarksToRecipe;
        Label lblDefault_Unit_Refractometer;
        ComboBox cmbDefault_Unit_Refractometer;
        Label lblFTP_DefaultTextEmailRecipe;
        TextBox txtFTP_DefaultTextEmailRecipe;
        CheckBox chbShowRecipeType0_InPubLib;
        CheckBox chbShowRecipeType4_InPubLib;
        CheckBox chbShowRecipeType3_InPubLib;
        CheckBox chbShowRecipeType2_InPubLib;
        CheckBox chbShowRecipeType1_InPubLib;
        Button btnOptions_Reset;
        CheckBox chbUseDefaultValueExtractionEfficiency;
        TextBox txtDefaultValueExtractionEfficiency;
        CheckBox chbGeneral_ShowAdobeMissingMessages;
        ComboBox cmbDefault_Beerstyle;
        Label lblDefault_Beerstyle;
        StatusStrip statusStrip1;
        ToolStripStatusLabel toolStripStatusLabel1;
        CheckBox chbAddFAConditions;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The order matters here. The settings fill the controls before the grids load, so the
        /// grid loaders can overwrite the default brew water fields with the row they select.
        /// m_booStartUpDone is set only at the end, so the RowEnter and change handlers ignore
        /// everything that filling the form raises.
        /// </summary>
        public fclsOptions()
        {
            InitializeComponent();
            SetbackGroundColor();

            // The help text pane gets the tree view background rather than the general form colour
            // set just above.
            richTextBox1.BackColor = GlobalVars.BackGroundColorTreeView;

            InitializeOptions();

            // Fonts and row colours are applied before the data is bound, so the loaded rows show
            // them from the first paint.
            DataGridStyle.DefaultCellFontStyle(dataGridView1);
            DataGridStyle.DefaultCellFontStyle(dataGridView2);
            DataGridStyle.DefaultCellFontStyle(dataGridView3);

            AlternateRowBackColors();        // For table bro_waterprofiles table bro_brewequipments; bro_brewers

            LoadTableIntoGrid1();            // Load records of table bro_waterprofiles into the grid and select the default record
            LoadTableIntoGrid2();            // Load records of table bro_brewequipments into the grid and select the default record
            LoadTableIntoGrid3();            // Load records of table bro_brewers into the grid and select the default record

            // Help page 0 belongs to the tab shown when the form opens; tabOptions_Click later
            // passes the index of whichever tab is selected.
            ShowHelp(0);

            ShowKWBGTab();

            toolStripStatusLabel1.Text = "BROdeLuxe2 Opties geladen!";

            // Set last. From here on, RowEnter takes a picked grid row as the new default, and the
            // library and beer style handlers raise their refresh flags.
            m_booStartUpDone = true;
        }

        /// <summary>
        /// Gives the form, the tab control and the seven tab pages listed here the shared
        /// background colour, so this form matches the others.
        /// </summary>
        private void SetbackGroundColor()
        {
            this.BackColor = GlobalVars.BackGroundColor;

            tabBrewWater.BackColor = GlobalVars.BackGroundColor;
            tabFiles.BackColor = GlobalVars.BackGroundColor;
            tabGeneral.BackColor = GlobalVars.BackGroundColor;
            tabOptions.BackColor = GlobalVars.BackGroundColor;
            tabRecipes.BackColor = GlobalVars.BackGroundColor;
            tabSysParms.BackColor = GlobalVars.BackGroundColor;
            tabNetWork.BackColor = GlobalVars.BackGroundColor;
            tabBrewMaster.BackColor = GlobalVars.BackGroundColor;
        }

        /// <summary>
        /// Reads only Properties.Settings, except for the backup folder fallback, which uses
        /// GlobalVars.DataBasesPath.
        /// </summary>
        private void InitializeOptions()
        {
            /* Procedure: InitializeOptions
             *            Called by the constructor
             *            Initializes all objects on screen
             *            
             * Lay-out:   Load data from the settings
             *            Set textbox text
             *            Set checkbox decision
             */

            Logger.LogEvent(">>>Options opened");
            Logger.LogEvent("   " + this.GetType().ToString() + ".InitializeOptions fired.");

            txtNumberOfFiles.Text = Properties.Settings.Default.ShowNumberOfMostRecentOpenedFiles.ToString();
            txtSysParms_Description.Text = Properties.Settings.Default.NameDefaultSystemParameters;
            // The system parameter fields start from the stored default installation. A row picked
            // later in the installation grid overwrites them through dataGridView2_RowEnter.
            txtOpt0_VolumeMashKettle.Text = Properties.Settings.Default.VolumeMashKettle.ToString();
            txtOpt0_Filterkuip.Text = Properties.Settings.Default.VolumeLauterTun.ToString();
            txtOpt0_VolumeBoilingKettle.Text = Properties.Settings.Default.VolumeBoilingKettle.ToString();
            txtOpt0_VolumeOnderFilterplaat.Text = Properties.Settings.Default.VolumeUnderFilterSheet.ToString();
            txtOpt0_WaterToegevoegd.Text = Properties.Settings.Default.WaterAddedUnderFilterSheet.ToString();
            txtOpt0_Evaporatie.Text = Properties.Settings.Default.Evaporation.ToString();
            txtOpt0_BrouwVerlies.Text = Properties.Settings.Default.BrewLoss.ToString();
            txtOpt0_Remark.Text = Properties.Settings.Default.NoteDefaultSystemParameters.ToString();

            // Only the stored value 1 checks the box; 0 or any other number leaves it unchecked. A
            // change of Checked raises CheckedChanged, and chbOpt0_EquipmentType_CheckedChanged
            // then relabels the volume fields to match.
            if (Properties.Settings.Default.EquipmentType == 1)
            {
                chbOpt0_EquipmentType.Checked = true;
            }
            else
            {
                chbOpt0_EquipmentType.Checked = false;
            }

            chbGeneral_Autosave.Checked = Properties.Settings.Default.AutoSaveOn;
            // Setting the logging box can already raise its CheckedChanged handler here. The
            // explicit toggle at the end of this method covers the case where the value did not
            // change and so raised nothing.
            chbGeneral_Logging.Checked = Properties.Settings.Default.LoggingOn;
            chbGeneral_DeleteLogFile.Checked = Properties.Settings.Default.ClearLogFileAtStart;
            chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.Checked = Properties.Settings.Default.SendErrorLogByEmailWhenErrorIsCatched;

            // chbAddBeerStyle is assigned again further down, from AddBeerStyleInRecipe, and that
            // later value is the one the box shows.
            chbAddBeerStyle.Checked = Properties.Settings.Default.AddBeerStyleInfoOnPrintedRecipe;
            chbOpenLastFile.Checked = Properties.Settings.Default.OpenMostRecentSavedFileAtStartup;
            chbFileHistory.Checked = Properties.Settings.Default.ShowFileHistory;
            chbUseDefaultBrewWaterInNewRecipe.Checked = Properties.Settings.Default.UseDefaultBrewWaterProfileInNewRecipe;
            chbUseDefaultBrewWaterWhenOpeningRecipe.Checked = Properties.Settings.Default.UseDefaultBrewWaterWhenOpeningRecipe;
            chbUseDefaultSysParmsInNewRecipe.Checked = Properties.Settings.Default.UseDefaultSystemParametersInNewRecipe;
            chbUseDefaultSysParmsWhenOpeningRecipe.Checked = Properties.Settings.Default.UseDefaultSystemParametersWhenOpeningRecipe;

            chbUseDefaultBrewMasterInNewRecipe.Checked = Properties.Settings.Default.UseDefaultBrewMasterInNewRecipe;
            chbUseDefaultBrewMasterWhenOpeningRecipe.Checked = Properties.Settings.Default.UseDefaultBrewMasterWhenOpeningRecipe;
            // LoadTableIntoGrid3 selects the brewer whose Name matches
            // GlobalVars.NameDefaultBrewMaster. These two fields keep the stored settings until a
            // row is picked in that grid.
            txtDB_NameDefaultBrewer.Text = Properties.Settings.Default.NameDefaultBrewMaster;
            txtDB_EmailAddressDefaultBrewer.Text = Properties.Settings.Default.EmailAddressDefaultBrewMaster;

            chbMaintainBrewVolume.Checked = Properties.Settings.Default.MaintainBrewVolume;
            chbUseRecipeVersioning.Checked = Properties.Settings.Default.UseRecipeVersioning;

            chbBackUpDataBaseAtStartUp.Checked = Properties.Settings.Default.BackUpDataBaseAtStartUp;
            chbBackUpDataBaseAtShutDown.Checked = Properties.Settings.Default.BackUpDataBaseAtShutDown;

            // Both backup folders are checked at the end of this method; a folder that no longer
            // exists is replaced by the database folder.
            txtLocationBRODB.Text = Properties.Settings.Default.LocationDataBaseBackUp;

            chbBackUpPersonalRecipesDataBaseAtStartUp.Checked = Properties.Settings.Default.BackUpPersonalRecipeDataBaseAtStartUp;
            chbBackUpPersonalRecipesDataBaseAtShutDown.Checked = Properties.Settings.Default.BackUpPersonalRecipeDataBaseAtShutDown;
            txtLocationBROPDB.Text = Properties.Settings.Default.LocationPersonalRecipeDataBaseBackUp;

            // LoadTableIntoGrid1 may replace the ID shown here with the ID column of the row at
            // position GlobalVars.DefaultBrewWaterID.
            txtDB_ID.Text = Properties.Settings.Default.DefaultBrewWaterID.ToString();
            txtDefaultMaximumAmountBrewSalt.Text = Properties.Settings.Default.DefaultMaximumAmountBrewSalt.ToString();

            // ToggleTextBoxDefaultValueExtractionEfficiency runs at the end of this method, after
            // both of these values are in place.
            chbUseDefaultValueExtractionEfficiency.Checked = Properties.Settings.Default.UseDefaultValueExtractionEfficiency;
            txtDefaultValueExtractionEfficiency.Text = Properties.Settings.Default.DefaultValueExtractionEfficiency.ToString();

            chbAddBeerStyle.Checked = Properties.Settings.Default.AddBeerStyleInRecipe;
            chbAddBottlingSugar.Checked = Properties.Settings.Default.AddBottlingSugarInRecipe;
            chbAddCharacteristics.Checked = Properties.Settings.Default.AddCharacteristicsInRecipe;
            chbAddEvaluation.Checked = Properties.Settings.Default.AddEvaluationInRecipe;
            chbAddWaterInformation.Checked = Properties.Settings.Default.AddWaterInformationInRecipe;
            chbAddSystemParameters.Checked = Properties.Settings.Default.AddSystemParametersInRecipe;
            chbAddGeneral.Checked = Properties.Settings.Default.AddGeneralInRecipe;
            chbAddObjectives.Checked = Properties.Settings.Default.AddObjectivesInRecipe;
            chbAddThrow.Checked = Properties.Settings.Default.AddThrowInRecipe;
            chbAddMashScheme.Checked = Properties.Settings.Default.AddMashSchemeInRecipe;
            chbAddSparge.Checked = Properties.Settings.Default.AddSpargeInRecipe;
            chbAddBoilingTime.Checked = Properties.Settings.Default.AddBoilingTimeInRecipe;
            chbAddHops.Checked = Properties.Settings.Default.AddHopsInRecipe;
            chbAddAfterBoil.Checked = Properties.Settings.Default.AddAfterBoilingInRecipe;
            chbAddYeasts.Checked = Properties.Settings.Default.AddYeastsInRecipe;
            chbAddAdditives.Checked = Properties.Settings.Default.AddAdditivesInRecipe;
            chbAddFAConditions.Checked = Properties.Settings.Default.AddFAConditionsInRecipe;
            chbAddCheckMarksToRecipe.Checked = Properties.Settings.Default.AddCheckMarksToRecipe;

            chbGeneral_CheckForUpdateAtStartUp.Checked = Properties.Settings.Default.CheckForBROdeLuxeUpdateAtStartUp;

            txtMaxLogFileSizeInMB.Text = Properties.Settings.Default.MaxLogFileSizeInMB.ToString();

            txtFTP_DefaultTextEmailRecipe.Text = Properties.Settings.Default.DefaultTextEmailRecipe;
            txtGeneral_DefaultTextEmailBrewCosts.Text = Properties.Settings.Default.DefaultTextEmailBrewCosts;
            txtGeneral_DefaultTextShoppingList.Text = Properties.Settings.Default.DefaultTextShoppingList;
            // The port is shown as a whole number; its text box accepts only digits.
            txtPortNumber.Text = Properties.Settings.Default.PortNumberGMail.ToString();

            // Costs are shown with two decimals: a stored 1.5 appears as 1.50 and 0.256 as 0.26.
            txtCosts_1kWh.Text = Properties.Settings.Default.Costs_1kWh.ToString("0.00");
            txtCosts_1M3gas.Text = Properties.Settings.Default.Costs_1M3gas.ToString("0.00");
            txtCosts_1M3water.Text = Properties.Settings.Default.Costs_1M3water.ToString("0.00");

            chbRemovePersonalDataFromRecipeInUploadToPubLib.Checked = Properties.Settings.Default.RemovePersonalDataFromRecipeInUploadToPubLib;
            // A stored index must lie within the combo box items, or be -1 for no selection. Any
            // other number makes the setter throw, and since InitializeOptions has no catch, the
            // exception reaches the constructor.
            cmbDefault_Unit_Refractometer.SelectedIndex = Properties.Settings.Default.DefaultUnitRefractometer;

            // Setting these boxes raises their CheckedChanged handlers, but m_booStartUpDone is
            // still false, so m_RefreshPublicLibrary stays false.
            chbShowRecipeType0_InPubLib.Checked = Properties.Settings.Default.ShowRecipeType0_InPubLib;
            chbShowRecipeType1_InPubLib.Checked = Properties.Settings.Default.ShowRecipeType1_InPubLib;
            chbShowRecipeType2_InPubLib.Checked = Properties.Settings.Default.ShowRecipeType2_InPubLib;
            chbShowRecipeType3_InPubLib.Checked = Properties.Settings.Default.ShowRecipeType3_InPubLib;
            chbShowRecipeType4_InPubLib.Checked = Properties.Settings.Default.ShowRecipeType4_InPubLib;

            chbGeneral_ShowAdobeMissingMessages.Checked = Properties.Settings.Default.ShowAdobeMissingMessages;
            // The same holds for the beer style: its SelectedIndexChanged handler runs, but it
            // leaves m_RefreshRecipeSuggestion false while the form is loading.
            cmbDefault_Beerstyle.SelectedIndex = Properties.Settings.Default.DefaultBeerstyle;

            // A mode of 0 selects the plain backup; any other stored number selects the unique
            // backup. The personal recipes database follows the same rule just below.
            if (Properties.Settings.Default.BackUpDataBaseModus == 0)
            {
                rbnBackUp.Checked = true;
            }
            else
            {
                rbnUniqueBackUp.Checked = true;
            }

            if (Properties.Settings.Default.BackUpPersonalRecipesDataBaseModus == 0)
            {
                rbnBackUpPRDB.Checked = true;
            }
            else
            {
                rbnUniqueBackUpPRDB.Checked = true;
            }

            // A stored folder that is empty or no longer exists falls back to
            // GlobalVars.DataBasesPath.
            if (!Directory.Exists(txtLocationBRODB.Text))
            {
                txtLocationBRODB.Text = GlobalVars.DataBasesPath;
            }
            if (!Directory.Exists(txtLocationBROPDB.Text))
            {
                txtLocationBROPDB.Text = GlobalVars.DataBasesPath;
            }

            // The dependent controls are set from the loaded check boxes here as well, because a
            // CheckedChanged event is raised only when a value actually changes.
            ToggleCheckboxDeleteFileAtStart();
            ToggleTextBoxDefaultValueExtractionEfficiency();
        }


        #region Load Data Grids

        /// <summary>
        /// Binds bro_waterprofiles to dataGridView1 and selects the row at position
        /// GlobalVars.DefaultBrewWaterID. Errors are logged and swallowed, so a failed load leaves
        /// the grid as far as it got and the constructor carries on.
        /// </summary>
        private void LoadTableIntoGrid1()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".LoadTableIntoGrid1 fired.");

            try
            {
                m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                m_cnADONetConnection.Open();
                // The query returns every column. The widths below and the ID and PLAATS lookups
                // assume at least four columns, with those names among them.
                m_daDataAdapter = new System.Data.OleDb.OleDbDataAdapter("Select * From bro_waterprofiles", m_cnADONetConnection);

                m_daDataAdapter.Fill(m_ds, "Water_table");
                m_cnADONetConnection.Close();

                dataGridView1.DataSource = m_ds;
                dataGridView1.DataMember = "Water_table";

                // The connection is already closed here; Fill opens it for this read and closes it
                // again. The result is a separate table of the same rows, used only for the lookup
                // below.
                m_daDataAdapter.Fill(m_dtWaterProfiles);

                // The default water profile is found by position, not by key: DefaultBrewWaterID 3
                // reads row index 2, the third row as returned by the query, whatever its ID
                // column holds. An ID beyond the rows skips the lookup; ID 0 gives index -1 and
                // throws. That exception lands in the catch below, and the grid selection after it
                // is skipped.
                if ((m_dtWaterProfiles.Rows.Count > 0) && (m_dtWaterProfiles.Rows.Count >= GlobalVars.DefaultBrewWaterID))
                {
                    System.Data.DataRow row = m_dtWaterProfiles.Rows[GlobalVars.DefaultBrewWaterID - 1];

                    txtDB_ID.Text = m_dtWaterProfiles.Rows[GlobalVars.DefaultBrewWaterID - 1]["ID"].ToString();
                    txtDB_Location.Text = m_dtWaterProfiles.Rows[GlobalVars.DefaultBrewWaterID - 1]["PLAATS"].ToString();
                }

                // Adjusting column widths

                dataGridView1.Columns[0].Width = 50;
                dataGridView1.Columns[1].Width = 150;
                dataGridView1.Columns[2].Width = 100;
                dataGridView1.Columns[3].Width = 100;

                // These four steps scroll the grid to the default row and make it both current and
                // selected. Setting CurrentCell raises RowEnter, which returns at once because
                // m_booStartUpDone is still false, so txtDB_ID and txtDB_Location keep the values
                // set above.
                dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.Rows[GlobalVars.DefaultBrewWaterID - 1].Index;
                dataGridView1.Refresh();
                dataGridView1.CurrentCell = dataGridView1.Rows[GlobalVars.DefaultBrewWaterID - 1].Cells[0];
                dataGridView1.Rows[GlobalVars.DefaultBrewWaterID - 1].Selected = true;

                Logger.LogEvent("   Records from table bro_waterprofiles succesfully loaded in grid.");
            }
            catch (System.Exception ex)
            {
                // Any failure, from opening the database to selecting the row, ends up here: the
                // error log gets the full exception and the event log a short pointer to it.
                Logger.LogEvent("   Error in fclsOptions.LoadTableIntoGrid1. See also Error log.");
                Logger.LogError(ex.ToString());
            }
        }

        /// <summary>
        /// Binds bro_brewequipments to dataGridView2 and selects the installation whose Description
        /// equals GlobalVars.NameDefaultSystemParameters, ignoring case.
        /// </summary>
        private void LoadTableIntoGrid2()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".LoadTableIntoGrid2 fired.");

            try
            {
                // Follows the same sequence as LoadTableIntoGrid1, with the shared connection and
                // data set; only the table name and the bound grid differ.
                m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                m_cnADONetConnection.Open();
                m_daDataAdapter = new System.Data.OleDb.OleDbDataAdapter("Select * From bro_brewequipments", m_cnADONetConnection);

                m_daDataAdapter.Fill(m_ds, "Equipment_table");
                m_cnADONetConnection.Close();

                dataGridView2.DataSource = m_ds;
                dataGridView2.DataMember = "Equipment_table";

                m_daDataAdapter.Fill(m_dtBrewEquipments);

                // There are ten width settings. A table with fewer than ten columns throws here,
                // the catch logs it, and the row search below is skipped.
                dataGridView2.Columns[0].Width = 25;
                dataGridView2.Columns[1].Width = 200;
                dataGridView2.Columns[2].Width = 100;
                dataGridView2.Columns[3].Width = 100;
                dataGridView2.Columns[4].Width = 100;
                dataGridView2.Columns[5].Width = 100;
                dataGridView2.Columns[6].Width = 100;
                dataGridView2.Columns[7].Width = 100;
                dataGridView2.Columns[8].Width = 100;
                dataGridView2.Columns[9].Width = 200;

                Logger.LogEvent("   Records from table bro_brewequipments succesfully loaded in grid.");

                // For example, a stored name "Home 50L" matches a row described as "HOME 50l". The
                // first match in grid order wins; if nothing matches, index stays -1 and no row is
                // selected.
                String strName = GlobalVars.NameDefaultSystemParameters.ToLower();
                int index = -1;

                foreach (DataGridViewRow row in dataGridView2.Rows)
                {
                    // A cell whose Value is null is skipped rather than compared.
                    if (row.Cells["Description"].Value != null)
                    {
                        if (row.Cells["Description"].Value.ToString().ToLower().Equals(strName))
                        {
                            index = row.Index;
                            break;
                        }
                    }
                }

                // FirstDisplayedScrollingRowIndex scrolls the found row into view; CurrentCell and
                // Selected then mark it. The RowEnter raised here returns early, as in
                // LoadTableIntoGrid1.
                if (index > -1)
                {
                    dataGridView2.FirstDisplayedScrollingRowIndex = dataGridView2.Rows[index].Index;
                    dataGridView2.Refresh();
                    dataGridView2.CurrentCell = dataGridView2.Rows[index].Cells[0];
                    dataGridView2.Rows[index].Selected = true;
                }
            }
            catch (System.Exception ex)
            {
                Logger.LogEvent("   Error in fclsOptions.LoadTableIntoGrid2. See also Error log.");
                Logger.LogError(ex.ToString());
            }
        }

        /// <summary>
        /// Binds bro_brewers to dataGridView3 and selects the brewer whose Name equals
        /// GlobalVars.NameDefaultBrewMaster, ignoring case, in the same way as LoadTableIntoGrid2.
        /// </summary>
        private void LoadTableIntoGrid3()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".LoadTableIntoGrid3 fired.");

            try
            {
                m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                m_cnADONetConnection.Open();
                m_daDataAdapter = new System.Data.OleDb.OleDbDataAdapter("Select * From bro_brewers", m_cnADONetConnection);

                m_daDataAdapter.Fill(m_ds, "Brewers_table");
                m_cnADONetConnection.Close();

                dataGridView3.DataSource = m_ds;
                dataGridView3.DataMember = "Brewers_table";

                m_daDataAdapter.Fill(m_dtBrewers);

                // Three width settings, so the table needs at least three columns; the Name column
                // is looked up by name below.
                dataGridView3.Columns[0].Width = 40;
                dataGridView3.Columns[1].Width = 325;
                dataGridView3.Columns[2].Width = 325;

                Logger.LogEvent("   Records from table bro_brewers succesfully loaded in grid.");

                String strName = GlobalVars.NameDefaultBrewMaster.ToLower();
                int index = -1;

                foreach (DataGridViewRow row in dataGridView3.Rows)
                {
                    if (row.Cells["Name"].Value != null)
                    {
                        if (row.Cells["Name"].Value.ToString().ToLower().Equals(strName))
                        {
                            index = row.Index;
                            break;
                        }
                    }
                }

                if (index > -1)
                {
                    // As in the other loaders, the RowEnter raised by CurrentCell returns early,
                    // so the name and e-mail fields keep the stored settings.
                    dataGridView3.FirstDisplayedScrollingRowIndex = dataGridView3.Rows[index].Index;
                    dataGridView3.Refresh();
                    dataGridView3.CurrentCell = dataGridView3.Rows[index].Cells[0];
                    dataGridView3.Rows[index].Selected = true;
                }
            }
            catch (System.Exception ex)
            {
                Logger.LogEvent("   Error in fclsOptions.LoadTableIntoGrid3. See also Error log.");
                Logger.LogError(ex.ToString());
            }
        }

        /// <summary>
        /// Stripes the three grids with the shared row colour and alternate row colour, so every
        /// second row differs.
        /// </summary>
        private void AlternateRowBackColors()
        {
            dataGridView1.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;

            dataGridView2.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView2.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;

            dataGridView3.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView3.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
        }
        #endregion

        #region Event Handlers

        private void tabOptions_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".tabOptions_Click fired.");

            // The help pane follows the tab; the KWBG tab added by ShowKWBGTab has no help page.
            ShowHelp(tabOptions.SelectedIndex);
        }

        /// <summary>
        /// FormClosed still runs after this, but with m_booOKPressed false it does not ask the main
        /// window to reload the options.
        /// </summary>
        private void btnOptions_Cancel_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + " button " + btnOptions_Cancel.Text + " pressed.");

            // Nothing is saved: the settings keep their stored values.
            Close();
        }

        private void btnOptions_Reset_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + " button " + btnOptions_Reset.Text + " pressed.");

            try
            {
                // ResetOptions makes the first row of each grid the current one, and RowEnter then
                // fills the default system parameters, brew water and brew master from that row (a
                // grid already on its first row fires no RowEnter, and a grid not shown yet is left
                // as it is). Only the controls change; OK
                // saves them.
                ResetOptions();
                toolStripStatusLabel1.Text = "Standaardinstellingen gezet. Met OK worden ze opgeslagen.";
            }
            catch (Exception ex)
            {
                Logger.LogEvent("   Error in fclsOptions.btnOptions_Reset_Click. See also Error log.");
                Logger.LogError(ex.ToString());
            }
        }

        private void btnOptions_ShowHide_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + " button " + btnOptions_ShowHide.Text + " pressed.");
            ShowHideHelpPanel();
        }

        /// <summary>
        /// Hides or shows the help pane on the left of the form. The form narrows or widens by the
        /// width of the pane, so the tabs keep their place and size.
        /// </summary>
        private void ShowHideHelpPanel()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".ShowHideHelpPanel fired.");

            // PanelWidth covers the help pane plus the splitter bar. For example, SplitterDistance
            // 250 and SplitterWidth 4 give 254, so a 900-pixel form becomes 646 when the pane is
            // hidden and 900 again when it is shown.
            int PanelWidth = splitContainer1.SplitterDistance + splitContainer1.SplitterWidth;

            if (m_booShowPanel)
            {
                splitContainer1.Panel1Collapsed = true;
                this.Width = this.Width - PanelWidth;
                // The "<<" text and its tooltip now offer to show the pane again; m_booShowPanel
                // records which of the two states the form is in.
                btnOptions_ShowHide.Text = "<<";
                toolTip1.SetToolTip(btnOptions_ShowHide, "Toon Help");
                m_booShowPanel = false;
            }
            else
            {
                this.Width = this.Width + PanelWidth;
                splitContainer1.Panel1Collapsed = false;
                btnOptions_ShowHide.Text = ">>";
                toolTip1.SetToolTip(btnOptions_ShowHide, "Verberg Help");
                m_booShowPanel = true;
            }
        }

        private void btnLocationBRODB_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnLocationBRODB_Click fired.");

            // An empty string means no folder was chosen; the location then stays as it was.
            string BackUpPath = SelectBackUpPath();
            if (BackUpPath != "")
            {
                txtLocationBRODB.Text = BackUpPath;
            }
        }

        /// <summary>
        /// Same as for the main database, but for the backup folder of the personal recipes
        /// database.
        /// </summary>
        private void btnLocationBROPDB_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnLocationBROPDB_Click fired.");

            string BackUpPath = SelectBackUpPath();
            if (BackUpPath != "")
            {
                txtLocationBROPDB.Text = BackUpPath;
            }
        }

        /// <summary>
        /// Each of these four handlers hands over to a toggle method; InitializeOptions also calls
        /// the logging and extraction efficiency toggles itself.
        /// </summary>
        private void chbGeneral_Logging_CheckedChanged(object sender, EventArgs e)
        {
            ToggleCheckboxDeleteFileAtStart();
        }

        private void chbBackUpDataBaseAtStartUp_CheckedChanged(object sender, EventArgs e)
        {
            ToggleCheckboxMakeBackUpDataBaseAtStart();
        }

        private void chbBackUpPersonalRecipesDataBaseAtStartUp_CheckedChanged(object sender, EventArgs e)
        {
            ToggleCheckboxMakeBackUpPersonalRecipesDataBaseAtStart();
        }

        private void chbUseDefaultValueExtractionEfficiency_CheckedChanged(object sender, EventArgs e)
        {
            ToggleTextBoxDefaultValueExtractionEfficiency();
        }

        /// <summary>
        /// Also raised when InitializeOptions or dataGridView2_RowEnter changes the box, so the
        /// labels follow the value however it changes.
        /// </summary>
        private void chbOpt0_EquipmentType_CheckedChanged(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".chbOpt0_EquipmentType_CheckedChanged fired.");

            // A Speidel/GrainFather/BIAB system mashes in a malt pipe or bag inside the kettle, so
            // the two volumes mean malt pipe and kettle and there is no separate boiling kettle.
            if (chbOpt0_EquipmentType.Checked)
            {
                lblOpt0_VolumeMashKettle.Text = "Volume Moutkorf/zak (L):";
                lblOpt0_Filterkuip.Text = "Volume Ketel (L):";
                txtOpt0_VolumeBoilingKettle.Enabled = false;
                lblOpt0_VolumeBoilingKettle.ForeColor = Color.Gray;
                toolStripStatusLabel1.Text = "Type Speidel/Grainfather aktief.";
            }
            else
            {
                lblOpt0_VolumeMashKettle.Text = "Maischketel inhoud (L):";
                lblOpt0_Filterkuip.Text = "Filterkuip inhoud (L):";
                txtOpt0_VolumeBoilingKettle.Enabled = true;
                lblOpt0_VolumeBoilingKettle.ForeColor = Color.Black;
                toolStripStatusLabel1.Text = "Type Speidel/Grainfather passief.";
            }
        }

        private void cmbDefault_Beerstyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".cmbDefault_Beerstyle_SelectedIndexChanged fired.");

            // The recipe suggestions are listed per beer style of the chosen library, so they are
            // listed again after OK. Filling the form from the settings is no change.
            if (m_booStartUpDone)
            {
                m_RefreshRecipeSuggestion = true;
            }
        }

        // The public library lists only the recipe types that are switched on, so a change of any
        // of these five makes the list refresh after OK. Filling the form from the settings is no
        // change.
        private void chbShowRecipeType0_InPubLib_CheckedChanged(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".chbShowRecipeType0_InPubLib_CheckedChanged fired.");
            if (m_booStartUpDone)
            {
                m_RefreshPublicLibrary = true;
            }
        }

        private void chbShowRecipeType1_InPubLib_CheckedChanged(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".chbShowRecipeType1_InPubLib_CheckedChanged fired.");
            if (m_booStartUpDone)
            {
                m_RefreshPublicLibrary = true;
            }
        }

        private void chbShowRecipeType2_InPubLib_CheckedChanged(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".chbShowRecipeType2_InPubLib_CheckedChanged fired.");
            if (m_booStartUpDone)
            {
                m_RefreshPublicLibrary = true;
            }
        }

        private void chbShowRecipeType3_InPubLib_CheckedChanged(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".chbShowRecipeType3_InPubLib_CheckedChanged fired.");
            if (m_booStartUpDone)
            {
                m_RefreshPublicLibrary = true;
            }
        }

        private void chbShowRecipeType4_InPubLib_CheckedChanged(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".chbShowRecipeType4_InPubLib_CheckedChanged fired.");
            if (m_booStartUpDone)
            {
                m_RefreshPublicLibrary = true;
            }
        }

        /// <summary>
        /// A picked water profile becomes the default brew water: its ID and place are shown below
        /// the grid and saved by OK.
        /// </summary>
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While the constructor loads the grid, and while the grid is first shown (under Mono it
            // then enters its first row), the default row selected there stays shown.
            if (!m_booStartUpDone || !dataGridView1.Created)
                return;

            Logger.LogEvent("   " + this.GetType().ToString() + ".dataGridView1_RowEnter fired.");

            try
            {
                // e.RowIndex is the row being entered. A DBNull value shows as an empty string; a
                // null Value throws, and the catch only logs it.
                DataGridViewRow row = dataGridView1.Rows[e.RowIndex];

                txtDB_ID.Text = row.Cells["ID"].Value.ToString();
                txtDB_Location.Text = row.Cells["PLAATS"].Value.ToString();
                toolStripStatusLabel1.Text = "Water profiel " + txtDB_Location.Text + " (ID " + txtDB_ID.Text + ") geselecteerd.";
            }
            catch (Exception ex)
            {
                Logger.LogEvent("   Error in fclsOptions.dataGridView1_RowEnter. See also Error log.");
                Logger.LogError(ex.ToString());
            }
        }

        /// <summary>
        /// A picked brew installation becomes the default system parameters: its values fill the
        /// fields of the tab, which OK saves.
        /// </summary>
        private void dataGridView2_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While the constructor loads the grid, and while the grid is first shown (under Mono it
            // then enters its first row), the stored default system parameters stay shown.
            if (!m_booStartUpDone || !dataGridView2.Created)
                return;

            Logger.LogEvent("   " + this.GetType().ToString() + ".dataGridView2_RowEnter fired.");

            try
            {
                DataGridViewRow row = dataGridView2.Rows[e.RowIndex];

                // The column names must match the bro_brewequipments table. A missing column
                // throws inside the try, and the fields filled before it keep their new values.
                txtSysParms_Description.Text = row.Cells["Description"].Value.ToString();
                txtOpt0_VolumeMashKettle.Text = row.Cells["Volume_MashTun"].Value.ToString();
                txtOpt0_Filterkuip.Text = row.Cells["Volume_FilterTun"].Value.ToString();
                txtOpt0_VolumeBoilingKettle.Text = row.Cells["Volume_BoilingKettle"].Value.ToString();
                txtOpt0_VolumeOnderFilterplaat.Text = row.Cells["Volume_UnderSheet"].Value.ToString();
                txtOpt0_WaterToegevoegd.Text = row.Cells["Volume_WaterAdded"].Value.ToString();
                txtOpt0_Evaporatie.Text = row.Cells["Evaporation"].Value.ToString();
                txtOpt0_BrouwVerlies.Text = row.Cells["Loss"].Value.ToString();
                txtOpt0_Remark.Text = row.Cells["Remark"].Value.ToString();
                // As in the recipe's system parameters, only the text "1" is a
                // Speidel/GrainFather/BIAB installation.
                chbOpt0_EquipmentType.Checked = (row.Cells["EquipmentType"].Value.ToString() == "1");

                // By now the check box change above has already relabelled the volume fields
                // through its CheckedChanged handler.
                toolStripStatusLabel1.Text = "Brouwsysteem " + txtSysParms_Description.Text + " geselecteerd.";
            }
            catch (Exception ex)
            {
                Logger.LogEvent("   Error in fclsOptions.dataGridView2_RowEnter. See also Error log.");
                Logger.LogError(ex.ToString());
            }
        }

        /// <summary>
        /// A picked brewer becomes the default brew master: name and e-mail address are shown below
        /// the grid and saved by OK.
        /// </summary>
        private void dataGridView3_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While the constructor loads the grid, and while the grid is first shown (under Mono it
            // then enters its first row), the stored default brew master stays shown.
            if (!m_booStartUpDone || !dataGridView3.Created)
                return;

            Logger.LogEvent("   " + this.GetType().ToString() + ".dataGridView3_RowEnter fired.");

            try
            {
                DataGridViewRow row = dataGridView3.Rows[e.RowIndex];

                // Name and Email_Address must exist as columns of bro_brewers; the e-mail field is
                // filled only if the name lookup succeeded.
                txtDB_NameDefaultBrewer.Text = row.Cells["Name"].Value.ToString();
                txtDB_EmailAddressDefaultBrewer.Text = row.Cells["Email_Address"].Value.ToString();
                toolStripStatusLabel1.Text = "Brouwmeester " + txtDB_NameDefaultBrewer.Text + " geselecteerd.";
            }
            catch (Exception ex)
            {
                Logger.LogEvent("   Error in fclsOptions.dataGridView3_RowEnter. See also Error log.");
                Logger.LogError(ex.ToString());
            }
        }

        // As in the recipe's system parameters form, a hover marks the grid as in use by the user,
        // so RowEnter takes an entered row as the new default. Here the constructor has set the
        // flag already when it ends.
        private void dataGridView1_MouseHover(object sender, EventArgs e)
        {
            m_booStartUpDone = true;
        }

        private void dataGridView2_MouseHover(object sender, EventArgs e)
        {
            m_booStartUpDone = true;
        }

        private void dataGridView3_MouseHover(object sender, EventArgs e)
        {
            m_booStartUpDone = true;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The status bar names the help page before the help file is opened at the options
            // page.
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + pictureBox1.Name + " pressed.");
            toolStripStatusLabel1.Text = "Help bestand wordt geopend op pagina " + GlobalVars.BRODELUXEHELP_OPTIONS.ToString();
            BROdeLuxeHelp.OpenHelpFile(GlobalVars.BRODELUXEHELP_OPTIONS);
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // Hover sets the hand cursor once; MouseMove below keeps it while the pointer moves
            // over the picture.
            Cursor.Current = Cursors.Hand;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Cursor.Current is reset by the next mouse message, so it is set again on every move.
            Cursor.Current = Cursors.Hand;
        }

        private void fclsOptions_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger.LogEvent("<<<Options closed.");
            // This is set however the form closes, including Cancel and the window close box.
            GlobalVars.ClearMessageStatusBar = true;
            // Only after OK the main window takes the new options, at its next timer tick.
            if (m_booOKPressed)
            {
                // A 10 ms interval makes that timer tick come almost at once.
                fclsBROMain.frmBROMain.timer1.Interval = 10;
                GlobalVars.UpdateOptionsInGUI = true;
            }
        }

        #endregion

        #region Key Press Handlers

        // Numbers with a decimal point: only the digits, '.' and backspace get through. Setting
        // KeyChar to '\0' drops the key; CheckInput tests the whole text again before OK saves it.
        private void DecimalKeyPress(KeyPressEventArgs e)
        {
            // Character 8 is backspace, which always passes.
            if (e.KeyChar != 8)
            {
                // The range '.' to '9' is codes 46 to 57, which holds '.', '/' and the ten digits;
                // '/' is then excluded. For example, ',' (44) and '-' (45) fall below the range
                // and are dropped, so neither a comma decimal nor a minus sign can be typed.
                if (e.KeyChar < '.' || e.KeyChar > '9' || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }
        }

        // Whole numbers: only the digits and backspace get through.
        private void DigitKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                // For example, '5' (53) passes, while '.', '-' and letters are dropped, so the
                // field takes only unsigned whole numbers.
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.KeyChar = '\0';
                }
            }
        }

        // Folders: the characters that no Windows path may hold (? * " < > |) are dropped; ':' and
        // '\' stay, as a path needs them.
        private void PathKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                // The class [^?*"<>|] matches any one character outside the set, so IsMatch is
                // false only for the six characters in it, and those are dropped. For example, 'C'
                // passes and '*' is dropped.
                if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"[^?*""<>|]"))
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// The three cost fields, per m³ of water and gas and per kWh, take decimal numbers.
        /// </summary>
        private void txtCosts_1M3water_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        private void txtCosts_1M3gas_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        private void txtCosts_1kWh_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        /// <summary>
        /// The log file size limit also takes decimals, so a value such as 2.5 MB can be typed.
        /// </summary>
        private void txtMaxLogFileSizeInMB_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        /// <summary>
        /// The number of recent files and the port number take whole numbers only.
        /// </summary>
        private void txtNumberOfFiles_KeyPress(object sender, KeyPressEventArgs e)
        {
            DigitKeyPress(e);
        }

        /// <summary>
        /// Both backup folder boxes share the path filter; the folder browser buttons remain the
        /// other way to set them.
        /// </summary>
        private void txtLocationBRODB_KeyPress(object sender, KeyPressEventArgs e)
        {
            PathKeyPress(e);
        }

        private void txtLocationBROPDB_KeyPress(object sender, KeyPressEventArgs e)
        {
            PathKeyPress(e);
        }

        private void txtDefaultValueExtractionEfficiency_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        private void txtDefaultMaximumAmountBrewSalt_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        private void txtOpt0_Remark_KeyPress(object sender, KeyPressEventArgs e)
        {
            // As for the note of the recipe's system parameters: reject ":", backslash and more.
            if (e.KeyChar != 8)
            {
                // The class covers ?, :, \, /, *, ', ", <, > and |; the repeated ? and : change
                // nothing. Any of these characters is dropped from the note.
                if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"[^?:\\/:*?\'""<>|]"))
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Every volume, evaporation and loss field of the system parameters takes decimal numbers
        /// through the same filter.
        /// </summary>
        private void txtOpt0_VolumeMashKettle_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        private void txtOpt0_Filterkuip_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        private void txtOpt0_VolumeBoilingKettle_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        private void txtOpt0_VolumeOnderFilterplaat_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        private void txtOpt0_WaterToegevoegd_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        private void txtOpt0_Evaporatie_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        private void txtOpt0_BrouwVerlies_KeyPress(object sender, KeyPressEventArgs e)
        {
            DecimalKeyPress(e);
        }

        private void txtPortNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            DigitKeyPress(e);
        }

        #endregion

        #region GroupBox Paint

        /// <summary>
        /// Draws the border of a group box in the shared GlobalVars.BorderGroupBox colour, as the
        /// other forms do. The top line at y = 8 runs through the caption and leaves a gap for it,
        /// from x = 7 to 8 + the caption width.
        /// </summary>
        private void DrawGroupBoxBorder(GroupBox groupBox, PaintEventArgs e)
        {
            // MeasureString gives the caption width in the group box's own font. For example, a
            // 60-pixel caption leaves the top line open from x = 7 to x = 68, and a 300 by 200 box
            // gets its right edge at x = 299 and its bottom at y = 198.
            SizeF sizeText = e.Graphics.MeasureString(groupBox.Text, groupBox.Font);
            int BoxWidth = groupBox.Width;
            int BoxHeight = groupBox.Height;

            // The using block disposes of the pen once the five lines are drawn.
            using (Pen p = new Pen(GlobalVars.BorderGroupBox, 1))
            {
                e.Graphics.DrawLine(p, 0, 8, 0, BoxHeight - 2);
                e.Graphics.DrawLine(p, 0, 8, 7, 8);
                e.Graphics.DrawLine(p, 8f + sizeText.Width, 8, BoxWidth - 2, 8);
                e.Graphics.DrawLine(p, BoxWidth - 1, 8, BoxWidth - 1, BoxHeight - 2);
                e.Graphics.DrawLine(p, BoxWidth - 1, BoxHeight - 2, 0, BoxHeight - 2);
            }
        }

        /// <summary>
        /// Each Paint handler passes its own group box, so each border fits that box's caption and
        /// size.
        /// </summary>
        private void grbGeneral_Paint(object sender, PaintEventArgs e)
        {
            DrawGroupBoxBorder(grbGeneral, e);
        }

        private void grbBestanden_Paint(object sender, PaintEventArgs e)
        {
            DrawGroupBoxBorder(grbBestanden, e);
        }

        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            DrawGroupBoxBorder(groupBox1, e);
        }

        private void groupBox2_Paint(object sender, PaintEventArgs e)
        {
            DrawGroupBoxBorder(groupBox2, e);
        }

        private void grbRecipes_Paint(object sender, PaintEventArgs e)
        {
            DrawGroupBoxBorder(grbRecipes, e);
        }

        private void grbSysParms_Paint(object sender, PaintEventArgs e)
        {
            DrawGroupBoxBorder(grbSysParms, e);
        }

        private void grbWater_Paint(object sender, PaintEventArgs e)
        {
            DrawGroupBoxBorder(grbWater, e);
        }

        private void grpBrewers_Paint(object sender, PaintEventArgs e)
        {
            DrawGroupBoxBorder(grpBrewers, e);
        }

        private void grbGMail_FTP_Paint(object sender, PaintEventArgs e)
        {
            DrawGroupBoxBorder(grbGMail_FTP, e);
        }

        private void grbFTPSettings_Paint(object sender, PaintEventArgs e)
        {
            DrawGroupBoxBorder(grbFTPSettings, e);
        }

        private void grbSe_SMTPSettings_Paint(object sender, PaintEventArgs e)
        {
            DrawGroupBoxBorder(grbSe_SMTPSettings, e);
        }

        #endregion



    }
}
