/*
 * Maintains the bro_fruits table of the database through a Windows form: a grid lists the records,
 * text boxes show the record of the row entered, and buttons add, update, delete, import from CSV,
 * export to CSV and write an import template. The grid is bound to the "Fruit_table" table inside
 * m_ds, while m_dtFruits holds a second copy of the same rows that the row-enter handler reads by
 * position, so LoadTableIntoGrid and UpdateDataGridView always reload both together. The add,
 * update, delete and import handlers open the shared m_cnADONetConnection with the connection
 * string from GlobalVars, run a parameterised command, close the connection, write an audit trail
 * entry, report the table change through DataBaseFunctions and reload the grid. Add and update run
 * only after CheckInput accepts the name and both sugar values, and key-press handlers on the two
 * sugar boxes filter what can be typed. Short results go to the status strip, and progress and
 * errors go to Logger.
 */
#region 'Options settings'
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
#endregion

namespace BROdeLuxe
{
    /// <summary>
    /// Form that implements functions around Database table bro_fruits.
    /// </summary>
    public class fclsDBFruits : System.Windows.Forms.Form
    {
        #region 'Initialize variables'
        /// <summary>
        /// Instance of OleDbConnection used to invoke functions and run queries around the database.
        /// </summary>
        OleDbConnection m_cnADONetConnection = new OleDbConnection();
        /// <summary>
        /// Instance of OleDbDataAdapter associated with a data set on the form that uses a query that gets it data from the database.
        /// </summary>
        private OleDbDataAdapter m_daDataAdapter = new OleDbDataAdapter();
        /// <summary>
        /// Instance with data set that contains the results of the query. 
        /// </summary>
        private DataSet m_ds = new System.Data.DataSet();
        /// <summary>
        /// Instance that reflects the DataTable that's used for the fruits data.
        /// </summary>
        private DataTable m_dtFruits = new DataTable();
        #endregion

        #region 'Working routines functions etc.'
        /// <summary>
        /// Constructor that initializes the component; 
        /// further it sets colours used, loads the table into data grids,
        /// sets ToolTipText and set the DataGridStyle and finally row colour
        /// </summary>
        public fclsDBFruits()
        {
            // Must come first: every later step in this constructor reads or sets controls that
            // exist only once InitializeComponent has created them.
            InitializeComponent(); // =>  InitializeComponent() fired

            Logger.LogEvent(">>>DBFruits opened.");

            SetbackGroundColor(); // Custom form backcolours

            // Fills both m_ds and m_dtFruits and shows the first record; a failure is logged and
            // shown in the status strip rather than stopping the form from opening.
            LoadTableIntoGrid(); // Load tables into dataGridViews

            SetToolTipText(); // overrides the Visual Studio Tooltip

            DataGridStyle.DefaultCellFontStyle(dataGridView1); // Sets the default font and style to fit the grid

            AlternateRowBackColors(); // Configures alternating backcolours
        }

        /// <summary>
        /// Sets the back ground colour of the form
        /// </summary>
        private void SetbackGroundColor()
        {
            // The colour comes from GlobalVars, so it replaces the PeachPuff that the designer
            // sets on the form.
            this.BackColor = GlobalVars.BackGroundColor;
        }
        /// <summary>
        /// Load database table bro_fruits into the grid
        /// </summary>
        private void LoadTableIntoGrid()
        {
            // Runs once from the constructor: it fills m_ds with an unordered SELECT for the grid,
            // then fills m_dtFruits from the same adapter so the row-enter handler has rows to
            // index, and finally copies row 0 into the text boxes.
            Logger.LogEvent("   " + this.GetType().ToString() + ".LoadTableIntoGrid fired.");
            try
            {
                // Gets the connectionstring from the GlobalVars Class (must be filled in from settings file before)
                m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;

                // The connection is opened here and closed right after the first Fill; the second
                // Fill further down runs on the closed connection, which DbDataAdapter.Fill opens
                // and closes by itself.
                m_cnADONetConnection.Open(); // Open connection

                // Display Fruit table in a data grid view on the form by Data Adapter (qry = query to fill Data Adapter)
                m_daDataAdapter = new OleDbDataAdapter("Select * From bro_fruits", m_cnADONetConnection);
                // Creates a table named "Fruit_table" inside m_ds; the grid's DataMember and
                // UpdateDataGridView use the same name, so it must stay identical in all three
                // places.
                m_daDataAdapter.Fill(m_ds, "Fruit_table");

                m_cnADONetConnection.Close(); // Close connection

                // Store result in the data set and pass it too the grid (=> fill the grid)
                dataGridView1.DataSource = m_ds;
                // DataMember picks the table inside the data set that the grid shows; with
                // DataSource alone the grid would be pointed at the set rather than at the fruit
                // rows.
                dataGridView1.DataMember = "Fruit_table";

                // Store the result for use by other events later (so fill datatable immediately)
                m_daDataAdapter.Fill(m_dtFruits);

                // Populate Textboxes with 1st record of Fruit-table
                if (m_dtFruits.Rows.Count>0)
                {
                    // Shows row 0 without waiting for a selection; the count check above skips
                    // this for an empty table, where Rows[0] would throw. The column names read
                    // here must match the bro_fruits columns.
                    txtDB_ID.Text = m_dtFruits.Rows[0]["ID"].ToString();
                    txtDB_Name.Text = m_dtFruits.Rows[0]["VRUCHTNAAM"].ToString();
                    txtDB_Sugar_MIN.Text = m_dtFruits.Rows[0]["SUIKER_VAN"].ToString();
                    txtDB_Sugar_MAX.Text = m_dtFruits.Rows[0]["SUIKER_TOT"].ToString();
                    txtDB_Note.Text = m_dtFruits.Rows[0]["OPMERKING"].ToString();
                }

                // Adjust Width of Grids
                dataGridView1.Columns[0].Width = 40;
                // Columns are set by position 0 to 4, so the result must have at least five
                // columns; with fewer, the index throws and the catch below reports the error.
                dataGridView1.Columns[1].Width = 160;
                dataGridView1.Columns[2].Width = 125;
                dataGridView1.Columns[3].Width = 125;
                dataGridView1.Columns[4].Width = 250;

                // Update status bars
                Logger.LogEvent("   Records from table bro_fruits succesfully loaded in grid.");
                toolStripStatusLabel1.Text = "Informatie uit tabel bro_fruits succesvol geladen.";
            }
            catch (Exception ex)
            {
                // Any failure while opening, filling or binding ends here; the form stays open
                // with whatever was bound so far and the full exception text goes to the error
                // log.
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".LoadTableIntoGrid. See also Error log.");
                toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".LoadTableIntoGrid. See also Error log.";
                Logger.LogError(ex.ToString());
            }
        }
        /// <summary>
        /// Set the Tool-tip text for the components in this form each time this form is loaded.
        /// This way they are overridden with each loading of the form.
        /// </summary>
        private void SetToolTipText()
        {
            // Built from this.Text, so the tip follows the form's caption; it replaces the tip the
            // designer put on the same button.
            toolTip1.SetToolTip(this.btnDB_Done, "Sluit " + this.Text + " af.");
        }
        /// <summary>
        /// Procedure to alter the rowcolour intermitted to make a clear view over the entire dataset
        /// </summary>
        private void AlternateRowBackColors()
        {
            // Rows alternate between RowColor and AlternateRowColor from GlobalVars; the grid
            // applies these styles itself to the rows it displays, including those added by later
            // reloads.
            dataGridView1.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
        }
        /// <summary>
        /// Procedure to update the data grids onscreen
        /// </summary>
        private void UpdateDataGridView()
        {
            // Called after add, update, delete and import to rebuild the grid from the database,
            // this time sorted by ID, and to refill m_dtFruits so it again lines up row for row
            // with the grid's table.
            Logger.LogEvent("   " + this.GetType().ToString() + ".UpdateDataGridView fired.");
            try
            {
                // Fill datagridview  // Fill m_dtFruits again
                m_dtFruits.Clear();
                // Refills m_dtFruits through the adapter of the previous load; the table is
                // cleared right after, so it is empty when the final Fill at the end of this
                // method runs and ends up with one copy of each row.
                m_daDataAdapter.Fill(m_dtFruits);
                dataGridView1.DataSource = m_dtFruits;
                m_dtFruits.Clear();

                // Clear all
                m_ds.Clear();
                // Unbinding must come before Rows.Clear, because DataGridView throws when the rows
                // of a data-bound grid are cleared, and that throw would skip the reload below.
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();

                // Gets the connectionstring from the GlobalVars Class (must be filled in from settings file before)
                m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;

                // Calling Open on an already open OleDbConnection throws, so the explicit Close
                // after this Fill leaves the connection closed for the next handler that opens it.
                m_cnADONetConnection.Open(); // Open connection

                // Display Fruit table in a data grid view on the form (qry = query to fill Data Adapter)
                m_daDataAdapter = new OleDbDataAdapter("Select * From [bro_fruits] ORDER BY ID ASC", m_cnADONetConnection);
                // ORDER BY ID ties row position to the ID order, which the add handler relies on
                // when it selects the last row and the update handler when it reselects the same
                // row index.
                m_daDataAdapter.Fill(m_ds, "Fruit_table");

                m_cnADONetConnection.Close(); // Close connection

                // Store result in the data set
                dataGridView1.DataSource = m_ds;
                dataGridView1.DataMember = "Fruit_table";

                // Store the result for use by other events later
                m_daDataAdapter.Fill(m_dtFruits);

                // Adjust Width of Grids
                dataGridView1.Columns[0].Width = 40;
                // Rebinding creates new columns, so the widths set in LoadTableIntoGrid have to be
                // applied again after every reload.
                dataGridView1.Columns[1].Width = 160;
                dataGridView1.Columns[2].Width = 125;
                dataGridView1.Columns[3].Width = 125;
                dataGridView1.Columns[4].Width = 250;
            }
            catch (Exception ex)
            {
                // The method returns nothing, so callers do not learn of a failure; they go on
                // with their own selection code against whatever the grid holds now.
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".UpdateDataGridView. See also Error log.");
                toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".UpdateDataGridView. See also Error log.";
                Logger.LogError(ex.ToString());
            }
        }

        /// <summary>
        /// Writes a small CSV template for the import: a header line naming the four importable
        /// columns with their types and an asterisk after VRUCHTNAAM, then an empty record line
        /// made of three delimiters. The file goes to GlobalVars.TempPath and replaces any earlier
        /// template of the same name.
        /// </summary>
        private void ExportTemplateFile()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".ExportTemplateFile fired.");
            try
            {
                toolStripStatusLabel1.Text = "";
                Logger.LogEvent("   " + this.GetType().ToString() + ".ExportTemplateFile fired.");

                // CSV bestandsnaam samenstellen
                string strCVSBestand = "Import_Template_bro_fruits.csv";
                // The header separates columns with ';', the default delimiter the import splits
                // on, and btnDB_Import_Click skips this first line when reading.
                string strTableSchemaRec = "VRUCHTNAAM* (255);SUIKER_VAN (DOUBLE);SUIKER_TOT (DOUBLE);OPMERKING (255)" + System.Environment.NewLine;
                // Three semicolons give four empty fields; on import such a line has an empty
                // first field and is passed over.
                strTableSchemaRec += ";;;" + Environment.NewLine;

                // The path is plain string concatenation, so TempPath must already end with a
                // directory separator; false means an existing file is overwritten, not appended
                // to.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(GlobalVars.TempPath + strCVSBestand, false))
                {
                    // WriteLine adds another line break after text that already ends with NewLine,
                    // so the file ends with an empty line.
                    sw.WriteLine(strTableSchemaRec);
                    Logger.LogEvent("   " + GlobalVars.TempPath  + strCVSBestand + " created.");
                    toolStripStatusLabel1.Text = GlobalVars.TempPath  + strCVSBestand + " aangemaakt.";
                }
            }
            catch (Exception ex)
            {
                // Failures such as a missing directory or a locked file end here and are shown in
                // the status strip and the logs.
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".ExportTemplateFile. See also Error log.");
                toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".ExportTemplateFile. See also Error log.";
                Logger.LogError(ex.ToString());
            }
        }
        #endregion

        #region 'Event handling functions'
        /// <summary>
        /// Event to check the index of row entered for correctness and update onscreen textboxes accordingly
        /// </summary>
        /// <param name="sender">DataGridView</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void dataGridView1_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Runs each time the grid's current row changes: it maps the ID in the entered row to
            // a position in the data set's table and then reads that same position from m_dtFruits
            // into the text boxes.
            try
            {
                toolStripStatusLabel1.Text = "";
                Logger.LogEvent("   " + this.GetType().ToString() + ".dataGridView1_RowEnter routine fired.");

                // Rows check
                if (m_dtFruits.Rows.Count > 0)
                {
                    // Cell 0 is taken as the ID, so the ID must be the first column of the result;
                    // Convert.ToInt32 throws on DBNull or non-numeric text, and the catch below
                    // reports it.
                    int ID = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
                    Logger.LogEvent("   Selected Index = " + ID.ToString());

                    // Get indexnubmer of ID in a datatable and store answer in an enumerable list
                    DataTable dtbl = m_ds.Tables[0];
                    // Select takes a filter expression built from the number, for example "ID =
                    // 17", and returns the matching rows of m_ds.Tables[0], which is "Fruit_table"
                    // as it is the only table added to m_ds.
                    DataRow[] dra = dtbl.Select("ID = " + ID.ToString());
                    if (dra.Count() > 0)
                    {
                        // A row has been found that matches the export ID in the dataset, select corresponding row
                        ID = dtbl.Rows.IndexOf(dra[0]);
                        Logger.LogEvent("   Index in Dataset found! Index = " + ID.ToString() +
                            " corresponding to " + m_dtFruits.Rows[ID]["VRUCHTNAAM"].ToString());
                    }
                    else
                    {
                        // No rows or none being selected - Select first case in table for answers
                        ID = 0;
                        Logger.LogEvent("   Index in Dataset not found! Index set to 0 ");
                    }

                    // Fill in textboxes with record getting from data row
                    txtDB_ID.Text = m_dtFruits.Rows[ID]["ID"].ToString();
                    txtDB_Name.Text = m_dtFruits.Rows[ID]["VRUCHTNAAM"].ToString();
                    txtDB_Sugar_MIN.Text = m_dtFruits.Rows[ID]["SUIKER_VAN"].ToString();
                    txtDB_Sugar_MAX.Text = m_dtFruits.Rows[ID]["SUIKER_TOT"].ToString();
                    txtDB_Note.Text = m_dtFruits.Rows[ID]["OPMERKING"].ToString();
                    toolStripStatusLabel1.Text = "Record ID# " + txtDB_ID.Text + " selected.";

                    // Check input formats before any update can be executed (user messages, logging, colouring of textboxes)
                    CheckInput();
                }
                else
                {
                    Logger.LogEvent("   DataGridView1 is not populated with data and has no rows");
                }
            }
            catch (Exception ex)
            {
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".dataGridView1_RowEnter. See also Error log.");
                toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".dataGridView1_RowEnter. See also Error log.";
                Logger.LogError(ex.ToString());
            }
        }
        /// <summary>
        /// Event to close this form.
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventArgs</param>
        private void btnDB_Done_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + System.Windows.Forms.Form.ActiveForm.Name + " button " + btnDB_Done.Text + " pressed.");
            Close();
        }
        /// <summary>
        /// Event to delete record from bro_fruits.
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventArgs</param>
        private void btnDB_Delete_Click(object sender, EventArgs e)
        {
            // Deletes the record whose ID is in txtDB_ID after a Yes/No confirmation; the ID comes
            // from the text box, so it is whatever the last row entry or load put there.
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Delete_Click fired.");
            toolStripStatusLabel1.Text = "";

            // Ask are you sure first!
            DialogResult drAns = MessageBox.Show("Weet U zeker dat U record ID #" + txtDB_ID.Text + " wilt verwijderen ?",
                "Bevestiging", MessageBoxButtons.YesNo);

            // Only Yes deletes; No goes to the branch at the end, which only logs and sets the
            // status text.
            if (drAns == DialogResult.Yes)
            {
                // Do the action if answer is affirmative
                try
                {

                    m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                    // Open throws if the shared connection is still open; the catch below closes
                    // it so the next action starts from a closed connection.
                    m_cnADONetConnection.Open();

                    // Build the query string
                    string strQuery = "DELETE FROM bro_fruits WHERE ID=@ID";

                    // Create the command object
                    OleDbCommand cmdQuery = new OleDbCommand(strQuery, m_cnADONetConnection);
                    
                    // Bind parameters
                    cmdQuery.Parameters.AddWithValue("@ID", txtDB_ID.Text);

                    // Execute the query and close the database connection
                    cmdQuery.ExecuteNonQuery();
                    // Closed before the audit and change calls, which are handed only table names
                    // and text, not this connection.
                    m_cnADONetConnection.Close();

                    // BROTableChanged receives the table name after each successful write in this
                    // form; the audit text carries the ID from the text box.
                    DataBaseFunctions.AddEntryToDBAuditTrail("bro_fruits", "Record ID# " + txtDB_ID.Text + " deleted.");
                    DataBaseFunctions.BROTableChanged("bro_fruits");

                    Logger.LogEvent("   Record ID# " + txtDB_ID.Text + " succesfully deleted.");
                    toolStripStatusLabel1.Text = "Record ID# " + txtDB_ID.Text + " succesvol verwijderd.";

                    // Update the Grid
                    UpdateDataGridView();
                }
                catch (Exception ex)
                {
                    // Close on an OleDbConnection that is already closed causes no error, so this
                    // also runs cleanly when the failure came before Open succeeded.
                    m_cnADONetConnection.Close();
                    Logger.LogEvent("   Error in " + this.GetType().ToString() + ".btnDB_Delete_Click. See also Error log.");
                    toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".btnDB_Delete_Click. See also Error log.";
                    Logger.LogError(ex.ToString());
                }
            }
            else
            {
                Logger.LogEvent("   Cancelled deleting Record ID# " + txtDB_ID.Text + " from bro_fruits.");
                toolStripStatusLabel1.Text = "Verwijderen record ID# " + txtDB_ID.Text + " gecanceld.";
            }
        }
        /// <summary>
        /// Event to add items to table bro_fruits; duplicates are checked.
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventArgs</param>
        private void btnDB_Add_Click(object sender, EventArgs e)
        {
            // Adds a new record from the text boxes once CheckInput accepts them and no record
            // with the same name exists; ID is left out of the INSERT.
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Add_Click fired.");

            // CheckInput also turns each failing box red, so the user sees which field blocks the
            // add.
            if (CheckInput() == false)
            {
                // Do not update, check and correct input first!
                toolStripStatusLabel1.Text = "Controleer invoer!";
                Logger.LogEvent("   Add record not performed.");
            }
            else
            {
                // Input check ratified; ok to update
                try
                {
                    toolStripStatusLabel1.Text = "";
                    m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                    m_cnADONetConnection.Open();

                    // First check if Fruit doesn't already exist
                    string strQuery = "SELECT * FROM bro_fruits WHERE VRUCHTNAAM = '" + txtDB_Name.Text.Trim().Replace("'", "''") + "'";
                    OleDbCommand cmdQuery = new OleDbCommand(strQuery, m_cnADONetConnection);

                    // The name is trimmed and each single quote doubled before it goes into the
                    // SQL text, so a name such as d'Anjou becomes 'd''Anjou' and stays one
                    // literal; DoesRecordExist runs the query with the connection string it is
                    // given.
                    if (DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString, strQuery) == true)
                    {
                        toolStripStatusLabel1.Text = "Record bestaat al!";
                        System.Windows.Forms.MessageBox.Show("Record bestaat al!");
                        Logger.LogEvent("   Record already exists. No update done.");
                        // Closed here on the duplicate path too, since no INSERT follows.
                        m_cnADONetConnection.Close();
                    }
                    else
                    {
                        // Add new record otherwise....
                        // Build the query string
                        strQuery = "INSERT INTO bro_fruits " +
                            "(VRUCHTNAAM, SUIKER_VAN, SUIKER_TOT, OPMERKING) " +
                            "VALUES (@VRUCHTNAAM, @SUIKER_VAN, @SUIKER_TOT, @OPMERKING)";

                        // Create the command object
                        cmdQuery = new OleDbCommand(strQuery, m_cnADONetConnection);
                        
                        // Bind parameters
                        cmdQuery.Parameters.AddWithValue("@VRUCHTNAAM", txtDB_Name.Text);
                        // OleDbCommand binds parameters by position, not by name, so these calls
                        // must stay in the order of the placeholders in the INSERT; the sugar
                        // values go in as strings and are converted to the column type when the
                        // command runs.
                        cmdQuery.Parameters.AddWithValue("@SUIKER_VAN", txtDB_Sugar_MIN.Text);
                        cmdQuery.Parameters.AddWithValue("@SUIKER_TOT", txtDB_Sugar_MAX.Text);
                        cmdQuery.Parameters.AddWithValue("@OPMERKING", txtDB_Note.Text);

                        // Execute the query and close the database connection
                        cmdQuery.ExecuteNonQuery();
                        m_cnADONetConnection.Close();

                        DataBaseFunctions.AddEntryToDBAuditTrail("bro_fruits", "New Record added.");
                        DataBaseFunctions.BROTableChanged("bro_fruits");

                        Logger.LogEvent("   Record " + txtDB_Name.Text + " succesfully added.");
                        toolStripStatusLabel1.Text = "Record ID# " + txtDB_ID.Text + " succesvol toegevoegd.";

                        // Reloads with ORDER BY ID, so the grid is rebuilt before the new row can
                        // be selected.
                        UpdateDataGridView();

                        // AllowUserToAddRows is false, so there is no empty new-row line and
                        // intRows - 1 is the last data row, the one with the highest ID after the
                        // sorted reload. Example: 12 rows select index 11.
                        int intRows = dataGridView1.Rows.Count;
                        // Moving CurrentCell to another row raises RowEnter, which refills the
                        // text boxes from the selected record.
                        dataGridView1.CurrentCell = dataGridView1.Rows[intRows - 1].Cells[0];
                        dataGridView1.Rows[intRows - 1].Selected = true;
                    }
                }
                catch (Exception ex)
                {
                    m_cnADONetConnection.Close();
                    Logger.LogEvent("   Error in " + this.GetType().ToString() + ".btnDB_Add_Click. See also Error log.");
                    toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".btnDB_Add_Click. See also Error log.";
                    Logger.LogError(ex.ToString());
                }
            }
        }
        /// <summary>
        /// Event to update table bro_fruits using the information from the textboxes.
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EVentArgs</param>
        private void btnDB_Update_Click(object sender, EventArgs e)
        {
            // Writes the text box values over the record with the ID in txtDB_ID, then reloads the
            // grid and reselects the row that was current before.
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Update_Click fired.");

            if (CheckInput() == false)
            {
                // Do not update, check and correct input first!
                toolStripStatusLabel1.Text = "Controleer invoer!";
                Logger.LogEvent("   Update record not performed.");
            }
            else
            {
                // Input check ratified; ok to update
                try
                {
                    toolStripStatusLabel1.Text = "";
                    m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                    m_cnADONetConnection.Open();

                    // Build the query string
                    string strQuery = "UPDATE bro_fruits " +
                        "SET VRUCHTNAAM=@VRUCHTNAAM, SUIKER_VAN=@SUIKER_VAN, SUIKER_TOT=@SUIKER_TOT, OPMERKING=@OPMERKING " +
                        "where ID=@ID";

                    // Create the command object
                    OleDbCommand cmdQuery = new OleDbCommand(strQuery, m_cnADONetConnection);

                    // Bind parameters
                    cmdQuery.Parameters.AddWithValue("@VRUCHTNAAM", txtDB_Name.Text);
                    // With positional binding, @ID has to be added last to match its place in the
                    // WHERE clause after the four SET placeholders.
                    cmdQuery.Parameters.AddWithValue("@SUIKER_VAN", txtDB_Sugar_MIN.Text);
                    cmdQuery.Parameters.AddWithValue("@SUIKER_TOT", txtDB_Sugar_MAX.Text);
                    cmdQuery.Parameters.AddWithValue("@OPMERKING", txtDB_Note.Text);
                    cmdQuery.Parameters.AddWithValue("@ID", txtDB_ID.Text);

                    // Execute the query and close the database connection
                    cmdQuery.ExecuteNonQuery();
                    m_cnADONetConnection.Close();

                    DataBaseFunctions.AddEntryToDBAuditTrail("bro_fruits", "Record ID# " + txtDB_ID.Text + " updated.");
                    DataBaseFunctions.BROTableChanged("bro_fruits");

                    Logger.LogEvent("   Record " + txtDB_Name.Text + " succesfully updated.");

                    // Select previous selected row
                    int intRow = dataGridView1.CurrentCell.RowIndex;

                    // The row index was taken before this call because the reload rebinds the grid
                    // and discards its current cell; with the ID-ordered reload the same index
                    // normally points at the same record.
                    UpdateDataGridView();
                    // Reselecting raises RowEnter, which reloads the text boxes from the row now
                    // at that index; if the grid has fewer rows, the index throws and the catch
                    // below reports it after the database was already updated.
                    dataGridView1.CurrentCell = dataGridView1.Rows[intRow].Cells[0];
                    dataGridView1.Rows[intRow].Selected = true;
                    // Set after the reselection, so it replaces the "selected" message that
                    // RowEnter wrote.
                    toolStripStatusLabel1.Text = "Record ID# " + txtDB_ID.Text + " succesvol ge-updated.";
                }
                catch (Exception ex)
                {
                    m_cnADONetConnection.Close();
                    Logger.LogEvent("   Error in " + this.GetType().ToString() + ".btnDB_Update_Click. See also Error log.");
                    toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".btnDB_Update_Click. See also Error log.";
                    Logger.LogError(ex.ToString());
                }
            }
        }
        /// <summary>
        /// Event to keep the characters ? : \ / * ' " &lt; &gt; | out of textbox txtDB_Name
        /// </summary>
        /// <param name="sender">Textbox</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtDB_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (controlchar 8) is always allowed
            if (e.KeyChar < 0x8 | e.KeyChar > 0x8)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "[^?:\\\\/:*?\\'\"<>|]") == false)
                {
                    // suppress the forbidden character
                    e.KeyChar = (char)0;
                }
            }
        }
        /// <summary>
        /// Event to open the Help application at control page 
        /// </summary>
        /// <param name="sender">PictureBox</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + this.pictureBox1.Name + " pressed.");

            // This one value feeds both the status text and OpenHelpFile, so changing it here
            // changes both.
            int intPageNb = 88; // <== Page nb in help file

            toolStripStatusLabel1.Text = "Help bestand wordt geopend op pagina " + intPageNb.ToString();

            BROdeLuxeHelp.OpenHelpFile(intPageNb); // Open help application and go to given pagenb
        }
        /// <summary>
        /// Event to alter the cursor once it's over the question tag control to a hand
        /// </summary>
        /// <param name="sender">PictureBox</param>
        /// <param name="e">EventArgs</param>
        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // Cursor.Current holds only until the next mouse message resets it, which is why
            // MouseMove sets it again on every move over the picture.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }
        /// <summary>
        /// Event to alter the cursor once we're moving over the question-tag-control to a hand
        /// </summary>
        /// <param name="sender">PictureBox</param>
        /// <param name="e">MouseEventArgs</param>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }
        /// <summary>
        /// Event to ensure numeric input and point as decimal separator only in minimum sugar container
        /// </summary>
        /// <param name="sender">textbox</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtDB_Sugar_MIN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 0x8 | e.KeyChar > 0x8)  // not backspace
            {
                // Besides backspace, only the point (0x2E) and the digits 0x30 to 0x39 pass; that
                // range also holds the slash 0x2F, which the third test excludes. Example: '7'
                // (0x37) passes, ',' (0x2C) and '/' are suppressed. A second point can still be
                // typed, so CheckInput's IsNumeric test remains the final check.
                if (e.KeyChar < 0x2E | e.KeyChar > 0x39 | e.KeyChar == 0x2F)  // not numeric or point, or slash
                {
                    // suppress all other keypressess
                    e.KeyChar = (char)0;
                }
            }
        }
        /// <summary>
        /// Event to ensure numeric input and point as decimal separator only in maximum sugar container
        /// </summary>
        /// <param name="sender">textbox</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtDB_Sugar_MAX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 0x8 | e.KeyChar > 0x8)  // not backspace
            {
                // Same filter as the minimum box; the two handlers must be kept in step so both
                // sugar fields accept the same characters.
                if (e.KeyChar < 0x2E | e.KeyChar > 0x39 | e.KeyChar == 0x2F)  // not numeric or point, or slash
                {
                    // suppress all other keypressess
                    e.KeyChar = (char)0;
                }
            }
        }
        /// <summary>
        /// Event to write and export table as csv
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventArgs</param>
        private void btnDB_Export_Click(object sender, EventArgs e)
        {
            // ExportTableAsCSV decides where the file is written; the path in the messages below
            // is rebuilt here from DataBasesPath and the table name and has to be kept in line
            // with that helper.
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Export_Click fired.");

            // Do the export
            string strTableNm = "bro_fruits";
            if (DataBaseFunctions.ExportTableAsCSV(strTableNm) == true)
            {
                toolStripStatusLabel1.Text = "Tabel " + strTableNm + " succesvol geexporteerd als " + GlobalVars.DataBasesPath + strTableNm + ".csv";
                Logger.LogEvent("   Table " + strTableNm + " succesfully exported as " + GlobalVars.DataBasesPath + strTableNm + ".csv");
            }
            else
            {
                toolStripStatusLabel1.Text = "Tabel " + strTableNm + " NIET succesvol geexporteerd als " + GlobalVars.DataBasesPath + strTableNm + ".csv";
                Logger.LogEvent("   Table " + strTableNm + " NOT succesfully exported as " + GlobalVars.DataBasesPath + strTableNm + ".csv");
            }
        }
        #endregion

        #region 'Error check routines'
        /// <summary>
        /// Checks for required fields and data types.
        /// </summary>
        /// <returns>bool</returns>
        private bool CheckInput()
        {
            // Checks the name and both sugar boxes independently, turning each red when it fails
            // and white when it passes, so one call refreshes all three markers, and returns false
            // if any failed. Example: an empty maximum box always turns red and makes the result
            // false, whatever the other boxes hold.
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput fired.");
            bool bAnswer = true;

            // Fruitname
            if (txtDB_Name.Text.Length == 0 | txtDB_Name.Text == null)
            {
                txtDB_Name.BackColor = Color.Red;
                bAnswer = false;
                Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput: Name not OK!");
            }
            else
            {
                txtDB_Name.BackColor = Color.White;
            }
            // Sugar percentage container MIN
            if (txtDB_Sugar_MIN.Text.Length == 0 | txtDB_Sugar_MIN.Text == null | GlobalFunctions.IsNumeric(txtDB_Sugar_MIN.Text) == false)
            {
                txtDB_Sugar_MIN.BackColor = Color.Red;
                bAnswer = false;
                Logger.LogEvent("   fclsDBFruits: CheckInput StartSG  (" + txtDB_Sugar_MIN.Text + ") not numeric!");
                // Only the sugar checks write to the status strip; when both fail, the maximum
                // message overwrites this one.
                toolStripStatusLabel1.Text = "Waarde minimum % suiker (" + txtDB_Sugar_MIN.Text + ") niet numeriek!";
            }
            else
            {
                txtDB_Sugar_MIN.BackColor = Color.White;
            }
            // Sugar percentage container MAX
            if (txtDB_Sugar_MAX.Text.Length == 0 | txtDB_Sugar_MAX.Text == null | GlobalFunctions.IsNumeric(txtDB_Sugar_MAX.Text) == false)
            {
                txtDB_Sugar_MAX.BackColor = Color.Red;
                bAnswer = false;
                Logger.LogEvent("   fclsDBFruits: CheckInput StartSG  (" + txtDB_Sugar_MAX.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde maximum % suiker (" + txtDB_Sugar_MAX.Text + ") niet numeriek!";
            }
            else
            {
                txtDB_Sugar_MAX.BackColor = Color.White;
            }

            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput returns " + bAnswer.ToString() + "!");
            return bAnswer;
        }
        #endregion

        /// <summary>
        /// Event to log to file that this form is closed
        /// </summary>
        /// <param name="sender">fclsDBFruits</param>
        /// <param name="e">FormClosedEventArgs</param>
        private void fclsDBFruits_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with the ">>>DBFruits opened." entry written by the constructor; afterwards a
            // shared flag in GlobalVars is set for other code to read.
            Logger.LogEvent("<<<DBFruits closed.");
            // Suggestion to fadeaway message
            GlobalVars.ClearMessageStatusBar = true;

        }

        /// <summary>
        /// Imports fruits from a delimited file chosen by the user: the first line is skipped as a
        /// header, each later line with at least four fields and a non-empty first field is
        /// inserted unless a record with the same trimmed name exists, and the grid is reloaded
        /// once at the end.
        /// </summary>
        private void btnDB_Import_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Import_Click fired.");

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Set only when at least one row is inserted; it decides below whether
                // BROTableChanged is called for this import.
                bool bNeedToBackUp = false;

                Cursor.Current = Cursors.WaitCursor;
                Logger.LogEvent("   File " + openFileDialog1.FileName + " opened to import fruits.");
                Logger.LogEvent("   Delimiter = " + this.txtDB_Delimitor.Text);

                // The reader is disposed at the end of the using block; the connection is opened
                // once here for the whole file rather than per line.
                using (StreamReader reader = File.OpenText(openFileDialog1.FileName))
                {
                    string strLine;
                    int intNbImport = 0;

                    m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;

                    m_cnADONetConnection.Open();
                    Logger.LogEvent("   Data base connection opened.");

                    // Eerste regel overslaan!
                    strLine = reader.ReadLine();
                    // The line just read is discarded as the header, matching the template from
                    // ExportTemplateFile; a file without a header loses its first record.
                    Logger.LogEvent("   First line (header!) is read.");

                    while ((strLine = reader.ReadLine()) != null)
                    {
                        Logger.LogEvent("   Line read: " + strLine);

                        // Each character of the delimiter box is a separator; the hidden box holds
                        // one character, ';' by default. Example: "Appel;10;14;zoet" gives four
                        // fields. With an empty box, Split would separate on white space instead.
                        string[] astrValues = strLine.Split(this.txtDB_Delimitor.Text.ToCharArray());
                        // Lines with fewer than four fields or an empty first field are skipped
                        // without a log entry, so blank lines and the empty template row drop out;
                        // fields beyond the fourth are ignored.
                        if (astrValues.Count() >= 4 && astrValues[0].Length > 0)
                        {
                            // Knip velden af op maximum veldlengte indien te lang vastgesteld in tabel - Fruit
                            for (int i = 0; i < 4; i++)
                            {
                                // Each of the four fields longer than 255 characters is cut to its
                                // first 254 before trimming. Example: a 300-character note is
                                // stored as 254 characters.
                                if (astrValues[i].Length > 255)
                                {
                                    astrValues[i] = astrValues[i].Substring(0, 254);
                                }
                            }

                            try
                            {
                                // First check if record already exists
                                string strQuery = 
                                    "SELECT * FROM bro_fruits WHERE VRUCHTNAAM = '" + astrValues[0].Trim().Replace("'", "''") + "'";

                                // Trimmed with quotes doubled, as in btnDB_Add_Click, so typed and
                                // imported records follow the same duplicate rule.
                                if (DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString, strQuery) == true)
                                {
                                    Logger.LogEvent("   Record '" + astrValues[0].Trim() + "' already exists (thus not added again).");
                                }
                                else
                                {
                                    // only new records
                                    // Build the query string
                                    strQuery =
                                        "INSERT INTO bro_fruits " +
                                        "(VRUCHTNAAM, SUIKER_VAN, SUIKER_TOT, OPMERKING) " +
                                        "VALUES (@VRUCHTNAAM, @SUIKER_VAN, @SUIKER_TOT, @OPMERKING)";

                                    // The catch below closes the connection after a failed line;
                                    // this reopens it so later lines can still be inserted.
                                    if (m_cnADONetConnection.State != ConnectionState.Open) m_cnADONetConnection.Open();
                                    // Create the command object
                                    OleDbCommand cmdQuery = new OleDbCommand(strQuery, m_cnADONetConnection);

                                    // Bind parameters
                                    cmdQuery.Parameters.AddWithValue("@VRUCHTNAAM", astrValues[0].Trim());
                                    // Trimmed values are bound in placeholder order because
                                    // OleDbCommand binds by position; a sugar value the column
                                    // cannot take fails at ExecuteNonQuery and only that line is
                                    // skipped.
                                    cmdQuery.Parameters.AddWithValue("@SUIKER_VAN", astrValues[1].Trim());
                                    cmdQuery.Parameters.AddWithValue("@SUIKER_TOT", astrValues[2].Trim());
                                    cmdQuery.Parameters.AddWithValue("@OPMERKING", astrValues[3].Trim());
                                    // Execute the query
                                    cmdQuery.ExecuteNonQuery();
                                    // Counted only after ExecuteNonQuery returns, so failed lines
                                    // do not add to the total reported after the loop.
                                    bNeedToBackUp = true;
                                    intNbImport++;

                                    // Each imported record gets its own audit entry with name,
                                    // sugar range and note.
                                    DataBaseFunctions.AddEntryToDBAuditTrail("bro_fruits", "New Record added: " +
                                        astrValues[0].Trim() + ", " +
                                        astrValues[1].Trim() + "-" + astrValues[2].Trim() + " " + astrValues[3].Trim());

                                    Logger.LogEvent("   Record  '" + astrValues[0].Trim() + "'  '" + astrValues[1].Trim() + "' added.");
                                    // Updated per record, then replaced by the summary after the
                                    // loop.
                                    toolStripStatusLabel1.Text = "Record  '" + astrValues[0].Trim() + "'  '" + astrValues[1].Trim() + "' toegevoegd.";
                                }
                            }
                            catch (Exception ex)
                            {
                                // Close connection
                                if (m_cnADONetConnection.State == ConnectionState.Open)
                                {
                                    // Errors are handled per line: after logging, the loop
                                    // continues with the next line and the insert path reopens the
                                    // connection.
                                    m_cnADONetConnection.Close();
                                    Logger.LogEvent("   Data base connection closed due to error.");
                                }
                                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".btnDB_Import_Click. See also Error log.");
                                Logger.LogError(ex.ToString());
                            }
                        }
                    }
                    // Closed only if still open; after an error on the last inserted line it is
                    // already closed.
                    if (m_cnADONetConnection.State == ConnectionState.Open)
                    {
                        m_cnADONetConnection.Close();
                        Logger.LogEvent("   Data base connection closed.");
                    }
                    // One reload after all lines, so the grid and m_dtFruits show the imported
                    // records together.
                    UpdateDataGridView();
                    Logger.LogEvent("   " + intNbImport.ToString() + " new Fruits records added.");
                    toolStripStatusLabel1.Text = "Importeren van vruchten klaar. " + intNbImport.ToString() + " nieuwe vruchten toegevoegd.";
                }
                // Called once for the whole import, after the file has been closed.
                if (bNeedToBackUp == true)
                {
                    DataBaseFunctions.BROTableChanged("bro_fruits");
                }
                // Restores the wait cursor set at the start; when the dialog is cancelled it was
                // never set.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the import template through ExportTemplateFile, which reports success or failure
        /// in the status strip itself.
        /// </summary>
        private void pbxTemplate_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
            Logger.LogEvent("   " + this.GetType().ToString() + ".pbxTemplate_Click fired.");
            ExportTemplateFile();
        }

        /// <summary>
        /// Draws the group box border by hand in GlobalVars.BorderGroupBox, leaving a gap in the
        /// top line for the caption. The top line sits at y = 8, runs from x 0 to 7, stops, and
        /// resumes at 8 plus the caption width. Example: a caption measuring 60 pixels leaves the
        /// gap from x 7 to 68.
        /// </summary>
        private void grbDBFruits_Paint(object sender, PaintEventArgs e)
        {
            String drawString = this.grbDBFruits.Text;
            System.Drawing.Font drawFont = this.grbDBFruits.Font;
            SizeF strSize = new SizeF();
            
            // MeasureString gives the caption size in the group box's font, so a longer caption or
            // larger font widens the gap.
            strSize = e.Graphics.MeasureString(drawString, drawFont);

            Graphics g = e.Graphics;
            System.Drawing.Pen System_Drawing_Pen = new System.Drawing.Pen(GlobalVars.BorderGroupBox, (float)1.0);

            // Draw the border, leaving a gap for the caption
            g.DrawLine(System_Drawing_Pen, 0, 8, 0, e.ClipRectangle.Height - 2);
            g.DrawLine(System_Drawing_Pen, 0, 8, 7, 8);
            g.DrawLine(System_Drawing_Pen, 8f + strSize.Width, 8f, e.ClipRectangle.Width - 2, 8f);
            // The right and bottom edges are placed from the clip rectangle's width and height,
            // one and two pixels inside.
            g.DrawLine(System_Drawing_Pen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            g.DrawLine(System_Drawing_Pen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }

        /// <summary>
        /// Same drawing as grbDBFruits_Paint, applied to the inner group box with its own caption
        /// and font.
        /// </summary>
        private void grbDBFruit_Paint(object sender, PaintEventArgs e)
        {
            String drawString = this.grbDBFruit.Text;
            System.Drawing.Font drawFont = this.grbDBFruit.Font;
            SizeF strSize = new SizeF();
            
            strSize = e.Graphics.MeasureString(drawString, drawFont);

            Graphics g = e.Graphics;
            System.Drawing.Pen System_Drawing_Pen = new System.Drawing.Pen(GlobalVars.BorderGroupBox, (float)1.0);

            // Draw the border, leaving a gap for the caption
            g.DrawLine(System_Drawing_Pen, 0, 8, 0, e.ClipRectangle.Height - 2);
            g.DrawLine(System_Drawing_Pen, 0, 8, 7, 8);
            g.DrawLine(System_Drawing_Pen, 8f + strSize.Width, 8f, e.ClipRectangle.Width - 2, 8f);
            g.DrawLine(System_Drawing_Pen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            g.DrawLine(System_Drawing_Pen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }



        #region 'Generated code'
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
            // components holds designer-created parts such as the tool tip; they are disposed only
            // on a Dispose call and not from a finalizer, and the base Form then releases the
            // window and its controls.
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(fclsDBFruits));
            openFileDialog1 = new OpenFileDialog();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolTip1 = new ToolTip(components);
            pictureBox1 = new PictureBox();
            pbxTemplate = new PictureBox();
            btnDB_Import = new Button();
            btnDB_Export = new Button();
            btnDB_Done = new Button();
            txtDB_ID = new TextBox();
            lblDB_ID = new Label();
            btnDB_Delete = new Button();
            btnDB_Add = new Button();
            btnDB_Update = new Button();
            txtDB_Delimitor = new TextBox();
            label1 = new Label();
            lblDB_Note = new Label();
            txtDB_Note = new TextBox();
            lblDB_Sugar_MAX = new Label();
            txtDB_Sugar_MAX = new TextBox();
            lblDB_Sugar_MIN = new Label();
            txtDB_Sugar_MIN = new TextBox();
            txtDB_Name = new TextBox();
            dataGridView1 = new DataGridView();
            grbDBFruit = new GroupBox();
            lblDB_Name = new Label();
            grbDBFruits = new GroupBox();
            lblDB_NB = new Label();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            grbDBFruit.SuspendLayout();
            grbDBFruits.SuspendLayout();
            SuspendLayout();
            // 
            // openFileDialog1
            // 
            openFileDialog1.Filter = "CSV bestanden (*.csv)|*.csv|Alle bestanden (*.*)|*.*";
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new Point(0, 581);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(799, 22);
            statusStrip1.TabIndex = 37;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.BackColor = SystemColors.Control;
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(0, 17);
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(12, 538);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 36;
            pictureBox1.TabStop = false;
            toolTip1.SetToolTip(pictureBox1, "Open Help...");
            pictureBox1.Click += pictureBox1_Click;
            pictureBox1.MouseHover += pictureBox1_MouseHover;
            pictureBox1.MouseMove += pictureBox1_MouseMove;
            // 
            // pbxTemplate
            // 
            pbxTemplate.Image = (Image)resources.GetObject("pbxTemplate.Image");
            pbxTemplate.Location = new Point(595, 143);
            pbxTemplate.Name = "pbxTemplate";
            pbxTemplate.Size = new Size(20, 20);
            pbxTemplate.SizeMode = PictureBoxSizeMode.StretchImage;
            pbxTemplate.TabIndex = 34;
            pbxTemplate.TabStop = false;
            toolTip1.SetToolTip(pbxTemplate, "Exporteer Template format voor Importeer functie");
            pbxTemplate.Click += pbxTemplate_Click;
            // 
            // btnDB_Import
            // 
            btnDB_Import.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDB_Import.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDB_Import.Location = new Point(621, 138);
            btnDB_Import.Name = "btnDB_Import";
            btnDB_Import.Size = new Size(100, 30);
            btnDB_Import.TabIndex = 34;
            btnDB_Import.Text = "&Importeer";
            toolTip1.SetToolTip(btnDB_Import, "Importeer vruchten via csv bestand");
            btnDB_Import.UseVisualStyleBackColor = true;
            btnDB_Import.Click += btnDB_Import_Click;
            // 
            // btnDB_Export
            // 
            btnDB_Export.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDB_Export.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDB_Export.Location = new Point(621, 174);
            btnDB_Export.Name = "btnDB_Export";
            btnDB_Export.Size = new Size(100, 30);
            btnDB_Export.TabIndex = 61;
            btnDB_Export.Text = "&Exporteer";
            toolTip1.SetToolTip(btnDB_Export, "Exporteer Vruchten tabel naar csv bestand");
            btnDB_Export.UseVisualStyleBackColor = true;
            btnDB_Export.Click += btnDB_Export_Click;
            // 
            // btnDB_Done
            // 
            btnDB_Done.Anchor = AnchorStyles.None;
            btnDB_Done.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDB_Done.Location = new Point(649, 542);
            btnDB_Done.Name = "btnDB_Done";
            btnDB_Done.Size = new Size(100, 30);
            btnDB_Done.TabIndex = 35;
            btnDB_Done.Text = "&Afsluiten";
            toolTip1.SetToolTip(btnDB_Done, "Afsluiten");
            btnDB_Done.UseVisualStyleBackColor = true;
            btnDB_Done.Click += btnDB_Done_Click;
            // 
            // txtDB_ID
            // 
            txtDB_ID.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDB_ID.Location = new Point(102, 25);
            txtDB_ID.MaxLength = 8;
            txtDB_ID.Name = "txtDB_ID";
            txtDB_ID.ReadOnly = true;
            txtDB_ID.Size = new Size(75, 23);
            txtDB_ID.TabIndex = 30;
            toolTip1.SetToolTip(txtDB_ID, "ID nummer van record in tabel (uniek en niet redigeerbaar).");
            // 
            // lblDB_ID
            // 
            lblDB_ID.AutoSize = true;
            lblDB_ID.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDB_ID.Location = new Point(17, 28);
            lblDB_ID.Name = "lblDB_ID";
            lblDB_ID.Size = new Size(22, 15);
            lblDB_ID.TabIndex = 29;
            lblDB_ID.Text = "ID:";
            toolTip1.SetToolTip(lblDB_ID, "ID nummer van record in tabel (uniek en niet redigeerbaar).");
            // 
            // btnDB_Delete
            // 
            btnDB_Delete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDB_Delete.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDB_Delete.Location = new Point(621, 28);
            btnDB_Delete.Name = "btnDB_Delete";
            btnDB_Delete.Size = new Size(100, 30);
            btnDB_Delete.TabIndex = 28;
            btnDB_Delete.Text = "&Verwijder";
            toolTip1.SetToolTip(btnDB_Delete, "Verwijder geselecteerd item");
            btnDB_Delete.UseVisualStyleBackColor = true;
            btnDB_Delete.Click += btnDB_Delete_Click;
            // 
            // btnDB_Add
            // 
            btnDB_Add.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDB_Add.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDB_Add.Location = new Point(621, 101);
            btnDB_Add.Name = "btnDB_Add";
            btnDB_Add.Size = new Size(100, 30);
            btnDB_Add.TabIndex = 27;
            btnDB_Add.Text = "Voeg &Toe";
            toolTip1.SetToolTip(btnDB_Add, "Voeg item toe met de waarden ingegeven op het scherm (geen duplicaten mogelijk!)");
            btnDB_Add.UseVisualStyleBackColor = true;
            btnDB_Add.Click += btnDB_Add_Click;
            // 
            // btnDB_Update
            // 
            btnDB_Update.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDB_Update.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDB_Update.Location = new Point(621, 64);
            btnDB_Update.Name = "btnDB_Update";
            btnDB_Update.Size = new Size(100, 30);
            btnDB_Update.TabIndex = 26;
            btnDB_Update.Text = "&Update";
            toolTip1.SetToolTip(btnDB_Update, "Update geselecteerd item");
            btnDB_Update.UseVisualStyleBackColor = true;
            btnDB_Update.Click += btnDB_Update_Click;
            // 
            // txtDB_Delimitor
            // 
            txtDB_Delimitor.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDB_Delimitor.Location = new Point(743, 395);
            txtDB_Delimitor.MaxLength = 1;
            txtDB_Delimitor.Name = "txtDB_Delimitor";
            txtDB_Delimitor.Size = new Size(20, 23);
            txtDB_Delimitor.TabIndex = 89;
            txtDB_Delimitor.Text = ";";
            toolTip1.SetToolTip(txtDB_Delimitor, "Scheidingsteken in het csv bestand wat geimporteerd gaat worden");
            txtDB_Delimitor.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.Red;
            label1.Location = new Point(82, 52);
            label1.Name = "label1";
            label1.Size = new Size(13, 15);
            label1.TabIndex = 88;
            label1.Text = "*";
            // 
            // lblDB_Note
            // 
            lblDB_Note.AutoSize = true;
            lblDB_Note.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDB_Note.Location = new Point(17, 109);
            lblDB_Note.Name = "lblDB_Note";
            lblDB_Note.Size = new Size(70, 15);
            lblDB_Note.TabIndex = 60;
            lblDB_Note.Text = "Opmerking:";
            // 
            // txtDB_Note
            // 
            txtDB_Note.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDB_Note.Location = new Point(102, 106);
            txtDB_Note.Margin = new Padding(3, 2, 3, 2);
            txtDB_Note.MaxLength = 128;
            txtDB_Note.Multiline = true;
            txtDB_Note.Name = "txtDB_Note";
            txtDB_Note.Size = new Size(484, 98);
            txtDB_Note.TabIndex = 59;
            // 
            // lblDB_Sugar_MAX
            // 
            lblDB_Sugar_MAX.AutoSize = true;
            lblDB_Sugar_MAX.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDB_Sugar_MAX.Location = new Point(317, 82);
            lblDB_Sugar_MAX.Name = "lblDB_Sugar_MAX";
            lblDB_Sugar_MAX.Size = new Size(79, 15);
            lblDB_Sugar_MAX.TabIndex = 36;
            lblDB_Sugar_MAX.Text = "%Suiker max:";
            // 
            // txtDB_Sugar_MAX
            // 
            txtDB_Sugar_MAX.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDB_Sugar_MAX.Location = new Point(402, 77);
            txtDB_Sugar_MAX.Margin = new Padding(3, 2, 3, 2);
            txtDB_Sugar_MAX.MaxLength = 128;
            txtDB_Sugar_MAX.Name = "txtDB_Sugar_MAX";
            txtDB_Sugar_MAX.Size = new Size(184, 23);
            txtDB_Sugar_MAX.TabIndex = 35;
            txtDB_Sugar_MAX.KeyPress += txtDB_Sugar_MAX_KeyPress;
            // 
            // lblDB_Sugar_MIN
            // 
            lblDB_Sugar_MIN.AutoSize = true;
            lblDB_Sugar_MIN.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDB_Sugar_MIN.Location = new Point(17, 82);
            lblDB_Sugar_MIN.Name = "lblDB_Sugar_MIN";
            lblDB_Sugar_MIN.Size = new Size(80, 15);
            lblDB_Sugar_MIN.TabIndex = 34;
            lblDB_Sugar_MIN.Text = "%Suiker min.:";
            // 
            // txtDB_Sugar_MIN
            // 
            txtDB_Sugar_MIN.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDB_Sugar_MIN.Location = new Point(102, 79);
            txtDB_Sugar_MIN.Margin = new Padding(3, 2, 3, 2);
            txtDB_Sugar_MIN.MaxLength = 128;
            txtDB_Sugar_MIN.Name = "txtDB_Sugar_MIN";
            txtDB_Sugar_MIN.Size = new Size(184, 23);
            txtDB_Sugar_MIN.TabIndex = 33;
            txtDB_Sugar_MIN.KeyPress += txtDB_Sugar_MIN_KeyPress;
            // 
            // txtDB_Name
            // 
            txtDB_Name.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDB_Name.Location = new Point(102, 52);
            txtDB_Name.Margin = new Padding(3, 2, 3, 2);
            txtDB_Name.MaxLength = 128;
            txtDB_Name.Name = "txtDB_Name";
            txtDB_Name.Size = new Size(184, 23);
            txtDB_Name.TabIndex = 31;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
            dataGridView1.Location = new Point(16, 22);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersWidth = 30;
            dataGridView1.Size = new Size(736, 224);
            dataGridView1.TabIndex = 30;
            dataGridView1.RowEnter += dataGridView1_RowEnter;
            // 
            // grbDBFruit
            // 
            grbDBFruit.Controls.Add(pbxTemplate);
            grbDBFruit.Controls.Add(btnDB_Import);
            grbDBFruit.Controls.Add(label1);
            grbDBFruit.Controls.Add(btnDB_Export);
            grbDBFruit.Controls.Add(lblDB_Note);
            grbDBFruit.Controls.Add(txtDB_Note);
            grbDBFruit.Controls.Add(lblDB_Sugar_MAX);
            grbDBFruit.Controls.Add(txtDB_Sugar_MAX);
            grbDBFruit.Controls.Add(lblDB_Sugar_MIN);
            grbDBFruit.Controls.Add(txtDB_Sugar_MIN);
            grbDBFruit.Controls.Add(lblDB_Name);
            grbDBFruit.Controls.Add(txtDB_Name);
            grbDBFruit.Controls.Add(txtDB_ID);
            grbDBFruit.Controls.Add(lblDB_ID);
            grbDBFruit.Controls.Add(btnDB_Delete);
            grbDBFruit.Controls.Add(btnDB_Add);
            grbDBFruit.Controls.Add(btnDB_Update);
            grbDBFruit.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            grbDBFruit.Location = new Point(16, 252);
            grbDBFruit.Name = "grbDBFruit";
            grbDBFruit.Size = new Size(736, 220);
            grbDBFruit.TabIndex = 30;
            grbDBFruit.TabStop = false;
            grbDBFruit.Text = " Vrucht   ";
            grbDBFruit.Paint += grbDBFruit_Paint;
            // 
            // lblDB_Name
            // 
            lblDB_Name.AutoSize = true;
            lblDB_Name.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDB_Name.Location = new Point(17, 55);
            lblDB_Name.Name = "lblDB_Name";
            lblDB_Name.Size = new Size(42, 15);
            lblDB_Name.TabIndex = 32;
            lblDB_Name.Text = "Naam:";
            // 
            // grbDBFruits
            // 
            grbDBFruits.Controls.Add(lblDB_NB);
            grbDBFruits.Controls.Add(txtDB_Delimitor);
            grbDBFruits.Controls.Add(dataGridView1);
            grbDBFruits.Controls.Add(grbDBFruit);
            grbDBFruits.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            grbDBFruits.Location = new Point(12, 12);
            grbDBFruits.Name = "grbDBFruits";
            grbDBFruits.Size = new Size(774, 520);
            grbDBFruits.TabIndex = 34;
            grbDBFruits.TabStop = false;
            grbDBFruits.Text = " Vruchten ";
            grbDBFruits.Paint += grbDBFruits_Paint;
            // 
            // lblDB_NB
            // 
            lblDB_NB.Font = new Font("Calibri", 9.75F, FontStyle.Italic, GraphicsUnit.Point, 0);
            lblDB_NB.Location = new Point(47, 475);
            lblDB_NB.Name = "lblDB_NB";
            lblDB_NB.Size = new Size(681, 39);
            lblDB_NB.TabIndex = 90;
            lblDB_NB.Text = "NB Houd er rekening mee dat vruchten rijpen en dat het suikergehalte daarmee samenhangt. Aanbevolen wordt om zelf het suikergehalte van de vrucht te bepalen met behulp van een refractometer.";
            // 
            // fclsDBFruits
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.PeachPuff;
            ClientSize = new Size(799, 603);
            Controls.Add(statusStrip1);
            Controls.Add(pictureBox1);
            Controls.Add(btnDB_Done);
            Controls.Add(grbDBFruits);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "fclsDBFruits";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Vruchten";
            FormClosed += fclsDBFruits_FormClosed;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            grbDBFruit.ResumeLayout(false);
            grbDBFruit.PerformLayout();
            grbDBFruits.ResumeLayout(false);
            grbDBFruits.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// Its filter lists CSV files first and all files second; the import reads whichever file
        /// is chosen.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// The single status message that each handler overwrites with its latest result or error.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Holds the tips set in the designer and in SetToolTipText; it is registered in components
        /// and disposed with it.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pbxTemplate;
        private System.Windows.Forms.Button btnDB_Import;
        private System.Windows.Forms.Button btnDB_Export;
        private System.Windows.Forms.Button btnDB_Done;
        /// <summary>
        /// Read-only; holds the ID that delete and update use in their WHERE clause, filled only
        /// from loaded rows.
        /// </summary>
        private System.Windows.Forms.TextBox txtDB_ID;
        private System.Windows.Forms.Label lblDB_ID;
        private System.Windows.Forms.Button btnDB_Delete;
        private System.Windows.Forms.Button btnDB_Add;
        private System.Windows.Forms.Button btnDB_Update;
        /// <summary>
        /// Hidden one-character box holding the import delimiter, ';' by default.
        /// </summary>
        private System.Windows.Forms.TextBox txtDB_Delimitor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDB_Note;
        private System.Windows.Forms.TextBox txtDB_Note;
        private System.Windows.Forms.Label lblDB_Sugar_MAX;
        private System.Windows.Forms.TextBox txtDB_Sugar_MAX;
        private System.Windows.Forms.Label lblDB_Sugar_MIN;
        private System.Windows.Forms.TextBox txtDB_Sugar_MIN;
        private System.Windows.Forms.TextBox txtDB_Name;
        /// <summary>
        /// Changed only by code, with no user add, delete or in-place edit; its RowEnter event
        /// drives the text boxes.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox grbDBFruit;
        private System.Windows.Forms.Label lblDB_Name;
        private System.Windows.Forms.GroupBox grbDBFruits;
        private System.Windows.Forms.Label lblDB_NB;
        #endregion
    }
}
