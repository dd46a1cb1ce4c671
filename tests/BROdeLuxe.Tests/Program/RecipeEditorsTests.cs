/*
 * Tests drive the recipe editor windows and the main window's volume and water routines on one
 * calculated recipe. LoadRecipe resets the shared global flags before every test and loads that
 * recipe as the only one. Editors are built directly and driven through the TestForms helpers by
 * control or member name. A test types into fields, calls handlers, then reads back CheckInput,
 * back colours and the status label. Answer starts a WinForms timer that fills in and clicks the
 * OptiMaischer input prompts while a routine waits in its modal dialog, so it must be running
 * before the call and disposed after it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRO;
using Xunit;

namespace BROdeLuxe.Tests
{
    /// <summary>
    /// The recipe editors (system parameters, general, sparge, evaluation, characteristics), the
    /// recipe wizard, the OptiMaischer routines and the recipe-status gates, on a loaded recipe.
    /// The OK and Cancel buttons log Form.ActiveForm.Name, which needs an active window that a
    /// test has not got: there the test calls what the button calls, in the same order.
    /// </summary>
    [Collection("Database")]
    public class RecipeEditorsTests
    {
        /// <summary>
        /// The main window as the editors and its own routines reach it, without its start-up,
        /// and the test recipe, calculated, as the only loaded recipe.
        /// </summary>
        private static fclsBROMain LoadRecipe(Recipe R)
        {
            // NoRecipe runs before the window is made and before any recipe is loaded, so a test
            // starts from the state it sets and not from what the previous test left.
            TestForms.NoRecipe();
            fclsBROMain Main = TestForms.MainWindow();
            // These globals outlive a test; a wizard still on or a GUI update still pending from
            // an earlier test would change what the editors do when they open or close.
            GlobalVars.RecipeWizzard = false;
            GlobalVars.UpdateRecipeGUI = false;
            // Fixed to Brix so the sparge and evaluation windows open in Brix, which the Brix
            // label and the Brix range check in the sparge tests expect.
            GlobalVars.DefaultUnitRefractometer = GlobalEnums.UnitRefractometerBrix;
            // Null loads nothing and leaves the empty main window that the wizard and the
            // no-recipe gates need.
            if (R != null)
            {
                // The recipe is calculated before loading so that results the editors show, such
                // as the main wort gravity and the sparge water, are already filled in; the help
                // variables are prepared only after the recipe is loaded.
                TestForms.LoadRecipe(Calculations.CalculateRecipe(R));
                GlobalFunctions.PrepareRecipeHelpVars();
            }
            return Main;
        }

        /// <summary>
        /// Answers the OptiMaischer prompts (Interaction.InputBox) in turn: a text is typed and OK
        /// pressed, null presses Cancel.
        /// </summary>
        private static System.Windows.Forms.Timer Answer(params string[] Answers)
        {
            // Answers are used in order, and each tick answers at most one prompt.
            Queue<string> Left = new Queue<string>(Answers);
            // The timer ticks on the UI message loop, which keeps running while the prompt is
            // shown modally, so ticks fire during the routine's blocking call.
            System.Windows.Forms.Timer T = new System.Windows.Forms.Timer { Interval = 100 };
            T.Tick += (s, e) =>
            {
                // The prompt is found by its caption and by being visible; a tick with no prompt
                // open or no answer left does nothing.
                Form Prompt = Application.OpenForms.Cast<Form>().FirstOrDefault(F => F.Text == "BROdeLuxe2 OptiMaischer" && F.Visible);
                if (Prompt == null || Left.Count == 0) return;
                string Text = Left.Dequeue();
                // A null answer clears the box and presses Cancel, while any other answer is typed
                // and followed by OK.
                Prompt.Controls.OfType<TextBox>().First().Text = Text ?? "";
                Prompt.Controls.OfType<Button>().First(B => B.Text == (Text == null ? "Cancel" : "OK")).PerformClick();
            };
            // The caller disposes the returned timer with using, which stops it once the routine
            // has returned.
            T.Start();
            return T;
        }

        [Fact]
        public void SystemParametersShowTheRecipeTakeAnEquipmentOfTheDatabaseAndRefuseEmptyOrNegativeFields()
        {
            LoadRecipe(TestRecipe.Build());
            fclsRecipeSystemParameters F = new fclsRecipeSystemParameters();

            // The fields show the system parameters of the test recipe, with the equipment-type
            // box ticked and the boiling kettle box disabled.
            Assert.Equal("30", TestForms.Get<Control>(F, "txtSysParms_VolumeMashKettle").Text);
            Assert.Equal("Grainfather", TestForms.Get<Control>(F, "txtSysParms_Description").Text);
            Assert.True(TestForms.Get<CheckBox>(F, "chbSysParms_EquipmentType").Checked);
            Assert.False(TestForms.Get<Control>(F, "txtSysParms_VolumeBoilingKettle").Enabled);

            // Rows entered before the mouse has been over the grid keep the recipe's values; after
            // that a row of bro_brewequipments fills the boxes.
            DataGridView Grid = TestForms.Get<DataGridView>(F, "dataGridView2");
            TestForms.Call(F, "dataGridView2_RowEnter", Grid, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("Grainfather", TestForms.Get<Control>(F, "txtSysParms_Description").Text);
            // This flag gates RowEnter: until it is set, entering a row leaves the boxes as they
            // are; afterwards row 0 of the grid overwrites them.
            F.m_booStartUpDone = true;
            TestForms.Call(F, "dataGridView2_RowEnter", Grid, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(Grid.Rows[0].Cells["DESCRIPTION"].Value.ToString(), TestForms.Get<Control>(F, "txtSysParms_Description").Text);
            Assert.Equal(Grid.Rows[0].Cells["Evaporation"].Value.ToString(), TestForms.Get<Control>(F, "txtSysParms_Evaporatie").Text);
            // An EquipmentType cell of "1" shows as the ticked box, and any other value shows it
            // unticked.
            Assert.Equal(Grid.Rows[0].Cells["EquipmentType"].Value.ToString() == "1", TestForms.Get<CheckBox>(F, "chbSysParms_EquipmentType").Checked);
            Assert.True(F.CheckInput());

            // Type takes pairs of field name and text; an empty evaporation and a loss of -1 both
            // fail, both boxes turn red, and the status label keeps the loss message.
            TestForms.Type(F, "txtSysParms_Evaporatie", "", "txtSysParms_BrouwVerlies", "-1");
            Assert.False(F.CheckInput());
            Assert.Equal(Color.Red, TestForms.Get<Control>(F, "txtSysParms_Evaporatie").BackColor);
            Assert.Equal(Color.Red, TestForms.Get<Control>(F, "txtSysParms_BrouwVerlies").BackColor);
            Assert.Equal("Waarde voor BrouwVerlies < 0 L!", TestForms.Get<ToolStripStatusLabel>(F, "toolStripStatusLabel1").Text);
            // The form was never shown, so it is disposed here to release its controls.
            F.Dispose();
        }

        [Fact]
        public void TheWizardStartsANewRecipeWithTheSystemParametersAndTheirOKOpensTheGeneralWindow()
        {
            // No recipe is loaded, so the wizard's new recipe is the first one and sits at index
            // 0.
            fclsBROMain Main = LoadRecipe(null);
            // These three globals are cleared so the test does not depend on values another test
            // left in them.
            GlobalVars.UseDefaultSystemParametersInNewRecipe = false;
            GlobalVars.UseDefaultBrewWaterProfileInNewRecipe = false;
            GlobalVars.UseDefaultBrewMasterInNewRecipe = false;
            // NewRecipe adds the recipe before it reaches the tree and tabs this main window has
            // not got (that error is logged).
            TestForms.Call(Main, "RecipeWizard");
            // The recipe is counted even though the main window lacks the tree and tabs; the
            // failure after that point is logged, not thrown.
            Assert.Equal(1, GlobalVars.NumberOfLoadedRecipes);
            Assert.True(GlobalVars.RecipeWizzard);
            // The main window keeps the system-parameters window it opened in this field, which is
            // how the test reaches it.
            fclsRecipeSystemParameters F = TestForms.Get<fclsRecipeSystemParameters>(Main, "frmOpenSystemParameters");
            Assert.True(TestForms.Get<CheckBox>(F, "chbToggleWizard").Checked);

            // After OK (flags as the button sets them) the form closes into the next step.
            F.m_booOKPressed = true;
            F.m_booXClicked = false;
            F.Close();
            // Closing with OK asks the main window for a GUI update and sets its timer to 10 ms.
            Assert.True(GlobalVars.UpdateRecipeGUI);
            Assert.Equal(10, Main.timer1.Interval);
            // Single also proves that exactly one general window was opened as the next step.
            Form General = Application.OpenForms.Cast<Form>().Single(W => W is fclsRecipeGeneral);
            Assert.True(TestForms.Get<CheckBox>(General, "chbToggleWizard").Checked);

            // The window's close button ends the wizard: no next step.
            TestForms.Get<CheckBox>(General, "chbWizardBackwards").Checked = true;
            General.Close();
            Assert.False(GlobalVars.RecipeWizzard);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), W => W is fclsRecipeSystemParameters);
        }
        [Fact]
        public void GeneralShowsTheBrewersRefusesAnEmptyNameOrABadAddressAndStoresNewBrewers()
        {
            Recipe R = TestRecipe.Build();
            // The two-vessel equipment type makes the party-gyling box available for this test.
            R.RecipeSystemParameters.EquipmentType = BROConstants.CONST_BRSTART_TYPE_BROTWEE;
            LoadRecipe(R);
            fclsRecipeGeneral F = new fclsRecipeGeneral();

            DataGridView Typed = TestForms.Get<DataGridView>(F, "dataGridView1");
            // The upper grid holds the recipe's brewers, with the name in column 0 and the address
            // in column 1.
            Assert.Equal("Jan", Typed.Rows[0].Cells[0].Value);
            Assert.Equal("piet@example.org", Typed.Rows[1].Cells[1].Value);
            // The lower grid lists bro_brewers, none ticked.
            DataGridView Known = TestForms.Get<DataGridView>(F, "dataGridView2");
            Assert.True(Known.Rows.Count > 0);
            // Column 0 of the lower grid is the tick box, and it starts unticked for each database
            // brewer.
            Assert.Equal(false, Known.Rows[0].Cells[0].Value);
            // A click on a column header (row -1) leaves the grid as it is.
            TestForms.Call(F, "dataGridView2_CellContentClick", null, new DataGridViewCellEventArgs(1, -1));
            // Party-gyling (offered for the two-vessel equipment) switched on.
            TestForms.Get<CheckBox>(F, "chbGeneral_PartyGyling").Checked = true;
            Assert.Equal("Multibrouw/party-gyling aktief!", TestForms.Get<ToolStripStatusLabel>(F, "toolStripStatusLabel1").Text);
            Assert.True(F.CheckInput());

            // An empty beer name and an address without an at-sign both fail; the name box and the
            // address cell each turn red.
            TestForms.Type(F, "txtBeerName", "");
            Typed.Rows[1].Cells[1].Value = "piet-at-example";
            Assert.False(F.CheckInput());
            Assert.Equal(Color.Red, TestForms.Get<Control>(F, "txtBeerName").BackColor);
            Assert.Equal(Color.Red, Typed.Rows[1].Cells[1].Style.BackColor);

            // OK first stores the typed brewers with an address that bro_brewers has not got.
            string Name = "Kees " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Typed.Rows[1].Cells[0].Value = Name;
            Typed.Rows[1].Cells[1].Value = "kees@example.org";
            // This is the step OK runs first; it adds only brewers whose address is not yet in
            // bro_brewers.
            TestForms.Call(F, "AddBrewersToDBBrewersList");
            // The result is read before the cleanup and asserted after it, so a failed check still
            // leaves the seed table clean.
            bool Stored = DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString, "SELECT * FROM bro_brewers WHERE Name = '" + Name + "' AND Email_Address = 'kees@example.org'");
            // The seed table is what the other tests expect: the brewers added here go again.
            string Database = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "DataBases", "BROdeLuxe.mdb");
            using (Mono.Data.Sqlite.SqliteConnection Connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Database))
            using (Mono.Data.Sqlite.SqliteCommand Command = new Mono.Data.Sqlite.SqliteCommand("DELETE FROM bro_brewers WHERE Email_Address IN ('jan@example.org', 'kees@example.org')", Connection))
            {
                Connection.Open();
                // Two rows go: the one added by this test and the first typed brewer, whose
                // address the seed table also lacked and so was stored as well.
                Assert.Equal(2, Command.ExecuteNonQuery());
            }
            Assert.True(Stored);
            F.Dispose();
        }

        [Fact]
        public void SpargeReadingsInBrixAreCheckedAgainstTheMainWortInBrix()
        {
            LoadRecipe(TestRecipe.Build());
            fclsRecipeSparge F = new fclsRecipeSparge();
            // The main wort gravity is converted to Plato and then to Brix; for this wort Brix
            // comes out above Plato.
            double Plato = Conversions.Convert_SG_Plato(GlobalVars.Recipes[0].RecipeResults.E_SGHoofdWort);
            double Brix = Conversions.Convert_Plato_Brix(Plato);
            Assert.Equal("Spoelen tot (°Brix): ", TestForms.Get<Control>(F, "lblS_SpoelenTot").Text);

            // Between the main wort in Plato and in Brix: allowed in Brix, refused in Plato.
            string Between = ((Plato + Brix) / 2).ToString("0.0");
            TestForms.Type(F, "txtS_WerkelijkSGHoofdWort", (1.24 * Brix).ToString("0.0"), "txtS_SpoelenTot", Between);
            Assert.True(F.CheckInput());
            // Half a degree above the main wort in Brix is refused, and the message gives the
            // allowed range, from 2 up to the main wort in Brix.
            TestForms.Type(F, "txtS_SpoelenTot", (Brix + 0.5).ToString("0.0"));
            Assert.False(F.CheckInput());
            Assert.Contains("( 2 - " + Brix.ToString("#.0") + " °Brix)", TestForms.Get<ToolStripStatusLabel>(F, "toolStripStatusLabel1").Text);

            // Switching to Plato relabels both the field and the chart's Y axis.
            TestForms.Get<ComboBox>(F, "cmbSparge_Unit").SelectedIndex = GlobalEnums.UnitRefractometerPlato;
            Assert.Equal("Spoelen tot (°Plato): ", TestForms.Get<Control>(F, "lblS_SpoelenTot").Text);
            Assert.Equal("° Plato", TestForms.Get<System.Windows.Forms.DataVisualization.Charting.Chart>(F, "chrtSpargeCurve").ChartAreas[0].AxisY.Title);
            // In Plato the main wort is lower, so the midpoint now lies above it and is refused.
            TestForms.Type(F, "txtS_WerkelijkSGHoofdWort", Plato.ToString("0.0"), "txtS_SpoelenTot", Between);
            Assert.False(F.CheckInput());
            F.Dispose();
        }

        [Fact]
        public void SpargeRecalculatesOnLeavingAFieldOrNotSpargingAndExportsTheCurve()
        {
            LoadRecipe(TestRecipe.Build());
            Recipe R = GlobalVars.Recipes[0];
            fclsRecipeSparge F = new fclsRecipeSparge();
            // The unit is set before typing so that 6.0 is read as Plato.
            TestForms.Get<ComboBox>(F, "cmbSparge_Unit").SelectedIndex = GlobalEnums.UnitRefractometerPlato;
            // The sparge water is saved first so the test can show that the recalculation lowered
            // it.
            double SpargeWater = R.RecipeResults.E_SpargeWater;
            string MainWort = Conversions.Convert_SG_Plato(R.RecipeResults.E_SGHoofdWort).ToString("0.0");

            TestForms.Type(F, "txtS_WerkelijkSGHoofdWort", MainWort, "txtS_SpoelenTot", "6.0");
            // Leaving the field stores the value and recalculates; sparging only down to 6.0
            // instead of the recipe's 3.0 needs less water.
            TestForms.Click(F, "txtS_SpoelenTot_Leave");
            Assert.Equal(6.0, GlobalVars.Recipes[0].RecipeSparge.SpargeTillDegreePlato);
            Assert.True(GlobalVars.Recipes[0].RecipeResults.E_SpargeWater < SpargeWater);
            // The label rounds the new sparge water to whole litres.
            Assert.Equal("Benodigd spoelwater (L): " + GlobalVars.Recipes[0].RecipeResults.E_SpargeWater.ToString("0"), TestForms.Get<Control>(F, "lblS_VolumeSpoelwater").Text);
            // The chart gets one point for each stored sparge concentration.
            Assert.Equal(GlobalVars.Recipes[0].RecipeSparge.SpargeConcentrations.Count, TestForms.Get<System.Windows.Forms.DataVisualization.Charting.Chart>(F, "chrtSpargeCurve").Series["SpargeCurve"].Points.Count);

            // GrainFather equipment may skip sparging: no sparge water, no wort after sparging.
            TestForms.Get<CheckBox>(F, "chbS_NoSparging").Checked = true;
            Assert.True(GlobalVars.Recipes[0].RecipeSparge.NoSparging);
            Assert.Equal(0, GlobalVars.Recipes[0].RecipeResults.E_SpargeWater);
            Assert.False(TestForms.Get<Control>(F, "txtS_SpoelenTot").Enabled);
            TestForms.Get<CheckBox>(F, "chbS_NoSparging").Checked = false;

            // The program makes its Temp folder at start-up.
            Directory.CreateDirectory(GlobalVars.TempPath);
            // The export writes to TempPath under a name made from the recipe, which is why that
            // folder is created just before.
            string Csv = GlobalVars.TempPath + "SpoelCurve_Tripel.csv";
            TestForms.Call(F, "ExportSpargeTrace");
            string[] Lines = File.ReadAllLines(Csv);
            Assert.Equal("Liter, Dg Plato, Dg Brix, SG", Lines[0]);
            // One row a litre: litre, Plato, Brix, SG.
            Assert.Equal(GlobalVars.Recipes[0].RecipeSparge.SpargeConcentrations.Count + 2, Lines.Length);
            // The first data row starts at litre 0, with the first concentration in Plato to one
            // decimal.
            Assert.StartsWith("0," + GlobalVars.Recipes[0].RecipeSparge.SpargeConcentrations[0].ToString("0.0") + ",", Lines[1]);
            // The file is deleted so later runs and tests do not read a stale export.
            File.Delete(Csv);
            F.Dispose();
        }

        [Fact]
        public void EvaluationShowsTheMeasurementsAndRefusesAVolumeAboveTheKettleOrAnOGOutOfRange()
        {
            LoadRecipe(TestRecipe.Build());
            fclsRecipeEvaluation F = new fclsRecipeEvaluation();
            // The window opens with the recipe's measured volume and OG.
            Assert.Equal("19", TestForms.Get<Control>(F, "txtEvaluation_Volume").Text);
            Assert.Equal("1053", TestForms.Get<Control>(F, "txtEvaluation_OG").Text);
            // Refractometer readings are kept in Plato and shown in Brix.
            Assert.Equal(Conversions.Convert_Plato_Brix(13.1).ToString("0.0"), TestForms.Get<Control>(F, "txtEvaluation_StartSGPlato").Text);
            Assert.True(F.CheckInput());

            // The volume exceeds the kettle, an OG of 1200 is out of range and "x" is not a
            // number, so all three fields turn red.
            TestForms.Type(F, "txtEvaluation_Volume", "45", "txtEvaluation_OG", "1200", "txtEvaluation_pH", "x");
            Assert.False(F.CheckInput());
            Assert.Equal(Color.Red, TestForms.Get<Control>(F, "txtEvaluation_Volume").BackColor);
            Assert.Equal(Color.Red, TestForms.Get<Control>(F, "txtEvaluation_OG").BackColor);
            Assert.Equal(Color.Red, TestForms.Get<Control>(F, "txtEvaluation_pH").BackColor);

            // A reading typed while other fields are still wrong is kept when the unit changes.
            TestForms.Type(F, "txtEvaluation_StartSGPlato", "12");
            // Leave stores the reading even though CheckInput fails; index 1 then switches away
            // from Brix and the box shows the stored reading converted.
            TestForms.Call(F, "txtEvaluation_StartSGPlato_Leave", null, EventArgs.Empty);
            TestForms.Get<ComboBox>(F, "cmbEvaluation_Unit").SelectedIndex = 1;
            Assert.Equal(Conversions.Convert_Brix_Plato(12).ToString("0.0"), TestForms.Get<Control>(F, "txtEvaluation_StartSGPlato").Text);
            F.Dispose();
        }

        [Fact]
        public void CharacteristicsOfANewRecipeNeedOneChoiceAndGiveEachSliderItsPhrase()
        {
            // A new recipe has no characteristics; the window gives OK an entry to write to.
            Recipe R = TestRecipe.Build();
            // Clearing the list gives the recipe the same empty characteristics that a new recipe
            // has.
            R.RecipeCharacteristics.Clear();
            LoadRecipe(R);
            fclsRecipeCharacteristics F = new fclsRecipeCharacteristics();
            // Opening the window adds exactly one entry, but the entry is still empty, so
            // CheckInput refuses it.
            Assert.Single(GlobalVars.Recipes[0].RecipeCharacteristics);
            Assert.False(F.CheckInput());
            Assert.Equal("Geen enkele selectie gemaakt!", TestForms.Get<ToolStripStatusLabel>(F, "toolStripStatusLabel1").Text);

            // Setting a value does not raise Scroll, so the handler is called by hand to fill in
            // the phrase for position 4.
            TestForms.Get<TrackBar>(F, "hsbKleur").Value = 4;
            TestForms.Click(F, "hsbKleur_Scroll");
            Assert.Equal("goud", TestForms.Get<Control>(F, "lblKleurR").Text);
            Assert.True(F.CheckInput());
            F.Dispose();
        }

        [Fact]
        public void MaxiMaischRaisesTheVolumeWhileWortAndMashFitAndScalesTheAromaHops()
        {
            fclsBROMain Main = LoadRecipe(TestRecipe.Build());
            Recipe R = GlobalVars.Recipes[0];
            // The routine raises the batch volume step by step while the wort still fits the
            // boiling kettle and the mash still fits the lauter tun.
            TestForms.Call(Main, "MaxiMaischVolume");

            double Volume = GlobalVars.Recipes[0].RecipeObjectives[0].Volume;
            // The test recipe starts at 20 L, so any gain shows as a volume above 20.
            Assert.True(Volume > 20);
            Assert.True(GlobalVars.Recipes[0].RecipeResults.E_WortNaSpoelen + GlobalVars.Recipes[0].RecipeResults.E_VrijHoofdWort < R.RecipeSystemParameters.VolumeBoilingKettle);
            Assert.True(Calculations.MashVolume(GlobalVars.Recipes[0]) < R.RecipeSystemParameters.VolumeLauterTun);
            // The second hop scales linearly from 30 at 20 L; for example, 25 L gives 30 × 25 / 20
            // = 37.5, checked to 6 decimals.
            Assert.Equal(30.0 * Volume / 20, GlobalVars.Recipes[0].Hops[1].Amount, 6);
            // On return the routine asks for a GUI update and leaves the main timer running.
            Assert.True(GlobalVars.UpdateRecipeGUI);
            Assert.True(Main.timer1.Enabled);
        }

        [Fact]
        public void OptiMaischAsksBoilingTimeAndMashThicknessAgainWhenOutOfRangeAndItsCancelKeepsTheTimer()
        {
            fclsBROMain Main = LoadRecipe(TestRecipe.Build());
            // An answer of 200 for the boiling time is out of range and the same question is asked
            // again; 90 is accepted, and 2.5 is the mash thickness.
            using (Answer("200", "90", "2.5"))
            {
                TestForms.Call(Main, "OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime", true, true);
            }
            // The water-to-grain ratio moves away from the test recipe's 3.0, and the recipe is
            // marked as changed.
            Assert.NotEqual(3.0, GlobalVars.Recipes[0].RecipeMash.WaterGrainRatio);
            Assert.True(GlobalVars.Recipes[0].RecipeChanged);
            // The status message names the routine and the L/kg value it started from.
            Assert.StartsWith("Routine OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime optimaized begin L/kg van 3.0", Main.toolStripStatusLabelMessages.Text);
            Assert.True(Main.timer1.Enabled);

            // Cancel in the prompt leaves the recipe, and the main window's timer runs on.
            Main.timer1.Enabled = true;
            using (Answer((string)null))
            {
                TestForms.Call(Main, "OptiMaizeWaterSpoelenTotToFulfillDefinedBoilingTime", true);
            }
            // After Cancel the sparge-till value keeps the test recipe's 3.0.
            Assert.Equal(3.0, GlobalVars.Recipes[0].RecipeSparge.SpargeTillDegreePlato);
            Assert.True(Main.timer1.Enabled);
        }

        [Fact]
        public void MaximumVolumePlusWaterRunsTheThreeRoutinesInTurn()
        {
            fclsBROMain Main = LoadRecipe(TestRecipe.Build());
            // The two answers cover the prompts the combined run asks, one per value, in this
            // order.
            using (Answer("60", "2.5"))
            {
                TestForms.Call(Main, "MaxiMaizeVolumeAndOptiMaizeWater");
            }
            Assert.NotEqual(3.0, GlobalVars.Recipes[0].RecipeMash.WaterGrainRatio);
            Assert.NotEqual(20.0, GlobalVars.Recipes[0].RecipeObjectives[0].Volume);
            // The sparge routine runs last, so its message is the one left in the status bar.
            Assert.StartsWith("Routine OptiMaizeWaterSpoelenTotToFulfillDefinedBoilingTime", Main.toolStripStatusLabelMessages.Text);
            Assert.True(Main.timer1.Enabled);
        }

        [Fact]
        public void StatusGatesKeepTheEditorsClosedUntilTheRecipeHasWhatTheyNeed()
        {
            Recipe R = TestRecipe.Build();
            // Only the objectives bit is set, which is not enough for the sparge editor but is
            // enough for the evaluation editor.
            R.Status = BROOnline.KnownRecipeDataInCategory.RCP_OBJ;
            fclsBROMain Main = LoadRecipe(R);
            TestForms.Call(Main, "EditSparge");
            Assert.Null(TestForms.Get<Form>(Main, "frmOpenSparge"));
            TestForms.Call(Main, "EditEvaluation");
            Form Evaluation = TestForms.Get<Form>(Main, "frmOpenEvaluation");
            Assert.NotNull(Evaluation);
            // The opened evaluation window is disposed so it does not stay open into the next
            // steps or tests.
            Evaluation.Dispose();

            // With status 0 the characteristics editor is refused and no window is opened.
            GlobalVars.Recipes[0].Status = 0;
            TestForms.Call(Main, "EditCharacteristics");
            Assert.Null(TestForms.Get<Form>(Main, "frmOpenCharacteristics"));
            // Bits 1, 2 and 4 together open the sparge editor.
            GlobalVars.Recipes[0].Status = 1 + 2 + 4;
            TestForms.Call(Main, "EditSparge");
            Form Sparge = TestForms.Get<Form>(Main, "frmOpenSparge");
            Assert.NotNull(Sparge);
            Sparge.Dispose();

            // With no recipe loaded the menu items only say so.
            Main = LoadRecipe(null);
            foreach (string Editor in new[] { "EditSparge", "EditHops", "EditEvaluation", "EditFermentationAging", "EditCharacteristics" })
            {
                // The label is cleared before every call, so one editor's message cannot pass for
                // the next one's.
                Main.toolStripStatusLabelMessages.Text = "";
                TestForms.Call(Main, Editor);
                Assert.Equal(fclsBROMain.INFO_NORECIPEISLOADED, Main.toolStripStatusLabelMessages.Text);
            }
        }
    }
}
