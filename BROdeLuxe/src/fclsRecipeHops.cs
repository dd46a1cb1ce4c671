using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Hopgiften", opened by the main form's recipe menu and navigator, and the sparge wizard step.
    /// The hops of GlobalVars.Hops, one row a hop; the name is picked from bro_hops, which gives
    /// its form and the middle of its alpha and beta ranges. The amounts of bittering hops follow
    /// from their share of the bitterness when the recipe is recalculated.
    /// </summary>
    public partial class fclsRecipeHops : fclsRecipePart
    {
        private readonly DataGridView dataGridView1;

        public fclsRecipeHops() : base("Hopgiften", BROOnline.KnownRecipeDataInCategory.RCP_HOP, 1200)
        {
            dataGridView1 = AddGrid("Hop", true, "Deel", "Hop", "Vorm", "Alfazuur (%)", "Betazuur (%)", "Gebruik", "Kooktijd (min)", "Bitterheid (%)", "SG wort (kg/m3)", "Hoeveelheid (gr)", "HSF", "Opmerking");
            SetParts(dataGridView1, 0);
            PickFrom(dataGridView1, 1, "bro_hops", "HOPNAAM");
            SetChoices(dataGridView1, 2, new[] { "LEAF", "PELLET", "PLUG" });
            SetChoices(dataGridView1, 5, new[] { "BITTER", "FIRST WORT", "BOIL", "AROMA", "DRY HOP", "HOPBED" });
            // A new hop boils in wort of the expected OG, without storage loss.
            dataGridView1.Columns[8].Tag = Math.Round(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_OG[0], 0);
            dataGridView1.Columns[10].Tag = 1.0;

            foreach (Hop H in GlobalVars.Hops)
            {
                AddRow(dataGridView1, (H.Order + 1).ToString(), H.HopName, H.HopForm, H.AlphaPercentage, H.BetaPercentage, H.Usage, H.BoilingTime, H.PercentageToTotallBitterness, H.SG, H.Amount, H.HopStorageFactor, H.Note);
            }
        }

        /// <summary>
        /// HOPVORM reads "Pellets"; the recipe knows the forms LEAF, PELLET and PLUG.
        /// </summary>
        protected override void Picked(DataGridViewRow Row, DataRow DBRow)
        {
            SetCell(Row, 2, DBRow["HOPVORM"].ToString().ToUpper().TrimEnd('S'));
            SetCell(Row, 3, (Convert.ToDouble(DBRow["ALPHA_VAN"]) + Convert.ToDouble(DBRow["ALPHA_TOT"])) / 2.0);
            SetCell(Row, 4, (Convert.ToDouble(DBRow["BETA_VAN"]) + Convert.ToDouble(DBRow["BETA_TOT"])) / 2.0);
        }

        protected override void WritePart(Recipe R)
        {
            var Hops = Rows(dataGridView1).Select(Row => new Hop(CellText(Row, 1), CellText(Row, 2), Number(Row, 3), Number(Row, 4), CellText(Row, 5), Number(Row, 6), Number(Row, 7), Number(Row, 8), Number(Row, 9), CellText(Row, 11), Part(Row, 0), Number(Row, 10))).ToList();
            foreach (Hop H in Hops)
            {
                Logger.LogEvent("   Hop: " + H.HopName + ", " + H.HopForm + ", " + H.AlphaPercentage.ToString() + " % alfa, " + H.Usage + ", " + H.BoilingTime.ToString() + " min, " + H.Amount.ToString() + " gr, deel " + (H.Order + 1).ToString());
            }
            R.Hops = GlobalVars.Hops = Hops;
        }

        protected override Form NextInWizard()
        {
            return new fclsRecipeAdditives();
        }
    }
}
