/*
 * These tests drive the main window's recipe jobs on a window built without its start-up code, and
 * check the results in GlobalVars, the window's controls, the files on disk and the databases. The
 * constructor resets the global recipe state and builds the window by reflection. Each test then
 * writes recipe files with RecipeFile, opens them through OpenRecipe, and calls the private jobs
 * through Run. A job that would block on a dialog is answered by a timer that Answer starts just
 * before the call. Dispose stops the timers and deletes the per-test folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using BRO;
using Xunit;

namespace BROdeLuxe.Tests
{
    /// <summary>
    /// The recipe file jobs of the main window (open, save, copy, close, exports, autosave, the
    /// mash-kettle folder, the personal recipe database and the navigator), run through the main
    /// form's own methods on a form that has its controls (InitializeComponent) but not the rest
    /// of the start. Message boxes the jobs ask are answered as a user would.
    /// </summary>
    [Collection("Database")]
    public class RecipeFileJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own empty folder from
        /// the Guid in "N" form (32 hex digits, no dashes), and Dispose removes it again.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "BROJobs_" + Guid.NewGuid().ToString("N"));
        private readonly fclsBROMain F;

        public RecipeFileJobsTests()
        {
            Directory.CreateDirectory(m_Folder);
            // SaveRecipe with versioning, CopyRecipe, the shopping list and the database search
            // window all write into TempPath in the tests below, so the folder must exist first.
            Directory.CreateDirectory(GlobalVars.TempPath);
            TestForms.NoRecipe();
            // Versioning starts off in every test; only
            // SaveKeepsANumberedCopyInTempWhenVersioningIsOn turns it on.
            GlobalVars.UseRecipeVersioning = false;
            GlobalVars.DefaultBeerstyle = ViewRecipe.BeerNames.Bjcp;
            GlobalFunctions.SetSourceForBeerTypes();

            // GetUninitializedObject runs no constructor at all, so neither fclsBROMain's
            // constructor nor its field initializers run, and every field starts as null or zero.
            F = (fclsBROMain)FormatterServices.GetUninitializedObject(typeof(fclsBROMain));
            // Invoking Form's parameterless constructor on the existing object sets up only the
            // base Form, so the object works as a window while the derived constructor still has
            // not run.
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(F, null);
            // Because the field initializers were skipped, the fields the jobs use are set by hand
            // before InitializeComponent. m_StatusBits is non-public and is set through
            // reflection.
            F.m_ArrayRecentFiles = new List<string>();
            F.m_DefaultSystemParameters = new BROSystemParameters(0d, 0d, 0d, 0d, 0d, 0d, 0d, "", "", 0);
            F.m_DefaultBrewWater = Water.NewWater();
            F.m_DefaultBrewMaster = BROBrewer.NewBrewer();
            typeof(fclsBROMain).GetField("m_StatusBits", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(F, new List<int>());
            Run("InitializeComponent");
            // Loaded recipes become children of this root, so the tests read them as
            // Tree.Nodes[0].Nodes.
            F.InitializeTreeView("Geladen Recepten");
            // Code that reaches the main window through the static frmBROMain then gets this
            // test's form.
            fclsBROMain.frmBROMain = F;
        }

        public void Dispose()
        {
            // s_Answer is static, so a timer that never found a dialog would otherwise stay
            // running and could answer a dialog shown by the next test.
            s_Answer?.Stop();
            TestForms.Get<Timer>(F, "tmrAutoSave").Enabled = false;
            F.timer1.Enabled = false;
            // ReadOnlyRecipeIsNotSaved leaves a read-only file in the folder. Clearing the
            // attribute first lets the recursive Directory.Delete remove it.
            foreach (string file in Directory.GetFiles(m_Folder))
                File.SetAttributes(file, FileAttributes.Normal);
            Directory.Delete(m_Folder, true);
        }

        /// <summary>
        /// Tree reads the private treeView1 field on every use, so it always returns the form's
        /// current control.
        /// </summary>
        private TreeView Tree => TestForms.Get<TreeView>(F, "treeView1");

        /// <summary>
        /// Run looks the method up by name and by the runtime types of the arguments. The default
        /// binder also accepts parameters those types can be assigned to, so (fclsBROMain,
        /// EventArgs) finds a handler declared as (object, EventArgs). An argument can't be null,
        /// because GetType is called on each one.
        /// </summary>
        private object Run(string Method, params object[] Arguments)
        {
            return typeof(fclsBROMain).GetMethod(Method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                Arguments.Select(a => a.GetType()).ToArray(), null).Invoke(F, Arguments);
        }

        /// <summary>
        /// Answers the next message box (or file dialog) the job shows, as a user clicking the button.
        /// </summary>
        private static Timer s_Answer;

        /// <summary>
        /// Answer must be called before the job, because the job blocks inside ShowDialog. The
        /// WinForms timer still ticks there, since the dialog's own message loop runs on the same
        /// thread.
        /// </summary>
        private static void Answer(DialogResult Result)
        {
            // Only one answer is pending at a time. A new call discards an earlier timer that
            // found no dialog.
            s_Answer?.Stop();
            Timer T = s_Answer = new Timer { Interval = 200 };
            T.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because setting DialogResult closes the form and
                // changes Application.OpenForms during the loop.
                foreach (Form Open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (Open.Modal)
                    {
                        // Stopping at the first modal form makes each Answer serve one dialog. A
                        // second prompt from the same job gets no answer.
                        T.Stop();
                        Open.DialogResult = Result;
                    }
                }
            };
            T.Start();
        }

        /// <summary>
        /// A recipe file as a user has it; the style follows the default guide, so opening asks nothing.
        /// </summary>
        private string RecipeFile(string Name, string Extension, string Version = "BROdeLuxe 1.0.0.0")
        {
            // The recipe is recalculated after its name, version text and style are changed, and
            // only then written. Any extension other than the three listed writes no file, yet the
            // path is still returned.
            Recipe R = TestRecipe.Build();
            R.RecipeGeneral.BeerName = Name;
            R.RecipeGeneral.BROdeLuxeVersion = Version;
            R.BeerStyles[0].Style_Guide = "Dutch Beer Style";
            R.BeerStyles[0].Category_Number = 3;
            R = Calculations.CalculateRecipe(R);
            string Path = System.IO.Path.Combine(m_Folder, Name + Extension);
            if (Extension == ".bro") RecipeDataExchange.SaveRecipeBRO(R, Path);
            if (Extension == ".xml") RecipeDataExchange.SaveRecipeXML(R, Path);
            if (Extension == ".kbg") RecipeDataExchange.SaveRecipeKBG(R, Path);
            return Path;
        }

        /// <summary>
        /// Current is the recipe that the jobs act on, chosen by RecipeIndex.
        /// </summary>
        private static Recipe Current => GlobalVars.Recipes[GlobalVars.RecipeIndex];

        [Fact]
        public void OpenChangeSaveAndReopenInEachFormat()
        {
            // For each format, opening the file adds one recipe and reopening it after the save
            // adds a second one. Three formats times two opens gives the six recipes, tabs and
            // tree nodes counted after the loop.
            foreach (string Extension in new[] { ".bro", ".xml", ".kbg" })
            {
                string File1 = RecipeFile("Blond" + Extension.Substring(1), Extension);
                F.OpenRecipe(File1);
                Assert.Equal("Blond" + Extension.Substring(1), Current.RecipeGeneral.BeerName);
                Current.RecipeGeneral.BeerName = "Licht " + Extension;
                int Version = Current.VersionNumber;

                Run("SaveRecipe");

                // Each save raises VersionNumber by one and writes a row to bro_saverecipelog
                // under the new beer name.
                Assert.Equal(Version + 1, Current.VersionNumber);
                Assert.True(DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString, "SELECT * FROM bro_saverecipelog WHERE BeerName = 'Licht " + Extension + "'"));
                // The reopened copy shows the changed name, so the save went into the same file in
                // the same format.
                F.OpenRecipe(File1);
                Assert.Equal("Licht " + Extension, Current.RecipeGeneral.BeerName);
            }
            Assert.Equal(6, GlobalVars.NumberOfLoadedRecipes);
            Assert.Equal(6, F.tabControl1.TabPages.Count);
            Assert.Equal(6, Tree.Nodes[0].Nodes.Count);

            // A file that is not there adds no recipe.
            F.OpenRecipe(Path.Combine(m_Folder, "Weg.bro"));
            Assert.Equal(6, GlobalVars.NumberOfLoadedRecipes);
            // The message holds the full path that could not be found.
            Assert.Equal("Bestand " + Path.Combine(m_Folder, "Weg.bro") + " niet gevonden!", F.toolStripStatusLabelMessages.Text);

            // Nor does a damaged file, and the current recipe stays current.
            File.WriteAllText(Path.Combine(m_Folder, "Kapot.xml"), "<RECIPES><RECIPE>");
            F.OpenRecipe(Path.Combine(m_Folder, "Kapot.xml"));
            Assert.Equal(6, GlobalVars.Recipes.Count);
            Assert.Equal(6, GlobalVars.NumberOfLoadedRecipes);
            Assert.Equal(5, GlobalVars.RecipeIndex);
        }

        [Fact]
        public void BeerXmlRecipeWithoutHopsIsSaved()
        {
            string File1 = RecipeFile("Mede", ".xml");
            F.OpenRecipe(File1);
            // With every hop removed, the BeerXML file is read back with an empty hop list and a
            // boil time of 0.
            Current.Hops.Clear();

            Run("SaveRecipe");

            Assert.Empty(RecipeDataExchange.OpenRecipeXML(File1).Hops);
            Assert.Contains("<BOIL_TIME>0</BOIL_TIME>", File.ReadAllText(File1));
        }

        [Fact]
        public void SaveKeepsANumberedCopyInTempWhenVersioningIsOn()
        {
            F.OpenRecipe(RecipeFile("Versie", ".bro"));
            GlobalVars.UseRecipeVersioning = true;

            Run("SaveRecipe");
            Run("SaveRecipe");

            // The two saves raise the version twice, so the copies are named after the beer with
            // the version padded to three digits: _v002 after the first save and _v003 after the
            // second. The _v003 copy holds version 3.
            Assert.Equal(3, RecipeDataExchange.OpenRecipeBRO(GlobalVars.TempPath + "Versie_v003.bro").VersionNumber);
            Assert.True(File.Exists(GlobalVars.TempPath + "Versie_v002.bro"));
        }

        [Fact]
        public void SaveAsRefusesAnIncompleteRecipeAndOffersFormatsBySplits()
        {
            F.NewRecipe();
            // Bit 1 of Status is clear for a new recipe. The job refuses that recipe, and
            // RecipeFileName stays empty.
            Assert.Equal(0, Current.Status & 1);
            Answer(DialogResult.OK);
            Run("SaveRecipeAs");
            Assert.Equal("Het recept is te onvolledig om op te slaan!", F.toolStripStatusLabelMessages.Text);
            Assert.Equal("", Current.RecipeGeneral.RecipeFileName);

            // Two splits: BRO and KBG only. The dialog is cancelled.
            F.OpenRecipe(RecipeFile("Twee", ".bro"));
            // With two splits the save dialog offers only the BRO and KBG filters. The message
            // counts recipes from 1, so the first recipe is "Recept 1".
            Current.RecipeGeneral.Splits = 2;
            Answer(DialogResult.Cancel);
            Run("SaveRecipeAs");
            Assert.Equal("BRO bestanden|*.bro|KBG bestanden|*.kbg", TestForms.Get<SaveFileDialog>(F, "sfdSaveRecipe").Filter);
            Assert.Equal("Opslaan als van Recept 1 afgebroken!", F.toolStripStatusLabelMessages.Text);
        }

        [Fact]
        public void ReadOnlyRecipeIsNotSaved()
        {
            string File1 = RecipeFile("Alleen", ".kbg");
            F.OpenRecipe(File1);
            // MakeRecipeReadOnly sets the file's read-only attribute and appends " (Read Only)" to
            // the tab text.
            Run("MakeRecipeReadOnly");
            Assert.True(new FileInfo(File1).IsReadOnly);
            Assert.Equal("Alleen (Read Only)", F.tabControl1.TabPages[0].Text);
            Current.RecipeGeneral.BeerName = "Anders";

            Run("SaveRecipe");

            // The file still holds the old name after the save, because the job refused to write
            // it.
            Assert.Equal("Alleen", RecipeDataExchange.OpenRecipeKBG(File1).RecipeGeneral.BeerName);
            Assert.EndsWith("is alleen lezen! Sla Recept op onder andere naam.", F.toolStripStatusLabelMessages.Text);
        }

        [Fact]
        public void CopyCloseAndCloseAllWithTheSavePrompt()
        {
            string File1 = RecipeFile("Dubbel", ".bro");
            F.OpenRecipe(File1);
            F.OpenRecipe(RecipeFile("Stout", ".xml"));
            // Going back to index 0 makes CopyRecipe copy "Dubbel" rather than the XML recipe
            // opened last.
            GlobalVars.RecipeIndex = 0;

            F.CopyRecipe();
            Assert.Equal(3, GlobalVars.NumberOfLoadedRecipes);
            Assert.Equal("Dubbel (Kopie)", Current.RecipeGeneral.BeerName);
            // The copy becomes a third recipe, named with " (Kopie)" and tied to a fixed file in
            // TempPath rather than the original's file.
            Assert.Equal(GlobalVars.TempPath + "KopieRecept.bro", Current.RecipeGeneral.RecipeFileName);

            // The changed copy is saved on Yes when it is closed.
            Current.RecipeChanged = true;
            // Yes writes the changed copy to its TempPath file before closing it, which leaves two
            // recipes.
            Answer(DialogResult.Yes);
            F.CloseRecipe();
            Assert.Equal(2, GlobalVars.NumberOfLoadedRecipes);
            Assert.Equal("Dubbel (Kopie)", RecipeDataExchange.OpenRecipeBRO(GlobalVars.TempPath + "KopieRecept.bro").RecipeGeneral.BeerName);

            // Close all: a changed recipe is not saved on No.
            GlobalVars.Recipes[0].RecipeGeneral.BeerName = "Niet bewaard";
            GlobalVars.Recipes[0].RecipeChanged = true;
            Answer(DialogResult.No);
            Run("CloseAllRecipes");
            Assert.Empty(GlobalVars.Recipes);
            Assert.Equal(0, F.tabControl1.TabPages.Count);
            // After No, every recipe, tab and list entry is gone, and the original file still has
            // its first name.
            Assert.Equal("Dubbel", RecipeDataExchange.OpenRecipeBRO(File1).RecipeGeneral.BeerName);
        }

        [Fact]
        public void ExportsAndShoppingListAreWrittenNextToTheRecipe()
        {
            F.OpenRecipe(RecipeFile("Export", ".bro"));

            Run("DoExportRecipeAsRTF");
            // timer1_Tick is run after each export, as the form's timer would run it. The files
            // are checked only after all three jobs.
            Run("timer1_Tick", F, EventArgs.Empty);
            Run("DoExportRecipeAsHTM");
            Run("timer1_Tick", F, EventArgs.Empty);
            Run("CreateShoppingList");

            // Both exports are written next to the recipe file, named after it with the .rtf or
            // .htm extension.
            Assert.StartsWith(@"{\rtf1", File.ReadAllText(Path.Combine(m_Folder, "Export.rtf")));
            string Htm = File.ReadAllText(Path.Combine(m_Folder, "Export.htm"));
            Assert.Contains("<Title>Export</TITLE>", Htm);
            Assert.Contains("<PRE>  \nBrouwschema Export\n", Htm);
            // Opening the list is the Windows shell's job; the file is written before.
            Assert.Contains("Brouwer 2: Piet", File.ReadAllText(GlobalVars.TempPath + "ShoppingList_Export.wri"));
        }

        [Fact]
        public void MashKettleFolderAndAutoSaveGetACopyAndTheRecipeKeepsItsFile()
        {
            string File1 = RecipeFile("Ketel", ".xml");
            F.OpenRecipe(File1);
            string Folder = Path.Combine(m_Folder, "Maischketel");
            Directory.CreateDirectory(Folder);
            Properties.Settings.Default.MashKettleMonitoringPath = Folder;

            // The mash-kettle copy is named after the beer and keeps the recipe's own extension,
            // here .xml.
            Run("SaveToMashKettleMonitoringPath");
            // Autosave writes its side file without asking for a name (a Save-As dialog would be cancelled).
            Answer(DialogResult.Cancel);
            Run("tmrAutoSave_Tick", F, EventArgs.Empty);

            Assert.Equal("Ketel", RecipeDataExchange.OpenRecipeXML(Path.Combine(Folder, "Ketel.xml")).RecipeGeneral.BeerName);
            Assert.Equal("Ketel", RecipeDataExchange.OpenRecipeXML(Path.Combine(m_Folder, "Ketel_AutoSave.xml")).RecipeGeneral.BeerName);
            // Neither the mash-kettle copy nor the autosave file (the file name with "_AutoSave"
            // added) changes the file the recipe is tied to.
            Assert.Equal(File1, Current.RecipeGeneral.RecipeFileName);

            // A folder that is not there is told, and nothing is saved.
            Properties.Settings.Default.MashKettleMonitoringPath = Path.Combine(m_Folder, "Weg");
            Run("SaveToMashKettleMonitoringPath");
            // The status message starts with the missing path.
            Assert.Equal(Path.Combine(m_Folder, "Weg") + " bestaat niet!", F.toolStripStatusLabelMessages.Text);
        }

        [Fact]
        public void PersonalDatabaseTakesVersionsListsThemAndOpensOne()
        {
            F.OpenRecipe(RecipeFile("Saison", ".bro"));
            // The database rows are matched by this GUID, not by the beer name.
            string Guid = Current.RecipeGuid;

            Run("AddRecipeToPersonalDatabase");
            Current.RecipeGeneral.BeerName = "Saison";
            // The second addition of the same GUID shows a prompt; Yes stores it as version 2.
            Answer(DialogResult.Yes);
            Run("AddRecipeToPersonalDatabase");
            Assert.True(DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxePDBConnectionString, "SELECT * FROM bro_PDB WHERE GUID = '" + Guid + "' AND Version = 2"));

            // The navigator's personal-database mode: the recipe with its two versions.
            F.m_ModusTreeView = 1;
            Tree.Nodes.Clear();
            F.InitializeTreeView("Recepten Persoonlijke Database");
            Run("AddPersonalRecipesToTreeView");
            TreeNode Node = Tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Name == Guid);
            Assert.Equal(2, Node.Nodes.Count);
            Assert.StartsWith("V2: ", Node.Nodes[1].Text);

            // Double-click on version 2 opens it; the recipe sheet update waits for the loaded mode.
            Tree.SelectedNode = Node.Nodes[1];
            // Opening version 2 adds a second loaded recipe next to the one opened from file.
            Run("treeView1_NodeMouseDoubleClick", F, new TreeNodeMouseClickEventArgs(Node.Nodes[1], MouseButtons.Left, 2, 0, 0));
            Assert.Equal(2, GlobalVars.NumberOfLoadedRecipes);
            Assert.Equal("Saison", Current.RecipeGeneral.BeerName);
            GlobalVars.UpdateRecipeGUI = true;
            Run("timer1_Tick", F, EventArgs.Empty);
            Assert.True(F.timer1.Enabled);
            Assert.True(GlobalVars.UpdateRecipeGUI);
            GlobalVars.UpdateRecipeGUI = false;
        }

        [Fact]
        public void SearchWindowPicksARecipeThatTheMainWindowOpens()
        {
            F.OpenRecipe(RecipeFile("Zoekbier", ".kbg"));
            Run("AddRecipeToPersonalDatabase");

            // The search window is shown for real so that its grid gets rows. RowEnter on row 0
            // picks that recipe, and m_booOKPressed marks the pick as confirmed before Close.
            fclsRecipesFromPersonalDatabase S = new fclsRecipesFromPersonalDatabase();
            S.Show();
            TestForms.Get<TextBox>(S, "txtRecipePDB_BeerName").Text = "Zoekbier";
            TestForms.Call(S, "QueryPDB");
            DataGridView Grid = TestForms.Get<DataGridView>(S, "dataGridView1");
            Assert.Equal("Zoekbier", Grid.Rows[0].Cells["BeerName"].Value);
            TestForms.Call(S, "dataGridView1_RowEnter", Grid, new DataGridViewCellEventArgs(0, 0));
            S.m_booOKPressed = true;
            S.Close();

            // The main window picks the chosen recipe up in its timer tick. It clears
            // AddRecipeFromPDB and loads the recipe from a fixed file in TempPath.
            Run("timer1_Tick", F, EventArgs.Empty);

            Assert.False(GlobalVars.AddRecipeFromPDB);
            Assert.Equal(2, GlobalVars.NumberOfLoadedRecipes);
            Assert.Equal("Zoekbier", Current.RecipeGeneral.BeerName);
            Assert.Equal(GlobalVars.TempPath + "ReceptPDB.bro", Current.RecipeGeneral.RecipeFileName);
        }

        [Fact]
        public void MergeAddsTheRecipesThatAreNotThereYet()
        {
            F.OpenRecipe(RecipeFile("Eigen", ".bro"));
            Run("AddRecipeToPersonalDatabase");
            string Own = Current.RecipeGuid;
            string Other = Path.Combine(m_Folder, "Vriend_PDB.mdb");
            // The copied database gets new GUIDs and a new name for every row except this test's
            // own recipe. SQLite's || joins the "vriend-" prefix to each GUID, so those rows count
            // as recipes the merge has not seen yet.
            File.Copy(GlobalVars.DataBasesPath.Replace('\\', '/') + "BROdeLuxe_PDB.mdb", Other);
            using (var Connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Other))
            using (var Command = new Mono.Data.Sqlite.SqliteCommand("UPDATE bro_PDB SET BeerName = 'Van een vriend', GUID = 'vriend-' || GUID WHERE GUID <> '" + Own + "'", Connection))
            {
                Connection.Open();
                Command.ExecuteNonQuery();
            }

            Run("CheckAndMergeRecipes", Other);

            Assert.True(DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxePDBConnectionString, "SELECT * FROM bro_PDB WHERE BeerName = 'Van een vriend'"));
            // The merge adds the renamed rows but does not duplicate the recipe that already
            // exists: its GUID still has exactly one row.
            Assert.Equal(1, DataBaseFunctions.RecordCount(GlobalVars.BROdeLuxePDBConnectionString, "bro_PDB WHERE GUID = '" + Own + "'"));
        }

        [Fact]
        public void SectionImagesShowTheStatusBitOfTheirOwnSection()
        {
            F.OpenRecipe(RecipeFile("Bits", ".bro"));
            // Only the objectives and water bits are set. Their sections get image 2, and the
            // deposit and mash-schedule sections without a bit get image 3.
            Current.Status = BROOnline.KnownRecipeDataInCategory.RCP_OBJ + BROOnline.KnownRecipeDataInCategory.RCP_WAT;

            F.UpdateTreeViewNodeImages();

            TreeNodeCollection Sections = Tree.Nodes[0].Nodes[0].Nodes;
            Assert.Equal(new[] { "Doelstellingen", "Storting", "Water", "Maischschema" }, new[] { Sections[2].Text, Sections[3].Text, Sections[4].Text, Sections[5].Text });
            Assert.Equal(new[] { 2, 3, 2, 3 }, new[] { Sections[2].ImageIndex, Sections[3].ImageIndex, Sections[4].ImageIndex, Sections[5].ImageIndex });
        }

        [Fact]
        public void RightClickOnASectionEditsThatSectionsRecipe()
        {
            F.OpenRecipe(RecipeFile("Pils", ".bro"));
            F.OpenRecipe(RecipeFile("Dubbel", ".bro"));
            Assert.Equal(1, GlobalVars.RecipeIndex);

            // The first recipe's node is Nodes[0], and its second section is "Algemeen". The node
            // is expanded so that its Bounds lie on screen and the mouse point hits it.
            TreeNode General = Tree.Nodes[0].Nodes[0].Nodes[1];
            Tree.Nodes[0].Nodes[0].Expand();
            Assert.Equal("Algemeen", General.Text);
            Run("treeView1_MouseDown", Tree, new MouseEventArgs(MouseButtons.Right, 1, General.Bounds.X + 2, General.Bounds.Y + 2, 0));

            // The right-click switches the current recipe and the tab to the clicked recipe, and
            // opens its general editor titled with that recipe's name.
            Assert.Equal(0, GlobalVars.RecipeIndex);
            Assert.Equal(0, F.tabControl1.SelectedIndex);
            Form Editor = TestForms.Get<Form>(F, "frmOpenGeneral");
            Assert.Equal("Algemeen Pils", Editor.Text);
            Editor.Close();
        }

        [Fact]
        public void SuggestionModeListsTheBeerTypesAndOpensTheSuggestedRecipe()
        {
            // The first style gets the last ID, as a delete and a new row leave them.
            DataBaseFunctionsTests.Sql("BROdeLuxe.mdb", "UPDATE bro_beertypes SET ID = 1000 WHERE ID = 1");
            // finally puts the ID back even when an assertion fails, so the shared database is
            // left as it was.
            try
            {
                F.m_ModusTreeView = 2;
                Tree.Nodes.Clear();
                F.InitializeTreeView("Recept Suggestie per Bierstijl");
                Run("AddAllRecipeSuggestionsToTreeView");
                // Trim removes padding around the node text before the comparison.
                Assert.Equal("C: Dubbel", Tree.Nodes[0].Nodes[1].Text.Trim());

                Tree.SelectedNode = Tree.Nodes[0].Nodes[1];
                Run("treeView1_NodeMouseDoubleClick", F, new TreeNodeMouseClickEventArgs(Tree.SelectedNode, MouseButtons.Left, 2, 0, 0));

                Assert.Equal(1, GlobalVars.NumberOfLoadedRecipes);
                Assert.Equal("Dubbel", Current.RecipeGeneral.BeerName);
                // This status message counts recipes from 0.
                Assert.Equal("Recept 0: Dubbel geselecteerd en geladen.", F.toolStripStatusLabelMessages.Text);
            }
            finally
            {
                DataBaseFunctionsTests.Sql("BROdeLuxe.mdb", "UPDATE bro_beertypes SET ID = 1 WHERE ID = 1000");
            }
        }

        [Fact]
        public void RecipeOfANewerVersionOffersTheUpdateCheck()
        {
            GlobalVars.CheckForBROdeLuxeUpdateAtStartUp = false;
            // An older version asks nothing, also when a later part of it is higher.
            string[] Parts = BROdeLuxeInformation.GetApplicationVersion().Split('.');
            Answer(DialogResult.Yes);
            F.OpenRecipe(RecipeFile("Ouder", ".bro", "BROdeLuxe " + (int.Parse(Parts[0]) - 1) + "." + (int.Parse(Parts[1]) + 1) + ".0.0"));
            Assert.False(GlobalVars.CheckForBROdeLuxeUpdateAtStartUp);

            Answer(DialogResult.Yes);
            F.OpenRecipe(RecipeFile("Nieuwer", ".bro", "BROdeLuxe 9.0.0.0"));
            Assert.True(GlobalVars.CheckForBROdeLuxeUpdateAtStartUp);

            // The same version asks nothing.
            GlobalVars.CheckForBROdeLuxeUpdateAtStartUp = false;
            F.OpenRecipe(RecipeFile("Even oud", ".bro", "BROdeLuxe " + BROdeLuxeInformation.GetApplicationVersion()));
            Assert.False(GlobalVars.CheckForBROdeLuxeUpdateAtStartUp);
        }
    }
}
