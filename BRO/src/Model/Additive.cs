namespace BRO
{
    /// <summary>
    /// An additive of split Order, added at Use after Time minutes.
    /// </summary>
    public class Additive
    {
        public string AdditiveName { get; set; }
        public double Amount { get; set; }
        public string Note { get; set; }
        public int Order { get; set; }
        public string Type { get; set; }
        public string Use { get; set; }
        public double Time { get; set; }
        public string Unit { get; set; }

        public Additive(string AdditiveName, double Amount, string Note, int Order, string Type, string Use, double Time, string Unit)
        {
            this.AdditiveName = AdditiveName;
            this.Amount = Amount;
            this.Note = Note;
            this.Order = Order;
            this.Type = Type;
            this.Use = Use;
            this.Time = Time;
            this.Unit = Unit;
        }
    }
}
