namespace ClassLibrary
{
    public partial class cSkráning
    {
        /// <summary>
        /// Myndaþjónninn hefur fengið nýtt heimilisfang: skiptir strGamla út fyrir strNýja í tenglum á
        /// afrit (tilvist_afrita) skráninga, í innri grunninum og vefeintakinu.
        /// </summary>
        public static void breytaUmMyndServer(string strGamla, string strNýja)
        {
            const string strSql = "UPDATE `skráningar` SET `tilvist_afrita` = REPLACE(`tilvist_afrita`, @gamla, @nyja) " +
                                  "WHERE INSTR(`tilvist_afrita`, @gamla) > 0";
            cTenging.keyra(cTenging.Innri, strSql, ("@gamla", strGamla), ("@nyja", strNýja));
            cTenging.keyra(cTenging.Vefur, strSql, ("@gamla", strGamla), ("@nyja", strNýja));
        }
    }
}
