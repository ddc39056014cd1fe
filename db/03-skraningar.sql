-- Geymsluskrár (the ISAD(G) register) and the archivists' comments; read and written by
-- ClassLibrary.cSkráning. Names as gaps/database.md §4.1 and §4.12. setup.sh runs this in both
-- the internal database and the web copy, so both get the same columns in the same order: the
-- bulk loads (cMisc.bulkLoad/bulkLoadYtri) write rows in this column order. Safe to run twice.

-- §4.1 One tree: tilheyrir_skráningu is the parent's id (0 = the deposit's root row), auðkenni is
-- dash-separated with one part per level. hver_skráði/hver_breytti hold the user's id as text.
CREATE TABLE IF NOT EXISTS `skráningar` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `vörslustofnun` INT NOT NULL DEFAULT 0,
  `skjalamyndari` INT NOT NULL DEFAULT 0,
  `tilheyrir_skráningu` INT NOT NULL DEFAULT 0,
  `ritskoðun` VARCHAR(20) NOT NULL DEFAULT '',
  `auðkenni` VARCHAR(100) NOT NULL DEFAULT '',
  `heiti` VARCHAR(1000) NOT NULL DEFAULT '',
  `tímabil` VARCHAR(50) NOT NULL DEFAULT '',
  `upplýsingastig` VARCHAR(30) NOT NULL DEFAULT '',
  `magn_lýsing` TEXT,
  `heiti_skjalamyndara` VARCHAR(500) NOT NULL DEFAULT '',
  `saga_skjalamyndara` TEXT,
  `saga_skjalanna` TEXT,
  `afhendingar_tilfærslur` VARCHAR(1000) NOT NULL DEFAULT '',
  `yfirlit_innihald` TEXT,
  `tímaáætlanir` TEXT,
  `fyrirsjáanlegar_viðbætur` TEXT,
  `innri_skipan` TEXT,
  `skilyrði_aðgengi` VARCHAR(255) NOT NULL DEFAULT '',
  `skilyrði_endurprentun` TEXT,
  `tungumál` VARCHAR(100) NOT NULL DEFAULT '',
  `ytri_einkenni` TEXT,
  `hjálpargögn` TEXT,
  `tilvist_frumrita` TEXT,
  `tilvist_afrita` TEXT,
  `skyld_skjöl` TEXT,
  `útgáfuupplýsingar` TEXT,
  `athugasemdir` TEXT,
  `athugasemdir_skjalavarðar` TEXT,
  `reglur_venjur` TEXT,
  `dagsetningar` TEXT,
  `hver_skráði` VARCHAR(200),
  `dags_skráð` DATETIME,
  `hver_breytti` VARCHAR(200),
  `dags_breytt` DATETIME,
  `tilbuin` TINYINT(1) NOT NULL DEFAULT 0,
  `tekkad` TINYINT(1) NOT NULL DEFAULT 0,
  KEY `auðkenni` (`auðkenni`),
  KEY `tilheyrir_skráningu` (`tilheyrir_skráningu`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.12 Archivists' comments on a register row (skra 'Geymsluskra', auðkenni) or on a delivery
-- (skra 'Afhendingaskra', afhending = afhendingaskrá.id). týnt = 1 marks a lost box reported
-- this way (sækjaTyndaKassa). afgreitt is 'Óafgreitt' or 'Afgreitt'; afgreitt_af is a user id.
CREATE TABLE IF NOT EXISTS `athugasemdir_skjalavarða` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `skra` VARCHAR(20) NOT NULL DEFAULT 'Geymsluskra',
  `afhending` INT NOT NULL DEFAULT 0,
  `auðkenni` VARCHAR(100) NOT NULL DEFAULT '',
  `athugasemd` TEXT,
  `týnt` TINYINT(1) NOT NULL DEFAULT 0,
  `skrad_af` VARCHAR(200),
  `dags_skrad` DATETIME,
  `afgreitt` VARCHAR(20) NOT NULL DEFAULT 'Óafgreitt',
  `afgreitt_af` VARCHAR(200),
  `dags_afgreitt` DATETIME,
  KEY `auðkenni` (`auðkenni`),
  KEY `afhending` (`afhending`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;
