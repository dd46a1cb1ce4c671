namespace BRO
{
    /// <summary>
    /// One rest of the mash: temperature in °C, time in minutes.
    /// </summary>
    public class MashStep
    {
        public double Temperature { get; set; }
        public double Time { get; set; }
        public string Note { get; set; }
        public string HeatingRate { get; set; }

        public MashStep(double Temperature, double Time, string Note)
        {
            this.Temperature = Temperature;
            this.Time = Time;
            this.Note = Note;
        }
    }
}
