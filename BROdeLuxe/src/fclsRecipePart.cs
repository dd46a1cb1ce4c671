using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// The window the recipe-part editors share: the part's fields in grids (one row for a single
    /// object, one row an entry for a list), OK and Cancel. An editor fills its grids from the
    /// GlobalVars slot its caller set. OK has the editor write the grids into the recipe at
    /// GlobalVars.RecipeIndex, sets the part's status bit, recalculates and has the main form's
    /// timer show the recipe again. Cancel closes and leaves the recipe as it was.
    /// </summary>
    public class fclsRecipePart : Form
    {
        public bool m_booOKPressed = false;
        private readonly int m_StatusBit;
        private readonly string m_Title;
        private readonly TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
        private readonly ToolStripStatusLabel toolStripStatusLabel1 = new ToolStripStatusLabel();
        private readonly Button btnOK = new Button { Text = "OK" };
        private readonly Button btnCancel = new Button { Text = "Annuleren" };
        private readonly Button btnAddRow = new Button { Text = "Regel toevoegen", Width = 120, Visible = false };
        private readonly Button btnDeleteRow = new Button { Text = "Regel verwijderen", Width = 120, Visible = false };
        /// <summary>
        /// The grid of the part's list, where "Regel toevoegen" and "Regel verwijderen" work.
        /// </summary>
        private DataGridView m_ListGrid;
        /// <summary>
        /// The grid column whose value is picked from a database table, and that table's rows.
        /// </summary>
        private DataGridView m_PickGrid;
        private int m_PickColumn;
        private string m_PickName;
        private readonly DataTable m_PickTable = new DataTable();

        public fclsRecipePart(string Title, int StatusBit, int FormWidth)
        {
            m_Title = Title;
            m_StatusBit = StatusBit;
            Logger.LogEvent(">>>" + Title + " opened.");

            this.Name = GetType().Name;
            this.Text = Title + " " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
            this.BackColor = GlobalVars.BackGroundColor;
            this.Size = new Size(FormWidth, 480);
            this.StartPosition = FormStartPosition.CenterScreen;

            var panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            panelButtons.Controls.AddRange(new Control[] { btnCancel, btnOK, btnDeleteRow, btnAddRow });
            var statusStrip1 = new StatusStrip();
            statusStrip1.Items.Add(toolStripStatusLabel1);
            this.Controls.Add(tableLayoutPanel1);
            this.Controls.Add(panelButtons);
            this.Controls.Add(statusStrip1);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;

            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnAddRow.Click += new EventHandler(btnAddRow_Click);
            btnDeleteRow.Click += new EventHandler(btnDeleteRow_Click);
            this.FormClosed += new FormClosedEventHandler(fclsRecipePart_FormClosed);

            toolStripStatusLabel1.Text = Title + " " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " geladen!";
        }

        #region "Grids"
        /// <summary>
        /// Adds a grid of text columns in a group box. A list grid takes the rest of the height and
        /// gets the buttons to add and delete rows; other grids hold the rows the editor gives
        /// them. Rows are added by a button, not in the grid's empty last row: under Mono the first
        /// value entered in that row is lost.
        /// </summary>
        protected DataGridView AddGrid(string Caption, bool List, params string[] Headers)
        {
            var Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = List,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                RowHeadersWidth = 25,
                BackgroundColor = GlobalVars.BackGroundColor,
            };
            foreach (string Header in Headers)
            {
                Grid.Columns.Add(Header, Header);
            }
            DataGridStyle.DefaultCellFontStyle(Grid);
            Grid.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            Grid.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
            Grid.CellValueChanged += new DataGridViewCellEventHandler(Grid_CellValueChanged);
            Grid.CellEndEdit += new DataGridViewCellEventHandler(Grid_CellValueChanged);
            Grid.DataError += (sender, e) => Logger.LogEvent("   " + this.Name + ": " + e.Exception.Message);
            if (List)
            {
                m_ListGrid = Grid;
                btnAddRow.Visible = true;
                btnDeleteRow.Visible = true;
            }

            var Box = new GroupBox { Text = Caption, Dock = DockStyle.Fill };
            Box.Controls.Add(Grid);
            tableLayoutPanel1.RowStyles.Add(List ? new RowStyle(SizeType.Percent, 100) : new RowStyle(SizeType.Absolute, 100));
            tableLayoutPanel1.Controls.Add(Box);
            return Grid;
        }

        /// <summary>
        /// Makes column Col a drop-down list of Items, or a check box when Items is null.
        /// </summary>
        protected void SetChoices(DataGridView Grid, int Col, IEnumerable<string> Items)
        {
            DataGridViewColumn Column;
            if (Items == null)
            {
                Column = new DataGridViewCheckBoxColumn();
            }
            else
            {
                var Combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton, FlatStyle = FlatStyle.Flat };
                Combo.Items.AddRange(Items.Distinct().ToArray());
                Column = Combo;
            }
            Column.Name = Grid.Columns[Col].Name;
            Column.HeaderText = Grid.Columns[Col].HeaderText;
            Grid.Columns.RemoveAt(Col);
            Grid.Columns.Insert(Col, Column);
        }

        /// <summary>
        /// Makes column Col the split ("Deel") of the entry: 1 to Splits, shown only for a
        /// party-gyling recipe. New rows go to part 1.
        /// </summary>
        protected void SetParts(DataGridView Grid, int Col)
        {
            int Splits = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits;
            SetChoices(Grid, Col, Enumerable.Range(1, Math.Max(Splits, 1)).Select(P => P.ToString()));
            Grid.Columns[Col].Tag = "1";
            Grid.Columns[Col].Visible = Splits > 1;
        }

        /// <summary>
        /// Offers the rows of a database table in column Col: the column lists NameColumn of every
        /// row, and picking one calls Picked with that row.
        /// </summary>
        protected void PickFrom(DataGridView Grid, int Col, string Table, string NameColumn)
        {
            try
            {
                var myBROdeLuxeConnection = new OleDbConnection() { ConnectionString = GlobalVars.BROdeLuxeConnectionString };
                myBROdeLuxeConnection.Open();
                new OleDbDataAdapter("SELECT * FROM " + Table + " ORDER BY " + NameColumn, myBROdeLuxeConnection).Fill(m_PickTable);
                myBROdeLuxeConnection.Close();
                Logger.LogEvent("   Table " + Table + " loaded.");
            }
            catch (Exception objErr)
            {
                Logger.LogEvent("   Table " + Table + " loading failed!");
                Logger.LogError("BROdeLuxe." + this.Name + ".PickFrom: " + objErr.ToString());
            }
            SetChoices(Grid, Col, m_PickTable.Rows.Cast<DataRow>().Select(DBRow => DBRow[NameColumn].ToString()));
            m_PickGrid = Grid;
            m_PickColumn = Col;
            m_PickName = NameColumn;
        }

        /// <summary>
        /// Fills the other cells of Row from the picked database row.
        /// </summary>
        protected virtual void Picked(DataGridViewRow Row, DataRow DBRow)
        {
        }

        /// <summary>
        /// Fills the row when its name cell holds a name it did not hold before. Under Mono a name
        /// picked in the drop-down list reaches the cell when the edit ends, so both the value
        /// change and the end of the edit come here.
        /// </summary>
        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (sender != m_PickGrid || e.ColumnIndex != m_PickColumn || e.RowIndex < 0) return;
            DataGridViewCell Cell = m_PickGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string strName = Convert.ToString(Cell.Value);
            if (strName == Convert.ToString(Cell.Tag)) return;
            Cell.Tag = strName;
            DataRow DBRow = m_PickTable.Rows.Cast<DataRow>().FirstOrDefault(R => R[m_PickName].ToString() == strName);
            if (DBRow != null)
            {
                Logger.LogEvent("   " + strName + " picked.");
                Picked(Cell.OwningRow, DBRow);
            }
        }

        /// <summary>
        /// Adds a row of values. A value a drop-down list lacks (a name the database does not hold)
        /// is added to the list, so the recipe's own entries stay.
        /// </summary>
        protected void AddRow(DataGridView Grid, params object[] Values)
        {
            for (int Col = 0; Col < Values.Length; Col++)
            {
                Values[Col] = OfferChoice(Grid.Columns[Col], Values[Col]);
            }
            int intRow = Grid.Rows.Add(Values);
            if (Grid == m_PickGrid)
            {
                // The recipe's own values stay: the name counts as picked already.
                Grid.Rows[intRow].Cells[m_PickColumn].Tag = Convert.ToString(Values[m_PickColumn]);
            }
        }

        protected void SetCell(DataGridViewRow Row, int Col, object Value)
        {
            Row.Cells[Col].Value = OfferChoice(Row.DataGridView.Columns[Col], Value);
        }

        /// <summary>
        /// Adds a value a drop-down column lacks to its list, so the cell can hold it. A number is
        /// given as its text: under Mono a cell reads what is typed as the type of the value it
        /// holds and drops a non-number, so Number would never see it.
        /// </summary>
        private static object OfferChoice(DataGridViewColumn Column, object Value)
        {
            if (Value != null && !(Value is bool)) Value = Convert.ToString(Value);
            if (Column is DataGridViewComboBoxColumn Combo && Value != null && !Combo.Items.Contains(Value))
            {
                Combo.Items.Add(Value);
            }
            return Value;
        }

        /// <summary>
        /// The rows of a grid.
        /// </summary>
        protected static IEnumerable<DataGridViewRow> Rows(DataGridView Grid)
        {
            return Grid.Rows.Cast<DataGridViewRow>();
        }

        protected static string CellText(DataGridViewRow Row, int Col)
        {
            return Convert.ToString(Row.Cells[Col].Value);
        }

        /// <summary>
        /// The number in a cell; an empty cell is 0. A cell that holds no number is marked red and
        /// named in the status bar, and the FormatException stops the OK.
        /// </summary>
        protected double Number(DataGridViewRow Row, int Col)
        {
            string strValue = CellText(Row, Col).Trim();
            Row.Cells[Col].Style.BackColor = Color.Empty;
            if (strValue.Length == 0) return 0.0;
            try
            {
                return Convert.ToDouble(strValue);
            }
            catch (FormatException)
            {
                Row.Cells[Col].Style.BackColor = Color.Red;
                toolStripStatusLabel1.Text = "Waarde " + Row.DataGridView.Columns[Col].HeaderText + " (" + strValue + ") is geen getal!";
                Logger.LogEvent("   " + toolStripStatusLabel1.Text);
                throw;
            }
        }

        /// <summary>
        /// The split (Order) of the entry in a "Deel" column.
        /// </summary>
        protected int Part(DataGridViewRow Row, int Col)
        {
            return Math.Max(Convert.ToInt32(Number(Row, Col)) - 1, 0);
        }
        #endregion

        #region "Button event handlers"
        /// <summary>
        /// Writes the grids into the recipe. It builds the new part completely before it assigns
        /// it, so a FormatException leaves the recipe as it was.
        /// </summary>
        protected virtual void WritePart(Recipe R)
        {
        }

        /// <summary>
        /// The window that follows in the recipe wizard, or null.
        /// </summary>
        protected virtual Form NextInWizard()
        {
            return null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.Name + " button " + btnOK.Text + " pressed.");
            foreach (DataGridView Grid in tableLayoutPanel1.Controls.Cast<Control>().Select(Box => Box.Controls[0]))
            {
                Grid.EndEdit();
            }

            Recipe R = GlobalVars.Recipes[GlobalVars.RecipeIndex];
            try
            {
                WritePart(R);
            }
            catch (FormatException)
            {
                // Return to user input.
                return;
            }

            // Tag the recipe and the part as changed.
            R.RecipeChanged = true;
            R.Status = R.Status | m_StatusBit;

            try
            {
                GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(R);
            }
            catch (Exception ex)
            {
                Logger.LogEvent("   Error in " + this.Name + ".btnOK_Click! See also Error log.");
                Logger.LogError(ex.ToString());
            }

            // The main form shows the recipe again at its next tick.
            fclsBROMain.frmBROMain.timer1.Interval = 10;
            GlobalVars.UpdateRecipeGUI = true;

            m_booOKPressed = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.Name + " button " + btnCancel.Text + " pressed.");

            // With the wizard off, no further wizard window opens.
            GlobalVars.RecipeWizzard = false;
            m_booOKPressed = false;
            Close();
        }

        /// <summary>
        /// Adds an empty row; a column with a Tag gives it that value.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            AddRow(m_ListGrid, m_ListGrid.Columns.Cast<DataGridViewColumn>().Select(C => C.Tag).ToArray());
            m_ListGrid.CurrentCell = m_ListGrid.Rows[m_ListGrid.Rows.Count - 1].Cells[m_ListGrid.Columns.Cast<DataGridViewColumn>().First(C => C.Visible).Index];
            m_ListGrid.Focus();
            Logger.LogEvent("   " + this.Name + " row added.");
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            if (m_ListGrid.CurrentRow != null)
            {
                Logger.LogEvent("   " + this.Name + " row " + m_ListGrid.CurrentRow.Index.ToString() + " deleted.");
                m_ListGrid.Rows.Remove(m_ListGrid.CurrentRow);
            }
        }
        #endregion

        private void fclsRecipePart_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger.LogEvent("<<<" + m_Title + " closed.");

            // Restore the message in the main start screen.
            GlobalVars.ClearMessageStatusBar = true;

            if (m_booOKPressed == true && GlobalVars.RecipeWizzard == true)
            {
                NextInWizard()?.Show();
            }
        }
    }
}
