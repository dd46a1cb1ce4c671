using System;

namespace BRO
{
    /// <summary>
    /// Tasting notes of split Order, observed at ObservationDate.
    /// </summary>
    public class Characteristics
    {
        public string Colour { get; set; }
        public string Clearity { get; set; }
        public string Foam { get; set; }
        public string FoamStability { get; set; }
        public string Body { get; set; }
        public string MouthFeel { get; set; }
        public string Carbonation { get; set; }
        public DateTime ObservationDate { get; set; }
        public byte Order { get; set; }
        public string Note { get; set; }

        public Characteristics(string Colour, string Clearity, string Foam, string FoamStability, string Body, string MouthFeel, string Carbonation, DateTime ObservationDate, byte Order, string Note)
        {
            this.Colour = Colour;
            this.Clearity = Clearity;
            this.Foam = Foam;
            this.FoamStability = FoamStability;
            this.Body = Body;
            this.MouthFeel = MouthFeel;
            this.Carbonation = Carbonation;
            this.ObservationDate = ObservationDate;
            this.Order = Order;
            this.Note = Note;
        }

        public static Characteristics NewCharacteristics()
        {
            return new Characteristics("", "", "", "", "", "", "", DateTime.Now, 0, "");
        }
    }
}
