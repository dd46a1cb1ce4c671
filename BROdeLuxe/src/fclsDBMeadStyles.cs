/*
 * Shows the bro_meadtypes table in a grid and edits one record at a time in the fields below it.
 * Entering a grid row reads that row's ID, finds its position in the DataSet, and copies the row
 * at that position in the second table into the text boxes. Add, Update and Delete each run an
 * OleDbCommand, then write an audit entry, send a table-changed notice and call UpdateDataGridView
 * to rebuild both copies of the data. Import does the same insert for each usable line of a
 * delimited file. CheckInput must pass before Add or Update touches the database.
 */
namespace BROdeLuxe {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Edit screen for table bro_meadtypes. The grid shows the DataSet table "MeadStyles_table",
    /// while the edit fields are filled from m_dtMeadStyles. Each operation opens the shared
    /// connection m_cnADONetConnection and closes it when done.
    /// </summary>
    public class fclsDBMeadStyles : Form {
        GroupBox grbDBMeadStyles;
        Label lblDB_NB;
        /// <summary>
        /// The import uses this box's text as its separator. It is hidden, one character long and
        /// defaults to ';', so the user cannot change it on screen.
        /// </summary>
        TextBox txtDB_Delimitor;
        DataGridView dataGridView1;
        GroupBox grbDBMeadStyle;
        PictureBox pbxTemplate;
        Button btnDB_Import;
        Label label1;
        Button btnDB_Export;
        Label lblDB_Note;
        TextBox txtDB_Note;
        Label lblDB_Alc_Tot;
        TextBox txtDB_Alc_Tot;
        Label lblDB_Type_Description;
        TextBox txtDB_Description;
        Label lblDB_Name;
        TextBox txtDB_Name;
        TextBox txtDB_ID;
        Label lblDB_ID;
        Button btnDB_Delete;
        Button btnDB_Add;
        Button btnDB_Update;
        PictureBox pictureBox1;
        Button btnDB_Done;
        OpenFileDialog openFileDialog1;
        StatusStrip statusStrip1;
        ToolStripStatusLabel toolStripStatusLabel1;
        ToolTip toolTip1;
        TextBox txtDB_Alc_Van;
        Label lblSeparator;
        LinkLabel linkLabelMeadWebsite;
        /// <summary>
        /// Every Open in this class first sets ConnectionString, which is only allowed while the
        /// connection is closed, so each path closes it again, including the catch blocks.
        /// </summary>
        OleDbConnection m_cnADONetConnection = new OleDbConnection();
        /// <summary>
        /// Replaced in LoadTableIntoGrid and again in UpdateDataGridView. Whatever query the
        /// current adapter holds is the one each later Fill runs.
        /// </summary>
        OleDbDataAdapter m_daDataAdapter = new OleDbDataAdapter();
        /// <summary>
        /// Holds the one table "MeadStyles_table". Because it is the only table,
        /// dataGridView1_RowEnter can reach it as Tables[0].
        /// </summary>
        DataSet m_ds = new DataSet();
        /// <summary>
        /// The edit fields read this table by row position, not by ID, so its row order has to
        /// match the table in m_ds.
        /// </summary>
        DataTable m_dtMeadStyles = new DataTable();
        IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, since every later step uses its controls.
        /// SetToolTipText reads this.Text, which is set there.
        /// </summary>
        public fclsDBMeadStyles() {
            InitializeComponent();
            Logger.LogEvent(">>>DBMeadStyles opened.");
            // Replaces the PeachPuff BackColor set in InitializeComponent with the color from
            // GlobalVars.
            SetbackGroundColor();
            LoadTableIntoGrid();
            SetToolTipText();
            // Runs after LoadTableIntoGrid, so the grid already has its columns when the font
            // style is applied.
            DataGridStyle.DefaultCellFontStyle(dataGridView1);
            AlternateRowBackColors();
        }

        void SetbackGroundColor() {
            // Sets only the form's own BackColor. The group boxes draw their borders in
            // GlobalVars.BorderGroupBox instead.
            BackColor = GlobalVars.BackGroundColor;
        }

        /// <summary>
        /// Fills m_ds for the grid and a second copy in m_dtMeadStyles for the edit fields, and
        /// shows the first row when the table is not empty. The second Fill runs after Close, which
        /// works because Fill opens a closed connection itself and closes it again.
        /// </summary>
        void LoadTableIntoGrid() {
            Logger.LogEvent("   " + GetType().ToString() + ".LoadTableIntoGrid fired.");
            try {
                // Setting ConnectionString on an open OleDbConnection throws, so this line has to
                // come before Open.
                m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                m_cnADONetConnection.Open();
                m_daDataAdapter = new OleDbDataAdapter("Select * From bro_meadtypes", m_cnADONetConnection);
                // The first Fill creates "MeadStyles_table" inside m_ds. Because the adapter query
                // has no ORDER BY, rows come back in whatever order the provider returns them.
                m_daDataAdapter.Fill(m_ds, "MeadStyles_table");
                m_cnADONetConnection.Close();
                // The grid needs both DataSource and DataMember, because a DataSet can hold
                // several tables and DataMember picks "MeadStyles_table".
                dataGridView1.DataSource = m_ds;
                dataGridView1.DataMember = "MeadStyles_table";
                m_daDataAdapter.Fill(m_dtMeadStyles);
                if (m_dtMeadStyles.Rows.Count > 0) {
                    // Example: if the first row read has ID 3, the fields show record 3 before the
                    // user clicks anything. With an empty table they keep their designer values,
                    // which are blank.
                    txtDB_ID.Text = m_dtMeadStyles.Rows[0]["ID"].ToString();
                    txtDB_Name.Text = m_dtMeadStyles.Rows[0]["NAAM"].ToString();
                    txtDB_Description.Text = m_dtMeadStyles.Rows[0]["BESCHRIJVING"].ToString();
                    txtDB_Alc_Van.Text = m_dtMeadStyles.Rows[0]["ALC_VAN"].ToString();
                    txtDB_Alc_Tot.Text = m_dtMeadStyles.Rows[0]["ALC_TOT"].ToString();
                    txtDB_Note.Text = m_dtMeadStyles.Rows[0]["OPMERKING"].ToString();
                }
                // Widths are set by position for six columns. A table with fewer columns makes
                // this throw, and the catch below reports it in the status bar.
                dataGridView1.Columns[0].Width = 40; dataGridView1.Columns[1].Width = 100; dataGridView1.Columns[2].Width = 350;
                dataGridView1.Columns[3].Width = 60; dataGridView1.Columns[4].Width = 60; dataGridView1.Columns[5].Width = 100;
                Logger.LogEvent("   Records from table bro_meadtypes succesfully loaded in grid.");
                toolStripStatusLabel1.Text = "Informatie uit tabel bro_meadtypes succesvol geladen.";
            } catch (Exception ex) {
                // A failure at any step, whether the connection, the query or the column widths,
                // ends up here. The grid then keeps whatever binding was already made.
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".LoadTableIntoGrid. See also Error log.");
                toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".LoadTableIntoGrid. See also Error log.";
                Logger.LogError(ex.ToString());
            }
        }

        void SetToolTipText() {
            // The tooltip text includes the form caption. With the caption "Medetypen" from
            // InitializeComponent, it reads "Sluit Medetypen af."
            toolTip1.SetToolTip(this.btnDB_Done, "Sluit " + this.Text + " af.");
        }

        void AlternateRowBackColors() {
            // The alternating style applies to odd row indexes. Rows 0, 2 and 4 get RowColor, and
            // rows 1, 3 and 5 get AlternateRowColor.
            dataGridView1.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
        }

        /// <summary>
        /// Rebuilds m_ds and m_dtMeadStyles from the database after a change, using an ID-ordered
        /// query.
        /// </summary>
        void UpdateDataGridView() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".UpdateDataGridView fired.");
            try {
                // The adapter runs its query into m_dtMeadStyles, which is briefly bound to the
                // grid and then emptied. Both tables are emptied after that and the grid is
                // unbound, so the reload below starts from nothing.
                m_dtMeadStyles.Clear();
                m_daDataAdapter.Fill(m_dtMeadStyles);
                dataGridView1.DataSource = m_dtMeadStyles;
                m_dtMeadStyles.Clear();
                // Fill appends rows to an existing table. Clearing m_ds first stops the reload
                // from adding a second copy of every record.
                m_ds.Clear();
                dataGridView1.DataSource = null;
                // The grid is unbound first because Rows.Clear throws on a DataGridView that still
                // has a DataSource.
                dataGridView1.Rows.Clear();
                m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                m_cnADONetConnection.Open();
                // Sorting by ID fixes the row order that Add relies on when it selects the last
                // row. This adapter also replaces the one from LoadTableIntoGrid, so later Fill
                // calls use this query.
                m_daDataAdapter = new OleDbDataAdapter("Select * From [bro_meadtypes] ORDER BY ID ASC", m_cnADONetConnection);
                m_daDataAdapter.Fill(m_ds, "MeadStyles_table");
                m_cnADONetConnection.Close();
                dataGridView1.DataSource = m_ds;
                dataGridView1.DataMember = "MeadStyles_table";
                // m_dtMeadStyles was emptied above and is now refilled with the same ordered query
                // as m_ds. This keeps the two tables in the same order, which RowEnter's index
                // mapping needs.
                m_daDataAdapter.Fill(m_dtMeadStyles);
                // Rebinding creates the columns again with their default widths, so the widths set
                // in LoadTableIntoGrid have to be set a second time.
                dataGridView1.Columns[0].Width = 40; dataGridView1.Columns[1].Width = 100; dataGridView1.Columns[2].Width = 350;
                dataGridView1.Columns[3].Width = 60; dataGridView1.Columns[4].Width = 60; dataGridView1.Columns[5].Width = 100;
            } catch (Exception ex) {
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".UpdateDataGridView. See also Error log.");
                toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".UpdateDataGridView. See also Error log.";
                Logger.LogError(ex.ToString());
            }
        }

        /// <summary>
        /// Writes an empty import template to GlobalVars.TempPath.
        /// </summary>
        void ExportTemplateFile() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".ExportTemplateFile fired.");
            try {
                // The status text is cleared first, so a stale message is not left showing if the
                // write fails before the success text is set.
                toolStripStatusLabel1.Text = "";
                Logger.LogEvent("   " + this.GetType().ToString() + ".ExportTemplateFile fired.");
                // The name is joined directly onto GlobalVars.TempPath, so that path has to end
                // with a directory separator for the file to land inside it.
                String CsvName = "Import_Template_bro_meadtypes.csv";
                // The header names the five columns in the order the import reads them. NAAM*
                // marks the one field the import requires, and ';' matches the default in
                // txtDB_Delimitor.
                String NewLine = "NAAM* (255);BESCHRIJVING (255);ALC_VAN (DOUBLE);ALC_TOT (DOUBLE);OPMERKING (255)" + System.Environment.NewLine;
                // ";;;;" is one empty sample row of five fields. The import skips it because NAAM
                // is empty.
                NewLine = NewLine + ";;;;" + System.Environment.NewLine;
                // false makes the writer overwrite an existing template instead of appending to
                // it.
                using (StreamWriter sw = new StreamWriter(GlobalVars.TempPath + CsvName, false)) {
                    // WriteLine adds a further line break after text that already ends in one, so
                    // the file ends with a blank line, which the import skips.
                    sw.WriteLine(NewLine);
                    // Logged inside the using block, after WriteLine has returned. A failure to
                    // create or write the file therefore skips this entry and goes to the catch.
                    Logger.LogEvent("   " + GlobalVars.TempPath + CsvName + " created.");
                    toolStripStatusLabel1.Text = GlobalVars.TempPath + CsvName + " aangemaakt.";
                }
            } catch (Exception ex) {
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".ExportTemplateFile. See also Error log.");
                toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".ExportTemplateFile. See also Error log.";
                Logger.LogError(ex.ToString());
            }
        }

        void btnDB_Done_Click(object sender, EventArgs e) {
            // Logs the name of the active form before closing. Close then raises the form's
            // closing events.
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnDB_Done.Text + " pressed.");
            Close();
        }

        void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e) {
            try {
                // Clearing the status text first means an earlier message does not stay behind
                // while the new row is shown.
                toolStripStatusLabel1.Text = "";
                Logger.LogEvent("   " + this.GetType().ToString() + ".dataGridView1_RowEnter routine fired.");
                // Checking the row count stops the code from reading the first row of an empty
                // table. The grid can still raise RowEnter before the tables are filled.
                if (m_dtMeadStyles.Rows.Count > 0) {
                    // Column 0 is read as the ID, so the grid must keep ID as its first column. An
                    // empty or non-numeric cell makes Convert.ToInt32 throw, which the catch logs.
                    int RecordIndex = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
                    Logger.LogEvent("   Selected Index = " + RecordIndex.ToString());
                    // Now find corresponding value in DataTable!
                    DataTable dt = m_ds.Tables[0];
                    // The ID is looked up rather than using e.RowIndex, because the grid's row
                    // order can differ from the table's, for instance after the user sorts a
                    // column.
                    DataRow[] dr = dt.Select("ID = " + RecordIndex.ToString());
                    // Worked example: the grid row shows ID 7. Select("ID = 7") returns that
                    // DataRow, IndexOf gives its position, say 3, and the fields are then read
                    // from m_dtMeadStyles row 3.
                    if (dr.Count() > 0) {
                        // RecordIndex becomes a position in m_ds.Tables[0] but is then used on
                        // m_dtMeadStyles, so both tables must hold the same rows in the same
                        // order.
                        RecordIndex = dt.Rows.IndexOf(dr[0]);
                        Logger.LogEvent("   Index in Dataset found! Index = " + RecordIndex.ToString() + " corresponding to " + m_dtMeadStyles.Rows[RecordIndex]["NAAM"].ToString());
                    } else {
                        // An ID not found in the table falls back to the first row, so the fields
                        // still show a record while rows exist.
                        RecordIndex = 0;
                        Logger.LogEvent("   Index in Dataset not found! Index set to 0 ");
                    }
                    //Now we are sure the corresponding value in table bro_meadtypes has been found and RecordIndex points at it
                    this.txtDB_ID.Text = m_dtMeadStyles.Rows[RecordIndex]["ID"].ToString();
                    this.txtDB_Name.Text = m_dtMeadStyles.Rows[RecordIndex]["NAAM"].ToString();
                    this.txtDB_Description.Text = m_dtMeadStyles.Rows[RecordIndex]["BESCHRIJVING"].ToString();
                    this.txtDB_Alc_Van.Text = m_dtMeadStyles.Rows[RecordIndex]["ALC_VAN"].ToString();
                    this.txtDB_Alc_Tot.Text = m_dtMeadStyles.Rows[RecordIndex]["ALC_TOT"].ToString();
                    this.txtDB_Note.Text = m_dtMeadStyles.Rows[RecordIndex]["OPMERKING"].ToString();
                    toolStripStatusLabel1.Text = "Record ID# " + txtDB_ID.Text + " selected.";
                    // Rechecking here recolors the required fields for the record just shown.
                    CheckInput();
                } else {
                    Logger.LogEvent("   DataGridView1 is not populated with data and has no rows");
                }
            } catch (Exception ex) {
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".dataGridView1_RowEnter. See also Error log.");
                toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".dataGridView1_RowEnter. See also Error log.";
                Logger.LogError(ex.ToString());
            }
        }

        void btnDB_Done_Click_1(object sender, EventArgs e) {
            // Logs and closes the form, the same as btnDB_Done_Click.
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnDB_Done.Text + " pressed.");
            Close();
        }

        /// <summary>
        /// Deletes the record shown in txtDB_ID after a Yes. The audit entry and table-changed
        /// notice follow only a delete that did not throw.
        /// </summary>
        void btnDB_Delete_Click(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Delete_Click fired.");
            toolStripStatusLabel1.Text = "";
            // The question names the ID from txtDB_ID. That box is read-only and filled by
            // RowEnter, so it holds the record last shown from the grid.
            DialogResult dr = MessageBox.Show("Weet U zeker dat U record ID #" + txtDB_ID.Text + " wilt verwijderen ?", "Bevestiging", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes) {
                //Bevestig verwijderen...
                try {
                    m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                    m_cnADONetConnection.Open();
                    string sqlQueryString = @"DELETE FROM bro_meadtypes WHERE ID=@ID";
                    OleDbCommand cmd = new OleDbCommand(sqlQueryString, m_cnADONetConnection);
                    // The ID is passed as the text box string, and the provider has to convert it
                    // to the column type. Non-numeric text makes ExecuteNonQuery throw, and the
                    // catch reports it.
                    cmd.Parameters.AddWithValue("@ID", this.txtDB_ID.Text);
                    cmd.ExecuteNonQuery();
                    m_cnADONetConnection.Close();
                    // Reached only after ExecuteNonQuery returned and the connection closed. A
                    // failed delete therefore writes no audit entry and sends no table-changed
                    // notice.
                    DataBaseFunctions.AddEntryToDBAuditTrail("bro_meadtypes", "Record ID# " + txtDB_ID.Text + " deleted.");
                    DataBaseFunctions.BROTableChanged("bro_meadtypes");
                    Logger.LogEvent("   Record ID# " + txtDB_ID.Text + " succesfully deleted.");
                    toolStripStatusLabel1.Text = "Record ID# " + txtDB_ID.Text + " succesvol verwijderd.";
                    UpdateDataGridView();
                } catch (Exception ex) {
                    // Closing here keeps the connection closed for the next operation, whose Open
                    // would throw on a connection that is still open.
                    if (m_cnADONetConnection.State == ConnectionState.Open) {
                        m_cnADONetConnection.Close();
                    }
                    Logger.LogEvent("   Error in " + this.GetType().ToString() + ".btnDB_Delete_Click. See also Error log.");
                    toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".btnDB_Delete_Click. See also Error log.";
                    Logger.LogError(ex.ToString());
                }
            } else {
                Logger.LogEvent("   Cancelled deleting Record ID# " + txtDB_ID.Text + " from bro_meadtypes.");
                toolStripStatusLabel1.Text = "Verwijderen record ID# " + txtDB_ID.Text + " gecanceld.";
            }
        }

        void btnDB_Add_Click(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Add_Click fired.");
            // A failed check leaves the fields on screen with the empty required ones marked red,
            // so the user can fill them and press Add again.
            if (CheckInput() == false) {
                toolStripStatusLabel1.Text = "Controleer invoer!";
                Logger.LogEvent("   Add record not performed.");
            } else {
                try {
                    toolStripStatusLabel1.Text = "";
                    m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                    m_cnADONetConnection.Open();
                    // Single quotes are doubled so a name containing one still forms a valid SQL
                    // literal. Duplicates are judged by the trimmed NAAM only.
                    string sqlQueryString = "SELECT * FROM bro_meadtypes WHERE NAAM = " + "\'" + txtDB_Name.Text.Trim().Replace("'", "''") + "\'";
                    OleDbCommand cmd = new OleDbCommand(sqlQueryString, m_cnADONetConnection);
                    // The existence check gets the connection string and the query text, not
                    // m_cnADONetConnection or cmd. It works with the query alone.
                    if (DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString, sqlQueryString))
                    {
                        toolStripStatusLabel1.Text = "Record bestaat al!";
                        MessageBox.Show("Record bestaat al!");
                        Logger.LogEvent("   Record already exists. No update done.");
                        // Nothing is inserted in this branch, so the connection opened above is
                        // closed here and not after an insert.
                        m_cnADONetConnection.Close();
                    } else {
                        // The INSERT leaves the ID column out, so the new record's ID comes from
                        // the database side.
                        sqlQueryString = "INSERT INTO bro_meadtypes (NAAM, BESCHRIJVING, ALC_VAN, ALC_TOT, OPMERKING) VALUES (@NAAM, @BESCHRIJVING, @ALC_VAN, @ALC_TOT, @OPMERKING)";
                        cmd = new OleDbCommand(sqlQueryString, m_cnADONetConnection);
                        // As with every OleDbCommand here, the values must be added in the order
                        // of the VALUES list, since binding is positional.
                        cmd.Parameters.AddWithValue("@NAAM", this.txtDB_Name.Text);
                        cmd.Parameters.AddWithValue("@BESCHRIJVING", this.txtDB_Description.Text);
                        // An empty ALC_VAN is stored as DBNull. ALC_TOT cannot be empty here,
                        // because CheckInput has already rejected that case.
                        cmd.Parameters.AddWithValue("@ALC_VAN", this.txtDB_Alc_Van.Text.Length == 0 ? (object)DBNull.Value : this.txtDB_Alc_Van.Text);
                        cmd.Parameters.AddWithValue("@ALC_TOT", this.txtDB_Alc_Tot.Text);
                        cmd.Parameters.AddWithValue("@OPMERKING", this.txtDB_Note.Text);
                        cmd.ExecuteNonQuery();
                        m_cnADONetConnection.Close();
                        DataBaseFunctions.AddEntryToDBAuditTrail("bro_meadtypes", "New Record added.");
                        // The audit entry and notice come after Close and before the reload, and
                        // only after ExecuteNonQuery has returned.
                        DataBaseFunctions.BROTableChanged("bro_meadtypes");
                        Logger.LogEvent("   Record " + txtDB_Name.Text + " succesfully added.");
                        toolStripStatusLabel1.Text = "Record ID# " + txtDB_ID.Text + " succesvol toegevoegd.";
                        UpdateDataGridView();
                        // After a successful insert the reloaded grid holds at least one row, so
                        // Index - 1 is never negative. The last row is the new record only when it
                        // has the highest ID, given the ID-ordered reload.
                        int Index = dataGridView1.Rows.Count;
                        dataGridView1.CurrentCell = dataGridView1.Rows[Index - 1].Cells[0];
                        dataGridView1.Rows[Index - 1].Selected = true;
                    }
                } catch (Exception ex) {
                    if (m_cnADONetConnection.State == ConnectionState.Open) {
                        m_cnADONetConnection.Close();
                    }
                    Logger.LogEvent("   Error in " + this.GetType().ToString() + ".btnDB_Add_Click. See also Error log.");
                    toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".btnDB_Add_Click. See also Error log.";
                    Logger.LogError(ex.ToString());
                }
            }
        }

        void btnDB_Update_Click(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Update_Click fired.");
            // The rule is the same as for Add: no UPDATE is sent unless the three required fields
            // are filled.
            if (CheckInput() == false) {
                toolStripStatusLabel1.Text = "Controleer invoer!";
                Logger.LogEvent("   Update record not performed.");
            } else {
                try {
                    toolStripStatusLabel1.Text = "";
                    m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                    m_cnADONetConnection.Open();
                    string sqlQueryString = "UPDATE bro_meadtypes SET NAAM=@NAAM, BESCHRIJVING=@BESCHRIJVING, ALC_VAN=@ALC_VAN, ALC_TOT=@ALC_TOT, OPMERKING=@OPMERKING " +
                        "where ID=@ID";
                    OleDbCommand cmd = new OleDbCommand(sqlQueryString, m_cnADONetConnection);
                    // OLE DB binds parameters by position, not by name, so these are added in the
                    // order their placeholders appear in the UPDATE text. @ID comes last because
                    // it sits in the WHERE clause at the end.
                    cmd.Parameters.AddWithValue("@NAAM", this.txtDB_Name.Text);
                    cmd.Parameters.AddWithValue("@BESCHRIJVING", this.txtDB_Description.Text);
                    cmd.Parameters.AddWithValue("@ALC_VAN", this.txtDB_Alc_Van.Text.Length == 0 ? (object)DBNull.Value : this.txtDB_Alc_Van.Text);
                    cmd.Parameters.AddWithValue("@ALC_TOT", this.txtDB_Alc_Tot.Text);
                    cmd.Parameters.AddWithValue("@OPMERKING", this.txtDB_Note.Text);
                    // The WHERE clause uses the read-only ID box. Edited names and values
                    // therefore always go to the record last shown from the grid.
                    cmd.Parameters.AddWithValue("@ID", this.txtDB_ID.Text);
                    cmd.ExecuteNonQuery();
                    m_cnADONetConnection.Close();
                    DataBaseFunctions.AddEntryToDBAuditTrail("bro_meadtypes", "Record ID# " + txtDB_ID.Text + " updated.");
                    DataBaseFunctions.BROTableChanged("bro_meadtypes");
                    Logger.LogEvent("   Record " + txtDB_Name.Text + " succesfully updated.");
                    // The current row position is taken before the reload, because rebinding the
                    // grid resets the current cell. The same position is reselected afterwards,
                    // which works because an update does not change the row count.
                    int RowIndex = dataGridView1.CurrentCell.RowIndex;
                    UpdateDataGridView();
                    // Example: if row 4 was current before the reload, row 4 is made current
                    // again. That raises RowEnter and fills the fields from the freshly loaded
                    // data.
                    dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex].Cells[0];
                    dataGridView1.Rows[RowIndex].Selected = true;
                    toolStripStatusLabel1.Text = "Record ID# " + txtDB_ID.Text + " succesvol ge-updated.";
                } catch (Exception ex) {
                    if (m_cnADONetConnection.State == ConnectionState.Open) {
                        m_cnADONetConnection.Close();
                    }
                    Logger.LogEvent("   Error in " + this.GetType().ToString() + ".btnDB_Update_Click. See also Error log.");
                    toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".btnDB_Update_Click. See also Error log.";
                    Logger.LogError(ex.ToString());
                }
            }
        }

        void txtDB_Name_KeyPress(object sender, KeyPressEventArgs e) {
            // here we tell what happens when we press these combinations of letters/numbers
            if (e.KeyChar != (char)Keys.Back)//allows the deletion of characters 
            {
                // A keystroke from the set ? : \ / * ' " < > | is replaced by char 0, so the text
                // box inserts nothing for it.
                if (Regex.IsMatch(e.KeyChar.ToString(), @"[?:\\/:*?\'" + "\"" + "<>|]")) {
                    e.KeyChar = (char)0;
                }
            }
        }

        void txtDB_Type_Component_KeyPress(object sender, KeyPressEventArgs e) {
            // here we tell what happens when we press these combinations of letters/numbers
            if (e.KeyChar != (char)Keys.Back)//allows the deletion of characters 
            {
                // Uses the same character filter as the name box, with backspace also left alone.
                if (Regex.IsMatch(e.KeyChar.ToString(), @"[?:\\/:*?\'" + "\"" + "<>|]")) {
                    e.KeyChar = (char)0;
                }
            }
        }

        void txtDB_Sweetness_KeyPress(object sender, KeyPressEventArgs e) {
            // here we tell what happens when we press these combinations of letters/numbers
            if (e.KeyChar != (char)Keys.Back)//allows the deletion of characters 
            {
                // Only codes 45 to 57 pass, minus 47: that is '-', '.' and the digits '0' to '9'.
                // '/' is the one character in that range that is rejected.
                if (
                (e.KeyChar < (char)45) |
                (e.KeyChar > (char)57) | (e.KeyChar == (char)47)
                ) {
                    e.KeyChar = (char)0;
                }
            }
        }

        void pictureBox1_Click(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + pictureBox1.Name + " pressed.");
            // The same page number, 82, is used in the status text and in the OpenHelpFile call.
            // Both have to change together for the message to stay correct.
            toolStripStatusLabel1.Text = "Help bestand wordt geopend op pagina " + 82.ToString();
            BROdeLuxeHelp.OpenHelpFile(82);
        }

        void pictureBox1_MouseHover(Object sender, System.EventArgs e) {
            // Cursor.Current lasts only until the next mouse message resets it. MouseMove
            // therefore sets it again on every movement over the picture.
            Cursor.Current = Cursors.Hand;
        }

        void pictureBox1_MouseMove(Object sender, System.Windows.Forms.MouseEventArgs e) {
            Cursor.Current = Cursors.Hand;
        }

        void btnDB_Export_Click(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Export_Click fired.");
            string sTableName = "bro_meadtypes";
            // ExportTableAsCSV reports success as a bool. This handler builds the path in its
            // message itself, from GlobalVars.DataBasesPath and the table name.
            if (DataBaseFunctions.ExportTableAsCSV(sTableName)) {
                toolStripStatusLabel1.Text = "Tabel " + sTableName + " succesvol geexporteerd als " + GlobalVars.DataBasesPath + sTableName + ".csv";
                Logger.LogEvent("   Table " + sTableName + " succesfully exported as " + GlobalVars.DataBasesPath + sTableName + ".csv");
            } else {
                toolStripStatusLabel1.Text = "Tabel " + sTableName + " NIET succesvol geexporteerd als " + GlobalVars.DataBasesPath + sTableName + ".csv";
                Logger.LogEvent("   Table " + sTableName + " NOT succesfully exported as " + GlobalVars.DataBasesPath + sTableName + ".csv");
            }
        }

        /// <summary>
        /// Name, description and ALC_TOT are required, while ALC_VAN and the note may stay empty.
        /// Only emptiness is checked, so a non-numeric ALC_TOT passes. Every check runs, so all
        /// empty required fields turn red at once. The status line shows the message of the last
        /// failing description or ALC_TOT check.
        /// </summary>
        private bool CheckInput() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput fired.");
            // FormOK starts true, and any failing check below can only set it to false.
            bool FormOK = true;
            //Check for name
            if (((txtDB_Name.Text.Length == 0) | (txtDB_Name.Text == null))) {
                txtDB_Name.BackColor = Color.Red;
                FormOK = false;
                Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput: Name not OK!");
            } else {
                // Setting White on every passing check removes red marks left by an earlier failed
                // check once the field is filled.
                txtDB_Name.BackColor = Color.White;
            }
            //Check for description
            if (((txtDB_Description.Text.Length == 0) | (txtDB_Description.Text == null))) {
                txtDB_Description.BackColor = Color.Red;
                FormOK = false;
                Logger.LogEvent("   fclsDBMeadStyles: CheckInput Type_Component  (" + txtDB_Description.Text + ") not OK!");
                toolStripStatusLabel1.Text = "Waarde Type_Component (" + txtDB_Description.Text + ") niet OK!";
            } else {
                txtDB_Description.BackColor = Color.White;
            }
            //Check for upper alcohol percentage
            if (((txtDB_Alc_Tot.Text.Length == 0) | (txtDB_Alc_Tot.Text == null))) {
                txtDB_Alc_Tot.BackColor = Color.Red;
                FormOK = false;
                Logger.LogEvent("   fclsDBMeadStyles: CheckInput Sweetness  (" + txtDB_Alc_Tot.Text + ") not OK!");
                toolStripStatusLabel1.Text = "Waarde zoetwaarde (" + txtDB_Alc_Tot.Text + ") niet OK!";
            } else {
                txtDB_Alc_Tot.BackColor = Color.White;
            }
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput returns " + FormOK.ToString() + "!");
            // Example: name and ALC_TOT both empty. Both boxes turn red, the status line shows the
            // ALC_TOT message, and false is returned.
            return FormOK;
        }

        void fclsDBSweeteners_FormClosed(object sender, FormClosedEventArgs e) {
            Logger.LogEvent("<<<DBMeadStyles closed.");
            // Sets the shared flag GlobalVars.ClearMessageStatusBar to true when the form closes.
            GlobalVars.ClearMessageStatusBar = true;
        }

        /// <summary>
        /// Imports mead styles from a delimited text file. After the header, each line needs at
        /// least five fields and a non-empty name. Fields over 255 characters are shortened, and
        /// names already in the table are skipped.
        /// </summary>
        void btnDB_Import_Click(object sender, EventArgs e) {
            toolStripStatusLabel1.Text = "";
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Import_Click fired.");
            // Cancelling the file dialog leaves the table, the cursor and the connection as they
            // were.
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                bool TableHasBeenChanged = false;
                Cursor.Current = Cursors.WaitCursor;
                Logger.LogEvent("   File " + openFileDialog1.FileName + " opened to import mead styles.");
                Logger.LogEvent("   Delimiter = " + txtDB_Delimitor.Text);

                // The using block disposes the reader even if the loop throws. The connection is
                // closed only by the code inside the block.
                using (StreamReader srCSVRecipes = File.OpenText(openFileDialog1.FileName)) {
                    string line;
                    int iRecordsAdded = 0;
                    m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                    // The connection stays open across all lines, and each insert reuses it.
                    m_cnADONetConnection.Open();
                    Logger.LogEvent("   Data base connection opened.");
                    //Skip first line....
                    line = srCSVRecipes.ReadLine();
                    Logger.LogEvent("   First line (header!) is read.");
                    while ((line = srCSVRecipes.ReadLine()) != null) {
                        Logger.LogEvent("   Line read: " + line);
                        //Stream reader has read a line...
                        string[] strArray = line.Split(txtDB_Delimitor.Text.ToCharArray());
                        // Lines with fewer than five fields are skipped without a log entry. This
                        // includes a blank line, which splits into one empty field. Fields past
                        // the fifth are ignored.
                        if (strArray.Count() >= 5) {
                            // A line whose first field is empty gets no insert and no log entry.
                            // This is how the template's ";;;;" row is dropped.
                            if (strArray[0].Length > 0)
                            {
                                for (int i = 0; i < 5; i++)
                                {
                                    if (strArray[i].Length > 255)
                                    {
                                        // The cut is made before trimming. A field longer than 255
                                        // characters keeps its first 254, and surrounding spaces
                                        // are then trimmed.
                                        strArray[i] = strArray[i].Substring(0, 254);
                                    }
                                }
                                try
                                {
                                    //test of record al bestaat...
                                    string sqlQueryString = "SELECT * FROM bro_meadtypes WHERE NAAM = " + "\'" + strArray[0].Trim().Replace("'", "''") + "\'";
                                    // Duplicates are judged by the trimmed NAAM alone. An existing
                                    // name is logged and skipped, not updated.
                                    if (DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString, sqlQueryString))
                                    {
                                        Logger.LogEvent("   Record '" + strArray[0].Trim() + "' already exists (thus not added again).");
                                    } else {
                                        sqlQueryString = "INSERT INTO bro_meadtypes (NAAM, BESCHRIJVING, ALC_VAN, ALC_TOT, OPMERKING) VALUES (@NAAM, @BESCHRIJVING, @ALC_VAN, @ALC_TOT, @OPMERKING)";
                                        // The catch below closes the connection after a failed
                                        // line. This check reopens it, so later lines can still be
                                        // inserted.
                                        if (m_cnADONetConnection.State != ConnectionState.Open) {
                                            m_cnADONetConnection.Open();
                                        }
                                        OleDbCommand cmd = new OleDbCommand(sqlQueryString, m_cnADONetConnection);
                                        cmd.Parameters.AddWithValue("@NAAM", strArray[0].Trim());
                                        cmd.Parameters.AddWithValue("@BESCHRIJVING", strArray[1].Trim());
                                        // As in Add, an empty third field becomes DBNull. The
                                        // fourth field is passed even when empty, because the
                                        // import does not run CheckInput.
                                        cmd.Parameters.AddWithValue("@ALC_VAN", strArray[2].Trim().Length == 0 ? (object)DBNull.Value : strArray[2].Trim());
                                        cmd.Parameters.AddWithValue("@ALC_TOT", strArray[3].Trim());
                                        cmd.Parameters.AddWithValue("@OPMERKING", strArray[4].Trim());
                                        cmd.ExecuteNonQuery();
                                        TableHasBeenChanged = true;
                                        // The counter rises only after ExecuteNonQuery returns.
                                        // Skipped duplicates and failed lines are not counted.
                                        iRecordsAdded = iRecordsAdded + 1;
                                        DataBaseFunctions.AddEntryToDBAuditTrail("bro_meadtypes", "New Record added: " + strArray[0].Trim() + ", " + strArray[1].Trim() + "-" + strArray[2].Trim() + " " + strArray[3].Trim() + " " + strArray[4].Trim());
                                        Logger.LogEvent("   Record  '" + strArray[0].Trim() + "'  '" + strArray[1].Trim() + "' added.");
                                        toolStripStatusLabel1.Text = "Record  '" + strArray[0].Trim() + "'  '" + strArray[1].Trim() + "' toegevoegd.";
                                    }
                                } catch (Exception ex) {
                                    // A failure affects only the current line. It is logged and
                                    // the loop moves on to the next line.
                                    if (m_cnADONetConnection.State == ConnectionState.Open) {
                                        m_cnADONetConnection.Close();
                                        Logger.LogEvent("   Data base connection closed due to error.");
                                    }
                                    Logger.LogEvent("   Error in " + this.GetType().ToString() + ".btnDB_Import_Click. See also Error log.");
                                    Logger.LogError(ex.ToString());
                                }
                            }
                        }
                    }
                    if (m_cnADONetConnection.State == ConnectionState.Open) {
                        m_cnADONetConnection.Close();
                        Logger.LogEvent("   Data base connection closed.");
                    }
                    // The grid is reloaded once, after the whole file, however many lines were
                    // added.
                    UpdateDataGridView();
                    Logger.LogEvent("   " + iRecordsAdded.ToString() + " new MeadStyle records added.");
                    toolStripStatusLabel1.Text = "Importeren van medetypen klaar. " + iRecordsAdded.ToString() + " nieuwe medetypen toegevoegd.";
                }
                // The table-changed notice is sent once per import, and only when at least one
                // record was inserted.
                if (TableHasBeenChanged) {
                    DataBaseFunctions.BROTableChanged("bro_meadtypes");
                }
                // The wait cursor set before reading is put back only on this path, after the
                // import has finished.
                Cursor.Current = Cursors.Default;
            }
        }

        void pbxTemplate_Click(object sender, EventArgs e) {
            toolStripStatusLabel1.Text = "";
            Logger.LogEvent("   " + this.GetType().ToString() + ".pbxTemplate_Click fired.");
            ExportTemplateFile();
        }

        /// <summary>
        /// Draws the group box border by hand in GlobalVars.BorderGroupBox color. The top edge at y
        /// = 8 is split to leave room for the caption: with a caption 60 pixels wide, it runs from
        /// x = 0 to 7 and again from 68 to the right edge.
        /// </summary>
        void grbDBMeadStyles_Paint(object sender, PaintEventArgs e) {
            String drawString = grbDBMeadStyles.Text;
            Font drawFont = grbDBMeadStyles.Font;
            SizeF stringSize = new SizeF();
            stringSize = e.Graphics.MeasureString(drawString, drawFont);

            Graphics g = e.Graphics;
            Pen standardPen = new Pen(GlobalVars.BorderGroupBox, 1);
            // Drawing line
            g.DrawLine(standardPen, 0, 8, 0, e.ClipRectangle.Height - 2);
            g.DrawLine(standardPen, 0, 8, 7, 8);
            // The caption's measured width decides where the top line starts again, so a longer
            // caption leaves a wider gap.
            g.DrawLine(standardPen, (8 + stringSize.Width), 8, e.ClipRectangle.Width - 2, 8);
            g.DrawLine(standardPen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            // The bottom edge is drawn from right to left at Height - 2, which joins the lower
            // ends of the two side lines.
            g.DrawLine(standardPen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }

        /// <summary>
        /// Same border drawing as grbDBMeadStyles_Paint, for the detail group box.
        /// </summary>
        void grbDBMeadStyle_Paint(object sender, PaintEventArgs e) {
            String drawString = grbDBMeadStyle.Text;
            Font drawFont = grbDBMeadStyle.Font;
            SizeF stringSize = new SizeF();
            stringSize = e.Graphics.MeasureString(drawString, drawFont);

            Graphics g = e.Graphics;
            Pen standardPen = new Pen(GlobalVars.BorderGroupBox, 1);
            // Drawing line
            g.DrawLine(standardPen, 0, 8, 0, e.ClipRectangle.Height - 2);
            g.DrawLine(standardPen, 0, 8, 7, 8);
            // Example with this box's 736 by 232 size: the top line after the caption ends at x =
            // 734, and the bottom edge lies at y = 230.
            g.DrawLine(standardPen, (8 + stringSize.Width), 8, e.ClipRectangle.Width - 2, 8);
            g.DrawLine(standardPen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            g.DrawLine(standardPen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }

        /// <summary>
        /// Process.Start with a web address opens it in the default browser. The target is the
        /// label's own text, so changing the label changes where it goes.
        /// </summary>
        void linkLabelMeadWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ".linkLabelMeadWebsite_LinkClicked fired.");
            System.Diagnostics.Process.Start(linkLabelMeadWebsite.Text);
            // This entry is written only after Process.Start returns, so a failed start leaves no
            // "clicked" entry.
            Logger.LogEvent("   " + linkLabelMeadWebsite.Text + " clicked.");
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                // components holds toolTip1, which was created with it, so disposing components
                // also releases the tooltip.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control, and attaches the grid's RowEnter handler and the click
        /// handlers for the picture boxes, the six buttons and the link. The grid is set to
        /// EditProgrammatically and does not allow users to add or delete rows, so changes reach
        /// the database only through the buttons. txtDB_ID is read-only and gets its value from row
        /// entry. The form caption set here is read later by SetToolTipText.
        /// </summary>
        void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fclsDBMeadStyles));
            grbDBMeadStyles = new GroupBox();
            lblDB_NB = new Label();
            dataGridView1 = new DataGridView();
            grbDBMeadStyle = new GroupBox();
            lblSeparator = new Label();
            txtDB_Delimitor = new TextBox();
            txtDB_Alc_Van = new TextBox();
            pbxTemplate = new PictureBox();
            btnDB_Import = new Button();
            label1 = new Label();
            btnDB_Export = new Button();
            lblDB_Note = new Label();
            txtDB_Note = new TextBox();
            lblDB_Alc_Tot = new Label();
            txtDB_Alc_Tot = new TextBox();
            lblDB_Type_Description = new Label();
            txtDB_Description = new TextBox();
            lblDB_Name = new Label();
            txtDB_Name = new TextBox();
            txtDB_ID = new TextBox();
            lblDB_ID = new Label();
            btnDB_Delete = new Button();
            btnDB_Add = new Button();
            btnDB_Update = new Button();
            pictureBox1 = new PictureBox();
            btnDB_Done = new Button();
            openFileDialog1 = new OpenFileDialog();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolTip1 = new ToolTip(components);
            linkLabelMeadWebsite = new LinkLabel();
            grbDBMeadStyles.SuspendLayout();
            ((ISupportInitialize)dataGridView1).BeginInit();
            grbDBMeadStyle.SuspendLayout();
            ((ISupportInitialize)pbxTemplate).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // grbDBMeadStyles
            grbDBMeadStyles.Controls.Add(linkLabelMeadWebsite);
            grbDBMeadStyles.Controls.Add(lblDB_NB);
            grbDBMeadStyles.Controls.Add(dataGridView1);
            grbDBMeadStyles.Controls.Add(grbDBMeadStyle);
            grbDBMeadStyles.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grbDBMeadStyles.Location = new Point(12, 12);
            grbDBMeadStyles.Name = "grbDBMeadStyles";
            grbDBMeadStyles.Size = new Size(774, 530);
            grbDBMeadStyles.TabIndex = 40;
            grbDBMeadStyles.TabStop = false;
            grbDBMeadStyles.Text = " Medetypen ";
            // lblDB_NB
            lblDB_NB.AutoSize = true;
            lblDB_NB.Font = new Font("Calibri", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            lblDB_NB.Location = new Point(65, 495);
            lblDB_NB.Name = "lblDB_NB";
            lblDB_NB.Size = new Size(38, 15);
            lblDB_NB.TabIndex = 90;
            lblDB_NB.Text = "Bron: ";
            // dataGridView1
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
            dataGridView1.RowEnter += new DataGridViewCellEventHandler(dataGridView1_RowEnter);
            // grbDBMeadStyle
            grbDBMeadStyle.Controls.Add(lblSeparator);
            grbDBMeadStyle.Controls.Add(txtDB_Delimitor);
            grbDBMeadStyle.Controls.Add(txtDB_Alc_Van);
            grbDBMeadStyle.Controls.Add(pbxTemplate);
            grbDBMeadStyle.Controls.Add(btnDB_Import);
            grbDBMeadStyle.Controls.Add(label1);
            grbDBMeadStyle.Controls.Add(btnDB_Export);
            grbDBMeadStyle.Controls.Add(lblDB_Note);
            grbDBMeadStyle.Controls.Add(txtDB_Note);
            grbDBMeadStyle.Controls.Add(lblDB_Alc_Tot);
            grbDBMeadStyle.Controls.Add(txtDB_Alc_Tot);
            grbDBMeadStyle.Controls.Add(lblDB_Type_Description);
            grbDBMeadStyle.Controls.Add(txtDB_Description);
            grbDBMeadStyle.Controls.Add(lblDB_Name);
            grbDBMeadStyle.Controls.Add(txtDB_Name);
            grbDBMeadStyle.Controls.Add(txtDB_ID);
            grbDBMeadStyle.Controls.Add(lblDB_ID);
            grbDBMeadStyle.Controls.Add(btnDB_Delete);
            grbDBMeadStyle.Controls.Add(btnDB_Add);
            grbDBMeadStyle.Controls.Add(btnDB_Update);
            grbDBMeadStyle.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grbDBMeadStyle.Location = new Point(16, 252);
            grbDBMeadStyle.Name = "grbDBMeadStyle";
            grbDBMeadStyle.Size = new Size(736, 232);
            grbDBMeadStyle.TabIndex = 30;
            grbDBMeadStyle.TabStop = false;
            grbDBMeadStyle.Text = " Medetype   ";
            // lblSeparator
            lblSeparator.AutoSize = true;
            lblSeparator.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSeparator.Location = new Point(490, 58);
            lblSeparator.Name = "lblSeparator";
            lblSeparator.Size = new Size(11, 15);
            lblSeparator.TabIndex = 90;
            lblSeparator.Text = "-";
            // txtDB_Delimitor
            txtDB_Delimitor.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDB_Delimitor.Location = new Point(727, 150);
            txtDB_Delimitor.MaxLength = 1;
            txtDB_Delimitor.Name = "txtDB_Delimitor";
            txtDB_Delimitor.Size = new Size(20, 23);
            txtDB_Delimitor.TabIndex = 89;
            txtDB_Delimitor.Text = ";";
            txtDB_Delimitor.Visible = false;
            // txtDB_Alc_Van
            txtDB_Alc_Van.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDB_Alc_Van.Location = new Point(405, 55);
            txtDB_Alc_Van.Margin = new Padding(3, 2, 3, 2);
            txtDB_Alc_Van.MaxLength = 128;
            txtDB_Alc_Van.Name = "txtDB_Alc_Van";
            txtDB_Alc_Van.Size = new Size(79, 23);
            txtDB_Alc_Van.TabIndex = 89;
            // pbxTemplate
            pbxTemplate.Image = ((Image)(resources.GetObject("pbxTemplate.Image")));
            pbxTemplate.Location = new Point(595, 150);
            pbxTemplate.Name = "pbxTemplate";
            pbxTemplate.Size = new Size(20, 20);
            pbxTemplate.SizeMode = PictureBoxSizeMode.StretchImage;
            pbxTemplate.TabIndex = 34;
            pbxTemplate.TabStop = false;
            toolTip1.SetToolTip(pbxTemplate, "Exporteer Template format voor Importeer functie");
            pbxTemplate.Click += new EventHandler(pbxTemplate_Click);
            // btnDB_Import
            btnDB_Import.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDB_Import.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnDB_Import.Location = new Point(621, 150);
            btnDB_Import.Name = "btnDB_Import";
            btnDB_Import.Size = new Size(100, 30);
            btnDB_Import.TabIndex = 34;
            btnDB_Import.Text = "&Importeer";
            toolTip1.SetToolTip(btnDB_Import, "Importeer medetypen via csv bestand");
            btnDB_Import.UseVisualStyleBackColor = true;
            btnDB_Import.Click += new EventHandler(btnDB_Import_Click);
            // label1
            label1.AutoSize = true;
            label1.ForeColor = Color.Red;
            label1.Location = new Point(82, 52);
            label1.Name = "label1";
            label1.Size = new Size(13, 15);
            label1.TabIndex = 88;
            label1.Text = "*";
            // btnDB_Export
            btnDB_Export.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDB_Export.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnDB_Export.Location = new Point(621, 186);
            btnDB_Export.Name = "btnDB_Export";
            btnDB_Export.Size = new Size(100, 30);
            btnDB_Export.TabIndex = 61;
            btnDB_Export.Text = "&Exporteer";
            toolTip1.SetToolTip(btnDB_Export, "Exporteer tabel met medetypen als csv bestand");
            btnDB_Export.UseVisualStyleBackColor = true;
            btnDB_Export.Click += new EventHandler(btnDB_Export_Click);
            // lblDB_Note
            lblDB_Note.AutoSize = true;
            lblDB_Note.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDB_Note.Location = new Point(17, 163);
            lblDB_Note.Name = "lblDB_Note";
            lblDB_Note.Size = new Size(70, 15);
            lblDB_Note.TabIndex = 60;
            lblDB_Note.Text = "Opmerking:";
            // txtDB_Note
            txtDB_Note.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDB_Note.Location = new Point(101, 160);
            txtDB_Note.Margin = new Padding(3, 2, 3, 2);
            txtDB_Note.MaxLength = 128;
            txtDB_Note.Multiline = true;
            txtDB_Note.Name = "txtDB_Note";
            txtDB_Note.Size = new Size(484, 47);
            txtDB_Note.TabIndex = 59;
            // lblDB_Alc_Tot
            lblDB_Alc_Tot.AutoSize = true;
            lblDB_Alc_Tot.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDB_Alc_Tot.Location = new Point(332, 58);
            lblDB_Alc_Tot.Name = "lblDB_Alc_Tot";
            lblDB_Alc_Tot.Size = new Size(64, 15);
            lblDB_Alc_Tot.TabIndex = 36;
            lblDB_Alc_Tot.Text = "% alcohol:";
            // txtDB_Alc_Tot
            txtDB_Alc_Tot.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDB_Alc_Tot.Location = new Point(507, 55);
            txtDB_Alc_Tot.Margin = new Padding(3, 2, 3, 2);
            txtDB_Alc_Tot.MaxLength = 128;
            txtDB_Alc_Tot.Name = "txtDB_Alc_Tot";
            txtDB_Alc_Tot.Size = new Size(79, 23);
            txtDB_Alc_Tot.TabIndex = 35;
            // lblDB_Type_Description
            lblDB_Type_Description.AutoSize = true;
            lblDB_Type_Description.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDB_Type_Description.Location = new Point(17, 90);
            lblDB_Type_Description.Name = "lblDB_Type_Description";
            lblDB_Type_Description.Size = new Size(78, 15);
            lblDB_Type_Description.TabIndex = 34;
            lblDB_Type_Description.Text = "Beschrijving:";
            // txtDB_Description
            txtDB_Description.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDB_Description.Location = new Point(101, 87);
            txtDB_Description.Margin = new Padding(3, 2, 3, 2);
            txtDB_Description.MaxLength = 128;
            txtDB_Description.Multiline = true;
            txtDB_Description.Name = "txtDB_Description";
            txtDB_Description.Size = new Size(484, 67);
            txtDB_Description.TabIndex = 33;
            // lblDB_Name
            lblDB_Name.AutoSize = true;
            lblDB_Name.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDB_Name.Location = new Point(17, 55);
            lblDB_Name.Name = "lblDB_Name";
            lblDB_Name.Size = new Size(42, 15);
            lblDB_Name.TabIndex = 32;
            lblDB_Name.Text = "Naam:";
            // txtDB_Name
            txtDB_Name.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDB_Name.Location = new Point(102, 52);
            txtDB_Name.Margin = new Padding(3, 2, 3, 2);
            txtDB_Name.MaxLength = 128;
            txtDB_Name.Name = "txtDB_Name";
            txtDB_Name.Size = new Size(184, 23);
            txtDB_Name.TabIndex = 31;
            // txtDB_ID
            txtDB_ID.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDB_ID.Location = new Point(102, 25);
            txtDB_ID.MaxLength = 8;
            txtDB_ID.Name = "txtDB_ID";
            txtDB_ID.ReadOnly = true;
            txtDB_ID.Size = new Size(75, 23);
            txtDB_ID.TabIndex = 30;
            // lblDB_ID
            lblDB_ID.AutoSize = true;
            lblDB_ID.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDB_ID.Location = new Point(17, 28);
            lblDB_ID.Name = "lblDB_ID";
            lblDB_ID.Size = new Size(22, 15);
            lblDB_ID.TabIndex = 29;
            lblDB_ID.Text = "ID:";
            // btnDB_Delete
            btnDB_Delete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDB_Delete.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnDB_Delete.Location = new Point(621, 40);
            btnDB_Delete.Name = "btnDB_Delete";
            btnDB_Delete.Size = new Size(100, 30);
            btnDB_Delete.TabIndex = 28;
            btnDB_Delete.Text = "&Verwijder";
            toolTip1.SetToolTip(btnDB_Delete, "Verwijder geselecteerd item");
            btnDB_Delete.UseVisualStyleBackColor = true;
            btnDB_Delete.Click += new EventHandler(btnDB_Delete_Click);
            // btnDB_Add
            btnDB_Add.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDB_Add.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnDB_Add.Location = new Point(621, 113);
            btnDB_Add.Name = "btnDB_Add";
            btnDB_Add.Size = new Size(100, 30);
            btnDB_Add.TabIndex = 27;
            btnDB_Add.Text = "Voeg &Toe";
            toolTip1.SetToolTip(btnDB_Add, "Voeg item toe met de waarden ingegeven op het scherm (geen duplicaten mogelijk!)");
            btnDB_Add.UseVisualStyleBackColor = true;
            btnDB_Add.Click += new EventHandler(btnDB_Add_Click);
            // btnDB_Update
            btnDB_Update.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDB_Update.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnDB_Update.Location = new Point(621, 76);
            btnDB_Update.Name = "btnDB_Update";
            btnDB_Update.Size = new Size(100, 30);
            btnDB_Update.TabIndex = 26;
            btnDB_Update.Text = "&Update";
            toolTip1.SetToolTip(btnDB_Update, "Update geselecteerd item");
            btnDB_Update.UseVisualStyleBackColor = true;
            btnDB_Update.Click += new EventHandler(btnDB_Update_Click);
            // pictureBox1
            pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new Point(12, 552);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 43;
            pictureBox1.TabStop = false;
            toolTip1.SetToolTip(pictureBox1, "Open Help...");
            pictureBox1.Click += new EventHandler(pictureBox1_Click);
            // btnDB_Done
            btnDB_Done.Anchor = AnchorStyles.None;
            btnDB_Done.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnDB_Done.Location = new Point(649, 555);
            btnDB_Done.Name = "btnDB_Done";
            btnDB_Done.Size = new Size(100, 30);
            btnDB_Done.TabIndex = 42;
            btnDB_Done.Text = "&Afsluiten";
            btnDB_Done.UseVisualStyleBackColor = true;
            btnDB_Done.Click += new EventHandler(btnDB_Done_Click);
            // openFileDialog1
            openFileDialog1.Filter = "CSV bestanden (*.csv)|*.csv|Alle bestanden (*.*)|*.*";
            // statusStrip1
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new Point(0, 595);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(800, 22);
            statusStrip1.TabIndex = 44;
            statusStrip1.Text = "statusStrip1";
            // toolStripStatusLabel1
            toolStripStatusLabel1.BackColor = SystemColors.Control;
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(0, 17);
            // linkLabelMeadWebsite
            linkLabelMeadWebsite.AutoSize = true;
            linkLabelMeadWebsite.Font = new Font("Calibri", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            linkLabelMeadWebsite.Location = new Point(115, 495);
            linkLabelMeadWebsite.Name = "linkLabelMeadWebsite";
            linkLabelMeadWebsite.Size = new Size(573, 15);
            linkLabelMeadWebsite.TabIndex = 91;
            linkLabelMeadWebsite.TabStop = true;
            linkLabelMeadWebsite.Text = "http://www.stormthecastle.com/mead/articles/the-comprehensive-guide-to-types-and-names-of-mead.htm";
            linkLabelMeadWebsite.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelMeadWebsite_LinkClicked);
            // fclsDBMeadStyles
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.PeachPuff;
            ClientSize = new Size(800, 617);
            Controls.Add(statusStrip1);
            Controls.Add(pictureBox1);
            Controls.Add(btnDB_Done);
            Controls.Add(grbDBMeadStyles);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fclsDBMeadStyles";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Medetypen";
            grbDBMeadStyles.ResumeLayout(false);
            grbDBMeadStyles.PerformLayout();
            ((ISupportInitialize)dataGridView1).EndInit();
            grbDBMeadStyle.ResumeLayout(false);
            grbDBMeadStyle.PerformLayout();
            ((ISupportInitialize)pbxTemplate).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
