namespace Brewing.Math
{
    /// <summary>
    /// The unit conversions of BeerXMLWriter: the source's US units to BeerXML's metric ones.
    /// </summary>
    public class Calcs
    {
        public double ConvertOZToKg(double ounces)
        {
            return ounces * 0.028349523125;
        }

        public double convertLBToKG(double pounds)
        {
            return pounds * 0.45359237;
        }

        /// <summary>
        /// US gallons to litres.
        /// </summary>
        public double ConvertToLiters(double gallons)
        {
            return gallons * 3.785411784;
        }

        public double MultiplyBy100(double value)
        {
            return value * 100;
        }

        /// <summary>
        /// A potential of 1.046 (sucrose) is a yield of 100%, so 1.037 gives 80.4%.
        /// </summary>
        public double ConvertPotentialToYield(double potential)
        {
            return (potential - 1) / 0.046 * 100;
        }

        /// <summary>
        /// A temperature outside the range of liquid water, 0 to 100 degrees Celsius, is written
        /// as the nearest end of that range.
        /// </summary>
        public double HandleOutOfRangeTemperatures(double temperature)
        {
            return System.Math.Min(System.Math.Max(temperature, 0), 100);
        }
    }
}
