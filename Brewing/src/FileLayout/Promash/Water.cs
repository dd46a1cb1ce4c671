/*
 * Plain holder read by the BeerXML writer; strings start empty rather than null and numbers start
 * at zero.
 */
namespace Brewing.FileLayout.Promash
{
    /// <summary>
    /// The recipe's water profile, ions in ppm.
    /// </summary>
    public class Water
    {
        public string Name { get; set; } = "";
        public double Calcium { get; set; }
        public double Magnesium { get; set; }
        public double Sodium { get; set; }
        public double Sulfate { get; set; }
        public double Chloride { get; set; }
        public double Bicarbonate { get; set; }
        /// <summary>
        /// A pH value, not a ppm amount.
        /// </summary>
        public double PH { get; set; }
        public string KnownFor { get; set; } = "";
    }
}
