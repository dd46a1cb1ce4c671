using System.Linq;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Fermentatie en Lageren", opened by the main form's recipe menu and navigator, and the evaluation window.
    /// The fermentation and aging periods of GlobalVars.FAConditions, one row a period.
    /// </summary>
    public partial class fclsRecipeFermentationAging : fclsRecipePart
    {
        private readonly DataGridView dataGridView1;

        public fclsRecipeFermentationAging() : base("Fermentatie en Lageren", BROOnline.KnownRecipeDataInCategory.RCP_FAC, 800)
        {
            dataGridView1 = AddGrid("Perioden", true, "Deel", "Temperatuur (°C)", "Tijd (dagen)", "Opmerking");
            SetParts(dataGridView1, 0);

            foreach (FACondition F in GlobalVars.FAConditions)
            {
                AddRow(dataGridView1, (F.Order + 1).ToString(), F.Temperature, F.Time, F.Note);
            }
        }

        protected override void WritePart(Recipe R)
        {
            var Conditions = Rows(dataGridView1).Select(Row => new FACondition { Order = Part(Row, 0), Temperature = CellText(Row, 1), Time = CellText(Row, 2), Note = CellText(Row, 3) }).ToList();
            foreach (FACondition F in Conditions)
            {
                Logger.LogEvent("   Period: " + F.Temperature + " °C, " + F.Time + " dagen, deel " + (F.Order + 1).ToString());
            }
            R.FAConditions = GlobalVars.FAConditions = Conditions;
        }

        protected override Form NextInWizard()
        {
            return new fclsRecipeEvaluation();
        }
    }
}
