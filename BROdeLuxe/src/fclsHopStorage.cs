/*
 * Works out the alpha acid left after storage by multiplying the alpha by the HSF and showing the
 * result with one decimal. The constructor builds the fields and fills the hop list from the
 * recipe at GlobalVars.RecipeIndex; the list is empty when no recipe is loaded. It then runs the
 * selection handler once, which does nothing unless a hop is selected. Picking a hop copies its
 * alpha and HSF into the fields and calculates right away. Bereken calculates from whatever the
 * fields hold.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Hopopslag", opened by fclsBROMain.DoHopStorageCalculations. The hop storage factor
    /// (HSF, above 0 up to 1) scales the alpha acid for the losses in storage, as the recipe sheet
    /// and Hop.HOP_EBU do: 6.0 % with HSF 0.85 leaves 5.1 %. A hop of the loaded recipe can be
    /// taken as the starting point.
    /// </summary>
    public partial class fclsHopStorage : Form
    {
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ComboBox cmbHS_Hop;
        private TextBox txtHS_Alpha;
        private TextBox txtHS_HopStorageFactor;
        private TextBox txtHS_EffectiveAlpha;

        public fclsHopStorage()
        {
            toolStripStatusLabel1 = ToolWindowLayout.Prepare(this, "Hopopslag", 5);
            object[] Hops = GlobalVars.NumberOfLoadedRecipes > 0 ? GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.Select(H => (object)H.HopName).ToArray() : new object[0];
            cmbHS_Hop = ToolWindowLayout.AddChoice(this, "Hop uit recept", 0, Hops);
            txtHS_Alpha = ToolWindowLayout.AddField(this, "Alfazuur (%)", 1);
            txtHS_HopStorageFactor = ToolWindowLayout.AddField(this, "Hop storage factor (HSF)", 2);
            txtHS_EffectiveAlpha = ToolWindowLayout.AddField(this, "Alfazuur na opslag (%)", 3, true);
            ToolWindowLayout.AddButton(this, "&Bereken", 4, 0, btnHS_Calculate_Click);
            ToolWindowLayout.AddButton(this, "&Afsluiten", 4, 1, (sender, e) => this.Close());
            cmbHS_Hop.SelectedIndexChanged += cmbHS_Hop_SelectedIndexChanged;
            // An HSF of 1 means no storage loss, so the alpha stays as it is.
            txtHS_HopStorageFactor.Text = "1";
            cmbHS_Hop_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void cmbHS_Hop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbHS_Hop.SelectedIndex >= 0)
            {
                // The list index is the hop's position in the recipe's Hops, because the list was
                // filled from that list in the same order.
                BRO.Hop H = GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops[cmbHS_Hop.SelectedIndex];
                txtHS_Alpha.Text = H.AlphaPercentage.ToString();
                txtHS_HopStorageFactor.Text = H.HopStorageFactor.ToString();
                btnHS_Calculate_Click(sender, e);
            }
        }

        private void btnHS_Calculate_Click(object sender, EventArgs e)
        {
            double? dblAlpha = ToolWindowLayout.ReadNumber(txtHS_Alpha, "Alfazuur", toolStripStatusLabel1);
            double? dblHSF = ToolWindowLayout.ReadNumber(txtHS_HopStorageFactor, "HSF", toolStripStatusLabel1);
            // A null means the field did not hold a readable number, so nothing is calculated.
            if (dblAlpha == null || dblHSF == null)
            {
                return;
            }
            // The HSF must be above 0 and at most 1: 0 would leave no alpha, and a value above 1
            // would raise it.
            if (dblHSF <= 0.0 || dblHSF > 1.0)
            {
                txtHS_HopStorageFactor.BackColor = System.Drawing.Color.Red;
                toolStripStatusLabel1.Text = "HSF (" + txtHS_HopStorageFactor.Text + ") moet groter dan 0 en hoogstens 1 zijn!";
                return;
            }
            // For example, 12.0 % with HSF 0.8 shows "9.6".
            txtHS_EffectiveAlpha.Text = (dblAlpha.Value * dblHSF.Value).ToString("0.0");
            Logger.LogEvent("   " + dblAlpha.Value.ToString() + " % alpha acid with HSF " + dblHSF.Value.ToString() + " gives " + txtHS_EffectiveAlpha.Text + " %.");
            toolStripStatusLabel1.Text = "Alfazuur na opslag berekend.";
        }
    }
}
