namespace Brewing.FileLayout.Promash
{
    /// <summary>
    /// The mash schedule and the recipe notes; temperatures in degrees Celsius, times in minutes.
    /// Explicit steps (the first MashSteps of steps) are written for RecipeSimpleMashType 2 and 3;
    /// with no steps, the rests whose temperature is not 0 are written as steps.
    /// </summary>
    public class Mash
    {
        public string ScheduleName { get; set; } = "";
        public double Graintemp { get; set; }
        public int RecipeSimpleMashType { get; set; }
        public int MashSteps { get; set; }
        public Step[] steps { get; set; } = new Step[0];
        public double acid_rest_temp { get; set; }
        public int acid_rest_time { get; set; }
        public double protein_rest_temp { get; set; }
        public int protein_rest_time { get; set; }
        public double intermediate_rest_temp { get; set; }
        public int intermediate_rest_time { get; set; }
        public double saccharification_rest_temp { get; set; }
        public int saccharification_rest_time { get; set; }
        public double mash_in_qt { get; set; }
        public double mash_out_rest_temp { get; set; }
        public int mash_out_rest_time_min { get; set; }
        public double sparge_temp { get; set; }
        public int sparge_time { get; set; }
        public string recipe_notes { get; set; } = "";
    }

    /// <summary>
    /// One explicit mash step. Type: 0 Infusion, 1 Temperature, 2 Decoction.
    /// </summary>
    public class Step
    {
        public string Name { get; set; } = "";
        public int Type { get; set; }
        public double InfuseAmount { get; set; }
        public double InfuseRatio { get; set; }
        public double InfuseTemp { get; set; }
        public double StartTemp { get; set; }
        public double StopTemp { get; set; }
        public int RestTime { get; set; }
        public int StepTime { get; set; }
    }
}
