using System.Collections.Generic;

namespace BRO
{
    /// <summary>
    /// The mash: water/grain ratio in litres per kg, the rests, and the optional decoction step
    /// (temperatures in °C, time in minutes).
    /// </summary>
    public class Mash
    {
        public double WaterGrainRatio { get; set; }
        public double pHMash { get; set; }
        public List<MashStep> MashSteps { get; set; }
        public bool MashViaDecoction { get; set; }
        public double TemperatureDecoctionStep { get; set; }
        public double TimeDecoctionStep { get; set; }
        public double TemperatureBrewWater { get; set; }
        public string Note { get; set; }

        public Mash(double WaterGrainRatio, double pHMash, List<MashStep> MashSteps, bool MashViaDecoction, double TemperatureDecoctionStep, double TimeDecoctionStep, double TemperatureBrewWater, string Note)
        {
            this.WaterGrainRatio = WaterGrainRatio;
            this.pHMash = pHMash;
            this.MashSteps = MashSteps;
            this.MashViaDecoction = MashViaDecoction;
            this.TemperatureDecoctionStep = TemperatureDecoctionStep;
            this.TimeDecoctionStep = TimeDecoctionStep;
            this.TemperatureBrewWater = TemperatureBrewWater;
            this.Note = Note;
        }
    }
}
