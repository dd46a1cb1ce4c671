/*
 * Checks helpers that run without a window. Each test sets the static GlobalVars it needs, calls
 * one member of GlobalFunctions, Logger or ModifyRegistry, and asserts on the state, files or
 * registry values it leaves. The tests share static globals and the log folder with other classes,
 * so the Database collection keeps them from running in parallel with the rest of that collection.
 * Each test sets every global it reads instead of relying on an earlier test.
 */
using System.IO;
using System.IO.Compression;
using BRO;
using Utility.ModifyRegistry;
using Xunit;

namespace BROdeLuxe.Tests
{
    /// <summary>
    /// What the program's helper classes do without a window: GlobalFunctions, the Logger's two
    /// files, and the registry helper.
    /// </summary>
    [Collection("Database")]
    public class GlobalFunctionsTests
    {
        [Fact]
        public void DecreasingTheLoadedRecipesMovesTheIndexToTheLastOne()
        {
            // Worked case: three recipes with the index on the first. After the decrease two
            // remain, and the index is expected at 1, the last valid position (count - 1), not
            // left at 0.
            GlobalVars.NumberOfLoadedRecipes = 3;
            GlobalVars.RecipeIndex = 0;
            GlobalFunctions.DecreaseNumberOfLoadedRecipesByOne();
            Assert.Equal(2, GlobalVars.NumberOfLoadedRecipes);
            Assert.Equal(1, GlobalVars.RecipeIndex);
        }

        [Fact]
        public void PrepareRecipeHelpVarsPointsAtThePartsOfTheCurrentRecipe()
        {
            Recipe First = Recipe.NewRecipe();
            Recipe Second = Recipe.NewRecipe();
            GlobalVars.Recipes.Clear();
            GlobalVars.Recipes.Add(First);
            GlobalVars.Recipes.Add(Second);
            // Assert.Same below checks identity: the GlobalVars slots must reference the second
            // recipe's own part objects, so edits made through them land in that recipe.
            GlobalVars.RecipeIndex = 1;
            GlobalFunctions.PrepareRecipeHelpVars();
            Assert.Same(Second.Hops, GlobalVars.Hops);
            Assert.Same(Second.RecipeSparge, GlobalVars.Sparge);
            Assert.Same(Second.RecipeSystemParameters, GlobalVars.BROSystemParameters);
            Assert.Same(Second.FAConditions, GlobalVars.FAConditions);

            // An index outside the list keeps the earlier parts; the error is only logged.
            GlobalVars.RecipeIndex = 5;
            GlobalFunctions.PrepareRecipeHelpVars();
            Assert.Same(Second.Hops, GlobalVars.Hops);
        }

        [Fact]
        public void TheDefaultBeerStyleChoosesTheBeerTypesTable()
        {
            // Each style maps to its own database table; the BjcpBros style selects the _bkg
            // table.
            GlobalVars.DefaultBeerstyle = ViewRecipe.BeerNames.BjcpBros;
            GlobalFunctions.SetSourceForBeerTypes();
            Assert.Equal("bro_beertypes_bkg", GlobalVars.SourceBeerTypes);
            GlobalVars.DefaultBeerstyle = ViewRecipe.BeerNames.Bjcp;
            GlobalFunctions.SetSourceForBeerTypes();
            Assert.Equal("bro_beertypes", GlobalVars.SourceBeerTypes);
        }

        [Fact]
        public void ExtractZipFileEmptiesTheTargetFolderFirst()
        {
            string Work = Path.Combine(Path.GetTempPath(), "bro_zip_test");
            string Source = Path.Combine(Work, "source");
            string Target = Path.Combine(Work, "target");
            // Removing the whole work folder first clears what a previous run left, including the
            // old zip, which ZipFile.CreateFromDirectory would refuse to overwrite.
            if (Directory.Exists(Work))
                Directory.Delete(Work, true);
            Directory.CreateDirectory(Source);
            Directory.CreateDirectory(Target);
            File.WriteAllText(Path.Combine(Source, "BROUpdater.exe.config"), "nieuw");
            // This file is in the target but not in the archive; its absence afterwards shows the
            // target was emptied rather than merged into.
            File.WriteAllText(Path.Combine(Target, "oud.txt"), "oud");
            ZipFile.CreateFromDirectory(Source, Path.Combine(Work, "BROUpdate.zip"));

            GlobalFunctions.ExtractZipFile(Path.Combine(Work, "BROUpdate.zip"), Target);

            Assert.Equal("nieuw", File.ReadAllText(Path.Combine(Target, "BROUpdater.exe.config")));
            Assert.False(File.Exists(Path.Combine(Target, "oud.txt")));
        }

        [Fact]
        public void EventsAreLoggedOnlyWhenLoggingIsOnAndErrorsAlways()
        {
            Directory.CreateDirectory(GlobalVars.LogsPath);
            // Path and file name are joined by plain concatenation, so LogsPath is expected to end
            // in a separator.
            string EventLog = GlobalVars.LogsPath + GlobalVars.LogFileName;
            string ErrorLog = GlobalVars.LogsPath + GlobalVars.ErrorLogFilename;
            // Both logs are deleted first so existence and contents reflect only this test's
            // writes.
            File.Delete(EventLog);
            File.Delete(ErrorLog);

            GlobalVars.LoggingOn = false;
            Logger.LogEvent("niet gelogd");
            Assert.False(File.Exists(EventLog));

            GlobalVars.LoggingOn = true;
            Logger.LogEvent("gelogd");
            // TrimEnd drops the line ending; the space in the expected suffix shows the message
            // follows a prefix on the same line.
            Assert.EndsWith(" gelogd", File.ReadAllText(EventLog).TrimEnd());

            // The flag is cleared first so the later assertion proves this LogError call set it.
            GlobalVars.LogErrorOccured = false;
            Logger.LogError("fout");
            Assert.EndsWith(" fout", File.ReadAllText(ErrorLog).TrimEnd());
            Assert.True(GlobalVars.LogErrorOccured);
        }

        [Fact]
        public void ALogFileLargerThanItsLimitIsRenamed()
        {
            Directory.CreateDirectory(GlobalVars.LogsPath);
            string Log = GlobalVars.LogsPath + "Groot.log";
            File.WriteAllText(Log, new string('x', 2048));

            // A 2048-byte file against a limit of 1.0/1024 is over the limit, so it must be
            // renamed to the Groot_untill_*.log pattern and the original name left free.
            Logger.CheckFileSizeOfLogFile(Log, 1.0 / 1024);

            Assert.False(File.Exists(Log));
            Assert.Single(Directory.GetFiles(Path.GetDirectoryName(Log), "Groot_untill_*.log"));
            // Renamed copies are removed so the Single assertion still holds on the next run.
            foreach (string Renamed in Directory.GetFiles(Path.GetDirectoryName(Log), "Groot_untill_*.log"))
                File.Delete(Renamed);
        }

        [Fact]
        public void TheRegistryFindsAValueWrittenUnderAnotherCase()
        {
            ModifyRegistry Registry = new ModifyRegistry();
            Registry.SubKey = "SOFTWARE\\BROdeLuxe\\Tests";
            // Clearing the subkey first removes values from earlier runs, so reading a missing
            // name returns null.
            Registry.DeleteSubKeyTree();
            Assert.Null(Registry.Read("NOFSESSIONS"));

            Registry.Write("NofSessions", "1");
            // Registry value names are case-insensitive, so this second write replaces the first
            // value instead of adding another, and the lowercase read finds it.
            Registry.Write("NOFSESSIONS", "2");
            Assert.Equal("2", Registry.Read("nofsessions"));
            Registry.DeleteSubKeyTree();
        }
    }
}
