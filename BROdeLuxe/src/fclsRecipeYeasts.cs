/*
 * Shows each yeast of GlobalVars.Yeasts as a grid row. Picking a name fills supplier, type and
 * form from bro_yeasts. Writing rebuilds the whole list from the rows and replaces both the
 * recipe's list and the global one. The wizard continues with the fermentation window.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Gisten", opened by the main form's recipe menu and navigator.
    /// The yeasts of GlobalVars.Yeasts, one row a yeast; the name is picked from bro_yeasts, which
    /// gives its supplier, type and form.
    /// </summary>
    public partial class fclsRecipeYeasts : fclsRecipePart
    {
        private readonly DataGridView dataGridView1;

        public fclsRecipeYeasts() : base("Gisten", BROOnline.KnownRecipeDataInCategory.RCP_YST, 1000)
        {
            dataGridView1 = AddGrid("Gisten", true, "Deel", "Gist", "Leverancier", "Type", "Vorm", "Hoeveelheid (eenheden)", "Opmerking");
            SetParts(dataGridView1, 0);
            PickFrom(dataGridView1, 1, "bro_yeasts", "GISTNAAM");

            foreach (Yeast Y in GlobalVars.Yeasts)
            {
                // Order is zero-based and the Deel column shows it plus one, so Order 0 appears as
                // "1"; WritePart reads it back through Part(Row, 0).
                AddRow(dataGridView1, (Y.Order + 1).ToString(), Y.YeastName, Y.VendorName, Y.Type, Y.YeastForm, Y.Amount, Y.Note);
            }
        }

        protected override void Picked(DataGridViewRow Row, DataRow DBRow)
        {
            SetCell(Row, 2, DBRow["LEVERANCIER"].ToString());
            SetCell(Row, 3, DBRow["GISTTYPE"].ToString());
            // Amount and note keep what was typed.
            SetCell(Row, 4, DBRow["GISTVORM"].ToString());
        }

        protected override void WritePart(Recipe R)
        {
            // The constructor takes the form, column 4, last, after the part number.
            var Yeasts = Rows(dataGridView1).Select(Row => new Yeast(CellText(Row, 1), CellText(Row, 2), CellText(Row, 3), Number(Row, 5), CellText(Row, 6), Part(Row, 0), CellText(Row, 4))).ToList();
            foreach (Yeast Y in Yeasts)
            {
                Logger.LogEvent("   Yeast: " + Y.YeastName + " (" + Y.VendorName + "), " + Y.Amount.ToString() + ", deel " + (Y.Order + 1).ToString());
            }
            R.Yeasts = GlobalVars.Yeasts = Yeasts;
        }

        protected override Form NextInWizard()
        {
            return new fclsRecipeFermentationAging();
        }
    }
}
