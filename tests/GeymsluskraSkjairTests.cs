/*
 * Drives the archive-listing screens through the main window, as a user would, and then checks the
 * rows they leave in both the inner database and the web database. Every test instance gets its
 * own creator code and a year from AfhendingarTests.óNotaðÁr. Every identifier and the cleanup
 * prefix are built from these two values. The constructor inserts the creator row and starts a
 * timer that answers message boxes and records their text. nýAfhending seeds deliveries, and
 * optionally a record tree under each one. The tests then open a node through Prufugluggi and
 * click or type on private controls. Dispose deletes everything under the prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary;
using DevExpress.XtraEditors;
using Geymsluskrá;
using Xunit;

namespace Geymsluskra.Tests
{
    /// <summary>
    /// Verk geymsluskránna gegnum skjáina eins og aðalglugginn opnar þá (flokkurinn "Geymsluskrár"):
    /// fullskráning, tímabil, finna og breyta, setja á vef og stafræn skjöl. Hvert próf á sinn
    /// skjalamyndara og afhendingar á ónotuðu ári og eyðir öllu undir auðkenni þeirra á eftir.
    /// </summary>
    public class GeymsluskraSkjairTests : IDisposable
    {
        /// <summary>
        /// "P" plus the first seven hex digits of a new GUID, in upper case. xUnit builds a new
        /// instance for every test, so each test gets a fresh code. Identifiers, the creator name
        /// "Hreppur &lt;code&gt;" and the image folders are all built from it.
        /// </summary>
        readonly string m_strSkjalamyndari = "P" + Guid.NewGuid().ToString("N").Substring(0, 7).ToUpper();
        /// <summary>
        /// Fixed for the life of the instance. It goes into every identifier through auðkenni and
        /// into AfhendingarOgTilfærslur as "&lt;year&gt;-&lt;nr&gt;".
        /// </summary>
        readonly int m_iÁr = AfhendingarTests.óNotaðÁr();
        /// <summary>
        /// Filled by nýAfhending. Dispose deletes each delivery and its afhendingar_skraningar rows
        /// by these IDs.
        /// </summary>
        readonly List<int> m_lstAfhendingar = new List<int>();
        /// <summary>
        /// Message box texts in the order they appeared. Tests assert on them after a save or a
        /// failure.
        /// </summary>
        readonly List<string> m_lstBoð = new List<string>();
        /// <summary>
        /// A System.Windows.Forms timer, so it ticks on the UI thread. It also ticks while a modal
        /// message box runs its own message loop, which lets it answer that box.
        /// </summary>
        readonly Timer m_tmrBoð = new Timer { Interval = 50 };
        /// <summary>
        /// Database id of this test's creator, looked up after the insert. It is stamped on seeded
        /// records and deleted last in Dispose.
        /// </summary>
        int m_iSkjalamyndari;
        /// <summary>
        /// Set only by the digital-document test. When it is non-null, Dispose also removes this
        /// folder and the uploaded copies.
        /// </summary>
        string m_strMappa;
        /// <summary>Mappa myndaþjónsins (stubs/servers/myndaserver.py, ræstur af .ci/run).</summary>
        const string strMyndir = "/tmp/geymsluskra-myndir";

        public GeymsluskraSkjairTests()
        {
            // The creator must exist before any delivery names "Hreppur <code>", because the
            // screens look the creator up by that name.
            AfhendingarTests.keyra("INSERT INTO `skjalamyndarar` (`auðkenni`, `heiti`) VALUES (@a, @b)", m_strSkjalamyndari, "Hreppur " + m_strSkjalamyndari);
            m_iSkjalamyndari = Convert.ToInt32(cSkjalamyndari.sækjaIdEftirAuðkenni(m_strSkjalamyndari));
            // Skilaboðagluggum skjánna er svarað játandi og texti þeirra geymdur.
            m_tmrBoð.Tick += (s, e) =>
            {
                // Only a visible form whose runtime type name is MessageBoxForm counts. If none is
                // open, the tick does nothing.
                Form boð = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (boð == null) return;
                // The box text is read from the private instance field msgbox_text by reflection,
                // before the box is dismissed.
                m_lstBoð.Add((string)boð.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(boð));
                // Every box is answered with its OK or Yes button, searched through all nested
                // controls of the box.
                Prufugluggi.allar(boð).OfType<Button>().First(b => b.Text == "OK" || b.Text == "Yes").PerformClick();
            };
            m_tmrBoð.Start();
        }

        [Fact]
        public void GeymsluskráMeðTveimurÖrkumSkráðOgVistuðÍBáðumEintökum()
        {
            // The null sheet list gives a delivery with no records, so full registration starts
            // from an empty form.
            cAfhendingaskra afh = nýAfhending(1, null);
            string strAuðkenni = auðkenni(1);
            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                // The delivery is selected first, because the tree nodes act on the selected
                // delivery.
                velja(frmGluggi, afh.ID);
                Prufugluggi.velja(frmGluggi, "m_nodFullSkra");
                // The form is found among the main window's owned forms. Single also checks that
                // the node opened exactly one.
                frmFullSkraGeymsluSkra frm = frmGluggi.OwnedForms.OfType<frmFullSkraGeymsluSkra>().Single();
                Assert.Contains(strAuðkenni, Prufugluggi.svið<Label>(frm, "m_lblHeitiSafns").Text);

                Prufugluggi.svið<TextEdit>(frm, "m_tboYfirSkjalaFlokkur").Text = "A - Bréf";
                Prufugluggi.svið<TextEdit>(frm, "m_tboSkjalaFlokkur").Text = "A - Innkomin bréf";
                örk(frm, "1", "1950", "1960", "Bréf frá sýslumanni");
                // The second sheet's content contains '#' and '|'. This checks that such
                // characters reach both databases unchanged.
                örk(frm, "2", "1955", "1972", "Bréf frá ráðuneyti #2 | afrit");
                Assert.Equal(2, Prufugluggi.svið<DataTable>(frm, "m_dtArkir").Rows.Count);

                // Nýr flokkur setur bert auðkenni í undirflokkinn; Ctrl+N bætir þá engu við fyrr en lýsing er komin.
                TextEdit undirflokkur = Prufugluggi.svið<TextEdit>(frm, "m_tboSkjalaFlokkur");
                // Choosing a new top category replaces the subcategory text with the bare key. So
                // "B - Skýrslur" leaves "B".
                Prufugluggi.svið<TextEdit>(frm, "m_tboYfirSkjalaFlokkur").Text = "B - Skýrslur";
                Assert.Equal("B", undirflokkur.Text);
                // Character 14 is Ctrl+N. With only a key and no description, the error provider
                // marks the subcategory field and no sheet is added.
                lykill(frm, undirflokkur, (char)14);
                Assert.Equal("Vantar að tilgreina lýsingu", Prufugluggi.svið<ErrorProvider>(frm, "eprVillur").GetError(undirflokkur));
                Assert.Equal(2, Prufugluggi.svið<DataTable>(frm, "m_dtArkir").Rows.Count);
                // A and its subcategory are restored, so the save below still files both sheets
                // under A.
                Prufugluggi.svið<TextEdit>(frm, "m_tboYfirSkjalaFlokkur").Text = "A - Bréf";
                undirflokkur.Text = "A - Innkomin bréf";

                // Frá auðu örkinni á eftir þeirri síðustu á fyrstu örk (|<) og innihaldi hennar breytt staf fyrir staf.
                Prufugluggi.svið<Button>(frm, "m_btnFyrsta").PerformClick();
                MemoEdit memo = Prufugluggi.svið<MemoEdit>(frm, "m_tboYfirlit_innihald");
                // Text is appended through the memo's inner TextBox one character at a time, with
                // focus on it. This way the edit goes through the same per-keystroke path as
                // typing.
                TextBox kassi = memo.Controls.OfType<TextBox>().Single();
                kassi.Focus();
                foreach (char c in " og hreppstjóra") kassi.AppendText(c.ToString());

                Prufugluggi.svið<SimpleButton>(frm, "m_btnVista").PerformClick();
                // The count of 6 is traced as delivery, A, A-A, box 0001 and two sheets. Both the
                // inner and the outer database must report it in one message.
                Assert.Contains(m_lstBoð, b => b.Contains("Skráði 6 færslum á innri grunn") && b.Contains("Skráði 6 færslum á ytri grunn"));
                frm.Close();
            }

            foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
            {
                // Prefix matching with ORDER BY on the identifier puts every parent before its
                // children. For example, "X-A" sorts before "X-A-A".
                DataTable dt = Prufugrunnur.sækja(strTenging, "SELECT `auðkenni`, `upplýsingastig`, `yfirlit_innihald`, `tímabil` FROM `skráningar` " +
                    "WHERE `auðkenni` LIKE CONCAT(@a, '%') ORDER BY `auðkenni`", ("@a", strAuðkenni));
                Assert.Equal(new[] { "", "-A", "-A-A", "-A-A-0001", "-A-A-0001-01", "-A-A-0001-02" }.Select(s => strAuðkenni + s),
                    dt.Rows.Cast<DataRow>().Select(r => r["auðkenni"].ToString()));
                // Stigin eins og aðrir skjáir bera þau saman (frmSetjaAvef, uclSkráning).
                Assert.Equal(new[] { "Afhending", "Yfirskjalaflokkur", "Skjalaflokkur", "Kassi", "Örk", "Örk" },
                    dt.Rows.Cast<DataRow>().Select(r => r["upplýsingastig"].ToString()));
                // Row 4 is sheet 01, whose content was extended character by character after
                // paging back with |<.
                Assert.Equal("Bréf frá sýslumanni og hreppstjóra", dt.Rows[4]["yfirlit_innihald"]);
                Assert.Equal("Bréf frá ráðuneyti #2 | afrit", dt.Rows[5]["yfirlit_innihald"]);
                // The period is written as "<from>-<to>". Here 1955 and 1972 become "1955-1972".
                Assert.Equal("1955-1972", dt.Rows[5]["tímabil"]);
            }
            // Saving also links the delivery to the root identifier through its Geymsluskrár
            // table.
            Assert.Equal(strAuðkenni, new cAfhendingaskra(afh.ID).Geymsluskrár.Rows[0]["skraning"]);
        }

        [Fact]
        public void TímabilAfhendingarReiknastÍBáðumEintökumOgHúnMerkistTilbúin()
        {
            // The two sheet periods overlap. They are seeded in both databases, so both copies get
            // recalculated.
            cAfhendingaskra afh = nýAfhending(1, new[] { "1950-1960", "1955-1972" }, true);
            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                velja(frmGluggi, afh.ID);
                Prufugluggi.velja(frmGluggi, "m_nodTimabil");
                frmTimabil frm = frmGluggi.OwnedForms.OfType<frmTimabil>().Single();
                Prufugluggi.svið<SimpleButton>(frm, "m_btnReikna").PerformClick();
                // The form hides itself when the calculation finishes.
                Assert.False(frm.Visible);
            }

            foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                Assert.Equal(new[] { "1950-1972", "1950-1972", "1950-1972", "1950-1972" }, tímabil(strTenging, auðkenni(1), "", "-A", "-A-A", "-A-A-0001"));
            // The root row in the inner database is flagged tilbuin = 1.
            Assert.Equal(1, Convert.ToInt32(Prufugrunnur.gildi(Prufugrunnur.Innri, "SELECT `tilbuin` FROM `skráningar` WHERE `auðkenni` = @a", ("@a", auðkenni(1)))));
            cAfhendingaskra lesin = new cAfhendingaskra(afh.ID);
            // The delivery's FráÁr and TilÁr take the same bounds as strings.
            Assert.Equal("1950", lesin.FráÁr);
            Assert.Equal("1972", lesin.TilÁr);
        }

        [Fact]
        public void TímabilAllraSamþykktraAfhendingaReiknast()
        {
            // The sheets hold a single year and a range, to show both forms are accepted: "1930"
            // and "1940-1945".
            nýAfhending(1, new[] { "1930", "1940-1945" }, true);
            // The root is marked ready with 1, so this delivery is among those the whole-archive
            // calculation takes.
            cSkráning.merkjaTilbúið(auðkenni(1), 1);
            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                Prufugluggi.velja(frmGluggi, "m_nodTimabilAllt");
                frmTimabilAllt frm = frmGluggi.OwnedForms.OfType<frmTimabilAllt>().Single();
                Prufugluggi.svið<Button>(frm, "m_btnReikna").PerformClick();
                // The button text returning to "Reikna" is what this test uses to tell that the
                // run has ended.
                Assert.Equal("Reikna", Prufugluggi.svið<Button>(frm, "m_btnReikna").Text);
            }
            foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                Assert.Equal(new[] { "1930-1945", "1930-1945" }, tímabil(strTenging, auðkenni(1), "", "-A-A-0001"));
        }

        [Fact]
        public void OrðiBreyttÍÖllumFærslumEintaksAEnEkkiÁVef()
        {
            // Seeded content that matches "bréf" appears on -A ("Bréf hreppsins") and on both
            // sheets. That gives three matches.
            cAfhendingaskra afh = nýAfhending(1, new[] { "1950", "1951" }, true);
            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                velja(frmGluggi, afh.ID);
                Prufugluggi.velja(frmGluggi, "m_nodFinnaBreyta");
                frmFinnaBreyta frm = frmGluggi.OwnedForms.OfType<frmFinnaBreyta>().Single();
                TextBox tboFinna = Prufugluggi.svið<TextBox>(frm, "m_tboFinnaFaerslur");
                Label lblTitill = Prufugluggi.svið<Label>(frm, "m_lblTitll");
                // Án leitarorðs breytir "Breyta öllum" engu.
                Prufugluggi.svið<Button>(frm, "m_btnBreytaOllum").PerformClick();
                tboFinna.Text = "bréf";
                Prufugluggi.svið<TextBox>(frm, "m_tboBreytaFaerslur").Text = "skjöl";
                // The title shows the current match's identifier and "position/total". The first
                // of the three matches is -A.
                Assert.Equal(auðkenni(1) + "-A - 1/3", lblTitill.Text);
                // Orð sem finnst hvergi: "Breyta" vistar ekki yfir færsluna sem sást síðast.
                tboFinna.Text = "bréfx";
                Prufugluggi.svið<Button>(frm, "m_btnBreytaEinum").PerformClick();
                // The content of -A is still the seeded text. This shows that neither the
                // empty-word click nor the miss wrote anything.
                Assert.Equal("Bréf hreppsins", Prufugrunnur.gildi(Prufugrunnur.Innri, "SELECT `yfirlit_innihald` FROM `skráningar` WHERE `auðkenni` = @a", ("@a", auðkenni(1) + "-A")));
                tboFinna.Text = "bréf";
                Prufugluggi.svið<Button>(frm, "m_btnBreytaOllum").PerformClick();
                // After everything is replaced, searching the same word finds nothing. The
                // replacement keeps the capital: "Bréf hreppsins" becomes "Skjöl hreppsins".
                Assert.Equal("Engar færslur fundust", lblTitill.Text);

                // Hætt við á síðustu færslu: taflan er ekki lesin aftur og sú færsla sýnist áfram.
                tboFinna.Text = "skjöl";
                Button btnHætta = Prufugluggi.svið<Button>(frm, "m_btnHaettaVid");
                // The handler cancels as soon as the third of three matches is shown. It is
                // detached right after, so later title changes do not click cancel again.
                EventHandler hætta = (s, e) => { if (lblTitill.Text.EndsWith(" 3/3")) btnHætta.PerformClick(); };
                lblTitill.TextChanged += hætta;
                Prufugluggi.svið<Button>(frm, "m_btnBreytaOllum").PerformClick();
                lblTitill.TextChanged -= hætta;
                // Changing the replacement text after cancelling must not move the view. The title
                // still shows sheet 02 as 3/3.
                Prufugluggi.svið<TextBox>(frm, "m_tboBreytaFaerslur").Text = "skjal";
                Assert.Equal(auðkenni(1) + "-A-A-0001-02 - 3/3", lblTitill.Text);

                // Á vefnum finnst orðið í færri færslum: sú síðasta þar sýnist.
                tboFinna.Text = "skj";
                Prufugluggi.svið<Button>(frm, "m_btnFInnaSidustu").PerformClick();
                // "skj" matches four inner records: root "Skjalasafn…", -A and the two sheets. The
                // last one, sheet 02, is shown as 4/4.
                Assert.Equal(auðkenni(1) + "-A-A-0001-02 - 4/4", lblTitill.Text);
                Prufugluggi.svið<Button>(frm, "m_btnAB").PerformClick();
                // m_btnAB switches to the web copy. It was never edited, so only the root
                // "Skjalasafn hreppsins" matches there, shown as 1/1.
                Assert.Equal(auðkenni(1) + " - 1/1", lblTitill.Text);
            }

            string strSql = "SELECT `yfirlit_innihald` FROM `skráningar` WHERE `auðkenni` LIKE CONCAT(@a, '-%') ORDER BY `auðkenni`";
            // The inner copy holds the replacements, while the web copy keeps the seeded "Bréf…"
            // texts. The empty strings are A-A and the box, which were seeded without content.
            Assert.Equal(new[] { "Skjöl hreppsins", "", "", "Skjöl hreppsnefndar nr. 1", "Skjöl hreppsnefndar nr. 2" },
                Prufugrunnur.sækja(Prufugrunnur.Innri, strSql, ("@a", auðkenni(1))).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal(new[] { "Bréf hreppsins", "", "", "Bréf hreppsnefndar nr. 1", "Bréf hreppsnefndar nr. 2" },
                Prufugrunnur.sækja(Prufugrunnur.Vefur, strSql, ("@a", auðkenni(1))).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void TværAfhendingarSettarÁVefOgHættVIðÞriðjuTekurHanaAfVef()
        {
            // Önnur afhendingin er komin á vef fyrir.
            int[] arrID = Enumerable.Range(1, 3).Select(nr => nýAfhending(nr, new[] { "1960" }, nr == 2).ID).ToArray();
            // Sú fjórða á skjal beint í kassa, á undan örk.
            int iAfh4 = nýAfhending(4, new string[0]).ID;
            // A document record is placed straight under delivery 4's box. Its parent is the box's
            // inner id, looked up by identifier.
            new cSkráning
            {
                Auðkenni = auðkenni(4) + "-A-A-0001-001", Upplýsingastig = "Skjal", Heiti = "Bréf", Skjalamyndari = m_iSkjalamyndari,
                TilheyrirSkráningu = Convert.ToInt32(cSkráning.sækjaEinindiInnra(auðkenni(4) + "-A-A-0001", "id", 0)), Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID,
            }.Vista(cNotandi.VirkurNotandi.ID, "læst");
            bool bHættVið = false;
            string[] arrKomnar = null;
            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                // Glugginn er ekki lokaður þegar spurt er: "Loka glugga" lokar honum.
                velja(frmGluggi, arrID[0], arrID[1]);
                // The timer is stopped, so it does not click Yes on the upcoming question. The
                // helper instead answers it with "No" and hands back its text.
                m_tmrBoð.Stop();
                Func<string> spurning = AfhendingaSkjairTests.svaraGlugga("Setja á vef", "No");
                Prufugluggi.viðGlugga<frmSetjaAvef>(frm =>
                {
                    Prufugluggi.svið<Button>(frm, "m_btnSetjaAvef").PerformClick();
                    // The child node texts under "Afhendingar sem eru komnar" in the form's
                    // navigation tree are read before cancelling.
                    arrKomnar = Prufugluggi.allar(Prufugluggi.svið<Control>(frm, "nbcNavSlá")).OfType<TreeView>().Single().Nodes.Cast<TreeNode>()
                        .Single(n => n.Text.StartsWith("Afhendingar sem eru komnar")).Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    Prufugluggi.svið<Button>(frm, "m_btnHaettaVid").PerformClick();
                }, false);
                Prufugluggi.velja(frmGluggi, "m_nodSetjaAvef");
                m_tmrBoð.Start();
                Assert.StartsWith("Engar afhendingar eftir", spurning());
                Assert.Empty(Application.OpenForms.OfType<frmSetjaAvef>());
                // Of the two selected deliveries, only number 2 is listed as already on the web,
                // with text starting "<id> | ".
                Assert.StartsWith(auðkenni(2) + " | ", Assert.Single(arrKomnar));

                // Hætt við þá þriðju þegar rót hennar er komin á vef; önnur, sem var á vef fyrir, er líka valin.
                velja(frmGluggi, arrID[1], arrID[2]);
                Prufugluggi.viðGlugga<frmSetjaAvef>(frm =>
                {
                    Button btnHætta = Prufugluggi.svið<Button>(frm, "m_btnHaettaVid");
                    // The first change of the label that names the current record triggers a
                    // cancel. The flag records that the change happened.
                    Prufugluggi.svið<Label>(frm, "m_lblVefurHeitiSkraa").TextChanged += (s, e) => { bHættVið = true; btnHætta.PerformClick(); };
                    Prufugluggi.svið<Button>(frm, "m_btnSetjaAvef").PerformClick();
                }, false);
                Prufugluggi.velja(frmGluggi, "m_nodSetjaAvef");

                // Villa í miðri fjórðu afhendingu: hún er tekin af vef og villan sýnd.
                velja(frmGluggi, iAfh4);
                // This run fails partway through delivery 4. The timer is running again, so the
                // error box is captured and answered.
                Prufugluggi.viðGlugga<frmSetjaAvef>(frm => Prufugluggi.svið<Button>(frm, "m_btnSetjaAvef").PerformClick());
                Prufugluggi.velja(frmGluggi, "m_nodSetjaAvef");
            }
            Assert.True(bHættVið);
            Assert.Contains(m_lstBoð, x => x.StartsWith("Villa við að setja á vef"));
            // Nothing of delivery 4 remains on the web after the failure.
            Assert.Empty(Prufugrunnur.sækja(Prufugrunnur.Vefur, "SELECT `id` FROM `skráningar` WHERE `auðkenni` LIKE CONCAT(@a, '%')", ("@a", auðkenni(4))).Rows);
            // Sú þriðja er ekki skráð á vef hjá skjalamyndaranum.
            Assert.Empty(Prufugrunnur.sækja(Prufugrunnur.Vefur, "SELECT `id` FROM `skjalamyndarar_afhendingar` WHERE `auðkenni` = @a", ("@a", auðkenni(3))).Rows);

            // A self-join on tilheyrir_skráningu pairs each web row with its parent's identifier.
            string strSql = "SELECT s.`auðkenni`, s.`tilheyrir_skráningu`, f.`auðkenni` FROM `skráningar` s " +
                "LEFT JOIN `skráningar` f ON f.`id` = s.`tilheyrir_skráningu` WHERE s.`auðkenni` LIKE CONCAT(@a, '%') ORDER BY s.`auðkenni`";
            DataTable dt = Prufugrunnur.sækja(Prufugrunnur.Vefur, strSql, ("@a", auðkenni(1)));
            // Delivery 1 reached the web whole: root, A, A-A, box and its one sheet.
            Assert.Equal(new[] { "", "-A", "-A-A", "-A-A-0001", "-A-A-0001-01" }.Select(x => auðkenni(1) + x), dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // Foreldri hverrar línu á vefnum er lína vefsins næst fyrir ofan.
            Assert.Equal(new object[] { DBNull.Value, auðkenni(1), auðkenni(1) + "-A", auðkenni(1) + "-A-A", auðkenni(1) + "-A-A-0001" }, dt.Rows.Cast<DataRow>().Select(r => r[2]));
            // Delivery 2 was already on the web and was selected again. It still has exactly five
            // rows there.
            Assert.Equal(5, Prufugrunnur.sækja(Prufugrunnur.Vefur, strSql, ("@a", auðkenni(2))).Rows.Count);
            Assert.Empty(Prufugrunnur.sækja(Prufugrunnur.Vefur, strSql, ("@a", auðkenni(3))).Rows);
        }

        [Fact]
        public void StafræntSkjalMeðTveimurMyndumSkráðUndirÖrk()
        {
            cAfhendingaskra afh = nýAfhending(1, new[] { "1950" }, true);
            string strÖrk = auðkenni(1) + "-A-A-0001-01";
            // The folder name contains the creator code, so parallel instances never share a
            // folder. Dispose removes it.
            m_strMappa = Path.Combine(Path.GetTempPath(), "skjal_" + m_strSkjalamyndari);
            Directory.CreateDirectory(m_strMappa);
            foreach (string strMynd in new[] { "síða1.jpg", "síða2.jpg" })
                using (Bitmap bmp = new Bitmap(40, 60))
                    bmp.Save(Path.Combine(m_strMappa, strMynd), ImageFormat.Jpeg);

            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                velja(frmGluggi, afh.ID);
                Prufugluggi.velja(frmGluggi, "m_nodSkraSkjal");
                // After the document node, the sheet's own node is chosen by its identifier, so
                // the document is filed under that sheet.
                Prufugluggi.velja(frmGluggi, strÖrk);
                frmSkraSkjal frm = frmGluggi.OwnedForms.OfType<frmSkraSkjal>().Single();
                Button btnStaðfesta = Prufugluggi.svið<Button>(frm, "m_btnStaðfesta");
                // Heitið fyrst, svo mappan slegin inn (hálfslegin slóð er ekki mappa) og loks eins og
                // "Sækja myndir" setur hana (skráarvali Mono er ekki treyst á möppu með myndum).
                Prufugluggi.svið<TextBox>(frm, "m_tboHeitiSkjals").Text = "Bréf sýslumanns";
                // The path is first typed one character short, which is not a folder, and then in
                // full. Only the full path lists the images.
                Prufugluggi.svið<TextBox>(frm, "m_tboSlodMynda").Text = m_strMappa.Substring(0, m_strMappa.Length - 1);
                Prufugluggi.svið<TextBox>(frm, "m_tboSlodMynda").Text = m_strMappa;
                Assert.Equal(2, Prufugluggi.svið<ListView>(frm, "listView1").Items.Count);
                Assert.True(btnStaðfesta.Enabled);
                Prufugluggi.svið<TextBox>(frm, "m_tboInnhald").Text = "Tvær síður";
                // Smellt aftur (einu sinni) meðan myndirnar fara upp.
                bool bSmellt = false;
                // The guard lets the status change click confirm exactly once, while the upload is
                // running.
                Prufugluggi.svið<Label>(frm, "m_lblStatus").TextChanged += (s, e) => { if (!bSmellt) { bSmellt = true; btnStaðfesta.PerformClick(); } };
                btnStaðfesta.PerformClick();
                // Assert.Single with a value requires exactly one captured message equal to
                // "Skráningu lokið". The second click must not produce a second completion.
                Assert.Single(m_lstBoð, "Skráningu lokið");
            }

            string strSlóð = "geymsluskrar_stafraen_afrit/Hreppur_" + m_strSkjalamyndari + "/" + strÖrk + "/";
            // The uploaded files are named "sida…". Replace maps each one back to its local
            // "síða…" source for a byte-for-byte comparison.
            foreach (string strMynd in new[] { "sida1.jpg", "sida2.jpg" })
                Assert.Equal(File.ReadAllBytes(Path.Combine(m_strMappa, strMynd.Replace("sida", "síða"))), File.ReadAllBytes(Path.Combine(strMyndir, strSlóð + strMynd)));
            string strSql = "SELECT s.`upplýsingastig`, s.`heiti`, s.`tilvist_afrita`, f.`auðkenni` FROM `skráningar` s " +
                "LEFT JOIN `skráningar` f ON f.`id` = s.`tilheyrir_skráningu` WHERE s.`auðkenni` = @a";
            foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
            {
                // In each database the sheet has exactly one child record.
                Assert.Single(Prufugrunnur.sækja(strTenging, "SELECT `id` FROM `skráningar` WHERE `auðkenni` LIKE CONCAT(@a, '-%')", ("@a", strÖrk)).Rows);
                // The document's identifier is the sheet's identifier plus "-001".
                DataRow dr = Prufugrunnur.sækja(strTenging, strSql, ("@a", strÖrk + "-001")).Rows[0];
                Assert.Equal(new object[] { "Skjal", "Bréf sýslumanns", strÖrk }, new[] { dr[0], dr[1], dr[3] });
                // tilvist_afrita holds one URL per image, separated by " \r\n". Empty pieces are
                // dropped before the comparison.
                Assert.Equal(new[] { "sida1.jpg", "sida2.jpg" }.Select(x => "http://127.0.0.1/myndir/" + strSlóð + x),
                    dr[2].ToString().Split(new[] { " \r\n" }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        /// <summary>Tímabil skráninga undir strAuðkenni (viðskeytin arrViðskeyti) í grunninum.</summary>
        static IEnumerable<string> tímabil(string strTenging, string strAuðkenni, params string[] arrViðskeyti)
        {
            // Returns one period per suffix in the order given, read from the chosen database by
            // exact identifier.
            return arrViðskeyti.Select(x => Prufugrunnur.gildi(strTenging, "SELECT `tímabil` FROM `skráningar` WHERE `auðkenni` = @a", ("@a", strAuðkenni + x)).ToString()).ToArray();
        }

        [Fact]
        public void FullskráningOpnarSkráðaGeymsluskráEnEkkertÁnSkráðsSkjalamyndaraEðaSkrár()
        {
            // Two sheets are seeded in the inner database only. This is the existing register that
            // full registration must open.
            cAfhendingaskra afh = nýAfhending(1, new[] { "1950", "1951" });
            cAfhendingaskra án = nýAfhending(2, null);
            // This delivery's adding party names no creator that exists, so full registration must
            // refuse it.
            AfhendingarTests.keyra("UPDATE `afhendingaskrá` SET `afhendingaradili` = 'Óskráður hreppur' WHERE `id` = @a", án.ID);
            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                ToolStripStatusLabel tslBotnslá = Prufugluggi.svið<ToolStripStatusLabel>(frmGluggi, "m_tslBotnslá");
                velja(frmGluggi, afh.ID);
                Prufugluggi.velja(frmGluggi, "m_nodSkraSkjal");
                Prufugluggi.velja(frmGluggi, "m_nodFullSkra");
                frmFullSkraGeymsluSkra frm = frmGluggi.OwnedForms.OfType<frmFullSkraGeymsluSkra>().Single();
                Assert.Equal("Heiti safns: " + afh.Heiti + " (" + auðkenni(1) + ")", Prufugluggi.svið<Label>(frm, "m_lblHeitiSafns").Text);
                Assert.Equal("Skjalamyndari: Hreppur " + m_strSkjalamyndari, Prufugluggi.svið<Label>(frm, "m_lblSkjalaMyndari").Text);
                // The form opens on the last of the two sheets.
                Assert.Equal("2/2", Prufugluggi.svið<Label>(frm, "m_lblFaerslaAf").Text);
                // Innihaldi síðustu arkar breytt staf fyrir staf; það helst þegar flett er frá og aftur.
                MemoEdit memo = Prufugluggi.svið<MemoEdit>(frm, "m_tboYfirlit_innihald");
                TextBox kassi = memo.Controls.OfType<TextBox>().Single();
                kassi.Focus();
                foreach (char c in " skemmd") kassi.AppendText(c.ToString());
                Prufugluggi.svið<Button>(frm, "m_btnFyrri").PerformClick();
                Prufugluggi.svið<Button>(frm, "m_btnNæsta").PerformClick();
                Assert.Equal("Bréf hreppsnefndar nr. 2 skemmd", memo.Text);

                // Örk 2 fer í nýjan flokk B og örk 1 á eftir í hann, svo flokkur A tæmist.
                TextEdit flokkur = Prufugluggi.svið<TextEdit>(frm, "m_tboYfirSkjalaFlokkur");
                TextEdit undirflokkur = Prufugluggi.svið<TextEdit>(frm, "m_tboSkjalaFlokkur");
                // Each value is entered with focus on the field and then focus moved to the memo's
                // text box. Code that reacts to leaving the field runs as it would for a user.
                Action<TextEdit, string> skrá = (t, strTexti) =>
                {
                    t.Focus();
                    t.Text = strTexti;
                    kassi.Focus();
                };
                skrá(flokkur, "B - Skýrslur");
                skrá(undirflokkur, "B - Skýrslur");
                // Og aftur í flokk A, í undirflokk AB sem hann á ekki: AB fer undir A, ekki B.
                skrá(flokkur, "A - Bréf");
                skrá(undirflokkur, "AB - Útsend bréf");
                // The new subcategory AB is parented by -A, its own top category. It is looked up
                // in the form's in-memory inner table before saving.
                Assert.Equal(auðkenni(1) + "-A", Prufugluggi.svið<DataTable>(frm, "m_dtGrunnurInnri").Select("auðkenni = '" + auðkenni(1) + "-A-AB'")[0]["tilheyrir_skráningu"]);
                skrá(flokkur, "B - Skýrslur");
                skrá(undirflokkur, "B - Skýrslur");
                // Moving back to sheet 1 and filing it under B as well leaves A with no sheets.
                Prufugluggi.svið<Button>(frm, "m_btnFyrri").PerformClick();
                skrá(flokkur, "B - Skýrslur");
                skrá(undirflokkur, "B - Skýrslur");
                // Lýsingum undirflokks og flokks breytt; flokkurinn setur bert auðkenni í undirflokkinn.
                skrá(undirflokkur, "B - Skýrslur og álit");
                skrá(flokkur, "B - Skýrslur nefnda");
                skrá(undirflokkur, "B - Skýrslur og álit");
                skrá(flokkur, "B - Skýrslur nefnda");
                // Örk 1 verður örk 3, aftar en örk 2 eftir auðkenni en framar í innsláttarröð; innihaldi
                // hennar breytt strax eftir að raðað er í innsláttarröð, svo innihaldi arkar 2.
                skrá(Prufugluggi.svið<TextEdit>(frm, "m_tboOrk"), "3");
                // After sorting in entry order, the current sheet is the renumbered sheet 3, which
                // takes " a". The next sheet is sheet 2, which takes " b".
                Prufugluggi.svið<SimpleButton>(frm, "m_btnRada").PerformClick();
                kassi.AppendText(" a");
                Prufugluggi.svið<Button>(frm, "m_btnNæsta").PerformClick();
                kassi.AppendText(" b");
                // Ný örk 4 bætist við (Ctrl+N á auðu örkina, Ctrl+D) og safnið er vistað í innsláttarröð.
                lykill(frm, memo, (char)14);
                örk(frm, "4", "1952", "", "Bréf sýslumanns");
                Prufugluggi.svið<SimpleButton>(frm, "m_btnVista").PerformClick();
                frm.Close();
                string strSql = "SELECT s.`auðkenni`, s.`heiti`, s.`yfirlit_innihald`, f.`auðkenni` FROM `skráningar` s " +
                    "LEFT JOIN `skráningar` f ON f.`id` = s.`tilheyrir_skráningu` WHERE s.`auðkenni` LIKE CONCAT(@a, '-%') ORDER BY s.`auðkenni`";
                // A is gone entirely. Headings carry the changed descriptions, and "rót" stands
                // for the root identifier, which itself is excluded by the "-%" pattern. Sheet 03
                // is the old sheet 1 with " a".
                Assert.Equal(new[]
                {
                    "-B|B - Skýrslur nefnda||rót", "-B-B|B - Skýrslur og álit||rót-B", "-B-B-0001|Kassi: 0001||rót-B-B",
                    "-B-B-0001-02|Örk: 02|Bréf hreppsnefndar nr. 2 skemmd b|rót-B-B-0001", "-B-B-0001-03|Örk: 03|Bréf hreppsnefndar nr. 1 a|rót-B-B-0001",
                    "-B-B-0001-04|Örk: 04|Bréf sýslumanns|rót-B-B-0001",
                }, Prufugrunnur.sækja(Prufugrunnur.Innri, strSql, ("@a", auðkenni(1))).Rows.Cast<DataRow>()
                    .Select(r => string.Join("|", r[0].ToString().Substring(auðkenni(1).Length), r[1], r[2], r[3].ToString().Replace(auðkenni(1), "rót"))));

                velja(frmGluggi, án.ID);
                Prufugluggi.velja(frmGluggi, "m_nodFullSkra");
                // The status bar quotes the adding party's name when no such creator exists.
                Assert.Equal("Skjalamyndarinn \"Óskráður hreppur\" er ekki skráður.", tslBotnslá.Text);
                foreach (string strNóða in new[] { "m_nodTimabil", "m_nodFinnaBreyta", "m_nodSetjaAvef", "m_nodSkraSkjal" })
                {
                    // The status bar is cleared before each node, so each assertion reads only
                    // that node's message.
                    tslBotnslá.Text = "";
                    Prufugluggi.velja(frmGluggi, strNóða);
                    Assert.StartsWith("Veldu fyrst afhending", tslBotnslá.Text);
                }
                // No sheet nodes were added under m_nodSkraSkjal for the refused delivery, and no
                // owned form is left open.
                Assert.Empty(Prufugluggi.stýring<TreeView>(frmGluggi, "m_trwValmynd").Nodes.Find("m_nodSkraSkjal", true)[0].Nodes);
                Assert.Empty(frmGluggi.OwnedForms);
            }
        }

        /// <summary>Skráir örk iÖrk með tímabili og innihaldi og bætir henni við (Ctrl+D).</summary>
        static void örk(frmFullSkraGeymsluSkra frm, string strÖrk, string strFrá, string strTil, string strInnihald)
        {
            // Sheet, from year, to year and content are set as plain text. An empty to year leaves
            // a single-year period.
            Prufugluggi.svið<TextEdit>(frm, "m_tboOrk").Text = strÖrk;
            Prufugluggi.svið<TextEdit>(frm, "m_tboFraAr").Text = strFrá;
            Prufugluggi.svið<TextEdit>(frm, "m_tboTilAr").Text = strTil;
            MemoEdit memo = Prufugluggi.svið<MemoEdit>(frm, "m_tboYfirlit_innihald");
            memo.Text = strInnihald;
            // Character 4 is Ctrl+D, which adds the filled-in sheet to m_dtArkir.
            lykill(frm, memo, (char)4);
        }

        /// <summary>Stýrilykill ch (Ctrl+D 4, Ctrl+E 5, Ctrl+N 14) sleginn í reitinn c skráningarskjásins.</summary>
        static void lykill(frmFullSkraGeymsluSkra frm, Control c, char ch)
        {
            // The form's private KeyPress handler is called directly, with c as sender, instead of
            // sending a real key. This works without focus, and the handler sees which field the
            // key belongs to.
            typeof(frmFullSkraGeymsluSkra).GetMethod("m_tboYfirlit_innihald_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(frm, new object[] { c, new KeyPressEventArgs(ch) });
        }

        /// <summary>Auðkenni geymsluskrár afhendingar númer iNr prófsins.</summary>
        string auðkenni(int iNr)
        {
            // For example, code PA1B2C3D, year 1901 and number 1 give "IS-PRF-PA1B2C3D-1901-001".
            // Dispose deletes by the same prefix up to the creator code.
            return "IS-PRF-" + m_strSkjalamyndari + "-" + m_iÁr.ToString("0000") + "-" + iNr.ToString("000");
        }

        /// <summary>
        /// Afhending iNr prófsins, afhent af skjalamyndara þess. Með arrArkir fær hún geymsluskrá
        /// í innri grunninum (og á vefnum ef bVefur): flokkur A, kassi 0001 og örk fyrir hvert tímabil.
        /// </summary>
        cAfhendingaskra nýAfhending(int iNr, string[] arrArkir, bool bVefur = false)
        {
            cAfhendingaskra afh = new cAfhendingaskra
            {
                Afhendingaár = m_iÁr, Afhendinganúmer = iNr, Heiti = "Skjalasafn " + m_strSkjalamyndari + " " + iNr,
                Afhendingaraðili = "Hreppur " + m_strSkjalamyndari, Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID,
            };
            // Vista assigns afh.ID, which the cleanup list and the later steps use.
            afh.Vista(cNotandi.VirkurNotandi.ID);
            m_lstAfhendingar.Add(afh.ID);
            // A null list yields a delivery with no records. An empty array still builds root, A,
            // A-A and the box.
            if (arrArkir == null) return afh;

            string strAuðkenni = auðkenni(iNr);
            // Holds the first saved record's id, which is the root. It is passed to
            // uppfæraAfhendingVegnaGeymsluskráar.
            int iRót = 0;
            // The columns are identifier suffix, level, title, period and content.
            List<string[]> lstLínur = new List<string[]>
            {
                new[] { "", "Afhending", afh.Heiti, "", "Skjalasafn hreppsins" },
                new[] { "-A", "Yfirskjalaflokkur", "A - Bréf", "", "Bréf hreppsins" },
                new[] { "-A-A", "Skjalaflokkur", "A - Innkomin bréf", "", "" },
                new[] { "-A-A-0001", "Kassi", "Kassi: 0001", "", "" },
            };
            // Sheets are numbered from 01 in the order of the periods. Two periods give
            // -A-A-0001-01 and -02, titled "Örk: 01" and "Örk: 02".
            for (int i = 0; i < arrArkir.Length; i++)
                lstLínur.Add(new[] { "-A-A-0001-" + (i + 1).ToString("00"), "Örk", "Örk: " + (i + 1).ToString("00"), arrArkir[i], "Bréf hreppsnefndar nr. " + (i + 1) });
            // The root is saved with parent 0. Each following line is parented by the last
            // non-sheet saved before it.
            int iForeldri = 0;
            foreach (string[] lína in lstLínur)
            {
                cSkráning skrá = new cSkráning
                {
                    Auðkenni = strAuðkenni + lína[0], Upplýsingastig = lína[1], Heiti = lína[2], Tímabil = lína[3], YfirlitOgInnihald = lína[4],
                    TilheyrirSkráningu = iForeldri, Skjalamyndari = m_iSkjalamyndari, HeitiSkjalamyndara = "Hreppur " + m_strSkjalamyndari,
                    Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID, AfhendingarOgTilfærslur = m_iÁr + "-" + iNr.ToString("000"),
                };
                skrá.Vista(cNotandi.VirkurNotandi.ID, "læst");
                if (bVefur)
                {
                    // The web parent is found by identifier, by dropping the last segment.
                    // "-A-A-0001-02" looks up "-A-A-0001", and "-A" looks up the root.
                    skrá.TilheyrirSkráningu = cSkráning.sækjaIDEftirAuðkenniVefur(strAuðkenni + lína[0].Substring(0, Math.Max(0, lína[0].LastIndexOf('-'))));
                    skrá.VistaVefur(cNotandi.VirkurNotandi.ID);
                }
                // Sheets never become parents, so every sheet ends up under box 0001.
                if (lína[1] != "Örk") iForeldri = skrá.ID;
                if (iRót == 0) iRót = skrá.ID;
            }
            // Links the delivery (year, number) to its register's root identifier and id.
            cAfhendingaskra.uppfæraAfhendingVegnaGeymsluskráar(m_iÁr, iNr, strAuðkenni, iRót);
            return afh;
        }

        /// <summary>Velur afhendinguna í lista aðalgluggans.</summary>
        static void velja(frmGluggi frmGluggi, params int[] arrID)
        {
            DataGridView dgv = Prufugluggi.stýring<DataGridView>(frmGluggi, "m_dgvAfhendingar");
            // Rows are matched by colID and come back in grid order. At least one ID must be
            // present, or indexing the first row fails.
            DataGridViewRow[] arrRaðir = dgv.Rows.Cast<DataGridViewRow>().Where(r => arrID.Contains((int)r.Cells["colID"].Value)).ToArray();
            // The first matching row becomes the current cell before every match is marked
            // selected. This is how several deliveries can be selected together.
            dgv.CurrentCell = arrRaðir[0].Cells["colHeiti"];
            foreach (DataGridViewRow röð in arrRaðir)
                röð.Selected = true;
        }

        public void Dispose()
        {
            // The timer is disposed first, so no tick runs during cleanup.
            m_tmrBoð.Dispose();
            if (m_strMappa != null)
            {
                // The local image folder is deleted recursively. The copy under the image server's
                // folder is deleted only if the upload created it.
                Directory.Delete(m_strMappa, true);
                string strMyndaMappa = Path.Combine(strMyndir, "geymsluskrar_stafraen_afrit", "Hreppur_" + m_strSkjalamyndari);
                if (Directory.Exists(strMyndaMappa)) Directory.Delete(strMyndaMappa, true);
            }
            string strForskeyti = "IS-PRF-" + m_strSkjalamyndari + "-%";
            foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                Prufugrunnur.keyra(strTenging, "DELETE FROM `skráningar` WHERE `auðkenni` LIKE @a", ("@a", strForskeyti));
            Prufugrunnur.keyra(Prufugrunnur.Vefur, "DELETE FROM `skjalamyndarar_afhendingar` WHERE `auðkenni` LIKE @a", ("@a", strForskeyti));
            foreach (int id in m_lstAfhendingar)
            {
                // Each delivery's link rows are deleted before the delivery itself.
                AfhendingarTests.keyra("DELETE FROM `afhendingar_skraningar` WHERE `afhending` = @a", id);
                AfhendingarTests.keyra("DELETE FROM `afhendingaskrá` WHERE `id` = @a", id);
            }
            // The creator goes last, after everything that names it.
            AfhendingarTests.keyra("DELETE FROM `skjalamyndarar` WHERE `id` = @a", m_iSkjalamyndari);
        }

        [Fact]
        public void ÖrkEyttÍBreytingarhamOgKassarUndirflokksinsEinsEndurnúmeraðir()
        {
            // The delivery starts empty, so every record here is created through the form.
            cAfhendingaskra afh = nýAfhending(1, null);
            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                velja(frmGluggi, afh.ID);
                Prufugluggi.velja(frmGluggi, "m_nodFullSkra");
                frmFullSkraGeymsluSkra frm = frmGluggi.OwnedForms.OfType<frmFullSkraGeymsluSkra>().Single();
                Prufugluggi.svið<TextEdit>(frm, "m_tboYfirSkjalaFlokkur").Text = "A - Bréf";
                Prufugluggi.svið<TextEdit>(frm, "m_tboSkjalaFlokkur").Text = "A - Innkomin bréf";
                // Boxes 1, 2 and 3 each get a sheet numbered 1 under A-A.
                foreach (string strKassi in new[] { "1", "2", "3" })
                {
                    Prufugluggi.svið<TextEdit>(frm, "m_tboKassi").Text = strKassi;
                    örk(frm, "1", "1950", "", "Bréf í kassa " + strKassi);
                }
                // Undirflokkur AB, sem byrjar á auðkenni undirflokks A, og flokkarnir B og BA eins.
                Prufugluggi.svið<TextEdit>(frm, "m_tboSkjalaFlokkur").Text = "AB - Fundargerðir";
                örk(frm, "1", "1950", "", "Fundargerðir");
                foreach (string strFlokkur in new[] { "B - Reikningar", "BA - Bókhald" })
                {
                    Prufugluggi.svið<TextEdit>(frm, "m_tboYfirSkjalaFlokkur").Text = strFlokkur;
                    Prufugluggi.svið<TextEdit>(frm, "m_tboSkjalaFlokkur").Text = strFlokkur;
                    // The content is the text after "- ", so "B - Reikningar" gives "Reikningar".
                    örk(frm, "1", "1950", "", strFlokkur.Substring(strFlokkur.IndexOf('-') + 2));
                }

                // Eina örk kassa 2 valin (|<, næsta) og henni eytt (Ctrl+E), svo einu örk flokks B.
                Prufugluggi.svið<Button>(frm, "m_btnFyrsta").PerformClick();
                Prufugluggi.svið<Button>(frm, "m_btnNæsta").PerformClick();
                MemoEdit memo = Prufugluggi.svið<MemoEdit>(frm, "m_tboYfirlit_innihald");
                // Character 5 is Ctrl+E. It deletes the current sheet, which is box 2's only
                // sheet.
                lykill(frm, memo, (char)5);
                for (int i = 0; i < 3; i++)
                    Prufugluggi.svið<Button>(frm, "m_btnNæsta").PerformClick();
                // Three steps forward land on B's only sheet, confirmed by its content before it
                // is deleted too.
                Assert.Equal("Reikningar", memo.Text);
                lykill(frm, memo, (char)5);
                Prufugluggi.svið<SimpleButton>(frm, "m_btnVista").PerformClick();
                frm.Close();
            }

            string strSql = "SELECT s.`auðkenni`, s.`yfirlit_innihald`, f.`auðkenni` FROM `skráningar` s " +
                "LEFT JOIN `skráningar` f ON f.`id` = s.`tilheyrir_skráningu` WHERE s.`auðkenni` LIKE CONCAT(@a, '-%') ORDER BY s.`auðkenni`";
            // Box 0002 now holds box 3's sheet, and B no longer exists, while AB and BA remain.
            // The root and empty contents are dropped from each line, so -A shows alone.
            Assert.Equal(new[]
            {
                "-A", "-A-A|-A", "-A-A-0001|-A-A", "-A-A-0001-01|Bréf í kassa 1|-A-A-0001", "-A-A-0002|-A-A", "-A-A-0002-01|Bréf í kassa 3|-A-A-0002",
                "-A-AB|-A", "-A-AB-0001|-A-AB", "-A-AB-0001-01|Fundargerðir|-A-AB-0001", "-BA", "-BA-BA|-BA", "-BA-BA-0001|-BA-BA", "-BA-BA-0001-01|Bókhald|-BA-BA-0001",
            }, Prufugrunnur.sækja(Prufugrunnur.Innri, strSql, ("@a", auðkenni(1))).Rows.Cast<DataRow>()
                .Select(r => string.Join("|", new[] { r[0], r[1], r[2] }.Select(x => x.ToString().Replace(auðkenni(1), "")).Where(x => x != ""))));
        }
    }
}
