/*
 * Lists the hops of GlobalVars.Hops one per grid row, in list order, with only the
 * percentage-of-bitterness cell editable, and only for bittering usages. Calculating copies those
 * percentages back into the Hop objects and recalculates the current recipe with
 * Calculations.CalculateRecipe. It then marks the recipe changed, raises the GUI update flag, and
 * refreshes the gram column. Grid row i must stay paired with GlobalVars.Hops[i]. That holds
 * because rows are added in list order and the grid allows no adding, deleting or sorting.
 */
using System;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Hop Partition Magic", opened by fclsBROMain.DoHopPartitionMagic with
    /// GlobalVars.Hops set to the hops of the current recipe. The bitterness that the aroma hops
    /// leave to reach the objective's EBU is shared over the bittering hops by their percentage
    /// of the bitterness; Calculations.CalculateRecipe then gives each bittering hop its grams.
    /// </summary>
    public partial class fclsHopPartitionMagic : Form
    {
        private ToolStripStatusLabel toolStripStatusLabel1;
        private DataGridView dgvHPM_Hops;

        public fclsHopPartitionMagic()
        {
            toolStripStatusLabel1 = ToolWindowLayout.Prepare(this, "Hop Partition Magic " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName, 9);
            dgvHPM_Hops = new DataGridView { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(593, 234), AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            this.ClientSize = new System.Drawing.Size(617, this.ClientSize.Height);
            // Each name serves both as the header and as the key for later cell lookups. Only "%
            // Bitterheid" is editable, and disabling sorting keeps rows aligned with the hop list.
            foreach (string Column in new string[] { "Deel", "Hop", "Gebruik", "Alfazuur (%)", "Kooktijd (min)", "% Bitterheid", "Gram" })
            {
                dgvHPM_Hops.Columns.Add(Column, Column);
                dgvHPM_Hops.Columns[Column].ReadOnly = Column != "% Bitterheid";
                dgvHPM_Hops.Columns[Column].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.Controls.Add(dgvHPM_Hops);
            ToolWindowLayout.AddButton(this, "&Bereken", 8, 0, btnHPM_Calculate_Click);
            ToolWindowLayout.AddButton(this, "&Afsluiten", 8, 1, (sender, e) => this.Close());
            foreach (Hop H in GlobalVars.Hops)
            {
                // Rows.Add returns the new row's index. The order is shown one-based, so the first
                // hop displays as 1.
                int i = dgvHPM_Hops.Rows.Add(H.Order + 1, H.HopName, H.Usage, H.AlphaPercentage, H.BoilingTime, H.PercentageToTotallBitterness.ToString(), H.Amount.ToString("0"));
                // Cell-level ReadOnly locks the percentage of non-bittering hops even though their
                // column is editable.
                dgvHPM_Hops.Rows[i].Cells["% Bitterheid"].ReadOnly = !IsBitteringHop(H);
            }
        }

        /// <summary>
        /// The usages whose grams CalculateRecipe works out from the percentage of bitterness.
        /// </summary>
        private static bool IsBitteringHop(Hop H)
        {
            // Upper-casing and trimming make " Boil" or "first wort " count too. Any other usage
            // is not treated as bittering.
            string strUsage = H.Usage.ToUpper().Trim();
            return strUsage == "BITTER" || strUsage == "BOIL" || strUsage == "FIRST WORT";
        }

        private void btnHPM_Calculate_Click(object sender, EventArgs e)
        {
            // Percentages are validated and stored hop by hop. If a later row is not numeric, the
            // earlier hops already hold their new percentages, but no recalculation runs.
            for (int i = 0; i < GlobalVars.Hops.Count; i++)
            {
                if (IsBitteringHop(GlobalVars.Hops[i]))
                {
                    if (!GlobalFunctions.IsNumeric(Convert.ToString(dgvHPM_Hops.Rows[i].Cells["% Bitterheid"].Value)))
                    {
                        toolStripStatusLabel1.Text = "% Bitterheid van " + GlobalVars.Hops[i].HopName + " niet numeriek!";
                        return;
                    }
                    GlobalVars.Hops[i].PercentageToTotallBitterness = Convert.ToDouble(dgvHPM_Hops.Rows[i].Cells["% Bitterheid"].Value);
                }
            }
            // The recalculated recipe replaces the one in the array. The grams shown next are then
            // read from GlobalVars.Hops.
            GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
            // The recipe is flagged as changed, and UpdateRecipeGUI is raised after recalculating.
            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = true;
            GlobalVars.UpdateRecipeGUI = true;
            for (int i = 0; i < GlobalVars.Hops.Count; i++)
            {
                // Only the gram column is refreshed, so the percentages stay as the user typed
                // them.
                dgvHPM_Hops.Rows[i].Cells["Gram"].Value = GlobalVars.Hops[i].Amount.ToString("0");
                Logger.LogEvent("   " + GlobalVars.Hops[i].HopName + ": " + GlobalVars.Hops[i].PercentageToTotallBitterness.ToString() + " % of the bitterness, " + GlobalVars.Hops[i].Amount.ToString("0") + " g.");
            }
            toolStripStatusLabel1.Text = "Verdeling bitterheid toegepast en gram hop herberekend.";
        }
    }
}
