-- Vörslustofnanir, notendur, staðsetningar, pantanir, skjalamyndarar og uppflettitöflur; lesnar og
-- skrifaðar af ClassLibrary (cVörslustofnun, cNotandi, cStaðsetning, cMisc, cSkjalamyndari, cSkýrslur).
-- Nöfn eftir gaps/database.md §4. Keyrt í báðum grunnum; má keyra tvisvar.

-- §4.17 Vörslustofnanir og stillingar þeirra. pass er base64; vefslod er ein fyrir allt kerfið.
CREATE TABLE IF NOT EXISTS `vörslustofnanir` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `auðkenni` VARCHAR(50) NOT NULL DEFAULT '',
  `opinbert_heiti` VARCHAR(500) NOT NULL DEFAULT '',
  `erlent_heiti` VARCHAR(500) NOT NULL DEFAULT '',
  `aðsetur` VARCHAR(500) NOT NULL DEFAULT '',
  `lýsandi_auðkenni` VARCHAR(50) NOT NULL DEFAULT '',
  `tolvupostur` VARCHAR(200) NOT NULL DEFAULT '',
  `fjoldi_pantana` INT NOT NULL DEFAULT 0,
  `uppStig` VARCHAR(50) NOT NULL DEFAULT '',
  `server` VARCHAR(200) NOT NULL DEFAULT '',
  `user` VARCHAR(200) NOT NULL DEFAULT '',
  `pass` VARCHAR(500) NOT NULL DEFAULT '',
  `myndServer` VARCHAR(500) NOT NULL DEFAULT '',
  `fylgiskjol` VARCHAR(500) NOT NULL DEFAULT '',
  `vefslod` VARCHAR(500) NOT NULL DEFAULT '',
  `dags_skráð` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  `dags_breytt` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  UNIQUE KEY `auðkenni` (`auðkenni`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.18-4.19 Notendur. réttindi: heiti réttinda notandans aðskilin með kommum.
CREATE TABLE IF NOT EXISTS `notendur` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `notendanafn` VARCHAR(100) NOT NULL,
  `nafn` VARCHAR(200) NOT NULL DEFAULT '',
  `vörslustofnun` INT NOT NULL DEFAULT 0,
  `réttindi` TEXT,
  UNIQUE KEY `notendanafn` (`notendanafn`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.3 Staðsetningar: kóðinn staðsetning = "hús herbergi stæða hilla". Röð fyrstu sjö dálka skiptir máli.
CREATE TABLE IF NOT EXISTS `staðsetningar` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `vörslustofnun` INT NOT NULL DEFAULT 0,
  `staðsetning` VARCHAR(20) NOT NULL,
  `hús` VARCHAR(2) NOT NULL DEFAULT '',
  `herbergi` VARCHAR(10) NOT NULL DEFAULT '',
  `stæða_svæði` VARCHAR(10) NOT NULL DEFAULT '',
  `hilla` VARCHAR(10) NOT NULL DEFAULT '',
  `hæð` VARCHAR(2) NOT NULL DEFAULT '',
  `hillumetrar` DECIMAL(7,2) NOT NULL DEFAULT 0,
  `laust` DECIMAL(7,2) NOT NULL DEFAULT 0,
  `tegund` VARCHAR(20) NOT NULL DEFAULT '',
  `athugasemdir` TEXT,
  `límmiðar` TINYINT(1) NOT NULL DEFAULT 0,
  UNIQUE KEY `staðsetning` (`staðsetning`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.4 Staðsetningar skráninga, með sögu: tekin staðsetning heldur línunni, virk = 0.
-- Fjöldahlaðið (cMisc.bulkLoad) í röð dálkanna; auðkenni er auðkenni skráningarinnar.
-- hver_skráði er auðkenni (id) notanda sem texti.
CREATE TABLE IF NOT EXISTS `skráningar_staðsetningar` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `skráning` INT NOT NULL,
  `auðkenni` VARCHAR(100),
  `staðsetning` VARCHAR(20) NOT NULL,
  `virk` TINYINT(1) NOT NULL DEFAULT 1,
  `hver_skráði` VARCHAR(200),
  `dags_skráð` DATETIME,
  KEY `skráning` (`skráning`),
  KEY `auðkenni` (`auðkenni`),
  KEY `staðsetning` (`staðsetning`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.5 Myndapantanir; fjöldahlaðið (cMisc.bulkLoad) í röð dálkanna.
CREATE TABLE IF NOT EXISTS `pontun` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `auðkenni` VARCHAR(100),
  `lýsing` TEXT,
  `fjöldi` INT NOT NULL DEFAULT 0,
  `hver_skráði` VARCHAR(200),
  `dags_skráð` DATETIME,
  KEY `auðkenni` (`auðkenni`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.14 Skjalamyndarar (ISAAR(CPF) 5.1-5.4).
CREATE TABLE IF NOT EXISTS `skjalamyndarar` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `auðkenni` VARCHAR(50) NOT NULL DEFAULT '',
  `heiti` VARCHAR(500) NOT NULL DEFAULT '',
  `erlent_heiti` VARCHAR(500) NOT NULL DEFAULT '',
  `annað_heiti_aðlagað` VARCHAR(500) NOT NULL DEFAULT '',
  `annað_heiti` VARCHAR(500) NOT NULL DEFAULT '',
  `gerð` VARCHAR(100) NOT NULL DEFAULT '',
  `tungumál` VARCHAR(50) NOT NULL DEFAULT '',
  `tímabil` VARCHAR(100) NOT NULL DEFAULT '',
  `saga` TEXT,
  `staðsetning` TEXT,
  `lagaleg_staða` TEXT,
  `hlutverk` TEXT,
  `tilheyrandi_lög` TEXT,
  `innri_stjórnun` TEXT,
  `skráningarstaða` VARCHAR(100) NOT NULL DEFAULT '',
  `skráningarstig` VARCHAR(100) NOT NULL DEFAULT '',
  `hver_skráði` VARCHAR(200),
  `dags_skráð` DATETIME,
  `hver_breytti` VARCHAR(200),
  `dags_breytt` DATETIME,
  KEY `auðkenni` (`auðkenni`),
  KEY `heiti` (`heiti`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;
-- Hver vistaði (cSkjalamyndari.Vista): auðkenni (id) notanda sem texti; bætt í töflur sem voru til fyrir.
ALTER TABLE `skjalamyndarar`
  ADD COLUMN IF NOT EXISTS `hver_skráði` VARCHAR(200),
  ADD COLUMN IF NOT EXISTS `dags_skráð` DATETIME,
  ADD COLUMN IF NOT EXISTS `hver_breytti` VARCHAR(200),
  ADD COLUMN IF NOT EXISTS `dags_breytt` DATETIME;

-- §4.15 Tengsl skjalamyndara; skjalID = hinn skjalamyndarinn (0 ef óþekktur).
CREATE TABLE IF NOT EXISTS `skjalamyndarar_tengsl` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `skjalamyndari` INT NOT NULL,
  `skjalID` INT NOT NULL DEFAULT 0,
  `heiti` VARCHAR(1000) NOT NULL DEFAULT '',
  `gerð_tengsla` VARCHAR(100) NOT NULL DEFAULT '',
  KEY `skjalamyndari` (`skjalamyndari`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.16 Tilvist afhendinga (safna) skjalamyndara; skrifuð í vefeintakið. hver_skráði: nafn eða id notanda.
CREATE TABLE IF NOT EXISTS `skjalamyndarar_afhendingar` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `auðkenni` VARCHAR(100) NOT NULL,
  `skjalamyndari` INT NOT NULL DEFAULT 0,
  `vörslustofnun` INT NOT NULL DEFAULT 0,
  `hver_skráði` VARCHAR(200),
  `dags_skráð` DATETIME,
  KEY `auðkenni` (`auðkenni`),
  KEY `skjalamyndari` (`skjalamyndari`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

-- §4.20-4.21 Uppflettitöflur (heiti).
CREATE TABLE IF NOT EXISTS `vörslugerðir` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `heiti` VARCHAR(100) NOT NULL,
  UNIQUE KEY `heiti` (`heiti`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;

CREATE TABLE IF NOT EXISTS `aðgengi` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `heiti` VARCHAR(255) NOT NULL,
  UNIQUE KEY `heiti` (`heiti`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_icelandic_ci;
