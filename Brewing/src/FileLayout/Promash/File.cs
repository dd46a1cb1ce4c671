namespace Brewing.FileLayout.Promash
{
    /// <summary>
    /// One recipe of the other program's file layout, as BeerXMLWriter reads it. Nothing here reads
    /// that program's binary files: a recipe is filled in code. Every part starts empty, so only
    /// what a recipe has needs to be set.
    /// </summary>
    public class File
    {
        public Header Header { get; set; } = new Header();
        public Style Style { get; set; } = new Style();
        public Hop[] Hops { get; set; } = new Hop[0];
        public Fermentable[] Fermentables { get; set; } = new Fermentable[0];
        public MiscIngredient[] MiscIngredients { get; set; } = new MiscIngredient[0];
        public Yeast Yeast { get; set; } = new Yeast();
        public Water Water { get; set; } = new Water();
        public Mash Mash { get; set; } = new Mash();
    }
}
