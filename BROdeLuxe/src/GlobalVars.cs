/*
 * Holds application-wide constants and shared mutable state as static members of one class. The
 * constants are file and document names, help-topic identifiers and mash-ratio bounds. The
 * settable properties hold option values, recipe-section switches, and the current recipe objects
 * and their lists. The get-only paths, connection strings, colours, formats and user name are
 * computed once, in declaration order, when the class is first touched. All members are static, so
 * a value written through any of them is seen by every caller in the process.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;

namespace BROdeLuxe
{
    /// <summary>
    /// As a static class it cannot be instantiated, and its property initializers run once, top to
    /// bottom, before any member is first used. Reordering them can change what a later initializer
    /// sees.
    /// </summary>
    static class GlobalVars
    {
        public const string m_BROdeLuxe2_Account = "brewapp@example.com";
        public const string m_BROdeLuxe2_PassWord = "<password>";
        /// <summary>
        /// Bare file names with no folder. The connection strings further down spell these names
        /// out again instead of using these constants, so renaming a database file means changing
        /// both places.
        /// </summary>
        public const string m_BROdeLuxe2_DataBaseName = "BROdeLuxe.mdb";
        public const string m_BROdeLuxe2_PDBName = "BROdeLuxe_PDB.mdb";
        /// <summary>
        /// Recipe file names sharing the .bro extension. Like the names above, they carry no
        /// directory and need a folder such as RecipesPath or TempPath in front to form a full
        /// path.
        /// </summary>
        public const string m_BROdeLuxe2_RecipeSuggestionName = "ReceptSuggestie.bro";
        public const string m_BROdeLuxe2_RecipeNameFromPDB = "ReceptPDB.bro";
        public const string m_BROdeLuxe2_RecipeCopy = "KopieRecept.bro";
        public const string m_BROdeLuxe2_HelpFileName = "BROdeLuxe2_Help.pdf";
        public const string m_BROdeLuxe2_SDK = "BROdeLuxe2_SDK.pdf";

        /// <summary>
        /// Documentation file names without a folder. Prefixing DocumentationPath gives a full
        /// path, because that path already ends in a backslash. Some names contain spaces, so any
        /// command line built from them needs quoting.
        /// </summary>
        public const string BRODELUXEDOCUMENT_BREWWATER = "Brouwwater.pdf";
        public const string BRODELUXEDOCUMENT_YEAST = "Giststarter.pdf";
        public const string BRODELUXEDOCUMENT_FERMENTABLES = "Mout Review.pdf";
        public const string BRODELUXEDOCUMENT_SPARGEEXPERIMENT = "Spoelexperiment.pdf";
        public const string BRODELUXEDOCUMENT_CONTINUOUSHOPPING = "Continue_hoppen_in_BROdeLuxe2.pdf";
        public const string BRODELUXEDOCUMENT_HOPSTORAGE = "Hopopslag.pdf";
        public const string BRODELUXEDOCUMENT_HOPS = "Hop Review.pdf";
        public const string BRODELUXEDOCUMENT_BOTTLINGHELP = "AfvulHulp.pdf";
        public const string BRODELUXEDOCUMENT_RECIPETESTFORM = "Keuringsformulier.pdf";
        public const string BRODELUXEDOCUMENT_BEERSTYLES_BKG23 = "BKG_Biertypen_v2.3.pdf";
        public const string BRODELUXEDOCUMENT_BEERSTYLES_BJCP2015 = "BJCP_2015_Guidelines_Beer.pdf";
        public const string BRODELUXEDOCUMENT_BEERSTYLES_BA2019 = "BA-style-guidelines-2019.pdf";
        public const string BRODELUXEONLINEHELP = "BROdeLuxe Online Quick Start.pdf";

        /// <summary>
        /// One Unicode character followed by two spaces, giving text placed after it a fixed gap.
        /// The constant is a compile-time concatenation of two literals.
        /// </summary>
        public const string CHECKMARKINRECIPE = "\u2610" + "  ";

        public const string EVENTLOGNAME_BRODELUXE = "BROdeLuxe";

        /// <summary>
        /// User-facing message text in Dutch, kept as a constant so every place that shows it uses
        /// the same wording.
        /// </summary>
        public const string TOGGLE_ADOBE_MISSING_MESSAGE = "Check de optie in Opties - tab Algemeen om dit bericht niet meer te tonen.";

        /// <summary>
        /// Two short labels kept as constants. Code that compares stored text against them only
        /// matches when the text is identical, including case and spacing.
        /// </summary>
        public const string BIERTYPENGIDS = "Dutch Beer Style";
        public const string BKGGIDS = "Dutch BKG";

        /// <summary>
        /// Integer help-topic identifiers, grouped by blank lines. Values rise from 1 to 122 with
        /// gaps between groups, and no two constants share a value, so each number maps back to
        /// exactly one name.
        /// </summary>
        public const int BRODELUXEHELP_START = 1;

        public const int BRODELUXEHELP_INTRODUCTION = 4;

        public const int BRODELUXEHELP_NEWRECIPE = 11;
        public const int BRODELUXEHELP_OPENRECIPE = 13;
        public const int BRODELUXEHELP_COPYRECIPE = 14;
        public const int BRODELUXEHELP_CLOSERECIPE = 15;
        public const int BRODELUXEHELP_CLOSEALLRECIPES = 16;
        public const int BRODELUXEHELP_SAVERECIPE = 17;
        public const int BRODELUXEHELP_SAVERECIPEAS = 18;
        public const int BRODELUXEHELP_MAKERECIPEREADONLY = 19;
        public const int BRODELUXEHELP_ADDRECIPE2PRDB = 20;
        public const int BRODELUXEHELP_SHOWRECIPEINNOTEPAD = 21;
        public const int BRODELUXEHELP_UPLOADTOPUBLIB = 22;
        public const int BRODELUXEHELP_EMAILRECIPE = 23;
        public const int BRODELUXEHELP_PRINT = 24;
        public const int BRODELUXEHELP_CONVERTRECIPES = 26;
        public const int BRODELUXEHELP_RECENTOPENEDRECIPES = 27;
        public const int BRODELUXEHELP_EXIT = 28;

        public const int BRODELUXEHELP_RECIPEFROMPRDB = 29;
        public const int BRODELUXEHELP_RECIPESUGGESTION = 30;
        public const int BRODELUXEHELP_RECIPEWIZZARD = 31;
        public const int BRODELUXEHELP_SYSTEMPARAMETERS = 32;

        public const int BRODELUXEHELP_GENERAL = 34;
        public const int BRODELUXEHELP_OBJECTIVES = 35;
        public const int BRODELUXEHELP_THROW = 36;
        public const int BRODELUXEHELP_WATER = 37;
        public const int BRODELUXEHELP_MASHSCHEME = 38;
        public const int BRODELUXEHELP_SPARGE = 39;

        public const int BRODELUXEHELP_HOPS = 42;
        public const int BRODELUXEHELP_ADDITIVES = 43;
        public const int BRODELUXEHELP_YEASTS = 44;
        public const int BRODELUXEHELP_FERMAGING = 45;
        public const int BRODELUXEHELP_EVALUATION = 46;
        public const int BRODELUXEHELP_CHARACTERISTICS = 47;

        public const int BRODELUXEHELP_SHOPPINGLIST = 48;
        public const int BRODELUXEHELP_COSTS = 49;
        public const int BRODELUXEHELP_ENERGYUSAGE = 50;

        public const int BRODELUXEHELP_OPTIMAIZER = 52;

        public const int BRODELUXEHELP_HOPSTORAGE = 57;

        public const int BRODELUXEHELP_HOPPARTITIONMAGIC = 58;
        public const int BRODELUXEHELP_CONTINEOUSHOPPING = 59;
        public const int BRODELUXEHELP_CONVERSIONSUGARCONCENTRATIONS = 60;

        public const int BRODELUXEHELP_BOTTLINGSUGAR = 61;
        public const int BRODELUXEHELP_ALCOHOLANDATTENUATION = 62;
        public const int BRODELUXEHELP_CO2PRODUCTION = 63;

        public const int BRODELUXEHELP_REFRACTOMETERMEASUREMENTS = 64;

        public const int BRODELUXEHELP_SHOWEBC = 65;
        public const int BRODELUXEHELP_DESTINATION = 66;
        public const int BRODELUXEHELP_CHECKFORM = 67;
        public const int BRODELUXEHELP_STOPWATCH = 68;
        public const int BRODELUXEHELP_PHADJUSTMENTSPARGEWATER = 69;
        public const int BRODELUXEHELP_VOLUMEINVESSEL = 70;
        public const int BRODELUXEHELP_YEASTMANAGEMENT = 71;

        public const int BRODELUXEHELP_OPTIONS = 74;

        public const int BRODELUXEHELP_SKINS = 80;

        public const int BRODELUXEHELP_DBBEERTYPES = 81;
        public const int BRODELUXEHELP_DBMEADTYPES = 82;
        public const int BRODELUXEHELP_DBWATERPROFILES = 83;
        public const int BRODELUXEHELP_DBFERMENTABLES = 84;
        public const int BRODELUXEHELP_DBHOPS = 85;
        public const int BRODELUXEHELP_DBADDITIVES = 86;
        public const int BRODELUXEHELP_DBYEASTS = 87;
        public const int BRODELUXEHELP_DBFRUITS = 88;
        public const int BRODELUXEHELP_DBSWEETENERS = 89;
        public const int BRODELUXEHELP_DBEQUIPMENTS = 90;
        public const int BRODELUXEHELP_DBDEVIATIONS = 91;
        public const int BRODELUXEHELP_DBBREWERS = 92;
        public const int BRODELUXEHELP_DBVOLUMES = 93;
        public const int BRODELUXEHELP_DBINVENTORY = 94;
        public const int BRODELUXEHELP_DBPDB = 95;
        public const int BRODELUXEHELP_DBMERGEPDB = 96;
        public const int BRODELUXEHELP_DBINFO = 97;

        public const int BRODELUXEHELP_BRODELUXEONLINE = 100;
        public const int BRODELUXEHELP_BRODELUXEONLINE_PUBLICRECIPES = 101;

        public const int BRODELUXEHELP_HELP = 103;
        public const int BRODELUXEHELP_BRODELUXEUPDATE = 110;
        public const int BRODELUXEHELP_BRODELUXEANALYTICS = 111;
        public const int BRODELUXEHELP_BRODELUXESDK = 112;

        public const int BRODELUXEHELP_SHOWLOG = 116;
        public const int BRODELUXEHELP_SHOWERRORLOG = 117;
        public const int BRODELUXEHELP_CONTACT = 118;
        public const int BRODELUXEHELP_WWWBRODELUXENL = 119;
        public const int BRODELUXEHELP_INFO = 121;
        public const int BRODELUXEHELP_REVISIONHISTORY = 122;

        /// <summary>
        /// Lower and upper bounds for the mash ratio, as doubles. A value is inside the range when
        /// 1.5 &lt;= ratio &lt;= 8. For example, 3.0 passes and 9 exceeds the maximum.
        /// </summary>
        public const double MINIMUM_MASHRATIO = 1.5;
        public const double MAXIMUM_MASHRATIO = 8;

        /// <summary>
        /// The three vessel volumes are set to 0 explicitly, which is also the default for double.
        /// Any division by them must allow for the zero they hold until assigned.
        /// </summary>
        public static double VolumeMashKettle { get; set; } = 0;
        public static double VolumeLauterTun { get; set; } = 0;
        public static double VolumeBoilingKettle { get; set; } = 0;

        /// <summary>
        /// These have no initializer, so numbers start at 0, bools at false and strings at null
        /// until settings are loaded. Concatenating a null string yields empty text, but calling a
        /// method on one throws NullReferenceException.
        /// </summary>
        public static double VolumeUnderFilterSheet { get; set; }
        public static double WaterAddedUnderFilterSheet { get; set; }
        public static double Evaporation { get; set; }
        public static double BrewLoss { get; set; }
        public static double MaximumAlcoholPercentage { get; set; }
        public static double DefaultMaximumAmountBrewSalt { get; set; }
        public static bool CheckForBROdeLuxeUpdateAtStartUp { get; set; }
        public static bool AutoSaveOn { get; set; }
        public static bool LoggingOn { get; set; }
        public static bool ClearLogFileAtStart { get; set; }
        public static bool AddBeerStyleInfoOnPrintedRecipe { get; set; }
        public static bool OpenMostRecentSavedFileAtStartup { get; set; }
        public static bool ShowFileHistory { get; set; }
        public static bool UseDefaultBrewWaterProfileInNewRecipe { get; set; }
        public static bool UseDefaultBrewWaterWhenOpeningRecipe { get; set; }
        public static bool UseDefaultSystemParametersInNewRecipe { get; set; }
        public static bool UseDefaultSystemParametersWhenOpeningRecipe { get; set; }
        public static bool UseDefaultBrewMasterInNewRecipe { get; set; }
        public static bool UseDefaultBrewMasterWhenOpeningRecipe { get; set; }
        public static string NameDefaultBrewMaster { get; set; }
        public static string EmailAddressDefaultBrewMaster { get; set; }

        /// <summary>
        /// Backup settings for the main database. The mode is a plain int with no range enforced
        /// here, so any integer can be stored.
        /// </summary>
        public static bool BackUpDataBaseAtStartUp { get; set; }
        public static bool BackUpDataBaseAtShutDown { get; set; }
        public static string LocationDataBaseBackUp { get; set; }
        public static int BackUpDataBaseModus { get; set; }

        /// <summary>
        /// Backup settings for the second database, kept separate from the main database settings
        /// above so each can be configured on its own.
        /// </summary>
        public static bool BackUpPersonalRecipeDataBaseAtStartUp { get; set; }
        public static bool BackUpPersonalRecipeDataBaseAtShutDown { get; set; }
        public static string LocationPersonalRecipeDataBaseBackUp { get; set; }
        public static int BackUpPersonalRecipesDataBaseModus { get; set; }


        /// <summary>
        /// A count of recent files to show. Nothing here limits it, so zero or a negative value can
        /// be stored, and readers must cope with either.
        /// </summary>
        public static int ShowNumberOfMostRecentOpenedFiles { get; set; }
        public static int DefaultBrewWaterID { get; set; }
        public static string NameDefaultSystemParameters { get; set; }
        public static string NoteDefaultSystemParameters { get; set; }
        public static bool MaintainBrewVolume { get; set; }
        public static string BROdeLuxeStarted { get; set; }
        public static bool RecipeWizzard { get; set; }
        /// <summary>
        /// Flags explicitly initialised to false. This matches the bool default but makes the
        /// starting state visible. Each keeps its value until some caller resets it.
        /// </summary>
        public static bool ExportRecipeAsRTF { get; set; } = false;
        public static bool ExportRecipeAsHTM { get; set; } = false;
        public static bool UpdateRecipeGUI { get; set; } = false;
        public static bool UpdateOptionsInGUI { get; set; } = false;

        /// <summary>
        /// Four request flags that start false. A flag left true stays true for every later reader
        /// until it is cleared.
        /// </summary>
        public static bool AddSuggestedRecipe { get; set; } = false;
        public static bool AddRecipeFromPDB { get; set; } = false;
        public static bool RefreshPublicLibrary { get; set; } = false;
        public static bool RefreshRecipeSuggestion { get; set; } = false;

        public static bool KWBGMember { get; set; } = false;

        /// <summary>
        /// Switches choosing which sections appear in a recipe. All default to false, so with no
        /// settings loaded no section is switched on.
        /// </summary>
        public static bool AddBeerStyleInRecipe { get; set; }
        public static bool AddCharacteristicsInRecipe { get; set; }
        public static bool AddEvaluationInRecipe { get; set; }
        public static bool AddBottlingSugarInRecipe { get; set; }
        public static bool AddWaterInformationInRecipe { get; set; }
        public static bool AddSystemParametersInRecipe { get; set; }

        /// <summary>
        /// Further per-section recipe switches. Like the ones above, they start false and each
        /// covers one section independently.
        /// </summary>
        public static bool AddGeneralInRecipe { get; set; }
        public static bool AddObjectivesInRecipe { get; set; }
        public static bool AddThrowInRecipe { get; set; }
        public static bool AddMashSchemeInRecipe { get; set; }
        public static bool AddSpargeInRecipe { get; set; }
        public static bool AddBoilingTimeInRecipe { get; set; }
        public static bool AddHopsInRecipe { get; set; }
        public static bool AddAfterBoilingInRecipe { get; set; }
        public static bool AddYeastsInRecipe { get; set; }
        public static bool AddAdditivesInRecipe { get; set; }
        public static bool AddFAConditionsInRecipe { get; set; }
        /// <summary>
        /// Starts false and has a public setter. Once set, it stays set for the rest of the process
        /// unless code writes false back.
        /// </summary>
        public static bool LogErrorOccured { get; set; } = false;

        /// <summary>
        /// Mail-related settings. The port is an int defaulting to 0 until loaded.
        /// </summary>
        public static bool SendErrorLogByEmailWhenErrorIsCatched { get; set; }
        public static int PortNumberGMail { get; set; }
        public static bool RemovePersonalDataFromRecipeInUploadToPubLib { get; set; }

        public static string DefaultTextEmailRecipe { get; set; }
        public static string DefaultTextEmailBrewCosts { get; set; }
        public static string DefaultTextShoppingList { get; set; }
        public static bool ClearMessageStatusBar { get; set; } = false;

        /// <summary>
        /// Both default to 0. The alpha-acid limit is an int, so a fractional percentage cannot be
        /// stored here.
        /// </summary>
        public static int SkinID { get; set; }
        public static int MaxPercentageAlfaAcidAllowed { get; set; }

        /// <summary>
        /// The single-object slots, such as BROGeneral and Recipe, are null until assigned and need
        /// a null check before use.
        /// </summary>
        public static BRO.BROGeneral BROGeneral { get; set; }
        public static BRO.Additive Additive { get; set; }
        /// <summary>
        /// The list properties start as empty List instances, so Add and Count work without a null
        /// check. Because each has a public setter, code holding a reference to an old list will
        /// not see a list assigned later.
        /// </summary>
        public static List<BRO.Additive> Additives { get; set; } = new List<BRO.Additive>();
        public static BRO.FACondition FACondition { get; set; }
        public static List<BRO.FACondition> FAConditions { get; set; } = new List<BRO.FACondition>();
        public static List<BRO.BROObjectives> BROObjectives { get; set; } = new List<BRO.BROObjectives>();

        public static BRO.BROSystemParameters BROSystemParameters { get; set; }
        public static BRO.Characteristics Characteristics { get; set; }
        public static List<BRO.Characteristics> ListCharacteristics { get; set; } = new List<BRO.Characteristics>();
        public static BRO.Evaluation Evaluation { get; set; }
        public static List<BRO.Evaluation> Evaluations { get; set; } = new List<BRO.Evaluation>();
        public static BRO.Fermentable Fermentable { get; set; }
        public static List<BRO.Fermentable> Fermentables { get; set; } = new List<BRO.Fermentable>();
        public static BRO.Hop Hop { get; set; }
        public static List<BRO.Hop> Hops { get; set; } = new List<BRO.Hop>();
        public static BRO.Mash Mash { get; set; }
        public static BRO.MashStep MashStep { get; set; }
        public static BRO.Sparge Sparge { get; set; }
        public static BRO.Water Water { get; set; }
        public static BRO.Yeast Yeast { get; set; }
        public static List<BRO.Yeast> Yeasts { get; set; } = new List<BRO.Yeast>();
        public static BRO.Recipe Recipe { get; set; }
        public static List<BRO.Recipe> Recipes { get; set; } = new List<BRO.Recipe>();
        public static BRO.BeerStyle BeerStyle { get; set; }
        public static List<BRO.BeerStyle> BeerStyles { get; set; } = new List<BRO.BeerStyle>();

        /// <summary>
        /// Both start at 0. Nothing in this class keeps them consistent with Recipes.Count, so
        /// whoever changes the list must update them.
        /// </summary>
        public static int RecipeIndex { get; set; } = 0;
        public static int NumberOfLoadedRecipes { get; set; } = 0;

        public static string TextRecipe { get; set; }

        /// <summary>
        /// Captured once during type initialization. Every folder path below is derived from the
        /// directory part of this value.
        /// </summary>
        public static string ApplicationPath { get; } = Application.ExecutablePath;

        /// <summary>
        /// Built from ApplicationPath, which must be declared earlier to be initialised first. If
        /// the order were swapped, Path.GetDirectoryName(null) would return null and the data
        /// source would collapse to "\DataBases\BROdeLuxe.mdb". The provider named is the Jet OLE
        /// DB 4.0 engine.
        /// </summary>
        public static string BROdeLuxeConnectionString { get; } = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                        Path.GetDirectoryName(GlobalVars.ApplicationPath) + "\\DataBases\\BROdeLuxe.mdb";

        /// <summary>
        /// Same pattern as the main connection string, pointing at the second database file in the
        /// same DataBases folder.
        /// </summary>
        public static string BROdeLuxePDBConnectionString { get; } = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                        Path.GetDirectoryName(GlobalVars.ApplicationPath) + "\\DataBases\\BROdeLuxe_PDB.mdb";

        /// <summary>
        /// Each folder path ends with a backslash so a file name can be appended directly. For an
        /// executable in C:\Apps\BRO, LogsPath is C:\Apps\BRO\Logs\ and LogsPath + LogFileName
        /// becomes C:\Apps\BRO\Logs\BROdeLuxe.log. The folders are not created here.
        /// </summary>
        public static string LogsPath { get; } = Path.GetDirectoryName(ApplicationPath) + "\\Logs\\";
        public static string TempPath { get; } = Path.GetDirectoryName(ApplicationPath) + "\\Temp\\";
        public static string RecipesPath { get; } = Path.GetDirectoryName(ApplicationPath) + "\\Recipes\\";
        public static string DataBasesPath { get; } = Path.GetDirectoryName(ApplicationPath) + "\\DataBases\\";
        public static string DocumentationPath { get; } = Path.GetDirectoryName(ApplicationPath) + "\\Documentation\\";
        public static string TemplatesPath { get; } = Path.GetDirectoryName(ApplicationPath) + "\\Templates\\";
        public static string ToolsPath { get; } = Path.GetDirectoryName(ApplicationPath) + "\\Tools\\";
        public static string SoundsPath { get; } = Path.GetDirectoryName(ApplicationPath) + "\\Sounds\\";
        /// <summary>
        /// File names only; joining them to a folder path is left to callers.
        /// </summary>
        public static string LogFileName { get; } = "BROdeLuxe.log";
        public static string ErrorLogFilename { get; } = "BROdeLuxe_Error.log";
        public static string BROErrorLogFileName { get; } = "BRO_Error.log";

        /// <summary>
        /// White rows alternating with the system button-face colour. That second colour follows
        /// the Windows theme, so it can differ between machines.
        /// </summary>
        public static Color RowColor { get; } = Color.White;
        public static Color AlternateRowColor { get; } = SystemColors.ButtonFace;
        /// <summary>
        /// Format strings for DateTime.ToString. "MMM" yields the culture's abbreviated month name,
        /// so output varies with locale. "HH" is the 24-hour clock.
        /// </summary>
        public static string BRODateFormat { get; } = "dd-MMM-yyyy";
        public static string BROTimeFormat { get; } = "HH:mm:ss";
        /// <summary>
        /// Unlike the neighbouring colours, these two have setters, so one assignment changes the
        /// colour for every later reader.
        /// </summary>
        public static Color BackGroundColor { get; set; } = Color.Wheat;
        public static Color BackGroundColorTreeView { get; set; } = SystemColors.Info;
        public static Color BorderGroupBox { get; } = Color.Gray;

        /// <summary>
        /// Defaults to 0 until set. Any size check against this value has to handle a zero limit.
        /// </summary>
        public static double MaxLogFileSizeInMB { get; set; }
        public static int SessionNumber { get; set; }
        /// <summary>
        /// Evaluated during static initialization. If GetUserName throws, the first access to any
        /// GlobalVars member fails with a TypeInitializationException, and that failure repeats on
        /// each later attempt.
        /// </summary>
        public static string WindowsUserName { get; } = SystemInfo.GetSystemInfo.GetUserName();
        public static bool IsAdobeAcrobatInstalled { get; set; } = false;

        /// <summary>
        /// Unit prices, defaulting to 0. Cost products computed from them are 0 until the settings
        /// are loaded.
        /// </summary>
        public static double Costs_1kWh { get; set; }
        public static double Costs_1M3gas { get; set; }
        public static double Costs_1M3water { get; set; }

        public static int EquipmentType { get; set; }

        /// <summary>
        /// One PrintDocument is created at type initialization and shared. Changing its printer
        /// settings affects every later print that uses this property.
        /// </summary>
        public static PrintDocument SelectedPrinter { get; set; } =  new PrintDocument();

        public static bool UseRecipeVersioning { get; set; } = false;

        public static double MaxBoilingTimeAromaHops { get; set; }

        public static bool AddCheckMarksToRecipe { get; set; } = false;

        public static int DefaultUnitRefractometer { get; set; }

        /// <summary>
        /// Five independent flags, one per recipe type from 0 to 4, all false until loaded.
        /// </summary>
        public static bool ShowRecipeType0_InPubLib { get; set; }
        public static bool ShowRecipeType1_InPubLib { get; set; }
        public static bool ShowRecipeType2_InPubLib { get; set; }
        public static bool ShowRecipeType3_InPubLib { get; set; }
        public static bool ShowRecipeType4_InPubLib { get; set; }
        
        /// <summary>
        /// Starts false and is only a stored flag; nothing here checks the actual Windows role.
        /// </summary>
        public static bool IsInAdministratorRole { get; set; } = false;

        /// <summary>
        /// The default efficiency value is only meant to apply when the flag below is true. The
        /// value itself starts at 0.
        /// </summary>
        public static double DefaultValueExtractionEfficiency { get; set; }
        public static bool UseDefaultValueExtractionEfficiency { get; set; } = false;

        public static bool ShowAdobeMissingMessages { get; set; } = false;

        /// <summary>
        /// An int default selection and a source string, which is null until assigned.
        /// </summary>
        public static int DefaultBeerstyle { get; set; }
        public static string SourceBeerTypes { get; set; }
    }
}
