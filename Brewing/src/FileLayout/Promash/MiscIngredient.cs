namespace Brewing.FileLayout.Promash
{
    /// <summary>
    /// A miscellaneous ingredient. Type: 0 Spice, 1 Fruit, 2 Coffee, 3 Other, 4 Fining, 5 Herb;
    /// Location: 0 Boil, 1 Primary, 2 Mash; MeasurementUnits below 3 are weights.
    /// </summary>
    public class MiscIngredient
    {
        public string Name { get; set; } = "";
        public int Type { get; set; }
        public int Location { get; set; }
        public int MeasurementUnits { get; set; }
        public string Use { get; set; } = "";
        public string Comment { get; set; } = "";
    }
}
