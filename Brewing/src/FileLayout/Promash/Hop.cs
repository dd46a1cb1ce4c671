namespace Brewing.FileLayout.Promash
{
    /// <summary>
    /// A hop addition: amount in ounces, BoilTime in minutes (one minute over the recipe's boil
    /// time is First Wort, more is Mash, 0 Aroma, below 0 Dry Hop). Type: 1 Bittering, 2 Aroma,
    /// 3 Both; Form: 0-3 Leaf, 17-19 Plug, 33-35 Pellet.
    /// </summary>
    public class Hop
    {
        public string Name { get; set; } = "";
        public int Type { get; set; }
        public int Form { get; set; }
        public double ActualAA { get; set; }
        public double Beta { get; set; }
        public double Ounces { get; set; }
        public int BoilTime { get; set; }
        public double StorageFactor { get; set; }
        public double Humulene { get; set; }
        public double Caryophyllene { get; set; }
        public double Cohumulone { get; set; }
        public double Myrcene { get; set; }
        public string Origin { get; set; } = "";
        public string Substitutes { get; set; } = "";
        public string Notes { get; set; } = "";
    }
}
