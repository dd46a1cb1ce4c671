/*
 * Shows and edits the general data of the current recipe: its type, name, brewing and bottling
 * dates, party-gyling splits, comments and brewers. The constructor fills the controls from
 * GlobalVars.BROGeneral and loads the stored brewers from the bro_brewers table into the lower
 * grid. On OK, CheckInput must pass first. Then new brewers with an email go into bro_brewers, the
 * recipe's status bits are set, and BROGeneral is filled from the controls and stored into the
 * recipe, which is recalculated. Non-zero recipe types also get fixed objectives and a dummy hop.
 * When the form closes, FormClosing and FormClosed use the OK and X flags and
 * GlobalVars.RecipeWizzard to decide whether the main form refreshes and which wizard form opens
 * next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Linq;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Dialog for the general data of the recipe at GlobalVars.RecipeIndex. It edits
    /// GlobalVars.BROGeneral, copies it into the recipe on OK, and in wizard mode opens the next or
    /// previous wizard form when it closes.
    /// </summary>
    public class fclsRecipeGeneral : Form
    {
        #region "Class variables"
        /// <summary>
        /// Holds the form opened next in wizard mode when going forwards.
        /// </summary>
        private Form frmOpenObjectives;
        /// <summary>
        /// Holds the form opened in wizard mode when going backwards.
        /// </summary>
        private Form frmRecipeGeneral;

        /// <summary>
        /// Set true only at the end of the OK handler, after the recipe has been updated.
        /// FormClosed reads it to decide whether the main form must refresh the recipe view. Cancel
        /// and X closes leave it false.
        /// </summary>
        public bool m_booOKPressed = false;
        /// <summary>
        /// Starts true, so any close that does not come from the OK or Cancel handler counts as an
        /// X click and turns the wizard off in FormClosing.
        /// </summary>
        public bool m_booXClicked = true;
        #endregion

        #region "Class constructors"
        /// <summary>
        /// The steps run in a fixed order: the recipe data fills the controls first, then both
        /// grids get their rows, and only then are the grid fonts and row colours applied.
        /// GlobalVars.RecipeIndex must point at an existing recipe, and GlobalVars.BROGeneral must
        /// already hold its general data, because both are read without checks.
        /// </summary>
        public fclsRecipeGeneral()
        {
            /* The InitializeComponent() call is required for Windows.Forms Designer support.
             * This method have to be called from the constructor in the InitializeComponent() method.
             */
            InitializeComponent();

            Logger.LogEvent(">>>Recipe General opened.");

            // Set background
            SetbackGroundColor();

            // Show the Recipe Genmeral data
            ShowDataRecipeGeneral();

            // Show the Brewers
            ShowDataBrewers();

            // Load the DB table into the datagridview2.
            LoadDBTableIntoGrid();

            // Datagrid default cellfontstyle.
            DataGridStyle.DefaultCellFontStyle(this.dataGridView1);
            DataGridStyle.DefaultCellFontStyle(this.dataGridView2);

            // Alternate row colors
            AlternateRowBackColors();

            // Check Recipe Wizard mode (on or off)
            CheckRecipeWizard();

            // The title and status text take the name from the recipe itself, while the name box
            // shows GlobalVars.BROGeneral.BeerName. The status text written here replaces any text
            // set by the earlier steps.
            this.Text = "Algemeen " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
            toolStripStatusLabel1.Text = "Algemeen " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " geladen!";

            txtBeerName.Focus();
        }
        #endregion

        #region "General subs and functions"
        /// <summary>
        /// Replaces the Wheat back colour set in InitializeComponent with the colour held in
        /// GlobalVars.
        /// </summary>
        private void SetbackGroundColor()
        {
            this.BackColor = GlobalVars.BackGroundColor;
        }

        /// <summary>
        /// Fills the controls from GlobalVars.BROGeneral. Only the party-gyling test also reads the
        /// recipe itself, for its equipment type.
        /// </summary>
        private void ShowDataRecipeGeneral()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".ShowDataRecipeGeneral fired.");

            // SelectedIndex starts at -1, so this always raises
            // cmbRecipeType_SelectedIndexChanged, which sets the type-specific labels. The lines
            // below then overwrite the party-gyling state and the bottle-date label. A RecipeType
            // outside 0..4 throws here.
            cmbRecipeType.SelectedIndex = GlobalVars.BROGeneral.RecipeType;
            txtBeerName.Text = GlobalVars.BROGeneral.BeerName;
            // SetDate selects the stored date in the calendar, and AddBoldedDate marks it in bold
            // so the stored day stays recognisable after the user picks another one.
            monthcalBrewDate.SetDate(GlobalVars.BROGeneral.BrewingDate);
            monthcalBrewDate.AddBoldedDate(GlobalVars.BROGeneral.BrewingDate);

            monthcalBottleDate.SetDate(GlobalVars.BROGeneral.BottlingDate);
            monthcalBottleDate.AddBoldedDate(GlobalVars.BROGeneral.BottlingDate);

            // Party-gyling is offered only for a beer recipe (type 0) on equipment type 0.
            // Otherwise the box stays unchecked from the designer, so CheckPartyGyling hides the
            // splits control.
            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.EquipmentType == 0 && GlobalVars.BROGeneral.RecipeType == 0)
            {
                chbGeneral_PartyGyling.Visible = true;
                // If this changes the box from unchecked to checked, CheckedChanged already runs
                // CheckPartyGyling here. The call at the end covers the case where the box keeps
                // its state.
                chbGeneral_PartyGyling.Checked = GlobalVars.BROGeneral.PartyGyling;
            }
            else
            {
                chbGeneral_PartyGyling.Visible = false;
            }

            if (GlobalVars.BROGeneral.Comments != null)
            {
                // Comments are stored with "|^" in place of line breaks. The OK handler performs
                // the reverse replacement, so both places must use the same marker.
                txtComments.Text = GlobalVars.BROGeneral.Comments.Replace("|^", Environment.NewLine);
            }

            lblBrewDate.Text = "Brouw datum: " + GlobalVars.BROGeneral.BrewingDate.ToString(GlobalVars.BRODateFormat);

            // With RecipeType 4, the type handler first sets the combined bottling/distilling
            // label. This branch then replaces it with the distilling label, just as for types 1
            // to 3.
            if (GlobalVars.BROGeneral.RecipeType == 0)
            {
                lblBottleDate.Text = "Bottel datum: " + GlobalVars.BROGeneral.BottlingDate.ToString(GlobalVars.BRODateFormat);
            }
            else
            {
                lblBottleDate.Text = "Destilleer datum: " + GlobalVars.BROGeneral.BottlingDate.ToString(GlobalVars.BRODateFormat);
            }

            CheckPartyGyling();
        }

        /// <summary>
        /// Shows or hides the splits controls to match the party-gyling box and reports the state
        /// in the status bar. It runs at load and from the box's CheckedChanged handler, so every
        /// check reloads the stored Splits into the spin box. Example: with Splits stored as 1,
        /// checking the box shows 1, not the designer value 2.
        /// </summary>
        private void CheckPartyGyling()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckPartyGyling fired.");

            if (chbGeneral_PartyGyling.Checked)
            {
                numericUpDown1.Visible = true;
                // NumericUpDown rejects values outside Minimum..Maximum (0..3 in the designer), so
                // a stored Splits above 3 throws here.
                numericUpDown1.Value = GlobalVars.BROGeneral.Splits;
                lblSplits.Visible = true;

                toolStripStatusLabel1.Text = "Multibrouw/party-gyling aktief!";
            }
            else
            {
                // Hiding the spin box keeps its value. The OK handler ignores that value and
                // stores Splits 1 when the box is unchecked.
                numericUpDown1.Visible = false;
                lblSplits.Visible = false;

                toolStripStatusLabel1.Text = "Multibrouw/party-gyling passief!";
            }
        }

        /// <summary>
        /// Adds one upper-grid row per stored brewer, with name and email as text cells. Rows are
        /// appended to whatever the grid already holds.
        /// </summary>
        private void ShowDataBrewers()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".ShowDataBrewers fired.");

            // Brewers with an empty name are skipped. The upper grid then shows only named
            // brewers, and OK rebuilds the list from the grid.
            for (int intI = 0; intI < GlobalVars.BROGeneral.Brewers.Count(); intI++)
            {
                if (GlobalVars.BROGeneral.Brewers[intI].Name.Length > 0)
                {
                    dataGridView1.Rows.Add(GlobalVars.BROGeneral.Brewers[intI].Name.ToString(), GlobalVars.BROGeneral.Brewers[intI].EmailAddress.ToString());
                }
            }
        }

        /// <summary>
        /// Fills the lower grid from bro_brewers with every row unchecked. Any failure is logged
        /// and not rethrown, so the form still opens, holding only the rows read before the
        /// failure.
        /// </summary>
        private void LoadDBTableIntoGrid()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".LoadDBTableIntoGrid fired.");

            // Load records from DB table into datagridview2 (DB Brewers)
            try
            {
                // Open DB connection.
                var myBROdeLuxeConnection = new OleDbConnection() { ConnectionString = GlobalVars.BROdeLuxeConnectionString };
                myBROdeLuxeConnection.Open();

                string strSQLQuery = "SELECT * FROM bro_brewers";
                var myOLDBComm = new OleDbCommand(strSQLQuery, myBROdeLuxeConnection);
                // The reader walks the result once, in the order the database returns it. No
                // sorting is applied here.
                var myDB2Reader = myOLDBComm.ExecuteReader();

                while (myDB2Reader.Read())
                {
                    // Reads by column position from SELECT *, so the table must have the name at
                    // ordinal 1 and the email at ordinal 2. The selection column always starts as
                    // false, which CheckInput relies on when it casts it to bool.
                    dataGridView2.Rows.Add(false, myDB2Reader[1].ToString(), myDB2Reader[2].ToString());
                }

                myDB2Reader.Close();
                myBROdeLuxeConnection.Close();

                Logger.LogEvent("   Table DB Brewers added to datagrid");
            }
            catch (Exception objErr)
            {
                Logger.LogEvent("   Table DB Brewers added to datagrid failed!");
                Logger.LogError("BROdeLuxe.fclsRecipeGeneral.LoadTableIntoGrid: " + objErr.ToString());
            }
        }

        /// <summary>
        /// The row and alternating-row colours come from GlobalVars. As default cell styles, they
        /// also apply to rows added later.
        /// </summary>
        private void AlternateRowBackColors()
        {
            this.dataGridView1.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            this.dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;

            this.dataGridView2.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            this.dataGridView2.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
        }

        private void CheckRecipeWizard()
        {
            // The box starts unchecked from the designer. When the wizard is on, this assignment
            // raises chbToggleWizard_CheckedChanged, which calls
            // GlobalFunctions.PrepareRecipeHelpVars and writes a status text that the constructor
            // later replaces.
            chbToggleWizard.Checked = GlobalVars.RecipeWizzard;

            if (chbToggleWizard.Checked == true)
            {
                chbWizardBackwards.Visible = true;
            }
            else
            {
                chbWizardBackwards.Visible = false;
            }
            Logger.LogEvent("   Recipe Wizard is " + GlobalVars.RecipeWizzard.ToString());
        }
        #endregion

        /// <summary>
        /// Checks the user input on completeness and and errors
        /// </summary>
        #region "Check user input"
        public bool CheckInput()
        {
            // Returns false when any check fails and colours the faulty box or cells red; fields
            // that pass are set back to white. The OK handler calls it before anything is written.
            // It also replaces null cells in the upper grid with empty strings, which the later
            // loops and the OK handler depend on.
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput fired.");

            // Every check runs even after one fails, so all faulty fields turn red. The status bar
            // shows only the message of the last failure.
            bool booReturn = true;

            // Is biernaam ingevuld?
            if (txtBeerName.Text.Length == 0 || txtBeerName.Text == null)
            {
                txtBeerName.BackColor = Color.Red;
                booReturn = false;

                Logger.LogEvent("   Value for BeerName is missing!");
                toolStripStatusLabel1.Text = "Biernaam ontbreekt!";
            }
            else
            {
                txtBeerName.BackColor = System.Drawing.Color.White;
            }

            #region "Remove Nothing's"
            // Ensure that no grid rows contain "null" values; only "" value.
            for (int intRows = 0; intRows < (dataGridView1.Rows.Count - 1); intRows++)
            {
                for (int intColumns = 0; intColumns < dataGridView1.Columns.Count; intColumns++)
                {
                    if (dataGridView1.Rows[intRows].Cells[intColumns].Value == null)
                    {
                        dataGridView1.Rows[intRows].Cells[intColumns].Value = "";
                    }
                }
            }
            #endregion

            // Was er geen selectie gemaakt uit de brouwers database?
            bool booSelected = false;
            // The lower grid does not allow added rows, so every row is a loaded brewer and all
            // rows are checked.
            for (int intRow = 0; intRow < dataGridView2.Rows.Count; intRow++)
            {
                // A row counts as selected only when its check cell holds true. The loop keeps
                // going after a hit, so the result is the same for one checked row or many.
                if ((bool)dataGridView2.Rows[intRow].Cells[0].Value == true)
                {
                    booSelected = true;
                }
            }

            // Is er tenminste 1 brouwer ingevuld?
            if (booSelected == false)
            {
                // A count of 1 means only the placeholder row exists, so no brewer was typed in.
                if (dataGridView1.Rows.Count == 1)
                {
                    // Only the placeholder row exists, so its cells are the ones coloured to show
                    // that a brewer is needed.
                    dataGridView1.Rows[0].Cells[0].Style.BackColor = Color.Red;
                    dataGridView1.Rows[0].Cells[1].Style.BackColor = Color.Red;

                    booReturn = false;
                    Logger.LogEvent("   No Brewers entered in upper grid and no brewers selected from existing brewers!");
                    toolStripStatusLabel1.Text = "Geen brouwer(s) ingevoerd of geselecteerd uit de lijst van bestaande brouwers!";
                }
                else
                {
                    // Only the first row is reset here. Other rows get their colours from the name
                    // and email checks below.
                    dataGridView1.Rows[0].Cells[0].Style.BackColor = System.Drawing.Color.White;
                    dataGridView1.Rows[0].Cells[1].Style.BackColor = System.Drawing.Color.White;

                }
            }

            // Is de e-mail adres validly formatted?
            for (int intRow = 0; intRow < (dataGridView1.Rows.Count) - 1; intRow++)
            {
                if (dataGridView1.Rows[intRow].Cells[1].Value.ToString().Length != 0)
                {
                    if (dataGridView1.Rows[intRow].Cells[1].Value.ToString().IndexOf("@") == -1 || dataGridView1.Rows[intRow].Cells[1].Value.ToString().IndexOf(".") == -1)
                    {
                        dataGridView1.Rows[intRow].Cells[1].Style.BackColor = Color.Red;
                        booReturn = false;

                        Logger.LogEvent("   E-mail addres " + dataGridView1.Rows[intRow].Cells[1].Value.ToString() + " is incorrect!");
                        toolStripStatusLabel1.Text = "E-mail addres " + dataGridView1.Rows[intRow].Cells[1].Value.ToString() + " is incorrect!";
                    }
                    else
                    {
                        dataGridView1.Rows[intRow].Cells[1].Style.BackColor = Color.White;
                    }
                }
            }

            // Is elk brouwer een naam ingevuld?
            for (int intRow = 0; intRow < (dataGridView1.Rows.Count) - 1; intRow++)
            {
                // Every typed row needs a name, even when brewers are also selected in the lower
                // grid. Example: a row holding only an email turns its name cell red and makes the
                // result false.
                if (dataGridView1.Rows[intRow].Cells[0].Value.ToString().Length == 0)
                {
                    dataGridView1.Rows[intRow].Cells[0].Style.BackColor = Color.Red;
                    booReturn = false;

                    Logger.LogEvent("   Value for Name is missing in row " + intRow.ToString() + "!");
                    toolStripStatusLabel1.Text = "Geen naam ingevuld voor de brouwer!";
                }
                else
                {
                    dataGridView1.Rows[intRow].Cells[0].Style.BackColor = Color.White;
                }
            }

            Logger.LogEvent("   fclsRecipeGeneral.CheckInput returns " + booReturn.ToString() + "!");
            return booReturn;
        }
        #endregion

        #region "Button event handlers"
        /// <summary>
        /// On success the steps run in this order: brewers are written to the database, status bits
        /// are set, and BROGeneral is filled from the controls. Then brewers and objectives are
        /// rebuilt, non-beer recipes get their fixed data, and the recipe is stored and
        /// recalculated before the form closes.
        /// </summary>
        private void btnGeneral_OK_Click(object sender, System.EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnGeneral_OK.Text + " pressed.");

            #region "Do checks..."
            // When the input is invalid the dialog stays open with the faulty fields marked red,
            // and nothing in the recipe is changed.
            if (CheckInput() == false)
            {
                // Do nothing, return to user input.
            }
            else
            {
                #endregion

                // Brouwers toevoegen aan DB
                AddBrewersToDBBrewersList();

                // Tag the recipe as changed.
                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = true;

                // Tag Recipegeneral as changed.
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & 16) != 16)
                {
                    // Status is a bit set and bit 4 (value 16) marks the general data as changed.
                    // The bit is added only when it is clear, because adding 16 again would carry
                    // into the next bit. Example: Status 5 becomes 21, and 21 stays 21.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].Status = GlobalVars.Recipes[GlobalVars.RecipeIndex].Status + System.Convert.ToInt32(Math.Pow(2, 4));
                }

                // SelectedIndex is stored as the type number, so the order of the combo items
                // fixes the meaning of RecipeType 0 to 4.
                GlobalVars.BROGeneral.RecipeType = cmbRecipeType.SelectedIndex;
                GlobalVars.BROGeneral.BeerName = txtBeerName.Text;
                // .Date strips any time part, so the brewing date is stored at midnight.
                GlobalVars.BROGeneral.BrewingDate = Convert.ToDateTime(monthcalBrewDate.SelectionRange.Start).Date;
                GlobalVars.BROGeneral.BottlingDate = monthcalBottleDate.SelectionRange.Start;
                GlobalVars.BROGeneral.PartyGyling = chbGeneral_PartyGyling.Checked;
                GlobalVars.BROGeneral.Comments = txtComments.Text.Replace(Environment.NewLine, "|^");
                // Each OK stamps the general data with the version of the running application.
                GlobalVars.BROGeneral.BROdeLuxeVersion = "BROdeLuxe Rev. " + BROdeLuxeInformation.GetApplicationVersion();

                Logger.LogEvent("   Recipe type: " + cmbRecipeType.SelectedIndex.ToString());
                Logger.LogEvent("   Name: " + txtBeerName.Text);
                Logger.LogEvent("   BrewingDate: " + monthcalBrewDate.SelectionRange.Start.ToString());
                Logger.LogEvent("   BottlingDate: " + monthcalBottleDate.SelectionRange.Start.ToString());
                Logger.LogEvent("   PartyGyling: " + chbGeneral_PartyGyling.Checked.ToString());
                // The logged splits follow the box: the spin box value when party-gyling is on,
                // otherwise 1, which is the same value stored below.
                if (chbGeneral_PartyGyling.Checked == true)
                {
                    Logger.LogEvent("   Splits: " + numericUpDown1.Value.ToString());
                }
                else
                {
                    Logger.LogEvent("   Splits: 1");
                }
                Logger.LogEvent("   Comments: " + txtComments.Text);

                // Empty Brewerslist then add Brewers
                GlobalVars.BROGeneral.Brewers.Clear();

                // Collect Brewers
                for (int intRow = 0; intRow < dataGridView1.Rows.Count - 1; intRow++)
                {
                    // First collect data from entered brewers in the upper grid
                    GlobalVars.BROGeneral.Brewers.Add(new BROBrewer(dataGridView1.Rows[intRow].Cells[0].Value.ToString(), dataGridView1.Rows[intRow].Cells[1].Value.ToString()));
                    // The brewer just added keeps the grid text untrimmed, unlike the copy written
                    // to bro_brewers, which is trimmed.
                    Logger.LogEvent("   Brouwer " + intRow.ToString() + ": " + dataGridView1.Rows[intRow].Cells[0].Value.ToString() + ", " + dataGridView1.Rows[intRow].Cells[1].Value.ToString());

                }

                // Collect data from selected brewers in the lower grid
                for (int intRow = 0; intRow < dataGridView2.Rows.Count; intRow++)
                {
                    // Add the selected brewers
                    var objValue = dataGridView2.Rows[intRow].Cells[0].Value;

                    // The null check keeps a cell without a value from counting as selected.
                    if (objValue != null && objValue.Equals(true))
                    {
                        // Upper-grid brewers come first in the list, followed by the selected
                        // database brewers. A brewer that is both typed above and checked below is
                        // added twice, once from each grid.
                        GlobalVars.BROGeneral.Brewers.Add(new BROBrewer(dataGridView2.Rows[intRow].Cells[1].Value.ToString(), dataGridView2.Rows[intRow].Cells[2].Value.ToString()));
                        Logger.LogEvent("   Brouwer " + intRow.ToString() + ": " + dataGridView2.Rows[intRow].Cells[1].Value.ToString() + ", " + dataGridView2.Rows[intRow].Cells[2].Value.ToString());
                    }
                }

                // Without party-gyling, Splits is always 1, and the recipe gets one default
                // objective only if it has none.
                if (chbGeneral_PartyGyling.Checked == false)
                {
                    // As number of splits
                    GlobalVars.BROGeneral.Splits = 1;

                    // As number of objectives
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives.Count == 0)
                    {
                        // Set default objectives in RecipeObjectives list collection.
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives.Add(BROObjectives.NewBROObjectives());
                    }
                }
                else
                {
                    // As number of splits
                    GlobalVars.BROGeneral.Splits = System.Convert.ToInt32(numericUpDown1.Value);

                    // As number of objectives
                    // Addition of the amount of extra BROObjectives, BROEvaluations, BROCharacteristics and BROBeerStyles needed.
                    while (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives.Count < GlobalVars.BROGeneral.Splits)
                    {
                        // Objectives, evaluations, characteristics and beer styles are added in
                        // step, one of each per pass.
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives.Add(BROObjectives.NewBROObjectives());       // Add a default NewBROobjectives.
                        // Example: Splits 3 with one existing objective runs the loop twice, so
                        // each of the four lists gains two entries and the objectives count
                        // reaches three. The lists only grow, so lowering Splits keeps the extra
                        // entries. Without party-gyling, only an objective is ever added, never
                        // the other three.
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations.Add(Evaluation.NewEvaluation());        // Add default new Evaluation.
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics.Add(Characteristics.NewCharacteristics());    // Add default new Characteristics.
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles.Add(BeerStyle.NewBeerStyle());    // Add default new BeerStyle.
                    }
                }

                #region "Recipe for destillation"
                // Every type other than beer gets fixed objectives, a single dummy hop, and a
                // dummy evaluation if none exists. Objective 0 must exist here; the branch above
                // ensures this when party-gyling is off.
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType > 0)
                {
                    // The type test above reads the recipe's own RecipeGeneral, which is replaced
                    // by GlobalVars.BROGeneral only after this block. These three values overwrite
                    // objective 0 on every OK for such a recipe, so any earlier values of these
                    // fields are lost.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].EBU = 1;
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].CO2Percentage = BROConstants.CARBONATION_MOTHERLY;
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].BeerType = "Overig";

                    // Set dummy hop
                    Hop myDummyHop = new Hop("DummyHop", "LEAF", 5.0, 3.0, "BITTER", 5, 100.0, 1080, 100.0, "", 0, 1.0);

                    // All existing hops are dropped, so switching a recipe to a distilling type
                    // loses its hop list.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.Clear();
                    // After this the hop list holds exactly one entry, the dummy hop.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.Add(myDummyHop);

                    // Tag hops as changed, if not already tagged previously.
                    if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & 8) != 8)
                    {
                        // Bit 3 (value 8) marks the hops as changed. It is added only when clear,
                        // as with bit 4 above.
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].Status = GlobalVars.Recipes[GlobalVars.RecipeIndex].Status + System.Convert.ToInt32(Math.Pow(2, 3));
                    }

                    // Set dummy evaluation
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations.Count == 0)
                    {
                        // A new dummy is created only when the list is empty. Existing
                        // evaluations, such as those added for splits, are kept.
                        Evaluation myDummyEvaluation = new Evaluation(0, 0, 0, "", 0, -1, -1, -9999.0);    // Set dummy Evaluation for old recipe formats.

                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations.Clear();
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations.Add(myDummyEvaluation);
                    }

                    // Tag Evaluations as changed, if not already tagged previously.
                    if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & 64) != 64)
                    {
                        // Bit 6 (value 64) marks the evaluations as changed.
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].Status = GlobalVars.Recipes[GlobalVars.RecipeIndex].Status + System.Convert.ToInt32(Math.Pow(2, 6));
                    }

                    // Tag System Parameters as changed, if not already tagged previously.
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType > 2)
                    {
                        // Only types 3 and 4 also set bit 1 (value 2) for the system parameters.
                        if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & 2) != 2)
                        {
                            // Example: for a type 3 recipe where none of these bits was set
                            // before, Status 16 from above becomes 16 + 8 + 64 + 2 = 90.
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].Status = GlobalVars.Recipes[GlobalVars.RecipeIndex].Status + System.Convert.ToInt32(Math.Pow(2, 1));
                        }
                    }

                    Logger.LogEvent("   Recipe Type > 0 (Recipe for destillation)! Dummy Objectives (EBU = 1; no extra CO2; Beer type = 'Overig', Dummy Hop and Dummy Evaluation added!");

                }

                #endregion

                // Write General Values of Recipe array.
                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral = GlobalVars.BROGeneral;

                // Recalcilate the recipe because the recipetype could have been changed.
                GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);


                // Set boolean for the general values form had OK pressed.
                m_booOKPressed = true;
                // Must be false before Close(), otherwise FormClosing treats this close as an X
                // click and turns the wizard off.
                m_booXClicked = false;

                // End form
                Close();
            }
        }

        /// <summary>
        /// Stores typed brewers with a usable email in bro_brewers, skipping any name and email
        /// pair that already exists there. Brewers without an email stay in the recipe only.
        /// </summary>
        private void AddBrewersToDBBrewersList()
        {
            // Runs before the recipe is updated in the OK handler. One connection object is
            // reused: it is opened and closed around each insert, while the existence check goes
            // through DataBaseFunctions with the connection string. An exception on any row is
            // logged and ends the loop, so later rows are not stored, but the OK handler still
            // continues.
            Logger.LogEvent("   " + this.GetType().ToString() + ".AddBrewersToDBBrewersList fired.");

            var myBROdeLuxeConnection = new OleDbConnection();
            var myOleDbDataAdapter = new OleDbDataAdapter();
            var objDB2DataAccess = new DataSet();
            var objDB2Table = new DataTable();

            try
            {
                // Open DB table bro_brewers
                for (int intI = 0; intI < (dataGridView1.Rows.Count - 1); intI++)
                {
                    // Only check if there is an @ and a . in the eail addres.
                    if ((dataGridView1.Rows[intI].Cells[1].Value.ToString().IndexOf('@') > 0) && (dataGridView1.Rows[intI].Cells[1].Value.ToString().IndexOf('.') > 0))
                    {
                        // Only if the already existing email is different than string.empty or "" then update table.
                        var strSQLQuery = "SELECT * FROM bro_brewers WHERE Name = '" + dataGridView1.Rows[intI].Cells[0].Value.ToString().Trim().Replace("'", "''") + "' AND Email_Address = '" + dataGridView1.Rows[intI].Cells[1].Value.ToString().Trim().Replace("'", "''") + "'";

                        // The name and email are trimmed, and each single quote is doubled so the
                        // text stays inside the quoted SQL literals. A record counts as existing
                        // only when both columns match.
                        if (DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString,  strSQLQuery) == true)
                        {
                            Logger.LogEvent("   Record '" + dataGridView1.Rows[intI].Cells[0].Value.ToString().Trim() + "'  '" + dataGridView1.Rows[intI].Cells[1].Value.ToString().Trim() + "' already exists (thus not added again to bro_brewers table).");
                            // Close on a connection that is not open does nothing.
                            myBROdeLuxeConnection.Close();
                        }
                        else
                        {
                            // The connection string can be set here because the connection is
                            // closed at this point, either never opened or closed after the
                            // previous row.
                            myBROdeLuxeConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                            myBROdeLuxeConnection.Open();

                            // Save in the OLDB the Name and Email
                            strSQLQuery = "INSERT INTO bro_brewers (Name, Email_Address) VALUES (@Name, @Email_Address)";
                            // OleDb binds parameters by position, not by name, so the two
                            // AddWithValue calls must stay in the same order as the VALUES list.
                            var myCommandNew = new OleDbCommand(strSQLQuery, myBROdeLuxeConnection);
                            myCommandNew.Parameters.AddWithValue("@Name", dataGridView1.Rows[intI].Cells[0].Value.ToString().Trim());
                            myCommandNew.Parameters.AddWithValue("@Email_Address", dataGridView1.Rows[intI].Cells[1].Value.ToString().Trim());
                            myCommandNew.ExecuteNonQuery();

                            myBROdeLuxeConnection.Close();

                            Logger.LogEvent("   Record  '" + dataGridView1.Rows[intI].Cells[0].Value.ToString().Trim() + "'  '" + dataGridView1.Rows[intI].Cells[1].Value.ToString().Trim() + "' added.");

                            // Add DateTime of adding a record to bro_brewers table to table bro_audit_trail
                            DataBaseFunctions.AddEntryToDBAuditTrail("bro_brewers", "New Record added: " + dataGridView1.Rows[intI].Cells[0].Value.ToString().Trim() + "'  '" + dataGridView1.Rows[intI].Cells[1].Value.ToString().Trim());
                        }
                    }
                }
            }
            catch (Exception objErr)
            {
                // Catching here keeps a database failure from stopping the OK handler, which then
                // still updates the recipe.
                Logger.LogEvent("   Error in fclsRecipeGeneral.AddBrewersToDBBrewersList. See also Error log.");
                Logger.LogError(objErr.ToString());
            }
        }

        /// <summary>
        /// Cancel writes nothing to GlobalVars.BROGeneral or the recipe. Only the controls hold the
        /// edits, and they go away with the form.
        /// </summary>
        private void btnGeneral_Cancel_Click(object sender, System.EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnGeneral_Cancel.Text + " pressed.");

            // With the wizard off, FormClosed opens no further wizard form.
            GlobalVars.RecipeWizzard = false;

            // Set boolean for the general values form had CANCEL pressed.
            m_booOKPressed = false;
            // With both flags false and the wizard already off, FormClosed neither refreshes the
            // main form nor opens another form.
            m_booXClicked = false;

            // End form
            Close();
        }
        #endregion

        /// <summary>
        /// FormClosing has already run at this point, so an X close has already turned the wizard
        /// off and no wizard form opens.
        /// </summary>
        private void fclsRecipeGeneral_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger.LogEvent("<<<Recipe General closed.");

            // Restore the message in the main start screen.
            GlobalVars.ClearMessageStatusBar = true;

            if (m_booOKPressed == true)
            {
                // Only after OK: the main form is flagged to refresh the recipe view, and its
                // timer interval is set to 10.
                fclsBROMain.frmBROMain.timer1.Interval = 10;
                GlobalVars.UpdateRecipeGUI = true;
            }

            // RecipeWizzard is global, so its value here reflects the toggle box, a Cancel, or an
            // X close handled in FormClosing.
            if (GlobalVars.RecipeWizzard == true)
            {
                // Backwards goes to the system parameters form; otherwise the wizard continues
                // with the objectives form.
                if (chbWizardBackwards.Checked == true)
                {
                    // Go back to the previous form; the fclsSystemParameters and show wizard data preparation.
                    // Prepare for opening next window in Wizard mode.
                    frmRecipeGeneral = new fclsRecipeSystemParameters();

                    // Each wizard step is a new, non-modal form, shown while this one finishes
                    // closing.
                    frmRecipeGeneral.Show();
                }
                else
                {
                    // Prepare for opening next window in Wizard mode.
                    frmOpenObjectives = new fclsRecipeObjectives();

                    frmOpenObjectives.Show();
                }
            }
        }

        #region "Event handlers for the different events on this form."
         /// <summary>
         /// Runs when the user clicks the box and also when code changes Checked, as the type
         /// handler does for types 1 to 4.
         /// </summary>
         private void chbGeneral_PartyGyling_CheckedChanged(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".chbGeneral_PartyGyling_CheckedChanged fired.");
            CheckPartyGyling();
        }

        /// <summary>
        /// The label follows the stored GlobalVars.BROGeneral.RecipeType, not the current combo
        /// selection, and type 4 gets the distilling text here.
        /// </summary>
        private void monthcalBottleDate_DateChanged(object sender, DateRangeEventArgs e)
        {
            if (GlobalVars.BROGeneral.RecipeType == 0)
            {
                lblBottleDate.Text = "Bottel datum: " + monthcalBottleDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);
                toolStripStatusLabel1.Text = "Bottel datum: " + monthcalBottleDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);
            }
            else
            {
                lblBottleDate.Text = "Destilleer datum: " + monthcalBottleDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);
                toolStripStatusLabel1.Text = "Destilleer datum: " + monthcalBottleDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);
            }
        }

        /// <summary>
        /// Only the display changes. The OK handler reads the date from the calendar again.
        /// </summary>
        private void monthcalBrewDate_DateChanged(object sender, DateRangeEventArgs e)
        {
            lblBrewDate.Text = "Brouw datum: " + monthcalBrewDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);
            toolStripStatusLabel1.Text = "Brouw datum: " + monthcalBrewDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);
        }

        /// <summary>
        /// The page number appears both in the status text and in the call, so both must change
        /// together.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + pictureBox1.Name + " pressed.");
            toolStripStatusLabel1.Text = "Help bestand wordt geopend op pagina " + 34.ToString();

            // To make the help-file visible set Topmost to false.
            this.TopMost = false;

            BROdeLuxeHelp.OpenHelpFile(34);
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Cursor.Current is replaced by the control's own cursor on later mouse messages, so this
        /// handler sets it again on each move.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// The outer test passes every key except backspace (code 8), so backspace is never
        /// filtered. For any other key, the pattern matches only a character outside the bracketed
        /// set. A character inside the set, such as * or ?, gives no match and is replaced by '\0',
        /// which drops the key press. Enter and letters lie outside the set and are kept. Text
        /// pasted into the box is not checked here.
        /// </summary>
        private void txtBeerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // De gegeven voorwaarde is dat 'Backspace' en 'Enter' wel moet kunnen, maar een aantal symbolen, bijv. asterix of vraagteken niet.
            if (((int)e.KeyChar) < 8 | ((int)e.KeyChar) > 8)
            {
                // De relatie operator '|' wordt gebruikt omdat deze blokkeert
                if (Regex.IsMatch(e.KeyChar.ToString(), "[^?:\\\\/:*?\\'\"<>|]") == false)
                {
                    e.KeyChar = '\0';
                }
            }
        }

        private void txtComments_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Apostrophes cannot be typed into the comments. Text pasted in is not filtered here.
            if (Regex.IsMatch(e.KeyChar.ToString(), "'") == true)
            {
                e.KeyChar = '\0';
            }
        }

        /// <summary>
        /// The choice goes straight into GlobalVars.RecipeWizzard. A later Cancel or X close still
        /// turns it off in the handlers of this form.
        /// </summary>
        private void chbToggleWizard_CheckedChanged(object sender, EventArgs e)
        {
            if ( chbToggleWizard.Checked == true )
            {
                GlobalVars.RecipeWizzard = true;
                chbWizardBackwards.Visible = true;

                // Update some help values
                GlobalFunctions.PrepareRecipeHelpVars();

                Logger.LogEvent("   Recipe Wizard is toggled from passive to active.");
                toolStripStatusLabel1.Text = "Recept Wizard aktief.";
            }
            else
            {
                GlobalVars.RecipeWizzard = false;
                chbWizardBackwards.Visible = false;

                Logger.LogEvent("   Recipe Wizard is toggled from active to passive.");
                toolStripStatusLabel1.Text = "Recept Wizard passief.";
            }
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The lower grid has no placeholder row, so every valid index has a name cell with a
            // value.
            if (e.RowIndex >= 0 && e.RowIndex < dataGridView2.RowCount)
            {
                 toolStripStatusLabel1.Text = "Checked/unchecked brouwer uit Brouwers database in rij " + e.RowIndex.ToString() + " (" + dataGridView2.Rows[e.RowIndex].Cells[1].Value.ToString() + ")";
            }
        }

        private void dataGridView2_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only the upper bound is tested here, unlike in the click handler above.
            if (e.RowIndex < dataGridView2.RowCount)
            {
                 toolStripStatusLabel1.Text = "Checked/unchecked brouwer uit Brouwers database in rij " + e.RowIndex.ToString() + " (" + dataGridView2.Rows[e.RowIndex].Cells[1].Value.ToString() + ")";
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowCount - 1 skips the new-row placeholder, whose empty name cell would throw on
            // ToString().
            if (e.RowIndex >= 0 && e.RowIndex < (dataGridView1.RowCount - 1))
            {
                 toolStripStatusLabel1.Text = "Brouwer geselecteerd in rij " + e.RowIndex.ToString() + " (" + dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() + ")";
            }
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowCount - 1 leaves out the placeholder row, as in the click handler.
            if (e.RowIndex < (dataGridView1.RowCount - 1))
            {
                 toolStripStatusLabel1.Text = "Brouwer geselecteerd in rij " + e.RowIndex.ToString() + " (" + dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() + ")";
            }
        }

        private void txtBeerName_Leave(object sender, EventArgs e)
        {
             // The status text repeats the current label, which changes with the recipe type,
             // followed by the typed name.
             toolStripStatusLabel1.Text = lblBeerName.Text + " " + txtBeerName.Text;
        }

        private void txtComments_Leave(object sender, EventArgs e)
        {
             toolStripStatusLabel1.Text = "";
        }

        private void monthcalBrewDate_Leave(object sender, EventArgs e)
        {
             toolStripStatusLabel1.Text = "Brouw datum: " + monthcalBrewDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);
        }

        private void monthcalBottleDate_Leave(object sender, EventArgs e)
        {
             // This text keeps the bottling wording for every recipe type, unlike the DateChanged
             // handler.
             toolStripStatusLabel1.Text = "Bottel datum: " + monthcalBottleDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);
        }

        private void chbToggleWizard_Leave(object sender, EventArgs e)
        {
            if (chbToggleWizard.Checked == true)
            {
                 toolStripStatusLabel1.Text = "Recept Wizard aktief.";
            }
            else
            {
                 toolStripStatusLabel1.Text = "Recept Wizard passief.";
            }
        }

        private void chbGeneral_PartyGyling_Leave(object sender, EventArgs e)
        {
            if (chbGeneral_PartyGyling.Checked)
            {                
                 toolStripStatusLabel1.Text = "Multibrouw/party-gyling aktief!";
            }
            else
            {                
                 toolStripStatusLabel1.Text = "Multibrouw/party-gyling passief!";
            }
        }
        /// <summary>
        /// Types 1 to 4 force single brewing: the party-gyling box is unchecked and hidden, and the
        /// splits control is reset to 1.
        /// </summary>
        private void cmbRecipeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo also raises this at load, from ShowDataRecipeGeneral. Case 0 only shows
            // the party-gyling box without checking it, and the splits controls appear only if the
            // box was already checked.
            switch (cmbRecipeType.SelectedIndex)
            {
                case 0:
                    Logger.LogEvent("   Selected recipe type is Beer Recipe.");
                    toolStripStatusLabel1.Text = "Geselecteerde recept type is " + cmbRecipeType.SelectedItem + ".";
                    lblBeerName.Text = "Bier naam:";
                    lblBottleDate.Text = "Bottel datum: " + monthcalBottleDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);

                    chbGeneral_PartyGyling.Visible = true;
                    if (chbGeneral_PartyGyling.Checked == true)
                    {
                        lblSplits.Visible = true;
                        numericUpDown1.Visible = true;
                    }
                    break;

                case 1:
                    Logger.LogEvent("   Selected recipe type is a whiskey mash with sparging.");
                    toolStripStatusLabel1.Text = "Geselecteerde recept type is " + cmbRecipeType.SelectedItem + ".";
                    lblBeerName.Text = "Stookwijn naam:";
                    lblBottleDate.Text = "Destilleer datum: " + monthcalBottleDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);

                    chbGeneral_PartyGyling.Visible = false;
                    // Unchecking raises CheckedChanged, which runs CheckPartyGyling. When the box
                    // was checked, this replaces the status text set above.
                    chbGeneral_PartyGyling.Checked = false;

                    lblSplits.Visible = false;
                    numericUpDown1.Visible = false;
                    // Value 1 lies within the designer range 0..3 and matches the single split the
                    // OK handler stores when party-gyling is off.
                    numericUpDown1.Value = 1;
                    break;

                case 2:
                    Logger.LogEvent("   Selected recipe type is a moonshine mash.");
                    toolStripStatusLabel1.Text = "Geselecteerde recept type is " + cmbRecipeType.SelectedItem + ".";
                    lblBeerName.Text = "Moonshine naam:";
                    lblBottleDate.Text = "Destilleer datum: " + monthcalBottleDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);

                    chbGeneral_PartyGyling.Visible = false;
                    chbGeneral_PartyGyling.Checked = false;

                    lblSplits.Visible = false;
                    numericUpDown1.Visible = false;
                    numericUpDown1.Value = 1;
                    break;

                case 3:
                    Logger.LogEvent("   Selected recipe type is a brandy mash.");
                    toolStripStatusLabel1.Text = "Geselecteerde recept type is " + cmbRecipeType.SelectedItem + ".";
                    lblBeerName.Text = "Brandewijn naam:";
                    lblBottleDate.Text = "Destilleer datum: " + monthcalBottleDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);

                    chbGeneral_PartyGyling.Visible = false;
                    chbGeneral_PartyGyling.Checked = false;

                    lblSplits.Visible = false;
                    numericUpDown1.Visible = false;
                    numericUpDown1.Value = 1;
                    break;

                case 4:
                    Logger.LogEvent("   Selected recipe type is a mead type.");
                    toolStripStatusLabel1.Text = "Geselecteerde recept type is " + cmbRecipeType.SelectedItem + ".";
                    lblBeerName.Text = "Mede naam:";
                    // Type 4 shows a combined bottling and distilling date label.
                    lblBottleDate.Text = "Bottel/Destilleer datum: " + monthcalBottleDate.SelectionRange.Start.ToString(GlobalVars.BRODateFormat);

                    chbGeneral_PartyGyling.Visible = false;
                    chbGeneral_PartyGyling.Checked = false;

                    lblSplits.Visible = false;
                    numericUpDown1.Visible = false;
                    numericUpDown1.Value = 1;
                    break;
            }
        }

        /// <summary>
        /// Runs before FormClosed for every close. The OK and Cancel handlers clear m_booXClicked
        /// first, so only other closes reach the branch below.
        /// </summary>
        private void fclsRecipeGeneral_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_booXClicked == true)
            {
                Logger.LogEvent("   X clicked to close form.");
                GlobalVars.RecipeWizzard = false;
            }
            else
            {
                // Do nothing
            }
        }
        #endregion

        /// <summary>
        /// Draws the group box border by hand in GlobalVars.BorderGroupBox. The top line is split
        /// around the caption. Example: a caption 60 wide leaves the top line drawn from 0 to 7 and
        /// from 68 to the right edge, at y 8.
        /// </summary>
        private void groupBox1_Paint(object sender, PaintEventArgs e) {

            // Get the text of the GroupBox control.

            string groupBox1Text = groupBox1.Text;

 

            // Get the font of the GroupBox control.

            Font groupBox1TextFont = groupBox1.Font;

 

            // Determine the size of the string.

            SizeF groupBox1TextSize;

            // MeasureString gives the caption width in the group box font, and the top border
            // leaves that width open after the first 8 pixels.
            groupBox1TextSize = new SizeF();

            groupBox1TextSize = e.Graphics.MeasureString(groupBox1Text, groupBox1TextFont);

 

            // Draw the border.

            Graphics graph = e.Graphics;

            // The pen colour comes from GlobalVars.BorderGroupBox.
            Pen borderPen = new Pen(GlobalVars.BorderGroupBox, 1);

            // The lines are drawn as left edge, top-left stub, top-right part, right edge and
            // bottom, sized from the clip rectangle. Subtracting 1 and 2 keeps the right and
            // bottom lines inside it.
            graph.DrawLine(borderPen, 0, 8, 0, e.ClipRectangle.Height - 2);

            graph.DrawLine(borderPen, 0, 8, 7, 8);

            graph.DrawLine(borderPen, 8 + groupBox1TextSize.Width, 8, e.ClipRectangle.Width - 2, 8);

            graph.DrawLine(borderPen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);

            graph.DrawLine(borderPen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);

        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Holds the tool tip, which is created with this container, so Dispose releases it with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnGeneral_Cancel;
        private System.Windows.Forms.Button btnGeneral_OK;
        private System.Windows.Forms.TextBox txtBeerName;
        private System.Windows.Forms.MonthCalendar monthcalBrewDate;
        private System.Windows.Forms.CheckBox chbGeneral_PartyGyling;
        private System.Windows.Forms.MonthCalendar monthcalBottleDate;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.Label lblBottleDate;
        private System.Windows.Forms.Label lblBrewDate;
        private System.Windows.Forms.Label lblBeerName;
        private System.Windows.Forms.Label lblBrewers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAsterix1;
        /// <summary>
        /// Spin box for the number of splits. The designer sets Maximum 3 and value 2 and leaves
        /// Minimum at its default of 0.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label lblSplits;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Upper grid of typed brewers. It keeps a new-row placeholder, which the loops skip by
        /// using Count - 1.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Lower grid of brewers from bro_brewers. Rows cannot be added or deleted, and only the
        /// check column is editable.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView2;
        /// <summary>
        /// First column of the lower grid. CheckInput and the OK handler read it as the selection
        /// flag.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmailAdres;
        private System.Windows.Forms.Label lblDBBrewers;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        /// <summary>
        /// Mirrors GlobalVars.RecipeWizzard. Its CheckedChanged handler writes the value back and
        /// shows or hides the backwards box.
        /// </summary>
        private System.Windows.Forms.CheckBox chbToggleWizard;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRecipeType;
        /// <summary>
        /// The item order defines RecipeType 0 to 4, as used by the type handler and the OK
        /// handler.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbRecipeType;
        /// <summary>
        /// Shown only while the wizard is on. When checked, FormClosed opens the system parameters
        /// form instead of the objectives form.
        /// </summary>
        private System.Windows.Forms.CheckBox chbWizardBackwards;

        /// <summary>
        /// Disposes resources used by the form.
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

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsRecipeGeneral));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chbWizardBackwards = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRecipeType = new System.Windows.Forms.Label();
            this.cmbRecipeType = new System.Windows.Forms.ComboBox();
            this.chbToggleWizard = new System.Windows.Forms.CheckBox();
            this.lblDBBrewers = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.colChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmailAdres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSplits = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAsterix1 = new System.Windows.Forms.Label();
            this.lblBeerName = new System.Windows.Forms.Label();
            this.lblBrewers = new System.Windows.Forms.Label();
            this.lblBottleDate = new System.Windows.Forms.Label();
            this.lblBrewDate = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.chbGeneral_PartyGyling = new System.Windows.Forms.CheckBox();
            this.monthcalBottleDate = new System.Windows.Forms.MonthCalendar();
            this.monthcalBrewDate = new System.Windows.Forms.MonthCalendar();
            this.txtBeerName = new System.Windows.Forms.TextBox();
            this.btnGeneral_Cancel = new System.Windows.Forms.Button();
            this.btnGeneral_OK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chbWizardBackwards);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblRecipeType);
            this.groupBox1.Controls.Add(this.cmbRecipeType);
            this.groupBox1.Controls.Add(this.chbToggleWizard);
            this.groupBox1.Controls.Add(this.lblDBBrewers);
            this.groupBox1.Controls.Add(this.dataGridView2);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.lblSplits);
            this.groupBox1.Controls.Add(this.numericUpDown1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblAsterix1);
            this.groupBox1.Controls.Add(this.lblBeerName);
            this.groupBox1.Controls.Add(this.lblBrewers);
            this.groupBox1.Controls.Add(this.lblBottleDate);
            this.groupBox1.Controls.Add(this.lblBrewDate);
            this.groupBox1.Controls.Add(this.txtComments);
            this.groupBox1.Controls.Add(this.lblComments);
            this.groupBox1.Controls.Add(this.chbGeneral_PartyGyling);
            this.groupBox1.Controls.Add(this.monthcalBottleDate);
            this.groupBox1.Controls.Add(this.monthcalBrewDate);
            this.groupBox1.Controls.Add(this.txtBeerName);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(17, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1083, 549);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Algemeen ";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // chbWizardBackwards
            // 
            this.chbWizardBackwards.AutoSize = true;
            this.chbWizardBackwards.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chbWizardBackwards.Location = new System.Drawing.Point(179, 520);
            this.chbWizardBackwards.Name = "chbWizardBackwards";
            this.chbWizardBackwards.Size = new System.Drawing.Size(93, 19);
            this.chbWizardBackwards.TabIndex = 41;
            this.chbWizardBackwards.Text = "Terugwaarts";
            this.toolTip1.SetToolTip(this.chbWizardBackwards, "Hiermee wordt het voorafgaande scherm uit de Wizard getoond.");
            this.chbWizardBackwards.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(30, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 15);
            this.label2.TabIndex = 40;
            this.label2.Text = "*";
            // 
            // lblRecipeType
            // 
            this.lblRecipeType.AutoSize = true;
            this.lblRecipeType.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblRecipeType.Location = new System.Drawing.Point(42, 25);
            this.lblRecipeType.Name = "lblRecipeType";
            this.lblRecipeType.Size = new System.Drawing.Size(72, 15);
            this.lblRecipeType.TabIndex = 39;
            this.lblRecipeType.Text = "Recept type:";
            // 
            // cmbRecipeType
            // 
            this.cmbRecipeType.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmbRecipeType.FormattingEnabled = true;
            this.cmbRecipeType.Items.AddRange(new object[] {
            "Bier recept",
            "Stookwijn recept op mout/graan basis met maischen en spoelen",
            "Moonshine recept op graan/mout/suiker basis alleen met maischen (pulpvergisting)",
            "Brandewijn recept op vruchten basis",
            "Mede recept"});
            this.cmbRecipeType.Location = new System.Drawing.Point(120, 22);
            this.cmbRecipeType.Name = "cmbRecipeType";
            this.cmbRecipeType.Size = new System.Drawing.Size(440, 23);
            this.cmbRecipeType.TabIndex = 38;
            this.toolTip1.SetToolTip(this.cmbRecipeType, "Selekteer het type recept.");
            this.cmbRecipeType.SelectedIndexChanged += new System.EventHandler(this.cmbRecipeType_SelectedIndexChanged);
            // 
            // chbToggleWizard
            // 
            this.chbToggleWizard.AutoSize = true;
            this.chbToggleWizard.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chbToggleWizard.Location = new System.Drawing.Point(35, 520);
            this.chbToggleWizard.Name = "chbToggleWizard";
            this.chbToggleWizard.Size = new System.Drawing.Size(138, 19);
            this.chbToggleWizard.TabIndex = 21;
            this.chbToggleWizard.Text = "Recept Wizard actief";
            this.toolTip1.SetToolTip(this.chbToggleWizard, "Hiermee kan de Recept Wizard aan- en uit gezet worden.");
            this.chbToggleWizard.UseVisualStyleBackColor = true;
            this.chbToggleWizard.CheckedChanged += new System.EventHandler(this.chbToggleWizard_CheckedChanged);
            this.chbToggleWizard.Leave += new System.EventHandler(this.chbToggleWizard_Leave);
            // 
            // lblDBBrewers
            // 
            this.lblDBBrewers.AutoSize = true;
            this.lblDBBrewers.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDBBrewers.Location = new System.Drawing.Point(599, 312);
            this.lblDBBrewers.Name = "lblDBBrewers";
            this.lblDBBrewers.Size = new System.Drawing.Size(297, 15);
            this.lblDBBrewers.TabIndex = 20;
            this.lblDBBrewers.Text = "En/Of Selecteer Brouwers uit Brouwerslijst database:";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChecked,
            this.dataGridViewTextBoxColumn1,
            this.colEmailAdres});
            this.dataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dataGridView2.Location = new System.Drawing.Point(602, 330);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersWidth = 30;
            this.dataGridView2.Size = new System.Drawing.Size(452, 172);
            this.dataGridView2.TabIndex = 19;
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            this.dataGridView2.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_RowEnter);
            // 
            // colChecked
            // 
            this.colChecked.HeaderText = "Sel";
            this.colChecked.Name = "colChecked";
            this.colChecked.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colChecked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colChecked.Width = 50;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Naam";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 64;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // colEmailAdres
            // 
            this.colEmailAdres.HeaderText = "Email adres";
            this.colEmailAdres.MaxInputLength = 64;
            this.colEmailAdres.Name = "colEmailAdres";
            this.colEmailAdres.ReadOnly = true;
            this.colEmailAdres.Width = 250;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colEmail});
            this.dataGridView1.Location = new System.Drawing.Point(602, 75);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(452, 218);
            this.dataGridView1.TabIndex = 18;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            // 
            // colName
            // 
            this.colName.HeaderText = "Naam (*)";
            this.colName.MaxInputLength = 64;
            this.colName.Name = "colName";
            this.colName.Width = 150;
            // 
            // colEmail
            // 
            this.colEmail.HeaderText = "Email adres";
            this.colEmail.MaxInputLength = 64;
            this.colEmail.Name = "colEmail";
            this.colEmail.Width = 250;
            // 
            // lblSplits
            // 
            this.lblSplits.AutoSize = true;
            this.lblSplits.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSplits.Location = new System.Drawing.Point(708, 27);
            this.lblSplits.Name = "lblSplits";
            this.lblSplits.Size = new System.Drawing.Size(115, 15);
            this.lblSplits.TabIndex = 17;
            this.lblSplits.Text = "Aantal delen/splits:";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.numericUpDown1.Location = new System.Drawing.Point(829, 22);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(34, 23);
            this.numericUpDown1.TabIndex = 16;
            this.numericUpDown1.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(599, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "*";
            // 
            // lblAsterix1
            // 
            this.lblAsterix1.AutoSize = true;
            this.lblAsterix1.ForeColor = System.Drawing.Color.Red;
            this.lblAsterix1.Location = new System.Drawing.Point(30, 55);
            this.lblAsterix1.Name = "lblAsterix1";
            this.lblAsterix1.Size = new System.Drawing.Size(13, 15);
            this.lblAsterix1.TabIndex = 14;
            this.lblAsterix1.Text = "*";
            // 
            // lblBeerName
            // 
            this.lblBeerName.AutoSize = true;
            this.lblBeerName.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBeerName.Location = new System.Drawing.Point(42, 55);
            this.lblBeerName.Name = "lblBeerName";
            this.lblBeerName.Size = new System.Drawing.Size(66, 15);
            this.lblBeerName.TabIndex = 10;
            this.lblBeerName.Text = "Bier naam:";
            // 
            // lblBrewers
            // 
            this.lblBrewers.AutoSize = true;
            this.lblBrewers.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBrewers.Location = new System.Drawing.Point(611, 55);
            this.lblBrewers.Name = "lblBrewers";
            this.lblBrewers.Size = new System.Drawing.Size(62, 15);
            this.lblBrewers.TabIndex = 9;
            this.lblBrewers.Text = "Brouwers:";
            // 
            // lblBottleDate
            // 
            this.lblBottleDate.AutoSize = true;
            this.lblBottleDate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBottleDate.Location = new System.Drawing.Point(314, 113);
            this.lblBottleDate.Name = "lblBottleDate";
            this.lblBottleDate.Size = new System.Drawing.Size(80, 15);
            this.lblBottleDate.TabIndex = 8;
            this.lblBottleDate.Text = "Bottel datum:";
            // 
            // lblBrewDate
            // 
            this.lblBrewDate.AutoSize = true;
            this.lblBrewDate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBrewDate.Location = new System.Drawing.Point(30, 114);
            this.lblBrewDate.Name = "lblBrewDate";
            this.lblBrewDate.Size = new System.Drawing.Size(83, 15);
            this.lblBrewDate.TabIndex = 7;
            this.lblBrewDate.Text = "Brouw datum:";
            // 
            // txtComments
            // 
            this.txtComments.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtComments.Location = new System.Drawing.Point(35, 330);
            this.txtComments.MaxLength = 2048;
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(531, 172);
            this.txtComments.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtComments, "Voeg hier Uw opmerkingen toe.");
            this.txtComments.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtComments_KeyPress);
            this.txtComments.Leave += new System.EventHandler(this.txtComments_Leave);
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblComments.Location = new System.Drawing.Point(30, 312);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(70, 15);
            this.lblComments.TabIndex = 4;
            this.lblComments.Text = "Opmerking:";
            // 
            // chbGeneral_PartyGyling
            // 
            this.chbGeneral_PartyGyling.AutoSize = true;
            this.chbGeneral_PartyGyling.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chbGeneral_PartyGyling.Location = new System.Drawing.Point(602, 26);
            this.chbGeneral_PartyGyling.Name = "chbGeneral_PartyGyling";
            this.chbGeneral_PartyGyling.Size = new System.Drawing.Size(90, 19);
            this.chbGeneral_PartyGyling.TabIndex = 2;
            this.chbGeneral_PartyGyling.Text = "Multibrouw";
            this.toolTip1.SetToolTip(this.chbGeneral_PartyGyling, "Bij default enkelbrouw. Indien aangevinkt wordt de brouw in 2 of 3 delen gesplitst");
            this.chbGeneral_PartyGyling.UseVisualStyleBackColor = true;
            this.chbGeneral_PartyGyling.CheckedChanged += new System.EventHandler(this.chbGeneral_PartyGyling_CheckedChanged);
            this.chbGeneral_PartyGyling.Leave += new System.EventHandler(this.chbGeneral_PartyGyling_Leave);
            // 
            // monthcalBottleDate
            // 
            this.monthcalBottleDate.Location = new System.Drawing.Point(311, 131);
            this.monthcalBottleDate.Name = "monthcalBottleDate";
            this.monthcalBottleDate.ShowWeekNumbers = true;
            this.monthcalBottleDate.TabIndex = 7;
            this.toolTip1.SetToolTip(this.monthcalBottleDate, "Selecteer de bottel datum");
            this.monthcalBottleDate.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthcalBottleDate_DateChanged);
            this.monthcalBottleDate.Leave += new System.EventHandler(this.monthcalBottleDate_Leave);
            // 
            // monthcalBrewDate
            // 
            this.monthcalBrewDate.BackColor = System.Drawing.SystemColors.Window;
            this.monthcalBrewDate.Location = new System.Drawing.Point(33, 131);
            this.monthcalBrewDate.Name = "monthcalBrewDate";
            this.monthcalBrewDate.ShowWeekNumbers = true;
            this.monthcalBrewDate.TabIndex = 6;
            this.toolTip1.SetToolTip(this.monthcalBrewDate, "Selecteer de brouw datum");
            this.monthcalBrewDate.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthcalBrewDate_DateChanged);
            this.monthcalBrewDate.Leave += new System.EventHandler(this.monthcalBrewDate_Leave);
            // 
            // txtBeerName
            // 
            this.txtBeerName.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtBeerName.Location = new System.Drawing.Point(33, 73);
            this.txtBeerName.MaxLength = 64;
            this.txtBeerName.Name = "txtBeerName";
            this.txtBeerName.Size = new System.Drawing.Size(527, 23);
            this.txtBeerName.TabIndex = 1;
            this.txtBeerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBeerName_KeyPress);
            this.txtBeerName.Leave += new System.EventHandler(this.txtBeerName_Leave);
            // 
            // btnGeneral_Cancel
            // 
            this.btnGeneral_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnGeneral_Cancel.Location = new System.Drawing.Point(891, 578);
            this.btnGeneral_Cancel.Name = "btnGeneral_Cancel";
            this.btnGeneral_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btnGeneral_Cancel.TabIndex = 10;
            this.btnGeneral_Cancel.Text = "&Annuleren";
            this.toolTip1.SetToolTip(this.btnGeneral_Cancel, "Sluit Algemeen af zonder waarden op te slaan");
            this.btnGeneral_Cancel.UseVisualStyleBackColor = true;
            this.btnGeneral_Cancel.Click += new System.EventHandler(this.btnGeneral_Cancel_Click);
            // 
            // btnGeneral_OK
            // 
            this.btnGeneral_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnGeneral_OK.Location = new System.Drawing.Point(997, 578);
            this.btnGeneral_OK.Name = "btnGeneral_OK";
            this.btnGeneral_OK.Size = new System.Drawing.Size(100, 30);
            this.btnGeneral_OK.TabIndex = 9;
            this.btnGeneral_OK.Text = "&OK";
            this.toolTip1.SetToolTip(this.btnGeneral_OK, "Sluit Algemeen af en sla waarden op in het recept");
            this.btnGeneral_OK.UseVisualStyleBackColor = true;
            this.btnGeneral_OK.Click += new System.EventHandler(this.btnGeneral_OK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(17, 578);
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
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 622);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1112, 22);
            this.statusStrip1.TabIndex = 27;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // fclsRecipeGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Wheat;
            this.ClientSize = new System.Drawing.Size(1112, 644);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnGeneral_Cancel);
            this.Controls.Add(this.btnGeneral_OK);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsRecipeGeneral";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Algemeen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fclsRecipeGeneral_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsRecipeGeneral_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
