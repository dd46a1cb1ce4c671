namespace BRO
{
    /// <summary>
    /// The brewing equipment: volumes in litres, evaporation in litres per hour. EquipmentType is
    /// one of the CONST_BRSTART_TYPE_ values.
    /// </summary>
    public class BROSystemParameters
    {
        public double VolumeMashKettle { get; set; }
        public double VolumeLauterTun { get; set; }
        public double VolumeBoilingKettle { get; set; }
        public double VolumeUnderFilterSheet { get; set; }
        public double WaterAddedUnderFilterSheet { get; set; }
        public double Evaporation { get; set; }
        public double BrewLoss { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        public int EquipmentType { get; set; }

        public BROSystemParameters(double VolumeMashKettle, double VolumeLauterTun, double VolumeBoilingKettle, double VolumeUnderFilterSheet, double WaterAddedUnderFilterSheet, double Evaporation, double BrewLoss, string Name, string Note, int EquipmentType)
        {
            this.VolumeMashKettle = VolumeMashKettle;
            this.VolumeLauterTun = VolumeLauterTun;
            this.VolumeBoilingKettle = VolumeBoilingKettle;
            this.VolumeUnderFilterSheet = VolumeUnderFilterSheet;
            this.WaterAddedUnderFilterSheet = WaterAddedUnderFilterSheet;
            this.Evaporation = Evaporation;
            this.BrewLoss = BrewLoss;
            this.Name = Name;
            this.Note = Note;
            this.EquipmentType = EquipmentType;
        }
    }
}
