using System.Data;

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
    }
}
