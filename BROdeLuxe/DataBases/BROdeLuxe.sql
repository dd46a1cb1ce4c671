-- The main database of BROdeLuxe (DataBases\BROdeLuxe.mdb), as an SQLite file: the 19 tables of
-- DataBaseFunctions.CreateBROdeLuxeTable with text that compares without regard to case, as in Jet,
-- and the rows the program needs to show anything. bro_sysinfo row 1 holds a change flag per table.
-- The build runs: sqlite3 DataBases/BROdeLuxe.mdb < DataBases/BROdeLuxe.sql
BEGIN TRANSACTION;

CREATE TABLE bro_additives (
    ID             INTEGER PRIMARY KEY AUTOINCREMENT,
    NAAMTOEVOEGING TEXT(255) COLLATE NOCASE NULL,
    TYPE           TEXT(255) COLLATE NOCASE NULL,
    GEBRUIK        TEXT(255) COLLATE NOCASE NULL,
    OPMERKING      TEXT(255) COLLATE NOCASE NULL);
INSERT INTO bro_additives VALUES (1, 'Korianderzaad', 'Kruid', 'Koken', 'Gekneusd, de laatste 5 minuten meekoken');
INSERT INTO bro_additives VALUES (2, 'Sinaasappelschil', 'Kruid', 'Koken', 'Gedroogde curaçaoschil, de laatste 10 minuten meekoken');
INSERT INTO bro_additives VALUES (3, 'Iers mos', 'Klaringsmiddel', 'Koken', 'Circa 1 gram per 20 liter, de laatste 15 minuten meekoken');

CREATE TABLE bro_audittraildb (
    ID         INTEGER PRIMARY KEY AUTOINCREMENT,
    [Table]    TEXT(50) COLLATE NOCASE NULL,
    [Event]    TEXT(255) COLLATE NOCASE NULL,
    Changed_at TEXT(50) COLLATE NOCASE NULL);

CREATE TABLE bro_beertypes (
    ID          INTEGER PRIMARY KEY AUTOINCREMENT,
    BIERTYPE    TEXT(255) COLLATE NOCASE NULL,
    KLASSE      TEXT(255) COLLATE NOCASE NULL,
    GISTING     TEXT(255) COLLATE NOCASE NULL,
    GISTGRD_VAN DOUBLE,
    GISTGRD_TOT DOUBLE,
    ALC_VAN     DOUBLE,
    ALC_TOT     DOUBLE,
    FG_VAN      DOUBLE,
    FG_TOT      DOUBLE,
    OG_VAN      DOUBLE,
    OG_TOT      DOUBLE,
    EBC_VAN     DOUBLE,
    EBC_TOT     DOUBLE,
    EBU_VAN     DOUBLE,
    EBU_TOT     DOUBLE,
    CO2_VAN     DOUBLE,
    CO2_TOT     DOUBLE,
    PH_VAN      DOUBLE,
    PH_TOT      DOUBLE,
    BFACT_VAN   DOUBLE,
    BFACT_TOT   DOUBLE,
    KLEUR       TEXT(255) COLLATE NOCASE NULL,
    HELDER      TEXT(255) COLLATE NOCASE NULL,
    SCHUIM      TEXT(255) COLLATE NOCASE NULL,
    SCHUIMSTAB  TEXT(255) COLLATE NOCASE NULL,
    GEUR        TEXT(255) COLLATE NOCASE NULL,
    SMAAK       TEXT(255) COLLATE NOCASE NULL,
    BASISSMAAK  TEXT(255) COLLATE NOCASE NULL,
    BODY        TEXT(255) COLLATE NOCASE NULL,
    MONDGEVOEL  TEXT(255) COLLATE NOCASE NULL,
    NASMAAK     TEXT(255) COLLATE NOCASE NULL,
    AANBVGIST   TEXT(255) COLLATE NOCASE NULL,
    RECEPT      LONGTEXT COLLATE NOCASE);
INSERT INTO bro_beertypes VALUES (1, 'Pils', 'A', 'Ondergist', 75, 82, 4.5, 5.2, 1.008, 1.012, 1.044, 1.05, 5, 10, 25, 40, 5, 6, 4.2, 4.5, 0.55, 0.85, 'Lichtgoud tot goud', 'Helder', 'Wit en dicht', 'Goed', 'Moutig met kruidig hoparoma', 'Droog en bitter', 'Bitter', 'Licht tot medium', 'Fris, goed gecarboniseerd', 'Droog, blijvend bitter', 'Saflager W-34/70', '[BROdeLuxe_Version]|^Versie=BROdeLuxe Rev. 1.0.0.0|^[ReceptStatus]|^Status=7327|^GUID=1fb19546-f6e2-42f1-b86f-a977a424c4b5|^VersionNumber=1|^[Algemeen]|^Biernaam=Pils|^AantalBrouwers=0|^Brouwdatum=12-14-26 00:00:00|^Botteldatum=12-14-26 00:00:00|^Note=Receptsuggestie Pils: 12 dagen vergisten op 10 graden, daarna 4 weken lageren.|^RecipeType=0|^[Doelstellingen]|^Brouw=Enkel|^Splits=1|^[Doelstellingen_0]|^Biersoort=Pils|^Volume=20|^AlcPerc=5|^FG=1010|^EBU=32|^Koolzuur=5.5|^[Storting]|^Aantal=2|^Ingred1=Pilsmout|^Perc1=95|^BZR1=0.8|^EBC1=3.5|^Laat1=0|^Note1=|^Ingred2=Carapils|^Perc2=5|^BZR2=0.75|^EBC2=4|^Laat2=0|^Note2=|^[Maischschema]|^AantalRusten=3|^Beslaan=3|^pH=5.4|^Note=|^TempDecoctieStap=0|^TijdDecoctieStap=0|^TempBrouwWater=0|^Temp1=62|^Tijd1=40|^Note1=|^Temp2=72|^Tijd2=20|^Note2=|^Temp3=78|^Tijd3=5|^Note3=|^[Spoelen]|^SpoelenTot=2|^WerkelijkHoofdWort=0|^pH=5.8|^Temperatuur=78|^Note=|^NoSparging=False|^[Aromahop_0]|^Aantal=1|^Soort1=Saazer|^Hoedanigheid1=PELLET|^Alfazuur1=3.5|^Betazuur1=4|^Gram1=30|^Kooktijd1=10|^Gravity1=1048|^Gebruik1=AROMA|^Note1=|^HopStorageFactor1=1|^[Bitterhop_0]|^Aantal=1|^Soort1=Hallertauer Magnum|^Hoedanigheid1=PELLET|^Alfazuur1=13|^Betazuur1=6|^PercBitterheid1=80|^Kooktijd1=90|^Gravity1=1048|^Gebruik1=BITTER|^Note1=|^HopStorageFactor1=1|^[Gistkeuze_0]|^AantalGisten=1|^Gist1=Saflager W-34/70|^Vendor1=Fermentis|^Type1=LAGER|^Form1=DRY|^Amount1=1|^Note1=|^[Toevoegingen_0]|^AantalToevoegingen=0|^[FermentatieLageren_0]|^AantalPerioden=0|^[WaterProfiel]|^Naam=Kraanwater|^Calcium=50|^Magnesium=8|^Sodium=20|^Chloride=30|^Sulphate=40|^CO3=0|^HCO3=150|^pH=7.8|^Alkanality=2.5|^TotallHardness=6.5|^PercentageDemi=0|^Note=|^IDWaterProfileSource=0|^IDWaterProfileDestination=0|^[SysteemParameters]|^KetelInhoud=30|^FixedVolFilterPlaatBodem=1.5|^KookKetelInhoud=40|^VolFilterPlaatBodem=1|^Evaporatie=3|^FilterKuipInhoud=35|^BrouwVerlies=2|^Omschrijving=Standaard|^Note=|^EquipmentType=1|^[BeerStyle_0]|^NAME=Pils|^ID=0|^STYLE_LETTER=A|^STYLE_GUIDE=Dutch Beer Style|^TYPE=Lager|^OG_MIN=1044|^OG_MAX=1050|^FG_MIN=1008|^FG_MAX=1012|^IBU_MIN=25|^IBU_MAX=40|^COLOR_MIN=5|^COLOR_MAX=10|^CARB_MIN=0|^CARB_MAX=0|^ABV_MIN=0|^ABV_MAX=0');
INSERT INTO bro_beertypes VALUES (2, 'Witbier', 'A', 'Bovengist', 72, 80, 4.5, 5.5, 1.008, 1.012, 1.044, 1.052, 4, 8, 10, 20, 6, 7.5, 3.9, 4.4, 0.2, 0.45, 'Zeer bleek', 'Troebel', 'Wit en romig', 'Goed', 'Koriander, sinaasappel en gist', 'Fris, licht zurig', 'Zoet-zuur', 'Licht', 'Fris, sprankelend', 'Kort en fris', 'Wyeast 3944 Belgian Witbier', '[BROdeLuxe_Version]|^Versie=BROdeLuxe Rev. 1.0.0.0|^[ReceptStatus]|^Status=7327|^GUID=d31dfa5d-343a-431b-b3ea-acf50fea0c55|^VersionNumber=1|^[Algemeen]|^Biernaam=Witbier|^AantalBrouwers=0|^Brouwdatum=12-14-26 00:00:00|^Botteldatum=12-14-26 00:00:00|^Note=Receptsuggestie Witbier: 20 gram korianderzaad en 20 gram sinaasappelschil de laatste 5 minuten meekoken.|^RecipeType=0|^[Doelstellingen]|^Brouw=Enkel|^Splits=1|^[Doelstellingen_0]|^Biersoort=Witbier|^Volume=20|^AlcPerc=5|^FG=1010|^EBU=15|^Koolzuur=6.5|^[Storting]|^Aantal=3|^Ingred1=Pilsmout|^Perc1=50|^BZR1=0.8|^EBC1=3.5|^Laat1=0|^Note1=|^Ingred2=Ongemoute tarwe|^Perc2=45|^BZR2=0.75|^EBC2=3|^Laat2=0|^Note2=|^Ingred3=Haver|^Perc3=5|^BZR3=0.7|^EBC3=2|^Laat3=0|^Note3=|^[Maischschema]|^AantalRusten=4|^Beslaan=3|^pH=5.4|^Note=|^TempDecoctieStap=0|^TijdDecoctieStap=0|^TempBrouwWater=0|^Temp1=50|^Tijd1=15|^Note1=|^Temp2=64|^Tijd2=45|^Note2=|^Temp3=72|^Tijd3=20|^Note3=|^Temp4=78|^Tijd4=5|^Note4=|^[Spoelen]|^SpoelenTot=2|^WerkelijkHoofdWort=0|^pH=5.8|^Temperatuur=78|^Note=|^NoSparging=False|^[Aromahop_0]|^Aantal=0|^[Bitterhop_0]|^Aantal=1|^Soort1=East Kent Goldings|^Hoedanigheid1=PELLET|^Alfazuur1=5|^Betazuur1=2.5|^PercBitterheid1=100|^Kooktijd1=60|^Gravity1=1048|^Gebruik1=BITTER|^Note1=|^HopStorageFactor1=1|^[Gistkeuze_0]|^AantalGisten=1|^Gist1=Wyeast 3944 Belgian Witbier|^Vendor1=Wyeast|^Type1=ALE|^Form1=LIQUID|^Amount1=1|^Note1=|^[Toevoegingen_0]|^AantalToevoegingen=0|^[FermentatieLageren_0]|^AantalPerioden=0|^[WaterProfiel]|^Naam=Kraanwater|^Calcium=50|^Magnesium=8|^Sodium=20|^Chloride=30|^Sulphate=40|^CO3=0|^HCO3=150|^pH=7.8|^Alkanality=2.5|^TotallHardness=6.5|^PercentageDemi=0|^Note=|^IDWaterProfileSource=0|^IDWaterProfileDestination=0|^[SysteemParameters]|^KetelInhoud=30|^FixedVolFilterPlaatBodem=1.5|^KookKetelInhoud=40|^VolFilterPlaatBodem=1|^Evaporatie=3|^FilterKuipInhoud=35|^BrouwVerlies=2|^Omschrijving=Standaard|^Note=|^EquipmentType=1|^[BeerStyle_0]|^NAME=Witbier|^ID=0|^STYLE_LETTER=A|^STYLE_GUIDE=Dutch Beer Style|^TYPE=Ale|^OG_MIN=1044|^OG_MAX=1052|^FG_MIN=1008|^FG_MAX=1012|^IBU_MIN=10|^IBU_MAX=20|^COLOR_MIN=4|^COLOR_MAX=8|^CARB_MIN=0|^CARB_MAX=0|^ABV_MIN=0|^ABV_MAX=0');
INSERT INTO bro_beertypes VALUES (3, 'Dubbel', 'C', 'Bovengist', 75, 82, 6, 7.5, 1.01, 1.018, 1.062, 1.075, 30, 60, 15, 25, 5.5, 6.5, 4.2, 4.6, 0.25, 0.4, 'Roodbruin tot donkerbruin', 'Helder', 'Beige en romig', 'Goed', 'Karamel, rozijnen en pruimen', 'Moutig, licht zoet', 'Zoet', 'Medium tot vol', 'Romig', 'Droog met wat karamel', 'Safale S-04', '[BROdeLuxe_Version]|^Versie=BROdeLuxe Rev. 1.0.0.0|^[ReceptStatus]|^Status=7327|^GUID=15aa5a4b-1474-44bd-bc72-8387336c22bf|^VersionNumber=1|^[Algemeen]|^Biernaam=Dubbel|^AantalBrouwers=0|^Brouwdatum=12-14-26 00:00:00|^Botteldatum=12-14-26 00:00:00|^Note=Receptsuggestie Dubbel: vergisten op 20 graden, op fles nagisten bij kamertemperatuur.|^RecipeType=0|^[Doelstellingen]|^Brouw=Enkel|^Splits=1|^[Doelstellingen_0]|^Biersoort=Dubbel|^Volume=20|^AlcPerc=7|^FG=1014|^EBU=20|^Koolzuur=6|^[Storting]|^Aantal=4|^Ingred1=Pilsmout|^Perc1=75|^BZR1=0.8|^EBC1=3.5|^Laat1=0|^Note1=|^Ingred2=Munichmout|^Perc2=12|^BZR2=0.8|^EBC2=20|^Laat2=0|^Note2=|^Ingred3=Kandijsuiker donker|^Perc3=10|^BZR3=1|^EBC3=150|^Laat3=1|^Note3=|^Ingred4=Special B|^Perc4=3|^BZR4=0.7|^EBC4=300|^Laat4=0|^Note4=|^[Maischschema]|^AantalRusten=3|^Beslaan=3|^pH=5.4|^Note=|^TempDecoctieStap=0|^TijdDecoctieStap=0|^TempBrouwWater=0|^Temp1=64|^Tijd1=60|^Note1=|^Temp2=72|^Tijd2=15|^Note2=|^Temp3=78|^Tijd3=5|^Note3=|^[Spoelen]|^SpoelenTot=2|^WerkelijkHoofdWort=0|^pH=5.8|^Temperatuur=78|^Note=|^NoSparging=False|^[Aromahop_0]|^Aantal=1|^Soort1=East Kent Goldings|^Hoedanigheid1=PELLET|^Alfazuur1=5|^Betazuur1=2.5|^Gram1=15|^Kooktijd1=15|^Gravity1=1068|^Gebruik1=AROMA|^Note1=|^HopStorageFactor1=1|^[Bitterhop_0]|^Aantal=1|^Soort1=Hallertauer Magnum|^Hoedanigheid1=PELLET|^Alfazuur1=13|^Betazuur1=6|^PercBitterheid1=100|^Kooktijd1=90|^Gravity1=1068|^Gebruik1=BITTER|^Note1=|^HopStorageFactor1=1|^[Gistkeuze_0]|^AantalGisten=1|^Gist1=Safale S-04|^Vendor1=Fermentis|^Type1=ALE|^Form1=DRY|^Amount1=1|^Note1=|^[Toevoegingen_0]|^AantalToevoegingen=0|^[FermentatieLageren_0]|^AantalPerioden=0|^[WaterProfiel]|^Naam=Kraanwater|^Calcium=50|^Magnesium=8|^Sodium=20|^Chloride=30|^Sulphate=40|^CO3=0|^HCO3=150|^pH=7.8|^Alkanality=2.5|^TotallHardness=6.5|^PercentageDemi=0|^Note=|^IDWaterProfileSource=0|^IDWaterProfileDestination=0|^[SysteemParameters]|^KetelInhoud=30|^FixedVolFilterPlaatBodem=1.5|^KookKetelInhoud=40|^VolFilterPlaatBodem=1|^Evaporatie=3|^FilterKuipInhoud=35|^BrouwVerlies=2|^Omschrijving=Standaard|^Note=|^EquipmentType=1|^[BeerStyle_0]|^NAME=Dubbel|^ID=0|^STYLE_LETTER=C|^STYLE_GUIDE=Dutch Beer Style|^TYPE=Ale|^OG_MIN=1062|^OG_MAX=1075|^FG_MIN=1010|^FG_MAX=1018|^IBU_MIN=15|^IBU_MAX=25|^COLOR_MIN=30|^COLOR_MAX=60|^CARB_MIN=0|^CARB_MAX=0|^ABV_MIN=0|^ABV_MAX=0');

CREATE TABLE bro_beertypes_bkg (
    ID          INTEGER PRIMARY KEY AUTOINCREMENT,
    BIERTYPE    TEXT(255) COLLATE NOCASE NULL,
    KLASSE      TEXT(255) COLLATE NOCASE NULL,
    GISTING     TEXT(255) COLLATE NOCASE NULL,
    GISTGRD_VAN DOUBLE,
    GISTGRD_TOT DOUBLE,
    ALC_VAN     DOUBLE,
    ALC_TOT     DOUBLE,
    FG_VAN      DOUBLE,
    FG_TOT      DOUBLE,
    OG_VAN      DOUBLE,
    OG_TOT      DOUBLE,
    EBC_VAN     DOUBLE,
    EBC_TOT     DOUBLE,
    EBU_VAN     DOUBLE,
    EBU_TOT     DOUBLE,
    CO2_VAN     DOUBLE,
    CO2_TOT     DOUBLE,
    PH_VAN      DOUBLE,
    PH_TOT      DOUBLE,
    BFACT_VAN   DOUBLE,
    BFACT_TOT   DOUBLE,
    KLEUR       TEXT(255) COLLATE NOCASE NULL,
    HELDER      TEXT(255) COLLATE NOCASE NULL,
    SCHUIM      TEXT(255) COLLATE NOCASE NULL,
    SCHUIMSTAB  TEXT(255) COLLATE NOCASE NULL,
    GEUR        TEXT(255) COLLATE NOCASE NULL,
    SMAAK       TEXT(255) COLLATE NOCASE NULL,
    BASISSMAAK  TEXT(255) COLLATE NOCASE NULL,
    BODY        TEXT(255) COLLATE NOCASE NULL,
    MONDGEVOEL  TEXT(255) COLLATE NOCASE NULL,
    NASMAAK     TEXT(255) COLLATE NOCASE NULL,
    AANBVGIST   TEXT(255) COLLATE NOCASE NULL,
    RECEPT      LONGTEXT COLLATE NOCASE);
-- The BKG style table holds the same suggestions under its own class letters and style guide.
INSERT INTO bro_beertypes_bkg SELECT * FROM bro_beertypes;
UPDATE bro_beertypes_bkg SET KLASSE = 'B' WHERE ID IN (1, 2);
UPDATE bro_beertypes_bkg SET RECEPT = replace(RECEPT, 'STYLE_GUIDE=Dutch Beer Style', 'STYLE_GUIDE=Dutch BKG');

CREATE TABLE bro_brewequipments (
    ID                   INTEGER PRIMARY KEY AUTOINCREMENT,
    Description          TEXT(64) COLLATE NOCASE NULL,
    Volume_MashTun       DOUBLE,
    Volume_FilterTun     DOUBLE,
    Volume_BoilingKettle DOUBLE,
    Volume_UnderSheet    DOUBLE,
    Volume_WaterAdded    DOUBLE,
    Evaporation          DOUBLE,
    Loss                 DOUBLE,
    Remark               TEXT(255) COLLATE NOCASE NULL,
    EquipmentType        DOUBLE);
INSERT INTO bro_brewequipments VALUES (1, 'Standaard 25 liter', 30, 30, 35, 2, 0, 3, 2, 'Maischketel, filterkuip met filterplaat en kookketel', 0);

CREATE TABLE bro_brewers (
    ID            INTEGER PRIMARY KEY AUTOINCREMENT,
    Name          TEXT(50) COLLATE NOCASE NULL,
    Email_Address TEXT(64) COLLATE NOCASE NULL);
INSERT INTO bro_brewers VALUES (1, 'Jan de Vries', 'jan.devries@example.com');

CREATE TABLE bro_fermentables (
    ID          INTEGER PRIMARY KEY AUTOINCREMENT,
    MOUTNAAM    TEXT(255) COLLATE NOCASE NULL,
    HERKOMST    TEXT(255) COLLATE NOCASE NULL,
    LEVERANCIER TEXT(255) COLLATE NOCASE NULL,
    MOUTSOORT   TEXT(255) COLLATE NOCASE NULL,
    KLEUR       DOUBLE,
    POT_SG      DOUBLE,
    OPBRENGST   DOUBLE,
    MAXSTORTING DOUBLE,
    VOCHT       DOUBLE,
    EIWIT       DOUBLE,
    GEBRUIK     TEXT(255) COLLATE NOCASE NULL,
    OPMERKING   TEXT(255) COLLATE NOCASE NULL);
INSERT INTO bro_fermentables VALUES (1, 'Pilsmout', 'Duitsland', 'Weyermann', 'Basismout', 3.5, 1.038, 81, 100, 4.5, 10.5, 'Maischen', 'Basismout voor lichte bieren');
INSERT INTO bro_fermentables VALUES (2, 'Munichmout', 'Duitsland', 'Weyermann', 'Basismout', 20, 1.037, 80, 100, 4.5, 11, 'Maischen', 'Geeft een moutige, broodachtige smaak');
INSERT INTO bro_fermentables VALUES (3, 'Carapils', 'Duitsland', 'Weyermann', 'Caramout', 4, 1.035, 75, 20, 7, 11, 'Maischen', 'Verbetert schuim en body');

CREATE TABLE bro_hops (
    ID               INTEGER PRIMARY KEY AUTOINCREMENT,
    HOPNAAM          TEXT(255) COLLATE NOCASE NULL,
    LAND             TEXT(255) COLLATE NOCASE NULL,
    LEVERANCIER      TEXT(255) COLLATE NOCASE NULL,
    HOPSOORT         TEXT(255) COLLATE NOCASE NULL,
    HOPVORM          TEXT(255) COLLATE NOCASE NULL,
    ALPHA_VAN        DOUBLE,
    ALPHA_TOT        DOUBLE,
    BETA_VAN         DOUBLE,
    BETA_TOT         DOUBLE,
    RATIO_ALPHA_BETA DOUBLE,
    COHU_VAN         DOUBLE,
    COHU_TOT         DOUBLE,
    OIL_VAN          DOUBLE,
    OIL_TOT          DOUBLE,
    HUMU_VAN         DOUBLE,
    HUMU_TOT         DOUBLE,
    CARO_VAN         DOUBLE,
    CARO_TOT         DOUBLE,
    MYCR_VAN         DOUBLE,
    MYCR_TOT         DOUBLE,
    FARN_VAN         DOUBLE,
    FARN_TOT         DOUBLE,
    HOP_STAB         TEXT(255) COLLATE NOCASE NULL,
    SMAAK            LONGTEXT COLLATE NOCASE,
    OPMERKING        TEXT(255) COLLATE NOCASE NULL,
    SUBSTITUTE       TEXT(255) COLLATE NOCASE NULL);
INSERT INTO bro_hops VALUES (1, 'Saazer', 'Tsjechië', 'Hopsteiner', 'Aroma', 'Pellets', 2.5, 4.5, 3, 4.5, 0.9, 23, 28, 0.4, 0.8, 15, 25, 10, 12, 25, 40, 14, 20, 'Matig', 'Mild, kruidig en aards', '', 'Tettnanger, Lublin');
INSERT INTO bro_hops VALUES (2, 'Hallertauer Magnum', 'Duitsland', 'Hopsteiner', 'Bitter', 'Pellets', 12, 14, 5, 7, 2.2, 24, 28, 1.9, 2.3, 30, 35, 8, 10, 30, 35, 0, 1, 'Goed', 'Neutraal, schoon bitter', '', 'Horizon, Northern Brewer');
INSERT INTO bro_hops VALUES (3, 'East Kent Goldings', 'Engeland', 'Charles Faram', 'Aroma', 'Pellets', 4, 6, 2, 3.5, 1.8, 28, 32, 0.4, 0.8, 38, 44, 12, 16, 20, 26, 0, 1, 'Matig', 'Bloemig, honing en aards', '', 'Fuggle, Styrian Golding');

CREATE TABLE bro_inventory (
    ID              INTEGER PRIMARY KEY AUTOINCREMENT,
    Description     TEXT(50) COLLATE NOCASE NULL,
    Type            TEXT(50) COLLATE NOCASE NULL,
    AmountAvailable DOUBLE,
    Unit            TEXT(8) COLLATE NOCASE NULL,
    DateRegistered  TEXT(50) COLLATE NOCASE NULL,
    DateChanged     TEXT(50) COLLATE NOCASE NULL);

CREATE TABLE bro_sysinfo (
    ID                         INTEGER PRIMARY KEY AUTOINCREMENT,
    BROdeLuxe_Version          TEXT(50) COLLATE NOCASE NULL,
    bro_additives_changed      LONG,
    bro_beertypes_changed      LONG,
    bro_beertypes_bkg_changed  LONG,
    bro_brewers_changed        LONG,
    bro_fermentables_changed   LONG,
    bro_hops_changed           LONG,
    bro_volumes_changed        LONG,
    bro_waterprofiles_changed  LONG,
    bro_yeasts_changed         LONG,
    bro_pdb_changed            LONG,
    bro_brewequipments_changed LONG,
    bro_inventory_changed      LONG,
    bro_sessiontable_changed   LONG,
    bro_sysinfo_changed        LONG,
    bro_audittraildb_changed   LONG,
    bro_deviations_changed     LONG,
    bro_saverecipelog_changed  LONG,
    bro_fruits_changed         LONG,
    bro_sweeteners_changed     LONG,
    bro_meadtypes_changed      LONG);
INSERT INTO bro_sysinfo VALUES (1, '2.5', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);

CREATE TABLE bro_volumes (
    ID     INTEGER PRIMARY KEY AUTOINCREMENT,
    Volume TEXT(8) COLLATE NOCASE NULL);
INSERT INTO bro_volumes VALUES (1, '330');

CREATE TABLE bro_waterprofiles (
    ID          INTEGER PRIMARY KEY AUTOINCREMENT,
    PLAATS      TEXT(255) COLLATE NOCASE NULL,
    LAND        TEXT(255) COLLATE NOCASE NULL,
    ZUURGRAAD   DOUBLE,
    CALCIUM     DOUBLE,
    MAGNESIUM   DOUBLE,
    SULFAAT     DOUBLE,
    NATRIUM     DOUBLE,
    CHLORIDE    DOUBLE,
    CARBONAAT   DOUBLE,
    BICARBONAAT DOUBLE,
    IJZER       DOUBLE,
    OPMERKING   TEXT(255) COLLATE NOCASE NULL);
INSERT INTO bro_waterprofiles VALUES (1, 'Amsterdam', 'Nederland', 8.0, 40, 7, 45, 35, 55, 0, 140, 0.02, 'Leidingwater, gemiddelde waarden');
INSERT INTO bro_waterprofiles VALUES (2, 'Demiwater', 'Nederland', 7.0, 0, 0, 0, 0, 0, 0, 0, 0, 'Gedemineraliseerd water, om leidingwater mee te verdunnen');

CREATE TABLE bro_yeasts (
    ID           INTEGER PRIMARY KEY AUTOINCREMENT,
    GISTNAAM     TEXT(255) COLLATE NOCASE NULL,
    HERKOMST     TEXT(255) COLLATE NOCASE NULL,
    LEVERANCIER  TEXT(255) COLLATE NOCASE NULL,
    GISTVORM     TEXT(255) COLLATE NOCASE NULL,
    GISTTYPE     TEXT(255) COLLATE NOCASE NULL,
    GISTGRD_VAN  DOUBLE,
    GISTGRD_TOT  DOUBLE,
    GISTTEMP_VAN DOUBLE,
    GISTTEMP_TOT DOUBLE,
    ALCTOL_VAN   DOUBLE,
    ALCTOL_TOT   DOUBLE,
    FLOCC        TEXT(255) COLLATE NOCASE NULL,
    BIERTYPEN    TEXT(255) COLLATE NOCASE NULL,
    SMK_GEUR     TEXT(255) COLLATE NOCASE NULL,
    OPMERKING    TEXT(255) COLLATE NOCASE NULL);
INSERT INTO bro_yeasts VALUES (1, 'Saflager W-34/70', 'Duitsland', 'Fermentis', 'Droog', 'Ondergist', 80, 84, 9, 15, 9, 11, 'Hoog', 'Pils, Bock, Lager', 'Schoon en moutig', '');
INSERT INTO bro_yeasts VALUES (2, 'Safale S-04', 'Engeland', 'Fermentis', 'Droog', 'Bovengist', 74, 82, 15, 20, 9, 11, 'Hoog', 'Bitter, Stout, Porter, Dubbel', 'Licht fruitig', '');
INSERT INTO bro_yeasts VALUES (3, 'Wyeast 3944 Belgian Witbier', 'België', 'Wyeast', 'Vloeibaar', 'Bovengist', 72, 76, 16, 24, 10, 12, 'Laag', 'Witbier', 'Kruidig, licht zurig', '');

CREATE TABLE bro_sessiontable (
    ID            INTEGER PRIMARY KEY AUTOINCREMENT,
    WinAccount    TEXT(64) COLLATE NOCASE NULL,
    SessionNumber INT NULL,
    SessionStart  TEXT(20) COLLATE NOCASE NULL,
    SessionEnd    TEXT(20) COLLATE NOCASE NULL,
    DURATION      DOUBLE);

CREATE TABLE bro_deviations (
    ID        INTEGER PRIMARY KEY AUTOINCREMENT,
    Afwijking TEXT(255) COLLATE NOCASE NULL,
    Oorzaak   TEXT(255) COLLATE NOCASE NULL,
    Remedie   TEXT(255) COLLATE NOCASE NULL);
INSERT INTO bro_deviations VALUES (1, 'Boterachtige geur', 'Diacetyl door een te korte of te koude nagisting', 'Diacetylrust: twee dagen op 18 graden voor het lageren');
INSERT INTO bro_deviations VALUES (2, 'Gisting stopt te vroeg', 'Te lage temperatuur of te weinig gist', 'Temperatuur verhogen, gist opwekken of nieuwe gist toevoegen');

CREATE TABLE bro_saverecipelog (
    ID            INTEGER PRIMARY KEY AUTOINCREMENT,
    BeerName      TEXT(64) COLLATE NOCASE NULL,
    FileName      TEXT(255) COLLATE NOCASE NULL,
    RecipeVersion INT NULL,
    SavedAt       TEXT(20) COLLATE NOCASE NULL,
    WinAccount    TEXT(64) COLLATE NOCASE NULL,
    SessionNumber INT NULL);

CREATE TABLE bro_fruits (
    ID         INTEGER PRIMARY KEY AUTOINCREMENT,
    VRUCHTNAAM TEXT(255) COLLATE NOCASE NULL,
    SUIKER_VAN DOUBLE,
    SUIKER_TOT DOUBLE,
    OPMERKING  TEXT(255) COLLATE NOCASE NULL);
INSERT INTO bro_fruits VALUES (1, 'Zure kersen', 9, 12, 'Ontpit toevoegen na de hoofdgisting');
INSERT INTO bro_fruits VALUES (2, 'Frambozen', 4, 6, 'Bevroren en ontdooid toevoegen na de hoofdgisting');

CREATE TABLE bro_sweeteners (
    ID             INTEGER PRIMARY KEY AUTOINCREMENT,
    NAAM           TEXT(255) COLLATE NOCASE NULL,
    TYPE_COMPONENT TEXT(255) COLLATE NOCASE NULL,
    ZOETKRACHT     TEXT(255) COLLATE NOCASE NULL,
    OPMERKING      TEXT(255) COLLATE NOCASE NULL);
INSERT INTO bro_sweeteners VALUES (1, 'Lactose', 'Melksuiker', '0,2', 'Niet vergistbaar door biergist');
INSERT INTO bro_sweeteners VALUES (2, 'Stevia', 'Plantaardige zoetstof', '300', 'Niet vergistbaar, zeer kleine hoeveelheid gebruiken');

CREATE TABLE bro_meadtypes (
    ID           INTEGER PRIMARY KEY AUTOINCREMENT,
    NAAM         TEXT(255) COLLATE NOCASE NULL,
    BESCHRIJVING TEXT(255) COLLATE NOCASE NULL,
    ALC_VAN      DOUBLE,
    ALC_TOT      DOUBLE,
    OPMERKING    TEXT(255) COLLATE NOCASE NULL);
INSERT INTO bro_meadtypes VALUES (1, 'Droge mede', 'Mede van honing, water en gist, droog uitgegist', 11, 14, '');
INSERT INTO bro_meadtypes VALUES (2, 'Melomel', 'Mede met vruchten', 10, 14, '');

COMMIT;
