using System;
using System.Collections.Generic;

namespace BRO
{
    /// <summary>
    /// General data of a recipe. Splits is the number of parts a party-gyling brew is split
    /// into (1 without party-gyling), and RecipeType is one of the CONST_RECIPETYPE_ values.
    /// </summary>
    public class BROGeneral
    {
        public string BeerName { get; set; }
        public List<BROBrewer> Brewers { get; set; }
        public DateTime BrewingDate { get; set; }
        public DateTime BottlingDate { get; set; }
        public string Comments { get; set; }
        public bool PartyGyling { get; set; }
        public string RecipeFileName { get; set; }
        public string BROdeLuxeVersion { get; set; }
        public int Splits { get; set; }
        public int RecipeType { get; set; }

        public BROGeneral(string BeerName, List<BROBrewer> Brewers, DateTime BrewingDate, DateTime BottlingDate, string Comments, bool PartyGyling, string RecipeFileName, string BROdeLuxeVersion, int Splits, int RecipeType)
        {
            this.BeerName = BeerName;
            this.Brewers = Brewers;
            this.BrewingDate = BrewingDate;
            this.BottlingDate = BottlingDate;
            this.Comments = Comments;
            this.PartyGyling = PartyGyling;
            this.RecipeFileName = RecipeFileName;
            this.BROdeLuxeVersion = BROdeLuxeVersion;
            this.Splits = Splits;
            this.RecipeType = RecipeType;
        }
    }
}
