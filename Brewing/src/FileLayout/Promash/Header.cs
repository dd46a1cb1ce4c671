namespace Brewing.FileLayout.Promash
{
    /// <summary>
    /// The recipe's head: sizes in US gallons, boil time in minutes, efficiency as a fraction
    /// (0.75), gravity in points (52 for 1.052). Type: 0 All Grain, 1 Partial Mash, 2 Extract.
    /// </summary>
    public class Header
    {
        public string Name { get; set; } = "";
        public int Type { get; set; }
        public double BatchSize { get; set; }
        public double WortSize { get; set; }
        public int BoilTime { get; set; }
        public double Efficiency { get; set; }
        public double Gravity { get; set; }
        public double TotalIBU { get; set; }
    }
}
