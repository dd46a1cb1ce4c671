using System;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;
using Xunit;

namespace BROdeLuxe.Tests
{
    /// <summary>
    /// DataBaseFunctions on the two databases that the build makes from DataBases/*.sql next to the
    /// runner: the program finds them there, as it builds its folders from Application.ExecutablePath.
    /// </summary>
    [Collection("Database")]
    public class DataBaseFunctionsTests
    {
        /// <summary>
        /// The entry assembly is the test runner, so this is the runner's folder, where the
        /// DataBases folder is expected.
        /// </summary>
        private static readonly string ExeFolder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        // The connection strings in the form GlobalVars gives them.
        private static readonly string Con = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ExeFolder + "\\DataBases\\BROdeLuxe.mdb";
        /// <summary>
        /// The backslashes are kept as the program writes them; OleDbConnection.DataSourceFile
        /// turns them into the native separator.
        /// </summary>
        private static readonly string PdbCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ExeFolder + "\\DataBases\\BROdeLuxe_PDB.mdb";

        /// <summary>
        /// Sets up, straight in SQLite, what the program itself never does (dropping a table, an empty flag).
        /// </summary>
        internal static void Sql(string dataBase, string sql, params object[] values)
        {
            // Path.Combine already gives native separators here, so this path needs no conversion.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(ExeFolder, "DataBases", dataBase)))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                // Unnamed parameters bind to the "?" markers in the order the values are passed.
                foreach (object value in values)
                    command.Parameters.Add(new SqliteParameter { Value = value });
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void TableExistsTellsWhetherTheDatabaseHoldsTheTable()
        {
            // The personal recipe table is bro_PDB; the info form asks for it in lower case.
            Assert.True(DataBaseFunctions.TableExists(PdbCon, "bro_pdb"));
            // The same name in the main database must give false, so the check depends on the
            // database and not just on the name.
            Assert.False(DataBaseFunctions.TableExists(Con, "bro_pdb"));
        }

        [Fact]
        public void DoesRecordExistIsTrueOnlyWhenTheQueryGivesRows()
        {
            Assert.True(DataBaseFunctions.DoesRecordExist(Con, "SELECT * FROM bro_brewers WHERE Name = 'Jan de Vries'"));
            Assert.False(DataBaseFunctions.DoesRecordExist(Con, "SELECT * FROM bro_brewers WHERE Name = 'Piet Puk'"));
        }

        [Fact]
        public void DoesRecordExistIsFalseWhenTheQueryFails()
        {
            // The table name is misspelt, so the query fails; the method must return false rather
            // than throw.
            Assert.False(DataBaseFunctions.DoesRecordExist(Con, "SELECT * FROM bro_brouwers"));
        }

        [Fact]
        public void TextComparesWithoutRegardToCaseAsInJet()
        {
            // The stored name is 'Jan de Vries', so this matches only if the column compares text
            // without regard to case.
            Assert.True(DataBaseFunctions.DoesRecordExist(Con, "SELECT * FROM bro_brewers WHERE Name = 'JAN DE VRIES'"));
        }

        [Fact]
        public void RecordCountCountsTheRowsOfATable()
        {
            // 2 is the row count of bro_waterprofiles in the database the build makes.
            Assert.Equal(2, DataBaseFunctions.RecordCount(Con, "bro_waterprofiles"));
        }

        [Fact]
        public void RecordCountIsMinusOneWhenTheTableIsMissing()
        {
            // bro_pdb lives only in the personal database, so counting it in the main one must
            // give the -1 for a missing table.
            Assert.Equal(-1, DataBaseFunctions.RecordCount(Con, "bro_pdb"));
        }

        [Fact]
        public void AddEntryToDBSaveRecipeLogLogsTheSaveWithTheBeerNameCutTo60Characters()
        {
            // 32 hex characters plus 38 'x' make 70 characters; the first 60 keep the whole GUID
            // and 28 'x'.
            string beerName = Guid.NewGuid().ToString("N") + new string('x', 38);

            DataBaseFunctions.AddEntryToDBSaveRecipeLog(beerName, "Tripel.bro", 3);

            Assert.True(DataBaseFunctions.DoesRecordExist(Con, "SELECT * FROM bro_saverecipelog WHERE BeerName = '" + beerName.Substring(0, 60) +
                                                               "' AND FileName = 'Tripel.bro' AND RecipeVersion = 3 AND SavedAt IS NOT NULL"));
        }

        [Fact]
        public void AddEntryToDBAuditTrailWritesTheEventWithItsTableAndTime()
        {
            // A fresh GUID makes the event text unique, so the row found is the one this call
            // wrote.
            string brewEvent = "Record ID# " + Guid.NewGuid().ToString("N") + " updated.";

            DataBaseFunctions.AddEntryToDBAuditTrail("bro_fruits", brewEvent);

            Assert.True(DataBaseFunctions.DoesRecordExist(Con, "SELECT * FROM bro_audittraildb WHERE [Table] = 'bro_fruits' AND [Event] = '" + brewEvent + "' AND Changed_at IS NOT NULL"));
        }

        [Fact]
        public void BROTableChangedSetsTheFlagThatIsBROTableChangedReads()
        {
            // Starting from 0 proves that the later true comes from BROTableChanged.
            Sql("BROdeLuxe.mdb", "UPDATE bro_sysinfo SET bro_fruits_changed = 0 WHERE ID = 1");
            Assert.False(DataBaseFunctions.IsBROTableChanged("bro_fruits"));

            DataBaseFunctions.BROTableChanged("bro_fruits");

            Assert.True(DataBaseFunctions.IsBROTableChanged("bro_fruits"));
        }

        [Fact]
        public void IsBROTableChangedSetsAnEmptyFlagAndLogsThatInTheAuditTrail()
        {
            // Old bro_sysinfo entries are removed so the audit row checked below can only come
            // from this test.
            Sql("BROdeLuxe.mdb", "DELETE FROM bro_audittraildb WHERE [Table] = 'bro_sysinfo'");
            Sql("BROdeLuxe.mdb", "UPDATE bro_sysinfo SET bro_meadtypes_changed = NULL WHERE ID = 1");

            // The first read finds NULL, reports false and stores 1; the second read then finds
            // that 1.
            Assert.False(DataBaseFunctions.IsBROTableChanged("bro_meadtypes"));

            Assert.True(DataBaseFunctions.IsBROTableChanged("bro_meadtypes"));
            Assert.True(DataBaseFunctions.DoesRecordExist(Con, "SELECT * FROM bro_audittraildb WHERE [Table] = 'bro_sysinfo' AND [Event] = 'bro_meadtypes_changed set to 1 as the field was empty.'"));
        }

        [Fact]
        public void AMissingTableIsCreatedAndFilledFromItsCsvFileAsAtStartUp()
        {
            // Dropping the table makes the CSV file the only source of its rows. The IDs 1, 3 and
            // 5 leave gaps, and the second line has an empty Event field.
            Sql("BROdeLuxe.mdb", "DROP TABLE bro_audittraildb");
            File.WriteAllLines(Path.Combine(ExeFolder, "DataBases", "bro_audittraildb.csv"), new[] {
                "1;bro_fruits;Record ID# 1 updated.;01-Mar-2024 10:15:00",
                "3;bro_hops;;02-Mar-2024 09:00:00",
                "5;bro_meadtypes;Record ID# 2 deleted.;03-Mar-2024 20:30:00" });
            Assert.False(DataBaseFunctions.TableExists(Con, "bro_audittraildb"));

            DataBaseFunctions.CreateBROdeLuxeTable("bro_audittraildb");
            DataBaseFunctions.ImportCSVFileAsBROdeLuxeTable("bro_audittraildb");

            Assert.Equal(3, DataBaseFunctions.RecordCount(Con, "bro_audittraildb"));
            // F1 is the ID, the next fields follow the column list; an empty field is NULL.
            Assert.True(DataBaseFunctions.DoesRecordExist(Con, "SELECT * FROM bro_audittraildb WHERE ID = 5 AND [Table] = 'bro_meadtypes' AND [Event] = 'Record ID# 2 deleted.' AND Changed_at = '03-Mar-2024 20:30:00'"));
            // The import turns an empty field into NULL.
            Assert.True(DataBaseFunctions.DoesRecordExist(Con, "SELECT * FROM bro_audittraildb WHERE ID = 3 AND [Event] IS NULL"));
            // New entries go on from the highest imported ID, and the new table compares text as Jet does.
            DataBaseFunctions.AddEntryToDBAuditTrail("bro_hops", "Record ID# 4 added.");
            // ID 6 is one past the highest imported ID, 5. 'BRO_HOPS' matches the stored
            // 'bro_hops' only if the recreated table compares text without regard to case.
            Assert.True(DataBaseFunctions.DoesRecordExist(Con, "SELECT * FROM bro_audittraildb WHERE ID = 6 AND [Table] = 'BRO_HOPS'"));
        }

        [Fact]
        public void ExportTableAsCSVWritesTheRowsSemicolonSeparatedNextToTheDatabase()
        {
            string csvFile = Path.Combine(ExeFolder, "DataBases", "bro_brewers.csv");
            // Deleting the file first means the file read below can only be the one this export
            // wrote.
            File.Delete(csvFile);

            Assert.True(DataBaseFunctions.ExportTableAsCSV("bro_brewers"));

            Assert.Equal(new[] { "1;Jan de Vries;jan.devries@example.com" }, File.ReadAllLines(csvFile));
        }

        [Fact]
        public void AnExportedTableIsReadBackWholeWhenItIsCreatedAgain()
        {
            // OPMERKING holds a ';' and double quotes. It comes back whole only if the export
            // quotes the field and the import's quoted-field rule reads it back.
            Sql("BROdeLuxe.mdb", "INSERT INTO bro_fruits (ID, VRUCHTNAAM, SUIKER_VAN, SUIKER_TOT, OPMERKING) VALUES (99, 'Bramen', 5, 8, 'Rijp; \"wild\" geplukt')");
            // Giving the two flags different values shows that the round trip keeps each column's
            // own value.
            Sql("BROdeLuxe.mdb", "UPDATE bro_sysinfo SET bro_sweeteners_changed = 1, bro_meadtypes_changed = 0 WHERE ID = 1");
            try
            {
                // Each table is exported before it is dropped, because the CSV is the only copy
                // left to recreate it from.
                foreach (string table in new[] { "bro_fruits", "bro_sysinfo" })
                {
                    Assert.True(DataBaseFunctions.ExportTableAsCSV(table));
                    Sql("BROdeLuxe.mdb", "DROP TABLE " + table);
                    DataBaseFunctions.CreateBROdeLuxeTable(table);
                    DataBaseFunctions.ImportCSVFileAsBROdeLuxeTable(table);
                }

                Assert.True(DataBaseFunctions.DoesRecordExist(Con, "SELECT * FROM bro_fruits WHERE ID = 99 AND OPMERKING = 'Rijp; \"wild\" geplukt'"));
                Assert.True(DataBaseFunctions.DoesRecordExist(Con, "SELECT * FROM bro_sysinfo WHERE ID = 1 AND bro_sweeteners_changed = 1 AND bro_meadtypes_changed = 0"));
            }
            finally
            {
                // Row 99 is removed even when an assertion fails; the flags set above are not
                // reset.
                Sql("BROdeLuxe.mdb", "DELETE FROM bro_fruits WHERE ID = 99");
            }
        }

        [Fact]
        public void AJetDateLiteralComparesWithTheStoredBrewDate()
        {
            string guid = Guid.NewGuid().ToString();
            // BrewDate is stored from a DateTime at midnight of 15 March 2024.
            Sql("BROdeLuxe_PDB.mdb", "INSERT INTO bro_PDB ([GUID], [Version], [Class], [BeerStyle], [BeerName], [Recipe], [BrewDate]) VALUES (?, 1, 'A', 'Pils', 'Zomerpils', '', ?)",
                guid, new DateTime(2024, 3, 15));
            try
            {
                // The personal recipe query writes the dates as #MM-dd-yy#; '>' leaves out midnight of that day.
                Assert.True(DataBaseFunctions.DoesRecordExist(PdbCon, "SELECT * FROM bro_PDB WHERE GUID = '" + guid + "' AND BrewDate >#03-14-24# AND BrewDate <#03-16-24#"));
                // #03-15-24# becomes '2024-03-15 00:00:00', equal to the stored midnight value, so
                // the strict '>' must find no row.
                Assert.False(DataBaseFunctions.DoesRecordExist(PdbCon, "SELECT * FROM bro_PDB WHERE GUID = '" + guid + "' AND BrewDate >#03-15-24#"));
            }
            finally
            {
                // The row is removed by its GUID whatever the assertions gave.
                Sql("BROdeLuxe_PDB.mdb", "DELETE FROM bro_PDB WHERE GUID = ?", guid);
            }
        }
    }
}
