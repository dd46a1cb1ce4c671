using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Storting", opened by the main form's recipe menu and navigator.
    /// The grain bill of GlobalVars.Fermentables, one row a fermentable; the name is picked from
    /// bro_fermentables, which gives its colour and yield. The amounts follow from the
    /// percentages when the recipe is recalculated.
    /// </summary>
    public partial class fclsRecipeFermentables : fclsRecipePart
    {
        private readonly DataGridView dataGridView1;

        public fclsRecipeFermentables() : base("Storting", BROOnline.KnownRecipeDataInCategory.RCP_THROW, 900)
        {
            dataGridView1 = AddGrid("Vergistbare ingrediënten", true, "Naam", "Percentage (%)", "Extractierendement (0-1)", "Kleur (EBC)", "Toevoegen in kookketel", "Opmerking");
            PickFrom(dataGridView1, 0, "bro_fermentables", "MOUTNAAM");
            SetChoices(dataGridView1, 4, null);

            foreach (Fermentable F in GlobalVars.Fermentables)
            {
                AddRow(dataGridView1, F.FermentableName, F.Percentage, F.ExtractionEfficiency, F.EBC, F.KettleAddition, F.Note);
            }
        }

        /// <summary>
        /// OPBRENGST is the yield in percent; the recipe holds it as a fraction.
        /// </summary>
        protected override void Picked(DataGridViewRow Row, DataRow DBRow)
        {
            SetCell(Row, 2, System.Convert.ToDouble(DBRow["OPBRENGST"]) / 100.0);
            SetCell(Row, 3, System.Convert.ToDouble(DBRow["KLEUR"]));
        }

        protected override void WritePart(Recipe R)
        {
            var Fermentables = Rows(dataGridView1).Select(Row => new Fermentable(CellText(Row, 0), Number(Row, 1), Number(Row, 2), Number(Row, 3), Row.Cells[4].Value is true, 0.0, CellText(Row, 5))).ToList();
            foreach (Fermentable F in Fermentables)
            {
                Logger.LogEvent("   Fermentable: " + F.FermentableName + ", " + F.Percentage.ToString() + " %, EE " + F.ExtractionEfficiency.ToString() + ", " + F.EBC.ToString() + " EBC, kookketel " + F.KettleAddition.ToString());
            }
            R.Fermentables = GlobalVars.Fermentables = Fermentables;
        }

        protected override Form NextInWizard()
        {
            return new fclsRecipeMash();
        }
    }
}
