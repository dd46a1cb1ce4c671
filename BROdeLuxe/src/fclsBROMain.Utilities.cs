/*
 * Holds helper routines of the main window that run at start-up, on menu actions and at session
 * end: they save and restore the window geometry, check the screen size, detect installed office
 * and PDF software, test the FTP link, open documents, web pages and recipes in external programs,
 * merge recipe databases and write session start and end rows. Most routines log on entry, set or
 * clear the status bar, and catch exceptions themselves, logging them and showing a generic error
 * text instead of passing them on. GeometryToString writes a pipe-separated string that
 * GeometryFromString parses back into a form's position, size and state. Session rows are keyed on
 * GlobalVars.SessionNumber, so InsertStartToSessionTable must have added the row that
 * UpdateSessionTable later completes. Database routines open a fresh OleDb connection for each
 * call and close it both on success and in their catch block.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using BRO;

namespace BROdeLuxe
{
	public partial class fclsBROMain : System.Windows.Forms.Form
	{
		//Control and subroutines for main window
		
		public void OpenDocumentationFile(string DocumentToOpen)
		{
			//Opens the PDF documentation file
			Logger.LogEvent((GetType().ToString() + ".OpenDocumentationFile fired on " + GlobalVars.DocumentationPath + DocumentToOpen + "."));
			MessageToStatusBar("");
			
            try
            {
                // The path is built by plain concatenation, so GlobalVars.DocumentationPath must
                // end with a directory separator. A false return from OpenPDFFile is reported as a
                // missing file, while an exception is reported as a missing PDF reader.
                if (BROdeLuxeHelp.OpenPDFFile(GlobalVars.DocumentationPath + DocumentToOpen))
                {
                    MessageToStatusBar(GlobalVars.DocumentationPath + DocumentToOpen + " geopend.");
                }
                else
                {
                    MessageToStatusBar(GlobalVars.DocumentationPath + DocumentToOpen + " kon niet worden getoond omdat het bestand niet gevonden kon worden.");
                }  
            }
            catch(Exception ex)
			{
				Logger.LogEvent("   Error in " + GetType().ToString() + ".OpenDocumentationFile. See also Error log.");
				MessageToStatusBar(GlobalVars.DocumentationPath + DocumentToOpen + " kon niet worden geopend omdat er waarschijnlijk geen PDF reader is geinstalleerd.");
				Logger.LogError(ex.ToString());
			}

            
		}
		
		/// <summary>
		/// Warns when the primary screen's working area, which excludes the taskbar, is at most
		/// 1024 pixels wide or at most 720 pixels high; either limit alone triggers the message
		/// box, the status text and the log entry. For example, a 1280x768 screen with a 48 pixel
		/// taskbar has a working area of 1280x720 and is reported as too small.
		/// </summary>
		public void IsResolutionSufficient(string thisWindowGeometry, Form formIn)
		{
			Logger.LogEvent((GetType().ToString() + ".IsResolutionSufficient fired."));
            SplashScreen.SplashScreen.SetStatus("Is Screen Resolution Sufficient...");

            try
			{

                Logger.LogEvent(("Screen working area width is: " + Screen.PrimaryScreen.WorkingArea.Width.ToString()));
				Logger.LogEvent(("Screen working area heidth is: " + Screen.PrimaryScreen.WorkingArea.Height.ToString()));


                string thisWindowResString;
                thisWindowResString = ("W " + Screen.PrimaryScreen.WorkingArea.Width.ToString() + " x H " + Screen.PrimaryScreen.WorkingArea.Height.ToString());

                if (Screen.PrimaryScreen.WorkingArea.Width <= 1024 | Screen.PrimaryScreen.WorkingArea.Height <= 720)
                {
                    MessageBox.Show(("Resolutie " + thisWindowResString + " is te gering om prettig met BROdeLuxe2 te werken! Verhoog de resolutie indien mogelijk."), "BROdeLuxe2 Aanbeveling", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxTopMost);
                    MessageToStatusBar("Resolutie " + thisWindowResString + " is te gering om prettig met BROdeLuxe2 te werken! Verhoog de resolutie indien mogelijk.");
                    Logger.LogEvent("Resolution " + thisWindowResString + " insufficient to work properly with BROdeLuxe2!");
                }
                else
				{
					Logger.LogEvent(("Resolution " + thisWindowResString + " sufficient to work properly with BROdeLuxe2!"));
				}

			}
			catch (Exception ex)
			{
				string errorMessage = ("fclsBROMain.IsResolutionSufficient: " + ex.ToString());
				Logger.LogError(errorMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent(("Error in fclsBROMain.IsResolutionSufficients! See also Error Log."));
			}
		}
		
		/// <summary>
		/// Restores a form from the string GeometryToString produces, with the fields
		/// X|Y|Width|Height|WindowState. A null or empty string is only logged, and the form keeps
		/// its designed geometry. Otherwise the string needs at least five fields with integers in
		/// the first four; this method has no try block, so an IndexOutOfRangeException or
		/// FormatException reaches the caller. Only the states Normal and Maximized are handled,
		/// and any other value, such as Minimized, leaves the form unchanged.
		/// </summary>
		static public void GeometryFromString(string thisWindowGeometry, Form formIn)
		{
			//Sets window position and size
			Logger.LogEvent(("fclsBROMain.GeometryFromString fired."));
			SplashScreen.SplashScreen.SetStatus("Get Window geometry...");

			if (string.IsNullOrEmpty(thisWindowGeometry))
			{
				Logger.LogEvent(("BROdeLuxe2 Main Window Geometry string EMPTY or NULL."));
			}
			else
			{
				//Main window geometry fifth part is window state
				Logger.LogEvent(("BROdeLuxe2 Main Window Geometry string found: " + thisWindowGeometry));

				
				// The fifth field holds the enum name written by GeometryToString, so the
				// comparisons below must match those names exactly, including case.
				string[] geomString = thisWindowGeometry.Split('|');
				string thisWindowState = (geomString[4]);
				if(thisWindowState == "Normal")
				{
					// -----------> A normal window will be restored from geometry settings
					Point loc = new Point(int.Parse(geomString[0]), int.Parse(geomString[1]));
					Size size = new Size(int.Parse(geomString[2]), int.Parse(geomString[3]));
					// GeometryIsBizarreLocation returns true when the window lies fully inside the
					// working area, and GeometryIsBizarreSize returns true when the window fits,
					// so loc_inside and size_ok both mean acceptable. With a 1920x1040 working
					// area, 100|50|1280|800 passes both checks and is restored in full. With
					// 900|50|1280|800, the location check fails because 900+1280=2180>1920, so
					// only the size is applied.
					bool loc_inside = GeometryIsBizarreLocation(loc, size);
					bool size_ok = GeometryIsBizarreSize(size);

					if (loc_inside && size_ok)
					{
						//Window will be restored completely from geometry settings
						formIn.Location = loc;
						formIn.Size = size;
						// StartPosition must be Manual for the assigned Location to be honoured
						// when the form is first shown; otherwise the designed start position
						// would replace the restored coordinates.
						formIn.StartPosition = FormStartPosition.Manual;
						formIn.WindowState = FormWindowState.Normal;
						Logger.LogEvent(("   BROdeLuxe2 Main Window Geometry resized."));
					}
					else if(size_ok)
					{
                        //Window size complies with settings but placement not, so only the size from settings is used
                        formIn.Size = size;
                        // Location and StartPosition are left untouched here, so the form opens at
                        // the restored size wherever its designed start position puts it.
                        Logger.LogEvent(("   BROdeLuxe2 Main Window Geometry size from settings is used."));
					}

				}
				else if(thisWindowState == "Maximized")
				{
					// For a maximized window the stored coordinates and size are not used; the
					// form is placed at a fixed 100,100 and then maximized.
					formIn.Location = new Point(100, 100);
					formIn.StartPosition = FormStartPosition.Manual;
					formIn.WindowState = FormWindowState.Maximized;
					Logger.LogEvent(("   BROdeLuxe2 Main Window Geometry maximized."));
				}
			}

		}
		
		/// <summary>
		/// Returns true only when the window lies entirely in the primary working area: both
		/// coordinates are non-negative, the right edge X+Width is within the width, and the bottom
		/// edge Y+Height is within the height. A window ending exactly on the edge, such as X 640
		/// with Width 1280 on a 1920 wide area, still counts as inside. Only the primary screen is
		/// considered, so a window saved on a screen to its left, with a negative X, fails this
		/// check.
		/// </summary>
		static private bool GeometryIsBizarreLocation(Point loc, Size size)
		{
            //Bizarre location = out of screen - at least partially
			Logger.LogEvent(("fclsBROMain.GeometryIsBizarreLocation fired."));
			bool locationOk;
			if (loc.X < 0 | loc.Y < 0)
			{
				locationOk = false;
			}
			else if (loc.X + size.Width > Screen.PrimaryScreen.WorkingArea.Width)
			{
				locationOk = false;
			}
			else if (loc.Y + size.Height > Screen.PrimaryScreen.WorkingArea.Height)
			{
				locationOk = false;
			}
			else
			{
				locationOk = true;
			}

			if (!locationOk)
			{
				Logger.LogEvent(("BROdeLuxe2 Main Window location does not meet criteria."));
			}
			else
			{
				Logger.LogEvent(("BROdeLuxe2 Main Window location meets criteria."));
			}

			return locationOk;
		}
		
		/// <summary>
		/// Returns true when the size fits within the primary working area in both dimensions. The
		/// same comparison is evaluated twice, once to choose the log text and once for the result.
		/// </summary>
		static private bool GeometryIsBizarreSize(Size size)
		{
			//Bizarre size = bigger than primary screen resolution
			Logger.LogEvent(("fclsBROMain.GeometryIsBizarreSize fired."));
			if (size.Height <= Screen.PrimaryScreen.WorkingArea.Height & size.Width <= Screen.PrimaryScreen.WorkingArea.Width)
			{
				Logger.LogEvent(("BROdeLuxe2 Main Window size meets criteria."));
			}
			else
			{
				Logger.LogEvent(("BROdeLuxe2 Main Window size does not meet criteria."));
			}

			return (size.Height <= Screen.PrimaryScreen.WorkingArea.Height & size.Width <= Screen.PrimaryScreen.WorkingArea.Width);
		}
		
		/// <summary>
		/// Produces the pipe-separated text read back by GeometryFromString, for example
		/// 100|50|1280|800|Normal, with the state written as the enum name. For a maximized form
		/// the current, maximized bounds are written, and GeometryFromString ignores them for that
		/// state.
		/// </summary>
		static public string GeometryToString(Form mainForm)
		{
			return (mainForm.Location.X.ToString() + "|" + mainForm.Location.Y.ToString() + "|" + mainForm.Size.Width.ToString() + "|" + mainForm.Size.Height.ToString() + "|" + mainForm.WindowState);
		}
		
		/// <summary>
		/// The URL is passed to Process.Start as the thing to start. Any exception, for example
		/// when nothing can open it, is logged in full, and only the generic ERROR_EXCEPTION text
		/// reaches the status bar.
		/// </summary>
		private void OpenWebsiteBROdeLuxe(string URLToOpen)
		{
			//Open BROdeLuxe website in default browser
			
			Logger.LogEvent((GetType().ToString() + ".OpenWebsiteBROdeLuxe with URL " + URLToOpen + " fired."));
			MessageToStatusBar("");
			try
			{
				Process.Start(URLToOpen);
				Logger.LogEvent(("Opened " + URLToOpen + " ."));
				MessageToStatusBar((URLToOpen + " geopend."));
			}
			catch (Exception ex)
			{
				Logger.LogEvent(("   Error in fclsBROMain.OpenWebsiteBROdeLuxe. See also Error log."));
				Logger.LogError(ex.ToString());
				MessageToStatusBar(ERROR_EXCEPTION);
			}
		}


        /// <summary>
        /// Lets the user choose an .mdb recipe database, starting in the application folder, and
        /// merges its recipes into the user's own database through CheckAndMergeRecipes. A
        /// cancelled dialog is only logged, and the start and end markers are logged on both paths.
        /// </summary>
        private void MergePDBs()
        {
            Logger.LogEvent((GetType().ToString() + ".MergePDBs fired."));
            MessageToStatusBar("");

            Logger.LogEvent((">>>Merge PDBs started"));

            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Title = "Selecteer Persoonlijke Recepten Data Base bestand",
                Filter = "PDB bestand|*.mdb",
                InitialDirectory = GlobalVars.ApplicationPath
            };

            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string importPDB = openFileDialog1.FileName;

                Logger.LogEvent("   " + importPDB + " selected in Open File Dialog to merge with user's PDB.");

                try
                {
                    CheckAndMergeRecipes(importPDB);
                }
                catch (Exception ex)
                {
                    Logger.LogEvent("   Error in fclsBROMain.MergePDBs. See also Error log.");
                    Logger.LogError(ex.ToString());
                }


            }
            else
            {
                Logger.LogEvent("   Open File Dialog Merging PDBs cancelled.");
            }

            Logger.LogEvent((">>>Merge PDBs ended"));
        }
		/// <summary>
		/// Copies each row of the chosen file's bro_PDB table into the user's bro_PDB table, unless
		/// a row with the same GUID and Version already exists there. The import file is read in
		/// full and its connection closed before the same connection object is reopened on the
		/// user's database. Each insert stands alone, with no transaction, so an exception midway
		/// keeps the rows already inserted and skips the rest. For example, importing GUID A
		/// versions 1 and 2 into a database that holds A version 1 skips version 1 and inserts
		/// version 2.
		/// </summary>
		private void CheckAndMergeRecipes(string PDBfile)
		{
			Logger.LogEvent((GetType().ToString() + ".CheckAndMergeRecipes fired."));
			OleDbConnection PDBcon = new OleDbConnection();
			OleDbDataAdapter PDBDataAdapter = new OleDbDataAdapter();
			DataSet datasetRecipes = new DataSet();
			DataTable dataTableRecipesFromImportPDB = new DataTable();
			DataTable dataTableRecipesFromUsersPDB = new DataTable();
			
			try
			{
				// The import file is opened through the Jet 4.0 OLE DB provider, which reads the
				// .mdb files offered by the dialog in MergePDBs.
				PDBcon.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + PDBfile;
				PDBcon.Open();
				Logger.LogEvent("   ConnectionString = Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + PDBfile + " opened.");
				
				// Rows arrive sorted by GUID and then Version, so the versions of one recipe are
				// handled and logged oldest first.
				PDBDataAdapter = new OleDbDataAdapter("Select * From bro_PDB ORDER BY GUID ASC, VERSION ASC", PDBcon);
				datasetRecipes.Clear();
				PDBDataAdapter.Fill(datasetRecipes, "RecipesFromPDB_table");
				
				dataTableRecipesFromImportPDB.Clear();
				PDBDataAdapter.Fill(dataTableRecipesFromImportPDB);
				
				PDBcon.Close();
				Logger.LogEvent("   Connection closed.");
				
				Logger.LogEvent("   " + dataTableRecipesFromImportPDB.Rows.Count.ToString() + " records found.");
				
				//Users PDB actions
				PDBcon.ConnectionString = GlobalVars.BROdeLuxePDBConnectionString;
				PDBcon.Open();
				Logger.LogEvent("   ConnectionString = " + GlobalVars.BROdeLuxePDBConnectionString + " opened.");
				
				for (int i = 0; i <= (dataTableRecipesFromImportPDB.Rows.Count - 1); i++)
				{
					// Single quotes in the GUID are doubled so they stay inside the SQL string
					// literal, and Version goes through Convert.ToInt32 so it is embedded as a
					// plain integer. This text serves as the existence query.
					string CommandString = "SELECT * FROM bro_PDB WHERE GUID = '" + dataTableRecipesFromImportPDB.Rows[i]["GUID"].ToString().Trim().Replace("'", "''") + "' AND Version = " + Convert.ToInt32(dataTableRecipesFromImportPDB.Rows[i]["VERSION"]);
					OleDbCommand cmd = new OleDbCommand(CommandString, PDBcon);
					PDBDataAdapter = new OleDbDataAdapter(CommandString, PDBcon);
					PDBDataAdapter.Fill(datasetRecipes, "PDB_table");
					
					//read the record to datatable and test GUID
					PDBDataAdapter.Fill(dataTableRecipesFromUsersPDB);
					// The skip-or-insert decision comes from DataBaseFunctions.DoesRecordExist,
					// run with the user's connection string and the same query text, not from the
					// rows just filled.
					if (DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxePDBConnectionString, CommandString))
					{
						Logger.LogEvent("   " + dataTableRecipesFromImportPDB.Rows[i]["BEERNAME"].ToString() + " with GUID " + dataTableRecipesFromImportPDB.Rows[i]["GUID"].ToString().Trim() + " and Version " + dataTableRecipesFromImportPDB.Rows[i]["VERSION"].ToString() + " already exists in users PDB!");
						// Each row overwrites the status bar, so after the loop it shows only the
						// outcome of the last row; the event log keeps one entry for each row.
						MessageToStatusBar(dataTableRecipesFromImportPDB.Rows[i]["BEERNAME"].ToString() + " met GUID " + dataTableRecipesFromImportPDB.Rows[i]["GUID"].ToString().Trim() + " en Versie " + dataTableRecipesFromImportPDB.Rows[i]["VERSION"].ToString() + " bestaat al in de PDB!");
					}
					else
					{
						// OLE DB binds parameters by position, not by name, so the AddWithValue
						// calls below must stay in the same order as the placeholders in VALUES.
						CommandString = "INSERT INTO bro_PDB ([GUID], [Version], [Class], [BeerStyle], [BeerName], [Recipe], [BrewDate]) VALUES (@GUID, @Version, @Class, @BeerStyle, @BeerName, @Recipe, @BrewDate)";
						cmd = new OleDbCommand(CommandString, PDBcon);
						cmd.Parameters.AddWithValue("@GUID", dataTableRecipesFromImportPDB.Rows[i]["GUID"].ToString().Trim());
						cmd.Parameters.AddWithValue("@Version", Convert.ToInt32(dataTableRecipesFromImportPDB.Rows[i]["VERSION"]));
						cmd.Parameters.AddWithValue("@Class", dataTableRecipesFromImportPDB.Rows[i]["CLASS"].ToString().Trim());
						cmd.Parameters.AddWithValue("@BeerStyle", dataTableRecipesFromImportPDB.Rows[i]["BEERSTYLE"].ToString().Trim());
						cmd.Parameters.AddWithValue("@BeerName", dataTableRecipesFromImportPDB.Rows[i]["BEERNAME"].ToString().Trim());
						cmd.Parameters.AddWithValue("@Recipe", dataTableRecipesFromImportPDB.Rows[i]["RECIPE"].ToString().Trim());
						// BrewDate is parsed from its string form by Convert.ToDateTime using the
						// current culture. A value that does not parse throws and ends the merge
						// at this row.
						cmd.Parameters.AddWithValue("@BrewDate", Convert.ToDateTime(dataTableRecipesFromImportPDB.Rows[i]["BREWDATE"].ToString().Trim()));
						cmd.ExecuteNonQuery();
						Logger.LogEvent("   Record added! Recipe " + dataTableRecipesFromImportPDB.Rows[i]["BEERNAME"].ToString().Trim() + " with GUID " + dataTableRecipesFromImportPDB.Rows[i]["GUID"].ToString().Trim() + " and Version = " + dataTableRecipesFromImportPDB.Rows[i]["VERSION"].ToString());
						MessageToStatusBar("Recept " + dataTableRecipesFromImportPDB.Rows[i]["BEERNAME"].ToString().Trim() + " with GUID " + dataTableRecipesFromImportPDB.Rows[i]["GUID"].ToString().Trim() + " and Version = " + dataTableRecipesFromImportPDB.Rows[i]["VERSION"].ToString() + " toegevoegd aan Persoonlijke Database.");
					}
					
					
				}
				
				PDBcon.Close();
				Logger.LogEvent("   Connection closed.");
				
				
			}
			catch (Exception ex)
			{
				// Closing here releases whichever database was open when the exception occurred;
				// Close on an OleDbConnection that is already closed has no effect.
				PDBcon.Close();
				Logger.LogEvent("   Error in fclsBROMain.CheckAndMergeRecipes. See also Error log.");
				Logger.LogError(ex.ToString());
				
			}
			
		}


		private void InsertStartToSessionTable()
		{
			// Start Time + WindowsAccount
			Logger.LogEvent(GetType().ToString() + ".InsertStartToSessionTable fired.");
			SplashScreen.SplashScreen.SetStatus("Insert Start To Session Table...");
			
			OleDbConnection PDBcon = new OleDbConnection();
			try
			{
				PDBcon.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
				PDBcon.Open();
				string CommandString = "INSERT INTO bro_sessiontable (WinAccount, SessionNumber, SessionStart) VALUES (@WinAccount, @SessionNumber, @SessionStart)";
				// Parameters are bound by position, so their order must match the column order in
				// the INSERT text.
				OleDbCommand PDBCmd = new OleDbCommand(CommandString, PDBcon);
				PDBCmd.Parameters.AddWithValue("@WinAccount", "\\\\" + SystemInfo.GetSystemInfo.GetUserDomainName() + "\\" + GlobalVars.WindowsUserName);
				PDBCmd.Parameters.AddWithValue("@SessionNumber", GlobalVars.SessionNumber);
				PDBCmd.Parameters.AddWithValue("@SessionStart", GlobalVars.BROdeLuxeStarted);
                PDBCmd.ExecuteNonQuery();
				PDBcon.Close();
				
				//Update session info
				DataBaseFunctions.BROTableChanged("bro_sessiontable");
                DataBaseFunctions.BROTableChanged("bro_sysinfo");
				Logger.LogEvent(("SessionNumber " + GlobalVars.SessionNumber.ToString() + " started at " + GlobalVars.BROdeLuxeStarted.ToString() + " added to bro_sessiontable"));
			}
			catch (Exception ex)
			{
				PDBcon.Close();
				string errorMessage = ("Error in fclsBROMain.InsertStartToSessionTable: " + ex.ToString());
				Logger.LogError(errorMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent(("Error in fclsBROMain.InsertStartToSessionTable! See also Error log."));
			}
		}
		

		/// <summary>
		/// Sets the end time and duration on the row whose SessionNumber equals
		/// GlobalVars.SessionNumber. If no such row exists, for instance because the start insert
		/// failed, the UPDATE affects no rows and raises no error. EndDate arrives as a string, so
		/// its conversion to the column's type is left to the provider.
		/// </summary>
		private void UpdateSessionTable(string EndDate, int Duration)
		{
			Logger.LogEvent(GetType().ToString() + ".UpdateSessionTable fired.");

			OleDbConnection PDBcon = new OleDbConnection();
			try
			{
				PDBcon.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
				PDBcon.Open();
				string CommandString = "UPDATE bro_sessiontable SET SessionEnd=@SessionEnd, Duration=@Duration where SessionNumber=@SessionNumber";
                OleDbCommand PDBCmd = new OleDbCommand(CommandString, PDBcon);
                // Positional binding applies here too: SessionEnd, Duration and SessionNumber are
                // added in the order their placeholders appear, with the WHERE value last.
                PDBCmd.Parameters.AddWithValue("@SessionEnd", EndDate);
                PDBCmd.Parameters.AddWithValue("@Duration", Duration);
                PDBCmd.Parameters.AddWithValue("@SessionNumber", GlobalVars.SessionNumber);

				PDBCmd.ExecuteNonQuery();

				PDBcon.Close();
				//Update session info
				DataBaseFunctions.BROTableChanged("bro_sessiontable");

                Logger.LogEvent("SessionNumber " + GlobalVars.SessionNumber.ToString() + " ended at " + EndDate + " added to bro_sessiontable");
            }
			catch (Exception ex)
			{
				PDBcon.Close();
				string errorMessage = ("Error in fclsBROMain.UpdateSessionTable: " + ex.ToString());
				Logger.LogError(errorMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent(("Error in fclsBROMain.UpdateSessionTable! See also Error log."));
			}
		}
		
		
		/// <summary>
		/// Opens the file of the recipe at GlobalVars.RecipeIndex in Notepad, passing its
		/// RecipeFileName as the command-line argument. When GlobalVars.NumberOfLoadedRecipes is
		/// zero, only the INFO_NORECIPEISLOADED text is shown.
		/// </summary>
		private void ShowRecipeInNotepad()
		{
			Logger.LogEvent((GetType().ToString() + ".ShowRecipeInNotepad fired."));
			MessageToStatusBar("");
			if (GlobalVars.NumberOfLoadedRecipes != 0)
			{
				try
				{
					Process.Start("notepad.exe", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName);
				}
				catch (Exception ex)
				{
					string errorMessage = ("Error in fclsBROMain.ShowRecipeInNotepad: " + ex.ToString());
					Logger.LogError(errorMessage);
					MessageToStatusBar(ERROR_EXCEPTION);
					Logger.LogEvent(("Error in fclsBROMain.ShowRecipeInNotepad! See also Error log."));
				}
			}
			else
			{
				MessageToStatusBar(INFO_NORECIPEISLOADED);
			}
		}
		
		
		/// <summary>
		/// Asks the runtime for the type registered under the word processor's automation ProgID;
		/// Type.GetTypeFromProgID returns null when that ProgID is not registered, which gives
		/// false. Only the registration is checked, and no instance of the program is created.
		/// </summary>
		private bool IsWORDInstalled()
		{
			Logger.LogEvent((GetType().ToString() + ".IsWORDInstalled fired."));
			SplashScreen.SplashScreen.SetStatus("Is MS Word Installed...");
			
			try
			{
				Type objtype;
				objtype = Type.GetTypeFromProgID("Word.Application");
				
				if (objtype == null)
				{
					Logger.LogEvent("   Microsoft Word is not installed.");
					return false;
				}
				else
				{
					Logger.LogEvent("   Microsoft Word is installed.");
					return true;
				}
			}
			catch (Exception ex)
			{
				string errorMessage = ("Error in fclsBROMain.IsWORDInstalled: " + ex.ToString());
				Logger.LogError(errorMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent(("Error in fclsBROMain.IsWORDInstalled! See also Error log."));
				return false;
			}
			
		}
		
		
		/// <summary>
		/// Searches the local machine's Software registry branch for the PDF vendor's keys and
		/// returns true at the first match. On a 64-bit system the vendor key is tried under
		/// Wow6432Node first, then directly under Software, then under Software\Policies. Under
		/// that key the reader subkey is checked before the full-product subkey, and the names of
		/// its subkeys are logged as installed revisions. Each negative registry outcome logs the
		/// reason and, when ShowAdobeMissingMessages is set, shows a warning that can be switched
		/// off in the options.
		/// </summary>
		private bool IsAdobeAcrobatInstalled()
		{
			Logger.LogEvent((GetType().ToString() + ".IsAdobeAcrobatInstalled fired."));
			SplashScreen.SplashScreen.SetStatus("Is Adobe Acrobat Installed...");
			
			try
			{
                Microsoft.Win32.RegistryKey RegKey1 = null;
				Microsoft.Win32.RegistryKey RegKey2 = null;
                Microsoft.Win32.RegistryKey AdobeReaderKey = null;
                Microsoft.Win32.RegistryKey AdobeAcrobat = null;
				Microsoft.Win32.RegistryKey AdobeAcrobatKey = null;
				
				string strInstalledRevisions = "";
				
				Microsoft.Win32.RegistryKey regLM = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software");
    
                if (regLM != null)
				{
                    if (Environment.Is64BitOperatingSystem)
                    {                        
                        RegKey1 = regLM.OpenSubKey("Wow6432Node");
                        if (!(RegKey1 == null))
                        {
                            AdobeReaderKey = RegKey1.OpenSubKey("Adobe");
                        }
                    }
                    
                    if (AdobeReaderKey == null)
					{
						AdobeReaderKey = regLM.OpenSubKey("Adobe");
                    }
					
					if (AdobeReaderKey == null)
					{
						RegKey2 = regLM.OpenSubKey("Policies");
                        if (!(RegKey2 == null))
						{
							AdobeReaderKey = RegKey2.OpenSubKey("Adobe");
                        }
					}
					
					if (!(AdobeReaderKey == null))
					{
						AdobeAcrobatKey = AdobeReaderKey.OpenSubKey("Acrobat Reader");
						if (!(AdobeAcrobatKey == null))
						{
							string[] subkey_names = AdobeAcrobatKey.GetSubKeyNames();
							foreach (string Revision in subkey_names)
							{
								strInstalledRevisions = strInstalledRevisions + Revision + " ";
							}
							
							Logger.LogEvent("   Adobe Acrobat Reader revision(s) " + strInstalledRevisions + "installed.");
							return true;
						}
						
						// This subkey is tried only when the reader subkey was not found, so
						// strInstalledRevisions is still empty at this point.
						AdobeAcrobat = AdobeReaderKey.OpenSubKey("Adobe Acrobat");
					
						if (!(AdobeAcrobat == null))
						{
							string[] subkey_names = AdobeAcrobat.GetSubKeyNames();
							foreach (string Revision in subkey_names)
							{
								strInstalledRevisions = strInstalledRevisions + Revision + " ";
							}
							
							Logger.LogEvent("   Adobe Acrobat (Pro) revision(s) " + strInstalledRevisions + "installed.");
							return true;
						}
						else
						{
							Logger.LogEvent("   SubRegkey Acrobat Reader or Adobe Acrobat Pro Not found. Adobe is installed but subkey Acrobat Reader/Adobe ACrobat is not found.");
							if (GlobalVars.ShowAdobeMissingMessages)
							{
								MessageBox.Show("SubRegkey Acrobat Reader of Adobe Acrobat Pro is niet gevonden!" + Environment.NewLine + "Adobe Acrobat Reader wordt gebruikt om het Help bestand en andere ondersteunende bestanden te openen." + Environment.NewLine + "Installeer Adobe Acrobat Reader om deze bestanden te kunnen openen." + Environment.NewLine + "Check de optie in Opties - tab Algemeen om dit bericht niet meer te tonen.", "Waarschuwing!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxTopMost);
							}
							return false;
						}
						
						
					}
					else
					{
                        Logger.LogEvent("Before Last resort...");

                        // Registry.GetValue returns null only when the key itself is missing. If
                        // the key exists without a default value, it returns the supplied default,
                        // string.Empty, so any existing key counts as an installation.
                        object obj = Microsoft.Win32.Registry.GetValue("HKEY_CLASSES_ROOT\\Software\\Adobe\\Acrobat\\Exe", string.Empty, string.Empty);
                        if (!(obj == null))
						{
                            //path to acrobat.exe found ! 
							Logger.LogEvent("   Adobe Acrobat installed.");
							return true;
						}

						Logger.LogEvent("   Regkey Adobe Not found. Adobe is NOT installed.");
						if (GlobalVars.ShowAdobeMissingMessages)
						{
							MessageBox.Show("Regkey Adobe niet gevonden!" + Environment.NewLine + "Adobe Acrobat Reader wordt gebruikt om het Help bestand en andere ondersteunende bestanden te openen." + Environment.NewLine + "Installeer Adobe Acrobat Reader om deze bestanden te kunnen openen." + Environment.NewLine + "Check de optie in Opties - tab Algemeen om dit bericht niet meer te tonen.", "Waarschuwing!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxTopMost);
						}
						return false;
					}
					
				}
				else
				{
					
					Logger.LogEvent("Regkey LOCALMACHINE\\Software Not found!");
					if (GlobalVars.ShowAdobeMissingMessages)
					{
						MessageBox.Show("Regkey LOCALMACHINE\\Software niet gevonden!" + Environment.NewLine + "Check de optie in Opties - tab Algemeen om dit bericht niet meer te tonen.", "Waarschuwing!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxTopMost);
					}
					return false;
				}
				
			}
			catch (Exception ex)
			{
				string errorMessage = ("Error in fclsBROMain.IsAdobeAcrobatInstalled: " + ex.ToString());
				Logger.LogError(errorMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent(("Error in fclsBROMain.IsAdobeAcrobatInstalled! See also Error log."));
				return false;
			}
			
		}
		
		
		/// <summary>
		/// Runs the same ProgID check as IsWORDInstalled, here for the spreadsheet program's
		/// automation object. When that ProgID is registered, Determine_EXCELVersion only logs the
		/// version; it catches its own exceptions and cannot change the result.
		/// </summary>
		private bool IsEXCELInstalled()
		{
			Logger.LogEvent((GetType().ToString() + ".IsEXCELInstalled fired."));
			SplashScreen.SplashScreen.SetStatus("Is MS EXCEL Installed...");
			
			try
			{
				Type objtype;
				objtype = Type.GetTypeFromProgID("Excel.Application");
				
				if (objtype == null)
				{
					Logger.LogEvent("   Microsoft EXCEL is not installed.");
					return false;
				}
				else
				{
					Logger.LogEvent("   Microsoft EXCEL is installed.");
					Determine_EXCELVersion();
					return true;
				}
			}
			catch (Exception ex)
			{
				string errorMessage = ("Error in fclsBROMain.IsEXCELInstalled: " + ex.ToString());
				Logger.LogError(errorMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent(("Error in fclsBROMain.IsEXCELInstalled! See also Error log."));
				return false;
			}
		}
		
		
		/// <summary>
		/// Reads the default value of the CurVer key under the spreadsheet ProgID in
		/// HKEY_CLASSES_ROOT, a ProgID that ends in a version number, and maps the text after its
		/// last dot to a release name for the log. For example, a value ending in .16 gives
		/// keyValue 16 and the text 2016/2019.
		/// </summary>
		private void Determine_EXCELVersion()
		{
			Logger.LogEvent(GetType().ToString() + ".Determine_EXCELVersion fired.");
			
			try
			{
				string subKeyRoot = "\\Excel.Application\\CurVer";
				
				string keyValue = null;
				string thisEXCELVersion = null;
				
				Microsoft.Win32.RegistryKey RKey;
				RKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(subKeyRoot, false);
				if (!(RKey== null))
				{
					// If the key has no default value, the cast yields null and the following
					// LastIndexOf throws, which the catch block logs. If the value has no dot,
					// LastIndexOf returns -1 and Substring(0) keeps the whole string.
					keyValue = (string)RKey.GetValue(string.Empty);
					keyValue = keyValue.Substring(((keyValue.LastIndexOf(".")) + 1));
					
					// Numbers without a case, such as 13 or anything above 16, leave
					// thisEXCELVersion null, so the log shows the raw number followed by an empty
					// version.
					switch (keyValue)
					{
						case "7":
							thisEXCELVersion = "95"; // EXCEL 95
							break;
						case "8":
							thisEXCELVersion = "97"; // EXCEL 97
							break;
						case "9":
							thisEXCELVersion = "2000"; // EXCEL 2000
							break;
						case "10":
							thisEXCELVersion = "2002"; // EXCEL 2002
							break;
						case "11":
							thisEXCELVersion = "2003"; // EXCEL 2003
							break;
						case "12":
							thisEXCELVersion = "2007"; // EXCEL 2007
							break;
						case "14":
							thisEXCELVersion = "2010"; // EXCEL 2010
							break;
						case "15":
							thisEXCELVersion = "2013"; // EXCEL 2013
							break;
						case "16":
							thisEXCELVersion = "2016/2019"; // 2016 or 2019 cannot be distinguished by version number
							break;
					}
					
					Logger.LogEvent("   Microsoft EXCEL (" + keyValue + ") version " + thisEXCELVersion + " detected.");
				}
			}
			catch (Exception ex)
			{
				string errorMessage = ("Error in fclsBROMain.Determine_EXCELVersion: " + ex.ToString());
				Logger.LogError(errorMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent(("Error in fclsBROMain.Determine_EXCELVersion! See also Error log."));
			}
		}
		
		/// <summary>
		/// The HTM export item is shown only when m_WORDIsInstalled is set. Both flags are read as
		/// they stand, so the installation checks must have stored their results before this runs.
		/// </summary>
		private void SetMenuItems()
		{
			//If MS WORD is installed to be able to Export to the BROdeLuxe supportive HTM file format
			//and to read MS WORD documentation and HTM format files
			Logger.LogEvent((GetType().ToString() + ".SetMenuItems fired."));
			SplashScreen.SplashScreen.SetStatus("Set Menu Items...");
			
			if (m_WORDIsInstalled)
			{
				mnuExportRecipeAsHTM.Visible = true;
				Logger.LogEvent("Menu item " + mnuExportRecipe.Text + " " + mnuExportRecipeAsHTM.Text + " is visible.");
			}
			else
			{
				mnuExportRecipeAsHTM.Visible = false;
				Logger.LogEvent("Menu item " + mnuExportRecipe.Text + " " + mnuExportRecipeAsHTM.Text + " is hidden.");
			}
			
			//Export to XLS format stays hidden, whether or not MS EXCEL is installed
			if (m_EXCELIsInstalled)
			{
				// Both branches hide the XLS export item; m_EXCELIsInstalled only changes the log
				// text.
				mnuExportRecipeAsXLS.Visible = false;
				Logger.LogEvent(("Menu item " + mnuExportRecipe.Text + " " + mnuExportRecipeAsXLS.Text + " is hidden in this revision though EXCEL is installed. ExportRecipeAsXLS will be included in an additional program different than BROdeLuxe2."));
			}
			else
			{
				mnuExportRecipeAsXLS.Visible = false;
				Logger.LogEvent(("Menu item " + mnuExportRecipe.Text + " " + mnuExportRecipeAsXLS.Text + " is hidden."));
			}
		}
		
		/// <summary>
		/// Tests the server named in the FTPServerConnectionCheck setting through
		/// BROFTP.ValidFTPConnection and colours the FTP status label green on success and red on
		/// failure. This method has no exception handling of its own, so anything that escapes
		/// ValidFTPConnection reaches the caller.
		/// </summary>
		private void CheckFTPConnection()
		{
			Logger.LogEvent(GetType().ToString() + ".CheckFTPConnection fired.");
			SplashScreen.SplashScreen.SetStatus("Check FTP Connection...");
			
			if (BROFTP.ValidFTPConnection(Properties.Settings.Default.FTPServerConnectionCheck, "<FTP_USER>", "<FTP_PASSWORD>"))
			{
				Logger.LogEvent("FTP connection to ftp://ftp.recipeupdates.example/ could be established.");
				toolStripStatusLabelFTP.BackColor = Color.Green;
			}
			else
			{
				Logger.LogEvent("FTP connection could ftp://ftp.recipeupdates.example/ NOT be established!");
				toolStripStatusLabelFTP.BackColor = Color.Red;
			}
		}
		
	} //Class
	
} //Namespace
