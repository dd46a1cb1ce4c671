namespace BRO
{
    /// <summary>
    /// A beer style from a style guide, with its ranges (OG and FG on the scale the guide uses).
    /// </summary>
    public class BeerStyle
    {
        public string Category { get; set; }
        public int Category_Number { get; set; }
        public string Style_Letter { get; set; }
        public string Style_Guide { get; set; }
        public string Type { get; set; }
        public double OG_MIN { get; set; }
        public double OG_MAX { get; set; }
        public double FG_MIN { get; set; }
        public double FG_MAX { get; set; }
        public double IBU_MIN { get; set; }
        public double IBU_MAX { get; set; }
        public double COLOR_MIN { get; set; }
        public double COLOR_MAX { get; set; }
        public double CARB_MIN { get; set; }
        public double CARB_MAX { get; set; }
        public double ABV_MIN { get; set; }
        public double ABV_MAX { get; set; }

        public static BeerStyle NewBeerStyle()
        {
            BeerStyle B = new BeerStyle();
            B.Category = "";
            B.Style_Letter = "";
            B.Style_Guide = "";
            B.Type = "";
            return B;
        }
    }
}
