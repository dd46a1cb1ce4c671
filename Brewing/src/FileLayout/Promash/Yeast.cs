namespace Brewing.FileLayout.Promash
{
    /// <summary>
    /// The recipe's one yeast: temperature in degrees Celsius, attenuation bounds in whole
    /// percents (their average is an integer division). Type: 0 Ale, 1 Lager, 2 Wine, 3 Champagne.
    /// </summary>
    public class Yeast
    {
        public string Name { get; set; } = "";
        public int Type { get; set; }
        public string Lab { get; set; } = "";
        public string CatNumber { get; set; } = "";
        public double Temp { get; set; }
        public int AttenLow { get; set; }
        public int AttenHigh { get; set; }
        public string Comments { get; set; } = "";
    }
}
