using System.Data;
using System.Linq;

namespace ClassLibrary
{
    /// <summary>Gögn í skýrslur.</summary>
    public static class cSkýrslur
    {
        /// <summary>
        /// Ein afhending í skýrslu (kvittun, afhendingarblað): allir dálkar afhendingaskrár, heiti
        /// vörslustofnunarinnar (vörslustofnun_heiti) og virkar staðsetningar (staðsetningar, aðskildar með " &amp; ").
        /// </summary>
        public static DataTable sækjaStakaAfhendingu(int iAfhendingID)
        {
            return cTenging.sækja(cTenging.Innri,
                "SELECT a.*, v.`opinbert_heiti` AS `vörslustofnun_heiti`, " +
                "(SELECT GROUP_CONCAT(x.`staðsetning` ORDER BY x.`staðsetning` SEPARATOR ' & ') FROM `afhendingar_staðsetningar` x " +
                " WHERE x.`afhending` = a.`id` AND x.`virk` = 1) AS `staðsetningar` " +
                "FROM `afhendingaskrá` a LEFT JOIN `vörslustofnanir` v ON v.`id` = a.`vörslustofnun` WHERE a.`id` = @id",
                ("@id", iAfhendingID));
        }

        // Afhendingar vörslustofnunarinnar (@stofnun) með afhendingarár frá @fra til @til.
        const string m_strAfhendingar = "FROM `afhendingaskrá` a WHERE a.`vörslustofnun` = @stofnun AND a.`afhendingaar` BETWEEN @fra AND @til ";
        // Hillumetrar eru geymdir sem íslenskur texti ("1.234,50"); tómt telst ekkert.
        const string m_strMetrar = "IFNULL(SUM(CAST(REPLACE(REPLACE(NULLIF(a.`hillumetrar`, ''), '.', ''), ',', '.') AS DECIMAL(12,2))), 0) AS `hillumetrar` ";

        static readonly string[] m_arrVinnuskýrsla =
        {
            "SELECT a.`afhendingaar` AS `ár`, COUNT(*) AS `fjöldi` " + m_strAfhendingar + "GROUP BY a.`afhendingaar` ORDER BY 1",
            "SELECT a.`afhendingaar` AS `ár`, " + m_strMetrar + m_strAfhendingar + "GROUP BY a.`afhendingaar` ORDER BY 1",
            "SELECT a.`geymsla`, COUNT(*) AS `fjöldi` " + m_strAfhendingar + "GROUP BY a.`geymsla` ORDER BY 1",
            "SELECT a.`tegund`, COUNT(*) AS `fjöldi` " + m_strAfhendingar + "GROUP BY a.`tegund` ORDER BY 1",
            "SELECT s.`upplýsingastig`, COUNT(*) AS `fjöldi` FROM `skráningar` s JOIN `afhendingar_skraningar` x " +
            "ON s.`auðkenni` = x.`skraning` OR s.`auðkenni` LIKE CONCAT(x.`skraning`, '-%') JOIN `afhendingaskrá` a ON a.`id` = x.`afhending` " +
            "WHERE a.`vörslustofnun` = @stofnun AND a.`afhendingaar` BETWEEN @fra AND @til GROUP BY s.`upplýsingastig` ORDER BY 1",
            "SELECT a.`tegund`, " + m_strMetrar + m_strAfhendingar + "GROUP BY a.`tegund` ORDER BY 1",
            "SELECT a.`adgangur`, COUNT(*) AS `fjöldi` " + m_strAfhendingar + "GROUP BY a.`adgangur` ORDER BY 1",
        };

        /// <summary>
        /// Töflur vinnuskýrslunnar um afhendingar vörslustofnunarinnar frá ári iFrá til iTil, í röð
        /// frmSkýrslaBirta: fjöldi eftir ári, hillumetrar eftir ári, fjöldi eftir geymslu, eftir
        /// tegund, skráningar geymsluskránna eftir upplýsingastigi, hillumetrar eftir tegund og
        /// fjöldi eftir aðgangi.
        /// </summary>
        public static DataTable[] sækjaVinnuskýrslu(int iVörslustofnun, int iFrá, int iTil)
        {
            return m_arrVinnuskýrsla.Select(strSql => cTenging.sækja(cTenging.Innri, strSql,
                ("@stofnun", iVörslustofnun), ("@fra", iFrá), ("@til", iTil))).ToArray();
        }
    }
}
