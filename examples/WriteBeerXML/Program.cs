/*
 * Fills a File with a header, a style, two hop additions, two fermentables, a yeast and a mash,
 * and leaves water and miscellaneous ingredients at their empty defaults. It then hands the File
 * to BeerXMLWriter and prints the full output path.
 */
namespace WriteBeerXML
{
    using Brewing.FileLayout.Promash;
    using Brewing.Transforms;

    /// <summary>
    /// Example of the Brewing library: builds a recipe in code and writes it as a BeerXML file,
    /// to the path given as the first argument or to Example.xml.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            File recipe = new File();
            // Layout units: 5 US gallons, Efficiency 0.72 for 72%, Gravity 50 for 1.050.
            recipe.Header = new Header { Name = "Pale Ale", BatchSize = 5, WortSize = 6.5, BoilTime = 60, Efficiency = 0.72, Gravity = 50, TotalIBU = 35 };
            recipe.Style = new Style { CatName = "Pale Ale", CatNumber = 10, SubCatName = "American Pale Ale", SubCatLetter = "A", Guidelines = 1, MinSG = 1.045, MaxSG = 1.060, MinFG = 1.010, MaxFG = 1.015, MinIBU = 30, MaxIBU = 45, MinColor = 5, MaxColor = 14 };
            // The same hop twice: BoilTime 60 boils for the full hour and 0 is an aroma addition;
            // Form 33 is pellet.
            recipe.Hops = new[]
            {
                new Hop { Name = "Cascade", Type = 3, Form = 33, ActualAA = 5.5, Ounces = 1, BoilTime = 60 },
                new Hop { Name = "Cascade", Type = 3, Form = 33, ActualAA = 5.5, Ounces = 1, BoilTime = 0 },
            };
            // Pale malt's potential of 1.037 becomes a yield of about 80.4%; Crystal 40 leaves
            // MustMash at 0.
            recipe.Fermentables = new[]
            {
                new Fermentable { Name = "Pale Malt", Type = 1, Amount = 9, Potential = 1.037, Color = 3, MustMash = 1 },
                new Fermentable { Name = "Crystal 40", Type = 1, Amount = 0.75, Potential = 1.034, Color = 40 },
            };
            recipe.Yeast = new Yeast { Name = "American Ale", Lab = "Wyeast", CatNumber = "1056", Temp = 19, AttenLow = 73, AttenHigh = 77 };
            // With steps left empty, the saccharification and mash-out rests are the only ones
            // with non-zero temperatures, so they are the ones written as steps.
            recipe.Mash = new Mash { ScheduleName = "Single Infusion", Graintemp = 20, saccharification_rest_temp = 67, saccharification_rest_time = 60, mash_out_rest_temp = 76, mash_out_rest_time_min = 10 };

            string path = args.Length > 0 ? args[0] : "Example.xml";
            new BeerXMLWriter().WriteBeerXMLFile(recipe, path);
            System.Console.WriteLine("Written: " + System.IO.Path.GetFullPath(path));
        }
    }
}
