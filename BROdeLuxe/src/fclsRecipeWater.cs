/*
 * Shows the current water as one editable grid row. Picking a profile name fills the ion, pH and
 * comment cells from bro_waterprofiles. Writing builds a new Water from the row's cells and stores
 * it in both the recipe and GlobalVars.Water. The row's Tag carries the source profile ID from the
 * constructor, through Picked, to WritePart. Alkalinity, hardness and demi percentage (columns 9
 * to 11) are not touched by a pick, so they keep their current values.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Water", opened by the main form's recipe menu and navigator.
    /// The fields of GlobalVars.Water in one row; a profile picked from bro_waterprofiles fills
    /// its ions and pH.
    /// </summary>
    public partial class fclsRecipeWater : fclsRecipePart
    {
        private readonly DataGridView dataGridView1;

        public fclsRecipeWater() : base("Water", BROOnline.KnownRecipeDataInCategory.RCP_WAT, 1150)
        {
            dataGridView1 = AddGrid("Water profiel", false, "Naam", "Calcium (mg/L)", "Magnesium (mg/L)", "Natrium (mg/L)", "Chloride (mg/L)", "Sulfaat (mg/L)", "CO3 (mg/L)", "HCO3 (mg/L)", "pH", "Alkaliniteit", "Totale hardheid", "Demi water (%)", "Opmerking");
            // The name cell, column 0, is tied to bro_waterprofiles and its PLAATS column.
            PickFrom(dataGridView1, 0, "bro_waterprofiles", "PLAATS");

            Water W = GlobalVars.Water;
            AddRow(dataGridView1, W.Name, W.Calcium, W.Magnesium, W.Sodium, W.Chloride, W.Sulphate, W.CO3, W.HCO3, W.pH, W.Alkanality, W.TotallHardness, W.PercentageDemi, W.Comments);
            // WritePart casts this Tag back with (int), so it must stay an int.
            dataGridView1.Rows[0].Tag = W.IDWaterProfileSource;
        }

        protected override void Picked(DataGridViewRow Row, DataRow DBRow)
        {
            // Cell indexes follow the column order given to AddGrid: 1 is calcium through 8 for
            // pH, and 12 is the comment.
            SetCell(Row, 1, System.Convert.ToDouble(DBRow["CALCIUM"]));
            SetCell(Row, 2, System.Convert.ToDouble(DBRow["MAGNESIUM"]));
            SetCell(Row, 3, System.Convert.ToDouble(DBRow["NATRIUM"]));
            SetCell(Row, 4, System.Convert.ToDouble(DBRow["CHLORIDE"]));
            SetCell(Row, 5, System.Convert.ToDouble(DBRow["SULFAAT"]));
            SetCell(Row, 6, System.Convert.ToDouble(DBRow["CARBONAAT"]));
            SetCell(Row, 7, System.Convert.ToDouble(DBRow["BICARBONAAT"]));
            SetCell(Row, 8, System.Convert.ToDouble(DBRow["ZUURGRAAD"]));
            SetCell(Row, 12, DBRow["OPMERKING"].ToString());
            // The picked profile's ID replaces the Tag, so the written Water records where its
            // ions came from.
            Row.Tag = System.Convert.ToInt32(DBRow["ID"]);
        }

        /// <summary>
        /// A new Water object: the recipe's water may be the same object as the default brew water.
        /// </summary>
        protected override void WritePart(Recipe R)
        {
            DataGridViewRow Row = dataGridView1.Rows[0];
            // The destination profile ID is not in the grid, so it is carried over from the
            // current GlobalVars.Water.
            var W = new Water(CellText(Row, 0), Number(Row, 1), Number(Row, 2), Number(Row, 3), Number(Row, 4), Number(Row, 5), Number(Row, 6), Number(Row, 7), Number(Row, 8), Number(Row, 9), Number(Row, 10), Number(Row, 11), CellText(Row, 12), (int)Row.Tag, GlobalVars.Water.IDWaterProfileDestination);
            Logger.LogEvent("   Water: " + W.Name + ", Ca " + W.Calcium.ToString() + ", Mg " + W.Magnesium.ToString() + ", Na " + W.Sodium.ToString() + ", Cl " + W.Chloride.ToString() + ", SO4 " + W.Sulphate.ToString() + ", HCO3 " + W.HCO3.ToString() + ", pH " + W.pH.ToString() + ", demi " + W.PercentageDemi.ToString() + " %");
            // The recipe and the global hold the same new object.
            R.RecipeWater = GlobalVars.Water = W;
        }
    }
}
