namespace BROdeLuxe
{
    /// <summary>
    /// Window "Brouwinstallaties", opened by the main form's database menu (mnuDB_BrewEquipment);
    /// it maintains table bro_brewequipments.
    /// </summary>
    public partial class fclsDBBrewEquipment : fclsDBTable
    {
        public fclsDBBrewEquipment()
            : base("Brouwinstallaties", GlobalVars.BROdeLuxeConnectionString, "bro_brewequipments", "Description")
        {
        }
    }
}
