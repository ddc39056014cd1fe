using System;
using System.Data;
using System.Globalization;

namespace ClassLibrary
{
    /// <summary>
    /// Staðsetning í geymslu, kóðinn "hús herbergi stæða hilla" (t.d. "02 216 000 0000"), og tengsl
    /// hennar við skráningar (skráningar_staðsetningar) og afhendingar (afhendingar_staðsetningar).
    /// Tengsl sem eru tekin af halda línu sinni með virk = 0 (saga).
    /// </summary>
    public class cStaðsetning
    {
        string m_strStaðsetning;

        public cStaðsetning(string strStaðsetning)
        {
            m_strStaðsetning = strStaðsetning;
        }

        /// <summary>Tengir staðsetninguna við skráninguna iSkráningID.</summary>
        public void Skráning_Add(int iSkráningID)
        {
            cTenging.keyra(cTenging.Innri,
                "INSERT INTO `skráningar_staðsetningar` (`skráning`, `auðkenni`, `staðsetning`, `virk`, `hver_skráði`, `dags_skráð`) " +
                "VALUES (@skraning, (SELECT `auðkenni` FROM `skráningar` WHERE `id` = @skraning), @stadsetning, 1, @notandi, NOW())",
                ("@skraning", iSkráningID), ("@stadsetning", m_strStaðsetning), ("@notandi", cNotandi.VirkurNotandi.ID.ToString()));
        }

        /// <summary>Tengir staðsetninguna strStaðsetning við afhendinguna, sé hún ekki tengd fyrir.</summary>
        public void Skráning_AddAfhending(int iAfhendingID, string strStaðsetning)
        {
            cTenging.keyra(cTenging.Innri,
                "INSERT INTO `afhendingar_staðsetningar` (`afhending`, `staðsetning`, `virk`, `hver_skráði`, `dags_skráð`) " +
                "SELECT @afhending, @stadsetning, 1, @notandi, NOW() FROM DUAL WHERE NOT EXISTS " +
                "(SELECT 1 FROM `afhendingar_staðsetningar` WHERE `afhending` = @afhending AND `staðsetning` = @stadsetning AND `virk` = 1)",
                ("@afhending", iAfhendingID), ("@stadsetning", strStaðsetning), ("@notandi", cNotandi.VirkurNotandi.ID.ToString()));
        }

        /// <summary>Tekur staðsetninguna af afhendingunni (línan helst, óvirk).</summary>
        public void Skráning_DelAfhending(int iAfhendingID)
        {
            cTenging.keyra(cTenging.Innri,
                "UPDATE `afhendingar_staðsetningar` SET `virk` = 0, `dags_breytt` = NOW() " +
                "WHERE `afhending` = @afhending AND `staðsetning` = @stadsetning AND `virk` = 1",
                ("@afhending", iAfhendingID), ("@stadsetning", m_strStaðsetning));
        }

        /// <summary>Hreinsar hlutinn.</summary>
        public void hreinsaHlut()
        {
            m_strStaðsetning = string.Empty;
        }

        // Staðsetningaskráin: id, vörslustofnun og staðsetning fyrst, svo hús, herbergi, stæða og
        // hilla (dálkar 3-6, lesnir eftir röð), þá aðrir dálkar töflunnar og samantekt tengslanna:
        // fjöldi virkra/óvirkra tengsla við geymsluskrár og afhendingar, geymsluskrárnar (geymsla),
        // afhendingarnar (afhending), hvort tveggja (sofn) og óafgreiddar athugasemdir um það sem vantar.
        const string m_strSkrá =
            "SELECT st.`id`, st.`vörslustofnun`, st.`staðsetning`, st.`hús`, st.`herbergi`, st.`stæða_svæði`, st.`hilla`, " +
            "st.`hæð`, st.`hillumetrar`, st.`laust`, st.`tegund`, st.`athugasemdir`, st.`límmiðar` AS `Límmiðar`, " +
            "CAST(IFNULL(g.`virk`, 0) AS INT) AS `geymsla_virk`, CAST(IFNULL(g.`ovirk`, 0) AS INT) AS `geymsla_ovirk`, " +
            "CAST(IFNULL(a.`virk`, 0) AS INT) AS `afhendinga_virk`, CAST(IFNULL(a.`ovirk`, 0) AS INT) AS `afhendingar_ovirk`, " +
            "IFNULL(g.`skrar`, '') AS `geymsla`, IFNULL(a.`skrar`, '') AS `afhending`, " +
            "CONCAT_WS('\\r\\n', g.`sofn`, a.`skrar`) AS `sofn`, IFNULL(v.`vantar`, '') AS `vantar` " +
            "FROM `staðsetningar` st " +
            "LEFT JOIN (SELECT ss.`staðsetning`, SUM(ss.`virk` = 1) AS `virk`, SUM(ss.`virk` = 0) AS `ovirk`, " +
            "  GROUP_CONCAT(IF(ss.`virk` = 1, CONCAT(s.`heiti`, ' [', s.`auðkenni`, ']'), NULL) ORDER BY s.`auðkenni` SEPARATOR '\\r\\n') AS `skrar`, " +
            "  GROUP_CONCAT(IF(ss.`virk` = 1, CONCAT(s.`upplýsingastig`, ': ', s.`heiti`, ' [', s.`auðkenni`, ']'), NULL) ORDER BY s.`auðkenni` SEPARATOR '\\r\\n') AS `sofn` " +
            "  FROM `skráningar_staðsetningar` ss LEFT JOIN `skráningar` s ON s.`id` = ss.`skráning` GROUP BY ss.`staðsetning`) g " +
            "  ON g.`staðsetning` = st.`staðsetning` " +
            "LEFT JOIN (SELECT x.`staðsetning`, SUM(x.`virk` = 1) AS `virk`, SUM(x.`virk` = 0) AS `ovirk`, " +
            "  GROUP_CONCAT(IF(x.`virk` = 1, CONCAT('Afhending ', af.`afhendingaar`, '/', LPAD(af.`afhendinganr`, 3, '0'), ' ', af.`heiti`), NULL) ORDER BY af.`afhendingaar`, af.`afhendinganr` SEPARATOR '\\r\\n') AS `skrar` " +
            "  FROM `afhendingar_staðsetningar` x LEFT JOIN `afhendingaskrá` af ON af.`id` = x.`afhending` GROUP BY x.`staðsetning`) a " +
            "  ON a.`staðsetning` = st.`staðsetning` " +
            "LEFT JOIN (SELECT `hillaID`, GROUP_CONCAT(`athugasemd` SEPARATOR '\\r\\n') AS `vantar` FROM `afhendingar_vantar` " +
            "  WHERE `staða` <> 'Afgreitt' GROUP BY `hillaID`) v ON v.`hillaID` = st.`id` ";

        /// <summary>Öll staðsetningaskráin.</summary>
        public static DataTable sækjaStaðsetningar()
        {
            return cTenging.sækja(cTenging.Innri, m_strSkrá + "ORDER BY st.`staðsetning`");
        }

        /// <summary>Staðsetningar herbergis í húsi.</summary>
        public static DataTable sækjaStaðsetningar(string strHús, string strHerbergi)
        {
            return cTenging.sækja(cTenging.Innri,
                m_strSkrá + "WHERE st.`hús` = @hus AND st.`herbergi` = @herbergi ORDER BY st.`staðsetning`",
                ("@hus", strHús), ("@herbergi", strHerbergi));
        }

        /// <summary>Staðsetningar stæðu í herbergi.</summary>
        public static DataTable sækjaStaðsetningar(string strHús, string strHerbergi, string strStæða)
        {
            return cTenging.sækja(cTenging.Innri,
                m_strSkrá + "WHERE st.`hús` = @hus AND st.`herbergi` = @herbergi AND st.`stæða_svæði` = @staeda ORDER BY st.`staðsetning`",
                ("@hus", strHús), ("@herbergi", strHerbergi), ("@staeda", strStæða));
        }

        // Síun eftir því sem slegið er í leitarreitina: hver hluti byrjar á textanum, tómur reitur síar ekki.
        const string m_strByrjarÁ =
            "WHERE st.`hús` LIKE CONCAT(@hus, '%') AND st.`herbergi` LIKE CONCAT(@herbergi, '%') " +
            "AND st.`stæða_svæði` LIKE CONCAT(@staeda, '%') AND st.`hilla` LIKE CONCAT(@hilla, '%') ";

        /// <summary>Staðsetningar þar sem hús, herbergi, stæða og hilla byrja á gefnum texta.</summary>
        public static DataTable sækjaStaðsetningar(string strHús, string strHerbergi, string strStæða, string strHilla)
        {
            return cTenging.sækja(cTenging.Innri, m_strSkrá + m_strByrjarÁ + "ORDER BY st.`staðsetning`",
                ("@hus", strHús), ("@herbergi", strHerbergi), ("@staeda", strStæða), ("@hilla", strHilla));
        }

        /// <summary>
        /// Staðsetningasaga skráningarinnar: staðsetning, hver_skráði (auðkenni notanda), dags_skráð og
        /// virk; núverandi staðsetningar fyrst, nýjustu fremst.
        /// </summary>
        public static DataTable sækjaStaðsetningar(int iSkráningID)
        {
            return cTenging.sækja(cTenging.Innri,
                "SELECT `staðsetning`, `hver_skráði`, `dags_skráð`, `virk` FROM `skráningar_staðsetningar` " +
                "WHERE `skráning` = @skraning ORDER BY `virk` DESC, `dags_skráð` DESC, `id` DESC",
                ("@skraning", iSkráningID));
        }

        /// <summary>Samtala hillumetra þeirra staðsetninga sem síunin velur, t.d. "12,50 m".</summary>
        public static string sækjaMetraFjölda(string strHús, string strHerbergi, string strStæða, string strHilla)
        {
            object o = cTenging.gildi(cTenging.Innri,
                "SELECT IFNULL(SUM(st.`hillumetrar`), 0) FROM `staðsetningar` st " + m_strByrjarÁ,
                ("@hus", strHús), ("@herbergi", strHerbergi), ("@staeda", strStæða), ("@hilla", strHilla));
            return Convert.ToDecimal(o).ToString("N2", CultureInfo.GetCultureInfo("is-IS")) + " m";
        }

        /// <summary>Núverandi staðsetningar skráningarinnar, aðskildar með " &amp; ".</summary>
        public static string sækjaStaðsetningastreng(int iSkráningID)
        {
            object o = cTenging.gildi(cTenging.Innri,
                "SELECT GROUP_CONCAT(`staðsetning` ORDER BY `staðsetning` SEPARATOR ' & ') FROM `skráningar_staðsetningar` " +
                "WHERE `skráning` = @skraning AND `virk` = 1",
                ("@skraning", iSkráningID));
            return o == null ? string.Empty : o.ToString();
        }

        /// <summary>Eitt gildi (dálkurinn strDálkur) staðsetningarinnar; tómt ef hún finnst ekki.</summary>
        public static string sækjaEinindi(string strStaðsetning, string strDálkur)
        {
            object o = cTenging.gildi(cTenging.Innri,
                "SELECT `" + strDálkur + "` FROM `staðsetningar` WHERE `staðsetning` = @stadsetning", ("@stadsetning", strStaðsetning));
            return o == null ? string.Empty : o.ToString();
        }
    }
}
