namespace BROdeLuxe
{
    /// <summary>
    /// Window "Voorraad", opened by the main form's database menu (mnuDB_Inventory);
    /// it maintains table bro_inventory.
    /// </summary>
    public partial class fclsDBInventory : fclsDBTable
    {
        public fclsDBInventory()
            : base("Voorraad", GlobalVars.BROdeLuxeConnectionString, "bro_inventory", "Description")
        {
        }
    }
}
