/*
 * Turns a parsed ProMash recipe into a BeerXML-style document. WriteBeerXMLFile opens one
 * MyXmlTextWriter on the output path and calls the Write* section methods in a fixed order. Each
 * section method only appends its own elements to that shared writer, so the order of those calls
 * is the element order in the output. The LookUp* methods turn numeric codes from the recipe into
 * BeerXML text, and most of them fall back to a default for unknown codes. Unit conversions go
 * through the lazily created BeerMath helper, and every leaf element is written through
 * WriteElementStringFullEnd, so empty values get an explicit closing tag.
 */
namespace Brewing.Transforms
{
    using Brewing.FileLayout.Promash;
    using System;
    using System.Linq;
    using System.Text;
    using Brewing.CommandLineParser;
    using System.Xml;


    /// <summary>
    /// Holds no per-instance state, because every Write* method takes the recipe and the writer as
    /// arguments. One instance can therefore write several recipes one after another.
    /// </summary>
    class BeerXMLWriter
    {

        /// <summary>
        /// Backing field for BeerMath. It is static, so once the getter first runs, one Calcs
        /// instance is shared by every BeerXMLWriter.
        /// </summary>
        private static Brewing.Math.Calcs _BeerMath = null;
        public static Brewing.Math.Calcs BeerMath
        {
            get
            {
                // The Calcs object is created on the first read of BeerMath, and every later read
                // returns that same object.
                if (_BeerMath == null)
                    _BeerMath = new Brewing.Math.Calcs();
                return _BeerMath;
            }
        }

        /// <summary>
        /// Writes one STYLE element from proMashRecipe.Style, with its children in the order of
        /// these calls. The type and guide codes are turned into text by LookUpStyleCategory and
        /// LookUpStyleGuidelines, and the three style notes are merged into one NOTES value by
        /// FormatStyleNoteString.
        /// </summary>
        public void WriteStyle(Brewing.FileLayout.Promash.File proMashRecipe, MyXmlTextWriter xWriter)
        {
            xWriter.WriteStartElement("STYLE");
            xWriter.WriteElementStringFullEnd("NAME", proMashRecipe.Style.SubCatName.ToString());//Style Name
            xWriter.WriteElementStringFullEnd("CATEGORY", proMashRecipe.Style.CatName.ToString());// Category name
            xWriter.WriteElementStringFullEnd("VERSION", "1");
            // The int cast selects the int overload, which formats with two decimals, so category
            // 10 is written as 10.00.
            xWriter.WriteElementStringFullEnd("CATEGORY_NUMBER", (int)proMashRecipe.Style.CatNumber); // Category Number
            xWriter.WriteElementStringFullEnd("STYLE_LETTER", proMashRecipe.Style.SubCatLetter.RemoveEscape());// Style Letter
            // Guideline code 0 becomes AHA and any other code becomes BJCP.
            xWriter.WriteElementStringFullEnd("STYLE_GUIDE", LookUpStyleGuidelines(proMashRecipe.Style));
            xWriter.WriteElementStringFullEnd("TYPE", LookUpStyleCategory(proMashRecipe.Style));
            xWriter.WriteElementStringFullEnd("OG_MIN", proMashRecipe.Style.MinSG);
            xWriter.WriteElementStringFullEnd("OG_MAX", proMashRecipe.Style.MaxSG);
            xWriter.WriteElementStringFullEnd("FG_MIN", proMashRecipe.Style.MinFG);
            xWriter.WriteElementStringFullEnd("FG_MAX", proMashRecipe.Style.MaxFG);
            xWriter.WriteElementStringFullEnd("IBU_MIN", proMashRecipe.Style.MinIBU);
            xWriter.WriteElementStringFullEnd("IBU_MAX", proMashRecipe.Style.MaxIBU);
            xWriter.WriteElementStringFullEnd("COLOR_MIN", proMashRecipe.Style.MinColor);
            xWriter.WriteElementStringFullEnd("COLOR_MAX", proMashRecipe.Style.MaxColor);
            // When all three notes are empty, FormatStyleNoteString returns an empty string, and
            // NOTES is then written with a full end tag by the writer's empty-value path.
            xWriter.WriteElementStringFullEnd("NOTES", FormatStyleNoteString(proMashRecipe.Style));
            xWriter.WriteElementStringFullEnd("EXAMPLES", proMashRecipe.Style.Examples.ToString());
            xWriter.WriteEndElement();
        }


        /// <summary>
        /// Writes HOPS with one HOP child for each entry of proMashRecipe.Hops, in array order.
        /// Each HOP follows the template in the block comment below.
        /// </summary>
        public void WriteHops(Brewing.FileLayout.Promash.File proMashRecipe, MyXmlTextWriter xWriter)
        {
            // With no hops, the whole section becomes a single empty HOPS element written through
            // the empty-string path. The output is then <HOPS></HOPS> rather than a start tag with
            // no children.
            if (proMashRecipe.Hops.Length == 0)
            {
                xWriter.WriteElementStringFullEnd("HOPS", "");
                
            }
            else
            {
                xWriter.WriteStartElement("HOPS");

                    /*   ##HOPS TAG##
                       <HOP>
                           <NAME DESC="Hop Name"></NAME>
                           <VERSION DESC="Hop version format">1</VERSION>
                           <ALPHA DESC="Alpha %">0</ALPHA>
                           <AMOUNT DESC="Amount in kilograms">0.02</AMOUNT>
                           <USE DESC= "Hops use">Mash,First Wort,Boil,Aroma,Dry Hop</USE>
                            <TIME DESC="Hop boil time">60</TIME>
                            <NOTES DESC="Hop Notes"></NOTES>
                            <TYPE DESC="Hop Type">Bittering,Aroma,Both</TYPE>
                            <FORM DESC="Hops Form">Leaf,Plug,Pellet</FORM>
                            <BETA DESC="Beta Acid Content"></BETA>
                            <HSI DESC="Humulene to Hop Storage Index (1 is fresh, vales closer to 0 are older/poor storage"></HSI>
                            <ORIGIN DESC="Place hops origin"></ORIGIN>
                            <SUBSTITUTES DESC="Hop Substitutes for this hop variety"></SUBSTITUTES>
                            <HUMULENE DESC="Percent Humulene Oil"></HUMULENE>
                            <CARYOPHYLLENE DESC= "Percent CARYOPHYLLENE OIL"></CARYOPHYLLENE>
                            <COHUMULONE DESC="Percent Cohumulone OIL"></COHUMULONE>
                            <MYRCENE DESC="Percent Myrcene OIL"></MYRCENE>
                       </HOP>
                   */

                for (int x = 0; x < proMashRecipe.Hops.Length; x++)
                {
                    xWriter.WriteStartElement("HOP");
                    xWriter.WriteElementStringFullEnd("NAME", proMashRecipe.Hops[x].Name.ToString()); //Hop Name
                    xWriter.WriteElementStringFullEnd("VERSION", "1");
                    xWriter.WriteElementStringFullEnd("ALPHA", proMashRecipe.Hops[x].ActualAA);
                    // The stored Ounces value is converted through BeerMath before writing,
                    // because the AMOUNT element in the template above is in kilograms.
                    xWriter.WriteElementStringFullEnd("AMOUNT", BeerMath.ConvertOZToKg(proMashRecipe.Hops[x].Ounces));
                    // USE is not a stored field. It is derived by comparing this hop's boil time
                    // with the recipe's total boil time; LookUpHopsUse holds the cut-offs, for
                    // example 0 minutes gives Aroma.
                    xWriter.WriteElementStringFullEnd("USE", LookUpHopsUse(proMashRecipe.Header.BoilTime, proMashRecipe.Hops[x].BoilTime));
                    // The int cast selects the two-decimal int overload, so a 60-minute addition
                    // is written as 60.00.
                    xWriter.WriteElementStringFullEnd("TIME", (int)proMashRecipe.Hops[x].BoilTime);
                    xWriter.WriteElementStringFullEnd("NOTES", proMashRecipe.Hops[x].Notes.ToString());
                    // Type and form codes are mapped separately: Type goes to Bittering, Aroma or
                    // Both, and Form goes to Leaf, Plug or Pellet.
                    xWriter.WriteElementStringFullEnd("TYPE", LookUpHopType(proMashRecipe.Hops[x]));
                    xWriter.WriteElementStringFullEnd("FORM", LookUpHopForm(proMashRecipe.Hops[x])); ;
                    xWriter.WriteElementStringFullEnd("BETA", proMashRecipe.Hops[x].Beta);
                    xWriter.WriteElementStringFullEnd("HSI", proMashRecipe.Hops[x].StorageFactor);
                    xWriter.WriteElementStringFullEnd("ORIGIN", proMashRecipe.Hops[x].Origin.ToString());
                    xWriter.WriteElementStringFullEnd("SUBSTITUTES", proMashRecipe.Hops[x].Substitutes.ToString());
                    xWriter.WriteElementStringFullEnd("HUMULENE", proMashRecipe.Hops[x].Humulene);
                    xWriter.WriteElementStringFullEnd("CARYOPHYLLENE", proMashRecipe.Hops[x].Caryophyllene);
                    xWriter.WriteElementStringFullEnd("COHUMULONE", proMashRecipe.Hops[x].Cohumulone);
                    xWriter.WriteElementStringFullEnd("MYRCENE", proMashRecipe.Hops[x].Myrcene);
                    xWriter.WriteEndElement();
                }
                xWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes FERMENTABLES with one FERMENTABLE per array entry. Unlike WriteHops there is no
        /// separate branch for an empty array. With zero entries, the element is opened and closed
        /// by WriteStartElement and WriteEndElement with no children between them.
        /// </summary>
        public void WriteFermentables(Brewing.FileLayout.Promash.File proMashRecipe, MyXmlTextWriter xWriter)
        {
            xWriter.WriteStartElement("FERMENTABLES");
            for (int x = 0; x < proMashRecipe.Fermentables.Length; x++)
            {
                xWriter.WriteStartElement("FERMENTABLE");
                xWriter.WriteElementStringFullEnd("NAME", proMashRecipe.Fermentables[x].Name.ToString()); //fermentable Name
                xWriter.WriteElementStringFullEnd("VERSION", "1");
                xWriter.WriteElementStringFullEnd("TYPE", LookUpFermentableType(proMashRecipe.Fermentables[x]));
                xWriter.WriteElementStringFullEnd("AMOUNT", BeerMath.convertLBToKG(proMashRecipe.Fermentables[x].Amount));
                // YIELD is derived from the same Potential value that the next line writes
                // unchanged, so both elements carry one stored figure in two forms.
                xWriter.WriteElementStringFullEnd("YIELD", BeerMath.ConvertPotentialToYield(proMashRecipe.Fermentables[x].Potential));
                xWriter.WriteElementStringFullEnd("POTENTIAL", proMashRecipe.Fermentables[x].Potential);
                xWriter.WriteElementStringFullEnd("COLOR", proMashRecipe.Fermentables[x].Color);
                xWriter.WriteElementStringFullEnd("ORIGIN", proMashRecipe.Fermentables[x].Origin.ToString());
                xWriter.WriteElementStringFullEnd("SUPPLIER", proMashRecipe.Fermentables[x].Supplier.ToString());
                xWriter.WriteElementStringFullEnd("NOTES", proMashRecipe.Fermentables[x].Comments.ToString());
                xWriter.WriteElementStringFullEnd("MOISTURE", proMashRecipe.Fermentables[x].Moisture);
                xWriter.WriteElementStringFullEnd("DIASTATIC_POWER", proMashRecipe.Fermentables[x].DiastaticPower);
                xWriter.WriteElementStringFullEnd("PROTEIN", proMashRecipe.Fermentables[x].Protein);
                xWriter.WriteElementStringFullEnd("MAX_IN_BATCH", proMashRecipe.Fermentables[x].Max);
                // RECOMMENDED_MASH is Yes only for entries that are not Type 2 or 3 and whose
                // MustMash flag is 1. Every other entry gets No.
                xWriter.WriteElementStringFullEnd("RECOMMENDED_MASH", LookUpFermentableMustMash(proMashRecipe.Fermentables[x]));
                xWriter.WriteEndElement();
            }
            xWriter.WriteEndElement();
        }

        
		/// <summary>
		/// Writes MISCS with one MISC per entry of MiscIngredients. TYPE comes from the
		/// ingredient's Type code, and USE comes from its Location code through the two lookups.
		/// </summary>
		public void WriteMisc(Brewing.FileLayout.Promash.File proMashRecipe, MyXmlTextWriter xWriter)
        {
            xWriter.WriteStartElement("MISCS");
            for (int x = 0; x < proMashRecipe.MiscIngredients.Length; x++)
            {
                xWriter.WriteStartElement("MISC");
                xWriter.WriteElementStringFullEnd("NAME", proMashRecipe.MiscIngredients[x].Name.ToString()); //misc Name
                xWriter.WriteElementStringFullEnd("VERSION", "1");
                xWriter.WriteElementStringFullEnd("TYPE", LookUpMiscType(proMashRecipe.MiscIngredients[x]));
                xWriter.WriteElementStringFullEnd("USE", LookUpMiscLocation(proMashRecipe.MiscIngredients[x]));
                // AMOUNT_IS_WEIGHT is written only when MeasurementUnits is below 3. For codes 3
                // and above the element is left out entirely rather than written with another
                // value.
                if (proMashRecipe.MiscIngredients[x].MeasurementUnits < 3)
					xWriter.WriteElementStringFullEnd("AMOUNT_IS_WEIGHT", "TRUE");
                // USE_FOR carries the ingredient's Use text. The USE element two lines up comes
                // from the Location code instead.
                xWriter.WriteElementStringFullEnd("USE_FOR", proMashRecipe.MiscIngredients[x].Use.ToString());
                xWriter.WriteElementStringFullEnd("NOTES", proMashRecipe.MiscIngredients[x].Comment.ToString());
                xWriter.WriteEndElement();
            }
            xWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes a YEASTS section with exactly one YEAST, because the recipe holds a single Yeast
        /// object rather than an array.
        /// </summary>
        public void WriteYeast(Brewing.FileLayout.Promash.File proMashRecipe, MyXmlTextWriter xWriter)
        {
            xWriter.WriteStartElement("YEASTS");
            xWriter.WriteStartElement("YEAST");
            xWriter.WriteElementStringFullEnd("NAME", proMashRecipe.Yeast.Name.ToString()); //Yeast Name
            xWriter.WriteElementStringFullEnd("VERSION", "1");
            xWriter.WriteElementStringFullEnd("TYPE", LookUpYeastType(proMashRecipe.Yeast));
            // FORM is looked up from the same Type field as TYPE, so both elements follow one
            // stored code. Type 1, for example, gives Lager and Liquid.
            xWriter.WriteElementStringFullEnd("FORM", LookUpYeastMeduim(proMashRecipe.Yeast)); //medium
            // AMOUNT is fixed text and is not read from the recipe.
            xWriter.WriteElementStringFullEnd("AMOUNT", "1.0"); //amount
            xWriter.WriteElementStringFullEnd("LABORATORY", proMashRecipe.Yeast.Lab.ToString());
            xWriter.WriteElementStringFullEnd("PRODUCT_ID", proMashRecipe.Yeast.CatNumber.ToString());
            // MIN_TEMP and MAX_TEMP both take Yeast.Temp, so the written range has equal bounds.
            xWriter.WriteElementStringFullEnd("MIN_TEMP", proMashRecipe.Yeast.Temp);
            xWriter.WriteElementStringFullEnd("MAX_TEMP", proMashRecipe.Yeast.Temp);
            // Flocculation is also keyed on Yeast.Type: 0 gives High, 1 gives Medium and 2 gives
            // Low. A yeast typed 0 (Ale) is therefore written as High.
            xWriter.WriteElementStringFullEnd("FLOCCULATION", LookUpYeastFlocculation(proMashRecipe.Yeast));
            // The sum is divided by 2 before the float cast. If the two fields are integers the
            // average is truncated, so 73 and 76 give 74, written as 74.0000.
            xWriter.WriteElementStringFullEnd("ATTENUATION", (float)((proMashRecipe.Yeast.AttenHigh + proMashRecipe.Yeast.AttenLow) / 2));
            xWriter.WriteElementStringFullEnd("NOTES", proMashRecipe.Yeast.Comments.ToString());
            xWriter.WriteEndElement();
            xWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes WATERS with one WATER built from proMashRecipe.Water. AMOUNT is fixed at 0.0, and
        /// NOTES takes the KnownFor text.
        /// </summary>
        public void WriteWater(Brewing.FileLayout.Promash.File proMashRecipe, MyXmlTextWriter xWriter)
        {

                /*
                    <RECIPE>
                     <WATERS>
                        <WATER>
                          <NAME>Boston</NAME>
                          <VERSION>1</VERSION>
                          <AMOUNT>0.0</AMOUNT>
                          <CALCIUM>50.00</CALCIUM>
                          <BICARBONATE>16.20</BICARBONATE>
                          <SULFATE>68.00</SULFATE>
                          <CHLORIDE>1.00</CHLORIDE>
                          <SODIUM>3.50</SODIUM>
                          <MAGNESIUM>15.00</MAGNESIUM>
                          <PH>7.00</PH>
                          <NOTES>Malty, pleasant mineral flavor</NOTES>
                        </WATER>
                    </WATERS>
                 */

            xWriter.WriteStartElement("WATERS");
            xWriter.WriteStartElement("WATER");
            xWriter.WriteElementStringFullEnd("NAME", proMashRecipe.Water.Name.ToString()); //water Name
            xWriter.WriteElementStringFullEnd("VERSION", "1");
            xWriter.WriteElementStringFullEnd("AMOUNT", "0.0"); //amount
            xWriter.WriteElementStringFullEnd("CALCIUM", proMashRecipe.Water.Calcium);
            xWriter.WriteElementStringFullEnd("BICARBONATE", proMashRecipe.Water.Bicarbonate);
            xWriter.WriteElementStringFullEnd("SULFATE", proMashRecipe.Water.Sulfate);
            xWriter.WriteElementStringFullEnd("CHLORIDE", proMashRecipe.Water.Chloride);
            xWriter.WriteElementStringFullEnd("SODIUM", proMashRecipe.Water.Sodium);
            xWriter.WriteElementStringFullEnd("MAGNESIUM", proMashRecipe.Water.Magnesium);
            xWriter.WriteElementStringFullEnd("PH", proMashRecipe.Water.PH);
            xWriter.WriteElementStringFullEnd("NOTES", proMashRecipe.Water.KnownFor.ToString());
            xWriter.WriteEndElement();
            xWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes MASH with grain and sparge temperatures and one MASH_STEPS child. That child
        /// comes from one of three branches: steps copied from Mash.steps, steps built from the
        /// recipe's rest temperatures, or an empty MASH_STEPS element. Temperatures pass through
        /// BeerMath.HandleOutOfRangeTemperatures before they are written.
        /// </summary>
        public void WriteMash(Brewing.FileLayout.Promash.File proMashRecipe, MyXmlTextWriter xWriter)
        {
            /*
                <MASH>
                    <NAME>Single Infusion, Medium Body, Batch Sparge</NAME>
                    <VERSION>1</VERSION>
                    <GRAIN_TEMP>23</GRAIN_TEMP>
                    <SPARGE_TEMP>76</SPARGE_TEMP>
                    <MASH_STEPS>
                        <MASH_STEP>
                            <NAME>Single Infusion, Medium Body, Batch Sparge</NAME>
                            <VERSION>1</VERSION>
                            <TYPE>Temperature</TYPE>
                            <STEP_TEMP> </STEP_TEMP>
                            <DECOCTION_AMT>0.000</DECOCTION_AMT>
                            <WATER_GRAIN_RATIO>0.000</WATER_GRAIN_RATIO>
                            <INFUSE_TEMP> </INFUSE_TEMP>
                            <STEP_TIME> </STEP_TIME>
                            <END_TEMP> </END_TEMP>
                            <RAMP_TIME> </RAMP_TIME>
                        </MASH_STEP>
                    </MASH_STEPS>
                </MASH>
             */

            xWriter.WriteStartElement("MASH");
            xWriter.WriteElementStringFullEnd("NAME", proMashRecipe.Mash.ScheduleName.ToString());
            xWriter.WriteElementStringFullEnd("VERSION", "1");
            xWriter.WriteElementStringFullEnd("GRAIN_TEMP", BeerMath.HandleOutOfRangeTemperatures(proMashRecipe.Mash.Graintemp));
            // This is the same sparge_temp field that later decides whether a Sparge step is built
            // when no explicit steps exist.
            xWriter.WriteElementStringFullEnd("SPARGE_TEMP", BeerMath.HandleOutOfRangeTemperatures(proMashRecipe.Mash.sparge_temp));

            // Stored steps are used only when there is at least one and RecipeSimpleMashType is 2
            // or 3. If steps are stored but the mash type is anything else, MashSteps is nonzero,
            // so the else-if also fails and the final else writes an empty MASH_STEPS.
            if ((proMashRecipe.Mash.MashSteps > 0)&& ((proMashRecipe.Mash.RecipeSimpleMashType == 3)|| (proMashRecipe.Mash.RecipeSimpleMashType == 2)))
            {
                //Write mash steps
                xWriter.WriteStartElement("MASH_STEPS");
                // The loop runs MashSteps times, taking the count from that field and not from the
                // array length, so Mash.steps must hold at least that many entries.
                for (int x = 0; x < proMashRecipe.Mash.MashSteps; x++)
                {
                    xWriter.WriteStartElement("MASH_STEP");
                    xWriter.WriteElementStringFullEnd("NAME", proMashRecipe.Mash.steps[x].Name.ToString());
                    xWriter.WriteElementStringFullEnd("VERSION", "1");
                    // LookUpMashStepType has no default case. A Type outside 0 to 2 therefore
                    // writes an empty TYPE element with a full end tag.
                    xWriter.WriteElementStringFullEnd("TYPE", LookUpMashStepType(proMashRecipe.Mash.steps[x]));
                    xWriter.WriteElementStringFullEnd("INFUSE_AMOUNT", proMashRecipe.Mash.steps[x].InfuseAmount);
                    // For a decoction step (type 2, as in LookUpMashStepType) the ratio field is
                    // written as a decoction amount, and for every other type as a water-to-grain ratio.
                    if (proMashRecipe.Mash.steps[x].Type == 2)
                    {
                        xWriter.WriteElementStringFullEnd("DECOCTION_AMT", proMashRecipe.Mash.steps[x].InfuseRatio);
                    }
                    else
                    {
                        xWriter.WriteElementStringFullEnd("WATER_GRAIN_RATIO", proMashRecipe.Mash.steps[x].InfuseRatio);
                    }
                    xWriter.WriteElementStringFullEnd("INFUSE_TEMP", BeerMath.HandleOutOfRangeTemperatures(proMashRecipe.Mash.steps[x].InfuseTemp));
                    // STEP_TEMP takes the step's StartTemp and END_TEMP takes StopTemp; both pass
                    // through the same temperature helper as INFUSE_TEMP.
                    xWriter.WriteElementStringFullEnd("STEP_TEMP", BeerMath.HandleOutOfRangeTemperatures(proMashRecipe.Mash.steps[x].StartTemp));
                    // STEP_TIME is filled from RestTime, while RAMP_TIME is filled from the field
                    // named StepTime.
                    xWriter.WriteElementStringFullEnd("STEP_TIME", proMashRecipe.Mash.steps[x].RestTime);
                    xWriter.WriteElementStringFullEnd("RAMP_TIME", proMashRecipe.Mash.steps[x].StepTime);
                    xWriter.WriteElementStringFullEnd("END_TEMP", BeerMath.HandleOutOfRangeTemperatures(proMashRecipe.Mash.steps[x].StopTemp));
                    xWriter.WriteEndElement();
                }
                xWriter.WriteEndElement();
                
            }else if ((proMashRecipe.Mash.MashSteps == 0) && (proMashRecipe.Header.Type != 2))
            {
                //No explicit steps: build them from the recipe's rest temperatures
                xWriter.WriteStartElement("MASH_STEPS");
                // Records whether any rest below produced a step, so the fallback at the end can
                // keep MASH_STEPS from being childless. This branch runs only when no steps are
                // stored and the header Type is not 2, which LookUpHeaderType names Extract.
                bool stepWritten = false;

                // A rest is emitted only when its temperature is nonzero, so zero means the rest
                // is absent. Rests are always written in the fixed order acid, protein,
                // intermediate, saccharification, mash out, sparge, whatever their temperatures.
                if (proMashRecipe.Mash.acid_rest_temp != 0)
                {
                    stepWritten = true;
                    xWriter.WriteStartElement("MASH_STEP");
                    xWriter.WriteElementStringFullEnd("NAME", "Acid Rest");
                    xWriter.WriteElementStringFullEnd("VERSION", "1");
                    xWriter.WriteElementStringFullEnd("TYPE", "Infusion");
                    xWriter.WriteElementStringFullEnd("STEP_TEMP", BeerMath.HandleOutOfRangeTemperatures(proMashRecipe.Mash.acid_rest_temp));
                    // The float cast selects the four-decimal overload, so a time of 15 is written
                    // as 15.0000.
                    xWriter.WriteElementStringFullEnd("STEP_TIME", (float)proMashRecipe.Mash.acid_rest_time);
                    xWriter.WriteEndElement();
                }

                if (proMashRecipe.Mash.protein_rest_temp != 0)
                {
                    stepWritten = true;
                    xWriter.WriteStartElement("MASH_STEP");
                    xWriter.WriteElementStringFullEnd("NAME", "Protien Rest");
                    xWriter.WriteElementStringFullEnd("VERSION", "1");
                    xWriter.WriteElementStringFullEnd("TYPE", "Infusion");
                    xWriter.WriteElementStringFullEnd("STEP_TEMP", BeerMath.HandleOutOfRangeTemperatures(proMashRecipe.Mash.protein_rest_temp));
                    xWriter.WriteElementStringFullEnd("STEP_TIME", (float)proMashRecipe.Mash.protein_rest_time);
                    xWriter.WriteEndElement();
                }

                if (proMashRecipe.Mash.intermediate_rest_temp != 0)
                {
                    stepWritten = true;
                    xWriter.WriteStartElement("MASH_STEP");
                    xWriter.WriteElementStringFullEnd("NAME", "Intermediate Rest");
                    xWriter.WriteElementStringFullEnd("VERSION", "1");
                    xWriter.WriteElementStringFullEnd("TYPE", "Infusion");
                    xWriter.WriteElementStringFullEnd("STEP_TEMP", BeerMath.HandleOutOfRangeTemperatures(proMashRecipe.Mash.intermediate_rest_temp));
                    xWriter.WriteElementStringFullEnd("STEP_TIME", (float)proMashRecipe.Mash.intermediate_rest_time);
                    xWriter.WriteEndElement();
                }

                if (proMashRecipe.Mash.saccharification_rest_temp != 0)
                {
                    stepWritten = true;
                    xWriter.WriteStartElement("MASH_STEP");
                    xWriter.WriteElementStringFullEnd("NAME", "Saccharification Rest");
                    xWriter.WriteElementStringFullEnd("VERSION", "1");
                    xWriter.WriteElementStringFullEnd("TYPE", "Infusion");
                    xWriter.WriteElementStringFullEnd("STEP_TEMP", BeerMath.HandleOutOfRangeTemperatures(proMashRecipe.Mash.saccharification_rest_temp));
                    xWriter.WriteElementStringFullEnd("STEP_TIME", (float)proMashRecipe.Mash.saccharification_rest_time);
                    // The saccharification rest is the only built step that carries INFUSE_AMOUNT,
                    // and it takes that value from mash_in_qt.
                    xWriter.WriteElementStringFullEnd("INFUSE_AMOUNT", proMashRecipe.Mash.mash_in_qt);
                    xWriter.WriteEndElement();
                }

                if (proMashRecipe.Mash.mash_out_rest_temp != 0)
                {
                    stepWritten = true;
                    xWriter.WriteStartElement("MASH_STEP");
                    xWriter.WriteElementStringFullEnd("NAME", "Mash Out");
                    xWriter.WriteElementStringFullEnd("VERSION", "1");
                    xWriter.WriteElementStringFullEnd("TYPE", "Infusion");
                    xWriter.WriteElementStringFullEnd("STEP_TEMP", BeerMath.HandleOutOfRangeTemperatures(proMashRecipe.Mash.mash_out_rest_temp));
                    xWriter.WriteElementStringFullEnd("STEP_TIME", (float)proMashRecipe.Mash.mash_out_rest_time_min);
                    xWriter.WriteEndElement();
                }

                // A nonzero sparge temperature appears twice in the output: in SPARGE_TEMP above
                // and again as the last built step.
                if (proMashRecipe.Mash.sparge_temp != 0)
                {
                    stepWritten = true;
                    xWriter.WriteStartElement("MASH_STEP");
                    xWriter.WriteElementStringFullEnd("NAME", "Sparge");
                    xWriter.WriteElementStringFullEnd("VERSION", "1");
                    xWriter.WriteElementStringFullEnd("TYPE", "Infusion");
                    xWriter.WriteElementStringFullEnd("STEP_TEMP", BeerMath.HandleOutOfRangeTemperatures(proMashRecipe.Mash.sparge_temp));
                    xWriter.WriteElementStringFullEnd("STEP_TIME", (float)proMashRecipe.Mash.sparge_time);
                    xWriter.WriteEndElement();
                }

                if (!stepWritten)
                {
                    //at least one step is always written
                    stepWritten = true;
                    xWriter.WriteStartElement("MASH_STEP");
                    xWriter.WriteElementStringFullEnd("NAME", "Mash In");
                    xWriter.WriteElementStringFullEnd("VERSION", "1");
                    xWriter.WriteElementStringFullEnd("TYPE", "Infusion");
                    // Literal int zeros use the int overload, so both STEP_TEMP and STEP_TIME are
                    // written as 0.00.
                    xWriter.WriteElementStringFullEnd("STEP_TEMP", 0);
                    xWriter.WriteElementStringFullEnd("STEP_TIME", 0);
                    xWriter.WriteEndElement();
                }

                xWriter.WriteEndElement();
            }
            else
            {
                // Reached for extract recipes with no stored steps, and for recipes whose steps
                // exist but whose simple mash type is not 2 or 3. The empty-string path writes it
                // as <MASH_STEPS></MASH_STEPS>.
                xWriter.WriteElementStringFullEnd("MASH_STEPS", "");
            }
            xWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes one RECIPES document containing a single RECIPE to outputFileNamePath. The
        /// section writers must run between the RECIPE start and its end, in this order, because
        /// each only appends to the shared writer.
        /// </summary>
        public void WriteBeerXMLFile(Brewing.FileLayout.Promash.File proMashRecipe, string outputFileNamePath)
        {
            // The XmlTextWriter file constructor creates the file at this path, overwriting any
            // existing file, and encodes it as UTF-8.
            MyXmlTextWriter xWriter = new MyXmlTextWriter(outputFileNamePath, System.Text.Encoding.UTF8);
            // Indented is also the setting that the empty-string path in WriteElementStringFullEnd
            // restores after it briefly turns formatting off. The two therefore need to agree, or
            // the rest of the document would change formatting after the first empty element.
            xWriter.Formatting = System.Xml.Formatting.Indented;
            xWriter.WriteStartDocument();
            xWriter.WriteStartElement("RECIPES");
            xWriter.WriteStartElement("RECIPE");
            xWriter.WriteElementStringFullEnd("NAME", proMashRecipe.Header.Name.ToString());
            xWriter.WriteElementStringFullEnd("VERSION", "1");  //recipe version
            xWriter.WriteElementStringFullEnd("TYPE", LookUpHeaderType(proMashRecipe.Header));
            WriteStyle(proMashRecipe, xWriter);
            // BREWER is always an empty value, so it goes through the empty-string path and gets a
            // full end tag.
            xWriter.WriteElementStringFullEnd("BREWER", "");
            xWriter.WriteElementStringFullEnd("BATCH_SIZE", BeerMath.ConvertToLiters(proMashRecipe.Header.BatchSize));
            xWriter.WriteElementStringFullEnd("BOIL_SIZE", BeerMath.ConvertToLiters(proMashRecipe.Header.WortSize));
            xWriter.WriteElementStringFullEnd("BOIL_TIME", proMashRecipe.Header.BoilTime);
            xWriter.WriteElementStringFullEnd("EFFICIENCY", BeerMath.MultiplyBy100(proMashRecipe.Header.Efficiency));
            // The remaining sections follow the header fields, and the writer's position after
            // each call is inside RECIPE, ready for the next.
            WriteHops(proMashRecipe, xWriter);
            WriteFermentables(proMashRecipe, xWriter);
            WriteMisc(proMashRecipe, xWriter);
            WriteYeast(proMashRecipe, xWriter);
            WriteWater(proMashRecipe, xWriter);
            WriteMash(proMashRecipe, xWriter);
            // The recipe notes are read from the Mash record, not from the Header.
            xWriter.WriteElementStringFullEnd("NOTES", proMashRecipe.Mash.recipe_notes.ToString());
            // Gravity is stored as points above 1. For 52, the double 1.052 is written by the
            // double overload as 1.0520.
            xWriter.WriteElementStringFullEnd("OG", proMashRecipe.Header.Gravity * 0.001 + 1d); 
            // This element carries the header's TotalIBU value under this name.
            xWriter.WriteElementStringFullEnd("EST_COLOR_ACTUALLY_IBU", proMashRecipe.Header.TotalIBU);
            xWriter.WriteEndElement();  //<RECIPE>
            xWriter.WriteEndElement();  //<RECIPES>
            // Flush pushes any buffered output to the file before Close releases it.
            xWriter.Flush();
            xWriter.Close();
        }

        /// <summary>
        /// Maps Header.Type 0, 1 and 2 to All Grain, Partial Mash and Extract; any other code is
        /// written as All Grain. WriteMash checks the same code 2 before building steps from rest
        /// temperatures.
        /// </summary>
        public string LookUpHeaderType(Brewing.FileLayout.Promash.Header value)
        {
            /*
                All Grain
                Partial Mash
                Extract	
            */

            string result = "";

            switch (value.Type)
            {
                case 0:
                    result = "All Grain";
                    break;
                case 1:
                    result = "Partial Mash";
                    break;
                case 2:
                    result = "Extract";
                    break;
                default:
                    result = "All Grain";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Guidelines code 0 gives AHA. Every other value, including 1 and any unknown code, gives
        /// BJCP.
        /// </summary>
        public string LookUpStyleGuidelines(Brewing.FileLayout.Promash.Style value)
        {
            /*
                <STYLE_GUIDE DESC="Name of style guidelines used for categorizing">AHA</STYLE_GUIDE>
             */

            string result = "";

            switch (value.Guidelines)
            {
                case 0:
                    result = "AHA";
                    break;
                case 1:
                    result = "BJCP";
                    break;
                default:
                    result = "BJCP";
                    break;
            }

            return result;
        }

        /// <summary>
        /// CatType codes 0 to 4 map, in order, to Ale, Lager, Mixed, Mead and Cider. Unknown codes
        /// fall back to Ale.
        /// </summary>
        public string LookUpStyleCategory(Brewing.FileLayout.Promash.Style value)
        {
            /*
                Ale
                Lager
                Mixed
                Mead
                Cider
             */

            string result = "";

            switch (value.CatType)
            {
                case 0:
                    result = "Ale";
                    break;

                case 1:
                    result = "Lager";
                    break;

                case 2:
                    result = "Mixed";
                    break;

                case 3:
                    result = "Mead";
                    break;

                case 4:
                    result = "Cider";
                    break;

                default:
                    result = "Ale";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Classifies a hop addition by its boil time relative to the total boil time. With a
        /// 60-minute boil, 61 gives First Wort, 75 gives Mash, 0 gives Aroma, -5 gives Dry Hop, and
        /// 30 or 60 gives Boil.
        /// </summary>
        public string LookUpHopsUse(int totalBoilTime, int hopBoilTime)
        {
            /* Hops use =
                  Mash
                  First Wort
                  Boil
                  Aroma
                  Dry Hop
             */

            string result = "";

            // The equality test has to come before the greater-than test. A time of total plus 1
            // also satisfies hopBoilTime > totalBoilTime and would otherwise be classed as Mash.
            if (hopBoilTime == (totalBoilTime + 1))
                result = "First Wort";
            else if (hopBoilTime > totalBoilTime)
                result = "Mash";
            else if (hopBoilTime == 0)
                result = "Aroma";
            else if (hopBoilTime < 0)
                result = "Dry Hop";
            else
                result = "Boil";
            
            return result;
        }

        /// <summary>
        /// Type 1 gives Bittering and 2 gives Aroma. Code 3 and every other value, including 0,
        /// give Both.
        /// </summary>
        public string LookUpHopType(Brewing.FileLayout.Promash.Hop value)
        {
            /*
                    <TYPE>Bittering</TYPE>
                    <TYPE>Aroma</TYPE>
                    <TYPE>Both</TYPE>
             */

            string result = "";

            switch (value.Type)
            {
                case 1:
                    result = "Bittering";
                    break;
                case 2:
                    result = "Aroma";
                    break;
                case 3:
                    result = "Both";
                    break;
                default:
                    result = "Both";
                    break;
            }

            return result;
        }

        public string LookUpHopForm(Brewing.FileLayout.Promash.Hop value)
        {
            /* Hops form
                Leaf
                Plug
                Pellet */

            string result = "";

            // Form codes fall into three groups: 0 to 3 give Leaf, 17 to 19 give Plug, and 33 to
            // 35 give Pellet. Any code outside those groups, such as 16 or 36, is written as Leaf.
            switch (value.Form)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    result = "Leaf";
                    break;
                case 17:
                case 18:
                case 19:
                    result = "Plug";
                    break;
                case 33:
                case 34:
                case 35:
                    result = "Pellet";
                    break;
                default:
                    result = "Leaf";
                    break;
            }
            return result;
        }

        public string LookUpFermentableType(Brewing.FileLayout.Promash.Fermentable value)
        {
            /* fermentable type =
                    Grain
                    Extract
                    Sugar
                    Adjunct
             */

            string result = "";

            // Type 1 to 4 map to Grain, Extract, Sugar and Adjunct. Any other value, including 0,
            // returns Both.
            switch (value.Type)
            {
                case 1:
                    result = "Grain";
                    break;
                case 2:
                    result = "Extract";
                    break;
                case 3:
                    result = "Sugar";
                    break;
                case 4:
                    result = "Adjunct";
                    break;
                default:
                    result = "Both";
                    break;
            }

            return result;
        }

        public string LookUpFermentableMustMash(Brewing.FileLayout.Promash.Fermentable value)
        {
            string result = "";

            // Types 2 and 3, which LookUpFermentableType names Extract and Sugar, always give No,
            // whatever their MustMash flag. For other types only a flag of exactly 1 gives Yes.
            if ((value.Type == 2) || (value.Type == 3))
                result = "No";
            else
            {
                if (value.MustMash == 1)
                    result = "Yes";
                else
                    result = "No";
            }

            return result;

        }

        public string LookUpMiscType(Brewing.FileLayout.Promash.MiscIngredient value)
        {
            string result = "";
            /* Bee XML Types:
                    Spice
                    Fining
                    Water Agent
                    Herb
                    Flavor
                    Other
            */

            switch (value.Type)
            {
                case 0:
                    result = "Spice";
                    break;
                case 1:
                    result = "Flavor-Fruit";
                    break;
                case 2:
                    result = "Flavor-Coffee";
                    break;
                case 3:
                    result = "Other";
                    break;
                case 4:
                    result = "Fining";
                    break;
                case 5:
                    result = "Herb";
                    break;
                default:
                    result = "Other";
                    break;
            }

            return result;
        }

        public string LookUpMiscLocation(Brewing.FileLayout.Promash.MiscIngredient value)
        {
            /*
             * 	<!-- Miscellaneous use: (Boil,Primary,Mash)-->
             */

            string result = "";

            // Location 0 gives Boil, 1 Primary and 2 Mash. Unknown codes are written as Boil.
            switch (value.Location)
            {
                case 0:
                    result = "Boil";
                    break;
                case 1:
                    result = "Primary";
                    break;
                case 2:
                    result = "Mash";
                    break;
                default:
                    result = "Boil";
                    break;
            }

            return result;
        }

        public string LookUpYeastType(Brewing.FileLayout.Promash.Yeast value)
        {
            /*
                    <TYPE> Ale Lager Wine Champange</TYPE>
             */

            string result = "";

            // Yeast Type 0 to 3 map to Ale, Lager, Wine and Champagne, with Ale for any other
            // code.
            switch (value.Type)
            {
                case 0:
                    result = "Ale";
                    break;
                case 1:
                    result = "Lager";
                    break;
                case 2:
                    result = "Wine";
                    break;
                case 3:
                    result = "Champagne";
                    break;
                default:
                    result = "Ale";
                    break;
            }

            return result;
        }

        public string LookUpYeastMeduim(Brewing.FileLayout.Promash.Yeast value)
        {
            /*
                <FORM>Liquid</FORM>
             */

            string result = "";

            // Reads Yeast.Type, the same code LookUpYeastType uses: 0 gives Dry, 1 Liquid, 2
            // Slant, and any other value Liquid. A type of 3, written as Champagne, therefore gets
            // the Liquid form.
            switch (value.Type)
            {
                case 0:
                    result = "Dry";
                    break;
                case 1:
                    result = "Liquid";
                    break;
                case 2:
                    result = "Slant";
                    break;
                default:
                    result = "Liquid";
                    break;
            }
            return result;
        }

        public string LookUpYeastFlocculation(Brewing.FileLayout.Promash.Yeast value)
        {
            string result = "";

            // Keyed on Yeast.Type as well: 0 gives High, 1 Medium, 2 Low, and anything else
            // Medium.
            switch (value.Type)
            {
                case 0:
                    result = "High";
                    break;
                case 1:
                    result = "Medium";
                    break;
                case 2:
                    result = "Low";
                    break;
                default:
                    result = "Medium";
                    break;
            }

            return result;
        }

        public string LookUpMashStepType(Brewing.FileLayout.Promash.Step value)
        {
            string result = "";

            // Step type 0 gives Infusion, 1 Temperature and 2 Decoction. There is no default, so
            // any other code returns the empty string the method started with. WriteMash tests the
            // same Type == 2 to decide on DECOCTION_AMT.
            switch (value.Type)
            {
                case 0:
                    result = "Infusion";
                    break;
                case 1:
                    result = "Temperature";
                    break;
                case 2:
                    result = "Decoction";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Joins the non-empty color, malt and hop notes in that order, each prefixed by two spaces
        /// and a label. With only a malt note of Rich the result is "  Malt Note: Rich", leading
        /// spaces included. With all three empty it returns an empty string.
        /// </summary>
        public string FormatStyleNoteString(Brewing.FileLayout.Promash.Style value)
        {
            StringBuilder sb = new StringBuilder();

            if (value.ColorNote.ToString().Length > 0)
                sb.Append("  Color Note: " + value.ColorNote.ToString());
            if (value.MaltNote.ToString().Length > 0)
                sb.Append("  Malt Note: " + value.MaltNote.ToString());
            if (value.HopNote.ToString().Length > 0)
                sb.Append("  Hop Note: " + value.HopNote.ToString());

            return sb.ToString();
        }

        /// <summary>
        /// Maps Header.Type, the same field LookUpHeaderType reads, to Infusion, Direct Heat or
        /// Decoction for codes 0 to 2, with Infusion for any other code.
        /// </summary>
        public string LookUpMashType(Brewing.FileLayout.Promash.Header value)
        {
            string result = "";

            switch (value.Type)
            {
                case 0:
                    result = "Infusion";
                    break;
                case 1:
                    result = "Direct Heat";
                    break;
                case 2:
                    result = "Decoction";
                    break;
                default:
                    result = "Infusion";
                    break;
            }

            return result;
        }
    }
}
