/*
 * Shows a dialog that lists the recipes of the personal recipe database in a grid and lets the
 * user narrow that list with filter fields. The constructor loads every recipe into m_ds and binds
 * the grid to it, and the Load handler then fills the beer-style combo from a second database over
 * the same shared connection, so each routine sets ConnectionString before it opens. QueryPDB
 * rebuilds the SELECT from whichever filter controls are filled in and refills the grid. Entering
 * a grid row writes that row's RECIPE text to a temporary file, and pressing OK is passed on
 * through GlobalVars when the form closes.
 */
using System.Data;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;

using System.IO;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Single dialog form; all database access goes through the shared connection and adapter
    /// fields below, opened and closed within each routine that uses them.
    /// </summary>
    public class fclsRecipesFromPersonalDatabase : Form
    {

        /// <summary>
        /// Set to true only by the OK button; the FormClosed handler reads it to tell OK apart from
        /// Cancel or closing the window.
        /// </summary>
        public bool m_booOKPressed = false;

        // ADONet parameters
        System.Data.OleDb.OleDbConnection m_cnADONetConnection = new System.Data.OleDb.OleDbConnection();
        /// <summary>
        /// Replaced with a new adapter for each query, so after any call it holds the last SELECT
        /// used, including the parameters of the last filter.
        /// </summary>
        System.Data.OleDb.OleDbDataAdapter m_daDataAdapter = new System.Data.OleDb.OleDbDataAdapter();
        /// <summary>
        /// Backs the grid; its first table is created by the Fill in LoadTableIntoGrid, and
        /// RowEnter reads the RECIPE text from Tables[0].
        /// </summary>
        System.Data.DataSet m_ds = new System.Data.DataSet();
        /// <summary>
        /// Holds the beer types that feed the BeerStyle combo, with an extra "Alle" row inserted at
        /// position 0 by the Load handler.
        /// </summary>
        System.Data.DataSet m_dsSource = new System.Data.DataSet();
        System.Data.DataSet m_dsDestination = new System.Data.DataSet();
        /// <summary>
        /// Filled by the same adapter as the grid; RowEnter uses only its row count, as a guard
        /// that recipes have been loaded.
        /// </summary>
        System.Data.DataTable m_dtRecipesFromPDB = new System.Data.DataTable();

        /// <summary>
        /// The order matters: the grid must be loaded and bound before the cell font and row
        /// colours are applied to its columns and rows.
        /// </summary>
        public fclsRecipesFromPersonalDatabase()
        {
            InitializeComponent();

            Logger.LogEvent(">>>Recipes From Personal Recipe Data Base opened.");

            SetbackGroundColor();
            LoadTableIntoGrid();
            DataGridStyle.DefaultCellFontStyle(dataGridView1);

            AlternateRowBackColors();
        }
        //  RecipeFromPersonalDatabase -> (functions)

        #region SetbackGroundColor

        private void SetbackGroundColor()
        {
            this.BackColor = GlobalVars.BackGroundColor;
        }

        #endregion

        #region LoadTableIntoGrid

        /// <summary>
        /// Fills the grid with every recipe, unfiltered, sorted by BeerName, then GUID, then
        /// VERSION, and sets fixed widths for the first eight columns.
        /// </summary>
        private void LoadTableIntoGrid()
        {
            // Opens an _ADONet connection to the Datatable

            Logger.LogEvent("   " + this.GetType().ToString() + ".LoadTableIntoGrid fired.");

            // The connection string is set on every call because the Load handler points the same
            // connection at a different database.
            m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxePDBConnectionString;
            m_cnADONetConnection.Open();
            m_daDataAdapter = new OleDbDataAdapter("Select * From bro_PDB ORDER BY BeerName ASC, GUID ASC, VERSION ASC", m_cnADONetConnection);

            // Populates the dataset with the specified data from the dataadapter
            m_daDataAdapter.Fill(m_ds, "RecipesFromPDB_table");
            // The adapter opens its own connection for later Fill calls, so closing here does not
            // stop the second Fill below.
            m_cnADONetConnection.Close();

            // binds the dataset to the datagrid control
            dataGridView1.DataSource = m_ds;
            // Binding by DataMember makes the grid show the named table rather than the first
            // table in the DataSet.
            dataGridView1.DataMember = "RecipesFromPDB_table";

            // Second fill of the same SELECT into a separate DataTable, whose row count RowEnter
            // checks.
            m_daDataAdapter.Fill(m_dtRecipesFromPDB);

            // DataGridView1 width adjustments
            dataGridView1.Columns[0].Width = 25;
            // These index-based widths assume the SELECT returns at least eight columns; a table
            // with fewer would throw here.
            dataGridView1.Columns[1].Width = 250;
            dataGridView1.Columns[2].Width = 50;
            dataGridView1.Columns[3].Width = 50;
            dataGridView1.Columns[4].Width = 150;
            dataGridView1.Columns[5].Width = 150;
            dataGridView1.Columns[6].Width = 150;
            dataGridView1.Columns[7].Width = 150;


        }
        #endregion

        #region AlternateRowBackColors
        private void AlternateRowBackColors()
        {
            dataGridView1.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
        }
        #endregion

        #region QueryPDB

        /// <summary>
        /// Builds a filtered SELECT from the filter controls, runs it and rebinds the grid. The
        /// local If_ functions append the clauses, each reading and updating strQuery,
        /// booFilterdOnce and queryParameters captured from this method.
        /// </summary>
        private void QueryPDB()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".QueryPDB fired.");

            // False until the first active filter is appended; that filter writes WHERE and each
            // later one writes AND in front of its condition.
            bool booFilterdOnce = false;
            // OleDb binds parameters by position, not by name, so this list must stay in the same
            // order as the ? placeholders in strQuery.
            List<OleDbParameter> queryParameters = new List<OleDbParameter>();

            // remove all the rows from the dataset
            m_ds.Clear();
            // Runs the previous adapter's SELECT again against the cleared DataSet before the new
            // query is built.
            m_daDataAdapter.Fill(m_ds);
            dataGridView1.DataSource = m_ds;

            // construct query string
            string strQuery = "";
            strQuery = "Select * From bro_PDB ";

            // The order of these calls fixes the order of the clauses and parameters. Example:
            // BeerName "ipa" with Class "B" gives "Select * From bro_PDB WHERE BeerName LIKE ? AND
            // Class = ? ORDER BY ..." with the parameters "%ipa%" and "B".
            If_Brewmaster();
            If_Brewers();
            If_BrewDateFrom();
            If_BrewDateTill();
            If_BeerName();

            If_Class();
            If_BeerStyle();
            If_Item1();
            If_Item2();
            If_Item3();
            If_Item4();

            // Same sort order as LoadTableIntoGrid, so a query returns the same row order as the
            // first load.
            strQuery += " ORDER BY BeerName ASC, GUID ASC, VERSION ASC";

            Logger.LogEvent("   Query: " + strQuery);
            // Opens an _ADONet connection to the Datatable
            m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxePDBConnectionString;
            m_cnADONetConnection.Open();
            m_daDataAdapter = new OleDbDataAdapter(strQuery, m_cnADONetConnection);
            // Attaches the values collected by the If_ functions; the date filters add none
            // because their dates are written into the SQL text.
            m_daDataAdapter.SelectCommand.Parameters.AddRange(queryParameters.ToArray());

            // Populates the dataset with the specified data from the dataadapter
            m_daDataAdapter.Fill(m_ds, "RecipesFromPDB_table");
            m_cnADONetConnection.Close();

            // binds the dataset to the datagrid control
            dataGridView1.DataSource = m_ds;
            dataGridView1.DataMember = "RecipesFromPDB_table";

            // Appends the query result to the DataTable that RowEnter uses as its loaded-rows
            // guard.
            m_daDataAdapter.Fill(m_dtRecipesFromPDB);

            // DataGridView1 width adjustments
            dataGridView1.Columns[0].Width = 25;
            dataGridView1.Columns[1].Width = 250;
            dataGridView1.Columns[2].Width = 50;
            dataGridView1.Columns[3].Width = 50;
            dataGridView1.Columns[4].Width = 150;
            dataGridView1.Columns[5].Width = 150;
            dataGridView1.Columns[6].Width = 150;
            dataGridView1.Columns[7].Width = 150;



            #region "If routines" 

            void If_Brewmaster()
            {
                if (txtRecipePDB_BrewMaster.Text.Length != 0)
                {
                    if (booFilterdOnce == false)
                    {
                        strQuery = strQuery + "WHERE RECIPE LIKE ? ";
                        booFilterdOnce = true;
                    }
                    else
                    {
                        strQuery = strQuery + "RECIPE LIKE ? ";
                    }
                    queryParameters.Add(new OleDbParameter("@BrewMaster", "%" + txtRecipePDB_BrewMaster.Text.Trim() + "%"));
                }
            }

            // The text is trimmed and wrapped in % wildcards, so "Jan" matches any RECIPE text
            // that contains "Jan" anywhere.
            void If_Brewers()
            {
                if (txtRecipePDB_Brewers.Text.Length != 0)
                {
                    if (booFilterdOnce == false)
                    {
                        strQuery = strQuery + "WHERE RECIPE LIKE ? ";
                        booFilterdOnce = true;
                    }
                    else
                    {
                        strQuery = strQuery + "AND RECIPE LIKE ? ";
                    }
                    queryParameters.Add(new OleDbParameter("@Brewers", "%" + txtRecipePDB_Brewers.Text.Trim() + "%"));
                }
            }

            // Writes the picker date as an Access #MM-dd-yy# literal. The comparison is strict, so
            // a BrewDate that equals the chosen date exactly is left out.
            void If_BrewDateFrom()
            {
                if (chbRecipePDB_BrewDateFrom.Checked == true)
                {
                    if (booFilterdOnce == false)
                    {
                        strQuery = strQuery + "WHERE BrewDate >#" + dateTimePicker1.Value.ToString("MM-dd-yy") + "# ";
                        booFilterdOnce = true;
                    }
                    else
                    {
                        strQuery = strQuery + "AND BrewDate >#" + dateTimePicker1.Value.ToString("MM-dd-yy") + "# ";
                    }
                }
            }

            // Upper bound, built like the lower one; with both boxes ticked the two conditions are
            // joined by AND into a date range.
            void If_BrewDateTill()
            {
                if (chbRecipePDB_BrewDateTill.Checked == true)
                {
                    if (booFilterdOnce == false)
                    {
                        strQuery = strQuery + "WHERE BrewDate <#" + dateTimePicker2.Value.ToString("MM-dd-yy") + "# ";
                        booFilterdOnce = true;
                    }
                    else
                    {
                        strQuery = strQuery + "AND BrewDate <#" + dateTimePicker2.Value.ToString("MM-dd-yy") + "# ";
                    }
                }
            }

            // Matches BeerName as a substring of the trimmed text box value, using the same %
            // wrapping as the RECIPE filters.
            void If_BeerName()
            {
                if (txtRecipePDB_BeerName.Text.Length != 0)
                {
                    if (booFilterdOnce == false)
                    {
                        strQuery = strQuery + "WHERE BeerName LIKE ? ";
                        booFilterdOnce = true;
                    }
                    else
                    {
                        strQuery = strQuery + "AND BeerName LIKE ? ";
                    }
                    queryParameters.Add(new OleDbParameter("@BeerName", "%" + txtRecipePDB_BeerName.Text.Trim() + "%"));
                }
            }

            // Index 0 of the Class combo is "Alle", so only a real class letter, index 1 or
            // higher, adds a filter.
            void If_Class()

            {
                if (cmbRecipePDB_Class.SelectedIndex > 0)
                {
                    if (booFilterdOnce == false)
                    {
                        strQuery = strQuery + "WHERE Class = ? ";
                        booFilterdOnce = true;
                    }
                    else
                    {
                        strQuery = strQuery + "AND Class = ? ";
                    }
                    // The parameter is the selected item text, such as "B", compared exactly and
                    // not with LIKE.
                    queryParameters.Add(new OleDbParameter("@Class", cmbRecipePDB_Class.SelectedItem.ToString().Trim()));
                }
            }

            // Index 0 is the "Alle" row inserted by the Load handler, so selecting it adds no
            // filter.
            void If_BeerStyle()
            {
                if (cmbRecipePDB_BeerStyle.SelectedIndex > 0)
                {
                    if (booFilterdOnce == false)
                    {
                        strQuery = strQuery + "WHERE BeerStyle = ? ";

                        booFilterdOnce = true;
                    }
                    else
                    {
                        strQuery = strQuery + "AND BeerStyle = ? ";
                    }
                    // Uses the displayed text, the BIERTYPE column, not the combo's ValueMember
                    // ID, so BeerStyle is compared against the style name.
                    queryParameters.Add(new OleDbParameter("@BeerStyle", cmbRecipePDB_BeerStyle.Text.Trim()));
                }
            }

            // The four Item boxes each add their own LIKE on RECIPE joined by AND, so a recipe
            // must contain every filled-in text to be listed.
            void If_Item1()
            {
                if (txtRecipePDB_Item1.Text.Length != 0)
                {
                    if (booFilterdOnce == false)
                    {
                        strQuery = strQuery + "WHERE RECIPE LIKE ? ";
                        booFilterdOnce = true;
                    }
                    else
                    {
                        strQuery = strQuery + "AND RECIPE LIKE ? ";
                    }
                    queryParameters.Add(new OleDbParameter("@Item1", "%" + txtRecipePDB_Item1.Text.Trim() + "%"));
                }
            }

            void If_Item2()
            {
                if (txtRecipePDB_Item2.Text.Length != 0)
                {
                    if (booFilterdOnce == false)
                    {
                        strQuery = strQuery + "WHERE RECIPE LIKE ? ";
                        booFilterdOnce = true;
                    }
                    else
                    {
                        strQuery = strQuery + "AND RECIPE LIKE ? ";
                    }
                    queryParameters.Add(new OleDbParameter("@Item2", "%" + txtRecipePDB_Item2.Text.Trim() + "%"));
                }
            }

            void If_Item3()
            {
                if (txtRecipePDB_Item3.Text.Length != 0)
                {
                    if (booFilterdOnce == false)
                    {
                        strQuery = strQuery + "WHERE RECIPE LIKE ? ";
                        booFilterdOnce = true;
                    }
                    else
                    {
                        strQuery = strQuery + "AND RECIPE LIKE ? ";
                    }
                    queryParameters.Add(new OleDbParameter("@Item3", "%" + txtRecipePDB_Item3.Text.Trim() + "%"));
                }
            }

            void If_Item4()
            {
                if (txtRecipePDB_Item4.Text.Length != 0)
                {
                    if (booFilterdOnce == false)
                    {
                        strQuery = strQuery + "WHERE RECIPE LIKE ? ";
                        booFilterdOnce = true;
                    }
                    else
                    {
                        strQuery = strQuery + "AND RECIPE LIKE ? ";
                    }
                    queryParameters.Add(new OleDbParameter("@Item4", "%" + txtRecipePDB_Item4.Text.Trim() + "%"));
                }
            }
            #endregion
        }

        #endregion


        #region btnRecipePDB_Query_Click

        /// <summary>
        /// Runs a new query with the current filter values; nothing is queried until this button is
        /// pressed.
        /// </summary>
        private void btnRecipePDB_Query_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnRecipePDB_Query.Text + " pressed.");

            QueryPDB();
        }
        #endregion

        #region btnRecipePDB_Cancel_Click

        /// <summary>
        /// Closes the form without setting m_booOKPressed, so the closed handler sets no load flag.
        /// </summary>
        private void btnRecipePDB_Cancel_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnRecipePDB_Cancel.Text + " pressed.");

            this.Close();
        }

        #endregion

        #region btnRecipePDB_OK_Click

        /// <summary>
        /// The flag must be set before Close, because Close raises FormClosed, which reads it.
        /// </summary>
        private void btnRecipePDB_OK_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnRecipePDB_OK.Text + " pressed.");

            m_booOKPressed = true;

            this.Close();
        }
        #endregion

        #region fclsRecipesFromPersonalDatabase_FormClosed

        /// <summary>
        /// Always asks for the status bar to be cleared; it raises the recipe-load flag only when
        /// the form was closed with OK.
        /// </summary>
        private void fclsRecipesFromPersonalDatabase_FormClosed(object sender, FormClosedEventArgs e)
        {

            Logger.LogEvent("<<<Recipes From Personal Recipe Data Base closed.");

            GlobalVars.ClearMessageStatusBar = true;

            if (m_booOKPressed == true)
            {
                // activeer een make recept command
                GlobalVars.AddRecipeFromPDB = true;
            }

        }
        #endregion

        #region dataGridView1_RowEnter          

        /// <summary>
        /// Runs whenever a row becomes current, including the first row after binding, and writes
        /// that row's recipe to ReceptPDB.bro in the temp path.
        /// </summary>
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips all work while no recipes have been loaded, so an early RowEnter before
                // the first Fill writes no file.
                if (m_dtRecipesFromPDB.Rows.Count > 0)
                {
                    // Column 0 holds the recipe ID; it is looked up in the table instead of using
                    // e.RowIndex because grid row and table row can differ, for example after the
                    // user sorts the grid.
                    int ID = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
                    Logger.LogEvent("   Selected Index = " + ID.ToString());

                    // op basis van unieke index de datarij vinden
                    System.Data.DataTable dt = m_ds.Tables[0];
                    // Example: the grid row shows ID 42 and Select finds that record at table
                    // position 5, so ID becomes 5 and row 5's RECIPE is written.
                    DataRow[] dr = dt.Select("ID = " + ID);
                    if (dr.Count() > 0)
                    {
                        ID = dt.Rows.IndexOf(dr[0]);
                        Logger.LogEvent("   Index in Dataset found! Index = " + ID.ToString());
                    }
                    else
                    {
                        // When no row has that ID the first table row is used, so the file is
                        // still written.
                        ID = 0;
                        Logger.LogEvent("   Index in Dataset not found! Index set to 0 ");
                    }

                    string strRecipe = m_ds.Tables[0].Rows[ID]["RECIPE"].ToString();

                    // The file is created anew or overwritten each time, so it always holds the
                    // recipe of the last row entered.
                    using (StreamWriter outputFile = new StreamWriter(GlobalVars.TempPath + @"ReceptPDB.bro"))
                    {
                        outputFile.WriteLine(strRecipe);
                    }
                }
            }
            catch (Exception err)
            {
                Logger.LogEvent("   Error in " + @"fclsRecipesFromPersonalDatabase.dataGridView1_RowEnter. See also Error log.");
                Logger.LogError(err.ToString());
            }


        }
        #endregion

        #region fclsRecipesFromPersonalDatabase_Load    

        /// <summary>
        /// Runs after the constructor's LoadTableIntoGrid has filled the grid, and prepares the two
        /// filter combos.
        /// </summary>
        private void fclsRecipesFromPersonalDatabase_Load(object sender, EventArgs e)
        {
            Logger.LogEvent("<<<Recipe From Personal Database opened.");

            // laatste stijl leegmaken
            cmbRecipePDB_Class.SelectedIndex = 0;

            try
            {

                // Switches the shared connection to the main database, which holds the beer type
                // list, not the personal recipe database.
                m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                m_cnADONetConnection.Open();
                m_daDataAdapter = new OleDbDataAdapter("Select * From bro_beertypes", m_cnADONetConnection);

                // Populates the dataset with the specified data from the dataadapter
                m_daDataAdapter.Fill(m_dsSource, "BeerType_table");
                // Populates the dataset with the specified data from the dataadapter
                m_daDataAdapter.Fill(m_dsDestination, "BeerType_table");
                m_cnADONetConnection.Close();

                cmbRecipePDB_BeerStyle.DisplayMember = "BIERTYPE";
                cmbRecipePDB_BeerStyle.ValueMember = "ID";
                // Binding via DataSource makes the beer-type table the combo's item list in place
                // of any items the designer added.
                cmbRecipePDB_BeerStyle.DataSource = m_dsSource.Tables["BeerType_table"];

                // een nieuwe elegende bierstijl moeten invullen
                DataRow dr = m_dsSource.Tables["BeerType_table"].NewRow();
                // The placeholder row gets ID 0 and is inserted at position 0, so the "no filter"
                // entry comes first and QueryPDB can recognise it by SelectedIndex 0.
                dr["BIERTYPE"] = "Alle";
                dr["ID"] = 0;
                m_dsSource.Tables["BeerType_table"].Rows.InsertAt(dr, 0);
                cmbRecipePDB_BeerStyle.SelectedIndex = 0;

            }
            catch (Exception err)
            {
                Logger.LogEvent("   Error in " + @"fclsRecipesFromPersonalDatabase.fclsRecipesFromPersonalDatabase_Load. See also Error.log.");
                Logger.LogError(err.ToString());
            }
        }
        #endregion

        #region pictureBox1_Click

        /// <summary>
        /// Opens the help file at the topic number passed to BROdeLuxeHelp.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + pictureBox1.Name + " pressed.");

            BROdeLuxeHelp.OpenHelpFile(29);
        }

        /// <summary>
        /// Cursor.Current is reset by the window on mouse activity, so it is set again on both
        /// hover and every move to keep the hand cursor over the picture.
        /// </summary>
        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }
        #endregion

        #region groupBox1_Paint

        /// <summary>
        /// Redraws the group box border in the BorderGroupBox colour. The top line is split to
        /// leave a gap for the caption: with a caption 200 pixels wide, the line runs from x 0 to 7
        /// and again from x 208 to the right edge.
        /// </summary>
        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            //Store GroupBoxCaption
            string s = groupBox1.Text;

            //Store GroupBoxfont
            Font f = groupBox1.Font;

            SizeF vs;
            vs = new SizeF();
            // Measures the caption in the group box font; only its width is used, to place the
            // right-hand part of the top line.
            vs = e.Graphics.MeasureString(s, f);

            //Store and modify GroupBox border color
            Graphics g = e.Graphics;
            // The border is drawn at y 8, roughly at the middle of the caption height, so the line
            // meets the caption text.
            System.Drawing.Pen p = new System.Drawing.Pen(GlobalVars.BorderGroupBox, 1);

            //Over top left side (corner to text)
            g.DrawLine(p, 0, 8, 0, e.ClipRectangle.Height - 2);
            // Short top segment from the left corner up to just before the caption starts.
            g.DrawLine(p, 0, 8, 7, 8);
            g.DrawLine(p, 8 + vs.Width, (int)(8), e.ClipRectangle.Width - 2, (int)8);

            //Over right side
            g.DrawLine(p, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            //Over bottom
            g.DrawLine(p, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);

        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard Dispose pattern: child components are released only when called from
            // Dispose(), not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsRecipesFromPersonalDatabase));
            this.btnRecipePDB_Cancel = new System.Windows.Forms.Button();
            this.btnRecipePDB_OK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtRecipePDB_Item4 = new System.Windows.Forms.TextBox();
            this.lblRecipePDB_Item4 = new System.Windows.Forms.Label();
            this.chbRecipePDB_BrewDateTill = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.chbRecipePDB_BrewDateFrom = new System.Windows.Forms.CheckBox();
            this.btnRecipePDB_Query = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.cmbRecipePDB_BeerStyle = new System.Windows.Forms.ComboBox();
            this.cmbRecipePDB_Class = new System.Windows.Forms.ComboBox();
            this.txtRecipePDB_BeerName = new System.Windows.Forms.TextBox();
            this.txtRecipePDB_Item3 = new System.Windows.Forms.TextBox();
            this.txtRecipePDB_Item1 = new System.Windows.Forms.TextBox();
            this.txtRecipePDB_Item2 = new System.Windows.Forms.TextBox();
            this.txtRecipePDB_Brewers = new System.Windows.Forms.TextBox();
            this.txtRecipePDB_BrewMaster = new System.Windows.Forms.TextBox();
            this.lblRecipePDB_Item3 = new System.Windows.Forms.Label();
            this.lblRecipePDB_Item2 = new System.Windows.Forms.Label();
            this.lblRecipePDB_Item1 = new System.Windows.Forms.Label();
            this.lblRecipePDB_BeerName = new System.Windows.Forms.Label();
            this.lblRecipePDB_BeerStyle = new System.Windows.Forms.Label();
            this.lblRecipePDB_Class = new System.Windows.Forms.Label();
            this.lblRecipePDB_Brewers = new System.Windows.Forms.Label();
            this.lblRecipePDB_BrewMaster = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRecipePDB_Cancel
            // 
            this.btnRecipePDB_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecipePDB_Cancel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecipePDB_Cancel.Location = new System.Drawing.Point(820, 544);
            this.btnRecipePDB_Cancel.Name = "btnRecipePDB_Cancel";
            this.btnRecipePDB_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btnRecipePDB_Cancel.TabIndex = 2;
            this.btnRecipePDB_Cancel.Text = "&Annuleren";
            this.toolTip1.SetToolTip(this.btnRecipePDB_Cancel, "Afsluiten zonder een recept te laden");
            this.btnRecipePDB_Cancel.UseVisualStyleBackColor = true;
            this.btnRecipePDB_Cancel.Click += new System.EventHandler(this.btnRecipePDB_Cancel_Click);
            // 
            // btnRecipePDB_OK
            // 
            this.btnRecipePDB_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecipePDB_OK.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecipePDB_OK.Location = new System.Drawing.Point(926, 544);
            this.btnRecipePDB_OK.Name = "btnRecipePDB_OK";
            this.btnRecipePDB_OK.Size = new System.Drawing.Size(100, 30);
            this.btnRecipePDB_OK.TabIndex = 1;
            this.btnRecipePDB_OK.Text = "&OK";
            this.toolTip1.SetToolTip(this.btnRecipePDB_OK, "Afsluiten en het geselecteerde recept laden");
            this.btnRecipePDB_OK.UseVisualStyleBackColor = true;
            this.btnRecipePDB_OK.Click += new System.EventHandler(this.btnRecipePDB_OK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtRecipePDB_Item4);
            this.groupBox1.Controls.Add(this.lblRecipePDB_Item4);
            this.groupBox1.Controls.Add(this.chbRecipePDB_BrewDateTill);
            this.groupBox1.Controls.Add(this.dateTimePicker2);
            this.groupBox1.Controls.Add(this.chbRecipePDB_BrewDateFrom);
            this.groupBox1.Controls.Add(this.btnRecipePDB_Query);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.cmbRecipePDB_BeerStyle);
            this.groupBox1.Controls.Add(this.cmbRecipePDB_Class);
            this.groupBox1.Controls.Add(this.txtRecipePDB_BeerName);
            this.groupBox1.Controls.Add(this.txtRecipePDB_Item3);
            this.groupBox1.Controls.Add(this.txtRecipePDB_Item1);
            this.groupBox1.Controls.Add(this.txtRecipePDB_Item2);
            this.groupBox1.Controls.Add(this.txtRecipePDB_Brewers);
            this.groupBox1.Controls.Add(this.txtRecipePDB_BrewMaster);
            this.groupBox1.Controls.Add(this.lblRecipePDB_Item3);
            this.groupBox1.Controls.Add(this.lblRecipePDB_Item2);
            this.groupBox1.Controls.Add(this.lblRecipePDB_Item1);
            this.groupBox1.Controls.Add(this.lblRecipePDB_BeerName);
            this.groupBox1.Controls.Add(this.lblRecipePDB_BeerStyle);
            this.groupBox1.Controls.Add(this.lblRecipePDB_Class);
            this.groupBox1.Controls.Add(this.lblRecipePDB_Brewers);
            this.groupBox1.Controls.Add(this.lblRecipePDB_BrewMaster);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1012, 511);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Query Persoonlijke Recepten Database  ";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // txtRecipePDB_Item4
            // 
            this.txtRecipePDB_Item4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecipePDB_Item4.Location = new System.Drawing.Point(673, 105);
            this.txtRecipePDB_Item4.Name = "txtRecipePDB_Item4";
            this.txtRecipePDB_Item4.Size = new System.Drawing.Size(206, 23);
            this.txtRecipePDB_Item4.TabIndex = 10;
            this.toolTip1.SetToolTip(this.txtRecipePDB_Item4, "Willekeurige tekst");
            // 
            // lblRecipePDB_Item4
            // 
            this.lblRecipePDB_Item4.AutoSize = true;
            this.lblRecipePDB_Item4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipePDB_Item4.Location = new System.Drawing.Point(623, 108);
            this.lblRecipePDB_Item4.Name = "lblRecipePDB_Item4";
            this.lblRecipePDB_Item4.Size = new System.Drawing.Size(44, 15);
            this.lblRecipePDB_Item4.TabIndex = 23;
            this.lblRecipePDB_Item4.Text = "Item 4:";
            // 
            // chbRecipePDB_BrewDateTill
            // 
            this.chbRecipePDB_BrewDateTill.AutoSize = true;
            this.chbRecipePDB_BrewDateTill.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbRecipePDB_BrewDateTill.Location = new System.Drawing.Point(16, 107);
            this.chbRecipePDB_BrewDateTill.Name = "chbRecipePDB_BrewDateTill";
            this.chbRecipePDB_BrewDateTill.Size = new System.Drawing.Size(102, 19);
            this.chbRecipePDB_BrewDateTill.TabIndex = 22;
            this.chbRecipePDB_BrewDateTill.Text = "<Brouwdatum";
            this.toolTip1.SetToolTip(this.chbRecipePDB_BrewDateTill, "Indien een tot aan tijdsfilter toegepast moet worden, deze checkbox aanvinken");
            this.chbRecipePDB_BrewDateTill.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.Location = new System.Drawing.Point(120, 103);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(206, 23);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // chbRecipePDB_BrewDateFrom
            // 
            this.chbRecipePDB_BrewDateFrom.AutoSize = true;
            this.chbRecipePDB_BrewDateFrom.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbRecipePDB_BrewDateFrom.Location = new System.Drawing.Point(16, 82);
            this.chbRecipePDB_BrewDateFrom.Name = "chbRecipePDB_BrewDateFrom";
            this.chbRecipePDB_BrewDateFrom.Size = new System.Drawing.Size(102, 19);
            this.chbRecipePDB_BrewDateFrom.TabIndex = 20;
            this.chbRecipePDB_BrewDateFrom.Text = ">Brouwdatum";
            this.toolTip1.SetToolTip(this.chbRecipePDB_BrewDateFrom, "Indien een vanaf tijdsfilter toegepast moet worden, deze checkbox aanvinken");
            this.chbRecipePDB_BrewDateFrom.UseVisualStyleBackColor = true;
            // 
            // btnRecipePDB_Query
            // 
            this.btnRecipePDB_Query.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecipePDB_Query.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecipePDB_Query.Location = new System.Drawing.Point(885, 67);
            this.btnRecipePDB_Query.Name = "btnRecipePDB_Query";
            this.btnRecipePDB_Query.Size = new System.Drawing.Size(100, 30);
            this.btnRecipePDB_Query.TabIndex = 11;
            this.btnRecipePDB_Query.Text = "&Query";
            this.toolTip1.SetToolTip(this.btnRecipePDB_Query, "Voer de query uit met als filter de ingevulde velden");
            this.btnRecipePDB_Query.UseVisualStyleBackColor = true;
            this.btnRecipePDB_Query.Click += new System.EventHandler(this.btnRecipePDB_Query_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Location = new System.Drawing.Point(120, 78);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(206, 23);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // cmbRecipePDB_BeerStyle
            // 
            this.cmbRecipePDB_BeerStyle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRecipePDB_BeerStyle.FormattingEnabled = true;
            this.cmbRecipePDB_BeerStyle.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "V"});
            this.cmbRecipePDB_BeerStyle.Location = new System.Drawing.Point(401, 54);
            this.cmbRecipePDB_BeerStyle.Name = "cmbRecipePDB_BeerStyle";
            this.cmbRecipePDB_BeerStyle.Size = new System.Drawing.Size(206, 23);
            this.cmbRecipePDB_BeerStyle.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cmbRecipePDB_BeerStyle, "Bierstijlen volgens overzicht uit Database Beheer - BierStijlen");
            // 
            // cmbRecipePDB_Class
            // 
            this.cmbRecipePDB_Class.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRecipePDB_Class.FormattingEnabled = true;
            this.cmbRecipePDB_Class.Items.AddRange(new object[] {
            "Alle",
            "A",
            "B",
            "C",
            "D",
            "V"});
            this.cmbRecipePDB_Class.Location = new System.Drawing.Point(401, 29);
            this.cmbRecipePDB_Class.Name = "cmbRecipePDB_Class";
            this.cmbRecipePDB_Class.Size = new System.Drawing.Size(121, 23);
            this.cmbRecipePDB_Class.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cmbRecipePDB_Class, "A/B/C/D/V");
            // 
            // txtRecipePDB_BeerName
            // 
            this.txtRecipePDB_BeerName.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecipePDB_BeerName.Location = new System.Drawing.Point(401, 79);
            this.txtRecipePDB_BeerName.Name = "txtRecipePDB_BeerName";
            this.txtRecipePDB_BeerName.Size = new System.Drawing.Size(206, 23);
            this.txtRecipePDB_BeerName.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtRecipePDB_BeerName, "De meegegeven biernaam van het recept");
            // 
            // txtRecipePDB_Item3
            // 
            this.txtRecipePDB_Item3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecipePDB_Item3.Location = new System.Drawing.Point(673, 79);
            this.txtRecipePDB_Item3.Name = "txtRecipePDB_Item3";
            this.txtRecipePDB_Item3.Size = new System.Drawing.Size(206, 23);
            this.txtRecipePDB_Item3.TabIndex = 9;
            this.toolTip1.SetToolTip(this.txtRecipePDB_Item3, "Willekeurige tekst");
            // 
            // txtRecipePDB_Item1
            // 
            this.txtRecipePDB_Item1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecipePDB_Item1.Location = new System.Drawing.Point(673, 29);
            this.txtRecipePDB_Item1.Name = "txtRecipePDB_Item1";
            this.txtRecipePDB_Item1.Size = new System.Drawing.Size(206, 23);
            this.txtRecipePDB_Item1.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtRecipePDB_Item1, "Willekeurige tekst");
            // 
            // txtRecipePDB_Item2
            // 
            this.txtRecipePDB_Item2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecipePDB_Item2.Location = new System.Drawing.Point(673, 54);
            this.txtRecipePDB_Item2.Name = "txtRecipePDB_Item2";
            this.txtRecipePDB_Item2.Size = new System.Drawing.Size(206, 23);
            this.txtRecipePDB_Item2.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtRecipePDB_Item2, "Willekeurige tekst");
            // 
            // txtRecipePDB_Brewers
            // 
            this.txtRecipePDB_Brewers.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecipePDB_Brewers.Location = new System.Drawing.Point(120, 53);
            this.txtRecipePDB_Brewers.Name = "txtRecipePDB_Brewers";
            this.txtRecipePDB_Brewers.Size = new System.Drawing.Size(206, 23);
            this.txtRecipePDB_Brewers.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtRecipePDB_Brewers, "Naam medebrouwer");
            // 
            // txtRecipePDB_BrewMaster
            // 
            this.txtRecipePDB_BrewMaster.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecipePDB_BrewMaster.Location = new System.Drawing.Point(120, 28);
            this.txtRecipePDB_BrewMaster.Name = "txtRecipePDB_BrewMaster";
            this.txtRecipePDB_BrewMaster.Size = new System.Drawing.Size(206, 23);
            this.txtRecipePDB_BrewMaster.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtRecipePDB_BrewMaster, "Naam brouwmeester");
            // 
            // lblRecipePDB_Item3
            // 
            this.lblRecipePDB_Item3.AutoSize = true;
            this.lblRecipePDB_Item3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipePDB_Item3.Location = new System.Drawing.Point(623, 82);
            this.lblRecipePDB_Item3.Name = "lblRecipePDB_Item3";
            this.lblRecipePDB_Item3.Size = new System.Drawing.Size(44, 15);
            this.lblRecipePDB_Item3.TabIndex = 9;
            this.lblRecipePDB_Item3.Text = "Item 3:";
            // 
            // lblRecipePDB_Item2
            // 
            this.lblRecipePDB_Item2.AutoSize = true;
            this.lblRecipePDB_Item2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipePDB_Item2.Location = new System.Drawing.Point(623, 57);
            this.lblRecipePDB_Item2.Name = "lblRecipePDB_Item2";
            this.lblRecipePDB_Item2.Size = new System.Drawing.Size(44, 15);
            this.lblRecipePDB_Item2.TabIndex = 8;
            this.lblRecipePDB_Item2.Text = "Item 2:";
            // 
            // lblRecipePDB_Item1
            // 
            this.lblRecipePDB_Item1.AutoSize = true;
            this.lblRecipePDB_Item1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipePDB_Item1.Location = new System.Drawing.Point(623, 32);
            this.lblRecipePDB_Item1.Name = "lblRecipePDB_Item1";
            this.lblRecipePDB_Item1.Size = new System.Drawing.Size(44, 15);
            this.lblRecipePDB_Item1.TabIndex = 7;
            this.lblRecipePDB_Item1.Text = "Item 1:";
            // 
            // lblRecipePDB_BeerName
            // 
            this.lblRecipePDB_BeerName.AutoSize = true;
            this.lblRecipePDB_BeerName.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipePDB_BeerName.Location = new System.Drawing.Point(332, 82);
            this.lblRecipePDB_BeerName.Name = "lblRecipePDB_BeerName";
            this.lblRecipePDB_BeerName.Size = new System.Drawing.Size(63, 15);
            this.lblRecipePDB_BeerName.TabIndex = 6;
            this.lblRecipePDB_BeerName.Text = "Biernaam:";
            // 
            // lblRecipePDB_BeerStyle
            // 
            this.lblRecipePDB_BeerStyle.AutoSize = true;
            this.lblRecipePDB_BeerStyle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipePDB_BeerStyle.Location = new System.Drawing.Point(332, 57);
            this.lblRecipePDB_BeerStyle.Name = "lblRecipePDB_BeerStyle";
            this.lblRecipePDB_BeerStyle.Size = new System.Drawing.Size(53, 15);
            this.lblRecipePDB_BeerStyle.TabIndex = 5;
            this.lblRecipePDB_BeerStyle.Text = "Bierstijl:";
            // 
            // lblRecipePDB_Class
            // 
            this.lblRecipePDB_Class.AutoSize = true;
            this.lblRecipePDB_Class.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipePDB_Class.Location = new System.Drawing.Point(332, 32);
            this.lblRecipePDB_Class.Name = "lblRecipePDB_Class";
            this.lblRecipePDB_Class.Size = new System.Drawing.Size(46, 15);
            this.lblRecipePDB_Class.TabIndex = 4;
            this.lblRecipePDB_Class.Text = "Klasse:";
            // 
            // lblRecipePDB_Brewers
            // 
            this.lblRecipePDB_Brewers.AutoSize = true;
            this.lblRecipePDB_Brewers.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipePDB_Brewers.Location = new System.Drawing.Point(13, 57);
            this.lblRecipePDB_Brewers.Name = "lblRecipePDB_Brewers";
            this.lblRecipePDB_Brewers.Size = new System.Drawing.Size(62, 15);
            this.lblRecipePDB_Brewers.TabIndex = 2;
            this.lblRecipePDB_Brewers.Text = "Brouwers:";
            // 
            // lblRecipePDB_BrewMaster
            // 
            this.lblRecipePDB_BrewMaster.AutoSize = true;
            this.lblRecipePDB_BrewMaster.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipePDB_BrewMaster.Location = new System.Drawing.Point(13, 32);
            this.lblRecipePDB_BrewMaster.Name = "lblRecipePDB_BrewMaster";
            this.lblRecipePDB_BrewMaster.Size = new System.Drawing.Size(88, 15);
            this.lblRecipePDB_BrewMaster.TabIndex = 1;
            this.lblRecipePDB_BrewMaster.Text = "Brouwmeester:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(16, 147);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(972, 347);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 534);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Help...");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // fclsRecipesFromPersonalDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Wheat;
            this.ClientSize = new System.Drawing.Size(1051, 586);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnRecipePDB_Cancel);
            this.Controls.Add(this.btnRecipePDB_OK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fclsRecipesFromPersonalDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recepten uit Persoonlijke Database";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsRecipesFromPersonalDatabase_FormClosed);
            this.Load += new System.EventHandler(this.fclsRecipesFromPersonalDatabase_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer-created controls; the filter boxes among them are read by the If_ functions in
        /// QueryPDB.
        /// </summary>
        private System.Windows.Forms.Button btnRecipePDB_Cancel;
        private System.Windows.Forms.Button btnRecipePDB_OK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lblRecipePDB_BrewMaster;
        private System.Windows.Forms.Label lblRecipePDB_Brewers;
        private System.Windows.Forms.Label lblRecipePDB_Class;
        private System.Windows.Forms.Label lblRecipePDB_BeerName;
        private System.Windows.Forms.Label lblRecipePDB_BeerStyle;
        private System.Windows.Forms.ComboBox cmbRecipePDB_BeerStyle;
        private System.Windows.Forms.ComboBox cmbRecipePDB_Class;
        private System.Windows.Forms.TextBox txtRecipePDB_BeerName;
        private System.Windows.Forms.TextBox txtRecipePDB_Item3;
        private System.Windows.Forms.TextBox txtRecipePDB_Item1;
        private System.Windows.Forms.TextBox txtRecipePDB_Item2;
        private System.Windows.Forms.TextBox txtRecipePDB_Brewers;
        private System.Windows.Forms.TextBox txtRecipePDB_BrewMaster;
        private System.Windows.Forms.Label lblRecipePDB_Item3;
        private System.Windows.Forms.Label lblRecipePDB_Item2;
        private System.Windows.Forms.Label lblRecipePDB_Item1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button btnRecipePDB_Query;
        private System.Windows.Forms.CheckBox chbRecipePDB_BrewDateFrom;
        private System.Windows.Forms.CheckBox chbRecipePDB_BrewDateTill;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.TextBox txtRecipePDB_Item4;
        private System.Windows.Forms.Label lblRecipePDB_Item4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }


}
