namespace BROdeLuxe
{
    /// <summary>
    /// Window "Biertypen", opened by the main form's database menu (mnuDB_BeerTypes);
    /// it maintains the beer style table in use (GlobalVars.SourceBeerTypes: bro_beertypes or bro_beertypes_bkg).
    /// </summary>
    public partial class fclsDBBeerStyles : fclsDBTable
    {
        public fclsDBBeerStyles()
            : base("Biertypen", GlobalVars.BROdeLuxeConnectionString, GlobalVars.SourceBeerTypes, "BIERTYPE")
        {
        }
    }
}
