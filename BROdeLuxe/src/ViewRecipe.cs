namespace BROdeLuxe
{
    /// <summary>
    /// Choices for showing a recipe.
    /// </summary>
    public static class ViewRecipe
    {
        /// <summary>
        /// The beer-style guides GlobalVars.DefaultBeerstyle selects, in the order of the Options
        /// combo box: 0 the Derek Walsh guide (table bro_beertypes), 1 BKG v2.3 (bro_beertypes_bkg).
        /// </summary>
        public static class BeerNames
        {
            public const int Bjcp = 0;
            public const int BjcpBros = 1;
        }
    }
}
