using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Doelstellingen", opened by the main form's recipe menu and navigator, and the general window.
    /// One row per split of GlobalVars.BROObjectives; the beer type is picked from the beer types
    /// table (GlobalVars.SourceBeerTypes), which also gives the split's beer style in
    /// GlobalVars.BeerStyles.
    /// </summary>
    public partial class fclsRecipeObjectives : fclsRecipePart
    {
        private readonly DataGridView dataGridView1;

        public fclsRecipeObjectives() : base("Doelstellingen", BROOnline.KnownRecipeDataInCategory.RCP_OBJ, 800)
        {
            dataGridView1 = AddGrid("Doelstellingen", false, "Biersoort", "Volume (L)", "Alcoholpercentage (vol%)", "Eind SG (kg/m3)", "Bitterheid (EBU)", "Koolzuurgehalte (gr/L)");
            PickFrom(dataGridView1, 0, GlobalVars.SourceBeerTypes, "BIERTYPE");

            for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
            {
                BROObjectives O = i < GlobalVars.BROObjectives.Count ? GlobalVars.BROObjectives[i] : BROObjectives.NewBROObjectives();
                AddRow(dataGridView1, O.BeerType, O.Volume, O.AlcoholPercentage, O.FG, O.EBU, O.CO2Percentage);
                // The row header names the part of a party-gyling recipe.
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// The picked beer type becomes the split's beer style when OK is pressed.
        /// </summary>
        protected override void Picked(DataGridViewRow Row, DataRow DBRow)
        {
            Row.Tag = DBRow;
        }

        protected override void WritePart(Recipe R)
        {
            var Objectives = Rows(dataGridView1).Select(Row => new BROObjectives(Number(Row, 1), Number(Row, 2), Number(Row, 3), Number(Row, 5), Number(Row, 4), CellText(Row, 0))).ToList();

            var Styles = GlobalVars.BeerStyles.ToList();
            foreach (DataGridViewRow Row in Rows(dataGridView1))
            {
                if (Styles.Count <= Row.Index) Styles.Add(BeerStyle.NewBeerStyle());
                if (Row.Tag is DataRow DBRow)
                {
                    Styles[Row.Index] = StyleFromTable(DBRow);
                    Logger.LogEvent("   Beer style " + (Row.Index + 1).ToString() + ": " + Styles[Row.Index].Category);
                }
                Logger.LogEvent("   Objectives " + (Row.Index + 1).ToString() + ": " + CellText(Row, 0) + ", " + CellText(Row, 1) + " L, " + CellText(Row, 2) + " vol%, FG " + CellText(Row, 3) + ", " + CellText(Row, 4) + " EBU, " + CellText(Row, 5) + " gr/L CO2");
            }

            R.RecipeObjectives = GlobalVars.BROObjectives = Objectives;
            R.BeerStyles = GlobalVars.BeerStyles = Styles;
        }

        /// <summary>
        /// A beer style from a row of the beer types table. The table holds the gravities as 1.044,
        /// the recipe on the 1000-based scale (1044).
        /// </summary>
        private static BeerStyle StyleFromTable(DataRow DBRow)
        {
            BeerStyle B = BeerStyle.NewBeerStyle();
            B.Category = DBRow["BIERTYPE"].ToString();
            B.Category_Number = System.Convert.ToInt32(DBRow["ID"]);
            B.Style_Letter = DBRow["KLASSE"].ToString();
            B.Style_Guide = GlobalVars.SourceBeerTypes == "bro_beertypes_bkg" ? "Dutch BKG" : "Dutch Beer Style";
            B.Type = DBRow["GISTING"].ToString();
            B.OG_MIN = 1000.0 * System.Convert.ToDouble(DBRow["OG_VAN"]);
            B.OG_MAX = 1000.0 * System.Convert.ToDouble(DBRow["OG_TOT"]);
            B.FG_MIN = 1000.0 * System.Convert.ToDouble(DBRow["FG_VAN"]);
            B.FG_MAX = 1000.0 * System.Convert.ToDouble(DBRow["FG_TOT"]);
            B.IBU_MIN = System.Convert.ToDouble(DBRow["EBU_VAN"]);
            B.IBU_MAX = System.Convert.ToDouble(DBRow["EBU_TOT"]);
            B.COLOR_MIN = System.Convert.ToDouble(DBRow["EBC_VAN"]);
            B.COLOR_MAX = System.Convert.ToDouble(DBRow["EBC_TOT"]);
            B.CARB_MIN = System.Convert.ToDouble(DBRow["CO2_VAN"]);
            B.CARB_MAX = System.Convert.ToDouble(DBRow["CO2_TOT"]);
            B.ABV_MIN = System.Convert.ToDouble(DBRow["ALC_VAN"]);
            B.ABV_MAX = System.Convert.ToDouble(DBRow["ALC_TOT"]);
            return B;
        }

        protected override Form NextInWizard()
        {
            return new fclsRecipeFermentables();
        }
    }
}
