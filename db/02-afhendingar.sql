-- Afhendingaskrá (deliveries) and the tables that hang on it; read and written by
-- ClassLibrary.cAfhendingaskra (cStaðsetning writes afhendingar_staðsetningar, cMisc viðgerðir).
-- Names as gaps/database.md §4.6-§4.13. Safe to run twice.

-- §4.6 Afhendingar. hver_skráði/hver_breytti hold the user's id as text.
CREATE TABLE IF NOT EXISTS `afhendingaskrá` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `vörslustofnun` INT NOT NULL DEFAULT 0,
  `afhendingaar` INT NOT NULL DEFAULT 0,
  `afhendinganr` INT NOT NULL DEFAULT 0,
  `heiti` VARCHAR(1000) NOT NULL DEFAULT '',
  `afhendingaradili` VARCHAR(500) NOT NULL DEFAULT '',
  `heimilisfang` VARCHAR(500) NOT NULL DEFAULT '',
  `tengill` VARCHAR(500) NOT NULL DEFAULT '',
  `fra_ar` VARCHAR(50) NOT NULL DEFAULT '',
  `til_ar` VARCHAR(50) NOT NULL DEFAULT '',
  `innihald` TEXT,
  `hillumetrar` VARCHAR(20) NOT NULL DEFAULT '',
  `geymsla` TEXT,
  `skra` TEXT,
  `svaedi` VARCHAR(500) NOT NULL DEFAULT '',
  `rannsoknarsvid` VARCHAR(500) NOT NULL DEFAULT '',
  `afhent_annad` TEXT,
  `flutningsadili` VARCHAR(500) NOT NULL DEFAULT '',
  `mottakandi` VARCHAR(500) NOT NULL DEFAULT '',
  `athugasemdir` TEXT,
  `dags_mott` VARCHAR(50) NOT NULL DEFAULT '',
  `tegund` VARCHAR(50) NOT NULL DEFAULT '',
  `gerd` VARCHAR(50) NOT NULL DEFAULT '',
  `stada` VARCHAR(50) NOT NULL DEFAULT '',
  `adgangur` VARCHAR(100) NOT NULL DEFAULT '',
  `vorslunumer` VARCHAR(50) NOT NULL DEFAULT '',
  `gagnamagn` INT NOT NULL DEFAULT 0,
  `vorslugerd` VARCHAR(100) NOT NULL DEFAULT '',
  `yfirlesid` TINYINT(1) NOT NULL DEFAULT 0,
  `hver_skráði` VARCHAR(200),
  `dags_skráð` DATETIME,
  `hver_breytti` VARCHAR(200),
  `dags_breytt` DATETIME,
  KEY `ar_nr` (`afhendingaar`, `afhendinganr`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.7 Geymsluskrár afhendingar: skraning = auðkenni of the register's root row,
-- skraning_id = its id in skráningar.
CREATE TABLE IF NOT EXISTS `afhendingar_skraningar` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `afhending` INT NOT NULL,
  `skraning` VARCHAR(100) NOT NULL,
  `skraning_id` INT NOT NULL DEFAULT 0,
  `hver_skráði` VARCHAR(200),
  `dags_skráð` DATETIME,
  UNIQUE KEY `afhending_skraning` (`afhending`, `skraning`),
  KEY `skraning` (`skraning`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.8 Staðsetningar afhendingar, with their history: a removed location keeps its row, virk = 0.
CREATE TABLE IF NOT EXISTS `afhendingar_staðsetningar` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `afhending` INT NOT NULL,
  `staðsetning` VARCHAR(20) NOT NULL,
  `brettanúmer` INT NULL,
  `virk` TINYINT(1) NOT NULL DEFAULT 1,
  `hver_skráði` VARCHAR(200),
  `dags_skráð` DATETIME,
  `dags_breytt` DATETIME,
  KEY `afhending` (`afhending`),
  KEY `staðsetning` (`staðsetning`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.9 Delivery under a main delivery (aðal_afhending); a link is stored once.
CREATE TABLE IF NOT EXISTS `afhendingar_tengsl` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `aðal_afhending` INT NOT NULL,
  `afhending` INT NOT NULL,
  `heiti` VARCHAR(1100) NOT NULL DEFAULT '',
  `heiti_aðal` VARCHAR(1100) NOT NULL DEFAULT '',
  `dags_skráð` DATETIME,
  UNIQUE KEY `tengsl` (`aðal_afhending`, `afhending`),
  KEY `afhending` (`afhending`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.10 Þrotabú (bankrupt estates) of a delivery; skiptalok is text "dd.mm.áááá".
CREATE TABLE IF NOT EXISTS `þrotabú` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `afhending` INT NOT NULL,
  `heiti` VARCHAR(1000) NOT NULL DEFAULT '',
  `skiptalok` VARCHAR(20) NOT NULL DEFAULT '',
  `hillumetrar` DECIMAL(9,2) NOT NULL DEFAULT 0,
  `hver_skráði` VARCHAR(200),
  `dags_skráð` DATETIME,
  KEY `afhending` (`afhending`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.11 "Vantar" notes per shelf (hillaID = staðsetningar.id); staða Afgreitt / Óafgreitt.
CREATE TABLE IF NOT EXISTS `afhendingar_vantar` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `hillaID` INT NOT NULL DEFAULT 0,
  `afhending` INT NOT NULL DEFAULT 0,
  `kennitala` VARCHAR(10) NOT NULL DEFAULT '',
  `athugasemd` TEXT,
  `skrað_af` VARCHAR(200),
  `dags_skrað` DATETIME,
  `staða` VARCHAR(20) NOT NULL DEFAULT 'Óafgreitt',
  `afgreitt_af` VARCHAR(200),
  KEY `hillaID` (`hillaID`),
  KEY `staða` (`staða`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.13 Viðgerðir (conservation); beidni = 1 for a request.
CREATE TABLE IF NOT EXISTS `viðgerðir` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `afhending` INT NOT NULL DEFAULT 0,
  `auðkenni` VARCHAR(100) NOT NULL DEFAULT '',
  `Upplysingastig` VARCHAR(30) NOT NULL DEFAULT '',
  `fj_skjala` INT NOT NULL DEFAULT 0,
  `medferd` TEXT,
  `framkvæmt_af` VARCHAR(200),
  `dags_skrað` DATETIME,
  `beidni` TINYINT(1) NOT NULL DEFAULT 0,
  KEY `afhending` (`afhending`),
  KEY `auðkenni` (`auðkenni`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;
