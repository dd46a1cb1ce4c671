/*
 * Exposes the program's user settings as typed properties over ApplicationSettingsBase's
 * string-keyed store. Each property's getter and setter pass the property's own name to the
 * inherited indexer. The indexer loads the value on first use, either from the user's user.config
 * or else from the DefaultSettingValue string converted to the property's type, and the getter
 * unboxes it with a cast. Callers share the one instance reached through Default. Changes stay in
 * memory until Save, whose override reassigns each loaded value to itself before the base class
 * writes them out.
 */
using System.Configuration;

namespace BROdeLuxe.Properties
{
    /// <summary>
    /// The user settings of BROdeLuxe. Every value is user-scoped: the defaults below hold until the
    /// user changes a value and Save() (inherited) writes it to the user's user.config, from which
    /// the next start reads it. The defaults are those of "Reset naar Standaardinstellingen" in the
    /// options form where that sets them.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once, when the class is first used. Synchronized returns the instance it was
        /// given, marked so that reads and writes through the inherited indexer take a lock, which
        /// is why the cast back to Settings holds. Every caller that goes through Default shares
        /// this object, so a value set in one form is seen at once by the others, even before any
        /// Save.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Hands out the shared instance. A Settings created in any other way would be a second
        /// in-memory copy, and its unsaved changes would not show up here.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono's Save() writes a setting that still has its default value as empty, and that empty
        /// value is what is read from then on. Each value is set to itself first, so it is saved as it is.
        /// </summary>
        public override void Save()
        {
            // Only the entries already in PropertyValues are visited. The loop neither adds nor
            // removes entries; it only reassigns them.
            foreach (SettingsPropertyValue Value in PropertyValues)
            {
                // Reading PropertyValue on the right loads the value, stored or default, if it is
                // not loaded yet. Assigning it back marks it as changed and no longer the default,
                // so base.Save treats it as a value to write.
                Value.PropertyValue = Value.PropertyValue;
            }
            // Must come after the loop, because the base call writes the values in the state the
            // loop left them, each one marked as changed.
            base.Save();
        }

        #region Default system parameters (tab Default Systeem Parameters)

        /// <summary>
        /// The default system parameters are those of the first installation in bro_brewequipments,
        /// the row that Reset selects.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Standaard 25 liter")]
        public string NameDefaultSystemParameters
        {
            // The string passed to the indexer must equal the property name. A different string
            // looks up another, possibly unknown, setting and fails at run time, not at compile
            // time. Every property below follows this pattern.
            get { return (string)this["NameDefaultSystemParameters"]; }
            set { this["NameDefaultSystemParameters"] = value; }
        }

        /// <summary>
        /// Kept beside NameDefaultSystemParameters. The default note names the three vessels whose
        /// sizes the three volume settings below hold: mash kettle, lauter tun and boiling kettle.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Maischketel, filterkuip met filterplaat en kookketel")]
        public string NoteDefaultSystemParameters
        {
            get { return (string)this["NoteDefaultSystemParameters"]; }
            set { this["NoteDefaultSystemParameters"] = value; }
        }

        /// <summary>
        /// Stored as a double, so a fractional volume such as 27.5 survives a Save and reload
        /// unchanged. The default string "30" is read as 30.0.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("30")]
        public double VolumeMashKettle
        {
            get { return (double)this["VolumeMashKettle"]; }
            set { this["VolumeMashKettle"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("30")]
        public double VolumeLauterTun
        {
            get { return (double)this["VolumeLauterTun"]; }
            set { this["VolumeLauterTun"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("35")]
        public double VolumeBoilingKettle
        {
            get { return (double)this["VolumeBoilingKettle"]; }
            set { this["VolumeBoilingKettle"] = value; }
        }

        /// <summary>
        /// VolumeUnderFilterSheet and WaterAddedUnderFilterSheet go together. The default 2 gives
        /// space under the plate, while the 0 for added water means none is added unless the user
        /// sets it.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("2")]
        public double VolumeUnderFilterSheet
        {
            get { return (double)this["VolumeUnderFilterSheet"]; }
            set { this["VolumeUnderFilterSheet"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public double WaterAddedUnderFilterSheet
        {
            get { return (double)this["WaterAddedUnderFilterSheet"]; }
            set { this["WaterAddedUnderFilterSheet"] = value; }
        }

        /// <summary>
        /// Evaporation and BrewLoss are doubles with defaults 3 and 2. Nothing in this class limits
        /// them, so a negative value read from user.config passes through unchanged.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("3")]
        public double Evaporation
        {
            get { return (double)this["Evaporation"]; }
            set { this["Evaporation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("2")]
        public double BrewLoss
        {
            get { return (double)this["BrewLoss"]; }
            set { this["BrewLoss"] = value; }
        }

        /// <summary>
        /// 0 a mash kettle with lauter tun, 1 Speidel/GrainFather/BIAB.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int EquipmentType
        {
            // Stored as a plain int. Nothing here limits it to the two codes named above, so
            // another number in user.config reaches callers as it is.
            get { return (int)this["EquipmentType"]; }
            set { this["EquipmentType"] = value; }
        }
        #endregion

        #region General (tab Algemeen)

        /// <summary>
        /// The only one of the six flags in this region that defaults to False.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoSaveOn
        {
            get { return (bool)this["AutoSaveOn"]; }
            set { this["AutoSaveOn"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool LoggingOn
        {
            get { return (bool)this["LoggingOn"]; }
            set { this["LoggingOn"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ClearLogFileAtStart
        {
            get { return (bool)this["ClearLogFileAtStart"]; }
            set { this["ClearLogFileAtStart"] = value; }
        }

        /// <summary>
        /// A double, so a limit below one megabyte, such as 0.5, can be stored.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("2")]
        public double MaxLogFileSizeInMB
        {
            get { return (double)this["MaxLogFileSizeInMB"]; }
            set { this["MaxLogFileSizeInMB"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool SendErrorLogByEmailWhenErrorIsCatched
        {
            get { return (bool)this["SendErrorLogByEmailWhenErrorIsCatched"]; }
            set { this["SendErrorLogByEmailWhenErrorIsCatched"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool CheckForBROdeLuxeUpdateAtStartUp
        {
            get { return (bool)this["CheckForBROdeLuxeUpdateAtStartUp"]; }
            set { this["CheckForBROdeLuxeUpdateAtStartUp"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowAdobeMissingMessages
        {
            get { return (bool)this["ShowAdobeMissingMessages"]; }
            set { this["ShowAdobeMissingMessages"] = value; }
        }

        /// <summary>
        /// The cost defaults are written with a dot as the decimal separator. The string "2.50"
        /// further down becomes the double 2.5, and the trailing zero is not kept once it is read.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0.24")]
        public double Costs_1kWh
        {
            get { return (double)this["Costs_1kWh"]; }
            set { this["Costs_1kWh"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0.91")]
        public double Costs_1M3gas
        {
            get { return (double)this["Costs_1M3gas"]; }
            set { this["Costs_1M3gas"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("2.50")]
        public double Costs_1M3water
        {
            get { return (double)this["Costs_1M3water"]; }
            set { this["Costs_1M3water"] = value; }
        }

        /// <summary>
        /// The bracketed tokens stay in the text exactly as typed; this class only stores and
        /// returns the string and replaces nothing. The \r\n pairs are Windows line breaks kept
        /// inside the one value.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Beste Brouwers,\r\n\r\nHier het kostenoverzicht van de [BEERNAME] brouw, gebrouwen op [BREWDATE].\r\nGaarne het verschuldigde bedrag overmaken op banknummer .\r\n\r\nmet vriendelijke groeten,\r\n\r\n[BREWMASTER]")]
        public string DefaultTextEmailBrewCosts
        {
            get { return (string)this["DefaultTextEmailBrewCosts"]; }
            set { this["DefaultTextEmailBrewCosts"] = value; }
        }

        /// <summary>
        /// A multi-line default with \r\n breaks, like DefaultTextEmailBrewCosts, but it has no
        /// bracketed tokens.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Leveranciers:\r\n- Brouwwinkel te Voorbeelddorp, Voorbeeldweg 1, 1234AB: http://www.brouwwinkel.example en/of +31600000000.\r\n- Brouwmarkt te Almere: http://www.brouwmarkt.nl/\r\n- Bierhandel te Voorbeeldstad: http://www.bierhandel.example/index.php\r\n- Brouwland te Beverlo Belgie: http://www.brouwland.com/nl")]
        public string DefaultTextShoppingList
        {
            get { return (string)this["DefaultTextShoppingList"]; }
            set { this["DefaultTextShoppingList"] = value; }
        }
        #endregion

        #region Files and back-ups (tab Bestanden)

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowFileHistory
        {
            get { return (bool)this["ShowFileHistory"]; }
            set { this["ShowFileHistory"] = value; }
        }

        /// <summary>
        /// An int with default 25. Nothing here rejects a count of zero or a negative count.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("25")]
        public int ShowNumberOfMostRecentOpenedFiles
        {
            get { return (int)this["ShowNumberOfMostRecentOpenedFiles"]; }
            set { this["ShowNumberOfMostRecentOpenedFiles"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool OpenMostRecentSavedFileAtStartup
        {
            get { return (bool)this["OpenMostRecentSavedFileAtStartup"]; }
            set { this["OpenMostRecentSavedFileAtStartup"] = value; }
        }

        /// <summary>
        /// For both databases, the start-up back-up defaults to on and the shut-down back-up
        /// defaults to off.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool BackUpDataBaseAtStartUp
        {
            get { return (bool)this["BackUpDataBaseAtStartUp"]; }
            set { this["BackUpDataBaseAtStartUp"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool BackUpDataBaseAtShutDown
        {
            get { return (bool)this["BackUpDataBaseAtShutDown"]; }
            set { this["BackUpDataBaseAtShutDown"] = value; }
        }

        /// <summary>
        /// Empty: the options form shows the database folder, the back-up goes next to the database.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LocationDataBaseBackUp
        {
            get { return (string)this["LocationDataBaseBackUp"]; }
            set { this["LocationDataBaseBackUp"] = value; }
        }

        /// <summary>
        /// 0 BackUp_BROdeLuxe.mdb (overwritten), 1 BROdeLuxe_&lt;TimeStamp&gt;.mdb.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int BackUpDataBaseModus
        {
            // Only 0 and 1 carry meaning in the summary above. The setting is an int, so any other
            // number is stored and returned as it is.
            get { return (int)this["BackUpDataBaseModus"]; }
            set { this["BackUpDataBaseModus"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool BackUpPersonalRecipeDataBaseAtStartUp
        {
            get { return (bool)this["BackUpPersonalRecipeDataBaseAtStartUp"]; }
            set { this["BackUpPersonalRecipeDataBaseAtStartUp"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool BackUpPersonalRecipeDataBaseAtShutDown
        {
            get { return (bool)this["BackUpPersonalRecipeDataBaseAtShutDown"]; }
            set { this["BackUpPersonalRecipeDataBaseAtShutDown"] = value; }
        }

        /// <summary>
        /// Empty by default, the same default as LocationDataBaseBackUp.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LocationPersonalRecipeDataBaseBackUp
        {
            get { return (string)this["LocationPersonalRecipeDataBaseBackUp"]; }
            set { this["LocationPersonalRecipeDataBaseBackUp"] = value; }
        }

        /// <summary>
        /// 0 BackUp_BROdeLuxe_PDB.mdb (overwritten), 1 BROdeLuxe_PDB_&lt;TimeStamp&gt;.mdb.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int BackUpPersonalRecipesDataBaseModus
        {
            // As with BackUpDataBaseModus, the stored int is not checked against 0 and 1.
            get { return (int)this["BackUpPersonalRecipesDataBaseModus"]; }
            set { this["BackUpPersonalRecipesDataBaseModus"] = value; }
        }
        #endregion

        #region Recipes (tab Recepten)

        /// <summary>
        /// The default-value choices come in pairs. Each InNewRecipe flag defaults to True and each
        /// WhenOpeningRecipe flag to False, and this holds for system parameters here and for brew
        /// water and brew master below.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UseDefaultSystemParametersInNewRecipe
        {
            get { return (bool)this["UseDefaultSystemParametersInNewRecipe"]; }
            set { this["UseDefaultSystemParametersInNewRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseDefaultSystemParametersWhenOpeningRecipe
        {
            get { return (bool)this["UseDefaultSystemParametersWhenOpeningRecipe"]; }
            set { this["UseDefaultSystemParametersWhenOpeningRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UseDefaultBrewWaterProfileInNewRecipe
        {
            get { return (bool)this["UseDefaultBrewWaterProfileInNewRecipe"]; }
            set { this["UseDefaultBrewWaterProfileInNewRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseDefaultBrewWaterWhenOpeningRecipe
        {
            get { return (bool)this["UseDefaultBrewWaterWhenOpeningRecipe"]; }
            set { this["UseDefaultBrewWaterWhenOpeningRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UseDefaultBrewMasterInNewRecipe
        {
            get { return (bool)this["UseDefaultBrewMasterInNewRecipe"]; }
            set { this["UseDefaultBrewMasterInNewRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseDefaultBrewMasterWhenOpeningRecipe
        {
            get { return (bool)this["UseDefaultBrewMasterWhenOpeningRecipe"]; }
            set { this["UseDefaultBrewMasterWhenOpeningRecipe"] = value; }
        }

        /// <summary>
        /// MaintainBrewVolume and UseRecipeVersioning are both off by default.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool MaintainBrewVolume
        {
            get { return (bool)this["MaintainBrewVolume"]; }
            set { this["MaintainBrewVolume"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseRecipeVersioning
        {
            get { return (bool)this["UseRecipeVersioning"]; }
            set { this["UseRecipeVersioning"] = value; }
        }

        /// <summary>
        /// This flag and every Add... flag after it, down to AddBeerStyleInRecipe, defaults to
        /// True, so a fresh user.config includes every section.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddCheckMarksToRecipe
        {
            get { return (bool)this["AddCheckMarksToRecipe"]; }
            set { this["AddCheckMarksToRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddBeerStyleInfoOnPrintedRecipe
        {
            get { return (bool)this["AddBeerStyleInfoOnPrintedRecipe"]; }
            set { this["AddBeerStyleInfoOnPrintedRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddGeneralInRecipe
        {
            get { return (bool)this["AddGeneralInRecipe"]; }
            set { this["AddGeneralInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddObjectivesInRecipe
        {
            get { return (bool)this["AddObjectivesInRecipe"]; }
            set { this["AddObjectivesInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddThrowInRecipe
        {
            get { return (bool)this["AddThrowInRecipe"]; }
            set { this["AddThrowInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddMashSchemeInRecipe
        {
            get { return (bool)this["AddMashSchemeInRecipe"]; }
            set { this["AddMashSchemeInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddSpargeInRecipe
        {
            get { return (bool)this["AddSpargeInRecipe"]; }
            set { this["AddSpargeInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddBoilingTimeInRecipe
        {
            get { return (bool)this["AddBoilingTimeInRecipe"]; }
            set { this["AddBoilingTimeInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddHopsInRecipe
        {
            get { return (bool)this["AddHopsInRecipe"]; }
            set { this["AddHopsInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddAfterBoilingInRecipe
        {
            get { return (bool)this["AddAfterBoilingInRecipe"]; }
            set { this["AddAfterBoilingInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddYeastsInRecipe
        {
            get { return (bool)this["AddYeastsInRecipe"]; }
            set { this["AddYeastsInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddAdditivesInRecipe
        {
            get { return (bool)this["AddAdditivesInRecipe"]; }
            set { this["AddAdditivesInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddFAConditionsInRecipe
        {
            get { return (bool)this["AddFAConditionsInRecipe"]; }
            set { this["AddFAConditionsInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddEvaluationInRecipe
        {
            get { return (bool)this["AddEvaluationInRecipe"]; }
            set { this["AddEvaluationInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddCharacteristicsInRecipe
        {
            get { return (bool)this["AddCharacteristicsInRecipe"]; }
            set { this["AddCharacteristicsInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddSystemParametersInRecipe
        {
            get { return (bool)this["AddSystemParametersInRecipe"]; }
            set { this["AddSystemParametersInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddWaterInformationInRecipe
        {
            get { return (bool)this["AddWaterInformationInRecipe"]; }
            set { this["AddWaterInformationInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddBottlingSugarInRecipe
        {
            get { return (bool)this["AddBottlingSugarInRecipe"]; }
            set { this["AddBottlingSugarInRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AddBeerStyleInRecipe
        {
            get { return (bool)this["AddBeerStyleInRecipe"]; }
            set { this["AddBeerStyleInRecipe"] = value; }
        }

        /// <summary>
        /// 0 °Brix, 1 °Plato.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DefaultUnitRefractometer
        {
            // Stored as an int code. The getter returns any number, not only the two named above.
            get { return (int)this["DefaultUnitRefractometer"]; }
            set { this["DefaultUnitRefractometer"] = value; }
        }

        /// <summary>
        /// 0 Biertypen gids Derek Walsh, 1 Bierkeurmeestersgilde BKG v2.3.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DefaultBeerstyle
        {
            // Like DefaultUnitRefractometer, an int code that is returned without a range check.
            get { return (int)this["DefaultBeerstyle"]; }
            set { this["DefaultBeerstyle"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public double DefaultMaximumAmountBrewSalt
        {
            get { return (double)this["DefaultMaximumAmountBrewSalt"]; }
            set { this["DefaultMaximumAmountBrewSalt"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseDefaultValueExtractionEfficiency
        {
            get { return (bool)this["UseDefaultValueExtractionEfficiency"]; }
            set { this["UseDefaultValueExtractionEfficiency"] = value; }
        }

        /// <summary>
        /// Extraction efficiency of the malt, 0 - 1.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0.75")]
        public double DefaultValueExtractionEfficiency
        {
            // Held as a fraction, so 0.75 means 75%. A value of 75 would be stored as it is, since
            // nothing here checks the 0 - 1 range.
            get { return (double)this["DefaultValueExtractionEfficiency"]; }
            set { this["DefaultValueExtractionEfficiency"] = value; }
        }
        #endregion

        #region Default brew water and brew master (tabs Default Brouw Water and Default Brouwmeester)

        /// <summary>
        /// ID of the default row in bro_waterprofiles.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int DefaultBrewWaterID
        {
            // An ID, not a row. If that row of bro_waterprofiles is removed, the setting still
            // returns the stored number; nothing here checks it against the table.
            get { return (int)this["DefaultBrewWaterID"]; }
            set { this["DefaultBrewWaterID"] = value; }
        }

        /// <summary>
        /// Both brew master fields, name and e-mail address, start empty.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string NameDefaultBrewMaster
        {
            get { return (string)this["NameDefaultBrewMaster"]; }
            set { this["NameDefaultBrewMaster"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string EmailAddressDefaultBrewMaster
        {
            get { return (string)this["EmailAddressDefaultBrewMaster"]; }
            set { this["EmailAddressDefaultBrewMaster"] = value; }
        }
        #endregion

        #region E-mail and public library (tab GMail/FTP)

        /// <summary>
        /// 587 is the standard port for SMTP mail submission. It is set separately from SMTPServer,
        /// so pointing SMTPServer at another server may need this port changed too.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("587")]
        public int PortNumberGMail
        {
            get { return (int)this["PortNumberGMail"]; }
            set { this["PortNumberGMail"] = value; }
        }

        /// <summary>
        /// The servers the e-mail and FTP jobs connect to. The defaults are the hosts the code
        /// always used; another value points the program at another server (e.g. a local one).
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("smtp.gmail.com")]
        public string SMTPServer
        {
            get { return (string)this["SMTPServer"]; }
            set { this["SMTPServer"] = value; }
        }

        /// <summary>The server of the FTP status light at start-up.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("ftp://ftp.recipeupdates.example/")]
        public string FTPServerConnectionCheck
        {
            // Kept apart from FTPServerUpdates, so the start-up check can test one host while
            // uploads and the update check use another. Each value is returned as stored, trailing
            // slash included.
            get { return (string)this["FTPServerConnectionCheck"]; }
            set { this["FTPServerConnectionCheck"] = value; }
        }

        /// <summary>The server of the upload to the public library and of the update check.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("ftp://ftp.recipe-updates.example/")]
        public string FTPServerUpdates
        {
            get { return (string)this["FTPServerUpdates"]; }
            set { this["FTPServerUpdates"] = value; }
        }

        /// <summary>The server listed in the public-library mode of the navigator.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("ftp://www.recipelibrary.example/")]
        public string FTPServerPublicLibrary
        {
            get { return (string)this["FTPServerPublicLibrary"]; }
            set { this["FTPServerPublicLibrary"] = value; }
        }

        /// <summary>The server a recipe of the public library is downloaded from (double-click).</summary>
        [UserScopedSetting]
        [DefaultSettingValue("ftp://files.example/")]
        public string FTPServerPublicLibraryDownload
        {
            // Listing and download use separate settings, so the library can be listed from one
            // host and its recipes downloaded from another.
            get { return (string)this["FTPServerPublicLibraryDownload"]; }
            set { this["FTPServerPublicLibraryDownload"] = value; }
        }

        /// <summary>The server of the public recipes zip of BROdeLuxe Online.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("ftp://ftp.brewclub.example/")]
        public string FTPServerPublicRecipes
        {
            get { return (string)this["FTPServerPublicRecipes"]; }
            set { this["FTPServerPublicRecipes"] = value; }
        }

        /// <summary>
        /// Uses the same three bracketed tokens as DefaultTextEmailBrewCosts, without the payment
        /// line.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Beste Brouwers,\r\n\r\nHier het recept van de [BEERNAME] brouw, met brouwdatum [BREWDATE].\r\nmet vriendelijke groeten,\r\n\r\n[BREWMASTER]")]
        public string DefaultTextEmailRecipe
        {
            get { return (string)this["DefaultTextEmailRecipe"]; }
            set { this["DefaultTextEmailRecipe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool RemovePersonalDataFromRecipeInUploadToPubLib
        {
            get { return (bool)this["RemovePersonalDataFromRecipeInUploadToPubLib"]; }
            set { this["RemovePersonalDataFromRecipeInUploadToPubLib"] = value; }
        }

        /// <summary>
        /// Five flags, ShowRecipeType0_InPubLib to ShowRecipeType4_InPubLib, one for each recipe
        /// type number 0 to 4, and all are True by default. The settings are fixed properties, not
        /// a list, so another type number would need a new property here.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowRecipeType0_InPubLib
        {
            get { return (bool)this["ShowRecipeType0_InPubLib"]; }
            set { this["ShowRecipeType0_InPubLib"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowRecipeType1_InPubLib
        {
            get { return (bool)this["ShowRecipeType1_InPubLib"]; }
            set { this["ShowRecipeType1_InPubLib"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowRecipeType2_InPubLib
        {
            get { return (bool)this["ShowRecipeType2_InPubLib"]; }
            set { this["ShowRecipeType2_InPubLib"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowRecipeType3_InPubLib
        {
            get { return (bool)this["ShowRecipeType3_InPubLib"]; }
            set { this["ShowRecipeType3_InPubLib"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowRecipeType4_InPubLib
        {
            get { return (bool)this["ShowRecipeType4_InPubLib"]; }
            set { this["ShowRecipeType4_InPubLib"] = value; }
        }
        #endregion

        #region Main window, limits and KWBG (not on the options form)

        /// <summary>
        /// X|Y|Width|Height|WindowState of the main window (GeometryToString); empty until the
        /// main window has been closed once, which GeometryFromString reads as "no geometry".
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WindowGeometry
        {
            // One string holds all five fields, so they are saved and reloaded together as a
            // single setting.
            get { return (string)this["WindowGeometry"]; }
            set { this["WindowGeometry"] = value; }
        }

        /// <summary>
        /// 1 Fermentables, 2 Water, 3 Hop, 4 Yeast, 5 BROdeLuxe Classic; SetSkin uses 1 for any other value.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int SkinID
        {
            // The getter returns whatever int is stored. The fall-back to 1 belongs to SetSkin,
            // not to this getter.
            get { return (int)this["SkinID"]; }
            set { this["SkinID"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("15")]
        public double MaximumAlcoholPercentage
        {
            // A double, while MaxPercentageAlfaAcidAllowed below is an int. A limit of 14.5 can be
            // stored here, but the alpha-acid limit holds whole percentages only.
            get { return (double)this["MaximumAlcoholPercentage"]; }
            set { this["MaximumAlcoholPercentage"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("20")]
        public int MaxPercentageAlfaAcidAllowed
        {
            get { return (int)this["MaxPercentageAlfaAcidAllowed"]; }
            set { this["MaxPercentageAlfaAcidAllowed"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("15")]
        public double MaxBoilingTimeAromaHops
        {
            get { return (double)this["MaxBoilingTimeAromaHops"]; }
            set { this["MaxBoilingTimeAromaHops"] = value; }
        }

        /// <summary>
        /// Only club members get the KWBG tab and menu; nothing in the program sets it.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool KWBGMember
        {
            // User-scoped like the rest, so turning it on for one Windows user leaves other users
            // of the same machine at False.
            get { return (bool)this["KWBGMember"]; }
            set { this["KWBGMember"] = value; }
        }

        /// <summary>
        /// Folder to drop recipes for the mash kettle tablet (KWBG members).
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string MashKettleMonitoringPath
        {
            // Empty by default. The string is returned as stored, with no check that the folder
            // exists.
            get { return (string)this["MashKettleMonitoringPath"]; }
            set { this["MashKettleMonitoringPath"] = value; }
        }
        #endregion
    }
}
