namespace BROdeLuxe
{
    /// <summary>
    /// Window "Flesvolumes", opened by the main form's database menu (mnuDB_BottleVolumes);
    /// it maintains table bro_volumes.
    /// </summary>
    public partial class fclsBottleVolumes : fclsDBTable
    {
        public fclsBottleVolumes()
            : base("Flesvolumes", GlobalVars.BROdeLuxeConnectionString, "bro_volumes", "Volume")
        {
        }
    }
}
