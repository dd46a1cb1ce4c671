#region 'Options settings'
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Data.OleDb;
using System.Windows.Forms;
#endregion

namespace BROdeLuxe
{
    /// <summary>
    /// Form that maintains one database table, as fclsDBFruits does for bro_fruits: the rows in a
    /// grid, the selected row in one text box per column, and adding (a name already in the table is
    /// refused), updating and deleting a row, each with an entry in the audit trail and the table's
    /// changed flag. The database forms (fclsDBHops, fclsBrewers, ...) are this form for their table.
    /// </summary>
    public class fclsDBTable : System.Windows.Forms.Form
    {
        #region 'Initialize variables'
        /// <summary>
        /// Table maintained by this form.
        /// </summary>
        private readonly string m_Table;
        /// <summary>
        /// Columns that name a row: they must be filled, and an added row may not hold the same values in them as a row already there.
        /// </summary>
        private readonly string[] m_NameColumns;
        /// <summary>
        /// Connection string of the database that holds the table.
        /// </summary>
        private readonly string m_ConnectionString;
        /// <summary>
        /// Instance of OleDbConnection used to invoke functions and run queries around the database.
        /// </summary>
        OleDbConnection m_cnADONetConnection = new OleDbConnection();
        /// <summary>
        /// The rows of the table, shown in the grid.
        /// </summary>
        private DataTable m_dtTable = new DataTable();
        /// <summary>
        /// The columns of the table other than ID, each with a text box named txtDB_ + column name.
        /// </summary>
        private List<string> m_Columns = new List<string>();
        #endregion

        #region 'Working routines functions etc.'
        /// <summary>
        /// Constructor that builds the form for the table, loads the table into the grid and sets the colours used.
        /// </summary>
        /// <param name="Caption">Form caption</param>
        /// <param name="ConnectionString">Database that holds the table</param>
        /// <param name="Table">Table maintained</param>
        /// <param name="NameColumns">Columns that name a row (no duplicates)</param>
        public fclsDBTable(string Caption, string ConnectionString, string Table, params string[] NameColumns)
        {
            m_ConnectionString = ConnectionString;
            m_Table = Table;
            m_NameColumns = NameColumns;

            InitializeComponent();
            this.Text = Caption;

            Logger.LogEvent(">>>" + this.GetType().Name + " opened.");

            this.BackColor = GlobalVars.BackGroundColor; // Custom form backcolours

            LoadTableIntoGrid(); // Load table into dataGridView

            DataGridStyle.DefaultCellFontStyle(dataGridView1); // Sets the default font and style to fit the grid

            dataGridView1.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
        }
        /// <summary>
        /// Load the table into the grid, sorted by ID; the first time also makes a text box for each column.
        /// </summary>
        private void LoadTableIntoGrid()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".LoadTableIntoGrid fired.");
            try
            {
                m_cnADONetConnection.ConnectionString = m_ConnectionString;

                // The adapter opens and closes the connection for the fill
                OleDbDataAdapter daDataAdapter = new OleDbDataAdapter("SELECT * FROM " + m_Table + " ORDER BY ID ASC", m_cnADONetConnection);
                m_dtTable = new DataTable();
                daDataAdapter.Fill(m_dtTable);

                // The text boxes must exist before the grid is bound, because binding enters the first row
                if (m_Columns.Count == 0)
                    AddFields();

                dataGridView1.DataSource = m_dtTable;
                dataGridView1.Columns[0].Width = 40;

                Logger.LogEvent("   Records from table " + m_Table + " succesfully loaded in grid.");
                toolStripStatusLabel1.Text = "Informatie uit tabel " + m_Table + " succesvol geladen.";
            }
            catch (Exception ex)
            {
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".LoadTableIntoGrid. See also Error log.");
                toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".LoadTableIntoGrid. See also Error log.";
                Logger.LogError(ex.ToString());
            }
        }
        /// <summary>
        /// Adds a label and a text box for each column of the table, two to a line; ID is read only.
        /// </summary>
        private void AddFields()
        {
            for (int i = 0; i < m_dtTable.Columns.Count; i++)
            {
                string strColumn = m_dtTable.Columns[i].ColumnName;

                Label lblField = new Label();
                lblField.AutoSize = true;
                lblField.Location = new Point(5 + (i % 2) * 320, 8 + (i / 2) * 27);
                lblField.Text = strColumn + ":";

                TextBox txtField = new TextBox();
                txtField.Name = "txtDB_" + strColumn;
                txtField.Location = new Point(140 + (i % 2) * 320, 5 + (i / 2) * 27);
                txtField.Size = new Size(170, 23);

                if (strColumn == "ID")
                    txtField.ReadOnly = true;
                else
                    m_Columns.Add(strColumn);

                pnlDB_Fields.Controls.Add(lblField);
                pnlDB_Fields.Controls.Add(txtField);
            }
        }
        /// <summary>
        /// The text box of a column.
        /// </summary>
        private TextBox Field(string Column)
        {
            return (TextBox)pnlDB_Fields.Controls["txtDB_" + Column];
        }
        /// <summary>
        /// The value of a column's text box in the column's type (a number is written with a point, e.g. 12.5); an empty box gives DBNull.
        /// Throws when the text is no value of that type.
        /// </summary>
        private object Value(string Column)
        {
            string strText = Field(Column).Text.Trim();
            if (strText.Length == 0)
                return DBNull.Value;
            return TypeDescriptor.GetConverter(m_dtTable.Columns[Column].DataType).ConvertFromInvariantString(strText);
        }
        /// <summary>
        /// Procedure to update the data grid onscreen and select the given row.
        /// </summary>
        private void UpdateDataGridView(int intRow)
        {
            LoadTableIntoGrid();
            if (intRow >= 0 && intRow < dataGridView1.Rows.Count)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[intRow].Cells[0];
                dataGridView1.Rows[intRow].Selected = true;
            }
        }
        /// <summary>
        /// Adds the parameters @column with the values of the text boxes, in the order of the columns.
        /// </summary>
        private void AddParameters(OleDbCommand cmdQuery, IEnumerable<string> Columns)
        {
            foreach (string strColumn in Columns)
                cmdQuery.Parameters.AddWithValue("@" + strColumn, Value(strColumn));
        }
        /// <summary>
        /// Does the table hold a row with the names given on screen?
        /// </summary>
        private bool DoesRecordExist()
        {
            m_cnADONetConnection.ConnectionString = m_ConnectionString;
            m_cnADONetConnection.Open();

            string strQuery = "SELECT COUNT(*) FROM " + m_Table + " WHERE [" + string.Join("] = ? AND [", m_NameColumns) + "] = ?";
            OleDbCommand cmdQuery = new OleDbCommand(strQuery, m_cnADONetConnection);
            AddParameters(cmdQuery, m_NameColumns);
            int intCount = (int)cmdQuery.ExecuteScalar();

            m_cnADONetConnection.Close();
            return intCount > 0;
        }
        #endregion

        #region 'Event handling functions'
        /// <summary>
        /// Event to show the row entered in the textboxes
        /// </summary>
        /// <param name="sender">DataGridView</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The bound row, also when the grid is sorted on another column
                DataRowView drvRow = dataGridView1.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (drvRow != null)
                {
                    foreach (DataColumn dcColumn in m_dtTable.Columns)
                        Field(dcColumn.ColumnName).Text = Convert.ToString(drvRow[dcColumn.ColumnName], CultureInfo.InvariantCulture);
                    toolStripStatusLabel1.Text = "Record ID# " + Field("ID").Text + " selected.";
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
            Logger.LogEvent("   " + this.GetType().ToString() + " button " + btnDB_Done.Text + " pressed.");
            Close();
        }
        /// <summary>
        /// Event to add a row with the values on screen; duplicates are refused.
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventArgs</param>
        private void btnDB_Add_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Add_Click fired.");

            // Do not update, check and correct input first!
            if (CheckInput() == false)
                return;
            try
            {
                toolStripStatusLabel1.Text = "";
                if (DoesRecordExist() == true)
                {
                    toolStripStatusLabel1.Text = "Record bestaat al!";
                    System.Windows.Forms.MessageBox.Show("Record bestaat al!");
                    Logger.LogEvent("   Record already exists. No update done.");
                }
                else
                {
                    string strQuery = "INSERT INTO " + m_Table + " ([" + string.Join("], [", m_Columns) + "]) " +
                        "VALUES (@" + string.Join(", @", m_Columns) + ")";
                    // The new row has the highest ID, so it is the last one
                    if (ChangeTable(strQuery, m_Columns, "New Record added.", m_dtTable.Rows.Count))
                        toolStripStatusLabel1.Text = "Record " + Field(m_NameColumns[0]).Text + " succesvol toegevoegd.";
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
        /// <summary>
        /// Event to update the selected row with the values on screen.
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventArgs</param>
        private void btnDB_Update_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Update_Click fired.");

            // Do not update, check and correct input first!
            if (CheckInput() == false)
                return;
            toolStripStatusLabel1.Text = "";
            string strQuery = "UPDATE " + m_Table + " SET ";
            foreach (string strColumn in m_Columns)
                strQuery += "[" + strColumn + "]=@" + strColumn + ", ";
            strQuery = strQuery.Substring(0, strQuery.Length - 2) + " WHERE ID=@ID";

            // Select previous selected row
            if (ChangeTable(strQuery, m_Columns, "Record ID# " + Field("ID").Text + " updated.", dataGridView1.CurrentCell == null ? 0 : dataGridView1.CurrentCell.RowIndex))
                toolStripStatusLabel1.Text = "Record ID# " + Field("ID").Text + " succesvol ge-updated.";
        }
        /// <summary>
        /// Event to delete the selected row, after confirmation.
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">EventArgs</param>
        private void btnDB_Delete_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".btnDB_Delete_Click fired.");
            toolStripStatusLabel1.Text = "";

            // Ask are you sure first!
            DialogResult drAns = MessageBox.Show("Weet U zeker dat U record ID #" + Field("ID").Text + " wilt verwijderen ?",
                "Bevestiging", MessageBoxButtons.YesNo);

            if (drAns == DialogResult.Yes)
            {
                DeleteRecord();
            }
            else
            {
                Logger.LogEvent("   Cancelled deleting Record ID# " + Field("ID").Text + " from " + m_Table + ".");
                toolStripStatusLabel1.Text = "Verwijderen record ID# " + Field("ID").Text + " gecanceld.";
            }
        }
        /// <summary>
        /// Deletes the row shown on screen.
        /// </summary>
        private void DeleteRecord()
        {
            // The ID on screen changes when the grid is loaded again
            string strID = Field("ID").Text;
            if (ChangeTable("DELETE FROM " + m_Table + " WHERE ID=@ID", new string[0], "Record ID# " + strID + " deleted.", 0))
                toolStripStatusLabel1.Text = "Record ID# " + strID + " succesvol verwijderd.";
        }
        /// <summary>
        /// Runs an INSERT, UPDATE or DELETE with the values of the given columns' boxes and, for SQL that ends in
        /// "WHERE ID=@ID", the ID on screen; then writes the event to the audit trail, sets the table's changed flag
        /// and loads the grid again with the given row selected.
        /// </summary>
        /// <returns>bool: the change is done</returns>
        private bool ChangeTable(string strQuery, IEnumerable<string> Columns, string strEvent, int intRow)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".ChangeTable fired.");
            try
            {
                m_cnADONetConnection.ConnectionString = m_ConnectionString;
                m_cnADONetConnection.Open();

                OleDbCommand cmdQuery = new OleDbCommand(strQuery, m_cnADONetConnection);
                AddParameters(cmdQuery, Columns);
                // Parameters are bound by position: @ID comes last, as in the SQL
                if (strQuery.EndsWith("@ID"))
                    cmdQuery.Parameters.AddWithValue("@ID", Field("ID").Text);

                // Execute the query and close the database connection
                cmdQuery.ExecuteNonQuery();
                m_cnADONetConnection.Close();

                DataBaseFunctions.AddEntryToDBAuditTrail(m_Table, strEvent);
                DataBaseFunctions.BROTableChanged(m_Table);

                Logger.LogEvent("   " + m_Table + ": " + strEvent);

                // Update the Grid
                UpdateDataGridView(intRow);
                return true;
            }
            catch (Exception ex)
            {
                m_cnADONetConnection.Close();
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".ChangeTable. See also Error log.");
                toolStripStatusLabel1.Text = "Error in " + this.GetType().ToString() + ".ChangeTable. See also Error log.";
                Logger.LogError(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Event to log to file that this form is closed
        /// </summary>
        /// <param name="sender">Form</param>
        /// <param name="e">FormClosedEventArgs</param>
        private void fclsDBTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger.LogEvent("<<<" + this.GetType().Name + " closed.");
            // Suggestion to fadeaway message
            GlobalVars.ClearMessageStatusBar = true;
        }
        #endregion

        #region 'Error check routines'
        /// <summary>
        /// Checks for required fields and data types: the name columns must be filled, and each box must hold a value of its column's type or nothing.
        /// </summary>
        /// <returns>bool</returns>
        private bool CheckInput()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput fired.");
            bool bAnswer = true;

            foreach (string strColumn in m_Columns)
            {
                bool bOK;
                try
                {
                    bOK = Value(strColumn) != DBNull.Value || Array.IndexOf(m_NameColumns, strColumn) < 0;
                }
                catch (Exception)
                {
                    bOK = false;
                }
                Field(strColumn).BackColor = bOK ? Color.White : Color.Red;
                if (bOK == false)
                {
                    bAnswer = false;
                    Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput: " + strColumn + " (" + Field(strColumn).Text + ") not OK!");
                }
            }

            if (bAnswer == false)
                toolStripStatusLabel1.Text = "Controleer invoer!";
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput returns " + bAnswer.ToString() + "!");
            return bAnswer;
        }
        #endregion

        #region 'Generated code'
        private void InitializeComponent()
        {
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            dataGridView1 = new DataGridView();
            pnlDB_Fields = new Panel();
            btnDB_Add = new Button();
            btnDB_Update = new Button();
            btnDB_Delete = new Button();
            btnDB_Done = new Button();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Name = "statusStrip1";
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
            dataGridView1.Location = new Point(12, 12);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersWidth = 30;
            dataGridView1.Size = new Size(776, 250);
            dataGridView1.RowEnter += dataGridView1_RowEnter;
            // 
            // pnlDB_Fields
            // 
            pnlDB_Fields.AutoScroll = true;
            pnlDB_Fields.BorderStyle = BorderStyle.FixedSingle;
            pnlDB_Fields.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnlDB_Fields.Location = new Point(12, 272);
            pnlDB_Fields.Name = "pnlDB_Fields";
            pnlDB_Fields.Size = new Size(656, 330);
            // 
            // buttons
            // 
            SetButton(btnDB_Add, "btnDB_Add", "Voeg &Toe", 272, btnDB_Add_Click);
            SetButton(btnDB_Update, "btnDB_Update", "&Update", 308, btnDB_Update_Click);
            SetButton(btnDB_Delete, "btnDB_Delete", "&Verwijder", 344, btnDB_Delete_Click);
            SetButton(btnDB_Done, "btnDB_Done", "&Afsluiten", 572, btnDB_Done_Click);
            // 
            // fclsDBTable
            // 
            ClientSize = new Size(800, 636);
            Controls.Add(dataGridView1);
            Controls.Add(pnlDB_Fields);
            Controls.Add(btnDB_Add);
            Controls.Add(btnDB_Update);
            Controls.Add(btnDB_Delete);
            Controls.Add(btnDB_Done);
            Controls.Add(statusStrip1);
            Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosed += fclsDBTable_FormClosed;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Places a button in the column on the right.
        /// </summary>
        private void SetButton(Button btnButton, string strName, string strText, int intTop, EventHandler Click)
        {
            btnButton.Location = new Point(688, intTop);
            btnButton.Name = strName;
            btnButton.Size = new Size(100, 30);
            btnButton.Text = strText;
            btnButton.Click += Click;
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel pnlDB_Fields;
        private System.Windows.Forms.Button btnDB_Add;
        private System.Windows.Forms.Button btnDB_Update;
        private System.Windows.Forms.Button btnDB_Delete;
        private System.Windows.Forms.Button btnDB_Done;
        #endregion
    }
}
