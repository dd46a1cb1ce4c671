/*
 * Reads the ID, style name and suggested recipe of every row of the style table when the window is
 * built, and shows the names in a list in ID order. Loading, by button or double-click, writes the
 * selected row's recipe to a temp file, raises a flag and closes the window. The list index
 * doubles as the row index into m_dtBeerStyles, so the list must keep one item per table row in
 * the same order. A failure while loading is logged and shown in the status bar; the window stays
 * open.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Recept Suggestie", opened by fclsBROMain.RecipeSuggestion. Lists the beer styles of
    /// the current style table (GlobalVars.SourceBeerTypes); the suggested recipe of the chosen
    /// style (column RECEPT, "|^" for each line break) is written to Temp\ReceptSuggestie.bro and
    /// GlobalVars.AddSuggestedRecipe makes the main form's timer open it, as the navigator's
    /// suggestion mode does.
    /// </summary>
    public partial class fclsRecipeSuggestion : Form
    {
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ListBox lstRS_BeerStyles;
        /// <summary>
        /// Rows in the same order as the list items; btnRS_Load_Click reads the recipe by the
        /// list's selected index.
        /// </summary>
        private DataTable m_dtBeerStyles = new DataTable();

        public fclsRecipeSuggestion()
        {
            toolStripStatusLabel1 = ToolWindowLayout.Prepare(this, "Recept Suggestie", 10);
            lstRS_BeerStyles = new ListBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(393, 264) };
            this.Controls.Add(lstRS_BeerStyles);
            ToolWindowLayout.AddButton(this, "&Laden", 9, 0, btnRS_Load_Click);
            ToolWindowLayout.AddButton(this, "&Afsluiten", 9, 1, (sender, e) => this.Close());
            // A double-click with nothing selected falls through to the index check in the
            // handler.
            lstRS_BeerStyles.DoubleClick += btnRS_Load_Click;

            OleDbConnection conn1 = new OleDbConnection();
            conn1.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
            conn1.Open();
            // ORDER BY ID fixes the row order that the list items below copy.
            new OleDbDataAdapter("Select ID, BIERTYPE, RECEPT From " + GlobalVars.SourceBeerTypes + " ORDER BY ID", conn1).Fill(m_dtBeerStyles);
            conn1.Close();
            // One item per row, in row order, so a list index equals a row index.
            foreach (DataRow Row in m_dtBeerStyles.Rows)
            {
                lstRS_BeerStyles.Items.Add(Row["BIERTYPE"].ToString());
            }
            toolStripStatusLabel1.Text = m_dtBeerStyles.Rows.Count.ToString() + " bierstijlen uit " + GlobalVars.SourceBeerTypes + " geladen.";
        }

        private void btnRS_Load_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen; returning here keeps the row lookup
            // below in range.
            if (lstRS_BeerStyles.SelectedIndex < 0)
            {
                toolStripStatusLabel1.Text = "Geen bierstijl geselecteerd!";
                return;
            }
            try
            {
                string recipe = m_dtBeerStyles.Rows[lstRS_BeerStyles.SelectedIndex]["RECEPT"].ToString();
                // An empty RECEPT, including a DBNull whose ToString is empty, means no
                // suggestion: nothing is written and the flag stays false.
                if (recipe.Length == 0)
                {
                    toolStripStatusLabel1.Text = "Geen recept suggestie voor " + lstRS_BeerStyles.Text + "!";
                    return;
                }
                // Opening the path this way replaces any earlier suggestion file.
                using (StreamWriter outfile = new StreamWriter(GlobalVars.TempPath + GlobalVars.m_BROdeLuxe2_RecipeSuggestionName))
                {
                    // "A|^B" is written as the two lines A and B.
                    outfile.WriteLine(recipe.Replace("|^", Environment.NewLine));
                }
                Logger.LogEvent("   Recipe suggestion " + lstRS_BeerStyles.Text + " written to " + GlobalVars.TempPath + GlobalVars.m_BROdeLuxe2_RecipeSuggestionName + ".");
                // Raised only after the using block has closed the file, so the file is complete
                // before the flag is seen.
                GlobalVars.AddSuggestedRecipe = true;
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.LogError("fclsRecipeSuggestion.btnRS_Load_Click " + ex.ToString());
                Logger.LogEvent("Error in fclsRecipeSuggestion.btnRS_Load_Click! See also Error Log.");
                toolStripStatusLabel1.Text = "Een fout is opgetreden en afgehandeld! Zie Error log.";
            }
        }
    }
}
