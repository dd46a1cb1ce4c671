namespace Brewing.FileLayout.Promash
{
    /// <summary>
    /// The beer style. CatNumber is not an int: the writer casts it to pick the int overload.
    /// Gravities are specific gravities (1.040). Guidelines: 0 AHA, 1 BJCP; CatType: 0 Ale,
    /// 1 Lager, 2 Mixed, 3 Mead, 4 Cider.
    /// </summary>
    public class Style
    {
        public string CatName { get; set; } = "";
        public double CatNumber { get; set; }
        public string SubCatName { get; set; } = "";
        public string SubCatLetter { get; set; } = "";
        public int Guidelines { get; set; }
        public int CatType { get; set; }
        public double MinSG { get; set; }
        public double MaxSG { get; set; }
        public double MinFG { get; set; }
        public double MaxFG { get; set; }
        public double MinIBU { get; set; }
        public double MaxIBU { get; set; }
        public double MinColor { get; set; }
        public double MaxColor { get; set; }
        public string ColorNote { get; set; } = "";
        public string MaltNote { get; set; } = "";
        public string HopNote { get; set; } = "";
        public string Examples { get; set; } = "";
    }
}
