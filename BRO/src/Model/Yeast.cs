namespace BRO
{
    /// <summary>
    /// A yeast of split Order.
    /// </summary>
    public class Yeast
    {
        public string YeastName { get; set; }
        public string VendorName { get; set; }
        public string Type { get; set; }
        public double Amount { get; set; }
        public string Note { get; set; }
        public int Order { get; set; }
        public string YeastForm { get; set; }

        public Yeast(string YeastName, string VendorName, string Type, double Amount, string Note, int Order, string YeastForm)
        {
            this.YeastName = YeastName;
            this.VendorName = VendorName;
            this.Type = Type;
            this.Amount = Amount;
            this.Note = Note;
            this.Order = Order;
            this.YeastForm = YeastForm;
        }
    }
}
