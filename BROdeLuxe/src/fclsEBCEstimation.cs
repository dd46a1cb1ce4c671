/*
 * Converts a colour typed in EBC into SRM and a matching colour swatch, using the BRO Conversions
 * helpers. The constructor builds the window and, when a recipe is loaded, fills the EBC field
 * from the current recipe and runs the same calculation at once. A value that ReadNumber does not
 * accept leaves the earlier results in place.
 */
using System;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Schatting Bierkleur (EBC)", opened by fclsBROMain.DoEstimateBeerColor. A colour in
    /// EBC, at the start the loaded recipe's expected colour of its first split, is shown in SRM
    /// and as the colour Conversions.EBC2RGB gives.
    /// </summary>
    public partial class fclsEBCEstimation : Form
    {
        private ToolStripStatusLabel toolStripStatusLabel1;
        private TextBox txtEBC_EBC;
        private TextBox txtEBC_SRM;
        private Panel pnlEBC_Color;

        public fclsEBCEstimation()
        {
            toolStripStatusLabel1 = ToolWindowLayout.Prepare(this, "Schatting Bierkleur (EBC)", 5);
            txtEBC_EBC = ToolWindowLayout.AddField(this, "Kleur (EBC)", 0);
            txtEBC_SRM = ToolWindowLayout.AddField(this, "Kleur (SRM)", 1, true);
            ToolWindowLayout.AddCaption(this, "Kleur", 2);
            pnlEBC_Color = new Panel { Location = new System.Drawing.Point(250, 72), Size = new System.Drawing.Size(155, 53), BorderStyle = BorderStyle.FixedSingle };
            this.Controls.Add(pnlEBC_Color);
            ToolWindowLayout.AddButton(this, "&Bereken", 4, 0, btnEBC_Calculate_Click);
            ToolWindowLayout.AddButton(this, "&Afsluiten", 4, 1, (sender, e) => this.Close());
            // The guard keeps GlobalVars.Recipes from being indexed with no recipe loaded. Without
            // a recipe the fields stay empty until the user types a value.
            if (GlobalVars.NumberOfLoadedRecipes > 0)
            {
                this.Text = this.Text + " " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
                // The colour is formatted as "0", so a stored 23.6 EBC shows as 24, and the
                // calculation below then works from 24, not from 23.6.
                txtEBC_EBC.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_EBC[0].ToString("0");
                btnEBC_Calculate_Click(this, EventArgs.Empty);
            }
        }

        private void btnEBC_Calculate_Click(object sender, EventArgs e)
        {
            double? dblEBC = ToolWindowLayout.ReadNumber(txtEBC_EBC, "Kleur (EBC)", toolStripStatusLabel1);
            // When ReadNumber returns null, the SRM text and the swatch keep their previous
            // values.
            if (dblEBC == null)
            {
                return;
            }
            txtEBC_SRM.Text = Conversions.Convert_EBC_SRM(dblEBC.Value).ToString("0.0");
            pnlEBC_Color.BackColor = Conversions.EBC2RGB(dblEBC.Value);
            // The log entry and the status text reuse the SRM field's text, so all three show the
            // same one-decimal figure.
            Logger.LogEvent("   " + dblEBC.Value.ToString() + " EBC = " + txtEBC_SRM.Text + " SRM, colour " + pnlEBC_Color.BackColor.ToString());
            toolStripStatusLabel1.Text = "Kleur " + dblEBC.Value.ToString() + " EBC = " + txtEBC_SRM.Text + " SRM.";
        }
    }
}
