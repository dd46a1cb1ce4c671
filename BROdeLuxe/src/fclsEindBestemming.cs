/*
 * Shows the end point of sparging for the current recipe in read-only fields, which the
 * constructor fills once from the recipe's stored results. The user can then look up the run-off
 * Plato at a whole number of collected litres on the recipe's sparge curve. The constructor reads
 * GlobalVars.Recipes at RecipeIndex without a check, so a recipe must be loaded before this window
 * is created.
 */
using System;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Bepaling Eindbestemming na Spoelen", opened by fclsBROMain.DoCheckDestination when
    /// a recipe is loaded. Shows where sparging the current recipe ends, from the results of
    /// Calculations.CalculateRecipe, and the Plato of the run-off at a number of collected litres
    /// on its sparge curve (RecipeSparge.SpargeConcentrations, one value a litre).
    /// </summary>
    public partial class fclsEindBestemming : Form
    {
        private ToolStripStatusLabel toolStripStatusLabel1;
        private TextBox txtEB_Litres;
        private TextBox txtEB_Plato;

        public fclsEindBestemming()
        {
            Recipe R = GlobalVars.Recipes[GlobalVars.RecipeIndex];
            toolStripStatusLabel1 = ToolWindowLayout.Prepare(this, "Bepaling Eindbestemming na Spoelen " + R.RecipeGeneral.BeerName, 9);
            // The wort after sparging includes the free first wort, so 20 L sparged plus 8 L free
            // gives 28 L. That sum is shown and is also the divisor for the SG below.
            double dblWort = R.RecipeResults.E_WortNaSpoelen + R.RecipeResults.E_VrijHoofdWort;
            ToolWindowLayout.AddField(this, "Spoelen tot (°Plato)", 0, true).Text = R.RecipeSparge.SpargeTillDegreePlato.ToString("0.0");
            ToolWindowLayout.AddField(this, "Vrij hoofdwort (L)", 1, true).Text = R.RecipeResults.E_VrijHoofdWort.ToString("0.0");
            ToolWindowLayout.AddField(this, "Spoelwater (L)", 2, true).Text = R.RecipeResults.E_SpargeWater.ToString("0");
            ToolWindowLayout.AddField(this, "Wort na spoelen (L)", 3, true).Text = dblWort.ToString("0");
            // As on the recipe sheet: only for a single brew that is sparged.
            if ((R.RecipeGeneral.PartyGyling == false) & (R.RecipeResults.E_WortNaSpoelen > 0))
            {
                // The total mash times BZR is spread over all the wort, and the resulting
                // concentration is converted to SG. The guard above ensures that the wort includes
                // a positive sparged volume.
                ToolWindowLayout.AddField(this, "SG na spoelen (kg/m3)", 4, true).Text = Conversions.Convert_Conc_SG(R.RecipeResults.E_TotallMash * R.RecipeResults.E_BZR / dblWort).ToString("0");
            }
            // The estimated boiling time is shown only when the recipe has objectives. Otherwise
            // row 5 stays empty.
            if (R.RecipeObjectives.Count > 0)
            {
                ToolWindowLayout.AddField(this, "Geschatte kooktijd (min)", 5, true).Text = Calculations.BoilingTimeBasedOnEvaporation(R).ToString("0");
            }
            txtEB_Litres = ToolWindowLayout.AddField(this, "Verzameld wort (L)", 6);
            txtEB_Plato = ToolWindowLayout.AddField(this, "Uitloop spoelcurve (°Plato)", 7, true);
            ToolWindowLayout.AddButton(this, "&Bereken", 8, 0, btnEB_Calculate_Click);
            ToolWindowLayout.AddButton(this, "&Afsluiten", 8, 1, (sender, e) => this.Close());
        }

        private void btnEB_Calculate_Click(object sender, EventArgs e)
        {
            double? dblLitres = ToolWindowLayout.ReadNumber(txtEB_Litres, "Verzameld wort", toolStripStatusLabel1);
            if (dblLitres == null)
            {
                return;
            }
            System.Collections.Generic.List<double> Curve = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeConcentrations;
            // Convert.ToInt32 rounds to the nearest integer and sends halves to the even one: 12.5
            // L gives 12 and 13.5 L gives 14. The result indexes the curve, which holds one value
            // per litre.
            int iLitre = Convert.ToInt32(dblLitres.Value);
            // An input outside the curve clears the result and states the valid range, for example
            // 0 to 29 L for a 30-entry curve. With an empty curve, every input is rejected.
            if (iLitre < 0 || iLitre >= Curve.Count)
            {
                txtEB_Plato.Text = "";
                toolStripStatusLabel1.Text = "De spoelcurve loopt van 0 tot " + (Curve.Count - 1).ToString() + " L!";
                return;
            }
            txtEB_Plato.Text = Curve[iLitre].ToString("0.0");
            Logger.LogEvent("   Sparge curve at " + iLitre.ToString() + " L: " + txtEB_Plato.Text + " °P.");
            toolStripStatusLabel1.Text = "Uitloop bij " + iLitre.ToString() + " L: " + txtEB_Plato.Text + " °Plato.";
        }
    }
}
