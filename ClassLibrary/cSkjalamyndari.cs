/*
 * Loads and saves one record creator from skjalamyndarar together with its relations to other
 * creators, and records on the web copy which collections a creator holds. Both constructors start
 * from hreinsaHlut, so every property starts non-null and Tengs has the relation table's columns;
 * the id constructor then overwrites them from the row. Vista writes the main row first, to learn
 * the id of a new creator, and then replaces all stored relations with the rows of Tengs. Main
 * data uses the Innri connection and the collection records use Vefur.
 */
using System;
using System.Data;

namespace ClassLibrary
{
    /// <summary>
    /// Skjalamyndari (ISAAR(CPF), taflan skjalamyndarar) og tengsl hans við aðra skjalamyndara
    /// (Tengs, taflan skjalamyndarar_tengsl). Tilvist afhendinga skjalamyndara er skráð í vefeintakið.
    /// </summary>
    public class cSkjalamyndari
    {
        public int ID { get; set; }
        public string Auðkenni { get; set; }
        public string Heiti { get; set; }
        public string ErlentHeiti { get; set; }
        public string AnnaðHeitiAðlagað { get; set; }
        public string AnnaðHeiti { get; set; }
        public string Gerð { get; set; }
        public string Tungumál { get; set; }
        public string Tímabil { get; set; }
        public string Saga { get; set; }
        public string Staðsetning { get; set; }
        public string Lagaleg_staða { get; set; }
        public string Hlutverk { get; set; }
        public string TilheyrandiLög { get; set; }
        public string InnriStjórnun { get; set; }
        public string Skráningarstaða { get; set; }
        public string Skráningarstig { get; set; }
        /// <summary>Tengsl: skjalamyndari, skjalID (hinn skjalamyndarinn), heiti, gerð_tengsla.</summary>
        public DataTable Tengs { get; set; }

        /// <summary>Nýr, tómur skjalamyndari (ID 0).</summary>
        public cSkjalamyndari()
        {
            hreinsaHlut();
        }

        /// <summary>Sækir skjalamyndarann með auðkennið iID.</summary>
        public cSkjalamyndari(int iID)
        {
            // Clearing first means a missing row leaves an empty object with ID 0 rather than
            // nulls, so a later Vista would insert.
            hreinsaHlut();
            DataTable dt = cTenging.sækja(cTenging.Innri, "SELECT * FROM `skjalamyndarar` WHERE `id` = @id", ("@id", iID));
            if (dt.Rows.Count == 0)
                return;
            DataRow dr = dt.Rows[0];
            ID = Convert.ToInt32(dr["id"]);
            Auðkenni = dr["auðkenni"].ToString();
            Heiti = dr["heiti"].ToString();
            ErlentHeiti = dr["erlent_heiti"].ToString();
            AnnaðHeitiAðlagað = dr["annað_heiti_aðlagað"].ToString();
            AnnaðHeiti = dr["annað_heiti"].ToString();
            Gerð = dr["gerð"].ToString();
            Tungumál = dr["tungumál"].ToString();
            Tímabil = dr["tímabil"].ToString();
            Saga = dr["saga"].ToString();
            Staðsetning = dr["staðsetning"].ToString();
            Lagaleg_staða = dr["lagaleg_staða"].ToString();
            Hlutverk = dr["hlutverk"].ToString();
            TilheyrandiLög = dr["tilheyrandi_lög"].ToString();
            InnriStjórnun = dr["innri_stjórnun"].ToString();
            Skráningarstaða = dr["skráningarstaða"].ToString();
            Skráningarstig = dr["skráningarstig"].ToString();
            // Reads the relations with the loaded ID, replacing the table hreinsaHlut fetched for
            // id 0.
            Tengs = sækjaTengsl(ID);
        }

        /// <summary>Hreinsar hlutinn: ID 0, tómir reitir og engin tengsl.</summary>
        public void hreinsaHlut()
        {
            ID = 0;
            Auðkenni = Heiti = ErlentHeiti = AnnaðHeitiAðlagað = AnnaðHeiti = Gerð = Tungumál = Tímabil = Saga =
                Staðsetning = Lagaleg_staða = Hlutverk = TilheyrandiLög = InnriStjórnun = Skráningarstaða = Skráningarstig = string.Empty;
            // Querying with id 0 gives Tengs the relation columns, so Vista can iterate it and
            // callers can add rows. Any rows stored under skjalamyndari 0 would come along.
            Tengs = sækjaTengsl(0);
        }

        /// <summary>
        /// Returns the relations where the given creator is the owning side, in id order.
        /// </summary>
        static DataTable sækjaTengsl(int iID)
        {
            return cTenging.sækja(cTenging.Innri,
                "SELECT `skjalamyndari`, `skjalID`, `heiti`, `gerð_tengsla` FROM `skjalamyndarar_tengsl` WHERE `skjalamyndari` = @id ORDER BY `id`",
                ("@id", iID));
        }

        /// <summary>
        /// Setur inn nýjan skjalamyndara (ID 0, fær þá nýtt ID) eða uppfærir hann, og vistar tengsl hans (Tengs)
        /// í stað þeirra sem fyrir voru. iNotandi er auðkenni (id) notandans sem vistar.
        /// </summary>
        public void Vista(int iNotandi)
        {
            (string, object)[] arrGildi =
            {
                ("@id", ID), ("@audkenni", Auðkenni), ("@heiti", Heiti), ("@erlent_heiti", ErlentHeiti),
                ("@annad_heiti_adlagad", AnnaðHeitiAðlagað), ("@annad_heiti", AnnaðHeiti), ("@gerd", Gerð),
                ("@tungumal", Tungumál), ("@timabil", Tímabil), ("@saga", Saga), ("@stadsetning", Staðsetning),
                ("@lagaleg_stada", Lagaleg_staða), ("@hlutverk", Hlutverk), ("@tilheyrandi_log", TilheyrandiLög),
                ("@innri_stjornun", InnriStjórnun), ("@skraningarstada", Skráningarstaða),
                ("@skraningarstig", Skráningarstig), ("@notandi", iNotandi.ToString())
            };
            // One list serves both insert and update; iNotandi goes in as text.
            string strDálkar =
                "`auðkenni` = @audkenni, `heiti` = @heiti, `erlent_heiti` = @erlent_heiti, " +
                "`annað_heiti_aðlagað` = @annad_heiti_adlagad, `annað_heiti` = @annad_heiti, `gerð` = @gerd, " +
                "`tungumál` = @tungumal, `tímabil` = @timabil, `saga` = @saga, `staðsetning` = @stadsetning, " +
                "`lagaleg_staða` = @lagaleg_stada, `hlutverk` = @hlutverk, `tilheyrandi_lög` = @tilheyrandi_log, " +
                "`innri_stjórnun` = @innri_stjornun, `skráningarstaða` = @skraningarstada, `skráningarstig` = @skraningarstig";
            // A new creator gets its id from setjaInn before the relations are written, because
            // they are inserted under that id.
            if (ID == 0)
                ID = cTenging.setjaInn(cTenging.Innri,
                    "INSERT INTO `skjalamyndarar` SET " + strDálkar + ", `hver_skráði` = @notandi, `dags_skráð` = NOW()", arrGildi);
            else
                cTenging.keyra(cTenging.Innri,
                    "UPDATE `skjalamyndarar` SET " + strDálkar + ", `hver_breytti` = @notandi, `dags_breytt` = NOW() WHERE `id` = @id", arrGildi);

            // Relations are replaced wholesale: every stored row for the creator is deleted and
            // every live row of Tengs is inserted again, so a row removed from Tengs disappears
            // from the database. Each statement runs on its own connection with no transaction, so
            // an exception partway leaves only the relations inserted so far.
            cTenging.keyra(cTenging.Innri, "DELETE FROM `skjalamyndarar_tengsl` WHERE `skjalamyndari` = @id", ("@id", ID));
            foreach (DataRow dr in Tengs.Rows)
            {
                // A Deleted row's fields cannot be read (DataRow throws), and such rows are the
                // ones left out of the database.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                // Keeps the in-memory row matching the stored one, which matters for rows added
                // while ID was still 0.
                dr["skjalamyndari"] = ID;
                cTenging.keyra(cTenging.Innri,
                    "INSERT INTO `skjalamyndarar_tengsl` (`skjalamyndari`, `skjalID`, `heiti`, `gerð_tengsla`) VALUES (@id, @skjalID, @heiti, @gerd)",
                    ("@id", ID), ("@skjalID", dr["skjalID"]), ("@heiti", dr["heiti"]), ("@gerd", dr["gerð_tengsla"]));
            }
            // Marks every row unchanged and drops Deleted rows, so Tengs now mirrors what is
            // stored.
            Tengs.AcceptChanges();
        }

        /// <summary>Auðkenni (id) skjalamyndarans með auðkennið strAuðkenni, "0" ef hann finnst ekki.</summary>
        public static string sækjaIdEftirAuðkenni(string strAuðkenni)
        {
            object o = cTenging.gildi(cTenging.Innri, "SELECT `id` FROM `skjalamyndarar` WHERE `auðkenni` = @audkenni ORDER BY `id` LIMIT 1",
                ("@audkenni", strAuðkenni));
            // Returns "0" when absent, while sækjaIdEftirNafni returns an empty string, so each
            // caller must test the matching value. With duplicate identifiers, the lowest id is
            // returned.
            return o == null ? "0" : o.ToString();
        }

        /// <summary>Auðkenni (id) skjalamyndarans sem heitir strNafn, tómt ef hann finnst ekki.</summary>
        public static string sækjaIdEftirNafni(string strNafn)
        {
            object o = cTenging.gildi(cTenging.Innri, "SELECT `id` FROM `skjalamyndarar` WHERE `heiti` = @heiti ORDER BY `id` LIMIT 1",
                ("@heiti", strNafn));
            return o == null ? string.Empty : o.ToString();
        }

        /// <summary>Eyðir skráðri tilvist afhendingarinnar (safnsins) strAuðkenni hjá skjalamyndurum.</summary>
        public static void eydaTilvistAfhendingar(string strAuðkenni)
        {
            // Runs on the Vefur connection and removes the records for every creator holding this
            // collection.
            cTenging.keyra(cTenging.Vefur, "DELETE FROM `skjalamyndarar_afhendingar` WHERE `auðkenni` = @audkenni", ("@audkenni", strAuðkenni));
        }

        /// <summary>Skráir að skjalamyndarinn eigi afhendinguna (safnið) strAuðkenni; strHver er nafn notanda.</summary>
        public static void vistaTilvistAfhendingSkjalamyndara(string strAuðkenni, int iSkjalamyndari, int iVörslustofnun, string strHver, DateTime dtDags)
        {
            cTenging.keyra(cTenging.Vefur,
                "INSERT INTO `skjalamyndarar_afhendingar` (`auðkenni`, `skjalamyndari`, `vörslustofnun`, `hver_skráði`, `dags_skráð`) " +
                "VALUES (@audkenni, @skjalamyndari, @varsla, @hver, @dags)",
                ("@audkenni", strAuðkenni), ("@skjalamyndari", iSkjalamyndari), ("@varsla", iVörslustofnun), ("@hver", strHver), ("@dags", dtDags));
        }

        /// <summary>Eins, með auðkenni (id) notanda í stað nafns.</summary>
        public static void vistaTilvistAfhendingSkjalamyndara(string strAuðkenni, int iSkjalamyndari, int iVörslustofnun, int iHver, DateTime dtDags)
        {
            // Stores the user id as text in hver_skráði, so both overloads write the same column
            // type.
            vistaTilvistAfhendingSkjalamyndara(strAuðkenni, iSkjalamyndari, iVörslustofnun, iHver.ToString(), dtDags);
        }
    }
}
