using System;
using System.Data;
using System.Linq;

namespace ClassLibrary
{
    /// <summary>
    /// Ein skráning í geymsluskrá (töflunni skráningar): afhending, yfirskjalaflokkur, skjalaflokkur,
    /// kassi, örk eða skjal. Innri grunnurinn er cTenging.Innri, vefeintakið (…Vefur/…Ytri) er
    /// sama tafla í cTenging.Vefur. ID 0 er ný skráning sem Vista setur inn.
    /// </summary>
    public partial class cSkráning
    {
        public int ID { get; private set; }
        public string Auðkenni { get; set; } = string.Empty;
        public string Heiti { get; set; } = string.Empty;
        public string Upplýsingastig { get; set; } = string.Empty;
        public int TilheyrirSkráningu { get; set; }
        public int Skjalamyndari { get; set; }
        public int Vörslustofnun { get; set; }
        public string Ritskoðun { get; set; } = string.Empty;
        public string Tímabil { get; set; } = string.Empty;
        public string MagnLýsing { get; set; } = string.Empty;
        public string HeitiSkjalamyndara { get; set; } = string.Empty;
        public string SagaSkjalamyndara { get; set; } = string.Empty;
        public string SagaSkjalanna { get; set; } = string.Empty;
        public string AfhendingarOgTilfærslur { get; set; } = string.Empty;
        public string YfirlitOgInnihald { get; set; } = string.Empty;
        public string Tímaáætlanir { get; set; } = string.Empty;
        public string FyrirsjáanlegarViðbætur { get; set; } = string.Empty;
        public string InnriSkipan { get; set; } = string.Empty;
        public string SkilyrðiFyrirAðgengi { get; set; } = string.Empty;
        public string SkilyrðiUmEndurprentun { get; set; } = string.Empty;
        public string Tungumál { get; set; } = string.Empty;
        public string YtriEinkenniOgTæknilegSkilyrði { get; set; } = string.Empty;
        public string Hjálpargögn { get; set; } = string.Empty;
        public string TilvistOgStaðsetningFrumrita { get; set; } = string.Empty;
        public string TilvistOgStaðsetningAfrita { get; set; } = string.Empty;
        public string SkyldSkjöl { get; set; } = string.Empty;
        public string Útgáfuupplýsingar { get; set; } = string.Empty;
        public string Athugasemdir { get; set; } = string.Empty;
        public string AthugasemdirSkjalavarðar { get; set; } = string.Empty;
        public string ReglurOgVenjur { get; set; } = string.Empty;
        public string Dagsetningar { get; set; } = string.Empty;
        /// <summary>Notandanúmer þess sem skráði (sem texti).</summary>
        public string Hver_skráði { get; private set; } = string.Empty;
        public DateTime Dags_skráð { get; private set; }
        /// <summary>Notandanúmer þess sem breytti síðast (sem texti).</summary>
        public string Hver_breytti { get; private set; } = string.Empty;
        public int Tilbuin { get; set; }
        /// <summary>Heiti vörslustofnunar; ekki dálkur í skráningar, aðeins borið milli hluta.</summary>
        public string HeitiVörslustofnunar { get; set; } = string.Empty;

        public cSkráning()
        {
        }

        /// <summary>Les skráninguna með þessu id úr innri grunninum.</summary>
        public cSkráning(int id)
        {
            sækjaSkráningu(id);
        }

        /// <summary>Les skráninguna með þessu auðkenni úr innri grunninum (auðkennið ber vörslustofnunina í sér).</summary>
        public cSkráning(string auðkenni, int notandiID)
        {
            sækjaSkráningu(auðkenni);
        }

        #region Lestur og vistun hlutarins

        public void sækjaSkráningu(int id)
        {
            lesa(cTenging.sækja(cTenging.Innri, "SELECT * FROM `skráningar` WHERE `id` = @id", ("@id", id)));
        }

        public void sækjaSkráningu(string auðkenni)
        {
            lesa(cTenging.sækja(cTenging.Innri, "SELECT * FROM `skráningar` WHERE `auðkenni` = @audkenni ORDER BY `id` LIMIT 1", ("@audkenni", auðkenni)));
        }

        public void sækjaSkráninguVefur(int id)
        {
            lesa(cTenging.sækja(cTenging.Vefur, "SELECT * FROM `skráningar` WHERE `id` = @id", ("@id", id)));
        }

        public void sækjaSkráninguVefur(string auðkenni)
        {
            lesa(cTenging.sækja(cTenging.Vefur, "SELECT * FROM `skráningar` WHERE `auðkenni` = @audkenni ORDER BY `id` LIMIT 1", ("@audkenni", auðkenni)));
        }

        /// <summary>Setur fyrstu línu töflunnar í hlutinn; engin lína hreinsar hann (ID 0).</summary>
        void lesa(DataTable dt)
        {
            hreinsaHlut();
            if (dt.Rows.Count == 0)
                return;
            DataRow dr = dt.Rows[0];
            ID = Convert.ToInt32(dr["id"]);
            Vörslustofnun = Convert.ToInt32(dr["vörslustofnun"]);
            Skjalamyndari = Convert.ToInt32(dr["skjalamyndari"]);
            TilheyrirSkráningu = Convert.ToInt32(dr["tilheyrir_skráningu"]);
            Ritskoðun = dr["ritskoðun"].ToString();
            Auðkenni = dr["auðkenni"].ToString();
            Heiti = dr["heiti"].ToString();
            Tímabil = dr["tímabil"].ToString();
            Upplýsingastig = dr["upplýsingastig"].ToString();
            MagnLýsing = dr["magn_lýsing"].ToString();
            HeitiSkjalamyndara = dr["heiti_skjalamyndara"].ToString();
            SagaSkjalamyndara = dr["saga_skjalamyndara"].ToString();
            SagaSkjalanna = dr["saga_skjalanna"].ToString();
            AfhendingarOgTilfærslur = dr["afhendingar_tilfærslur"].ToString();
            YfirlitOgInnihald = dr["yfirlit_innihald"].ToString();
            Tímaáætlanir = dr["tímaáætlanir"].ToString();
            FyrirsjáanlegarViðbætur = dr["fyrirsjáanlegar_viðbætur"].ToString();
            InnriSkipan = dr["innri_skipan"].ToString();
            SkilyrðiFyrirAðgengi = dr["skilyrði_aðgengi"].ToString();
            SkilyrðiUmEndurprentun = dr["skilyrði_endurprentun"].ToString();
            Tungumál = dr["tungumál"].ToString();
            YtriEinkenniOgTæknilegSkilyrði = dr["ytri_einkenni"].ToString();
            Hjálpargögn = dr["hjálpargögn"].ToString();
            TilvistOgStaðsetningFrumrita = dr["tilvist_frumrita"].ToString();
            TilvistOgStaðsetningAfrita = dr["tilvist_afrita"].ToString();
            SkyldSkjöl = dr["skyld_skjöl"].ToString();
            Útgáfuupplýsingar = dr["útgáfuupplýsingar"].ToString();
            Athugasemdir = dr["athugasemdir"].ToString();
            AthugasemdirSkjalavarðar = dr["athugasemdir_skjalavarðar"].ToString();
            ReglurOgVenjur = dr["reglur_venjur"].ToString();
            Dagsetningar = dr["dagsetningar"].ToString();
            Hver_skráði = dr["hver_skráði"].ToString();
            Dags_skráð = dr["dags_skráð"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr["dags_skráð"]);
            Hver_breytti = dr["hver_breytti"].ToString();
            Tilbuin = Convert.ToInt32(dr["tilbuin"]);
        }

        /// <summary>Tæmir hlutinn: ID 0 og tómir strengir.</summary>
        public void hreinsaHlut()
        {
            ID = 0;
            Vörslustofnun = Skjalamyndari = TilheyrirSkráningu = Tilbuin = 0;
            Ritskoðun = Auðkenni = Heiti = Tímabil = Upplýsingastig = MagnLýsing = HeitiSkjalamyndara = string.Empty;
            SagaSkjalamyndara = SagaSkjalanna = AfhendingarOgTilfærslur = YfirlitOgInnihald = Tímaáætlanir = string.Empty;
            FyrirsjáanlegarViðbætur = InnriSkipan = SkilyrðiFyrirAðgengi = SkilyrðiUmEndurprentun = Tungumál = string.Empty;
            YtriEinkenniOgTæknilegSkilyrði = Hjálpargögn = TilvistOgStaðsetningFrumrita = TilvistOgStaðsetningAfrita = string.Empty;
            SkyldSkjöl = Útgáfuupplýsingar = Athugasemdir = AthugasemdirSkjalavarðar = ReglurOgVenjur = Dagsetningar = string.Empty;
            Hver_skráði = Hver_breytti = HeitiVörslustofnunar = string.Empty;
            Dags_skráð = DateTime.MinValue;
        }

        /// <summary>Efnisdálkar skráningar og gildi þeirra úr hlutnum, í röð töflunnar.</summary>
        (string, object)[] efnisdálkar()
        {
            return new (string, object)[]
            {
                ("vörslustofnun", Vörslustofnun), ("skjalamyndari", Skjalamyndari), ("tilheyrir_skráningu", TilheyrirSkráningu),
                ("ritskoðun", Ritskoðun), ("auðkenni", Auðkenni), ("heiti", Heiti), ("tímabil", Tímabil),
                ("upplýsingastig", Upplýsingastig), ("magn_lýsing", MagnLýsing), ("heiti_skjalamyndara", HeitiSkjalamyndara),
                ("saga_skjalamyndara", SagaSkjalamyndara), ("saga_skjalanna", SagaSkjalanna),
                ("afhendingar_tilfærslur", AfhendingarOgTilfærslur), ("yfirlit_innihald", YfirlitOgInnihald),
                ("tímaáætlanir", Tímaáætlanir), ("fyrirsjáanlegar_viðbætur", FyrirsjáanlegarViðbætur),
                ("innri_skipan", InnriSkipan), ("skilyrði_aðgengi", SkilyrðiFyrirAðgengi),
                ("skilyrði_endurprentun", SkilyrðiUmEndurprentun), ("tungumál", Tungumál),
                ("ytri_einkenni", YtriEinkenniOgTæknilegSkilyrði), ("hjálpargögn", Hjálpargögn),
                ("tilvist_frumrita", TilvistOgStaðsetningFrumrita), ("tilvist_afrita", TilvistOgStaðsetningAfrita),
                ("skyld_skjöl", SkyldSkjöl), ("útgáfuupplýsingar", Útgáfuupplýsingar), ("athugasemdir", Athugasemdir),
                ("athugasemdir_skjalavarðar", AthugasemdirSkjalavarðar), ("reglur_venjur", ReglurOgVenjur),
                ("dagsetningar", Dagsetningar), ("tilbuin", Tilbuin),
            };
        }

        /// <summary>Setur inn nýja línu (skilar id hennar) eða uppfærir línuna með id iID.</summary>
        int vista(string strTenging, int iID, int notandiID)
        {
            (string, object)[] arrDálkar = efnisdálkar();
            var arrGildi = arrDálkar.Select((d, i) => ("@p" + i, d.Item2)).ToList();
            arrGildi.Add(("@notandi", notandiID.ToString()));
            arrGildi.Add(("@id", iID));
            if (iID == 0)
            {
                string strDálkar = string.Join(", ", arrDálkar.Select(d => "`" + d.Item1 + "`"));
                string strGildi = string.Join(", ", arrDálkar.Select((d, i) => "@p" + i));
                return cTenging.setjaInn(strTenging,
                    "INSERT INTO `skráningar` (" + strDálkar + ", `hver_skráði`, `dags_skráð`, `hver_breytti`, `dags_breytt`) " +
                    "VALUES (" + strGildi + ", @notandi, NOW(), @notandi, NOW())", arrGildi.ToArray());
            }
            string strSetja = string.Join(", ", arrDálkar.Select((d, i) => "`" + d.Item1 + "` = @p" + i));
            cTenging.keyra(strTenging,
                "UPDATE `skráningar` SET " + strSetja + ", `hver_breytti` = @notandi, `dags_breytt` = NOW() WHERE `id` = @id",
                arrGildi.ToArray());
            return iID;
        }

        /// <summary>
        /// Vistar í innri grunninn með þessari ritskoðun: ný skráning (ID 0) er sett inn og fær ID,
        /// annars er línan með ID uppfærð.
        /// </summary>
        public void Vista(int notandiID, string ritskoðun)
        {
            Ritskoðun = ritskoðun;
            ID = vista(cTenging.Innri, ID, notandiID);
        }

        /// <summary>
        /// Vistar á vefinn eftir auðkenni: sé lína með auðkenninu þar er hún uppfærð, annars sett inn.
        /// ID hlutarins (oft innra id) er ekki notað; TilheyrirSkráningu á að vera id foreldris á vefnum.
        /// </summary>
        public void VistaVefur(int notandiID)
        {
            vista(cTenging.Vefur, sækjaIDEftirAuðkenniVefur(Auðkenni), notandiID);
        }

        /// <summary>Speglar skjal á vefinn; eins og VistaVefur.</summary>
        public void VistaVefurSpeglun(int notandiID)
        {
            VistaVefur(notandiID);
        }

        /// <summary>Valkostir um skilyrði aðgengis (aðgengi: id, heiti).</summary>
        public DataTable sækjaAðgengi()
        {
            return cTenging.sækja(cTenging.Innri, "SELECT `id`, `heiti` FROM `aðgengi` ORDER BY `heiti`");
        }

        #endregion

        #region Stök gildi og id

        /// <summary>Næsta lausa id innri grunnsins (hæsta id + 1; 1 í tómri töflu).</summary>
        public static int sækjaMaxID()
        {
            return Convert.ToInt32(cTenging.gildi(cTenging.Innri, "SELECT IFNULL(MAX(`id`), 0) + 1 FROM `skráningar`"));
        }

        /// <summary>Næsta lausa id vefeintaksins.</summary>
        public static int sækjaMaxIDYtri()
        {
            return Convert.ToInt32(cTenging.gildi(cTenging.Vefur, "SELECT IFNULL(MAX(`id`), 0) + 1 FROM `skráningar`"));
        }

        /// <summary>Gildi dálksins strDálkur (úr föstum lista kallanda) sem texti; tómt ef ekkert.</summary>
        static string einindi(string strTenging, string strHvar, string strDálkur, (string, object) gildi)
        {
            object o = cTenging.gildi(strTenging, "SELECT `" + strDálkur + "` FROM `skráningar` WHERE " + strHvar + " LIMIT 1", gildi);
            return o == null ? string.Empty : o.ToString();
        }

        public static string sækjaEinindi(int id, string dálkur)
        {
            return einindi(cTenging.Innri, "`id` = @id", dálkur, ("@id", id));
        }

        /// <summary>Gildi dálks í innri skráningu eftir auðkenni (auðkennið ber vörslustofnunina í sér).</summary>
        public static string sækjaEinindiInnra(string auðkenni, string dálkur, int notandiID)
        {
            return einindi(cTenging.Innri, "`auðkenni` = @audkenni", dálkur, ("@audkenni", auðkenni));
        }

        public static string sækjaEinindiVefur(int id, string dálkur)
        {
            return einindi(cTenging.Vefur, "`id` = @id", dálkur, ("@id", id));
        }

        public static string sækjaEinindiVefur(string auðkenni, string dálkur)
        {
            return einindi(cTenging.Vefur, "`auðkenni` = @audkenni", dálkur, ("@audkenni", auðkenni));
        }

        /// <summary>id skráningarinnar á vefnum með þessu auðkenni; 0 ef engin.</summary>
        public static int sækjaIDEftirAuðkenniVefur(string auðkenni)
        {
            object o = cTenging.gildi(cTenging.Vefur, "SELECT `id` FROM `skráningar` WHERE `auðkenni` = @audkenni ORDER BY `id` LIMIT 1", ("@audkenni", auðkenni));
            return o == null ? 0 : Convert.ToInt32(o);
        }

        /// <summary>id nývistaðrar skráningar á vefnum, eftir auðkenni.</summary>
        public static int sækjaAfVef(string auðkenni)
        {
            return sækjaIDEftirAuðkenniVefur(auðkenni);
        }

        /// <summary>Fjöldi skjala (upplýsingastig Skjal) undir örkinni.</summary>
        public static int sækjaFjöldaSkjalaUndir(string örkAuðkenni)
        {
            return Convert.ToInt32(cTenging.gildi(cTenging.Innri,
                "SELECT COUNT(*) FROM `skráningar` WHERE `auðkenni` LIKE CONCAT(@audkenni, '-%') AND `upplýsingastig` = 'Skjal'",
                ("@audkenni", örkAuðkenni)));
        }

        #endregion

        #region Töflur

        /// <summary>Tóm tafla með dálkum skráningar í röð töflunnar.</summary>
        public static DataTable sækjaTomaGeymsluskra()
        {
            return cTenging.sækja(cTenging.Innri, "SELECT * FROM `skráningar` LIMIT 0");
        }

        const string strAfhendingOgUndir = "(`auðkenni` = @audkenni OR `auðkenni` LIKE CONCAT(@audkenni, '-%'))";

        /// <summary>
        /// Allar innri skráningar afhendingarinnar, heilar línur í röð auðkenna (rótin fyrst).
        /// tilheyrir_skráningu kemur sem texti því kallandinn setur auðkenni foreldris í hann.
        /// </summary>
        public static DataTable sækjaAllaAfhendinguSkrá(string afhAuðkenni)
        {
            DataTable dt = cTenging.sækja(cTenging.Innri,
                "SELECT * FROM `skráningar` WHERE " + strAfhendingOgUndir + " ORDER BY `auðkenni`", ("@audkenni", afhAuðkenni));
            DataTable dtTexti = dt.Clone();
            dtTexti.Columns["tilheyrir_skráningu"].DataType = typeof(string);
            foreach (DataRow dr in dt.Rows)
                dtTexti.ImportRow(dr);
            return dtTexti;
        }

        /// <summary>Allar skráningar vefsins með þessu auðkenni eða undir því, heilar línur.</summary>
        public static DataTable sækjaAllaAfhendinguYtri(string auðkenni)
        {
            return cTenging.sækja(cTenging.Vefur,
                "SELECT * FROM `skráningar` WHERE " + strAfhendingOgUndir + " ORDER BY `auðkenni`", ("@audkenni", auðkenni));
        }

        /// <summary>id allra innri skráninga afhendingarinnar; foreldri á undan börnum sínum (röð auðkenna).</summary>
        public static DataTable sækjaIDListaEftirAuðkenni(string afhAuðkenni)
        {
            return cTenging.sækja(cTenging.Innri,
                "SELECT `id` FROM `skráningar` WHERE " + strAfhendingOgUndir + " ORDER BY `auðkenni`", ("@audkenni", afhAuðkenni));
        }

        public static DataTable sækjaIDListaEftirAuðkenniVefur(string afhAuðkenni)
        {
            return cTenging.sækja(cTenging.Vefur,
                "SELECT `id` FROM `skráningar` WHERE " + strAfhendingOgUndir + " ORDER BY `auðkenni`", ("@audkenni", afhAuðkenni));
        }

        static DataTable sækjaStigUndirAfhendingu(string afhAuðkenni, string strStig)
        {
            return cTenging.sækja(cTenging.Innri,
                "SELECT `id`, `auðkenni`, `heiti` FROM `skráningar` WHERE `auðkenni` LIKE CONCAT(@audkenni, '-%') AND `upplýsingastig` = @stig ORDER BY `auðkenni`",
                ("@audkenni", afhAuðkenni), ("@stig", strStig));
        }

        public static DataTable sækjaKassaUndirAfhendingu(string afhAuðkenni)
        {
            return sækjaStigUndirAfhendingu(afhAuðkenni, "Kassi");
        }

        public static DataTable sækjaSkjalaflokkaUndirAfhendingu(string afhAuðkenni)
        {
            return sækjaStigUndirAfhendingu(afhAuðkenni, "Skjalaflokkur");
        }

        public static DataTable sækjaYfirskjalaflokkaUndirAfhendingu(string afhAuðkenni)
        {
            return sækjaStigUndirAfhendingu(afhAuðkenni, "Yfirskjalaflokkur");
        }

        /// <summary>Skráningar sem tilheyra skráningunni tilheyrirID, í röð auðkenna.</summary>
        public static DataTable sækjaSkráningarUndir(int tilheyrirID)
        {
            return cTenging.sækja(cTenging.Innri,
                "SELECT * FROM `skráningar` WHERE `tilheyrir_skráningu` = @id ORDER BY `auðkenni`", ("@id", tilheyrirID));
        }

        public static DataTable sækjaSkráningarUndirVefur(int tilheyrirID)
        {
            return cTenging.sækja(cTenging.Vefur,
                "SELECT * FROM `skráningar` WHERE `tilheyrir_skráningu` = @id ORDER BY `auðkenni`", ("@id", tilheyrirID));
        }

        /// <summary>
        /// Afhendingar (rótarlínur) vörslustofnunar notandans sem merktar eru tilbúnar (tilbuin = 1):
        /// id, auðkenni, heiti.
        /// </summary>
        public static DataTable sækjaAfhendingarlistaAlltInnriVefurSamthykkt(int notandiID)
        {
            return cTenging.sækja(cTenging.Innri,
                "SELECT `id`, `auðkenni`, `heiti` FROM `skráningar` WHERE `upplýsingastig` = 'Afhending' AND `tilbuin` = 1 " +
                "AND `vörslustofnun` = (SELECT `vörslustofnun` FROM `notendur` WHERE `id` = @notandi) ORDER BY `auðkenni`",
                ("@notandi", notandiID));
        }

        #endregion

        #region Tímabil og merkingar

        /// <summary>
        /// Setur tímabil skráningarinnar sem "fyrsta-síðasta" ár beinna barna hennar (einum hluta lengra
        /// auðkenni), t.d. möppur "1950-1960" og "1955-1972" gefa "1950-1972", eitt ár ef þau eru jöfn
        /// (eins og cMisc.geraTímabil). Börn án tímabils teljast ekki með; án þeirra helst tímabilið óbreytt.
        /// </summary>
        static void setjaTímabil(string strTenging, string auðkenni)
        {
            DataTable dt = cTenging.sækja(strTenging,
                "SELECT MIN(TRIM(SUBSTRING_INDEX(`tímabil`, '-', 1))) AS `fra`, MAX(TRIM(SUBSTRING_INDEX(`tímabil`, '-', -1))) AS `til` " +
                "FROM `skráningar` WHERE `auðkenni` LIKE CONCAT(@audkenni, '-%') AND `auðkenni` NOT LIKE CONCAT(@audkenni, '-%-%') AND `tímabil` <> ''",
                ("@audkenni", auðkenni));
            if (dt.Rows[0]["fra"] == DBNull.Value)
                return;
            string strFrá = dt.Rows[0]["fra"].ToString(), strTil = dt.Rows[0]["til"].ToString();
            cTenging.keyra(strTenging, "UPDATE `skráningar` SET `tímabil` = @timabil WHERE `auðkenni` = @audkenni",
                ("@timabil", strFrá == strTil ? strFrá : strFrá + "-" + strTil), ("@audkenni", auðkenni));
        }

        /// <summary>Tímabil kassa af möppum hans.</summary>
        public static void setjaTímabilKassa(string kassaAuðkenni) { setjaTímabil(cTenging.Innri, kassaAuðkenni); }
        public static void setjaTímabilKassaYtri(string kassaAuðkenni) { setjaTímabil(cTenging.Vefur, kassaAuðkenni); }
        /// <summary>Tímabil skjalaflokks af kössum hans.</summary>
        public static void setjaTímabilSkjalaflokks(string skjalaflokkAuðkenni) { setjaTímabil(cTenging.Innri, skjalaflokkAuðkenni); }
        public static void setjaTímabilSkjalaflokksYtri(string skjalaflokkAuðkenni) { setjaTímabil(cTenging.Vefur, skjalaflokkAuðkenni); }
        /// <summary>Tímabil yfirskjalaflokks af skjalaflokkum hans.</summary>
        public static void setjaTímabilYfirSkjalaflokks(string yfirAuðkenni) { setjaTímabil(cTenging.Innri, yfirAuðkenni); }
        public static void setjaTímabilYfirSkjalaflokksYtri(string yfirAuðkenni) { setjaTímabil(cTenging.Vefur, yfirAuðkenni); }
        /// <summary>Tímabil afhendingar af yfirskjalaflokkum hennar.</summary>
        public static void setjaTímabilAfhendingar(string afhAuðkenni) { setjaTímabil(cTenging.Innri, afhAuðkenni); }
        public static void setjaTímabilAfhendingarYtri(string afhAuðkenni) { setjaTímabil(cTenging.Vefur, afhAuðkenni); }

        /// <summary>Merkir afhendinguna (rótarlínuna) tilbúna (1) eða ekki (0) í innri grunninum.</summary>
        public static void merkjaTilbúið(string afhAuðkenni, int gildi)
        {
            cTenging.keyra(cTenging.Innri, "UPDATE `skráningar` SET `tilbuin` = @gildi WHERE `auðkenni` = @audkenni",
                ("@gildi", gildi), ("@audkenni", afhAuðkenni));
        }

        /// <summary>Merkir skráninguna með þessu auðkenni á vefnum.</summary>
        public static void merkjaTilbúiðVef(string auðkenni, int gildi)
        {
            cTenging.keyra(cTenging.Vefur, "UPDATE `skráningar` SET `tilbuin` = @gildi WHERE `auðkenni` = @audkenni",
                ("@gildi", gildi), ("@audkenni", auðkenni));
        }

        #endregion

        #region Leit og breyting texta

        /// <summary>Innri grunnurinn fyrir "læst" og "opið", vefurinn fyrir "ritskoðað".</summary>
        static string tengingEftirRitskoðun(string ritskoðun)
        {
            return ritskoðun == "ritskoðað" ? cTenging.Vefur : cTenging.Innri;
        }

        /// <summary>
        /// Skráningar afhendingarinnar þar sem dálkurinn inniheldur orðið: [0] auðkenni, [1] texti
        /// dálksins, heiti og tómur dálkur verður sem kallandinn fyllir. Tómt dálkheiti er yfirlit_innihald.
        /// </summary>
        public static DataTable finnaFjoldaTilvikaOrdaAfhendingarTafla(string orð, string afhAuðkenni, string ritskoðun, string dálkur)
        {
            if (dálkur == string.Empty)
                dálkur = "yfirlit_innihald";
            DataTable dt = cTenging.sækja(tengingEftirRitskoðun(ritskoðun),
                "SELECT `auðkenni`, `" + dálkur + "` AS `texti`, `heiti` FROM `skráningar` WHERE " + strAfhendingOgUndir +
                " AND `" + dálkur + "` LIKE CONCAT('%', @ord, '%') ORDER BY `auðkenni`",
                ("@audkenni", afhAuðkenni), ("@ord", orð));
            dt.Columns.Add("verður", typeof(string));
            return dt;
        }

        /// <summary>
        /// Setur nýjan texta í dálkinn í skráningunni með þessu auðkenni: "læst" innri grunnurinn,
        /// "ritskoðað" vefurinn, "opið" báðir. Tómt dálkheiti er yfirlit_innihald.
        /// </summary>
        public static void uppFaeraYfirlit_innihald(string auðkenni, string nyrTexti, string ritskoðun, string dálkur)
        {
            if (dálkur == string.Empty)
                dálkur = "yfirlit_innihald";
            string strSql = "UPDATE `skráningar` SET `" + dálkur + "` = @texti WHERE `auðkenni` = @audkenni";
            cTenging.keyra(tengingEftirRitskoðun(ritskoðun), strSql, ("@texti", nyrTexti), ("@audkenni", auðkenni));
            if (ritskoðun == "opið")
                cTenging.keyra(cTenging.Vefur, strSql, ("@texti", nyrTexti), ("@audkenni", auðkenni));
        }

        #endregion

        #region Eyðing

        /// <summary>Eyðir afhendingunni og öllu undir henni úr innri grunninum.</summary>
        public static void eyðaEftirAuðkenni(string afhAuðkenni)
        {
            cTenging.keyra(cTenging.Innri, "DELETE FROM `skráningar` WHERE " + strAfhendingOgUndir, ("@audkenni", afhAuðkenni));
        }

        /// <summary>Eyðir afhendingunni og öllu undir henni af vefnum.</summary>
        public static void eyðaEftirAuðkenniVefur(string afhAuðkenni)
        {
            cTenging.keyra(cTenging.Vefur, "DELETE FROM `skráningar` WHERE " + strAfhendingOgUndir, ("@audkenni", afhAuðkenni));
        }

        #endregion

        #region Athugasemdir skjalavarða, týndir kassar og vantar

        /// <summary>
        /// Athugasemdir (týnt 0) eða týndir kassar (týnt 1) með stöðuna afgreitt ("" = allar). Dálkar
        /// grindarinnar: id, auðkenni (afhendingaskrá.id í línum Afhendingaskra), heiti (safn),
        /// afhar_nr, gagn, athugasemd, skrad_af, Skra, dags_skrad, afgreitt, athugasemdir_oll.
        /// </summary>
        static DataTable sækjaAthugasemdir(int týnt, string afgreitt)
        {
            const string strHvar = "a.`týnt` = @tynt AND (@afgreitt = '' OR a.`afgreitt` = @afgreitt)";
            return cTenging.sækja(cTenging.Innri,
                "SELECT a.`id`, a.`auðkenni`, r.`heiti`, r.`afhendingar_tilfærslur` AS `afhar_nr`, s.`heiti` AS `gagn`, " +
                "a.`athugasemd`, a.`skrad_af`, a.`skra` AS `Skra`, a.`dags_skrad`, a.`afgreitt`, s.`athugasemdir_skjalavarðar` AS `athugasemdir_oll` " +
                "FROM `athugasemdir_skjalavarða` a " +
                "LEFT JOIN `skráningar` s ON s.`auðkenni` = a.`auðkenni` " +
                "LEFT JOIN `skráningar` r ON r.`auðkenni` = SUBSTRING_INDEX(a.`auðkenni`, '-', 5) " +
                "WHERE a.`skra` = 'Geymsluskra' AND " + strHvar + " " +
                "UNION ALL " +
                "SELECT a.`id`, CAST(a.`afhending` AS CHAR CHARACTER SET utf8mb4) COLLATE utf8mb4_icelandic_ci, f.`heiti`, CONCAT(f.`afhendingaar`, '-', LPAD(f.`afhendinganr`, 3, '0')), NULL, " +
                "a.`athugasemd`, a.`skrad_af`, a.`skra`, a.`dags_skrad`, a.`afgreitt`, f.`athugasemdir` " +
                "FROM `athugasemdir_skjalavarða` a " +
                "LEFT JOIN `afhendingaskrá` f ON f.`id` = a.`afhending` " +
                "WHERE a.`skra` = 'Afhendingaskra' AND " + strHvar + " " +
                "ORDER BY `dags_skrad`, `id`",
                ("@tynt", týnt), ("@afgreitt", afgreitt));
        }

        public static DataTable sækjaAthugasemdirSkjalavarða(string afgreitt)
        {
            return sækjaAthugasemdir(0, afgreitt);
        }

        public static DataTable sækjaTyndaKassa(string afgreitt)
        {
            return sækjaAthugasemdir(1, afgreitt);
        }

        /// <summary>Setur stöðu athugasemdar um afhendingu og skráir hver afgreiddi og hvenær.</summary>
        public static void merkjaOafgreittAfgreittAthugasemdInnraAfhendingar(int afhendingID, int athugasemdID, string nyStada, int notandiID)
        {
            cTenging.keyra(cTenging.Innri,
                "UPDATE `athugasemdir_skjalavarða` SET `afgreitt` = @stada, `afgreitt_af` = @notandi, `dags_afgreitt` = NOW() " +
                "WHERE `id` = @id AND `skra` = 'Afhendingaskra' AND `afhending` = @afhending",
                ("@stada", nyStada), ("@notandi", notandiID.ToString()), ("@id", athugasemdID), ("@afhending", afhendingID));
        }

        /// <summary>Setur stöðu athugasemdar um skráningu (eftir auðkenni) og skráir hver afgreiddi og hvenær.</summary>
        public static void merkjaOafgreittAfgreittAthugasemdInnraSkráningar(string auðkenni, int athugasemdID, string nyStada, int notandiID)
        {
            cTenging.keyra(cTenging.Innri,
                "UPDATE `athugasemdir_skjalavarða` SET `afgreitt` = @stada, `afgreitt_af` = @notandi, `dags_afgreitt` = NOW() " +
                "WHERE `id` = @id AND `skra` = 'Geymsluskra' AND `auðkenni` = @audkenni",
                ("@stada", nyStada), ("@notandi", notandiID.ToString()), ("@id", athugasemdID), ("@audkenni", auðkenni));
        }

        /// <summary>Setur stöðu vantar-athugasemdar (afhendingar_vantar) og skráir notandann.</summary>
        public static void merkjaOafgreittAfgreittAfhendingarVantar(int athID, string nyStada, int notandiID)
        {
            cTenging.keyra(cTenging.Innri, "UPDATE `afhendingar_vantar` SET `staða` = @stada, `afgreitt_af` = @notandi WHERE `id` = @id",
                ("@stada", nyStada), ("@notandi", notandiID.ToString()), ("@id", athID));
        }

        #endregion
    }
}
