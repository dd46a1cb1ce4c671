/*
 * Builds a read-only diagnostics window over the two Access database files and three log tables.
 * The constructor runs every loader in a fixed sequence on the UI thread, and each loader writes
 * its own name to the main form's status label and pumps messages so that label repaints. The two
 * report loaders create a RichTextBox at run time. The three grid loaders share one
 * OleDbConnection, adapter and DataSet, and bind each grid to its own named table inside that
 * DataSet. After loading, the form reacts to a tab click that toggles the CSV-export icon, to that
 * icon, which maps the selected tab to a table name and exports it, and to closing, which flags
 * the main status bar for clearing.
 */
namespace BROdeLuxe;

using BRO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

/// <summary>
/// Information window with five tabs. Pages 0 and 1 hold generated text reports for the two
/// database files, and pages 2 to 4 hold the audit, session and recipe-save log grids. Everything
/// is loaded once, in the constructor.
/// </summary>
public class fclsDBInfo : Form
{
    /// <summary>
    /// Closes the form; its tooltip text is set at run time by SetToolTipText.
    /// </summary>
    private Button btnEU_Exit;

    /// <summary>
    /// Audit-trail grid on page index 2, bound to the Log_table member of m_ds.
    /// </summary>
    private DataGridView dataGridView1;

    /// <summary>
    /// Its pages are relied on by index: 0 and 1 for the two reports, 2 to 4 for the log grids.
    /// </summary>
    private TabControl tabControl1;

    private TabPage tabPage1;

    private TabPage tabPage2;

    private TabPage tabPage3;

    private PictureBox pictureBox1;

    private Label lblDBI_Logging;

    private ToolTip toolTip1;

    private TabPage tabPage4;

    private Label lblDBI_SessionLog;

    /// <summary>
    /// Session grid on page index 3, bound to the Session_table member of m_ds.
    /// </summary>
    private DataGridView dataGridView2;

    private TabPage tabPage5;

    /// <summary>
    /// One connection shared by the three grid loaders. Its connection string is reassigned on each
    /// call, which requires it to be closed at that moment.
    /// </summary>
    private OleDbConnection m_cnADONetConnection = new OleDbConnection();

    /// <summary>
    /// Each grid loader replaces it with a new adapter, so after loading it holds the recipe-save
    /// query.
    /// </summary>
    private OleDbDataAdapter m_daDataAdapter = new OleDbDataAdapter();

    /// <summary>
    /// Holds Log_table, Session_table and SaveRecipeLog_table once all three loaders succeed; every
    /// grid binds to this one DataSet.
    /// </summary>
    private DataSet m_ds = new DataSet();

    /// <summary>
    /// Used only for the row counts that decide whether column widths are set; both the audit and
    /// the session loader fill it.
    /// </summary>
    private DataTable m_dtAuditTrail = new DataTable();

    /// <summary>
    /// Row-count table for the recipe-save log, filled only by its own loader.
    /// </summary>
    private DataTable m_dtSaveRecipeLog = new DataTable();

    private Label label1;

    /// <summary>
    /// Recipe-save grid on page index 4, bound to the SaveRecipeLog_table member of m_ds.
    /// </summary>
    private DataGridView dataGridView3;

    private StatusStrip statusStrip1;

    /// <summary>
    /// This form's own status text, separate from the main form's label that the loaders write to.
    /// </summary>
    private ToolStripStatusLabel toolStripStatusLabel1;

    /// <summary>
    /// CSV-export icon, hidden at start and shown only while a log tab is selected.
    /// </summary>
    private PictureBox pictureBox2;

    /// <summary>
    /// Holds toolTip1, so the Dispose override releases it with the form.
    /// </summary>
    private IContainer components = null;
    public fclsDBInfo()
    {
        // InitializeComponent has to come first: every later step reads controls that it creates,
        // and they are null until then.
        this.InitializeComponent();
        // The '>>>' entry pairs with the '<<<' entry written in fclsDBInfo_FormClosed, bracketing
        // this form's lifetime in the event log.
        BROdeLuxe.Logger.LogEvent(">>>Data Base Info opened.");
        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
        SetbackGroundColor();
        // The loaders run synchronously on the UI thread, so the wait cursor covers all of them.
        // The three grid loaders share one connection, adapter and DataSet. Each one opens and
        // closes the connection itself, so they have to run one after another.
        LoadData_BROdeLuxeDB();
        // Each loader overwrites the previous progress text in the main status label; the last
        // write there is 'DBInfo geladen.' below.
        LoadData_BROdeLuxePDB();
        LoadLogTableIntoGrid();
        LoadSessionTableIntoGrid();
        LoadSaveRecipesLogIntoGrid();
        // Only the audit grid gets the shared default cell font here; the session and recipe-save
        // grids keep their inherited font.
        BROdeLuxe.DataGridStyle.DefaultCellFontStyle(dataGridView1);
        AlternateRowBackColors();
        SetToolTipText();
        System.Windows.Forms.Cursor.Current = Cursors.Default;
        // The same final message is written to both the main form's status bar and this form's
        // own.
        BROdeLuxe.fclsBROMain.frmBROMain.toolStripStatusLabelMessages.Text = "DBInfo geladen.";
        toolStripStatusLabel1.Text = "DBInfo geladen.";
    }

    /// <summary>
    /// Paints the form and all five pages with the global background color. The report
    /// RichTextBoxes are created later and set the same color themselves.
    /// </summary>
    private void SetbackGroundColor()
    {
        base.BackColor = GlobalVars.BackGroundColor;
        tabPage1.BackColor = GlobalVars.BackGroundColor;
        tabPage2.BackColor = GlobalVars.BackGroundColor;
        tabPage3.BackColor = GlobalVars.BackGroundColor;
        tabPage4.BackColor = GlobalVars.BackGroundColor;
        tabPage5.BackColor = GlobalVars.BackGroundColor;
    }

    /// <summary>
    /// Rebuilds page 0 as a report on BROdeLuxe.mdb: the file location, then for each listed table
    /// whether it exists and how many records it has, then whether each table changed since
    /// installation. A missing table becomes a line of text rather than stopping the form.
    /// </summary>
    private void LoadData_BROdeLuxeDB()
    {
        BROdeLuxe.Logger.LogEvent("   " + GetType().ToString() + ".LoadData_BROdeLuxeDB fired.");
        BROdeLuxe.fclsBROMain.frmBROMain.toolStripStatusLabelMessages.Text = "LoadData_BROdeLuxeDB... ";
        // DoEvents lets the main status label repaint with the text just set, because the
        // constructor otherwise holds the message loop until every loader has finished.
        Application.DoEvents();
        // Clearing the page first means a repeated call replaces the text box instead of stacking
        // a second one on top.
        tabControl1.TabPages[0].Controls.Clear();
        RichTextBox richTextBox = new RichTextBox();
        richTextBox.Location = new Point(0, 0);
        // The box is sized from the tab control: 797 x 443 gives 787 x 413. The four-side anchor
        // then keeps it sized with the page.
        richTextBox.Width = tabControl1.Width - 10;
        richTextBox.Height = tabControl1.Height - 30;
        richTextBox.BackColor = GlobalVars.BackGroundColor;
        richTextBox.Name = "BROdeLuxe_DB";
        richTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left);
        richTextBox.ReadOnly = true;
        tabControl1.TabPages[0].Controls.Add(richTextBox);
        // The starting font is captured once so that every heading reuses its family.
        // SelectionFont applies to all text appended after it, until it is set again.
        Font selectionFont = richTextBox.SelectionFont;
        richTextBox.SelectionFont = new Font(selectionFont.FontFamily, 10f, FontStyle.Bold);
        richTextBox.AppendText("Lokatie data base:" + Environment.NewLine);
        // If the file is missing, the method returns at once, so the page shows only the location
        // header and the missing-file line. No table is queried.
        if (File.Exists(GlobalVars.DataBasesPath + "BROdeLuxe.mdb") ? true : false)
        {
            richTextBox.AppendText(GlobalVars.DataBasesPath + "BROdeLuxe.mdb" + Environment.NewLine + Environment.NewLine);
        }
        else
        {
            richTextBox.AppendText("BROdeLuxe.mdb ontbreekt!" + Environment.NewLine + Environment.NewLine);
            return;
        }
        richTextBox.SelectionFont = new Font(selectionFont.FontFamily, 10f, FontStyle.Bold);
        richTextBox.AppendText("Tabel info:" + Environment.NewLine);
        // This list drives both the existence/record-count pass and the changed-since-installation
        // pass below. A table added here is reported in both.
        string[] table = new string[19]
        {
            "bro_additives", "bro_beertypes", "bro_beertypes_bkg", "bro_brewers", "bro_fermentables", "bro_hops", "bro_volumes", "bro_waterprofiles", "bro_yeasts", "bro_audittraildb",
            "bro_sysinfo", "bro_brewequipments", "bro_inventory", "bro_sessiontable", "bro_deviations", "bro_saverecipelog", "bro_fruits", "bro_sweeteners", "bro_meadtypes"
        };
        // This flag becomes true when at least one listed table is missing. It only chooses the
        // summary line; every table is still checked.
        bool flag = false;
        // table.Count<string>() is the LINQ count over the array, 19 here, and it is evaluated
        // again on every iteration.
        for (int i = 0; i < table.Count<string>(); i++)
        {
            if (DataBaseFunctions.TableExists(GlobalVars.BROdeLuxeConnectionString, table[i]))
            {
                // A present table costs two DataBaseFunctions calls, one for the check and one for
                // the count. The count is joined into the line as text, for example 'Tabel
                // bro_hops aanwezig met 12 record(s)'.
                richTextBox.AppendText("Tabel " + table[i] + " aanwezig met " + DataBaseFunctions.RecordCount(GlobalVars.BROdeLuxeConnectionString, table[i]) + " record(s)" + Environment.NewLine);
            }
            else
            {
                flag = true;
                richTextBox.AppendText("Tabel " + table[i] + " ontbreekt!" + Environment.NewLine);
            }
        }
        if (!flag)
        {
            richTextBox.AppendText(Environment.NewLine + "BROdeLuxe.mdb bevat alle benodigde tabellen." + Environment.NewLine + Environment.NewLine);
        }
        else
        {
            richTextBox.AppendText(Environment.NewLine + "BROdeLuxe.mdb bevat niet alle benodigde tabellen!" + Environment.NewLine + Environment.NewLine);
        }
        richTextBox.SelectionFont = new Font(selectionFont.FontFamily, 10f, FontStyle.Bold);
        richTextBox.AppendText("Tabel gewijzigd na installatie:" + Environment.NewLine);
        // This flag becomes true as soon as one table is reported unchanged. The notes about
        // updates and backups are appended only in that case.
        bool flag2 = false;
        for (int j = 0; j < table.Count<string>(); j++)
        {
            // No connection string is passed here, unlike the existence and count checks above;
            // only the table name goes in.
            if (DataBaseFunctions.IsBROTableChanged(table[j]))
            {
                richTextBox.AppendText("Tabel " + table[j] + " is gewijzigd!" + Environment.NewLine);
                continue;
            }
            flag2 = true;
            richTextBox.AppendText("Tabel " + table[j] + " is ongewijzigd." + Environment.NewLine);
        }
        if (flag2)
        {
            richTextBox.AppendText(Environment.NewLine + "Vanaf BROdeLuxe 2.5 zullen updates automatisch geinstalleerd kunnen worden. ");
            richTextBox.AppendText("Dit betekent dus dat de in gebruik zijnde BROdeLuxe.mdb niet overschreven zal worden zoals voor BROdeLuxe 2.5 wel gebeurde." + Environment.NewLine);
            richTextBox.AppendText("Indien U BROdeLuxe volledig nieuw installeert, worden de initiele BROdeLuxe.mdb en BROdeLuxe_PDB.mdb geinstalleerd." + Environment.NewLine + Environment.NewLine);
            richTextBox.AppendText("Zorg altijd voor een backup van de BROdeLuxe.mdb database!" + Environment.NewLine);
            richTextBox.AppendText("De BROdeLuxe data bases zijn niet beveiligd met passwords. In geval van problemen kunnen deze data bases in Access geopend worden" + Environment.NewLine);
            richTextBox.AppendText("en gewijzigd worden indien nodig (tabel overzetten uit back-up bijvoorbeeld)." + Environment.NewLine + Environment.NewLine);
        }
    }

    /// <summary>
    /// Builds the same kind of report on page 1 for BROdeLuxe_PDB.mdb, using the personal-database
    /// connection string. It ends after the summary line, with no changed-since-installation pass
    /// for this file.
    /// </summary>
    private void LoadData_BROdeLuxePDB()
    {
        BROdeLuxe.Logger.LogEvent("   " + GetType().ToString() + ".LoadData_BROdeLuxePDB fired.");
        BROdeLuxe.fclsBROMain.frmBROMain.toolStripStatusLabelMessages.Text = "LoadData_BROdeLuxePDB... ";
        Application.DoEvents();
        tabControl1.TabPages[1].Controls.Clear();
        RichTextBox richTextBox = new RichTextBox();
        richTextBox.Location = new Point(0, 0);
        richTextBox.Width = tabControl1.Width - 10;
        richTextBox.Height = tabControl1.Height - 30;
        richTextBox.BackColor = GlobalVars.BackGroundColor;
        richTextBox.Name = "BROdeLuxe_PDB";
        richTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left);
        richTextBox.ReadOnly = true;
        tabControl1.TabPages[1].Controls.Add(richTextBox);
        Font selectionFont = richTextBox.SelectionFont;
        richTextBox.SelectionFont = new Font(selectionFont.FontFamily, 10f, FontStyle.Bold);
        richTextBox.AppendText("Lokatie data base:" + Environment.NewLine);
        richTextBox.SelectionFont = new Font(selectionFont.FontFamily, 10f, FontStyle.Regular);
        if (File.Exists(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb") ? true : false)
        {
            richTextBox.AppendText(GlobalVars.DataBasesPath + "BROdeLuxe_PDB.mdb" + Environment.NewLine + Environment.NewLine);
        }
        else
        {
            richTextBox.AppendText("BROdeLuxe_PDB.mdb ontbreekt!" + Environment.NewLine + Environment.NewLine);
            return;
        }
        richTextBox.SelectionFont = new Font(selectionFont.FontFamily, 10f, FontStyle.Bold);
        richTextBox.AppendText("Tabel info:" + Environment.NewLine);
        // An array of one keeps the same loop shape as the main database check, so more
        // personal-database tables can be added here.
        string[] array = new string[1] { "bro_pdb" };
        bool flag = false;
        for (int i = 0; i < ((IEnumerable<string>)array).Count(); i++)
        {
            if (DataBaseFunctions.TableExists(GlobalVars.BROdeLuxePDBConnectionString, array[i]))
            {
                richTextBox.AppendText("Tabel " + array[i] + " aanwezig met " + DataBaseFunctions.RecordCount(GlobalVars.BROdeLuxePDBConnectionString, array[i]) + " record(s)" + Environment.NewLine);
            }
            else
            {
                flag = true;
                richTextBox.AppendText("Tabel " + array[i] + " ontbreekt!" + Environment.NewLine);
            }
        }
        if (!flag)
        {
            richTextBox.AppendText(Environment.NewLine + "BROdeLuxe_PDB.mdb bevat alle benodigde tabellen." + Environment.NewLine);
        }
        else
        {
            richTextBox.AppendText(Environment.NewLine + "BROdeLuxe_PDB.mdb bevat niet alle benodigde tabellen!" + Environment.NewLine);
        }
    }

    /// <summary>
    /// Fills the audit-trail grid on page index 2. Any exception is logged and not rethrown, so the
    /// constructor continues with the next loader whatever happens here.
    /// </summary>
    private void LoadLogTableIntoGrid()
    {
        BROdeLuxe.Logger.LogEvent("   " + GetType().ToString() + ".LoadLogTableIntoGrid fired.");
        BROdeLuxe.fclsBROMain.frmBROMain.toolStripStatusLabelMessages.Text = "LoadLogTableIntoGrid... ";
        Application.DoEvents();
        try
        {
            // ConnectionString can only be changed while the connection is closed, which is why
            // every loader closes it, in the try and in the catch, before the next one runs.
            m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
            m_cnADONetConnection.Open();
            // Rows are sorted by ID descending.
            m_daDataAdapter = new OleDbDataAdapter("SELECT * FROM bro_audittraildb ORDER BY ID DESC", m_cnADONetConnection);
            // Filling under a table name adds that table to the shared m_ds. DataMember then picks
            // it, so each grid binds the same DataSet through its own member name.
            m_daDataAdapter.Fill(m_ds, "Log_table");
            m_cnADONetConnection.Close();
            // Binding after the Fill lets the grid generate its columns from the filled table; the
            // width settings below index into those generated columns.
            dataGridView1.DataSource = m_ds;
            dataGridView1.DataMember = "Log_table";
            // This second Fill runs after Close. The adapter opens a closed connection for the
            // fill and closes it again afterwards.
            m_daDataAdapter.Fill(m_dtAuditTrail);
            // Column widths are set only when the log has at least one row. Indexes 0 to 3 expect
            // the table to supply at least four columns.
            if (m_dtAuditTrail.Rows.Count > 0)
            {
                DataRow dataRow = m_dtAuditTrail.Rows[0];
                dataGridView1.Columns[0].Width = 50;
                dataGridView1.Columns[1].Width = 150;
                dataGridView1.Columns[2].Width = 300;
                dataGridView1.Columns[3].Width = 150;
            }
        }
        catch (Exception e)
        {
            // Close on an already closed connection does nothing, so this line works whether the
            // failure came before or after the Close in the try.
            m_cnADONetConnection.Close();
            BROdeLuxe.Logger.LogEvent("   Error in fclsDBInfo.LoadLogTableIntoGrid. See also Error log.");
            BROdeLuxe.Logger.LogError(e.ToString());
        }
    }

    /// <summary>
    /// Fills the session grid on page index 3 from bro_sessiontable, with the same open, fill,
    /// close and bind sequence as the audit loader and the same log-and-continue handling of
    /// errors.
    /// </summary>
    private void LoadSessionTableIntoGrid()
    {
        BROdeLuxe.Logger.LogEvent("   " + GetType().ToString() + ".LoadSessionTableIntoGrid fired.");
        BROdeLuxe.fclsBROMain.frmBROMain.toolStripStatusLabelMessages.Text = "LoadSessionTableIntoGrid... ";
        Application.DoEvents();
        try
        {
            m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
            m_cnADONetConnection.Open();
            m_daDataAdapter = new OleDbDataAdapter("SELECT * FROM bro_sessiontable ORDER BY ID DESC", m_cnADONetConnection);
            // Session_table becomes a second table in m_ds beside Log_table. Each grid keeps its
            // own DataMember, so binding this grid leaves the audit grid's view as it was.
            m_daDataAdapter.Fill(m_ds, "Session_table");
            m_cnADONetConnection.Close();
            dataGridView2.DataSource = m_ds;
            dataGridView2.DataMember = "Session_table";
            m_daDataAdapter.Fill(m_dtAuditTrail);
            // Widths are applied only when the table checked here has rows. Indexes 0 to 5 expect
            // at least six columns in the session grid.
            if (m_dtAuditTrail.Rows.Count > 0)
            {
                DataRow dataRow = m_dtAuditTrail.Rows[0];
                dataGridView2.Columns[0].Width = 50;
                dataGridView2.Columns[1].Width = 150;
                dataGridView2.Columns[2].Width = 100;
                dataGridView2.Columns[3].Width = 150;
                dataGridView2.Columns[4].Width = 150;
                dataGridView2.Columns[5].Width = 150;
            }
        }
        catch (Exception e)
        {
            m_cnADONetConnection.Close();
            BROdeLuxe.Logger.LogEvent("   Error in fclsDBInfo.LoadSessionTableIntoGrid. See also Error log.");
            BROdeLuxe.Logger.LogError(e.ToString());
        }
    }

    /// <summary>
    /// Fills the recipe-save grid on page index 4 from bro_saverecipelog. Unlike the session
    /// loader, it counts rows in its own table, m_dtSaveRecipeLog, before setting widths.
    /// </summary>
    private void LoadSaveRecipesLogIntoGrid()
    {
        BROdeLuxe.Logger.LogEvent("   " + GetType().ToString() + ".LoadSaveRecipesLogIntoGrid fired.");
        BROdeLuxe.fclsBROMain.frmBROMain.toolStripStatusLabelMessages.Text = "LoadSaveRecipesLogIntoGrid... ";
        Application.DoEvents();
        try
        {
            m_cnADONetConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
            m_cnADONetConnection.Open();
            m_daDataAdapter = new OleDbDataAdapter("SELECT * FROM bro_saverecipelog ORDER BY ID DESC", m_cnADONetConnection);
            m_daDataAdapter.Fill(m_ds, "SaveRecipeLog_table");
            m_cnADONetConnection.Close();
            dataGridView3.DataSource = m_ds;
            dataGridView3.DataMember = "SaveRecipeLog_table";
            m_daDataAdapter.Fill(m_dtSaveRecipeLog);
            // Indexes 0 to 5 expect at least six columns in the recipe-save log.
            if (m_dtSaveRecipeLog.Rows.Count > 0)
            {
                DataRow dataRow = m_dtSaveRecipeLog.Rows[0];
                dataGridView3.Columns[0].Width = 40;
                dataGridView3.Columns[1].Width = 150;
                dataGridView3.Columns[2].Width = 200;
                dataGridView3.Columns[3].Width = 50;
                dataGridView3.Columns[4].Width = 150;
                dataGridView3.Columns[5].Width = 150;
            }
        }
        catch (Exception e)
        {
            m_cnADONetConnection.Close();
            BROdeLuxe.Logger.LogEvent("   Error in fclsDBInfo.LoadSaveRecipesLogIntoGrid. See also Error log.");
            BROdeLuxe.Logger.LogError(e.ToString());
        }
    }

    /// <summary>
    /// White rows alternate with the system ButtonFace color on all three grids. These are default
    /// cell styles, so they apply to every row already bound and to any added later.
    /// </summary>
    private void AlternateRowBackColors()
    {
        BROdeLuxe.Logger.LogEvent("   " + GetType().ToString() + ".AlternateRowBackColors fired.");
        BROdeLuxe.fclsBROMain.frmBROMain.toolStripStatusLabelMessages.Text = "AlternateRowBackColors... ";
        Application.DoEvents();
        dataGridView1.RowsDefaultCellStyle.BackColor = Color.White;
        dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.ButtonFace;
        dataGridView2.RowsDefaultCellStyle.BackColor = Color.White;
        dataGridView2.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.ButtonFace;
        dataGridView3.RowsDefaultCellStyle.BackColor = Color.White;
        dataGridView3.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.ButtonFace;
    }

    /// <summary>
    /// Text is read at call time, after InitializeComponent set it to 'Data Base Info', so the exit
    /// tooltip reads 'Sluit Data Base Info af.'.
    /// </summary>
    private void SetToolTipText()
    {
        toolTip1.SetToolTip(btnEU_Exit, "Sluit " + Text + " af.");
    }

    private void btnEU_Exit_Click(object sender, EventArgs e)
    {
        // The form name comes from ActiveForm at click time, not from this instance.
        BROdeLuxe.Logger.LogEvent("   " + ActiveForm.Name + " button " + btnEU_Exit.Text + " pressed.");
        // Closing raises FormClosed, whose handler writes the closing log entry and sets the
        // status-bar flag.
        Close();
    }

    /// <summary>
    /// Help is opened with a fixed topic number. Only this form's status label is updated here, not
    /// the main form's.
    /// </summary>
    private void pictureBox1_Click(object sender, EventArgs e)
    {
        BROdeLuxe.Logger.LogEvent("   " + GetType().ToString() + ": picturebox " + pictureBox1.Name + " pressed.");
        toolStripStatusLabel1.Text = "Open Help...";
        BROdeLuxeHelp.OpenHelpFile(97);
    }

    private void fclsDBInfo_FormClosed(object sender, FormClosedEventArgs e)
    {
        BROdeLuxe.Logger.LogEvent("<<<Data Base Info closed.");
        // This is set on close, after the constructor and the loaders have written progress text
        // into the main form's status label.
        GlobalVars.ClearMessageStatusBar = true;
    }

    private void tabControl1_Click(object sender, EventArgs e)
    {
        // The selected page's text goes to the event log here, and through the switch below to
        // this form's status label.
        BROdeLuxe.Logger.LogEvent("   " + GetType().ToString() + ".tabControl1_Click - tab '" + tabControl1.TabPages[tabControl1.SelectedIndex].Text + "' selected.");
        // Only tabs 2 to 4 hold log grids, so the export icon is shown only there. The designer
        // starts it hidden.
        if (tabControl1.SelectedIndex > 1)
        {
            pictureBox2.Visible = true;
            BROdeLuxe.Logger.LogEvent("   EXCEL-icon shown.");
        }
        else
        {
            pictureBox2.Visible = false;
            BROdeLuxe.Logger.LogEvent("   EXCEL-icon hidden.");
        }
        string arg = "";
        int num = tabControl1.SelectedIndex;
        // Each index from 0 to 4 maps to its page text, and any other index is reported as "?".
        arg = num switch
        {
            0 => tabControl1.TabPages[0].Text,
            1 => tabControl1.TabPages[1].Text,
            2 => tabControl1.TabPages[2].Text,
            3 => tabControl1.TabPages[3].Text,
            4 => tabControl1.TabPages[4].Text,
            _ => "?",
        };
        // For example, selecting the third tab gives "Tab 'Data Base Event Log' geselecteerd.".
        toolStripStatusLabel1.Text = "Tab '" + arg + "' geselecteerd.";
    }

    /// <summary>
    /// Exports the table behind the selected log tab to CSV through
    /// DataBaseFunctions.ExportTableAsCSV, then reports the outcome both in this form's status
    /// label and in the event log.
    /// </summary>
    private void pictureBox2_Click(object sender, EventArgs e)
    {
        BROdeLuxe.Logger.LogEvent("   " + GetType().ToString() + ".pictureBox2_Click fired.");
        string arg = "";
        // These indexes must match the page order in InitializeComponent: page 3 is the audit
        // trail, page 4 the session log and page 5 the recipe-save log. Reordering the pages
        // requires changing this mapping and the check in tabControl1_Click.
        switch (tabControl1.SelectedIndex)
        {
          case 2:
            arg = "bro_audittraildb";
            break;
          case 3:
            arg = "bro_sessiontable";
            break;
          case 4:
            arg = "bro_saverecipelog";
            break;
          default:
            arg = "?";
            break;
        }
        // The boolean result only chooses between the success and the failure message. The path
        // shown is built here in both cases; it is not returned by the export call.
        if (DataBaseFunctions.ExportTableAsCSV(arg))
        {
            // The message builds the file name as DataBasesPath + table + ".csv". For example,
            // bro_sessiontable gives "<DataBasesPath>bro_sessiontable.csv".
            toolStripStatusLabel1.Text = "Tabel " + arg + " succesvol geexporteerd als " + GlobalVars.DataBasesPath + arg + ".csv";
            BROdeLuxe.Logger.LogEvent("   Table " + arg + " succesfully exported as " + GlobalVars.DataBasesPath + arg + ".csv");
        }
        else
        {
            toolStripStatusLabel1.Text = "Tabel " + arg + " NIET succesvol geexporteerd als " + GlobalVars.DataBasesPath + arg + ".csv";
            BROdeLuxe.Logger.LogEvent("   Table " + arg + " NOT succesfully exported as " + GlobalVars.DataBasesPath + arg + ".csv");
        }
    }

    /// <summary>
    /// Only designer components registered in the container are disposed here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Pages are added to tabControl1 in the order tabPage1 to tabPage5, which fixes the indexes 0
    /// to 4 used by the loaders and both click handlers. tabPage1 and tabPage2 get no controls here
    /// because the report methods fill them at run time. toolTip1 is created with components, so
    /// Dispose releases it, and DebuggerStepThrough makes the debugger step over this method.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BROdeLuxe.fclsDBInfo));
        this.btnEU_Exit = new System.Windows.Forms.Button();
        this.dataGridView1 = new System.Windows.Forms.DataGridView();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.tabPage3 = new System.Windows.Forms.TabPage();
        this.lblDBI_Logging = new System.Windows.Forms.Label();
        this.tabPage4 = new System.Windows.Forms.TabPage();
        this.lblDBI_SessionLog = new System.Windows.Forms.Label();
        this.dataGridView2 = new System.Windows.Forms.DataGridView();
        this.tabPage5 = new System.Windows.Forms.TabPage();
        this.label1 = new System.Windows.Forms.Label();
        this.dataGridView3 = new System.Windows.Forms.DataGridView();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
        (this.dataGridView1 as System.ComponentModel.ISupportInitialize).BeginInit();
        this.tabControl1.SuspendLayout();
        this.tabPage3.SuspendLayout();
        this.tabPage4.SuspendLayout();
        (this.dataGridView2 as System.ComponentModel.ISupportInitialize).BeginInit();
        this.tabPage5.SuspendLayout();
        (this.dataGridView3 as System.ComponentModel.ISupportInitialize).BeginInit();
        (this.pictureBox1 as System.ComponentModel.ISupportInitialize).BeginInit();
        (this.pictureBox2 as System.ComponentModel.ISupportInitialize).BeginInit();
        this.statusStrip1.SuspendLayout();
        base.SuspendLayout();
        this.btnEU_Exit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        this.btnEU_Exit.Location = new System.Drawing.Point(705, 471);
        this.btnEU_Exit.Name = "btnEU_Exit";
        this.btnEU_Exit.Size = new System.Drawing.Size(100, 30);
        this.btnEU_Exit.TabIndex = (2);
        this.btnEU_Exit.Text = "&Afsluiten";
        this.btnEU_Exit.UseVisualStyleBackColor = (true);
        this.btnEU_Exit.Click += (new System.EventHandler(this.btnEU_Exit_Click));
        this.dataGridView1.AllowUserToAddRows = (false);
        this.dataGridView1.AllowUserToDeleteRows = (false);
        this.dataGridView1.AllowUserToResizeRows = (false);
        this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
        this.dataGridView1.Location = new System.Drawing.Point(26, 27);
        this.dataGridView1.Name = "dataGridView1";
        this.dataGridView1.Size = new System.Drawing.Size(731, 372);
        this.dataGridView1.TabIndex = (0);
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Controls.Add(this.tabPage3);
        this.tabControl1.Controls.Add(this.tabPage4);
        this.tabControl1.Controls.Add(this.tabPage5);
        this.tabControl1.Font = new System.Drawing.Font("Calibri", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.tabControl1.Location = new System.Drawing.Point(12, 12);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = (0);
        this.tabControl1.Size = new System.Drawing.Size(797, 443);
        this.tabControl1.TabIndex = (3);
        this.tabControl1.Click += (new System.EventHandler(this.tabControl1_Click));
        this.tabPage1.Font = new System.Drawing.Font("Calibri", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.tabPage1.Location = new System.Drawing.Point(4, 24);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(789, 415);
        this.tabPage1.TabIndex = (0);
        this.tabPage1.Text = "BROdeLuxe Data Base";
        this.tabPage1.UseVisualStyleBackColor = (true);
        this.tabPage2.Font = new System.Drawing.Font("Calibri", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.tabPage2.Location = new System.Drawing.Point(4, 24);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(789, 415);
        this.tabPage2.TabIndex = (1);
        this.tabPage2.Text = "Persoonlijke Recepten Data Base";
        this.tabPage2.UseVisualStyleBackColor = (true);
        this.tabPage3.Controls.Add(this.lblDBI_Logging);
        this.tabPage3.Controls.Add(this.dataGridView1);
        this.tabPage3.Font = new System.Drawing.Font("Calibri", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.tabPage3.Location = new System.Drawing.Point(4, 24);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Size = new System.Drawing.Size(789, 415);
        this.tabPage3.TabIndex = (2);
        this.tabPage3.Text = "Data Base Event Log";
        this.tabPage3.UseVisualStyleBackColor = (true);
        this.lblDBI_Logging.AutoSize = (true);
        this.lblDBI_Logging.Location = new System.Drawing.Point(23, 9);
        this.lblDBI_Logging.Name = "lblDBI_Logging";
        this.lblDBI_Logging.Size = new System.Drawing.Size(85, 15);
        this.lblDBI_Logging.TabIndex = (1);
        this.lblDBI_Logging.Text = "Data base log:";
        this.tabPage4.Controls.Add(this.lblDBI_SessionLog);
        this.tabPage4.Controls.Add(this.dataGridView2);
        this.tabPage4.Location = new System.Drawing.Point(4, 24);
        this.tabPage4.Name = "tabPage4";
        this.tabPage4.Size = new System.Drawing.Size(789, 415);
        this.tabPage4.TabIndex = (3);
        this.tabPage4.Text = "Sessie Log";
        this.tabPage4.UseVisualStyleBackColor = (true);
        this.lblDBI_SessionLog.AutoSize = (true);
        this.lblDBI_SessionLog.Location = new System.Drawing.Point(27, 12);
        this.lblDBI_SessionLog.Name = "lblDBI_SessionLog";
        this.lblDBI_SessionLog.Size = new System.Drawing.Size(64, 15);
        this.lblDBI_SessionLog.TabIndex = (3);
        this.lblDBI_SessionLog.Text = "Sessie log:";
        this.dataGridView2.AllowUserToAddRows = (false);
        this.dataGridView2.AllowUserToDeleteRows = (false);
        this.dataGridView2.AllowUserToResizeRows = (false);
        this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
        this.dataGridView2.Location = new System.Drawing.Point(30, 30);
        this.dataGridView2.Name = "dataGridView2";
        this.dataGridView2.Size = new System.Drawing.Size(731, 372);
        this.dataGridView2.TabIndex = (2);
        this.tabPage5.Controls.Add(this.label1);
        this.tabPage5.Controls.Add(this.dataGridView3);
        this.tabPage5.Location = new System.Drawing.Point(4, 24);
        this.tabPage5.Name = "tabPage5";
        this.tabPage5.Size = new System.Drawing.Size(789, 415);
        this.tabPage5.TabIndex = (4);
        this.tabPage5.Text = "Opslaan Recepten Log";
        this.tabPage5.UseVisualStyleBackColor = (true);
        this.label1.AutoSize = (true);
        this.label1.Location = new System.Drawing.Point(27, 12);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(129, 15);
        this.label1.TabIndex = (5);
        this.label1.Text = "Opslaan Recepten log:";
        this.dataGridView3.AllowUserToAddRows = (false);
        this.dataGridView3.AllowUserToDeleteRows = (false);
        this.dataGridView3.AllowUserToResizeRows = (false);
        this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
        this.dataGridView3.Location = new System.Drawing.Point(30, 30);
        this.dataGridView3.Name = "dataGridView3";
        this.dataGridView3.Size = new System.Drawing.Size(731, 372);
        this.dataGridView3.TabIndex = (4);
        this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
        this.pictureBox1.Location = new System.Drawing.Point(12, 471);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(40, 40);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox1.TabIndex = (37);
        this.pictureBox1.TabStop = (false);
        this.toolTip1.SetToolTip(this.pictureBox1, "Open Help...");
        this.pictureBox1.Click += (new System.EventHandler(this.pictureBox1_Click));
        this.pictureBox2.Image = (System.Drawing.Image)resources.GetObject("pictureBox2.Image");
        this.pictureBox2.Location = new System.Drawing.Point(67, 454);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(62, 61);
        this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox2.TabIndex = (39);
        this.pictureBox2.TabStop = (false);
        this.toolTip1.SetToolTip(this.pictureBox2, "Exporteer gegevens als CSV...");
        this.pictureBox2.Visible = (false);
        this.pictureBox2.Click += (new System.EventHandler(this.pictureBox2_Click));
        this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
        this.statusStrip1.Location = new System.Drawing.Point(0, 519);
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.Size = new System.Drawing.Size(822, 22);
        this.statusStrip1.TabIndex = (38);
        this.statusStrip1.Text = "statusStrip1";
        this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
        this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
        this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(822, 541);
        base.Controls.Add(this.pictureBox2);
        base.Controls.Add(this.statusStrip1);
        base.Controls.Add(this.pictureBox1);
        base.Controls.Add(this.tabControl1);
        base.Controls.Add(this.btnEU_Exit);
        base.Font = new System.Drawing.Font("Calibri", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
        base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        base.MaximizeBox = (false);
        base.MinimizeBox = (false);
        base.Name = "fclsDBInfo";
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Data Base Info";
        base.FormClosed += (new System.Windows.Forms.FormClosedEventHandler(this.fclsDBInfo_FormClosed));
        (this.dataGridView1 as System.ComponentModel.ISupportInitialize).EndInit();
        this.tabControl1.ResumeLayout(false);
        this.tabPage3.ResumeLayout(false);
        this.tabPage3.PerformLayout();
        this.tabPage4.ResumeLayout(false);
        this.tabPage4.PerformLayout();
        (this.dataGridView2 as System.ComponentModel.ISupportInitialize).EndInit();
        this.tabPage5.ResumeLayout(false);
        this.tabPage5.PerformLayout();
        (this.dataGridView3 as System.ComponentModel.ISupportInitialize).EndInit();
        (this.pictureBox1 as System.ComponentModel.ISupportInitialize).EndInit();
        (this.pictureBox2 as System.ComponentModel.ISupportInitialize).EndInit();
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
