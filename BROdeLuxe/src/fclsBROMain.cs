/*
 * Main window of the application, a partial form class whose controls are declared here and built
 * by InitializeComponent. A static property exposes one shared instance so other code can reach
 * the form. The constructor builds the controls first and then runs InitializeBROdeLuxe, a long
 * fixed sequence of startup calls: it loads settings, restores window geometry, checks health and
 * backs up databases, sets up logging, defaults and the recipe tree, opens recipes, applies the
 * skin, detects installed programs, closes the splash screen, shows the GUI and checks for
 * updates. The class also replaces a recipe's brewers with an anonymous one and gates the database
 * check on the health check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.IO.Compression;
using BROdeLuxe.Properties;

namespace BROdeLuxe
{
    public partial class fclsBROMain : Form
    {
        /// <summary>
        /// Backing field for the static frmBROMain property. It is one reference shared by the
        /// whole process, and it stays null until something assigns it.
        /// </summary>
        static fclsBROMain _frmBROMain;

        /// <summary>
        /// Static accessor that lets other classes reach the main form without passing it around.
        /// Both accessors read and write _frmBROMain directly, with no null or duplicate checks.
        /// </summary>
        public static fclsBROMain frmBROMain
        {
            get { return _frmBROMain; }
            set { _frmBROMain = value; }
        }

        /// <summary>
        /// Tree-view constants numbered 0 through 8 in sequence. They are plain ints, so inserting
        /// a new one in the middle means renumbering every later constant and each place that
        /// relies on those values.
        /// </summary>
        public const int TREEVIEW_ROOTNODEINDEX = 0;
        public const int TREEVIEW_RECIPENODEINDEX = 1;
        public const int TREEVIEW_RECIPEITEMCOMPLETED = 2;
        public const int TREEVIEW_RECIPEITEMTODO = 3;
        public const int TREEVIEW_RECIPEFROMPRDB = 4;
        public const int TREEVIEW_WHISKEYSTILL = 5;
        public const int TREEVIEW_MOONSHINE = 6;
        public const int TREEVIEW_BRANDY = 7;
        public const int TREEVIEW_MEAD = 8;

        /// <summary>
        /// User-facing Dutch texts: this one means "An error occurred and was handled! See Error
        /// log.", and the next means "No recipes have been loaded yet!".
        /// </summary>
        public const string ERROR_EXCEPTION = "Een fout is opgetreden en afgehandeld! Zie Error log.";
        public const string INFO_NORECIPEISLOADED = "Er zijn nog geen recepten geladen!";

        /// <summary>
        /// References to secondary windows, typed only as Form, so code must cast to call anything
        /// form-specific; each starts out null.
        /// </summary>
        private Form frmOpenBROAnalytics;
        private Form frmOpenRecipeSuggestions;
        private Form frmOpenCharacteristics;
        private Form frmOpenSystemParameters;
        private Form frmOpenWater;
        private Form frmOpenEvaluation;
        private Form frmOpenYeasts;
        private Form frmOpenAdditives;
        private Form frmOpenHops;
        private Form frmOpenSparge;
        private Form frmOpenMashScheme;
        private Form frmOpenFermentables;
        private Form frmOpenObjectives;
        private Form frmOpenGeneral;
        private Form frmHopStorage;
        private Form frmHopPartitionMagic;
        private Form frmContinuousHopping;
        private Form frmConversionSugarConcentration;
        private Form frmBottlingSugar;
        private Form frmEmailRecipe;
        private Form frmEindBestemming;
        private Form frmBrewCosts;
        private Form frmRecipeFromPDB;
        private Form frmStopWatch;
        private Form frmpH;
        private Form frmEnergyUsage;
        private Form frmRefractoMeter;
        private Form frmAlcoholAndAttenuation;
        private Form frmEBCEstimation;
        private Form frmViV;
        private Form frmYeastManagement;
        private Form frmCO2Production;
        private Form frmFermentationAging;

        /// <summary>
        /// Designer-generated controls. They are null until InitializeComponent runs, which is why
        /// the constructor calls it before any code that touches menus, the tree view or the
        /// buttons.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuOpenRecipe;
        private ToolStripMenuItem mnuSaveRecipe;
        private ToolStripMenuItem mnuSaveRecipeAs;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuImportRecipe;
        private ToolStripMenuItem mnuExportRecipe;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuPrint;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem mnuRecipe;
        private ToolStripMenuItem mnuRecipeSuggestion;
        private ToolStripMenuItem mnuRecipeWizzard;
        private ToolStripMenuItem mnuShoppingList;
        private ToolStripMenuItem mnuBrewCosts;
        private ToolStripMenuItem mnuOptiMaischer;
        private ToolStripMenuItem mnuRecipeExpert;
        private ToolStripMenuItem mnuTools;
        private ToolStripMenuItem mnuInstellingen;
        private ToolStripMenuItem mnuDataBaseMaintenance;
        private ToolStripMenuItem mnuDB_BeerTypes;
        private ToolStripMenuItem mnuDB_Fermentables;
        private ToolStripMenuItem mnuDB_Hops;
        private ToolStripMenuItem mnuDB_Yeasts;
        private ToolStripMenuItem mnuDB_Additives;
        private ToolStripMenuItem mnuBROdeLuxeOnline;
        private ToolStripMenuItem mnuOpenBROdeLuxeOnline;
        private ToolStripMenuItem mnuDownLoadPublicRecipes;
        private ToolStripMenuItem mnuHelp;
        private ToolStripMenuItem mnuOpenHelp;
        private ToolStripMenuItem mnuBROdeLuxeUpdate;
        private ToolStripMenuItem mnuBROdeLuxeAnalytics;
        private ToolStripMenuItem mnuAbout;
        private StatusStrip statusStrip1;
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator6;
        private OpenFileDialog ofdOpenRecipe;
        private ToolStripMenuItem mnuCloseRecipe;
        private ToolStripMenuItem mnuOptions;
        private ToolStripMenuItem mnuGeneral;
        private ToolStripMenuItem mnuObjectives;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mnuNewRecipe;
        private ContextMenuStrip cmsNotify;
        private ToolTip toolTip1;
        private ToolStripMenuItem mnuThrow;
        private ToolStripMenuItem mnuMash;
        private ToolStripMenuItem mnuHops;
        private ToolStripMenuItem mnuAdditives;
        private ToolStripMenuItem mnuYeast;
        private ToolStripMenuItem mnuEvaluation;
        private ToolStripMenuItem mnuCharacteristics;
        private ToolStripMenuItem mnuSysParms;
        private ToolStripMenuItem mnuWater;
        private ToolStripMenuItem mnuSparge;
        private ImageList imageListTreeView;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator8;
        private SaveFileDialog sfdSaveRecipe;
        private PrintDialog printDialog1;
        private ToolStripMenuItem mnuRecentFiles;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem mnuCloseAllRecipes;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuCalculatorHopopslag;
        private ToolStripMenuItem mnuHopPartitionMagic;
        private ToolStripMenuItem mnuContinueHoppen;
        private ToolStripMenuItem mnuConversieSuikerconcentraties;
        private ToolStripMenuItem mnuHoeveelheidSuikerTerAfvulling;
        private ToolStripMenuItem mnuBepalingEindbestemmingNaSpoelen;
        private ToolStripMenuItem mnuDB_BrewWater;
        private ToolStripMenuItem mnuEmailRecipe;
        private ToolStrip toolStrip1;
        private ToolStripButton newToolStripButton;
        private ToolStripButton openToolStripButton;
        private ToolStripButton saveToolStripButton;
        private ToolStripButton printToolStripButton;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton HelpToolStripButton;
        private ToolStripButton RecipeSuggestionToolStripButton1;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton SaveAsToolStripButton1;
        private ToolStripButton EmailToolStripButton1;
        private ToolStripButton ExitToolStripButton1;
        private ToolStripButton CloseToolStripButton1;
        private ToolStripButton CloseAllToolStripButton1;
        private ToolStripButton WizardToolStripButton1;
        private ToolStripButton ShoppingListToolStripButton1;
        private ToolStripButton BrewCostsToolStripButton1;
        private ToolStripButton BROAnalyticsToolStripButton1;
        private ToolStripButton HopStorageToolStripButton1;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton OptionsToolStripButton1;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton AboutToolStripButton1;
        private ToolStripMenuItem mnuDB_Brewers;
        private ToolStripMenuItem mnuDB_BottleVolumes;
        private ToolStripMenuItem mnuContact;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem mnuKWBG;
        private ToolStripMenuItem mnuToMashKettleControl;
        private ToolStripMenuItem mnuBrewForm;
        /// <summary>
        /// WinForms timer, so its Tick handler runs on the UI thread. Startup calls AutoSaveOn
        /// after the database backups.
        /// </summary>
        private Timer tmrAutoSave;
        private ToolStripStatusLabel toolStripStatusLabelMemoryUsed;
        private ToolStripMenuItem mnuShowLog;
        private ToolStripMenuItem mnuShowErrorLog;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton BROdeLuxeOnline;
        private ToolStripButton DownloadPublicRecipes;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton KWBGMember;
        private ToolStripButton Contact;
        private ToolStripButton ConversionSugearConcentrations;
        private ToolStripMenuItem mnuMaxiMaischVolume;
        private Button btmM_LoadedRecipes;
        private ToolStripMenuItem mnuConvertRecipe;
        private ToolStripMenuItem mnuOptiMaizeWaterThrowRatio;
        private Button btnM_RecipesPersonalDB;
        private Button btnM_RecipeSuggestion;
        private ToolStripMenuItem mnuOptimaizeWaterSpoelenTot;
        private ToolStripMenuItem mnuAddRecipe2PDB;
        private ToolStripButton Add2PDBToolStripButton1;
        private ToolStripMenuItem mnuRecipeFromPDB;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem mnuMaximumVolumePlusWater;
        private ToolStripMenuItem mnuWaterBeslagRatioPlusDoelstelling;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem mnuHelpBROdeLuxeOnline;
        private ToolStripMenuItem mnuBROdeLuxeOnlineHelp;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem mnuKeuringsFormulier;
        private WebBrowser webBrowser1;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem mnuStopWatch;
        private ToolStripButton StopWatchToolStripButton1;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem mnupH;
        private ToolStripMenuItem mnuCopyRecipe;
        private ToolStripButton CopyToolStripButton;
        private ToolStripMenuItem mnuSetReadOnly;
        private ToolStripButton SetReadOnlyToolStripButton;
        private ToolStripButton HopPartitionMagicToolStripButton1;
        private ToolStripButton ContinuousHoppingToolStripButton;
        private ToolStripButton HowMuchSugarToolStripButton;
        private ToolStripButton pHToolStripButton;
        private ToolStripButton KeuringsFormulierToolStripButton;
        private ToolStripMenuItem mnuWWWBRODELUXENL;
        private NotifyIcon notifyIcon1;
        private ToolStripMenuItem tsmInfo;
        private ToolStripMenuItem tsmExit;
        private ToolStripMenuItem tsmWebsiteBROdeLuxe2;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem tsmBROdeLuxeOnline;
        private ToolStripMenuItem tsmHelp;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem tsmContact;
        private ContextMenuStrip cmsRecipe;
        private ToolStripMenuItem tsmPrint;
        private ToolStripMenuItem tsmEmailRecipe;
        private ToolStripMenuItem tsmReadOnly;
        private ToolStripMenuItem tsmDuplicateRecipe;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem tsmExit2;
        private ToolStripMenuItem tsmNewrecipe;
        private ToolStripMenuItem tsmOpenRecipe;
        private ToolStripMenuItem tsmShoppingList;
        private ToolStripMenuItem tsmCloseRecipe;
        private ToolStripMenuItem tsmCloseAllRecipes;
        private ToolStripMenuItem tsmSaveRecipe;
        private ToolStripMenuItem tsmSaveRecipeAs;
        private ToolStripMenuItem tsmBrewCosts;
        private ToolStripMenuItem tsmAddRecipe2PDB;
        private ToolStripMenuItem mnuEnergyUsage;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripMenuItem mnuDB_Merge_PDBs;
        private ToolStripMenuItem mnuRefractoMeter;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripMenuItem mnuDB_PDB;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripMenuItem mnuDB_Info;
        private ToolStripMenuItem mnuDB_BrewEquipment;
        private ToolStripMenuItem mnuDB_Inventory;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripMenuItem tsmShowRecipeInNotePad;
        private ToolStripButton ShowRecipeInNotepadToolStripButton1;
        private ToolStripMenuItem tsmUploadFTP;
        private Button btnM_PublicLibrary;
        private ToolStripMenuItem mnuShowRecipeInNotePad;
        private ToolStripMenuItem mnuUploadFTP;
        private ToolStripButton UploadFTPtoolStripButton1;
        private ToolStripMenuItem mnuSDK;
        private ToolStripButton SDKToolStripButton1;
        private ToolStripMenuItem tsmSDK;
        private ToolStripStatusLabel toolStripStatusLabelDate;
        private ToolStripMenuItem mnuSkins;
        private ToolStripMenuItem mnuSkinFermentables;
        private ToolStripMenuItem mnuSkinBROdeLuxeClassic;
        private ToolStripMenuItem mnuSkinWater;
        private ToolStripMenuItem mnuSkinHop;
        private ToolStripMenuItem mnuSkinYeast;
        /// <summary>
        /// Public rather than private like most controls, so other classes holding the form
        /// reference can reach this timer.
        /// </summary>
        public Timer timer1;
        private ToolStripMenuItem mnuAlcoholAndAttenuation;
        private ToolStripMenuItem mnuEBCEstimation;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripMenuItem mnuExportRecipeAsRTF;
        private ToolStripMenuItem mnuExportRecipeAsHTM;
        private ToolStripMenuItem mnuExportRecipeAsXLS;
        /// <summary>
        /// Public so code outside the form can write to this status label through the shared form
        /// reference.
        /// </summary>
        public ToolStripStatusLabel toolStripStatusLabelMessages;
        private ToolStripStatusLabel toolStripStatusLabelFTP;
        private ToolStripMenuItem mnuDBDeviations;
        private ToolStripButton EBCEstimationStripButton1;
        private ToolStripButton EnergyUsageToolStripButton1;
        private ToolStripMenuItem tsmEnergyUsage;
        private ToolStripButton AlcoholAndAttenuationToolStripButton1;
        private ToolStripMenuItem mnuQuickStart;
        private ToolStripMenuItem mnuQS_Basics;
        private ToolStripMenuItem mnuQS_Recipes;
        private ToolStripMenuItem mnuVolumeInVessel;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripButton ViVtoolStripButton;
        private ToolStripMenuItem mnuQS_DB;
        private ToolStripMenuItem mnuQS_Tools;
        private ToolStripMenuItem mnuQS_TaT;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripMenuItem mnuYeastManagement;
        private ToolStripButton YMtoolStripButton;
        private ToolStripMenuItem mnuLatestNews;
        private ToolStripButton LatestNewsToolStripButton;
        /// <summary>
        /// Public so other classes can reach the tab control through the form reference.
        /// </summary>
        public TabControl tabControl1;
        private ToolStripMenuItem mnuDB_Fruits;
        private ToolStripMenuItem mnuQS_AfterInstallation;
        private ToolStripMenuItem mnuCO2Production;
        private ToolStripButton CO2ProdToolStripButton1;
        private ToolStripButton BepalingEindbestemmingNaSpoelenToolStripButton1;
        private PictureBox pictureBox1;
        private ToolStripButton BROdeLuxeWebsitetoolStripButton1;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripMenuItem mnuBierStijlen;
        private ToolStripMenuItem mnuBS_BKG;
        private ToolStripMenuItem mnuBS_BJCP;
        private ToolStripMenuItem mnuBS_BA;
        private ToolStripMenuItem mnuDB_Sweeteners;
        private ToolStripMenuItem mnuDB_MeadTypes;
        private ToolStripMenuItem mnuFermentationAging;

        /// <summary>
        /// Despite the "Array" in its name this is a List&lt;string&gt;; it starts empty and grows
        /// as entries are added.
        /// </summary>
        public List<string> m_ArrayRecentFiles = new List<string>();
        /// <summary>
        /// Flag that starts false for each new form instance.
        /// </summary>
        public bool m_FlagOpenedMostRecentSavedFileAtStartup = false;
        public bool m_UpdateRecipe = false;
        /// <summary>
        /// Filled during field initialisation, before the constructor body runs.
        /// Environment.GetCommandLineArgs puts the program path at index 0, so any real arguments
        /// start at index 1. OpenFileViaCommandLineArgument runs late in startup.
        /// </summary>
        public string[] m_CommandLineArguments = Environment.GetCommandLineArgs();
        public bool m_DumpFile = false;
        public string m_ChangeOverview = "";
        public bool m_EXCELIsInstalled = false;
        public bool m_WORDIsInstalled = false;
        /// <summary>
        /// Created with all numeric arguments zero, both strings empty and the last integer zero.
        /// SetDefaultSystemParameters is called later in InitializeBROdeLuxe, after the default
        /// brewer is set.
        /// </summary>
        public BROSystemParameters m_DefaultSystemParameters = new BROSystemParameters(0d, 0d, 0d, 0d, 0d, 0d, 0d, "", "", 0);
        /// <summary>
        /// Built through the Water.NewWater factory at field initialisation. SetDefaultBrewWater
        /// runs during startup after the settings are written to the log.
        /// </summary>
        public Water m_DefaultBrewWater = Water.NewWater();
        /// <summary>
        /// Built through the BROBrewer.NewBrewer factory. SetDefaultBrewMaster runs during startup
        /// just before the system parameters are set.
        /// </summary>
        public BROBrewer m_DefaultBrewMaster = BROBrewer.NewBrewer();

        /// <summary>
        /// Designer container for components; it stays null unless InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: InitializeBROdeLuxe sets colours on menuStrip1, treeView1 and the
        /// buttons, which would throw NullReferenceException if InitializeComponent had not created
        /// them first.
        /// </summary>
        public fclsBROMain()
        {
            InitializeComponent();
            InitializeBROdeLuxe();
        }

        private void InitializeBROdeLuxe()
        {
            // A status message goes out before anything else, so it runs before settings are
            // loaded.
            MessageToStatusBar("Welkom bij BROdeLuxe!");
            
            // These colours are read from GlobalVars before LoadSettings runs, so they use
            // whatever values GlobalVars holds at that moment.
            menuStrip1.BackColor = GlobalVars.BackGroundColor;
            treeView1.BackColor = GlobalVars.BackGroundColorTreeView;

            LoadSettings();
            SetSourceBeerTypes();

            // Restores position and size from the saved WindowGeometry string; the same string is
            // checked again later by IsResolutionSufficient.
            GeometryFromString(Properties.Settings.Default.WindowGeometry, this);

            // The log size is checked before the first LogEvent of the session, so the session's
            // first entries go into the file in its checked state.
            CheckSizeOfLogFiles();
            Logger.LogEvent("*** Pre-Welcome Actions ***");
            // The window title takes the application version, so it changes with every release
            // without edits here.
            Text = "BierRecept Ontwikkelaar deLuxe Rev. " + BROdeLuxeInformation.GetApplicationVersion();

            // Runs before the backups, so a failed health check only warns and startup still
            // continues through the backup steps.
            PerformBROdeLuxeHealthyCheck();

            SetStatusLabelsWidths();

            // Each backup call receives its own GlobalVars flag, so the main database and the
            // personal-recipe database can be backed up independently.
            SaveCopyOfBROdeLuxeDataBase(GlobalVars.BackUpDataBaseAtStartUp);
            SaveCopyOfBROdeLuxePersonalRecipesDataBase(GlobalVars.BackUpPersonalRecipeDataBaseAtStartUp);

            CheckKWBGMember();
            AutoSaveOn();

            LoadStatusBitsTreeView();
            DeleteLogFileAtStart();

            Logger.LogEvent("*** Welcome at BROdeLuxe2 Rev. " + BROdeLuxeInformation.GetApplicationVersion() + " session! ***");
            GetSystemSettings();

            SetCulture();

            // The start time is stored as text: the date format and time format joined by one
            // space and applied to DateTime.Now.
            GlobalVars.BROdeLuxeStarted = System.DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat);
            UpdateRegistryBROAnalyticsGeneral();
            SetDefaultBrewMaster();
            SetDefaultSystemParameters();

            WriteSettingsToLog();

            SetDefaultBrewWater();
            SetFileMenu();
            // The tree is set up with the root text "Geladen Recepten" ("Loaded Recipes") before
            // the most recent recipe and any command-line file are opened.
            InitializeTreeView("Geladen Recepten");
            OpenMostRecentRecipe();
            OpenFileViaCommandLineArgument();

            // Runs after the recipes are opened and uses the same WindowGeometry setting that
            // restored the window earlier.
            IsResolutionSufficient(Properties.Settings.Default.WindowGeometry, this);

            InsertStartToSessionTable();

            SetSkin(GlobalVars.SkinID);

            // Only the loaded-recipes button gets the theme background; the other three are reset
            // to the system control colour.
            btmM_LoadedRecipes.BackColor = GlobalVars.BackGroundColor;
            btnM_RecipesPersonalDB.BackColor = SystemColors.Control;
            btnM_RecipeSuggestion.BackColor = SystemColors.Control;
            btnM_PublicLibrary.BackColor = SystemColors.Control;

            // The detection results are stored once at startup, in a global for Acrobat and in
            // instance fields for Excel and Word, and SetMenuItems runs right after them.
            GlobalVars.IsAdobeAcrobatInstalled = IsAdobeAcrobatInstalled();
            m_EXCELIsInstalled = IsEXCELInstalled();
            m_WORDIsInstalled = IsWORDInstalled();

            SetMenuItems();

            CheckFTPConnection();

            GlobalVars.IsInAdministratorRole = BROdeLuxeRunsInAdministratorRole();

            CreateBROEventLog();

            // Processes pending window messages so the UI can repaint during this long constructor
            // before the first-start and shortcut checks.
            Application.DoEvents();

            FirstTimeStart();
            FirstStartAfterUpdate();
            CheckShortCuts();

            // The splash screen is closed before ShowGUI, so it is not displayed over the main
            // window.
            SplashScreen.SplashScreen.CloseForm();
            ShowGUI();

            Logger.CreateEventLog("BROdeLuxe2 Rev. " + BROdeLuxeInformation.GetApplicationVersion() + " successfully initialized!", "BROdeLuxe", 1);
            MessageToStatusBar("BROdeLuxe2 succesvol opgestart!");

            // TopMost is switched on while the update check runs, keeping the main window in
            // front, and switched back off at the end so it does not stay above other
            // applications.
            WindowState = FormWindowState.Normal;
            TopMost = true;
            Application.DoEvents();

            CheckForBROdeLuxeUpdateAtStartUp();

            Logger.LogEvent("Initialization of BROdeLuxe2 session is finished. Below the white line, all the actions performed by the user in BROdeLuxe2 are logged.");
            Logger.LogEvent("");
            Logger.LogEvent("=====================<<< START OF LOGGING BRODELUXE ACTIONS PERFORMED BY THE USER. >>>=================================");

            // DoEvents after clearing TopMost lets the window process the change before the
            // constructor returns.
            TopMost = false;
            Application.DoEvents();
        }

        /// <summary>
        /// Anonymises a recipe in place: the caller's Recipe object is changed, not a copy.
        /// Afterwards Brewers holds exactly one entry, a brewer named "Anonieme Brouwer"
        /// ("Anonymous Brewer") with an empty second argument, however many brewers it held before
        /// (zero included). A null R throws NullReferenceException on the first property access.
        /// </summary>
        private void RemovePersonalDataFromRecipe(Recipe R)
        {
            Logger.LogEvent(this.GetType().ToString() + ".RemovePersonalDataFromRecipe fired.");
            // The list is cleared before the anonymous brewer is added, so repeated calls still
            // leave just one entry.
            R.RecipeGeneral.Brewers.Clear();
            Logger.LogEvent("   RemovePersonalDataFromRecipe: Brewers cleared!");
            R.RecipeGeneral.Brewers.Add(new BROBrewer("Anonieme Brouwer", ""));
            Logger.LogEvent("   RemovePersonalDataFromRecipe: Replaced Brewers with Anonymous Brewer");
        }

        /// <summary>
        /// Gates the database check on overall health. If IsBROdeLuxeHealthy returns false, it logs
        /// and shows a warning and returns without calling CheckBROdeLuxeDB, and startup goes on
        /// with reduced function. Otherwise only CheckBROdeLuxeDB runs and no dialog appears. The
        /// splash status is updated first so the user sees which step is running.
        /// </summary>
        private void PerformBROdeLuxeHealthyCheck()
        {
            Logger.LogEvent(this.GetType().ToString() + ".PerformBROdeLuxeHealthyCheck fired.");
            SplashScreen.SplashScreen.SetStatus("Perform BROdeLuxe Healthy Check...");

            if (IsBROdeLuxeHealthy() == false)
            {
                Logger.LogEvent("Critical Error occured! BROdeLuxe2 will start but without all functionalities!");
                // The Dutch warning tells the user a critical error occurred, asks them to check
                // or replace the databases, and says the program will start without all
                // functionality. The OK button is the only choice, so the call blocks until it is
                // dismissed.
                MessageBox.Show("Kritische fout heeft plaatsgevonden! " +
                    "Controleer/vervang de data bases! BROdeLuxe zal " +
                    "opstarten maar niet alle functionaliteit " +
                    "kunnen uitvoeren!", "Waarschuwing!", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning, 
                    MessageBoxDefaultButton.Button1, 
                    (MessageBoxOptions)0x40000);
            }
            else
            {
                CheckBROdeLuxeDB();
            }
        }

        /// <summary>
        /// Auto-property typed as object with a private setter, so only this class can assign it.
        /// It differs only in letter case from the pictureBox1 control field, so the two are
        /// separate members, and reading this one gives whatever was last stored, null by default.
        /// </summary>
        public object PictureBox1
        {
            get;
            private set;
        }
    }
}
