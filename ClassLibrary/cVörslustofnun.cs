/*
 * Loads one archive institution's row and reads or writes its settings in vörslustofnanir. The
 * constructor fills the properties once; setjastillingar and the static methods go to the database
 * directly and never touch a loaded instance. The web address is kept identical in every row:
 * setjaVefSlod writes it to all rows and sækjaVefslod reads it from the lowest id.
 */
using System;
using System.Data;

namespace ClassLibrary
{
    /// <summary>
    /// Vörslustofnun og stillingar hennar (taflan vörslustofnanir). Vefslóðin er ein fyrir allt
    /// kerfið og stendur eins í öllum línum töflunnar.
    /// </summary>
    public class cVörslustofnun
    {
        public int ID { get; private set; }
        public string OpinbertHeiti { get; set; } = string.Empty;
        public string ErlentHeiti { get; set; } = string.Empty;
        public string Aðsetur { get; set; } = string.Empty;
        public string LýsandiAuðkenni { get; set; } = string.Empty;
        public string Tolvupostur { get; set; } = string.Empty;
        public int FjoldiPantana { get; set; }
        public string uppStig { get; set; } = string.Empty;
        public string Server { get; set; } = string.Empty;
        public string User { get; set; } = string.Empty;
        /// <summary>Lykilorðið eins og það er geymt (base64).</summary>
        public string Pass { get; set; } = string.Empty;
        public string MyndServer { get; set; } = string.Empty;
        public string Fylgiskjol { get; set; } = string.Empty;
        public string Vefslod { get; set; } = string.Empty;
        public DateTime Dags_skráð { get; set; }
        public DateTime Dags_breytt { get; set; }

        /// <summary>Sækir vörslustofnunina með auðkennið iID.</summary>
        public cVörslustofnun(int iID)
        {
            DataTable dt = cTenging.sækja(cTenging.Innri, "SELECT * FROM `vörslustofnanir` WHERE `id` = @id", ("@id", iID));
            // No row leaves the defaults: ID 0, empty strings and DateTime.MinValue dates.
            if (dt.Rows.Count == 0)
                return;
            DataRow dr = dt.Rows[0];
            ID = Convert.ToInt32(dr["id"]);
            OpinbertHeiti = dr["opinbert_heiti"].ToString();
            ErlentHeiti = dr["erlent_heiti"].ToString();
            Aðsetur = dr["aðsetur"].ToString();
            LýsandiAuðkenni = dr["lýsandi_auðkenni"].ToString();
            Tolvupostur = dr["tolvupostur"].ToString();
            // Unlike the text columns, fjoldi_pantana and the two dates are converted directly, so
            // a NULL in any of them throws instead of giving a default.
            FjoldiPantana = Convert.ToInt32(dr["fjoldi_pantana"]);
            uppStig = dr["uppStig"].ToString();
            Server = dr["server"].ToString();
            User = dr["user"].ToString();
            Pass = dr["pass"].ToString();
            MyndServer = dr["myndServer"].ToString();
            Fylgiskjol = dr["fylgiskjol"].ToString();
            Vefslod = dr["vefslod"].ToString();
            Dags_skráð = Convert.ToDateTime(dr["dags_skráð"]);
            Dags_breytt = Convert.ToDateTime(dr["dags_breytt"]);
        }

        /// <summary>Vistar stillingar vörslustofnunarinnar iID.</summary>
        public void setjastillingar(int iID, int iFjoldiPantana, string strUppStig, string strTolvupostur, string strServer,
                                    string strUser, string strPass, string strMyndServer, string strFylgiskjol)
        {
            // Writes to the row iID passed in, not to this instance's ID, and leaves the loaded
            // properties unchanged. dags_breytt comes from the server clock. Name, address and web
            // address are not among the columns written.
            cTenging.keyra(cTenging.Innri,
                "UPDATE `vörslustofnanir` SET `fjoldi_pantana` = @fjoldi, `uppStig` = @uppStig, `tolvupostur` = @tolvupostur, " +
                "`server` = @server, `user` = @user, `pass` = @pass, `myndServer` = @myndServer, `fylgiskjol` = @fylgiskjol, " +
                "`dags_breytt` = NOW() WHERE `id` = @id",
                ("@fjoldi", iFjoldiPantana), ("@uppStig", strUppStig), ("@tolvupostur", strTolvupostur), ("@server", strServer),
                ("@user", strUser), ("@pass", strPass), ("@myndServer", strMyndServer), ("@fylgiskjol", strFylgiskjol), ("@id", iID));
        }

        /// <summary>Eitt gildi (dálkurinn strDálkur) vörslustofnunarinnar iID; tómt ef hún finnst ekki.</summary>
        public static string sækjaEinindi(int iID, string strDálkur)
        {
            object o = cTenging.gildi(cTenging.Innri, "SELECT `" + strDálkur + "` FROM `vörslustofnanir` WHERE `id` = @id", ("@id", iID));
            // A null from gildi covers both a missing row and a NULL value, and both give an empty
            // string.
            return o == null ? string.Empty : o.ToString();
        }

        /// <summary>Stillingar vörslustofnunarinnar iID; engin lína ef hún finnst ekki.</summary>
        public static DataTable sækjaVörslustofnunStillingar(int iID)
        {
            // A missing institution gives a table with no rows rather than an exception, so
            // callers can test Rows.Count.
            return cTenging.sækja(cTenging.Innri,
                "SELECT `fjoldi_pantana`, `tolvupostur`, `server`, `user`, `pass`, `uppStig`, `myndServer`, `fylgiskjol` " +
                "FROM `vörslustofnanir` WHERE `id` = @id", ("@id", iID));
        }

        /// <summary>Vefslóð vefskrárinnar.</summary>
        public static string sækjaVefslod()
        {
            // Every row holds the same value, so any would do; ordering by id makes the choice
            // fixed. An empty table gives an empty string.
            object o = cTenging.gildi(cTenging.Innri, "SELECT `vefslod` FROM `vörslustofnanir` ORDER BY `id` LIMIT 1");
            return o == null ? string.Empty : o.ToString();
        }

        /// <summary>Setur vefslóð vefskrárinnar.</summary>
        public static void setjaVefSlod(string strSlóð)
        {
            // No WHERE clause: every institution row gets the address, which keeps them all equal.
            cTenging.keyra(cTenging.Innri, "UPDATE `vörslustofnanir` SET `vefslod` = @slod", ("@slod", strSlóð));
        }
    }
}
