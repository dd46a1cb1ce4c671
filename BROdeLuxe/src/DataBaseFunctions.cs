/*
 * Provides static helpers for the application's OleDb database. They check whether records, tables
 * and columns exist, count rows, create the fixed bro_ tables, move table contents to and from csv
 * files, and write audit, recipe-save and change-flag entries. Each method opens its own
 * connection, runs one statement or schema query, and closes it; errors are caught, logged, and
 * turned into false, -1 or no result. Shared state lives outside the class: the connection string
 * and csv folder in GlobalVars, and the single bro_sysinfo row with ID 1, whose <table>_changed
 * columns BROTableChanged sets and IsBROTableChanged reads and repairs. A table must be created by
 * CreateBROdeLuxeTable before ImportCSVFileAsBROdeLuxeTable fills it from the csv files that
 * ExportTableAsCSV writes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;


namespace BROdeLuxe
{

    /// <summary>
    /// Holds only static methods and no fields. Everything these methods depend on sits in the
    /// database, in the csv files under GlobalVars.DataBasesPath or in GlobalVars, so calls can
    /// come in any order, except that a table must exist before it is filled, counted or flagged.
    /// </summary>
    public class DataBaseFunctions
    {

        /// <summary>
        /// Fully closes any connection stuff after usage!
        /// </summary>
        public static Boolean DoesRecordExist(string con, string cmd)
        {
            // The result starts as false, so any failure before HasRows is read leaves false. A
            // false return can mean the query matched nothing or that opening or running it
            // failed; only the error log tells these apart.
            Boolean bolRecord = false;
            try
            {
                OleDbConnection connection = new OleDbConnection();
                connection.ConnectionString = con;
                connection.Open();
                // cmd is run exactly as the caller wrote it, so the caller supplies the whole
                // query, including table and WHERE clause, and this method adds nothing to it.
                OleDbCommand command = new OleDbCommand(cmd, connection);
                OleDbDataReader reader = command.ExecuteReader();
                // HasRows only reports whether the reader holds at least one row, and no row is
                // actually read. A query matching five rows and one matching a single row both
                // give true.
                if (reader.HasRows == true)
                    bolRecord = true;
                else
                    bolRecord = false;
                // The reader is closed before its connection, because a connection with an open
                // reader attached cannot run further commands.
                reader.Close();
                connection.Close();
            }
            catch (Exception ex)
            {
                // The message carries both the connection string and the command text, so the
                // failing query can be reproduced by hand; execution then falls through to return
                // false.
                Logger.LogError("Error in BROdeLuxe.DataBaseFunctions.DoesRecordExist: " + ex.ToString() + Environment.NewLine
                                + "Connection string: " + con + Environment.NewLine
                                + "Command: " + cmd);
            }
            return bolRecord;
        }


        /// <summary>
        /// Fully closes any connection stuff after usage!
        /// </summary>
        public static Boolean TableExists(string con, string table)
        {
            // Stays false when the schema lookup throws, so to the caller a missing table and an
            // unreachable database look the same.
            Boolean bolTableExists = false;
            try
            {
                OleDbConnection connection = new OleDbConnection();
                connection.ConnectionString = con;
                connection.Open();
                // The restriction array follows the OleDb Tables schema order: catalog, schema,
                // table name, table type. Null leaves a position unfiltered, and "TABLE" limits
                // the match to user tables, so a view or system table with the given name does not
                // count. The name is matched as passed, without trimming.
                if (connection.GetSchema("Tables", new[] { null, null, table, "TABLE" }).Rows.Count > 0)
                    bolTableExists = true;
                else
                    bolTableExists = false;
                connection.Close();
            }
            catch (Exception ex)
            {
                Logger.LogError("Error in BROdeLuxe.DataBaseFunctions.DoesTableExist for table: " + table + " " + ex.ToString() + Environment.NewLine
                                + "Connection string: " + con);
            }
            return bolTableExists;
        }


        /// <summary>
        /// Fully closes any connection stuff after usage!
        /// </summary>
        static Boolean DoesColumnExistInTable(string con, string Table, string ColumnName)
        {
            // Declared without an access modifier, so it is private and only code inside
            // DataBaseFunctions can call it.
            Boolean bolTableColExists = false;
            try
            {
                OleDbConnection connection = new OleDbConnection();
                connection.ConnectionString = con;
                connection.Open();
                // GetSchema("COLUMNS") without restrictions returns one row for every column of
                // every table, and the filtering happens in memory on the next line. For a
                // database of 20 tables with 10 columns each, that is 200 rows loaded for one
                // check.
                DataTable schemaTable = connection.GetSchema("COLUMNS");
                // DataTable.Select takes a filter expression with the names in single quotes. For
                // table bro_hops and column LAND the filter is TABLE_NAME='bro_hops' AND
                // COLUMN_NAME='LAND'. A name containing an apostrophe makes the expression
                // unparsable, which throws and ends in the catch with false. Matching follows the
                // DataTable's CaseSensitive setting, which is false by default.
                DataRow[] rows = schemaTable.Select("TABLE_NAME='" + Table + "' AND COLUMN_NAME='" + ColumnName + "'");
                if (rows.Length != 0)
                    bolTableColExists = true;
                else
                    bolTableColExists = false;
                connection.Close();
            }
            catch (Exception ex)
            {
                // Unlike the other existence checks, this one also writes a short pointer to the
                // event log, so a failed column check shows up there and not only in the error
                // log.
                Logger.LogEvent("! Error in BROdeLuxe.DataBaseFunctions.DoesColumnExist! See error log.");
                Logger.LogError("Error in BROdeLuxe.DataBaseFunctions.DoesColumnExist for column: " + ColumnName + " in table " + Table + " " + ex.ToString()
                                + Environment.NewLine
                                + "Connection string: " + con);
                // A failure gives the same result as a column that is absent.
                bolTableColExists = false;
            }
            return bolTableColExists;
        }


        /// <summary>
        /// Fully closes any connection stuff after usage!
        /// </summary>
        public static void AddEntryToDBSaveRecipeLog(string BeerName, string FileName, int RecipeVersionNumber)
        {
            // The cuts keep values within the bro_saverecipelog columns defined in
            // CreateBROdeLuxeTable (BeerName TEXT(64), FileName TEXT(255)). A 70-character beer
            // name is stored as its first 60 characters. A null BeerName or FileName throws on
            // .Length here, before the try, so that exception reaches the caller.
            if (BeerName.Length > 60)
                BeerName = BeerName.Substring(0, 60);
            if (FileName.Length > 255)
                FileName = FileName.Substring(0, 255);            
            try
            {
                // Always writes to the application's own database from GlobalVars rather than
                // taking a connection string argument, unlike DoesRecordExist, TableExists and
                // RecordCount.
                OleDbConnection dbConnection = new OleDbConnection();
                dbConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                dbConnection.Open();
                // OleDb binds parameters by position, not by name. The six AddWithValue calls
                // below must stay in the same order as the placeholders in this VALUES list;
                // reordering either side stores values in the wrong columns without any error when
                // the types still convert.
                string commInsert = "INSERT INTO bro_saverecipelog ([BeerName], [FileName], [RecipeVersion], [SavedAt], [WinAccount], [SessionNumber]) " +
                                    "VALUES (@BeerName, @FileName, @RecipeVersion, @SavedAt, @WinAccount, @SessionNumber)";
                OleDbCommand cmdInsert = new OleDbCommand(commInsert, dbConnection);
                cmdInsert.Parameters.AddWithValue("@BeerName", BeerName);
                cmdInsert.Parameters.AddWithValue("@FileName", FileName);
                cmdInsert.Parameters.AddWithValue("@RecipeVersion", RecipeVersionNumber);
                // SavedAt is stored as formatted text, not as a date, using the application's date
                // and time formats joined by one space. The column is TEXT(20), so the combined
                // format must fit in twenty characters for the insert to succeed.
                cmdInsert.Parameters.AddWithValue("@SavedAt", DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat));
                // The account is built as two backslashes, the domain name, one backslash and the
                // user name, so domain D and user U store \\D\U. The column is TEXT(64) and this
                // value is not shortened.
                cmdInsert.Parameters.AddWithValue("@WinAccount", @"\\" + SystemInfo.GetSystemInfo.GetUserDomainName() + @"\" + GlobalVars.WindowsUserName);
                // The session number is read from GlobalVars at call time, so it ties the entry to
                // whichever session is current when the save is logged.
                cmdInsert.Parameters.AddWithValue("@SessionNumber", GlobalVars.SessionNumber);
                cmdInsert.ExecuteNonQuery();
                dbConnection.Close();
                // The log line calls DateTime.Now again, so its time can differ slightly from the
                // stored SavedAt, and it joins date and time with "; " rather than the single
                // space used in the stored value.
                Logger.LogEvent("   Record added to Save_Recipe_Log, BeerName: " + BeerName + "; FileName: " + FileName + "; RecipeVersionNumber: " + RecipeVersionNumber.ToString() + "; SavedAt: " + DateTime.Now.ToString(GlobalVars.BRODateFormat + "; " + GlobalVars.BROTimeFormat));
            }
            catch (Exception ex)
            {
                // A failure is only logged; the caller gets no signal that the save was not
                // recorded, and the recipe save itself is unaffected.
                Logger.LogError("Error in BROdeLuxe.DataBaseFunctions.AddEntryToDBSaveRecipeLog for beer name: " + BeerName + " " + ex.ToString()
                                + Environment.NewLine
                                + "; FileName: " + FileName 
                                + "; RecipeVersionNumber: " + RecipeVersionNumber.ToString() 
                                + "; SavedAt: " + DateTime.Now.ToString(GlobalVars.BRODateFormat + "; " + GlobalVars.BROTimeFormat));
            }
        }


        /// <summary>
        /// Fully closes any connection stuff after usage!
        /// </summary>
        public static void AddEntryToDBAuditTrail(string BROTable, string BROEvent)
        {
            // Cuts the event text to 255 characters to fit the TEXT(255) Event column, so a
            // 300-character event keeps its first 255. A null BROEvent throws here, outside the
            // try.
            if (BROEvent.Length > 255)
                BROEvent = BROEvent.Substring(0, 255);
            try
            {
                OleDbConnection dbConnection = new OleDbConnection();
                dbConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                dbConnection.Open();
                // Table is a reserved word in Jet SQL, so the column names are bracketed here just
                // as in the CREATE TABLE statement for bro_audittraildb; without the brackets the
                // statement would not parse.
                string commInsert = "INSERT INTO bro_audittraildb ([Table], [Event], [Changed_at]) " +
                                    "VALUES (@Table, @Event, @Changed_at)";
                // Parameters bind by position again, so the order Table, Event, Changed_at below
                // must match the VALUES list.
                OleDbCommand cmdInsert = new OleDbCommand(commInsert, dbConnection);
                cmdInsert.Parameters.AddWithValue("@Table", BROTable);
                cmdInsert.Parameters.AddWithValue("@Event", BROEvent);
                // Changed_at uses the same date-and-time text format as SavedAt in the recipe log,
                // stored in a TEXT(50) column.
                cmdInsert.Parameters.AddWithValue("@Changed_at", DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat));
                cmdInsert.ExecuteNonQuery();
                dbConnection.Close();
                Logger.LogEvent("   Record added to DB-audit trail: " + BROTable + " " + BROEvent);
                // Each audit entry also goes to CreateEventLog under the source name BROdeLuxe.
                // IsBROTableChanged calls this method when it repairs a flag, so a repair shows up
                // in the table, the application log and this log.
                Logger.CreateEventLog("Record added to DB-audit trail: " + BROTable + " " + BROEvent, "BROdeLuxe", 1);

            }
            catch (Exception ex)
            {
                Logger.LogError("Error in BROdeLuxe.DataBaseFunctions.AddEntryToDBAuditTrail for table: " + BROTable + " " + ex.ToString() + Environment.NewLine
                + "BROEvent: " + BROEvent);
            }
        }


        /// <summary>
        /// Fully closes any connection stuff after usage!
        /// </summary>
        public static void BROTableChanged(string BROTable)
        {
            // Callers pass the bare table name; the suffix turns bro_hops into the bro_sysinfo
            // column bro_hops_changed. A name that already ends in _changed would address a column
            // such as bro_hops_changed_changed, which bro_sysinfo does not have, so the update
            // would fail into the catch.
            BROTable += "_changed";
            try
            {
                // Set _changed table field to 1 --> out of date          
                OleDbConnection dbConnection = new OleDbConnection();
                dbConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                dbConnection.Open();
                // A column name cannot be passed as a parameter, so it is spliced into the SQL
                // text inside brackets, and only the value and the row id are parameters. The
                // target must be one of the _changed columns created for bro_sysinfo in
                // CreateBROdeLuxeTable.
                string commUpdate = "UPDATE bro_sysinfo SET [" + BROTable + "] = @BROTable WHERE [ID] = @ID";
                OleDbCommand cmdUpdate = new OleDbCommand(commUpdate, dbConnection);
                // Writes 1, the out-of-date marker. The two AddWithValue calls are in the same
                // order as @BROTable and @ID in the statement, as OleDb's positional binding
                // requires. No method in this class writes the flag back to 0.
                cmdUpdate.Parameters.AddWithValue("@BROTable", 1);
                // All flags live in the single bro_sysinfo row with ID 1. If that row is missing,
                // the update matches no rows, throws nothing, and both success logs below are
                // still written.
                cmdUpdate.Parameters.AddWithValue("@ID", 1);
                cmdUpdate.ExecuteNonQuery();
                dbConnection.Close();
                Logger.LogEvent("   " + BROTable + " changed.");
                Logger.CreateEventLog(BROTable + " changed.", "BROdeLuxe", 1);
            }
            catch (Exception ex)
            {
                Logger.LogError("Error in BROdeLuxe.DataBaseFunctions.BROTableChanged for table: " + BROTable + " " + ex.ToString());
            }
        }


        /// <summary>
        /// Fully closes any connection stuff after usage!
        /// </summary>
        public static Boolean IsBROTableChanged(string BROTable)
        {
            // Keeps the bare name because the repair branches call BROTableChanged, which appends
            // _changed itself. Passing the suffixed name there would double the suffix.
            string BROTable2 = BROTable;
            BROTable += "_changed";
            try
            {
                OleDbDataAdapter dbAdapter = new OleDbDataAdapter();
                OleDbConnection dbConnection = new OleDbConnection();
                DataSet dbDataSet = new DataSet();
                DataTable dbDataTable = new DataTable();

                dbConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                dbConnection.Open();
                // The column name is spliced into the query as in BROTableChanged, and the row is
                // fixed to ID 1, the only row the flag methods use.
                string commSelect = ("SELECT [" + BROTable + "] FROM bro_sysinfo WHERE [ID] = 1");
                dbAdapter = new OleDbDataAdapter(commSelect, dbConnection);
                // Fill leaves the connection in the state it found it. The connection was opened
                // explicitly, so it stays open until the Close on the next line.
                dbAdapter.Fill(dbDataTable);
                dbConnection.Close();
                // Check result            
                if (dbDataTable.Rows.Count == 1)
                {
                    if (dbDataTable.Rows[0][BROTable] != null)
                    {
                        // A database NULL comes back as DBNull, whose text is empty, so a NULL
                        // flag lands in the else branch of this test, the same as blank text.
                        if (dbDataTable.Rows[0][BROTable].ToString().Trim() != "")
                        {
                            // Only exactly 1 counts as changed; 0 or any other number returns
                            // false.
                            if (Convert.ToInt32(dbDataTable.Rows[0][BROTable]) == 1)
                                return true;
                            else
                                return false;
                        }
                        else
                        {
                            // Normally you should not land here with SysInfo as that table is set up correctly initially assuming the appropriate scripts
                            // were used when creating the database. However to avoid an invalid database table to be used, I added this
                            // extra security
                            BROTableChanged(BROTable2);
                            // Repair path: BROTableChanged has just set the flag to 1 and this
                            // entry records it, yet this call still returns false. For an empty
                            // bro_hops flag, the first call answers false and audits
                            // "bro_hops_changed set to 1 as the field was empty."; the next call
                            // reads 1 and answers true.
                            AddEntryToDBAuditTrail("bro_sysinfo", BROTable + " set to 1 as the field was empty.");
                            return false;
                        }
                    }
                    else
                    {
                        // Normally you should not land here with SysInfo as that table is set up correctly initially assuming the appropriate scripts
                        // were used when creating the database. However to avoid an invalid database table to be used, I added this
                        // extra security
                        BROTableChanged(BROTable2);
                        // Same repair as for an empty field, with different audit text; this call
                        // also returns false even though the flag is now 1.
                        AddEntryToDBAuditTrail("bro_sysinfo", BROTable + " set to 1 as it contained null value.");
                        return false;
                    }
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any error is logged and reported as not changed, including a column that does
                // not exist because the name has no _changed column in bro_sysinfo. A caller
                // cannot tell this from a flag that is 0.
                Logger.LogError("Error in BROdeLuxe.DataBaseFunctions.IsBROTableChanged while processing table: " + BROTable + " " + ex.ToString());
                return false;
            }
        }


        /// <summary>
        /// Fully closes any connection stuff after usage!
        /// </summary>
        public static long RecordCount(string con, string table)
        {
            // Declared as int although the method returns long. The unboxing cast below succeeds
            // only when the provider returns COUNT(*) as an Int32; any other type throws and ends
            // as -1.
            int recCount = 0;
            try
            {
                OleDbConnection connection = new OleDbConnection();
                connection.ConnectionString = con;
                connection.Open();
                // The name is trimmed and appended without brackets, so it must be a plain table
                // name; " bro_hops " counts bro_hops.
                string sqlStr = "SELECT COUNT(*) FROM " + table.Trim();
                OleDbCommand command = new OleDbCommand(sqlStr, connection);
                recCount = (int)command.ExecuteScalar();
                connection.Close();
            }
            catch (Exception ex)
            {
                // -1 marks failure, so callers can tell it apart from an empty table, which
                // returns 0.
                recCount = -1;
                Logger.LogError("Error in BROdeLuxe.DataBaseFunctions.RecordCount on table: " + table + " " + ex.ToString() + Environment.NewLine
                                + "Connection string: " + con );
            }
            return recCount;
        }


        /// <summary>
        /// Fully closes any connection stuff after usage!
        /// </summary>
        public static void CreateBROdeLuxeTable(string BROtable)
        {
            // Stays empty for a name with no matching case, including null. Running an empty
            // command throws, so the catch logs the table as not created and nothing is created.
            string sqlStr = "";
            // The switch compares exactly, so the name must match a case in lower case and without
            // surrounding spaces; the Trim inside each case cannot rescue a padded name.
            switch (BROtable)
            {
                case "bro_additives":
                    // Every table gets ID AUTOINCREMENT as its first, primary-key column.
                    // ImportCSVFileAsBROdeLuxeTable fills ID from csv field F1, and
                    // ExportTableAsCSV sorts by it, so ID must stay the first column for the csv
                    // round trip to line up.
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "NAAMTOEVOEGING TEXT(255) NULL, " +
                             "TYPE           TEXT(255) NULL, " +
                             "GEBRUIK        TEXT(255) NULL, " +
                             "OPMERKING      TEXT(255) NULL)";
                    break;
                case "bro_audittraildb":
                    // Table and Event are bracketed because Table is a Jet SQL reserved word.
                    // Changed_at is text, holding the formatted timestamp written by
                    // AddEntryToDBAuditTrail.
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "[Table]    TEXT(50) NULL, " +
                             "[Event]    TEXT(255) NULL, " +
                             "Changed_at TEXT(50) NULL)";
                    break;
                case "bro_beertypes":
                    // bro_beertypes and bro_beertypes_bkg have identical column lists, as do their
                    // INSERT lists in ImportCSVFileAsBROdeLuxeTable. A change to one of the four
                    // lists needs the same change in the other three, or the 34 csv fields F1..F34
                    // will no longer map onto these columns. RECEPT is LONGTEXT, so it can hold
                    // multi-line text.
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "BIERTYPE       TEXT(255) NULL, " +
                             "KLASSE         TEXT(255) NULL, " +
                             "GISTING        TEXT(255) NULL, " +
                             "GISTGRD_VAN    DOUBLE, " +
                             "GISTGRD_TOT    DOUBLE, " +
                             "ALC_VAN        DOUBLE, " +
                             "ALC_TOT        DOUBLE, " +
                             "FG_VAN         DOUBLE, " +
                             "FG_TOT         DOUBLE, " +
                             "OG_VAN         DOUBLE, " +
                             "OG_TOT         DOUBLE, " +
                             "EBC_VAN        DOUBLE, " +
                             "EBC_TOT        DOUBLE, " +
                             "EBU_VAN        DOUBLE, " +
                             "EBU_TOT        DOUBLE, " +
                             "CO2_VAN        DOUBLE, " +
                             "CO2_TOT        DOUBLE, " +
                             "PH_VAN         DOUBLE, " +
                             "PH_TOT         DOUBLE, " +
                             "BFACT_VAN      DOUBLE, " +
                             "BFACT_TOT      DOUBLE, " +
                             "KLEUR          TEXT(255) NULL, " +
                             "HELDER         TEXT(255) NULL, " +
                             "SCHUIM         TEXT(255) NULL, " +
                             "SCHUIMSTAB     TEXT(255) NULL, " +
                             "GEUR           TEXT(255) NULL, " +
                             "SMAAK          TEXT(255) NULL, " +
                             "BASISSMAAK     TEXT(255) NULL, " +
                             "BODY           TEXT(255) NULL, " +
                             "MONDGEVOEL     TEXT(255) NULL, " +
                             "NASMAAK        TEXT(255) NULL, " +
                             "AANBVGIST      TEXT(255) NULL, " +
                             "RECEPT         LONGTEXT)";
                    break;
                case "bro_beertypes_bkg":
                    // Column for column the same as bro_beertypes, so the two tables' csv files
                    // have the same field layout.
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "BIERTYPE       TEXT(255) NULL, " +
                             "KLASSE         TEXT(255) NULL, " +
                             "GISTING        TEXT(255) NULL, " +
                             "GISTGRD_VAN    DOUBLE, " +
                             "GISTGRD_TOT    DOUBLE, " +
                             "ALC_VAN        DOUBLE, " +
                             "ALC_TOT        DOUBLE, " +
                             "FG_VAN         DOUBLE, " +
                             "FG_TOT         DOUBLE, " +
                             "OG_VAN         DOUBLE, " +
                             "OG_TOT         DOUBLE, " +
                             "EBC_VAN        DOUBLE, " +
                             "EBC_TOT        DOUBLE, " +
                             "EBU_VAN        DOUBLE, " +
                             "EBU_TOT        DOUBLE, " +
                             "CO2_VAN        DOUBLE, " +
                             "CO2_TOT        DOUBLE, " +
                             "PH_VAN         DOUBLE, " +
                             "PH_TOT         DOUBLE, " +
                             "BFACT_VAN      DOUBLE, " +
                             "BFACT_TOT      DOUBLE, " +
                             "KLEUR          TEXT(255) NULL, " +
                             "HELDER         TEXT(255) NULL, " +
                             "SCHUIM         TEXT(255) NULL, " +
                             "SCHUIMSTAB     TEXT(255) NULL, " +
                             "GEUR           TEXT(255) NULL, " +
                             "SMAAK          TEXT(255) NULL, " +
                             "BASISSMAAK     TEXT(255) NULL, " +
                             "BODY           TEXT(255) NULL, " +
                             "MONDGEVOEL     TEXT(255) NULL, " +
                             "NASMAAK        TEXT(255) NULL, " +
                             "AANBVGIST      TEXT(255) NULL, " +
                             "RECEPT         LONGTEXT)";
                    break;
                case "bro_brewequipments":
                    // Volumes, evaporation and loss are DOUBLE, and the import maps them from F3
                    // to F9 in this order, with Remark as F10 and EquipmentType as F11.
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "Description    TEXT(64) NULL, " +
                             "Volume_MashTun DOUBLE, " +
                             "Volume_FilterTun DOUBLE, " +
                             "Volume_BoilingKettle DOUBLE, " +
                             "Volume_UnderSheet DOUBLE, " +
                             "Volume_WaterAdded DOUBLE, " +
                             "Evaporation    DOUBLE, " +
                             "Loss           DOUBLE, " +
                             "Remark         TEXT(255) NULL, " +
                             "EquipmentType  DOUBLE)";
                    break;
                case "bro_brewers":
                    // Name TEXT(50) and Email_Address TEXT(64) come from F2 and F3 of the csv on
                    // import.
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "Name           TEXT(50) NULL, " +
                             "Email_Address  TEXT(64) NULL)";
                    break;
                case "bro_fermentables":
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "MOUTNAAM       TEXT(255) NULL, " +
                             "HERKOMST       TEXT(255) NULL, " +
                             "LEVERANCIER    TEXT(255) NULL, " +
                             "MOUTSOORT      TEXT(255) NULL, " +
                             "KLEUR          DOUBLE, " +
                             "POT_SG         DOUBLE, " +
                             "OPBRENGST      DOUBLE, " +
                             "MAXSTORTING    DOUBLE, " +
                             "VOCHT          DOUBLE, " +
                             "EIWIT          DOUBLE, " +
                             "GEBRUIK        TEXT(255) NULL, " +
                             "OPMERKING      TEXT(255) NULL)";
                    break;
                case "bro_hops":
                    // SMAAK is the only LONGTEXT column in bro_hops; the other text columns are
                    // TEXT(255), and the numeric ranges are DOUBLE pairs in the same order as the
                    // import list.
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "HOPNAAM        TEXT(255) NULL, " +
                             "LAND           TEXT(255) NULL, " +
                             "LEVERANCIER    TEXT(255) NULL, " +
                             "HOPSOORT       TEXT(255) NULL, " +
                             "HOPVORM        TEXT(255) NULL, " +
                             "ALPHA_VAN      DOUBLE, " +
                             "ALPHA_TOT      DOUBLE, " +
                             "BETA_VAN       DOUBLE, " +
                             "BETA_TOT       DOUBLE, " +
                             "RATIO_ALPHA_BETA DOUBLE, " +
                             "COHU_VAN       DOUBLE, " +
                             "COHU_TOT       DOUBLE, " +
                             "OIL_VAN        DOUBLE, " +
                             "OIL_TOT        DOUBLE, " +
                             "HUMU_VAN       DOUBLE, " +
                             "HUMU_TOT       DOUBLE, " +
                             "CARO_VAN       DOUBLE, " +
                             "CARO_TOT       DOUBLE, " +
                             "MYCR_VAN       DOUBLE, " +
                             "MYCR_TOT       DOUBLE, " +
                             "FARN_VAN       DOUBLE, " +
                             "FARN_TOT       DOUBLE, " +
                             "HOP_STAB       TEXT(255) NULL, " +
                             "SMAAK          LONGTEXT, " +
                             "OPMERKING      TEXT(255) NULL, " +
                             "SUBSTITUTE     TEXT(255) NULL)";
                    break;
                case "bro_inventory":
                    // DateRegistered and DateChanged are text columns, not date columns, like the
                    // other timestamp columns in this schema, so any date ordering has to be
                    // handled by whatever writes them.
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "Description    TEXT(50) NULL, " +
                             "Type           TEXT(50) NULL, " +
                             "AmountAvailable DOUBLE, " +
                             "Unit           TEXT(8) NULL, " +
                             "DateRegistered TEXT(50) NULL, " +
                             "DateChanged    TEXT(50) NULL)";
                    break;
                case "bro_sysinfo":
                    // Holds the version text and one LONG _changed column per tracked table;
                    // BROTableChanged and IsBROTableChanged address these by appending _changed to
                    // a table name. Tracking a new table needs a column here and in the
                    // bro_sysinfo INSERT list of ImportCSVFileAsBROdeLuxeTable, which maps csv
                    // fields to these columns in this same order.
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "BROdeLuxe_Version TEXT(50) NULL, " +
                             "bro_additives_changed LONG, " +
                             "bro_beertypes_changed LONG, " +
                             "bro_beertypes_bkg_changed LONG, " +
                             "bro_brewers_changed LONG, " +
                             "bro_fermentables_changed LONG, " +
                             "bro_hops_changed LONG, " +
                             "bro_volumes_changed LONG, " +
                             "bro_waterprofiles_changed LONG, " +
                             "bro_yeasts_changed LONG, " +
                             "bro_pdb_changed LONG, " +
                             "bro_brewequipments_changed LONG, " +
                             "bro_inventory_changed LONG, " +
                             "bro_sessiontable_changed LONG, " +
                             "bro_sysinfo_changed LONG, " +
                             "bro_audittraildb_changed LONG, " +
                             "bro_deviations_changed LONG, " +
                             "bro_saverecipelog_changed LONG, " +
                             "bro_fruits_changed LONG, " +
                             "bro_sweeteners_changed LONG, " +
                             "bro_meadtypes_changed LONG)";
                    break;
                case "bro_volumes":
                    // Volume is TEXT(8), so volumes are stored as short text and not as numbers.
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "Volume    TEXT(8) NULL)";
                    break;
                case "bro_waterprofiles":
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "PLAATS TEXT(255) NULL, " +
                             "LAND TEXT(255) NULL, " +
                             "ZUURGRAAD DOUBLE, " +
                             "CALCIUM DOUBLE, " +
                             "MAGNESIUM DOUBLE, " +
                             "SULFAAT DOUBLE, " +
                             "NATRIUM DOUBLE, " +
                             "CHLORIDE DOUBLE, " +
                             "CARBONAAT DOUBLE, " +
                             "BICARBONAAT DOUBLE, " +
                             "IJZER DOUBLE, " +
                             "OPMERKING TEXT(255) NULL)";
                    break;
                case "bro_yeasts":
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "GISTNAAM TEXT(255) NULL, " +
                             "HERKOMST TEXT(255) NULL, " +
                             "LEVERANCIER TEXT(255) NULL, " +
                             "GISTVORM TEXT(255) NULL, " +
                             "GISTTYPE TEXT(255) NULL, " +
                             "GISTGRD_VAN DOUBLE, " +
                             "GISTGRD_TOT DOUBLE, " +
                             "GISTTEMP_VAN DOUBLE, " +
                             "GISTTEMP_TOT DOUBLE, " +
                             "ALCTOL_VAN DOUBLE, " +
                             "ALCTOL_TOT DOUBLE, " +
                             "FLOCC TEXT(255) NULL, " +
                             "BIERTYPEN TEXT(255) NULL, " +
                             "SMK_GEUR TEXT(255) NULL, " +
                             "OPMERKING TEXT(255) NULL)";
                    break;
                case "bro_sessiontable":
                    // WinAccount is TEXT(64), the same width as the WinAccount column of
                    // bro_saverecipelog, and the session times are TEXT(20), like SavedAt there.
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "WinAccount    TEXT(64) NULL, " +
                             "SessionNumber INT NULL, " +
                             "SessionStart  TEXT(20) NULL, " +
                             "SessionEnd    TEXT(20) NULL, " +
                             "DURATION      DOUBLE)";
                    break;
                case "bro_deviations":
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "Afwijking     TEXT(255) NULL, " +
                             "Oorzaak       TEXT(255) NULL, " +
                             "Remedie       TEXT(255) NULL)";
                    break;
                case "bro_saverecipelog":
                    // These widths set the limits that AddEntryToDBSaveRecipeLog enforces:
                    // BeerName is cut to 60 of its 64 characters and FileName to 255.
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "BeerName             TEXT(64) NULL, " +
                             "FileName             TEXT(255) NULL, " +
                             "RecipeVersion        INT NULL, " +
                             "SavedAt              TEXT(20) NULL, " +
                             "WinAccount           TEXT(64) NULL, " +
                             "SessionNumber        INT NULL)";
                    break;
                case "bro_fruits":
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "VRUCHTNAAM   TEXT(255) NULL, " +
                             "SUIKER_VAN DOUBLE, " +
                             "SUIKER_TOT DOUBLE, " +
                             "OPMERKING TEXT(255) NULL)";
                    break;
                case "bro_sweeteners":
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "NAAM         TEXT(255) NULL, " +
                             "TYPE_COMPONENT TEXT(255) NULL, " +
                             "ZOETKRACHT TEXT(255) NULL, " +
                             "OPMERKING      TEXT(255) NULL)";
                    break;
                case "bro_meadtypes":
                    sqlStr = "CREATE TABLE " + BROtable.Trim() +
                             " (ID AUTOINCREMENT Primary Key, " +
                             "NAAM TEXT(255) NULL, " +
                             "BESCHRIJVING TEXT(255) NULL, " + 
                             "ALC_VAN DOUBLE, " +
                             "ALC_TOT DOUBLE, " +
                             "OPMERKING TEXT(255) NULL)";
                    break;
            }
            // Only the execution is guarded; the switch above cannot throw, because a null or
            // unknown name simply leaves the query empty.
            try
            {

                OleDbConnection dbConnection = new OleDbConnection();
                dbConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                dbConnection.Open();
                OleDbCommand dbCommand = new OleDbCommand(sqlStr, dbConnection);
                dbCommand.ExecuteNonQuery();
                dbConnection.Close();
                Logger.LogEvent("   BRO Table " + BROtable + " created.");
                Logger.CreateEventLog("BRO Table " + BROtable + " created.", "BROdeLuxe", 1);
            }
            catch (Exception ex)
            {
                // The query text is logged so a DDL error can be read there; for an unknown name
                // it appears empty. Creating a table that already exists also fails and lands
                // here, so callers can check TableExists first.
                Logger.LogEvent("   BRO Table " + BROtable + " NOT created! See Error log. Query used: " + sqlStr + ".");
                Logger.LogError("Error in BROdeLuxe.DataBaseFunctions.CreateBROdeLuxeTable for table: " + BROtable + " " + ex.ToString());
            }
        }


        /// <summary>
        /// Fully closes any connection stuff after usage!
        /// </summary>
        public static void ImportCSVFileAsBROdeLuxeTable(string BROtable)
        {
            Logger.LogEvent("   BROdeLuxe.DataBaseFunctions.ImportCSVFileAsBROdeLuxeTable launched with table " + BROtable);
            // DoEvents lets the Windows Forms message loop handle pending messages, such as
            // repaints, before the import blocks the calling thread.
            Application.DoEvents();
            // As in CreateBROdeLuxeTable, a name with no case leaves the query empty; executing it
            // then fails into the catch, provided a csv with that name exists.
            string sqlStr = "";
            switch (BROtable)
            {
                case "bro_additives":
                    // The FROM clause uses the text-driver syntax: DATABASE names the folder, and
                    // the bracketed file name is the table. HDR=NO makes the driver name the
                    // fields F1, F2 and so on in file order, so each csv must have no header line,
                    // and its fields must follow the column list, with F1 feeding ID.
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, NAAMTOEVOEGING, TYPE, GEBRUIK, OPMERKING) " +
                             "SELECT F1, F2, F3, F4, F5 FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_fruits":
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, VRUCHTNAAM, SUIKER_VAN, SUIKER_TOT, OPMERKING) " +
                             "SELECT F1, F2, F3, F4, F5 FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_sweeteners":
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, NAAM, TYPE_COMPONENT, ZOETKRACHT, OPMERKING) " +
                             "SELECT F1, F2, F3, F4, F5 FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_audittraildb":
                    // The audit-trail import brings back past entries with their IDs and their
                    // Changed_at text exactly as stored in the csv.
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, [Table], [Event], Changed_at) " +
                             "SELECT F1, F2, F3, F4 FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_beertypes":
                    // The 34 columns map one to one onto F1..F34. ExportTableAsCSV writes SELECT *
                    // in the table's column order, so an exported file matches this list only
                    // while this list and the CREATE TABLE list stay aligned.
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, BIERTYPE, KLASSE, GISTING, " +
                                                                    "GISTGRD_VAN, GISTGRD_TOT, " +
                                                                    "ALC_VAN, ALC_TOT, " + 
                                                                    "FG_VAN, FG_TOT, " +
                                                                    "OG_VAN, OG_TOT, " +
                                                                    "EBC_VAN, EBC_TOT, " +
                                                                    "EBU_VAN, EBU_TOT, " +
                                                                    "CO2_VAN, CO2_TOT, " +
                                                                    "PH_VAN, PH_TOT, " +
                                                                    "BFACT_VAN, BFACT_TOT, " +
                                                                    "KLEUR, HELDER, SCHUIM, SCHUIMSTAB, GEUR, SMAAK, BASISSMAAK, BODY, MONDGEVOEL, NASMAAK, AANBVGIST, RECEPT) " +
                             "SELECT F1, F2, F3, F4, " + 
                                    "F5, F6, " +
                                    "F7, F8, " +
                                    "F9, F10, " +
                                    "F11, F12, " +
                                    "F13, F14, " +
                                    "F15, F16, " +
                                    "F17, F18, " +
                                    "F19, F20, " +
                                    "F21, F22, " +
                                    "F23, F24, F25, F26, F27, F28, F29, F30, F31, F32, F33, F34 " +
                             "FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_beertypes_bkg":
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, BIERTYPE, KLASSE, GISTING, " +
                                                                    "GISTGRD_VAN, GISTGRD_TOT, " +
                                                                    "ALC_VAN, ALC_TOT, " + 
                                                                    "FG_VAN, FG_TOT, " +
                                                                    "OG_VAN, OG_TOT, " +
                                                                    "EBC_VAN, EBC_TOT, " +
                                                                    "EBU_VAN, EBU_TOT, " +
                                                                    "CO2_VAN, CO2_TOT, " +
                                                                    "PH_VAN, PH_TOT, " +
                                                                    "BFACT_VAN, BFACT_TOT, " +
                                                                    "KLEUR, HELDER, SCHUIM, SCHUIMSTAB, GEUR, SMAAK, BASISSMAAK, BODY, MONDGEVOEL, NASMAAK, AANBVGIST, RECEPT) " +
                             "SELECT F1, F2, F3, F4, " + 
                                    "F5, F6, " +
                                    "F7, F8, " +
                                    "F9, F10, " +
                                    "F11, F12, " +
                                    "F13, F14, " +
                                    "F15, F16, " +
                                    "F17, F18, " +
                                    "F19, F20, " +
                                    "F21, F22, " +
                                    "F23, F24, F25, F26, F27, F28, F29, F30, F31, F32, F33, F34 " +
                             "FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_brewequipments":
                    // Eleven columns map onto F1..F11 in the same order as the bro_brewequipments
                    // CREATE TABLE.
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, Description, Volume_MashTun, Volume_FilterTun, Volume_BoilingKettle, Volume_UnderSheet, Volume_WaterAdded, Evaporation, Loss, Remark, EquipmentType) " +
                             "SELECT F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11 FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_brewers":
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, Name, Email_Address) " +
                             "SELECT F1, F2, F3 FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_fermentables":
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, MOUTNAAM, HERKOMST, LEVERANCIER, MOUTSOORT, KLEUR, POT_SG, OPBRENGST, MAXSTORTING, VOCHT, EIWIT, GEBRUIK, OPMERKING) " +
                             "SELECT F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13 " +
                             "FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_hops":
                    // 27 columns map onto F1..F27, following the CREATE TABLE order for bro_hops.
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, HOPNAAM, LAND, LEVERANCIER, HOPSOORT, HOPVORM, " +
                                                                    "ALPHA_VAN, ALPHA_TOT, " +
                                                                    "BETA_VAN, BETA_TOT, " +
                                                                    "RATIO_ALPHA_BETA, " +
                                                                    "COHU_VAN, COHU_TOT, " +
                                                                    "OIL_VAN, OIL_TOT, " +
                                                                    "HUMU_VAN, HUMU_TOT, " +
                                                                    "CARO_VAN, CARO_TOT, " +
                                                                    "MYCR_VAN, MYCR_TOT, " +
                                                                    "FARN_VAN, FARN_TOT, " +
                                                                    "HOP_STAB, " +
                                                                    "SMAAK, OPMERKING, SUBSTITUTE) " +
                             "SELECT F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15, F16, F17, F18, " +
                             "F19, F20, F21, F22, F23, F24, F25, F26, F27 " +
                             "FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_inventory":
                    // Seven columns, F1..F7; the date columns are imported as the text stored in
                    // the csv.
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, Description, Type, AmountAvailable, Unit, DateRegistered, DateChanged) " +
                             "SELECT F1, F2, F3, F4, F5, F6, F7 FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_sysinfo":
                    // This column list must match the order of the fields in bro_sysinfo.csv. F1
                    // is the ID, F2 the version, and F3..F22 are the change flags in the order
                    // given here.
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, BROdeLuxe_Version, " +
                             "bro_additives_changed, bro_beertypes_changed, bro_beertypes_bkg_changed, " +
                             "bro_brewers_changed, bro_fermentables_changed, bro_hops_changed, " +
                             "bro_volumes_changed, bro_waterprofiles_changed, bro_yeasts_changed, " +
                             "bro_pdb_changed, bro_brewequipments_changed, bro_inventory_changed, " +
                             "bro_sessiontable_changed, bro_sysinfo_changed, bro_audittraildb_changed, bro_deviations_changed, " +
                             "bro_saverecipelog_changed, bro_fruits_changed, bro_sweeteners_changed, bro_meadtypes_changed) " +
                             "SELECT F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15, F16, F17, F18, F19, F20, F21, F22 " +
                             "FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_volumes":
                    // Two fields only: ID from F1 and the volume text from F2.
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, Volume) SELECT F1, F2 FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_waterprofiles":
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, PLAATS, LAND, ZUURGRAAD, CALCIUM, MAGNESIUM, SULFAAT, NATRIUM, CHLORIDE, CARBONAAT, BICARBONAAT, IJZER, OPMERKING) " +
                             "SELECT F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13 " +
                             "FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_yeasts":
                    // Sixteen columns map onto F1..F16, following the CREATE TABLE order for
                    // bro_yeasts.
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, GISTNAAM, HERKOMST, LEVERANCIER, GISTVORM, " +
                             "GISTTYPE, GISTGRD_VAN, GISTGRD_TOT, GISTTEMP_VAN, GISTTEMP_TOT, ALCTOL_VAN, ALCTOL_TOT, " +
                             "FLOCC, BIERTYPEN, SMK_GEUR, OPMERKING) " +
                             "SELECT F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15, F16 " +
                             "FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_deviations":
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, Afwijking, Oorzaak, Remedie) " +
                             "SELECT F1, F2, F3, F4 FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
                case "bro_meadtypes":
                    sqlStr = "INSERT INTO [" + BROtable.Trim() + "] (ID, NAAM, BESCHRIJVING, ALC_VAN, ALC_TOT, OPMERKING) " +
                             "SELECT F1, F2, F3, F4, F5, F6 FROM [Text;FMT=Delimited;HDR=NO;DATABASE=" + GlobalVars.DataBasesPath + "].[" + BROtable.Trim() + ".csv]";
                    break;
            }
            try
            {
                // The check builds the path by plain concatenation, as the export does, so
                // GlobalVars.DataBasesPath must end in a path separator; with folder C:\Data\ and
                // table bro_hops it looks for C:\Data\bro_hops.csv.
                if (System.IO.File.Exists(GlobalVars.DataBasesPath + BROtable.Trim() + ".csv"))
                {
                    OleDbConnection dbConnection = new OleDbConnection();
                    dbConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                    dbConnection.Open();
                    // Rows are appended to whatever the table already holds; nothing here empties
                    // the table first.
                    OleDbCommand dbCommand = new OleDbCommand(sqlStr, dbConnection);
                    dbCommand.ExecuteNonQuery();
                    dbConnection.Close();
                    Logger.LogEvent("   BRO Table " + BROtable + " imported.");
                }
                else
                    Logger.LogEvent("   BRO Table " + BROtable + " not imported! File " + GlobalVars.DataBasesPath + BROtable.Trim() + ".csv not found.");
            }
            catch (Exception ex)
            {
                // The full query is logged, which shows the folder, the file and the column
                // mapping that were used.
                Logger.LogEvent("   BRO Table " + BROtable + " NOT imported! See Error log. Query used: " + sqlStr + ".");
                Logger.LogError("Error in BROdeLuxe.DataBaseFunctions.ImportCSVFileAsBROdeLuxeTable for table: " + BROtable + " " + ex.ToString());
            }
        }


        /// <summary>
        /// Fully closes any connection stuff after usage!
        /// </summary>
        public static bool ExportTableAsCSV(string BROtable)
        {
            Logger.LogEvent("   BROdeLuxe.DataBaseFunctions.ExportTableAsCSV launched for table " + BROtable);
            try
            {


                OleDbDataAdapter dbAdapter = new OleDbDataAdapter();
                OleDbConnection dbConnection = new OleDbConnection();
                DataSet dbDataSet = new DataSet();
                DataTable dbDataTable = new DataTable();

                dbConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                dbConnection.Open();
                // ORDER BY ID writes rows in key order, and SELECT * puts the fields in the
                // table's column order, which is the order the import maps onto F1..Fn. The table
                // name is inserted without brackets.
                string commSelect = "SELECT * FROM " + BROtable + " ORDER BY ID ASC";
                dbAdapter = new OleDbDataAdapter(commSelect, dbConnection);
                dbAdapter.Fill(dbDataTable);
                dbConnection.Close();

                // The StreamWriter constructor that takes only a path creates the file or
                // overwrites an existing one, so each export replaces the previous csv. The using
                // block closes the file even when a write throws.
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(GlobalVars.DataBasesPath + BROtable + ".csv"))
                {
                    string val;
                    string delimiter = ";";
                    // An empty table produces an empty file and still returns true.
                    for (int i = 0; i < dbDataTable.Rows.Count; i++)
                    {
                        val = "";
                        for (int j = 0; j < dbDataTable.Columns.Count; j++)
                        {
                            // Every value is followed by ';'. The trailing one is cut off when the
                            // line is written, for example "1;Pils;x;" becomes "1;Pils;x".
                            // Database nulls concatenate as empty text, giving an empty field.
                            // A value holding ';' or '"' is written between double quotes, its
                            // quotes doubled, so the import reads it back as one field.
                            string field = dbDataTable.Rows[i][j].ToString();
                            // For example, the field Pils;Blond is written as "Pils;Blond", and
                            // 5"x is written as "5""x".
                            if (field.Contains(delimiter) || field.Contains("\""))
                                field = "\"" + field.Replace("\"", "\"\"") + "\"";
                            val += field + delimiter;
                        }
                        // Only the bro_beertypes (SourceBeerTypes) has the '*' acting as a divider in the recipe.
                        // For this table, the record is written to csv-file replacing [Environment.NewLine] with '|^'
                        // Import will replace again for this table
                        if (BROtable.ToLower() == GlobalVars.SourceBeerTypes)
                            file.WriteLine((val.Substring(0, val.Length - 1)).Replace(Environment.NewLine, "|^"));
                        else
                            file.WriteLine((val.Substring(0, val.Length - 1)).Replace(Environment.NewLine, " "));
                        // The logged text still has the trailing separator and the original line
                        // breaks, because the trimming and replacing happen only on the written
                        // line.
                        Logger.LogEvent("   Export record as: " + val);
                    }
                }
                Logger.LogEvent("   Table " + BROtable + " exported as " + GlobalVars.DataBasesPath + BROtable + ".csv");
                // true is returned only after the whole file has been written and closed; any
                // failure on the way returns false from the catch.
                return true;

            }
            catch (Exception ex)
            {
                Logger.LogEvent("   Error in BROdeLuxe.DataBaseFunctions.ExportTableAsCSV. See also Error log.");
                Logger.LogError("Error in BROdeLuxe.DataBaseFunctions.ExportTableAsCSV for table: " + BROtable + " " + ex.ToString());
                return false;
            }
        }


        /// <summary>
        /// Fully closes any connection stuff after usage!
        /// </summary>
        public static void UpdateVersionToSysInfo(string Version)
        {
            Logger.LogEvent("   BROdeLuxe.DataBaseFunctions.UpdateVersionToSysInfo launched for version " + Version);
            try
            {
                OleDbConnection dbConnection = new OleDbConnection();
                dbConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                dbConnection.Open();
                // Writes only row ID 1, the row that also holds the change flags. If that row is
                // missing, nothing is updated and the success lines below are still logged.
                string commUpdate = "UPDATE bro_sysinfo SET BROdeLuxe_Version=@BROdeLuxe_Version where ID=1";
                OleDbCommand cmdUpdate = new OleDbCommand(commUpdate, dbConnection);
                // The version is trimmed, so surrounding spaces are not stored in the TEXT(50)
                // BROdeLuxe_Version column.
                cmdUpdate.Parameters.AddWithValue("@BROdeLuxe_Version", Version.Trim());
                cmdUpdate.ExecuteNonQuery();
                dbConnection.Close();
                Logger.LogEvent("   BROdeLuxe.DataBaseFunctions.UpdateVersionToSysInfo update bro_sysinfo to version " + Version);
                Logger.CreateEventLog("BROdeLuxe.DataBaseFunctions.UpdateVersionToSysInfo update bro_sysinfo to version " + Version, "BROdeLuxe", 1);
            }
            catch (Exception ex)
            {
                // Failures are only logged; the caller gets no result, and the stored version
                // stays as it was.
                Logger.LogEvent("   Error in BROdeLuxe.DataBaseFunctions.UpdateVersionInfoSysInfo. See also Error log.");
                Logger.LogError("Error in BROdeLuxe.DataBaseFunctions.UpdateVersionInfoSysInfo for Version: " + Version + " " + ex.ToString());
            }
        }


    }
}
