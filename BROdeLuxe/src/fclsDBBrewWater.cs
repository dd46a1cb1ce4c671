namespace BROdeLuxe
{
    /// <summary>
    /// Window "Brouwwater", opened by the main form's database menu (mnuDB_BrewWater);
    /// it maintains table bro_waterprofiles.
    /// </summary>
    public partial class fclsDBBrewWater : fclsDBTable
    {
        public fclsDBBrewWater()
            : base("Brouwwater", GlobalVars.BROdeLuxeConnectionString, "bro_waterprofiles", "PLAATS")
        {
        }
    }
}
