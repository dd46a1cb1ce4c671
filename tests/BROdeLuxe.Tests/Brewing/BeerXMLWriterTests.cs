/*
 * Checks the BeerXML that BeerXMLWriter makes from a Promash recipe in three ways. One test writes
 * a whole recipe to a temporary file and reads it back with XmlDocument. One helper writes only
 * the MASH element through MyXmlTextWriter into a string. The remaining tests call the writer's
 * lookup methods directly. xUnit makes a new instance for each test and disposes it afterwards, so
 * each test runs in nl-NL and the old culture is put back when it ends.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using Brewing.FileLayout.Promash;
using Brewing.Transforms;
using Xunit;

namespace BROdeLuxe.Tests.Brewing
{
    /// <summary>
    /// The writer writes numbers with "." decimals in any culture: the tests write in one with ",".
    /// </summary>
    public class BeerXMLWriterTests : System.IDisposable
    {
        /// <summary>
        /// The thread's culture before the constructor changes it, kept so Dispose can restore it.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// A fresh writer for each test, since xUnit builds the class anew for every test.
        /// </summary>
        private readonly BeerXMLWriter writer = new BeerXMLWriter();

        /// <summary>
        /// Asserts the text of each named child element: name, text, name, text, ...
        /// </summary>
        private static void Has(XmlNode node, params string[] namesAndTexts)
        {
            // The array is read in pairs: index i holds the element name and i + 1 its expected
            // text. An odd count makes the last i + 1 fall outside the array. A missing child
            // makes node[name] null, so the test fails with a NullReferenceException rather than
            // an assertion.
            for (int i = 0; i < namesAndTexts.Length; i += 2)
                Assert.Equal(namesAndTexts[i + 1], node[namesAndTexts[i]].InnerText);
        }

        public BeerXMLWriterTests()
        {
            // nl-NL writes "," as the decimal separator, so any number formatted with the current
            // culture would show as "18,9271" and fail the "." texts asserted below.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("nl-NL");
        }

        public void Dispose()
        {
            // Puts the culture back so that later tests on the same thread start from what they
            // had.
            Thread.CurrentThread.CurrentCulture = culture;
        }

        [Fact]
        public void WrittenFileHoldsStyleHopsFermentablesMiscsYeastAndMashSteps()
        {
            // global:: is needed because, inside namespace BROdeLuxe.Tests.Brewing, "Brewing"
            // resolves to the test namespace. A bare File would also be ambiguous with
            // System.IO.File.
            var recipe = new global::Brewing.FileLayout.Promash.File();
            // The expected texts below show BatchSize 5 written as 18.9271 (5 US gallons in
            // litres), Efficiency 0.7 as 70.0000 and Gravity 64 as OG 1.0640.
            recipe.Header = new Header { Name = "Dubbel", BatchSize = 5, BoilTime = 90, Efficiency = 0.7, Gravity = 64 };
            // SubCatLetter carries trailing NUL characters, and STYLE_LETTER is expected as plain
            // "B", so the writer must drop them. ColorNote and HopNote end up together in NOTES.
            recipe.Style = new Style { CatName = "Belgian", CatNumber = 5, SubCatName = "Dubbel", SubCatLetter = "B\0\0", CatType = 0, MinSG = 1.062, ColorNote = "bruin", HopNote = "laag" };
            // Against the header's boil of 90, BoilTime 91 gives "First Wort" and -1 gives "Dry
            // Hop". Ounces 2 becomes 0.0567 kg, and Form 17 falls in the Plug group.
            recipe.Hops = new[] { new Hop { Name = "Hallertau", Ounces = 2, BoilTime = 91, Form = 17 }, new Hop { Name = "Saaz", BoilTime = -1, Type = 2 } };
            // Amount 10 becomes 4.5359 kg. The yields follow (potential - 1) / 0.046 * 100: 1.037
            // gives 80.4348 and 1.046 gives 100. Type 3 gives "No" for RECOMMENDED_MASH despite
            // MustMash 1.
            recipe.Fermentables = new[] { new Fermentable { Name = "Pils", Type = 1, Amount = 10, Potential = 1.037, MustMash = 1 }, new Fermentable { Name = "Kandij", Type = 3, Potential = 1.046, MustMash = 1 } };
            // MeasurementUnits 2 gives AMOUNT_IS_WEIGHT TRUE, while 3 gives no such element at
            // all. Location 1 gives USE "Primary".
            recipe.MiscIngredients = new[] { new MiscIngredient { Name = "Koriander", MeasurementUnits = 2 }, new MiscIngredient { Name = "Schil", MeasurementUnits = 3, Location = 1 } };
            recipe.Yeast = new Yeast { Name = "Abbey", Type = 1, Temp = 20, AttenLow = 70, AttenHigh = 81 };
            // MashSteps = 2 means only the first two of the three steps are written. The third
            // step, with only a name, checks that the count is obeyed.
            recipe.Mash = new Mash
            {
                ScheduleName = "Decoctie", RecipeSimpleMashType = 2, MashSteps = 2, sparge_temp = 110,
                steps = new[]
                {
                    new Step { Name = "Inmaischen", Type = 0, InfuseRatio = 3, StartTemp = 52, StopTemp = 52, RestTime = 15 },
                    new Step { Name = "Decoctie", Type = 2, InfuseRatio = 0.4, InfuseTemp = -5, StartTemp = 66, RestTime = 45, StepTime = 20 },
                    new Step { Name = "Niet geteld" },
                },
            };
            // GetTempFileName creates an empty file; the writer writes into it, and the file is
            // deleted once it has been loaded.
            string path = Path.GetTempFileName();

            writer.WriteBeerXMLFile(recipe, path);

            var doc = new XmlDocument();
            doc.Load(path);
            System.IO.File.Delete(path);
            XmlNode r = doc.SelectSingleNode("/RECIPES/RECIPE");
            Has(r, "NAME", "Dubbel", "BATCH_SIZE", "18.9271", "BOIL_TIME", "90.00", "EFFICIENCY", "70.0000", "OG", "1.0640");
            XmlNode style = r["STYLE"];
            // NOTES is expected with two spaces before each note, the colour note first.
            Has(style, "CATEGORY_NUMBER", "5.00", "STYLE_LETTER", "B", "OG_MIN", "1.0620", "NOTES", "  Color Note: bruin  Hop Note: laag");
            XmlNodeList hops = r.SelectNodes("HOPS/HOP");
            Assert.Equal(2, hops.Count);
            Has(hops[0], "USE", "First Wort", "TIME", "91.00", "AMOUNT", "0.0567", "FORM", "Plug");
            Has(hops[1], "USE", "Dry Hop", "TYPE", "Aroma");
            XmlNodeList ferms = r.SelectNodes("FERMENTABLES/FERMENTABLE");
            Has(ferms[0], "AMOUNT", "4.5359", "YIELD", "80.4348", "RECOMMENDED_MASH", "Yes");
            Has(ferms[1], "TYPE", "Sugar", "YIELD", "100.0000", "RECOMMENDED_MASH", "No");
            XmlNodeList miscs = r.SelectNodes("MISCS/MISC");
            Assert.Equal("TRUE", miscs[0]["AMOUNT_IS_WEIGHT"].InnerText);
            // With MeasurementUnits 3 the element is left out rather than written as FALSE, hence
            // Null.
            Assert.Null(miscs[1]["AMOUNT_IS_WEIGHT"]);
            Assert.Equal("Primary", miscs[1]["USE"].InnerText);
            XmlNode yeast = r.SelectSingleNode("YEASTS/YEAST");
            // Yeast Type 1 is written as "Lager", and Temp 20 as MAX_TEMP.
            Has(yeast, "TYPE", "Lager", "MAX_TEMP", "20.0000");
            // (81 + 70) / 2 in whole numbers.
            Assert.Equal("75.0000", yeast["ATTENUATION"].InnerText);
            XmlNode mash = r["MASH"];
            // sparge_temp 110 comes out as 100.0000.
            Assert.Equal("100.0000", mash["SPARGE_TEMP"].InnerText);
            XmlNodeList steps = mash.SelectNodes("MASH_STEPS/MASH_STEP");
            // Two steps, not three, because the count is taken from Mash.MashSteps.
            Assert.Equal(2, steps.Count);
            Has(steps[0], "TYPE", "Infusion", "WATER_GRAIN_RATIO", "3.0000");
            // An infusion step carries WATER_GRAIN_RATIO and no DECOCTION_AMT; the decoction step
            // below is the other way round.
            Assert.Null(steps[0]["DECOCTION_AMT"]);
            // InfuseTemp -5 is written as 0.0000, RestTime 45 as STEP_TIME and StepTime 20 as
            // RAMP_TIME.
            Has(steps[1], "TYPE", "Decoction", "DECOCTION_AMT", "0.4000", "INFUSE_TEMP", "0.0000", "STEP_TIME", "45.00", "RAMP_TIME", "20.00");
            Assert.Null(steps[1]["WATER_GRAIN_RATIO"]);
        }

        /// <summary>
        /// Writes just the MASH element for a recipe with the given header type and returns its
        /// steps. MASH_STEPS must be present even when it holds no step.
        /// </summary>
        private XmlNodeList MashSteps(int headerType, Mash mash)
        {
            var recipe = new global::Brewing.FileLayout.Promash.File { Header = new Header { Type = headerType }, Mash = mash };
            var text = new StringWriter();
            writer.WriteMash(recipe, new MyXmlTextWriter(text));
            var doc = new XmlDocument();
            doc.LoadXml(text.ToString());
            Assert.NotNull(doc.SelectSingleNode("/MASH/MASH_STEPS"));
            return doc.SelectNodes("/MASH/MASH_STEPS/MASH_STEP");
        }

        [Fact]
        public void WithoutStepsTheRestsBecomeStepsOrOneMashInOrNone()
        {
            // Header type 0 with no steps: each rest with a temperature becomes a step. mash_in_qt
            // appears only on the saccharification rest, as INFUSE_AMOUNT.
            XmlNodeList rests = MashSteps(0, new Mash { protein_rest_temp = 50, protein_rest_time = 20, saccharification_rest_temp = 66, mash_in_qt = 12 });
            Assert.Equal(2, rests.Count);
            Has(rests[0], "NAME", "Protien Rest", "STEP_TEMP", "50.0000", "STEP_TIME", "20.0000");
            Assert.Null(rests[0]["INFUSE_AMOUNT"]);
            Has(rests[1], "NAME", "Saccharification Rest", "INFUSE_AMOUNT", "12.0000");

            // Header type 1 with an empty mash gives one "Mash In" step, its temperature written
            // with two decimals.
            XmlNodeList mashIn = MashSteps(1, new Mash());
            Assert.Equal(1, mashIn.Count);
            Has(mashIn[0], "NAME", "Mash In", "STEP_TEMP", "0.00");
            // An extract recipe, and steps with a simple mash type other than 2 and 3, give no steps.
            Assert.Equal(0, MashSteps(2, new Mash { saccharification_rest_temp = 66 }).Count);
            Assert.Equal(0, MashSteps(0, new Mash { MashSteps = 1, RecipeSimpleMashType = 1, steps = new[] { new Step() } }).Count);
        }

        [Theory]
        [InlineData(61, "First Wort")]
        [InlineData(62, "Mash")]
        [InlineData(60, "Boil")]
        [InlineData(0, "Aroma")]
        [InlineData(-1, "Dry Hop")]
        public void HopUseFollowsTheTimeAgainstTheBoil(int hopBoilTime, string use)
        {
            // Against a boil of 60: one minute more is First Wort, two more is Mash, equal is
            // Boil, 0 is Aroma and -1 is Dry Hop.
            Assert.Equal(use, writer.LookUpHopsUse(60, hopBoilTime));
        }

        [Theory]
        [InlineData(3, "Leaf")]
        [InlineData(16, "Leaf")]
        [InlineData(17, "Plug")]
        [InlineData(19, "Plug")]
        [InlineData(20, "Leaf")]
        [InlineData(33, "Pellet")]
        [InlineData(35, "Pellet")]
        [InlineData(36, "Leaf")]
        public void HopFormCodesComeInGroups(int form, string name)
        {
            // Codes 17 to 19 give Plug and 33 to 35 give Pellet. Codes below, between and above
            // these groups give Leaf.
            Assert.Equal(name, writer.LookUpHopForm(new Hop { Form = form }));
        }

        [Fact]
        public void UnknownCodesFallBack()
        {
            // Each value here lies outside the codes the writer maps, and the assertion pins the
            // name it falls back to.
            Assert.Equal("All Grain", writer.LookUpHeaderType(new Header { Type = 3 }));
            Assert.Equal("Infusion", writer.LookUpMashType(new Header { Type = 3 }));
            Assert.Equal("BJCP", writer.LookUpStyleGuidelines(new Style { Guidelines = 2 }));
            Assert.Equal("Ale", writer.LookUpStyleCategory(new Style { CatType = 5 }));
            Assert.Equal("Both", writer.LookUpHopType(new Hop { Type = 0 }));
            Assert.Equal("Both", writer.LookUpFermentableType(new Fermentable { Type = 5 }));
            Assert.Equal("Other", writer.LookUpMiscType(new MiscIngredient { Type = 6 }));
            Assert.Equal("Boil", writer.LookUpMiscLocation(new MiscIngredient { Location = 3 }));
            var yeast = new Yeast { Type = 4 };
            Assert.Equal("Ale", writer.LookUpYeastType(yeast));
            Assert.Equal("Liquid", writer.LookUpYeastMeduim(yeast));
            Assert.Equal("Medium", writer.LookUpYeastFlocculation(yeast));
            // The mash step type alone has no fallback.
            Assert.Equal("", writer.LookUpMashStepType(new Step { Type = 3 }));
        }

        [Fact]
        public void ExtractAndSugarNeverNeedAMash()
        {
            // Types 2 and 3 give "No" even with MustMash 1. Type 4 follows MustMash 1 to "Yes",
            // and MustMash 2 gives "No".
            Assert.Equal("No", writer.LookUpFermentableMustMash(new Fermentable { Type = 2, MustMash = 1 }));
            Assert.Equal("No", writer.LookUpFermentableMustMash(new Fermentable { Type = 3, MustMash = 1 }));
            Assert.Equal("Yes", writer.LookUpFermentableMustMash(new Fermentable { Type = 4, MustMash = 1 }));
            Assert.Equal("No", writer.LookUpFermentableMustMash(new Fermentable { Type = 1, MustMash = 2 }));
        }
    }
}
