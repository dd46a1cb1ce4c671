namespace Brewing.FileLayout.Promash
{
    /// <summary>
    /// A fermentable: amount in pounds, potential as a specific gravity (1.037). Type: 1 Grain,
    /// 2 Extract, 3 Sugar, 4 Adjunct; MustMash 1 means it must be mashed.
    /// </summary>
    public class Fermentable
    {
        public string Name { get; set; } = "";
        public int Type { get; set; }
        public double Amount { get; set; }
        public double Potential { get; set; }
        public double Color { get; set; }
        public double Moisture { get; set; }
        public double DiastaticPower { get; set; }
        public double Protein { get; set; }
        public double Max { get; set; }
        public int MustMash { get; set; }
        public string Origin { get; set; } = "";
        public string Supplier { get; set; } = "";
        public string Comments { get; set; } = "";
    }
}
