/*
 * Integration tests for cSkráning against two MariaDB databases: the internal one (Innri) and the
 * web copy (Vefur). Each test instance gets a fresh identifier in m_strAfh and builds records
 * whose identifiers start with it, mostly through nýSkráning. It then calls cSkráning's instance
 * and static methods and checks the outcome through the class itself or through raw SQL via the
 * sækja, gildi and keyra helpers. xUnit creates a new instance per test and disposes it
 * afterwards, so Dispose clears each test's skráningar rows in both databases. Rows in other
 * tables are deleted in each test's own finally block.
 */
using System;
using System.Data;
using System.Linq;
using ClassLibrary;
using Xunit;

namespace Geymsluskra.Tests
{
    /// <summary>
    /// Reglurnar sem geymsluskráin (cSkráning) hvílir á, keyrðar á MariaDB í innri grunninum og
    /// vefeintakinu. Hvert próf býr til sína afhendingu með auðkenni sem enginn annar notar og eyðir
    /// öllu með því forskeyti á eftir, í báðum grunnum.
    /// </summary>
    public class SkraningTests : IDisposable
    {
        /// <summary>
        /// User id passed to every save and mark call; tests compare stored user columns with its
        /// string form, and iNotandi + 1 stands for a second, different user.
        /// </summary>
        const int iNotandi = 7;
        /// <summary>Auðkenni afhendingar prófsins, fimm hlutar, t.d. IS-PRF-K3F9A2-2999-001.</summary>
        readonly string m_strAfh = "IS-PRF-" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper() + "-2999-001";

        /// <summary>
        /// Round trip in the internal database: insert, read back by id and by identifier, update
        /// in place, then load an identifier that does not exist.
        /// </summary>
        [Fact]
        public void SkráningVistastÍInnriGrunniOgLesstAfturMeðÖllumDálkum()
        {
            // The assertions after Vista treat this value as above every existing id: the new ID
            // must be at least the value read before saving, and the value read after saving must
            // exceed it.
            int iNæsta = cSkráning.sækjaMaxID();
            // Tímaáætlanir is left unset here and is expected back as an empty string;
            // HeitiVörslustofnunar is set but never checked after reading.
            cSkráning skrá = new cSkráning
            {
                Auðkenni = m_strAfh, Heiti = "Sýslumaðurinn á Ísafirði", Upplýsingastig = "Afhending", Vörslustofnun = 3,
                Skjalamyndari = 12, Tímabil = "1901-1950", MagnLýsing = "4 öskjur", HeitiSkjalamyndara = "Sýslumaður",
                YfirlitOgInnihald = "Bréfabækur og dómabækur", TilvistOgStaðsetningAfrita = "http://127.0.0.1/myndir/a.jpg",
                Dagsetningar = "Innflutt: 2020-01-01 10:00:00 - Jón", Tilbuin = 1, HeitiVörslustofnunar = "ekki vistað",
            };
            // The second argument becomes Ritskoðun; the test expects Vista to fill skrá.ID, store
            // the user as Hver_skráði and stamp Dags_skráð.
            skrá.Vista(iNotandi, "læst");

            Assert.True(skrá.ID >= iNæsta);
            Assert.True(cSkráning.sækjaMaxID() > skrá.ID);
            // The int constructor loads by internal id.
            cSkráning lesin = new cSkráning(skrá.ID);
            Assert.Equal(m_strAfh, lesin.Auðkenni);
            Assert.Equal("Sýslumaðurinn á Ísafirði", lesin.Heiti);
            Assert.Equal("læst", lesin.Ritskoðun);
            Assert.Equal(3, lesin.Vörslustofnun);
            Assert.Equal(12, lesin.Skjalamyndari);
            Assert.Equal("1901-1950", lesin.Tímabil);
            Assert.Equal("4 öskjur", lesin.MagnLýsing);
            Assert.Equal("Bréfabækur og dómabækur", lesin.YfirlitOgInnihald);
            Assert.Equal(1, lesin.Tilbuin);
            Assert.Equal(string.Empty, lesin.Tímaáætlanir);
            Assert.Equal(iNotandi.ToString(), lesin.Hver_skráði);
            // A five-minute window instead of equality, since Dags_skráð is stamped at save time.
            Assert.True((DateTime.Now - lesin.Dags_skráð).TotalMinutes < 5);

            // Stök gildi eftir id (uclSkráning: tengill á afrit, auðkenni, foreldri) og eftir auðkenni.
            Assert.Equal("http://127.0.0.1/myndir/a.jpg", cSkráning.sækjaEinindi(skrá.ID, "tilvist_afrita"));
            Assert.Equal(m_strAfh, cSkráning.sækjaEinindi(skrá.ID, "auðkenni"));
            // No parent was given, so the parent column is expected as "0"; sækjaEinindi returns
            // every value as a string.
            Assert.Equal("0", cSkráning.sækjaEinindi(skrá.ID, "tilheyrir_skráningu"));
            // skyld_skjöl was never set and comes back as an empty string.
            Assert.Equal(string.Empty, cSkráning.sækjaEinindi(skrá.ID, "skyld_skjöl"));
            // The lookup here goes by identifier instead of id, and also takes the user id.
            Assert.Equal(skrá.ID.ToString(), cSkráning.sækjaEinindiInnra(m_strAfh, "id", iNotandi));

            // Vista á lesinni skráningu uppfærir hana á staðnum og skráir hver breytti.
            lesin.Heiti = "Sýslumaðurinn í Ísafjarðarsýslu";
            // Second save on the object that was read back, by another user and with a new
            // Ritskoðun value.
            lesin.Vista(iNotandi + 1, "opið");
            // ID is unchanged, so Vista updated the existing row instead of inserting a new one.
            Assert.Equal(skrá.ID, lesin.ID);
            // Exactly one row with this identifier confirms that no duplicate was inserted.
            Assert.Single(sækja(Innri, "SELECT `id` FROM `skráningar` WHERE `auðkenni` = @a", m_strAfh).Rows);
            // The (string, int) constructor loads by identifier.
            cSkráning aftur = new cSkráning(m_strAfh, iNotandi);
            Assert.Equal("Sýslumaðurinn í Ísafjarðarsýslu", aftur.Heiti);
            Assert.Equal("opið", aftur.Ritskoðun);
            // The updating user goes into Hver_breytti, while Hver_skráði keeps the original user.
            Assert.Equal((iNotandi + 1).ToString(), aftur.Hver_breytti);
            Assert.Equal(iNotandi.ToString(), aftur.Hver_skráði);

            // Auðkenni sem ekki er til skilur hlutinn eftir tóman.
            aftur.sækjaSkráningu(m_strAfh + "-X");
            // A failed lookup must reset the fields rather than keep the previously loaded values:
            // ID 0 and empty Heiti.
            Assert.Equal(0, aftur.ID);
            Assert.Equal(string.Empty, aftur.Heiti);
        }

        /// <summary>
        /// Web copy: the first VistaVefur inserts a row under a web id, and later saves with the
        /// same identifier update that row.
        /// </summary>
        [Fact]
        public void VefurinnFærSkráningunaEftirAuðkenniOgVistunAfturUppfærirSömuLínu()
        {
            // Saved internally only, so the web list for the identifier must still be empty.
            cSkráning skrá = nýSkráning(m_strAfh, "Afhending", 0, "", false, "Opið öllum");
            Assert.Empty(cSkráning.sækjaIDListaEftirAuðkenniVefur(m_strAfh).Rows);

            // Innri skráningin (með innra id) fer á vefinn sem ný lína og vefurinn gefur henni sitt id.
            skrá.VistaVefur(iNotandi);
            // The web id must be nonzero, and the lookups that follow must all agree on it.
            int iVefur = cSkráning.sækjaAfVef(m_strAfh);
            Assert.NotEqual(0, iVefur);
            // Three lookups cross-check each other: id by identifier, the "ID" column as text, and
            // the identifier by web id.
            Assert.Equal(iVefur, cSkráning.sækjaIDEftirAuðkenniVefur(m_strAfh));
            Assert.Equal(iVefur.ToString(), cSkráning.sækjaEinindiVefur(m_strAfh, "ID"));
            Assert.Equal(m_strAfh, cSkráning.sækjaEinindiVefur(iVefur, "auðkenni"));
            Assert.Single(cSkráning.sækjaIDListaEftirAuðkenniVefur(m_strAfh).Rows);

            // Loading from the web by identifier fills ID with the web id, not with skrá.ID.
            cSkráning vef = new cSkráning();
            vef.sækjaSkráninguVefur(m_strAfh);
            Assert.Equal(iVefur, vef.ID);
            Assert.Equal("Opið öllum", vef.YfirlitOgInnihald);

            // Önnur vistun með sama auðkenni uppfærir línuna; innri grunnurinn er óbreyttur.
            vef.YfirlitOgInnihald = "Ritskoðaður texti";
            // Second web save with the same identifier; the row count stays at one.
            vef.VistaVefur(iNotandi);
            Assert.Single(cSkráning.sækjaIDListaEftirAuðkenniVefur(m_strAfh).Rows);
            cSkráning eftirId = new cSkráning();
            // Reads back by web id to confirm the update landed on that row.
            eftirId.sækjaSkráninguVefur(iVefur);
            Assert.Equal("Ritskoðaður texti", eftirId.YfirlitOgInnihald);
            // The internal row keeps its text, so VistaVefur writes only to the web copy.
            Assert.Equal("Opið öllum", new cSkráning(skrá.ID).YfirlitOgInnihald);
        }

        /// <summary>
        /// Tree built by appending segments to the identifier: -A, -A-1, -A-1-000N, -01, -001.
        /// Parent ids are set through TilheyrirSkráningu.
        /// </summary>
        [Fact]
        public void ForeldriOgBörnFinnastEftirAuðkenniOgTilheyrirSkráningu()
        {
            cSkráning afh = nýSkráning(m_strAfh, "Afhending", 0, "");
            cSkráning yfir = nýSkráning(m_strAfh + "-A", "Yfirskjalaflokkur", afh.ID, "");
            // Upplýsingastig is lower case here; the test still expects this record among the
            // skjalaflokkar below.
            cSkráning flokkur = nýSkráning(m_strAfh + "-A-1", "skjalaflokkur", yfir.ID, "");
            cSkráning kassi2 = nýSkráning(m_strAfh + "-A-1-0002", "Kassi", flokkur.ID, "");
            // The second box is created before the first, so the ordering asserted below comes
            // from the identifiers and not from insertion order.
            cSkráning kassi1 = nýSkráning(m_strAfh + "-A-1-0001", "Kassi", flokkur.ID, "");
            cSkráning örk = nýSkráning(m_strAfh + "-A-1-0001-01", "Örk", kassi1.ID, "");
            nýSkráning(m_strAfh + "-A-1-0001-01-001", "Skjal", örk.ID, "");
            nýSkráning(m_strAfh + "-A-1-0001-01-002", "Skjal", örk.ID, "");
            nýSkráning(m_strAfh + "-B", "Yfirskjalaflokkur", afh.ID, "");
            // Afhending sem byrjar eins en er önnur (…-0011) telst ekki með.
            nýSkráning(m_strAfh + "1", "Afhending", 0, "");
            nýSkráning(m_strAfh + "1-A-1-0003", "Kassi", 0, "");

            // Children by parent id are direct children only: -A and -B, not the records further
            // down.
            Assert.Equal(new[] { m_strAfh + "-A", m_strAfh + "-B" }, dálkur(cSkráning.sækjaSkráningarUndir(afh.ID), "auðkenni"));
            // 0001 comes before 0002 even though 0002 was inserted first.
            Assert.Equal(new[] { m_strAfh + "-A-1-0001", m_strAfh + "-A-1-0002" }, dálkur(cSkráning.sækjaSkráningarUndir(flokkur.ID), "auðkenni"));
            // The lookups by afhending identifier filter by level at any depth, and the lookalike
            // afhending's box is excluded.
            Assert.Equal(new[] { m_strAfh + "-A-1-0001", m_strAfh + "-A-1-0002" }, dálkur(cSkráning.sækjaKassaUndirAfhendingu(m_strAfh), "auðkenni"));
            Assert.Equal(new[] { m_strAfh + "-A-1" }, dálkur(cSkráning.sækjaSkjalaflokkaUndirAfhendingu(m_strAfh), "auðkenni"));
            Assert.Equal(new[] { m_strAfh + "-A", m_strAfh + "-B" }, dálkur(cSkráning.sækjaYfirskjalaflokkaUndirAfhendingu(m_strAfh), "auðkenni"));
            // Two Skjal records under the örk; the second box has none, which gives 0 and not an
            // error.
            Assert.Equal(2, cSkráning.sækjaFjöldaSkjalaUndir(örk.Auðkenni));
            Assert.Equal(0, cSkráning.sækjaFjöldaSkjalaUndir(kassi2.Auðkenni));

            // Id-listinn er í röð auðkenna: hver skráning kemur beint á eftir foreldri sínu eða systkinum.
            Assert.Equal(new[] { m_strAfh, m_strAfh + "-A", m_strAfh + "-A-1", m_strAfh + "-A-1-0001", m_strAfh + "-A-1-0001-01",
                                 m_strAfh + "-A-1-0001-01-001", m_strAfh + "-A-1-0001-01-002", m_strAfh + "-A-1-0002", m_strAfh + "-B" },
                cSkráning.sækjaIDListaEftirAuðkenni(m_strAfh).Rows.Cast<DataRow>().Select(r => cSkráning.sækjaEinindi(Convert.ToInt32(r["id"]), "auðkenni")));

            // Öll afhendingin: heilar línur í röð tómu geymsluskrárinnar, rótin fyrst, og foreldrisdálkurinn
            // tekur við auðkenni (fullskráningin setur auðkenni foreldris í hann).
            DataTable dtAllt = cSkráning.sækjaAllaAfhendinguSkrá(m_strAfh);
            // Nine rows: the afhending, -A, -A-1, two boxes, the örk, two documents and -B. The
            // lookalike afhending and its box are excluded.
            Assert.Equal(9, dtAllt.Rows.Count);
            Assert.Equal(m_strAfh, dtAllt.Rows[0]["auðkenni"]);
            // Same columns in the same order as the empty register table.
            Assert.Equal(dálkanöfn(cSkráning.sækjaTomaGeymsluskra()), dálkanöfn(dtAllt));
            // Column typed as string, holding the parent's id as text here. Writing an identifier
            // into it would throw if the column were numeric.
            Assert.Equal(typeof(string), dtAllt.Columns["tilheyrir_skráningu"].DataType);
            Assert.Equal(afh.ID.ToString(), dtAllt.Rows[1]["tilheyrir_skráningu"]);
            dtAllt.Rows[1]["tilheyrir_skráningu"] = m_strAfh;
        }

        /// <summary>
        /// Period rollup: each level's period becomes the smallest start and the largest end over
        /// its children, and empty children are skipped. Example: örk periods 1955-1972, 1950-1960
        /// and empty give the box 1950-1972.
        /// </summary>
        [Fact]
        public void TímabilHversStigsErFyrstaTilSíðastaÁrBarnannaÍHvorumGrunni()
        {
            // The same tree goes into each database, with different periods in a few places so
            // that each database's result shows it used only its own rows.
            foreach (bool bVefur in new[] { false, true })
            {
                // Every parent id is 0, so the rollup is expected to find children from the
                // identifier structure alone.
                nýSkráning(m_strAfh, "Afhending", 0, "", bVefur);
                nýSkráning(m_strAfh + "-A", "Yfirskjalaflokkur", 0, "", bVefur);
                nýSkráning(m_strAfh + "-A-1", "Skjalaflokkur", 0, "", bVefur);
                nýSkráning(m_strAfh + "-A-2", "Skjalaflokkur", 0, "1890-1899", bVefur);
                nýSkráning(m_strAfh + "-A-1-0001", "Kassi", 0, "", bVefur);
                nýSkráning(m_strAfh + "-A-1-0002", "Kassi", 0, "", bVefur);
                nýSkráning(m_strAfh + "-A-1-0001-01", "Örk", 0, "1955-1972", bVefur);
                nýSkráning(m_strAfh + "-A-1-0001-02", "Örk", 0, "1950-1960", bVefur);
                nýSkráning(m_strAfh + "-A-1-0001-03", "Örk", 0, "", bVefur);
                // Skjal er barn arkar, ekki kassans: tímabil þess hefur ekki áhrif á kassann.
                nýSkráning(m_strAfh + "-A-1-0001-01-001", "Skjal", 0, bVefur ? "1700-2020" : "1800-2010", bVefur);
                // Web-only single year "1930", against "1975-1980" internally.
                nýSkráning(m_strAfh + "-A-1-0002-01", "Örk", 0, bVefur ? "1930" : "1975-1980", bVefur);
            }

            // Röðin sem frmTimabil heldur: kassar, skjalaflokkar, yfirskjalaflokkar, afhending; innri svo ytri.
            foreach (string kassi in new[] { "-A-1-0001", "-A-1-0002" }) { cSkráning.setjaTímabilKassa(m_strAfh + kassi); cSkráning.setjaTímabilKassaYtri(m_strAfh + kassi); }
            cSkráning.setjaTímabilSkjalaflokks(m_strAfh + "-A-1"); cSkráning.setjaTímabilSkjalaflokksYtri(m_strAfh + "-A-1");
            cSkráning.setjaTímabilYfirSkjalaflokks(m_strAfh + "-A"); cSkráning.setjaTímabilYfirSkjalaflokksYtri(m_strAfh + "-A");
            cSkráning.setjaTímabilAfhendingar(m_strAfh); cSkráning.setjaTímabilAfhendingarYtri(m_strAfh);

            // Internal: box 0002 has only 1975-1980, so -A-1 spans 1950 to 1980. -A adds -A-2's
            // 1890 start and gives 1890-1980.
            Assert.Equal("1950-1972", tímabil(Innri, "-A-1-0001"));
            Assert.Equal("1975-1980", tímabil(Innri, "-A-1-0002"));
            Assert.Equal("1950-1980", tímabil(Innri, "-A-1"));
            Assert.Equal("1890-1980", tímabil(Innri, "-A"));
            Assert.Equal("1890-1980", tímabil(Innri, ""));
            Assert.Equal("1950-1972", tímabil(Vefur, "-A-1-0001"));
            // A single-year child stays a single year at the box level instead of becoming
            // "1930-1930".
            Assert.Equal("1930", tímabil(Vefur, "-A-1-0002"));
            // Web: boxes 1950-1972 and 1930 give 1930-1972, and the afhending, with -A-2's 1890,
            // gives 1890-1972.
            Assert.Equal("1930-1972", tímabil(Vefur, "-A-1"));
            Assert.Equal("1890-1972", tímabil(Vefur, ""));

            // Skráning án barna með tímabil heldur sínu.
            cSkráning.setjaTímabilSkjalaflokks(m_strAfh + "-A-2");
            // Recomputing a record with no children keeps its own period instead of clearing it.
            Assert.Equal("1890-1899", tímabil(Innri, "-A-2"));
        }

        /// <summary>
        /// Word search within one afhending, and replacement of the found text, with the Ritskoðun
        /// value choosing the database.
        /// </summary>
        [Fact]
        public void OrðFinnastÍDálkiAfhendingarOgBreytingFerÍEintakRitskoðunar()
        {
            foreach (bool bVefur in new[] { false, true })
            {
                // Identical rows in both databases, so each search count shows which database was
                // read.
                nýSkráning(m_strAfh, "Afhending", 0, "", bVefur, "Hreppsnefnd Hvolhrepps");
                nýSkráning(m_strAfh + "-A", "Yfirskjalaflokkur", 0, "", bVefur, "Bréf til HREPPSNEFNDAR og svör");
                nýSkráning(m_strAfh + "-B", "Yfirskjalaflokkur", 0, "", bVefur, "Sóknarnefnd");
                nýSkráning(m_strAfh + "1", "Afhending", 0, "", bVefur, "Hreppsnefnd annarrar afhendingar");
            }

            // Case differs between "hreppsnefnd" and "HREPPSNEFNDAR", yet both records are
            // expected; the lookalike afhending is not.
            DataTable dt = cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla("hreppsnefnd", m_strAfh, "læst", "yfirlit_innihald");
            // Column 0 holds the identifier and column 1 the searched text.
            Assert.Equal(new[] { m_strAfh, m_strAfh + "-A" }, dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal("Bréf til HREPPSNEFNDAR og svör", dt.Rows[1][1]);
            Assert.Equal("Heiti " + m_strAfh + "-A", dt.Rows[1]["heiti"]);
            // The result carries a writable "verður" column for the replacement text, used by the
            // update below.
            dt.Rows[1]["verður"] = "Bréf til sveitarstjórnar og svör";
            // Tómt dálkheiti er yfirlitið; heiti er annar dálkur á listanum.
            Assert.Equal(2, cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla("hreppsnefnd", m_strAfh, "læst", "").Rows.Count);
            // Searching heiti for -B's identifier finds only -B, because only its heiti ("Heiti "
            // + identifier) contains it.
            Assert.Equal(new[] { m_strAfh + "-B" }, dálkur(cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla(m_strAfh + "-B", m_strAfh, "læst", "heiti"), "auðkenni"));

            // "læst" breytir aðeins innri grunninum, "ritskoðað" aðeins vefnum, "opið" báðum.
            cSkráning.uppFaeraYfirlit_innihald(m_strAfh + "-A", dt.Rows[1]["verður"].ToString(), "læst", "yfirlit_innihald");
            // After the internal-only update, the internal search drops -A while the web search
            // still finds both.
            Assert.Single(cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla("hreppsnefnd", m_strAfh, "læst", "yfirlit_innihald").Rows);
            Assert.Equal(2, cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla("hreppsnefnd", m_strAfh, "ritskoðað", "yfirlit_innihald").Rows.Count);

            cSkráning.uppFaeraYfirlit_innihald(m_strAfh + "-A", "Ritskoðað", "ritskoðað", "yfirlit_innihald");
            // The web-only update leaves the afhending as the sole web match.
            Assert.Equal(new[] { m_strAfh }, dálkur(cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla("hreppsnefnd", m_strAfh, "ritskoðað", "yfirlit_innihald"), "auðkenni"));

            cSkráning.uppFaeraYfirlit_innihald(m_strAfh, "Sveitarstjórn", "opið", "");
            // The "opið" update on the afhending with an empty column name clears both databases.
            Assert.Empty(cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla("hreppsnefnd", m_strAfh, "opið", "yfirlit_innihald").Rows);
            Assert.Empty(cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla("hreppsnefnd", m_strAfh, "ritskoðað", "yfirlit_innihald").Rows);
            // -A keeps its web text, so the update touched only the exact identifier and none of
            // the records below it.
            Assert.Equal("Ritskoðað", cSkráning.sækjaEinindiVefur(m_strAfh + "-A", "yfirlit_innihald"));
        }

        /// <summary>
        /// Deletion by identifier removes the record and all records under it, but not a lookalike
        /// afhending, and only in the chosen database.
        /// </summary>
        [Fact]
        public void EyðingEftirAuðkenniTekurAfhendingunaOgAlltUndirHenniÚrSínumGrunni()
        {
            foreach (bool bVefur in new[] { false, true })
            {
                nýSkráning(m_strAfh, "Afhending", 0, "", bVefur);
                nýSkráning(m_strAfh + "-A", "Yfirskjalaflokkur", 0, "", bVefur);
                nýSkráning(m_strAfh + "-A-1-0001-01", "Örk", 0, "", bVefur);
                nýSkráning(m_strAfh + "1", "Afhending", 0, "", bVefur);
            }

            // Internal delete: the web copy still has its three rows until the web variant runs.
            cSkráning.eyðaEftirAuðkenni(m_strAfh);
            Assert.Empty(cSkráning.sækjaIDListaEftirAuðkenni(m_strAfh).Rows);
            Assert.Single(cSkráning.sækjaIDListaEftirAuðkenni(m_strAfh + "1").Rows);
            Assert.Equal(3, cSkráning.sækjaIDListaEftirAuðkenniVefur(m_strAfh).Rows.Count);

            cSkráning.eyðaEftirAuðkenniVefur(m_strAfh);
            Assert.Empty(cSkráning.sækjaIDListaEftirAuðkenniVefur(m_strAfh).Rows);
            Assert.Single(cSkráning.sækjaIDListaEftirAuðkenniVefur(m_strAfh + "1").Rows);
        }

        /// <summary>
        /// Curator comments: list filtering by status, marking done or open, and the separate list
        /// of lost boxes.
        /// </summary>
        [Fact]
        public void AthugasemdirOgTýndirKassarMerkjastAfgreiddirOgSíastEftirStöðu()
        {
            nýSkráning(m_strAfh, "Afhending", 0, "");
            nýSkráning(m_strAfh + "-A-1-0001", "Kassi", 0, "");
            // Afhendingarár-númer ber rótin ein.
            keyra(Innri, "UPDATE `skráningar` SET `afhendingar_tilfærslur` = '2999-001' WHERE `auðkenni` = @a", m_strAfh);
            // afhendingaskrá row with year 2999 and number 7; the expected afhar_nr pads the
            // number to three digits, giving 2999-007.
            keyra(Innri, "INSERT INTO `afhendingaskrá` (`afhendingaar`, `afhendinganr`, `heiti`, `athugasemdir`) VALUES (2999, 7, @a, 'Allar athugasemdir')", m_strAfh);
            // MAX over the unique heiti picks the row just inserted.
            int iAfh = Convert.ToInt32(gildi(Innri, "SELECT MAX(`id`) FROM `afhendingaskrá` WHERE `heiti` = @a", m_strAfh));
            int iSkrá = athugasemd("Geymsluskra", 0, m_strAfh + "-A-1-0001", 0, "Vantar miða");
            int iAfhAth = athugasemd("Afhendingaskra", iAfh, "", 0, "Rangt ár");
            // týnt = 1 marks a lost box, which must appear in sækjaTyndaKassa and not in the
            // curator list.
            int iTýnt = athugasemd("Geymsluskra", 0, m_strAfh + "-A-1-0001", 1, "Finnst ekki");
            try
            {
                // A box comment is expected to carry the root's heiti, the box's own heiti as
                // gagn, and afhar_nr from the root's afhendingar_tilfærslur.
                DataRow drSkrá = lína(cSkráning.sækjaAthugasemdirSkjalavarða("Óafgreitt"), iSkrá);
                Assert.Equal("Geymsluskra", drSkrá["Skra"]);
                Assert.Equal(m_strAfh + "-A-1-0001", drSkrá["auðkenni"]);
                Assert.Equal("Heiti " + m_strAfh, drSkrá["heiti"]);
                Assert.Equal("Heiti " + m_strAfh + "-A-1-0001", drSkrá["gagn"]);
                Assert.Equal("2999-001", drSkrá["afhar_nr"]);
                DataRow drAfh = lína(cSkráning.sækjaAthugasemdirSkjalavarða("Óafgreitt"), iAfhAth);
                // For afhendingaskrá comments the auðkenni column holds the afhendingaskrá id as
                // text.
                Assert.Equal(iAfh.ToString(), drAfh["auðkenni"]);
                Assert.Equal("2999-007", drAfh["afhar_nr"]);
                Assert.Equal("Allar athugasemdir", drAfh["athugasemdir_oll"]);
                // Even the empty filter, which lists every status, leaves out the lost-box
                // comment.
                Assert.Null(lína(cSkráning.sækjaAthugasemdirSkjalavarða(""), iTýnt));

                cSkráning.merkjaOafgreittAfgreittAthugasemdInnraSkráningar(m_strAfh + "-A-1-0001", iSkrá, "Afgreitt", iNotandi);
                cSkráning.merkjaOafgreittAfgreittAthugasemdInnraAfhendingar(iAfh, iAfhAth, "Afgreitt", iNotandi);
                // Rangt auðkenni eða afhending breytir engu.
                cSkráning.merkjaOafgreittAfgreittAthugasemdInnraSkráningar(m_strAfh, iTýnt, "Afgreitt", iNotandi);
                cSkráning.merkjaOafgreittAfgreittAthugasemdInnraAfhendingar(iAfh + 1, iTýnt, "Afgreitt", iNotandi);

                Assert.Null(lína(cSkráning.sækjaAthugasemdirSkjalavarða("Óafgreitt"), iSkrá));
                Assert.Equal("Afgreitt", lína(cSkráning.sækjaAthugasemdirSkjalavarða("Afgreitt"), iAfhAth)["afgreitt"]);
                Assert.NotNull(lína(cSkráning.sækjaAthugasemdirSkjalavarða(""), iSkrá));
                // The marking user is stored in afgreitt_af.
                Assert.Equal(iNotandi.ToString(), gildi(Innri, "SELECT `afgreitt_af` FROM `athugasemdir_skjalavarða` WHERE `id` = @a", iSkrá));
                Assert.NotNull(lína(cSkráning.sækjaTyndaKassa("Óafgreitt"), iTýnt));
                Assert.Null(lína(cSkráning.sækjaTyndaKassa(""), iSkrá));

                // Marking back to Óafgreitt returns the comment to the open list.
                cSkráning.merkjaOafgreittAfgreittAthugasemdInnraSkráningar(m_strAfh + "-A-1-0001", iSkrá, "Óafgreitt", iNotandi + 1);
                Assert.NotNull(lína(cSkráning.sækjaAthugasemdirSkjalavarða("Óafgreitt"), iSkrá));
            }
            finally
            {
                // Dispose clears only skráningar, so these rows must be removed here, even when an
                // assertion fails.
                keyra(Innri, "DELETE FROM `athugasemdir_skjalavarða` WHERE `id` IN (@a, @b, @c)", iSkrá, iAfhAth, iTýnt);
                keyra(Innri, "DELETE FROM `afhendingaskrá` WHERE `id` = @a", iAfh);
            }
        }

        [Fact]
        public void VantarMerkistAfgreittMeðNotandanum()
        {
            // The identifier serves as the comment text, which makes the MAX(id) lookup unique to
            // this test.
            keyra(Innri, "INSERT INTO `afhendingar_vantar` (`athugasemd`, `staða`) VALUES (@a, 'Óafgreitt')", m_strAfh);
            int id = Convert.ToInt32(gildi(Innri, "SELECT MAX(`id`) FROM `afhendingar_vantar` WHERE `athugasemd` = @a", m_strAfh));
            try
            {
                cSkráning.merkjaOafgreittAfgreittAfhendingarVantar(id, "Afgreitt", iNotandi);
                DataRow dr = sækja(Innri, "SELECT `staða`, `afgreitt_af` FROM `afhendingar_vantar` WHERE `id` = @a", id).Rows[0];
                Assert.Equal("Afgreitt", dr["staða"]);
                Assert.Equal(iNotandi.ToString(), dr["afgreitt_af"]);
            }
            finally
            {
                keyra(Innri, "DELETE FROM `afhendingar_vantar` WHERE `id` = @a", id);
            }
        }

        /// <summary>
        /// The ready list for a user holds only Afhending-level internal records of the user's
        /// vörslustofnun that are marked ready.
        /// </summary>
        [Fact]
        public void TilbúnarAfhendingarVörslustofnunarNotandansFaraÁListannOgVefurinnMerkistSér()
        {
            // Random vörslustofnun in the range 900000 to 999998, so other data is unlikely to
            // share it.
            int iStofnun = 900000 + new Random().Next(99999);
            string strNotandi = "próf-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            keyra(Innri, "INSERT INTO `notendur` (`notendanafn`, `vörslustofnun`) VALUES (@a, @b)", strNotandi, iStofnun);
            int iNotandiStofnunar = Convert.ToInt32(gildi(Innri, "SELECT `id` FROM `notendur` WHERE `notendanafn` = @a", strNotandi));
            try
            {
                cSkráning afh = nýSkráning(m_strAfh, "Afhending", 0, "", false, "", iStofnun);
                nýSkráning(m_strAfh + "-A", "Yfirskjalaflokkur", 0, "", false, "", iStofnun);
                nýSkráning(m_strAfh + "1", "Afhending", 0, "", false, "", iStofnun);
                nýSkráning(m_strAfh + "2", "Afhending", 0, "", false, "", iStofnun + 1);
                foreach (string s in new[] { "", "-A", "1", "2" })
                    cSkráning.merkjaTilbúið(m_strAfh + s, 0);
                // The web copy is needed for the web marking at the end.
                nýSkráning(m_strAfh, "Afhending", 0, "", true);

                Assert.Empty(cSkráning.sækjaAfhendingarlistaAlltInnriVefurSamthykkt(iNotandiStofnunar).Rows);
                cSkráning.merkjaTilbúið(m_strAfh, 1);
                cSkráning.merkjaTilbúið(m_strAfh + "-A", 1);
                cSkráning.merkjaTilbúið(m_strAfh + "2", 1);
                DataTable dt = cSkráning.sækjaAfhendingarlistaAlltInnriVefurSamthykkt(iNotandiStofnunar);
                // Only m_strAfh: -A is not an Afhending, "1" is not ready, and "2" belongs to
                // another vörslustofnun.
                Assert.Equal(new[] { m_strAfh }, dálkur(dt, "auðkenni"));
                // The id column holds the internal ID.
                Assert.Equal(afh.ID, Convert.ToInt32(dt.Rows[0]["id"]));

                // Vefurinn er merktur skráningu fyrir skráningu, óháð innri grunninum.
                cSkráning.merkjaTilbúiðVef(m_strAfh, 0);
                // tilbuin reads back as "True"/"False", and marking the web row leaves the
                // internal value unchanged.
                Assert.Equal("False", cSkráning.sækjaEinindiVefur(m_strAfh, "tilbuin"));
                Assert.Equal("True", cSkráning.sækjaEinindi(afh.ID, "tilbuin"));
            }
            finally
            {
                keyra(Innri, "DELETE FROM `notendur` WHERE `id` = @a", iNotandiStofnunar);
            }
        }

        #region Hjálparföll

        /// <summary>Ný skráning, vistuð í innri grunninn eða á vefinn; heiti er "Heiti " + auðkenni.</summary>
        cSkráning nýSkráning(string auðkenni, string stig, int tilheyrir, string tímabil, bool vefur = false, string yfirlit = "", int vörslustofnun = 1)
        {
            // Tilbuin is always 1 and the parent id is used as given.
            cSkráning skrá = new cSkráning
            {
                Auðkenni = auðkenni, Heiti = "Heiti " + auðkenni, Upplýsingastig = stig, TilheyrirSkráningu = tilheyrir,
                Tímabil = tímabil, YfirlitOgInnihald = yfirlit, Vörslustofnun = vörslustofnun, Tilbuin = 1,
            };
            // Internal saves always use Ritskoðun "opið"; web saves take no Ritskoðun argument.
            if (vefur)
                skrá.VistaVefur(iNotandi);
            else
                skrá.Vista(iNotandi, "opið");
            return skrá;
        }

        /// <summary>
        /// Inserts a curator comment and returns its id. The text gets m_strAfh appended so the
        /// MAX(id) lookup matches only this test's row.
        /// </summary>
        int athugasemd(string skra, int afhending, string auðkenni, int týnt, string texti)
        {
            keyra(Innri, "INSERT INTO `athugasemdir_skjalavarða` (`skra`, `afhending`, `auðkenni`, `týnt`, `athugasemd`, `skrad_af`, `dags_skrad`) " +
                         "VALUES (@a, @b, @c, @d, @e, 'Prófari', NOW())", skra, afhending, auðkenni, týnt, texti + " " + m_strAfh);
            return Convert.ToInt32(gildi(Innri, "SELECT MAX(`id`) FROM `athugasemdir_skjalavarða` WHERE `athugasemd` = @a", texti + " " + m_strAfh));
        }

        static DataRow lína(DataTable dt, int id)
        {
            // Returns null when no row has the id, which the tests use to assert absence.
            return dt.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["id"]) == id);
        }

        string tímabil(string strTenging, string strViðbót)
        {
            // An empty suffix reads the afhending itself.
            return gildi(strTenging, "SELECT `tímabil` FROM `skráningar` WHERE `auðkenni` = @a", m_strAfh + strViðbót).ToString();
        }

        static string[] dálkur(DataTable dt, string strDálkur)
        {
            // Values keep the table's row order, so array equality also checks ordering.
            return dt.Rows.Cast<DataRow>().Select(r => r[strDálkur].ToString()).ToArray();
        }

        static string[] dálkanöfn(DataTable dt)
        {
            return dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        }

        static string Innri { get { return Prufugrunnur.Innri; } }
        static string Vefur { get { return Prufugrunnur.Vefur; } }

        static DataTable sækja(string strTenging, string strSql, params object[] arrGildi)
        {
            return Prufugrunnur.sækja(strTenging, strSql, Prufugrunnur.röð(arrGildi));
        }

        static object gildi(string strTenging, string strSql, params object[] arrGildi)
        {
            return Prufugrunnur.gildi(strTenging, strSql, Prufugrunnur.röð(arrGildi));
        }

        static void keyra(string strTenging, string strSql, params object[] arrGildi)
        {
            Prufugrunnur.keyra(strTenging, strSql, Prufugrunnur.röð(arrGildi));
        }

        public void Dispose()
        {
            // The LIKE prefix also removes the lookalike records ending in "1" and "2", since they
            // start with m_strAfh.
            foreach (string strTenging in new[] { Innri, Vefur })
                keyra(strTenging, "DELETE FROM `skráningar` WHERE `auðkenni` LIKE CONCAT(@a, '%')", m_strAfh);
        }

        #endregion
    }
}
