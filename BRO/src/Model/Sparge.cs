using System.Collections.Generic;

namespace BRO
{
    /// <summary>
    /// Sparging: sparge until SpargeTillDegreePlato, with the measured main wort in Plato.
    /// SpargeConcentrations is the sparge curve in Plato per litre, filled by CalculateRecipe.
    /// </summary>
    public class Sparge
    {
        public double SpargeTillDegreePlato { get; set; }
        public double RealMainWortInPlato { get; set; }
        public double pH { get; set; }
        public double Temperature { get; set; }
        public List<double> SpargeConcentrations { get; set; }
        public string Note { get; set; }
        public bool NoSparging { get; set; }

        public Sparge(double SpargeTillDegreePlato, double RealMainWortInPlato, double pH, double Temperature, List<double> SpargeConcentrations, string Note, bool NoSparging)
        {
            this.SpargeTillDegreePlato = SpargeTillDegreePlato;
            this.RealMainWortInPlato = RealMainWortInPlato;
            this.pH = pH;
            this.Temperature = Temperature;
            this.SpargeConcentrations = SpargeConcentrations;
            this.Note = Note;
            this.NoSparging = NoSparging;
        }
    }
}
