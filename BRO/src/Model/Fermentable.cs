namespace BRO
{
    /// <summary>
    /// A fermentable. Percentage is its share of the grist, ExtractionEfficiency a fraction
    /// (0.75), Amount in grams (worked out by CalculateRecipe), and KettleAddition marks an
    /// addition in the kettle rather than in the mash.
    /// </summary>
    public class Fermentable
    {
        public string FermentableName { get; set; }
        public double Percentage { get; set; }
        public double ExtractionEfficiency { get; set; }
        public double EBC { get; set; }
        public bool KettleAddition { get; set; }
        public double Amount { get; set; }
        public string Note { get; set; }

        public Fermentable(string FermentableName, double Percentage, double ExtractionEfficiency, double EBC, bool KettleAddition, double Amount, string Note)
        {
            this.FermentableName = FermentableName;
            this.Percentage = Percentage;
            this.ExtractionEfficiency = ExtractionEfficiency;
            this.EBC = EBC;
            this.KettleAddition = KettleAddition;
            this.Amount = Amount;
            this.Note = Note;
        }
    }
}
