-- The personal recipe database of BROdeLuxe (DataBases\BROdeLuxe_PDB.mdb), as an SQLite file. Each row is
-- one version of a recipe; Recipe holds the whole recipe file and BrewDate its brew date.
-- The build runs: sqlite3 DataBases/BROdeLuxe_PDB.mdb < DataBases/BROdeLuxe_PDB.sql
CREATE TABLE bro_PDB (
    ID        INTEGER PRIMARY KEY AUTOINCREMENT,
    GUID      TEXT(50) COLLATE NOCASE NULL,
    Version   LONG,
    Class     TEXT(50) COLLATE NOCASE NULL,
    BeerStyle TEXT(255) COLLATE NOCASE NULL,
    BeerName  TEXT(255) COLLATE NOCASE NULL,
    Recipe    LONGTEXT COLLATE NOCASE,
    BrewDate  DATETIME);
