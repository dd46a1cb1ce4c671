/*
 * Lets the user view and edit the brewing-system parameters of the current recipe. The constructor
 * fills the text boxes from the shared GlobalVars.BROSystemParameters and binds the equipment
 * records from the database to the grid. Once the mouse has hovered the grid, entering a row
 * copies that record into the boxes. OK runs CheckInput, writes the boxes back to the shared
 * parameters, sets status bit 12 on the recipe, attaches the parameters and recalculates the
 * recipe. The close flags then decide, in FormClosing and FormClosed, whether the wizard is turned
 * off, whether the general recipe form opens and whether the main form is told to refresh.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    public partial class fclsRecipeSystemParameters : Form
    {
        /// <summary>
        /// Holds the general recipe form that FormClosed creates and shows when the recipe wizard
        /// is still active.
        /// </summary>
        Form frmRecipeGeneral;
        /// <summary>
        /// Set true only after OK passes CheckInput; FormClosed reads it to speed up the main
        /// form's timer and flag a GUI update.
        /// </summary>
        public bool m_booOKPressed = false;
        /// <summary>
        /// Starts true, so any close that does not go through the two buttons counts as the
        /// title-bar X; both button handlers set it false before closing, and FormClosing turns the
        /// wizard off only while it is still true.
        /// </summary>
        public bool m_booXClicked = true;
        /// <summary>
        /// Stays false until the mouse first hovers the grid, so the RowEnter events fired while
        /// the grid binds at startup do not overwrite the recipe's own values with the first
        /// equipment row.
        /// </summary>
        public bool m_booStartUpDone = false;
        /// <summary>
        /// Opened only for the first Fill in LoadTableIntoGrid2 and closed right after it.
        /// </summary>
        System.Data.OleDb.OleDbConnection m_cnADONetConnection = new System.Data.OleDb.OleDbConnection();
        System.Data.OleDb.OleDbDataAdapter m_daDataAdapter = new OleDbDataAdapter();
        /// <summary>
        /// Holds the "Equipment_table" that the grid binds to; RowEnter searches it by ID to find a
        /// row's position.
        /// </summary>
        DataSet m_ds = new DataSet();
        System.Data.DataTable m_dtWaterProfiles = new System.Data.DataTable();
        /// <summary>
        /// Filled by the same query in the same ID order, so its row positions match those in m_ds;
        /// RowEnter reads the field values from here.
        /// </summary>
        System.Data.DataTable m_dtBrewEquipments = new System.Data.DataTable();

        /// <summary>
        /// Order matters: the boxes are filled from the shared parameters before the grid is bound,
        /// and the grid must be bound before cell styles and row colours are applied to its
        /// columns.
        /// </summary>
        public fclsRecipeSystemParameters()
        {
            InitializeComponent();
            Logger.LogEvent(">>>Recipe System Parameters opened.");
            SetbackGroundColor();
            ShowDataSystemParameters();
            LoadTableIntoGrid2();
            DataGridStyle.DefaultCellFontStyle(dataGridView2);
            AlternateRowBackColors();
            // If the wizard flag is true, setting the checkbox fires
            // chbToggleWizard_CheckedChanged, which runs PrepareRecipeHelpVars during
            // construction.
            CheckRecipeWizard();
            CenterScreen();
            this.Text = "Systeem Parameters " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
            txtSysParms_Description.Focus();
            // Lets pending window messages, such as those queued by binding the grid, be handled
            // before the status label gets its final text.
            Application.DoEvents();
            toolStripStatusLabel1.Text = "Systeem Parameters " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " geladen!";
        }

        /// <summary>
        /// Replaces the designer's Wheat background with the colour chosen in the global settings.
        /// </summary>
        private void SetbackGroundColor()
        {
            this.BackColor = GlobalVars.BackGroundColor;

        }

        /// <summary>
        /// Copies each shared parameter into its box with ToString, so numbers appear in the
        /// current culture's format. EquipmentType 1 maps to checked and any other value to
        /// unchecked; setting Checked fires the CheckedChanged handler that renames the labels.
        /// </summary>
        private void ShowDataSystemParameters()
        {
            Logger.LogEvent(">>>Systeem Parameters opened");
            Logger.LogEvent("   " + this.GetType().ToString() + ".ShowDataSystemParameters fired.");
            txtSysParms_VolumeMashKettle.Text = GlobalVars.BROSystemParameters.VolumeMashKettle.ToString();
            txtSysParms_Filterkuip.Text = GlobalVars.BROSystemParameters.VolumeLauterTun.ToString();
            txtSysParms_VolumeBoilingKettle.Text = GlobalVars.BROSystemParameters.VolumeBoilingKettle.ToString();
            txtSysParms_VolumeOnderFilterplaat.Text = GlobalVars.BROSystemParameters.VolumeUnderFilterSheet.ToString();
            txtSysParms_WaterToegevoegd.Text = GlobalVars.BROSystemParameters.WaterAddedUnderFilterSheet.ToString();
            txtSysParms_Evaporatie.Text = GlobalVars.BROSystemParameters.Evaporation.ToString();
            txtSysParms_BrouwVerlies.Text = GlobalVars.BROSystemParameters.BrewLoss.ToString();
            txtSysParms_Description.Text = GlobalVars.BROSystemParameters.Name;
            txtSysParms_Note.Text = GlobalVars.BROSystemParameters.Note;
            if (GlobalVars.BROSystemParameters.EquipmentType == 1)
            {
                chbSysParms_EquipmentType.Checked = true;
            }
            else
            {
                chbSysParms_EquipmentType.Checked = false;
            }

        }

        /// <summary>
        /// Reads every row of bro_brewequipments ordered by ID, binds it to the grid, fills a
        /// second table copy for RowEnter, then sets column widths and header tooltips by position.
        /// </summary>
        private void LoadTableIntoGrid2()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".LoadTableIntoGrid2 fired.");
            // Load all records

            try
            {
                m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                // If opening or querying fails, control jumps to the catch, the grid stays unbound
                // and the form still opens with the values from the shared parameters.
                m_cnADONetConnection.Open();

                // Select all records and put in dataset

                m_daDataAdapter = new OleDbDataAdapter("Select * From bro_brewequipments ORDER by ID", m_cnADONetConnection);
                // The table name "Equipment_table" must match the DataMember set below, or the
                // grid shows nothing.
                m_daDataAdapter.Fill(m_ds, "Equipment_table");
                m_cnADONetConnection.Close();


                // and link up the datasource the grid

                dataGridView2.DataSource = m_ds;
                // Binding makes the grid enter its first row, which fires dataGridView2_RowEnter
                // while m_booStartUpDone is still false.
                dataGridView2.DataMember = "Equipment_table";

                // DbDataAdapter.Fill opens a closed connection itself and closes it again, so this
                // second fill works after the Close above.
                m_daDataAdapter.Fill(m_dtBrewEquipments);


                //// set the grid columns width
                dataGridView2.Columns[0].Width = 25;
                // Columns are addressed by position, so the query must return at least ten columns
                // in this order; with fewer, the indexer throws, the catch logs it and the
                // remaining widths and tooltips are not set.
                dataGridView2.Columns[1].Width = 200;
                dataGridView2.Columns[2].Width = 100;
                dataGridView2.Columns[3].Width = 100;
                dataGridView2.Columns[4].Width = 100;
                dataGridView2.Columns[5].Width = 100;
                dataGridView2.Columns[6].Width = 100;
                dataGridView2.Columns[7].Width = 100;
                dataGridView2.Columns[8].Width = 100;
                dataGridView2.Columns[9].Width = 200;

                //// set the ToolTipText of the Columnheaders
                dataGridView2.Columns[0].ToolTipText = "Uniek ID";
                // The tooltip order has to follow the same column order the widths assume: ID,
                // description, then the seven volumes and rates, then the remark.
                dataGridView2.Columns[1].ToolTipText = "Omschrijving";
                dataGridView2.Columns[2].ToolTipText = "Volume maischketel (L)";
                dataGridView2.Columns[3].ToolTipText = "Volume filterkuip (L)";
                dataGridView2.Columns[4].ToolTipText = "Volume kookketel (L)";
                dataGridView2.Columns[5].ToolTipText = "Volume onder filterplaat (L)";
                dataGridView2.Columns[6].ToolTipText = "Volume water toegevoegd (L)";
                dataGridView2.Columns[7].ToolTipText = "Verdamping (L/uur)";
                dataGridView2.Columns[8].ToolTipText = "Brouwverlies door hopdraf, krimp, systeem holten enz. (L)";
                dataGridView2.Columns[9].ToolTipText = "Opmerking";
                Logger.LogEvent("   Records from table bro_brewequipments succesfully loaded in grid.");
            }
            catch (Exception ex)
            {
                // Any failure in connecting, filling or column setup ends up here; nothing is
                // rethrown, so the form stays usable without grid data.
                Logger.LogEvent("   Error in fclsRecipeSystemParameters.LoadTableIntoGrid2. See also Error log.");
                Logger.LogError(ex.ToString());
            }

        }

        /// <summary>
        /// Applies the global row and alternate row colours after binding, so they show on the
        /// loaded records.
        /// </summary>
        private void AlternateRowBackColors()
        {
            dataGridView2.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView2.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;

        }

        /// <summary>
        /// Shows the global wizard state in the checkbox; changing it here fires the same handler
        /// as a user click.
        /// </summary>
        private void CheckRecipeWizard()
        {
            chbToggleWizard.Checked = GlobalVars.RecipeWizzard;
            Logger.LogEvent("   Recipe Wizard is " + GlobalVars.RecipeWizzard.ToString());
        }

        /// <summary>
        /// Places the form by hand on the primary screen. For example, a screen height of 1080 and
        /// a form height of 610 give Top = (1080 - 610) / 2 = 235.
        /// </summary>
        private void CenterScreen()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CenterScreen fired.");
            this.StartPosition = FormStartPosition.Manual;
            // Integer division drops the remainder, so an odd difference leaves the form one pixel
            // nearer the top.
            this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
        }

        /// <summary>
        /// Checks all seven numeric boxes one after another with no early return, so every invalid
        /// box turns red in one pass. The status label ends up showing the message of the last
        /// failing box, because each failure overwrites it. The description and note are not
        /// checked here.
        /// </summary>
        public bool CheckInput()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput fired.");
            // Stays true only if every box passes; each failure sets it false and it is never set
            // back to true.
            Boolean booInputOK = true;

            // Check the VolumeMashKettle
            if (txtSysParms_VolumeMashKettle.Text.Length == 0 || txtSysParms_VolumeMashKettle.Text == null || !GlobalFunctions.IsNumeric(txtSysParms_VolumeMashKettle.Text))
            {
                // No value is inserted
                txtSysParms_VolumeMashKettle.BackColor = Color.Red;
                // Empty or non-numeric text lands here: for example, "abc" or "" turns the box red
                // and counts as missing.
                booInputOK = false;
                Logger.LogEvent("   Value for VolumeMashKettle is missing!");
                toolStripStatusLabel1.Text = "Volume maischketel ontbreekt!";
            }
            else
            {
                // Check if is numeric and no negative value

                if (Convert.ToDouble(txtSysParms_VolumeMashKettle.Text) < 0)
                {
                    // negative value is not allowed!

                    txtSysParms_VolumeMashKettle.BackColor = Color.Red;
                    // A value such as "-2" turns the box red and reports it as below 0 L; 0 itself
                    // passes.
                    booInputOK = false;
                    Logger.LogEvent("   Value for VolumeMashKettle (" + txtSysParms_VolumeMashKettle.Text + ") < 0 L!");
                    toolStripStatusLabel1.Text = "Volume maischketel < 0 L!";
                }
                else
                {
                    // reset color
                    txtSysParms_VolumeMashKettle.BackColor = Color.White;
                }
            }

            // Check the Filterkuip
            if (txtSysParms_Filterkuip.Text.Length == 0 | txtSysParms_Filterkuip.Text == null || !GlobalFunctions.IsNumeric(txtSysParms_Filterkuip.Text))
            {
                // No value is inserted
                txtSysParms_Filterkuip.BackColor = Color.Red;
                // Same missing-value rule as the mash kettle, applied to the lauter tun volume.
                booInputOK = false;
                Logger.LogEvent("   Value for Filterkuip is missing!");
                toolStripStatusLabel1.Text = "Volume filterkuip ontbreekt!";
            }
            else
            {
                // Check if is numeric and no negative value

                if (Convert.ToDouble(txtSysParms_Filterkuip.Text) < 0)
                {
                    // negative value is not allowed!

                    txtSysParms_Filterkuip.BackColor = Color.Red;
                    booInputOK = false;
                    Logger.LogEvent("   Value for Filterkuip (" + txtSysParms_Filterkuip.Text + ") < 0 L!");
                    toolStripStatusLabel1.Text = "Volume filterkuip < 0 L!";
                }
                else
                {
                    // reset color
                    txtSysParms_Filterkuip.BackColor = Color.White;
                }
            }

            // Check the Boiling Kettle
            if (txtSysParms_VolumeBoilingKettle.Text.Length == 0 || txtSysParms_VolumeBoilingKettle.Text == null || !GlobalFunctions.IsNumeric(txtSysParms_VolumeBoilingKettle.Text))
            {
                // No value is inserted
                txtSysParms_VolumeBoilingKettle.BackColor = Color.Red;
                // Same rule for the boiling kettle; the box is still checked while it is disabled
                // for the combined equipment type.
                booInputOK = false;
                Logger.LogEvent("   Value for VolumeBoilingKettle is missing!");
                toolStripStatusLabel1.Text = "Volume kookketel ontbreekt!";
            }
            else
            {
                // Check if is numeric and no negative value

                if (Convert.ToDouble(txtSysParms_VolumeBoilingKettle.Text) < 0)
                {
                    // negative value is not allowed!

                    txtSysParms_VolumeBoilingKettle.BackColor = Color.Red;
                    booInputOK = false;
                    Logger.LogEvent("   Value for VolumeBoilingKettle (" + txtSysParms_VolumeBoilingKettle.Text + ") < 0 L!");
                    toolStripStatusLabel1.Text = "Volume kookketel < 0 L!";
                }
                else
                {
                    // reset color
                    txtSysParms_VolumeBoilingKettle.BackColor = Color.White;
                }
            }


            // Check the Onderfilterplaat
            if (txtSysParms_VolumeOnderFilterplaat.Text.Length == 0 | txtSysParms_VolumeOnderFilterplaat.Text == null || !GlobalFunctions.IsNumeric(txtSysParms_VolumeOnderFilterplaat.Text))
            {
                // No value is inserted
                txtSysParms_VolumeOnderFilterplaat.BackColor = Color.Red;
                // Same rule for the volume under the filter plate.
                booInputOK = false;
                Logger.LogEvent("   Value for VolumeOnderFilterplaat is missing!");
                toolStripStatusLabel1.Text = "Volume onder filterplaat ontbreekt!";
            }
            else
            {
                // Check if is numeric and no negative value

                if (Convert.ToDouble(txtSysParms_VolumeOnderFilterplaat.Text) < 0)
                {
                    // negative value is not allowed!

                    txtSysParms_VolumeOnderFilterplaat.BackColor = Color.Red;
                    booInputOK = false;
                    Logger.LogEvent("   Value for VolumeOnderFilterplaat (" + txtSysParms_VolumeOnderFilterplaat.Text + ") < 0 L!");
                    toolStripStatusLabel1.Text = "Volume onder filterplaat < 0 L!";
                }
                else
                {
                    // reset color
                    txtSysParms_VolumeOnderFilterplaat.BackColor = Color.White;
                }
            }

            // Check the WaterToegevoegd
            if (txtSysParms_WaterToegevoegd.Text.Length == 0 | txtSysParms_WaterToegevoegd.Text == null || !GlobalFunctions.IsNumeric(txtSysParms_WaterToegevoegd.Text))
            {
                // No value is inserted
                txtSysParms_WaterToegevoegd.BackColor = Color.Red;
                // Same rule for the water added under the filter plate.
                booInputOK = false;
                Logger.LogEvent("   Value for WaterToegevoegd is missing!");
                toolStripStatusLabel1.Text = "Volume water toegevoegd ontbreekt!";
            }
            else
            {
                // Check if is numeric and no negative value

                if (Convert.ToDouble(txtSysParms_WaterToegevoegd.Text) < 0)
                {
                    // negative value is not allowed!

                    txtSysParms_WaterToegevoegd.BackColor = Color.Red;
                    booInputOK = false;
                    Logger.LogEvent("   Value for WaterToegevoegd (" + txtSysParms_WaterToegevoegd.Text + ") < 0 L!");
                    toolStripStatusLabel1.Text = "Volume water toegevoegd < 0 L!";
                }
                else
                {
                    // reset color
                    txtSysParms_WaterToegevoegd.BackColor = Color.White;
                }
            }

            // Check the Evaporatie
            if (txtSysParms_Evaporatie.Text.Length == 0 | txtSysParms_Evaporatie.Text == null || !GlobalFunctions.IsNumeric(txtSysParms_Evaporatie.Text))
            {
                // No value is inserted
                txtSysParms_Evaporatie.BackColor = Color.Red;
                // Same rule for evaporation, which is expressed per hour.
                booInputOK = false;
                Logger.LogEvent("   Value for Evaporatie is missing!");
                toolStripStatusLabel1.Text = "Waarde voor Evaporatie ontbreekt!";
            }
            else
            {
                // Check if is numeric and no negative value

                if (Convert.ToDouble(txtSysParms_Evaporatie.Text) < 0)
                {
                    // negative value is not allowed!

                    txtSysParms_Evaporatie.BackColor = Color.Red;
                    booInputOK = false;
                    Logger.LogEvent("   Value for Evaporatie (" + txtSysParms_Evaporatie.Text + ") < 0 L/hr!");
                    toolStripStatusLabel1.Text = "Waarde voor Evaporatie < 0 L/uur!";
                }
                else
                {
                    // reset color
                    txtSysParms_Evaporatie.BackColor = Color.White;
                }
            }

            // Check the BrouwVerlies
            if (txtSysParms_BrouwVerlies.Text.Length == 0 | txtSysParms_BrouwVerlies.Text == null || !GlobalFunctions.IsNumeric(txtSysParms_BrouwVerlies.Text))
            {
                // No value is inserted
                txtSysParms_BrouwVerlies.BackColor = Color.Red;
                // Same rule for the brew loss.
                booInputOK = false;
                Logger.LogEvent("   Value for BrouwVerlies is missing!");
                toolStripStatusLabel1.Text = "Waarde voor BrouwVerlies ontbreekt!";
            }
            else
            {
                // Check if is numeric and no negative value

                if (Convert.ToDouble(txtSysParms_BrouwVerlies.Text) < 0)
                {
                    // negative value is not allowed!

                    txtSysParms_BrouwVerlies.BackColor = Color.Red;
                    booInputOK = false;
                    Logger.LogEvent("   Value for BrouwVerlies (" + txtSysParms_BrouwVerlies.Text + ") < 0 L!");
                    toolStripStatusLabel1.Text = "Waarde voor BrouwVerlies < 0 L!";
                }
                else
                {
                    // reset color
                    txtSysParms_BrouwVerlies.BackColor = Color.White;
                }
            }


            // The logged result matches the return value, so the event log shows whether OK went
            // on to save.
            Logger.LogEvent("   fclsRecipeSystemParameters.CheckInput returns " + booInputOK.ToString() + "!");
            return booInputOK;

        }

        /// <summary>
        /// Cancel turns the wizard off so FormClosed will not open the general recipe form, and
        /// clears both flags so FormClosing does not treat this as an X click.
        /// </summary>
        private void btnSysParms_Cancel_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnSysParms_Cancel.Text + " pressed.");
            GlobalVars.RecipeWizzard = false;
            m_booOKPressed = false;
            m_booXClicked = false;
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// Saves only when CheckInput passes; otherwise the form stays open with the red boxes and
        /// the status message showing what failed.
        /// </summary>
        private void btnSysParmsOK_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnSysParmsOK.Text + " pressed.");
            if (!CheckInput())
            {
                // Do nothing!
            }
            else
            {
                // Marks the recipe as changed before anything else is written.
                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = true;
                // Here the OK Button is pressed
                // Now implement 2^12 step 13
                if (((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & (int)Math.Pow(2, 12)) == (int)Math.Pow(2, 12)))
                {
                    // step 13 is already set
                }
                else
                {
                    // increment Recipe Status
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].Status += Convert.ToInt32(Math.Pow(2, 12));
                }

                // The numeric boxes all passed CheckInput, so each conversion here gets text that
                // IsNumeric accepted.
                GlobalVars.BROSystemParameters.VolumeMashKettle = Convert.ToDouble(txtSysParms_VolumeMashKettle.Text);
                GlobalVars.BROSystemParameters.VolumeLauterTun = Convert.ToDouble(txtSysParms_Filterkuip.Text);
                GlobalVars.BROSystemParameters.VolumeBoilingKettle = Convert.ToDouble(txtSysParms_VolumeBoilingKettle.Text);
                GlobalVars.BROSystemParameters.VolumeUnderFilterSheet = Convert.ToDouble(txtSysParms_VolumeOnderFilterplaat.Text);
                GlobalVars.BROSystemParameters.WaterAddedUnderFilterSheet = Convert.ToDouble(txtSysParms_WaterToegevoegd.Text);
                GlobalVars.BROSystemParameters.Evaporation = Convert.ToDouble(txtSysParms_Evaporatie.Text);
                GlobalVars.BROSystemParameters.BrewLoss = Convert.ToDouble(txtSysParms_BrouwVerlies.Text);
                GlobalVars.BROSystemParameters.Name = txtSysParms_Description.Text;
                GlobalVars.BROSystemParameters.Note = txtSysParms_Note.Text;
                // The checkbox maps back to the stored type: checked gives 1 and unchecked gives
                // 0, the inverse of ShowDataSystemParameters.
                if (chbSysParms_EquipmentType.Checked)
                {
                    GlobalVars.BROSystemParameters.EquipmentType = 1;
                }
                else
                {
                    GlobalVars.BROSystemParameters.EquipmentType = 0;
                }

                Logger.LogEvent("   Name: " + txtSysParms_Description.Text);
                Logger.LogEvent("   EquipmentType: " + chbSysParms_EquipmentType.Checked.ToString());
                Logger.LogEvent("   VolumeMashKettle (L): " + txtSysParms_VolumeMashKettle.Text);
                Logger.LogEvent("   VolumeLauterTun (L): " + txtSysParms_Filterkuip.Text);
                Logger.LogEvent("   VolumeBoilingKettle (L): " + txtSysParms_VolumeBoilingKettle.Text);
                Logger.LogEvent("   VolumeUnderFilterSheet (L): " + txtSysParms_VolumeOnderFilterplaat.Text);
                Logger.LogEvent("   WaterAddedUnderFilterSheet (L): " + txtSysParms_WaterToegevoegd.Text);
                Logger.LogEvent("   Evaporation (L/hr): " + txtSysParms_Evaporatie.Text);
                Logger.LogEvent("   BrewLoss (L): " + txtSysParms_BrouwVerlies.Text);
                Logger.LogEvent("   Note: " + txtSysParms_Note.Text);

                // Assigned only after every field is updated, so the recipe carries the new values
                // before it is recalculated.
                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters = GlobalVars.BROSystemParameters;

                // Calculate Recipe
                GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);


                // Set before Close so that FormClosing skips the X-click branch and FormClosed
                // sees OK as pressed.
                m_booOKPressed = true;
                m_booXClicked = false;
                this.Close();

            }
        }

        /// <summary>
        /// Runs after every close path. It opens the general recipe form when the wizard is still
        /// on, which after OK depends on the checkbox, while Cancel and X have already switched it
        /// off.
        /// </summary>
        private void fclsRecipeSystemParameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger.LogEvent("<<<Recipe System Parameters closed.");
            GlobalVars.ClearMessageStatusBar = true;
            if (GlobalVars.RecipeWizzard)
            {
                frmRecipeGeneral = new fclsRecipeGeneral();
                frmRecipeGeneral.Show();
            }

            if (m_booOKPressed)
            {
                // Sets the main form's timer to 10 ms and raises UpdateRecipeGUI, so the main form
                // redraws the recipe on its next tick.
                fclsBROMain.frmBROMain.timer1.Interval = 10;
                GlobalVars.UpdateRecipeGUI = true;
            }
        }

        /// <summary>
        /// Backspace (8) always passes. Any other key is kept only when the negated character class
        /// matches, meaning the key is not one of ? : \ / * ' " &lt; &gt; |. For example, 'a' is
        /// kept and ':' is replaced by '\0', which discards the keystroke.
        /// </summary>
        private void txtSysParms_Description_KeyPress(object sender, KeyPressEventArgs e)
        {
            // reject ":", backslash and more.
            if (e.KeyChar != 8 && e.KeyChar != 8)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"[^?:\\/:*?\'""<>|]"))
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same character filter as the description box, applied to the note.
        /// </summary>
        private void txtSysParms_Note_KeyPress(object sender, KeyPressEventArgs e)
        {
            // reject ":", backslash and more.
            if (e.KeyChar != 8 && e.KeyChar != 8)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"[^?:\\/:*?\'""<>|]"))
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Used by the mash kettle box. Backspace passes; any other key must lie between '.' and
        /// '9' and not be '/', which leaves only '.' and the digits. For example, ',' and '-' fall
        /// below '.' and are dropped.
        /// </summary>
        private void txtSysParms_KetelInhoud_KeyPress(object sender, KeyPressEventArgs e)
        {
            // No backspace and no alfanumeric and no slash
            if (e.KeyChar != 8 && e.KeyChar != 8)
            {
                if (e.KeyChar < '.' || e.KeyChar > '9' || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same digit-and-point filter as the mash kettle box.
        /// </summary>
        private void txtSysParms_Filterkuip_KeyPress(object sender, KeyPressEventArgs e)
        {
            // No backspace and no alfanumeric and no slash
            if (e.KeyChar != 8 && e.KeyChar != 8)
            {
                if (e.KeyChar < '.' || e.KeyChar > '9' || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same digit-and-point filter, for the boiling kettle volume.
        /// </summary>
        private void txtSysParms_VolumeBoilingKettle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // No backspace and no alfanumeric and no slash
            if (e.KeyChar != 8 && e.KeyChar != 8)
            {
                if (e.KeyChar < '.' || e.KeyChar > '9' || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same digit-and-point filter, for the volume under the filter plate.
        /// </summary>
        private void txtSysParms_VolumeOnderFilterplaat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // No backspace and no alfanumeric and no slash
            if (e.KeyChar != 8 && e.KeyChar != 8)
            {
                if (e.KeyChar < '.' || e.KeyChar > '9' || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same digit-and-point filter, for the water added.
        /// </summary>
        private void txtSysParms_WaterToegevoegd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // No backspace and no alfanumeric and no slash
            if (e.KeyChar != 8 && e.KeyChar != 8)
            {
                if (e.KeyChar < '.' || e.KeyChar > '9' || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same digit-and-point filter, for evaporation.
        /// </summary>
        private void txtSysParms_Evaporatie_KeyPress(object sender, KeyPressEventArgs e)
        {
            // No backspace and no alfanumeric and no slash
            if (e.KeyChar != 8 && e.KeyChar != 8)
            {
                if (e.KeyChar < '.' || e.KeyChar > '9' || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same digit-and-point filter, for brew loss.
        /// </summary>
        private void txtSysParms_BrouwVerlies_KeyPress(object sender, KeyPressEventArgs e)
        {
            // No backspace and no alfanumeric and no slash
            if (e.KeyChar != 8 && e.KeyChar != 8)
            {
                if (e.KeyChar < '.' || e.KeyChar > '9' || e.KeyChar == '/')
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Opens help at this form's topic number and clears TopMost first, so the help window is
        /// not kept behind this form.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + pictureBox1.Name + " pressed.");
            toolStripStatusLabel1.Text = "Help bestand wordt geopend op pagina " + ((int)BROdeLuxeHelp.HelpTopics.fclsRecipeSystemParameters).ToString();
            this.TopMost = false;
            BROdeLuxeHelp.OpenHelpFile((int)BROdeLuxeHelp.HelpTopics.fclsRecipeSystemParameters);
        }

        /// <summary>
        /// Shows a hand cursor over the help picture.
        /// </summary>
        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // Change cursor when mouse hovers the label
            System.Windows.Forms.Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Sets the hand cursor again on every move, so it stays visible while the mouse moves over
        /// the picture.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Change cursor when mouse hovers the label
            System.Windows.Forms.Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// The first hover over the grid marks startup as done; from then on, entering a row loads
        /// that record into the boxes.
        /// </summary>
        private void dataGridView2_MouseHover(object sender, EventArgs e)
        {
            m_booStartUpDone = true;
        }

        /// <summary>
        /// Reads the ID from the first cell of the entered row, looks up that ID's position in
        /// m_ds, and uses the position to read the fields from m_dtBrewEquipments. For example, a
        /// row with ID 7 stored third gives idx 2. An empty table loads nothing.
        /// </summary>
        private void dataGridView2_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            toolStripStatusLabel1.Text = ""; ;
            if (!m_booStartUpDone)
            {
                // Before the first hover, the entered row is ignored and the status label keeps
                // the load message.
                toolStripStatusLabel1.Text = "Systeem Parameters " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " geladen!";
            }
            else
            {
                try
                {
                    if (m_dtBrewEquipments.Rows.Count > 0)
                    {
                        int idx = Convert.ToInt32(dataGridView2.Rows[e.RowIndex].Cells[0].Value);
                        Logger.LogEvent("   Selected Index = " + idx.ToString());

                        // check if index i the dataset exists,
                        // could differ from the index in table

                        System.Data.DataTable dtb = m_ds.Tables[0];
                        // Builds a filter such as "ID = 7"; the ID is an integer, so no quoting is
                        // needed.
                        DataRow[] Rows = dtb.Select("ID = " + idx.ToString());
                        if (Rows.Count() > 0)
                        {
                            // Converts the matched row into its position, because
                            // m_dtBrewEquipments is indexed by position, not by ID.
                            idx = dtb.Rows.IndexOf(Rows[0]);
                            Logger.LogEvent("   Index in Dataset found! Index = " + idx.ToString());
                            toolStripStatusLabel1.Text = "Index " + idx.ToString() + " gevonden.";
                        }
                        else
                        {
                            // When the ID is not found, the first record is loaded instead.
                            idx = 0;
                            Logger.LogEvent("   Index in Dataset not found! Index set to 0 ");
                            toolStripStatusLabel1.Text = "Index niet gevonden in data base!";

                        }
                        // load the selected values in de editboxes

                        txtSysParms_Description.Text = m_dtBrewEquipments.Rows[idx]["DESCRIPTION"].ToString();
                        txtSysParms_VolumeMashKettle.Text = m_dtBrewEquipments.Rows[idx]["Volume_MashTun"].ToString();
                        txtSysParms_Filterkuip.Text = m_dtBrewEquipments.Rows[idx]["Volume_FilterTun"].ToString();
                        txtSysParms_VolumeBoilingKettle.Text = m_dtBrewEquipments.Rows[idx]["Volume_BoilingKettle"].ToString();
                        txtSysParms_VolumeOnderFilterplaat.Text = m_dtBrewEquipments.Rows[idx]["Volume_UnderSheet"].ToString();
                        txtSysParms_WaterToegevoegd.Text = m_dtBrewEquipments.Rows[idx]["Volume_WaterAdded"].ToString();
                        txtSysParms_Evaporatie.Text = m_dtBrewEquipments.Rows[idx]["Evaporation"].ToString();
                        txtSysParms_BrouwVerlies.Text = m_dtBrewEquipments.Rows[idx]["Loss"].ToString();
                        txtSysParms_Note.Text = m_dtBrewEquipments.Rows[idx]["Remark"].ToString();
                        // Only the stored text "1" checks the box; any other value, including
                        // DBNull, unchecks it.
                        if (m_dtBrewEquipments.Rows[idx]["EquipmentType"].ToString() == "1")
                        {
                            chbSysParms_EquipmentType.Checked = true;
                        }
                        else
                        {
                            chbSysParms_EquipmentType.Checked = false;
                        }



                    }
                }

                catch (Exception ex)
                {
                    // Errors from the lookup or from missing columns are only logged; the boxes
                    // keep whatever values were set before the failure.
                    Logger.LogEvent("   Error in fclsOptions.dataGridView2_RowEnter. See also Error log.");
                    Logger.LogError(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Relabels the first two volumes and disables the boiling kettle box for the combined
        /// equipment type. The disabled box keeps its text, and OK still validates and saves it.
        /// </summary>
        private void chbSysParms_EquipmentType_CheckedChanged(object sender, EventArgs e)
        {
            if (chbSysParms_EquipmentType.Checked)
            {
                lblSysParms_VolumeMashKettle.Text = "Volume Moutkorf/zak (L):";
                lblSysParms_Filterkuip.Text = "Volume Ketel (L):";
                txtSysParms_VolumeBoilingKettle.Enabled = false;
                lblSysParms_VolumeBoilingKettle.ForeColor = Color.Gray;
                toolStripStatusLabel1.Text = "Type Speidel/Grainfather aktief.";
            }
            else
            {
                lblSysParms_VolumeMashKettle.Text = "Volume Maischketel (L):";
                lblSysParms_Filterkuip.Text = "Volume Filterkuip (L):";
                txtSysParms_VolumeBoilingKettle.Enabled = true;
                lblSysParms_VolumeBoilingKettle.ForeColor = Color.Black;
                toolStripStatusLabel1.Text = "Type Speidel/Grainfather passief.";
            }
        }

        /// <summary>
        /// Writes the wizard flag immediately rather than on OK, so the choice survives even if the
        /// user then cancels; only Cancel and an X close reset it to false.
        /// </summary>
        private void chbToggleWizard_CheckedChanged(object sender, EventArgs e)
        {
            if (chbToggleWizard.Checked)
            {
                GlobalVars.RecipeWizzard = true;
                // Runs only when the wizard is switched on, including when CheckRecipeWizard sets
                // the box at startup.
                GlobalFunctions.PrepareRecipeHelpVars();
                Logger.LogEvent("   Recipe Wizard is toggled from passive to active.");
                toolStripStatusLabel1.Text = "Recept Wizard aktief.";
            }
            else
            {
                GlobalVars.RecipeWizzard = false;
                Logger.LogEvent("   Recipe Wizard is toggled from active to passive.");
                toolStripStatusLabel1.Text = "Recept Wizard passief.";
            }
        }

        /// <summary>
        /// Each Leave handler echoes the field's current label and value in the status bar; for the
        /// numeric boxes this shows the renamed labels when the equipment type is checked.
        /// </summary>
        private void txtSysParms_Description_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = lblSysParms_Description.Text + " " + txtSysParms_Description.Text;
        }

        /// <summary>
        /// Uses whichever label text CheckedChanged last set, for example "Volume Moutkorf/zak (L):
        /// 30".
        /// </summary>
        private void txtSysParms_VolumeMashKettle_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = lblSysParms_VolumeMashKettle.Text + " " + txtSysParms_VolumeMashKettle.Text;
        }

        private void txtSysParms_Filterkuip_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = lblSysParms_Filterkuip.Text + " " + txtSysParms_Filterkuip.Text;
        }

        private void txtSysParms_VolumeBoilingKettle_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = lblSysParms_VolumeBoilingKettle.Text + " " + txtSysParms_VolumeBoilingKettle.Text;
        }

        private void txtSysParms_VolumeOnderFilterplaat_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = lblSysParms_VolumeOnderFilterplaat.Text + " " + txtSysParms_VolumeOnderFilterplaat.Text;
        }

        private void txtSysParms_WaterToegevoegd_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = lblSysParms_WaterToegevoegd.Text + " " + txtSysParms_WaterToegevoegd.Text;
        }

        private void txtSysParms_Evaporatie_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = lblSysParms_Evaporatie.Text + " " + txtSysParms_Evaporatie.Text;
        }

        private void txtSysParms_BrouwVerlies_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = lblSysParms_BrouwVerlies.Text + " " + txtSysParms_BrouwVerlies.Text;
        }

        /// <summary>
        /// The note can be up to 255 characters, so the status text can be long.
        /// </summary>
        private void txtSysParms_Note_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = lblSysParms_Note.Text + " " + txtSysParms_Note.Text;
        }

        /// <summary>
        /// Repeats the equipment-type message when focus leaves the checkbox, because other
        /// handlers may have overwritten the status bar since.
        /// </summary>
        private void chbSysParms_EquipmentType_Leave(object sender, EventArgs e)
        {
            if (chbSysParms_EquipmentType.Checked)
            {
                toolStripStatusLabel1.Text = "Type Speidel/Grainfather aktief.";
            }
            else
            {
                toolStripStatusLabel1.Text = "Type Speidel/Grainfather passief.";
            }
        }

        /// <summary>
        /// Repeats the wizard state when focus leaves the checkbox.
        /// </summary>
        private void chbToggleWizard_Leave(object sender, EventArgs e)
        {
            if (chbToggleWizard.Checked)
            {
                toolStripStatusLabel1.Text = "Recept Wizard aktief.";
            }
            else
            {
                toolStripStatusLabel1.Text = "Recept Wizard passief.";
            }
        }

        /// <summary>
        /// Clears the row message set by RowEnter once focus leaves the grid.
        /// </summary>
        private void dataGridView2_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        /// <summary>
        /// An X close, or any close not started by the buttons, turns the wizard off so FormClosed
        /// does not open the general recipe form; Cancel has already turned it off, and after OK it
        /// is left as it is.
        /// </summary>
        private void fclsRecipeSystemParameters_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_booXClicked) // X clicked
            {
                Logger.LogEvent("   X clicked to close form.");
                GlobalVars.RecipeWizzard = false;
            }
            else
            {
                // Do nothing
            }

        }

        /// <summary>
        /// Draws the group box border in the global BorderGroupBox colour with a gap for the
        /// caption. The top edge runs from x 0 to 7, then resumes at 8 plus the caption width; for
        /// example, a 120-pixel caption leaves it free until x 128. Sizes are taken from
        /// e.ClipRectangle.
        /// </summary>
        private void grbSysParms_Paint(object sender, PaintEventArgs e)
        {
            // Get the size of the string.
            string txt = this.grbSysParms.Text;
            Font fnt = this.grbSysParms.Font;
            SizeF text_size = new SizeF();
            text_size = e.Graphics.MeasureString(txt, fnt);
            // A one-pixel pen; the side, top and bottom lines are drawn at y 8 and at width or
            // height minus 1 or 2, so they stay inside the painted area.
            Pen border_pen = new Pen(GlobalVars.BorderGroupBox, 1);

            // Draw the rectangle.
            e.Graphics.DrawLine(border_pen, 0, 8, 0,
                e.ClipRectangle.Height - 2);
            e.Graphics.DrawLine(border_pen, 0, 8, 7, 8);
            e.Graphics.DrawLine(border_pen,
                8 + text_size.Width, 8, e.ClipRectangle.Width - 2, 8);
            e.Graphics.DrawLine(border_pen,
                e.ClipRectangle.Width - 1, 8,
                e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            e.Graphics.DrawLine(border_pen,
                e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2,
                0, e.ClipRectangle.Height - 2);
        }
    }
}
