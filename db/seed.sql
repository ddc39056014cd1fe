-- Grunngögn: ein vörslustofnun (myndaþjónn á 127.0.0.1) og notandinn sem keyrir db/setup.sh
-- (@notendanafn, sett af setup.sh) með öll réttindi sem forritið spyr um. Má keyra tvisvar:
-- stillingum stofnunarinnar er ekki breytt, réttindi notandans eru sett aftur.

INSERT IGNORE INTO `vörslustofnanir`
  (`id`, `auðkenni`, `opinbert_heiti`, `erlent_heiti`, `aðsetur`, `lýsandi_auðkenni`, `tolvupostur`,
   `fjoldi_pantana`, `uppStig`, `server`, `user`, `pass`, `myndServer`, `fylgiskjol`, `vefslod`)
VALUES
  (1, 'PRF', 'Héraðsskjalasafn prófunar', 'Test District Archives', 'Laugavegi 1, 101 Reykjavík, Ísland', 'IS-PRF',
   'safn@example.is', 10, 'Kassi', '127.0.0.1', '', '', 'http://127.0.0.1/myndir/', 'fylgiskjol', 'http://127.0.0.1');

INSERT INTO `notendur` (`notendanafn`, `nafn`, `vörslustofnun`, `réttindi`)
VALUES (@notendanafn, @notendanafn, (SELECT `id` FROM `vörslustofnanir` WHERE `auðkenni` = 'PRF'),
        'afhending_breyta,skráning_stadsetning,skráningar_breyta,vörslustilling_breyta')
ON DUPLICATE KEY UPDATE `réttindi` = VALUES(`réttindi`);

-- Gildið sem forritið setur sjálft í aðgang afhendinga.
INSERT IGNORE INTO `aðgengi` (`heiti`) VALUES ('Vegna laga');

-- Staðsetningarnar sem kóðinn nefnir: móttökurnar tvær (00 000 og 02 216), eitt vinnusvæði og
-- nokkrar hillur í húsi 02, herbergi 104 (frágangur).
INSERT IGNORE INTO `staðsetningar` (`vörslustofnun`, `staðsetning`, `hús`, `herbergi`, `stæða_svæði`, `hilla`, `hillumetrar`, `laust`, `tegund`)
VALUES
  (1, '00 000 000 0000', '00', '000', '000', '0000', 0, 0, 'móttaka'),
  (1, '02 216 000 0000', '02', '216', '000', '0000', 0, 0, 'móttaka'),
  (1, '02 215 000 0000', '02', '215', '000', '0000', 0, 0, 'vinnusvæði'),
  (1, '02 104 001 0001', '02', '104', '001', '0001', 1, 1, 'hilla'),
  (1, '02 104 001 0002', '02', '104', '001', '0002', 1, 1, 'hilla'),
  (1, '02 104 002 0001', '02', '104', '002', '0001', 1, 1, 'hilla');
