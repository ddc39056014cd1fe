/*
 * Reads, creates and updates one delivery record in the afhendingaskrá table. Static helpers query
 * and edit the tables linked to it: storage registers, shelf locations, parent links, bankruptcy
 * estates, missing-item notes and repairs. An instance is filled by the id constructor, edited
 * through its properties and written back by Vista, which inserts when ID is 0 and then takes the
 * new id. The DataTable properties query on first access, using the ID current at that moment, and
 * cache the result. Every database call goes through cTenging on the Innri connection, each on its
 * own connection with no shared transaction.
 */
using System;
using System.Data;

namespace ClassLibrary
{
    /// <summary>
    /// Ein afhending í afhendingaskrá (töflunni afhendingaskrá), með geymsluskrám, staðsetningum,
    /// tengslum og þrotabúum sem henni fylgja. ID 0 er ný afhending sem Vista setur inn.
    /// </summary>
    public class cAfhendingaskra
    {
        /// <summary>
        /// Caches behind the lazy properties below; null means not read yet, and nothing resets
        /// them once they are filled.
        /// </summary>
        DataTable m_dtGeymsluskrár;
        DataTable m_dtStaðsetningar;
        DataTable m_dtAdalskra;
        DataTable m_dtVorsluGerd;

        /// <summary>
        /// Set only by the id constructor and by Vista on insert; 0 means the row does not exist
        /// yet.
        /// </summary>
        public int ID { get; private set; }
        public int Vörslustofnun { get; set; }
        public int Afhendingaár { get; set; }
        public int Afhendinganúmer { get; set; }
        public string Heiti { get; set; } = string.Empty;
        public string Afhendingaraðili { get; set; } = string.Empty;
        public string Heimilifang { get; set; } = string.Empty;
        public string Tengill { get; set; } = string.Empty;
        public string FráÁr { get; set; } = string.Empty;
        public string TilÁr { get; set; } = string.Empty;
        public string Innihald { get; set; } = string.Empty;
        public string Hillumetrar { get; set; } = string.Empty;
        public string geymsla { get; set; } = string.Empty;
        public string Skrá { get; set; } = string.Empty;
        public string Svæði { get; set; } = string.Empty;
        public string Rannsóknarsvið { get; set; } = string.Empty;
        public string Afhent_annað { get; set; } = string.Empty;
        public string Flutningsaðili { get; set; } = string.Empty;
        public string Móttakandi { get; set; } = string.Empty;
        public string Athugasemdir { get; set; } = string.Empty;
        public string Dags_mótt { get; set; } = string.Empty;
        public string Tegundin { get; set; } = string.Empty;
        public string Gerðin { get; set; } = string.Empty;
        public string Staða { get; set; } = string.Empty;
        public string Adgangur { get; set; } = string.Empty;
        public string Vörslunúmer { get; set; } = string.Empty;
        public int Gagnamagn { get; set; }
        /// <summary>Gerð vörsluútgáfu sem valin er (dálkurinn vorslugerd).</summary>
        public string VorsuGerd { get; set; } = string.Empty;
        /// <summary>1 sé afhendingin merkt yfirlesin (merkjaYfirlesid), annars 0.</summary>
        public int Yfirlesid { get; private set; }

        public cAfhendingaskra()
        {
        }

        /// <summary>Les afhendinguna. Finnist hún ekki helst hluturinn nýr (ID 0).</summary>
        public cAfhendingaskra(int id)
        {
            DataTable dt = cTenging.sækja(cTenging.Innri, "SELECT * FROM `afhendingaskrá` WHERE `id` = @id", ("@id", id));
            // A missing row leaves every property at its default (ID 0, empty strings, numbers 0),
            // so a later Vista inserts a new row.
            if (dt.Rows.Count == 0)
                return;
            DataRow dr = dt.Rows[0];
            // id is converted directly, while the other numeric columns go through tala so that a
            // NULL there becomes 0 instead of throwing.
            ID = Convert.ToInt32(dr["id"]);
            Vörslustofnun = tala(dr["vörslustofnun"]);
            Afhendingaár = tala(dr["afhendingaar"]);
            Afhendinganúmer = tala(dr["afhendinganr"]);
            // Text columns use ToString, which turns a NULL (DBNull) into an empty string.
            Heiti = dr["heiti"].ToString();
            Afhendingaraðili = dr["afhendingaradili"].ToString();
            Heimilifang = dr["heimilisfang"].ToString();
            Tengill = dr["tengill"].ToString();
            FráÁr = dr["fra_ar"].ToString();
            TilÁr = dr["til_ar"].ToString();
            Innihald = dr["innihald"].ToString();
            Hillumetrar = dr["hillumetrar"].ToString();
            geymsla = dr["geymsla"].ToString();
            Skrá = dr["skra"].ToString();
            Svæði = dr["svaedi"].ToString();
            Rannsóknarsvið = dr["rannsoknarsvid"].ToString();
            Afhent_annað = dr["afhent_annad"].ToString();
            Flutningsaðili = dr["flutningsadili"].ToString();
            Móttakandi = dr["mottakandi"].ToString();
            Athugasemdir = dr["athugasemdir"].ToString();
            Dags_mótt = dr["dags_mott"].ToString();
            Tegundin = dr["tegund"].ToString();
            Gerðin = dr["gerd"].ToString();
            Staða = dr["stada"].ToString();
            Adgangur = dr["adgangur"].ToString();
            Vörslunúmer = dr["vorslunumer"].ToString();
            Gagnamagn = tala(dr["gagnamagn"]);
            VorsuGerd = dr["vorslugerd"].ToString();
            Yfirlesid = tala(dr["yfirlesid"]);
        }

        /// <summary>
        /// NULL reads as 0; any other value goes to Convert.ToInt32, so text that is not a number
        /// still throws.
        /// </summary>
        static int tala(object o)
        {
            return o == DBNull.Value ? 0 : Convert.ToInt32(o);
        }

        /// <summary>Geymsluskrár afhendingarinnar: skraning (auðkenni), heiti, tímabil.</summary>
        public DataTable Geymsluskrár
        {
            get
            {
                // Read once per instance with the ID at first access; after Vista assigns a new
                // ID, the cached table still holds the rows read before.
                if (m_dtGeymsluskrár == null)
                    m_dtGeymsluskrár = cTenging.sækja(cTenging.Innri,
                        "SELECT a.`skraning`, s.`heiti`, s.`tímabil` FROM `afhendingar_skraningar` a " +
                        "JOIN `skráningar` s ON s.`id` = a.`skraning_id` WHERE a.`afhending` = @id ORDER BY a.`id`",
                        ("@id", ID));
                return m_dtGeymsluskrár;
            }
        }

        /// <summary>
        /// Virkar staðsetningar afhendingarinnar: id, Staðsetning, Brettanúmer og auðkenni þeirrar
        /// skráningar í geymsluskrá afhendingarinnar sem er þar (annars tómt).
        /// </summary>
        public DataTable Staðsetningar
        {
            get
            {
                // For each active location, the subquery takes the smallest active auðkenni stored
                // at that location that belongs to one of this delivery's registers, either
                // exactly or as a child after a hyphen. Example: with register A1 linked, A1 and
                // A1-3 match but A10 does not, because the LIKE pattern needs the hyphen. When
                // nothing matches, the column is NULL. Like the others, this table is cached with
                // the ID at first access.
                if (m_dtStaðsetningar == null)
                    m_dtStaðsetningar = cTenging.sækja(cTenging.Innri,
                        "SELECT a.`id`, a.`staðsetning` AS `Staðsetning`, a.`brettanúmer` AS `Brettanúmer`, " +
                        "(SELECT MIN(ss.`auðkenni`) FROM `skráningar_staðsetningar` ss JOIN `afhendingar_skraningar` r ON r.`afhending` = a.`afhending` " +
                        "AND (ss.`auðkenni` = r.`skraning` OR ss.`auðkenni` LIKE CONCAT(r.`skraning`, '-%')) " +
                        "WHERE ss.`staðsetning` = a.`staðsetning` AND ss.`virk` = 1) AS `auðkenni` FROM `afhendingar_staðsetningar` a " +
                        "WHERE a.`afhending` = @id AND a.`virk` = 1 ORDER BY a.`staðsetning`",
                        ("@id", ID));
                return m_dtStaðsetningar;
            }
        }

        /// <summary>Aðalafhendingar sem þessi er tengd undir: ID, heiti.</summary>
        public DataTable Adalskra
        {
            get
            {
                // Rows come from afhendingar_tengsl where this delivery is the child, so the
                // parent id and the parent name stored with the link appear as ID and heiti.
                if (m_dtAdalskra == null)
                    m_dtAdalskra = cTenging.sækja(cTenging.Innri,
                        "SELECT `aðal_afhending` AS `ID`, `heiti_aðal` AS `heiti` FROM `afhendingar_tengsl` WHERE `afhending` = @id ORDER BY `id`",
                        ("@id", ID));
                return m_dtAdalskra;
            }
        }

        /// <summary>Gerðir vörsluútgáfu til að velja úr: id, heiti.</summary>
        public DataTable VorsluGerd
        {
            get
            {
                // A lookup list that does not depend on ID, so caching it for the instance's life
                // is unaffected by when Vista runs.
                if (m_dtVorsluGerd == null)
                    m_dtVorsluGerd = cTenging.sækja(cTenging.Innri, "SELECT `id`, `heiti` FROM `vörslugerðir` ORDER BY `heiti`");
                return m_dtVorsluGerd;
            }
        }

        /// <summary>Setur inn nýja afhendingu (ID 0, fær þá nýtt ID) eða uppfærir hana.</summary>
        public void Vista(int notandiID)
        {
            (string, object)[] arrGildi =
            {
                ("@id", ID), ("@vorslustofnun", Vörslustofnun), ("@ar", Afhendingaár), ("@nr", Afhendinganúmer),
                ("@heiti", Heiti), ("@afhendingaradili", Afhendingaraðili), ("@heimilisfang", Heimilifang),
                ("@tengill", Tengill), ("@fra_ar", FráÁr), ("@til_ar", TilÁr), ("@innihald", Innihald),
                ("@hillumetrar", Hillumetrar), ("@geymsla", geymsla), ("@skra", Skrá), ("@svaedi", Svæði),
                ("@rannsoknarsvid", Rannsóknarsvið), ("@afhent_annad", Afhent_annað), ("@flutningsadili", Flutningsaðili),
                ("@mottakandi", Móttakandi), ("@athugasemdir", Athugasemdir), ("@dags_mott", Dags_mótt),
                ("@tegund", Tegundin), ("@gerd", Gerðin), ("@stada", Staða), ("@adgangur", Adgangur),
                ("@vorslunumer", Vörslunúmer), ("@gagnamagn", Gagnamagn), ("@vorslugerd", VorsuGerd),
                ("@notandi", notandiID.ToString())
            };
            // One SET list serves both insert and update, so a column added here reaches both;
            // each @name in it needs a pair in arrGildi. notandiID is passed as text into
            // hver_skráði or hver_breytti.
            string strDálkar =
                "`vörslustofnun` = @vorslustofnun, `afhendingaar` = @ar, `afhendinganr` = @nr, `heiti` = @heiti, " +
                "`afhendingaradili` = @afhendingaradili, `heimilisfang` = @heimilisfang, `tengill` = @tengill, " +
                "`fra_ar` = @fra_ar, `til_ar` = @til_ar, `innihald` = @innihald, `hillumetrar` = @hillumetrar, " +
                "`geymsla` = @geymsla, `skra` = @skra, `svaedi` = @svaedi, `rannsoknarsvid` = @rannsoknarsvid, " +
                "`afhent_annad` = @afhent_annad, `flutningsadili` = @flutningsadili, `mottakandi` = @mottakandi, " +
                "`athugasemdir` = @athugasemdir, `dags_mott` = @dags_mott, `tegund` = @tegund, `gerd` = @gerd, " +
                "`stada` = @stada, `adgangur` = @adgangur, `vorslunumer` = @vorslunumer, `gagnamagn` = @gagnamagn, " +
                "`vorslugerd` = @vorslugerd";
            // ID 0 chooses insert. setjaInn returns the new id and stores it in ID, so a second
            // Vista on the same object updates that row instead of inserting again. Both branches
            // stamp their date column from the server clock with NOW().
            if (ID == 0)
                ID = cTenging.setjaInn(cTenging.Innri,
                    "INSERT INTO `afhendingaskrá` SET " + strDálkar + ", `hver_skráði` = @notandi, `dags_skráð` = NOW()", arrGildi);
            else
                cTenging.keyra(cTenging.Innri,
                    "UPDATE `afhendingaskrá` SET " + strDálkar + ", `hver_breytti` = @notandi, `dags_breytt` = NOW() WHERE `id` = @id", arrGildi);
        }

        /// <summary>ID afhendingar með þetta ár og númer í vörslustofnun notandans; 0 ef engin.</summary>
        public static int sækjaIDfraAriNrInnra(int ár, int nr, int notandiID)
        {
            // The delivery must belong to the user's vörslustofnun, found by a subquery on
            // notendur. An unknown user gives NULL there, the comparison never matches and the
            // result is 0. When year and number are duplicated, the lowest id wins.
            object o = cTenging.gildi(cTenging.Innri,
                "SELECT a.`id` FROM `afhendingaskrá` a WHERE a.`afhendingaar` = @ar AND a.`afhendinganr` = @nr " +
                "AND a.`vörslustofnun` = (SELECT n.`vörslustofnun` FROM `notendur` n WHERE n.`id` = @notandi) ORDER BY a.`id` LIMIT 1",
                ("@ar", ár), ("@nr", nr), ("@notandi", notandiID));
            return o == null ? 0 : Convert.ToInt32(o);
        }

        /// <summary>Afhendingar með þetta ár og númer: ID, heiti.</summary>
        public static DataTable sækjaIDfraAriNrDataTable(int ár, int nr)
        {
            // Not limited to a vörslustofnun, and it returns every match rather than the first.
            return cTenging.sækja(cTenging.Innri,
                "SELECT `id` AS `ID`, `heiti` FROM `afhendingaskrá` WHERE `afhendingaar` = @ar AND `afhendinganr` = @nr ORDER BY `id`",
                ("@ar", ár), ("@nr", nr));
        }

        /// <summary>Hæsta afhendinganúmer ársins; 0 ef engin afhending er skráð það ár.</summary>
        public static int sækjaHæstaAfhnrAr(int ár)
        {
            // MAX over no rows gives one NULL value, which gildi turns into null and this line
            // into 0. Example: numbers 4 and 9 in the year give 9.
            object o = cTenging.gildi(cTenging.Innri,
                "SELECT MAX(`afhendinganr`) FROM `afhendingaskrá` WHERE `afhendingaar` = @ar", ("@ar", ár));
            return o == null ? 0 : Convert.ToInt32(o);
        }

        /// <summary>Afhendingar vörslustofnunar notandans: ID, heiti, afhendingaar, afhendinganr.</summary>
        public static DataTable sækjaAllarAfhendingar(int notandiID)
        {
            // skraning is the smallest linked register identifier in string order, or NULL when
            // the delivery has none.
            return cTenging.sækja(cTenging.Innri,
                "SELECT a.`id` AS `ID`, a.`heiti`, a.`afhendingaar`, a.`afhendinganr`, " +
                "(SELECT MIN(s.`skraning`) FROM `afhendingar_skraningar` s WHERE s.`afhending` = a.`id`) AS `skraning` FROM `afhendingaskrá` a " +
                "WHERE a.`vörslustofnun` = (SELECT n.`vörslustofnun` FROM `notendur` n WHERE n.`id` = @notandi) " +
                "ORDER BY a.`heiti`, a.`afhendingaar`, a.`afhendinganr`",
                ("@notandi", notandiID));
        }

        /// <summary>Afhendingar vörslustofnunar notandans af tegundinni (t.d. þrotabú): ID, heiti.</summary>
        public static DataTable sækjaAfhendingarTegundar(string tegund, int notandiID)
        {
            // tegund must equal the stored text exactly, and the result is restricted to the
            // user's vörslustofnun.
            return cTenging.sækja(cTenging.Innri,
                "SELECT a.`id` AS `ID`, a.`heiti` FROM `afhendingaskrá` a WHERE a.`tegund` = @tegund " +
                "AND a.`vörslustofnun` = (SELECT n.`vörslustofnun` FROM `notendur` n WHERE n.`id` = @notandi) ORDER BY a.`id`",
                ("@tegund", tegund), ("@notandi", notandiID));
        }

        /// <summary>
        /// Athugasemdir um það sem vantar á hillur, með staðsetningu hillunnar. s = "0000000000" tekur
        /// allar, annars þær sem skráðar eru á þá kennitölu; staða "" tekur allar stöður.
        /// </summary>
        public static DataTable sækjaVantarSkra(string s, string staða)
        {
            // Both joins are LEFT JOINs, so a note whose shelf or delivery row is missing still
            // appears, with NULL in those columns. Both filters are written into the WHERE clause,
            // so one statement covers every mix of all-values and real values. The shelf columns
            // are renamed: stæða_svæði to stæða, hilla to hilla2 and staðsetning to hilla.
            return cTenging.sækja(cTenging.Innri,
                "SELECT v.`id`, a.`heiti`, v.`athugasemd`, st.`hús`, st.`herbergi`, st.`stæða_svæði` AS `stæða`, " +
                "st.`hilla` AS `hilla2`, st.`staðsetning` AS `hilla`, v.`dags_skrað`, v.`skrað_af`, v.`staða`, v.`hillaID` " +
                "FROM `afhendingar_vantar` v LEFT JOIN `staðsetningar` st ON st.`id` = v.`hillaID` " +
                "LEFT JOIN `afhendingaskrá` a ON a.`id` = v.`afhending` " +
                "WHERE (@s = '0000000000' OR v.`kennitala` = @s) AND (@stada = '' OR v.`staða` = @stada) ORDER BY v.`dags_skrað`, v.`id`",
                ("@s", s), ("@stada", staða));
        }

        /// <summary>Saga staðsetninga afhendingarinnar, virkra og fyrrverandi; hver_skráði er texti.</summary>
        public static DataTable sækjaStaðsetningarSögu(int afhendingID)
        {
            // Inactive rows are kept, unlike in Staðsetningar, so the result lists every location
            // in registration order, with ties broken by id.
            return cTenging.sækja(cTenging.Innri,
                "SELECT `staðsetning`, `brettanúmer`, `virk`, `hver_skráði`, `dags_skráð`, `dags_breytt` " +
                "FROM `afhendingar_staðsetningar` WHERE `afhending` = @afhending ORDER BY `dags_skráð`, `id`",
                ("@afhending", afhendingID));
        }

        /// <summary>Tengir geymsluskrána (auðkenni og id rótar hennar) við afhendinguna með þetta ár og númer.</summary>
        public static void uppfæraAfhendingVegnaGeymsluskráar(int ár, int nr, string skráningAuðkenni, int skráningID)
        {
            // The delivery is chosen by year and number alone, across all vörslustofnanir, taking
            // the lowest id. When none matches, the SELECT yields no row and nothing is inserted.
            // If the row hits an existing unique key, only skraning_id is overwritten and the
            // first dags_skráð stays.
            cTenging.keyra(cTenging.Innri,
                "INSERT INTO `afhendingar_skraningar` (`afhending`, `skraning`, `skraning_id`, `dags_skráð`) " +
                "SELECT `id`, @skraning, @skraning_id, NOW() FROM `afhendingaskrá` WHERE `afhendingaar` = @ar AND `afhendinganr` = @nr " +
                "ORDER BY `id` LIMIT 1 ON DUPLICATE KEY UPDATE `skraning_id` = VALUES(`skraning_id`)",
                ("@skraning", skráningAuðkenni), ("@skraning_id", skráningID), ("@ar", ár), ("@nr", nr));
        }

        public static void uppfæraHeitiAfhendingar(int afhendingID, string heiti)
        {
            // Writes only the heiti column; a loaded instance keeps its old Heiti until it is read
            // again.
            cTenging.keyra(cTenging.Innri, "UPDATE `afhendingaskrá` SET `heiti` = @heiti WHERE `id` = @id",
                ("@heiti", heiti), ("@id", afhendingID));
        }

        /// <summary>Setur tímabilið; 3000 (frá) og 0 (til) merkja að ekkert ár fannst og breyta engu.</summary>
        public static void uppfæraTimabilAfhendingar(int afhendingID, int fráÁr, int tilÁr)
        {
            // The columns hold text, so the years are written as strings. Example: fráÁr 3000 and
            // tilÁr 1950 run only the second update and set til_ar to "1950"; 3000 and 0 run no
            // statement.
            if (fráÁr != 3000)
                cTenging.keyra(cTenging.Innri, "UPDATE `afhendingaskrá` SET `fra_ar` = @fra WHERE `id` = @id",
                    ("@fra", fráÁr.ToString()), ("@id", afhendingID));
            if (tilÁr != 0)
                cTenging.keyra(cTenging.Innri, "UPDATE `afhendingaskrá` SET `til_ar` = @til WHERE `id` = @id",
                    ("@til", tilÁr.ToString()), ("@id", afhendingID));
        }

        /// <summary>Setur brettanúmer á virka staðsetningu afhendingarinnar; tómt númer verður NULL.</summary>
        public static void uppfæraAfhendinguVegnaBrettaNumers(int afhendingID, string brettanúmer, string staðsetning)
        {
            // A blank or whitespace number becomes null, which skipun sends as SQL NULL. Any other
            // text must parse as an int, or Convert.ToInt32 throws before the database is touched.
            // A null argument throws at Trim.
            object bretti = brettanúmer.Trim() == string.Empty ? null : (object)Convert.ToInt32(brettanúmer);
            // The null-safe <=> test skips rows that already hold the value, so dags_breytt
            // changes only on a real change. Example: a stored NULL and a blank input compare
            // equal and nothing updates; a stored 5 and input "7" update.
            cTenging.keyra(cTenging.Innri,
                "UPDATE `afhendingar_staðsetningar` SET `brettanúmer` = @bretti, `dags_breytt` = NOW() " +
                "WHERE `afhending` = @afhending AND `staðsetning` = @stadsetning AND `virk` = 1 AND NOT (`brettanúmer` <=> @bretti)",
                ("@bretti", bretti), ("@afhending", afhendingID), ("@stadsetning", staðsetning));
        }

        public static void VistaGjaldþrot(int notandiID, int afhendingID, string heiti, string skiptalok, double hillumetrar)
        {
            // The user id is stored as text, the same way Vista records hver_skráði.
            cTenging.keyra(cTenging.Innri,
                "INSERT INTO `þrotabú` (`afhending`, `heiti`, `skiptalok`, `hillumetrar`, `hver_skráði`, `dags_skráð`) " +
                "VALUES (@afhending, @heiti, @skiptalok, @hillumetrar, @notandi, NOW())",
                ("@afhending", afhendingID), ("@heiti", heiti), ("@skiptalok", skiptalok), ("@hillumetrar", hillumetrar),
                ("@notandi", notandiID.ToString()));
        }

        /// <summary>Þrotabú afhendingarinnar: id, afhending, heiti, skiptalok, hillumetrar.</summary>
        public static DataTable sækjaÞrotabú(int afhendingID)
        {
            return cTenging.sækja(cTenging.Innri,
                "SELECT `id`, `afhending`, `heiti`, `skiptalok`, `hillumetrar` FROM `þrotabú` WHERE `afhending` = @afhending ORDER BY `id`",
                ("@afhending", afhendingID));
        }

        public static void eyðaÞrotabúumFráAfhendingu(int afhendingID)
        {
            // Deletes all estates of the delivery in one statement. Together with VistaGjaldþrot,
            // this lets a list be replaced by deleting and re-inserting.
            cTenging.keyra(cTenging.Innri, "DELETE FROM `þrotabú` WHERE `afhending` = @afhending", ("@afhending", afhendingID));
        }

        /// <summary>Tengir afhendingu (undirID) undir aðalafhendingu; kastar villu séu tengslin þegar skráð.</summary>
        public static void VistaTengsl(int aðalID, int undirID, string heitiUndir, string heitiAðal)
        {
            // Both names are stored with the link, so Adalskra reads the parent's name from
            // heiti_aðal without a join.
            cTenging.keyra(cTenging.Innri,
                "INSERT INTO `afhendingar_tengsl` (`aðal_afhending`, `afhending`, `heiti`, `heiti_aðal`, `dags_skráð`) " +
                "VALUES (@adal, @undir, @heiti, @heiti_adal, NOW())",
                ("@adal", aðalID), ("@undir", undirID), ("@heiti", heitiUndir), ("@heiti_adal", heitiAðal));
        }

        public static void eyðaTengslumSkraningar(string skráningAuðkenni)
        {
            // Matches by register identifier only, so the register is unlinked from every delivery
            // it belongs to.
            cTenging.keyra(cTenging.Innri, "DELETE FROM `afhendingar_skraningar` WHERE `skraning` = @skraning",
                ("@skraning", skráningAuðkenni));
        }

        /// <summary>Viðgerðir afhendingarinnar: id, auðkenni, Upplysingastig, fj_skjala, medferd, framkvæmt_af, dags_skrað.</summary>
        public static DataTable sækjaViðgerðir(int afhendingID)
        {
            return cTenging.sækja(cTenging.Innri,
                "SELECT `id`, `auðkenni`, `Upplysingastig`, `fj_skjala`, `medferd`, `framkvæmt_af`, `dags_skrað` FROM `viðgerðir` " +
                "WHERE `afhending` = @afhending ORDER BY `dags_skrað`, `id`",
                ("@afhending", afhendingID));
        }

        public static void merkjaYfirlesid(int gildi, int afhendingID)
        {
            // Writes the column only. The Yfirlesid property of a loaded instance keeps the value
            // read in the id constructor, the only place it is set.
            cTenging.keyra(cTenging.Innri, "UPDATE `afhendingaskrá` SET `yfirlesid` = @gildi WHERE `id` = @id",
                ("@gildi", gildi), ("@id", afhendingID));
        }
    }
}
