namespace BROdeLuxe
{
    /// <summary>
    /// Window "Brouwers", opened by the main form's database menu (mnuDB_Brewers);
    /// it maintains table bro_brewers.
    /// </summary>
    public partial class fclsBrewers : fclsDBTable
    {
        public fclsBrewers()
            : base("Brouwers", GlobalVars.BROdeLuxeConnectionString, "bro_brewers", "Name")
        {
        }
    }
}
