using System.Linq;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Maischschema", opened by the main form's recipe menu and navigator, and the sparge wizard step.
    /// The fields of GlobalVars.Mash in one row and its rests, one row a rest. As when a recipe
    /// file is read, the mash goes via a decoction step when its temperature, its time and the
    /// brew water temperature are all above 0.
    /// </summary>
    public partial class fclsRecipeMash : fclsRecipePart
    {
        private readonly DataGridView dataGridView1;
        private readonly DataGridView dataGridView2;

        public fclsRecipeMash() : base("Maischschema", BROOnline.KnownRecipeDataInCategory.RCP_MASH, 900)
        {
            dataGridView1 = AddGrid("Maischen", false, "Beslag (L/kg storting)", "pH maisch", "Temperatuur decoctiestap (°C)", "Tijd decoctiestap (min)", "Temperatuur brouwwater (°C)", "Opmerking");
            dataGridView2 = AddGrid("Rusten", true, "Temperatuur (°C)", "Tijd (min)", "Opmerking");

            Mash M = GlobalVars.Mash;
            AddRow(dataGridView1, M.WaterGrainRatio, M.pHMash, M.TemperatureDecoctionStep, M.TimeDecoctionStep, M.TemperatureBrewWater, M.Note);
            foreach (MashStep S in M.MashSteps)
            {
                AddRow(dataGridView2, S.Temperature, S.Time, S.Note);
            }
        }

        protected override void WritePart(Recipe R)
        {
            DataGridViewRow Row = dataGridView1.Rows[0];
            var Steps = Rows(dataGridView2).Select(Step => new MashStep(Number(Step, 0), Number(Step, 1), CellText(Step, 2))).ToList();
            bool booDecoction = Number(Row, 2) > 0.0 && Number(Row, 3) > 0.0 && Number(Row, 4) > 0.0;
            var M = new Mash(Number(Row, 0), Number(Row, 1), Steps, booDecoction, Number(Row, 2), Number(Row, 3), Number(Row, 4), CellText(Row, 5));
            Logger.LogEvent("   Mash: " + M.WaterGrainRatio.ToString() + " L/kg, pH " + M.pHMash.ToString() + ", decoctie " + M.MashViaDecoction.ToString() + ", " + Steps.Count.ToString() + " rusten");
            R.RecipeMash = GlobalVars.Mash = M;
        }

        protected override Form NextInWizard()
        {
            return new fclsRecipeSparge();
        }
    }
}
