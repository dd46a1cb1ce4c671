using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Toevoegingen", opened by the main form's recipe menu and navigator, and the sparge wizard step.
    /// The additives of GlobalVars.Additives, one row an additive; the name is picked from
    /// bro_additives, which gives its type, use and note.
    /// </summary>
    public partial class fclsRecipeAdditives : fclsRecipePart
    {
        private readonly DataGridView dataGridView1;

        public fclsRecipeAdditives() : base("Toevoegingen", BROOnline.KnownRecipeDataInCategory.RCP_ADD, 1000)
        {
            dataGridView1 = AddGrid("Toevoegingen", true, "Deel", "Naam", "Type", "Gebruik", "Hoeveelheid", "Eenheid", "Tijd (min)", "Opmerking");
            SetParts(dataGridView1, 0);
            PickFrom(dataGridView1, 1, "bro_additives", "NAAMTOEVOEGING");

            foreach (Additive A in GlobalVars.Additives)
            {
                AddRow(dataGridView1, (A.Order + 1).ToString(), A.AdditiveName, A.Type, A.Use, A.Amount, A.Unit, A.Time, A.Note);
            }
        }

        protected override void Picked(DataGridViewRow Row, DataRow DBRow)
        {
            SetCell(Row, 2, DBRow["TYPE"].ToString());
            SetCell(Row, 3, DBRow["GEBRUIK"].ToString());
            SetCell(Row, 7, DBRow["OPMERKING"].ToString());
        }

        protected override void WritePart(Recipe R)
        {
            var Additives = Rows(dataGridView1).Select(Row => new Additive(CellText(Row, 1), Number(Row, 4), CellText(Row, 7), Part(Row, 0), CellText(Row, 2), CellText(Row, 3), Number(Row, 6), CellText(Row, 5))).ToList();
            foreach (Additive A in Additives)
            {
                Logger.LogEvent("   Additive: " + A.AdditiveName + ", " + A.Amount.ToString() + " " + A.Unit + ", " + A.Use + ", deel " + (A.Order + 1).ToString());
            }
            R.Additives = GlobalVars.Additives = Additives;
        }

        protected override Form NextInWizard()
        {
            return new fclsRecipeYeasts();
        }
    }
}
