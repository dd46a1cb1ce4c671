namespace BRO
{
    /// <summary>
    /// Measured values of split Order: volume in litres, OG and FG on the 1000-based scale.
    /// </summary>
    public class Evaluation
    {
        public double RealVolume { get; set; }
        public double RealOG { get; set; }
        public double RealFG { get; set; }
        public string Note { get; set; }
        public byte Order { get; set; }
        public double RealStartPlato { get; set; }
        public double RealEndPlato { get; set; }
        public double pH_YoungBeer { get; set; }

        public Evaluation(double RealVolume, double RealOG, double RealFG, string Note, byte Order, double RealStartPlato, double RealEndPlato, double pH_YoungBeer)
        {
            this.RealVolume = RealVolume;
            this.RealOG = RealOG;
            this.RealFG = RealFG;
            this.Note = Note;
            this.Order = Order;
            this.RealStartPlato = RealStartPlato;
            this.RealEndPlato = RealEndPlato;
            this.pH_YoungBeer = pH_YoungBeer;
        }

        /// <summary>
        /// No measurement yet: start and end Plato -1 and pH -9999, the "not known" values the
        /// evaluation window starts from.
        /// </summary>
        public static Evaluation NewEvaluation()
        {
            return new Evaluation(0.0, 0.0, 0.0, "", 0, -1.0, -1.0, -9999.0);
        }
    }
}
