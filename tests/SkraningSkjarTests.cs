/*
 * The constructor builds a small tree of records under a random key in both the internal and the
 * web database. The tests then drive uclSkráning inside the main window, in a bare Form, and in
 * frmSkraGreinarGerdir, checking what is shown, movement between siblings, and what each copy
 * saves. innri returns the id set by Vista, while vefur reads the new id back by key. Dispose
 * removes locations, records in both databases, and the delivery rows. Message boxes are answered
 * by svaraGlugga, which must be started before the click that opens them.
 */
using System;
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
    /// Skráningarskjárinn (uclSkráning) í aðalglugganum og í frmSkraGreinarGerdir. Hvert próf býr til
    /// afhendingu með eigin auðkenni, A (yfirskjalaflokkur) og skjalaflokkana A1-A3 í innri grunninum (og B) og
    /// á vefnum (systkinin sett inn í öfugri röð þar, svo id vefsins fylgi ekki röð auðkenna), og eyðir
    /// öllu með auðkenninu á eftir.
    /// </summary>
    public class SkraningSkjarTests : IDisposable
    {
        /// <summary>
        /// The hex part is uppercased, and every child key extends this one, so a single LIKE
        /// prefix reaches the whole tree.
        /// </summary>
        readonly string m_strAfh = "IS-PRF-" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper() + "-2024-001";
        /// <summary>
        /// The internal ids of A1 to A3 in key order. Index 1, A2, is the record most tests show.
        /// </summary>
        readonly int[] m_arrInnri = new int[3];
        /// <summary>
        /// Only the PDF test sets this, and Dispose skips the folder when it is null.
        /// </summary>
        string m_strMappa;
        /// <summary>
        /// Stays 0 unless the PDF test runs, and Dispose runs its delivery deletes with that value.
        /// </summary>
        int m_iAfhending;

        public SkraningSkjarTests()
        {
            int iAfh = innri(m_strAfh, "Afhending", 0, "Skjalasafn hreppsnefndar Ölfushrepps", "");
            int iA = innri(m_strAfh + "-A", "Yfirskjalaflokkur", iAfh, "A - Stjórnun", "");
            for (int i = 0; i < 3; i++)
                m_arrInnri[i] = innri(m_strAfh + "-A-" + (i + 1), "Skjalaflokkur", iA, "A" + (i + 1) + " - Flokkur " + (i + 1), "Innra yfirlit " + (i + 1));
            // A2 gets one location, so its location field and history each hold one entry.
            new cStaðsetning("02 216 000 0002").Skráning_Add(m_arrInnri[1]);
            // B gives the root two children, which the root-navigation check relies on.
            innri(m_strAfh + "-B", "Yfirskjalaflokkur", iAfh, "B - Fjármál", "");

            int iVefAfh = vefur(m_strAfh, "Afhending", 0, "Skjalasafn hreppsnefndar Ölfushrepps", "");
            int iVefA = vefur(m_strAfh + "-A", "Yfirskjalaflokkur", iVefAfh, "A - Stjórnun", "");
            // Only the web A2 gets a copy link, which makes m_btnMynd visible in the web view.
            for (int i = 3; i >= 1; i--)
                vefur(m_strAfh + "-A-" + i, "Skjalaflokkur", iVefA, "A" + i + " - Flokkur " + i, "Ritskoðað yfirlit " + i,
                    i == 2 ? "http://127.0.0.1/myndir/a2.jpg" : "");
        }

        [Fact]
        public void SkráningSýndÍHvoruEintakiOgFlettUmSystkini()
        {
            using (frmGluggi frm = Prufugluggi.opna())
            {
                frm.sýnaSkráningu(m_arrInnri[1]);
                uclSkráning ucl = Prufugluggi.stýring<Panel>(frm, "m_pnlInnihald").Controls.OfType<uclSkráning>().Single();
                Func<string, string> texti = strNafn => Prufugluggi.stýring<Control>(ucl, strNafn).Text;
                Func<string, Control> stýring = strNafn => Prufugluggi.stýring<Control>(ucl, strNafn);

                // Titillinn sækir foreldrana eftir auðkennum þeirra.
                Assert.Equal("SKJALAFLOKKUR: A2 - Flokkur 2 \\ A - Stjórnun \\ Ölfushreppur - 2024-001", texti("lblTitill"));
                Assert.Equal("Innra yfirlit 2", texti("tboYfirlit_innihald"));
                Assert.Equal("02 216 000 0002", texti("tboStaðsetningar"));
                Assert.Single(Prufugluggi.stýring<ListBoxControl>(ucl, "lboStaðsetningarsaga").Items);
                // A2 is number 2 of 3 siblings, so every navigation button is enabled.
                Assert.Equal("2", texti("m_tboFærsla"));
                Assert.Equal("/3", texti("m_lblFaerslaAf"));
                Assert.True(new[] { "m_btnFyrsta", "m_btnFyrri", "m_btnNæsta", "m_btnSíðasta" }.All(s => stýring(s).Enabled));
                // The internal copy has no copy link, so the image button is hidden.
                Assert.False(stýring("m_btnMynd").Visible);
                Assert.StartsWith("Innflutt af : ", Prufugluggi.svið<ToolStripStatusLabel>(frm, "m_tslBotnslá").Text);

                // Svæði fellur saman og opnast aftur.
                Control tlp = stýring("tlpInnihaldssvæði");
                // Collapsing shrinks the panel to 20 pixels, and a second click restores the
                // remembered height.
                int iHæð = tlp.Height;
                ((Button)stýring("btnInnihaldssvæðiSýna")).PerformClick();
                Assert.Equal(20, tlp.Height);
                ((Button)stýring("btnInnihaldssvæðiSýna")).PerformClick();
                Assert.Equal(iHæð, tlp.Height);

                ((Button)stýring("m_btnNæsta")).PerformClick();
                // "Next" moves to A3, the last sibling, so "Next" is disabled and "Previous"
                // enabled.
                Assert.Equal("A3 - Flokkur 3", texti("tboHeiti"));
                Assert.Equal("3", texti("m_tboFærsla"));
                Assert.False(stýring("m_btnNæsta").Enabled);
                Assert.True(stýring("m_btnFyrri").Enabled);

                // Vefeintakið, aðeins til skoðunar: textar vefsins, staðsetning innri skráningarinnar.
                frm.sýnaSkráningu(m_arrInnri[1], "ritskoðað-skoða");
                // This mode shows the web texts but the internal record's location, and the fields
                // are read-only with find/edit disabled.
                Assert.Equal("Ritskoðað yfirlit 2", texti("tboYfirlit_innihald"));
                Assert.Equal("02 216 000 0002", texti("tboStaðsetningar"));
                Assert.Equal("2", texti("m_tboFærsla"));
                Assert.True(stýring("m_btnMynd").Visible);
                Assert.True(Prufugluggi.stýring<MemoEdit>(ucl, "tboYfirlit_innihald").Properties.ReadOnly);
                Assert.False(stýring("m_btnFinnaBreyta").Enabled);

                ((Button)stýring("m_btnFyrsta")).PerformClick();
                // "First" lands on A1 by key order, even though A1 has the highest web id.
                Assert.Equal("Ritskoðað yfirlit 1", texti("tboYfirlit_innihald"));
                Assert.Equal("1", texti("m_tboFærsla"));

                // Rótin telst 0 af börnum sínum (A, B): "Fyrri" biður ekki um línu sem er ekki til.
                cSkráning rót = new cSkráning();
                rót.sækjaSkráningu(m_strAfh);
                frm.sýnaSkráningu(rót.ID);
                Assert.Equal(new[] { "0", "/2" }, new[] { texti("m_tboFærsla"), texti("m_lblFaerslaAf") });
                ((Button)stýring("m_btnFyrri")).PerformClick();
                Assert.Equal(rót.ID, ucl.Skráning.ID);

                // Engin skráning (id 0) á eftir skráningu á staðsetningu: reitirnir og sagan tæmast.
                frm.sýnaSkráningu(m_arrInnri[1]);
                // Showing id 0 right after a located record must clear the key, the location and
                // the history.
                frm.sýnaSkráningu(0);
                Assert.Empty(Prufugluggi.stýring<ListBoxControl>(ucl, "lboStaðsetningarsaga").Items);
                Assert.Equal(new[] { "", "" }, new[] { texti("tboAuðkenni"), texti("tboStaðsetningar") });
                frm.Close();
            }
        }

        [Fact]
        public void FestaBreytingarSkrifarReitinaÍSkráningunaOgAuðkenniÍTómaVefskráningu()
        {
            // A bare Form host shows that uclSkráning works outside the main window.
            using (Form frm = new Form())
            using (uclSkráning ucl = new uclSkráning())
            {
                frm.Controls.Add(ucl);
                frm.Show();
                cSkráning skrá = new cSkráning
                {
                    Auðkenni = m_strAfh + "-A-2", Upplýsingastig = "Skjalaflokkur", Heiti = "A2 - Flokkur 2",
                    YfirlitOgInnihald = "Gamalt yfirlit", SkilyrðiFyrirAðgengi = "Lokað í 80 ár",
                };
                ucl.Sýna(skrá, false);
                Prufugluggi.stýring<MemoEdit>(ucl, "tboYfirlit_innihald").Text = "Nýtt yfirlit";
                Prufugluggi.stýring<MemoEdit>(ucl, "tboTungumál").Text = "danska";
                // The edited values are written into the shown object itself, as the Same check
                // proves.
                ucl.festaBreytingar(cNotandi.VirkurNotandi.ID, "læst");

                Assert.Same(skrá, ucl.Skráning);
                Assert.Equal("Nýtt yfirlit", skrá.YfirlitOgInnihald);
                Assert.Equal("danska", skrá.Tungumál);
                Assert.Equal("A2 - Flokkur 2", skrá.Heiti);
                // Gildi sem listinn geymir ekki sýnist autt og helst óbreytt.
                Assert.Equal("Lokað í 80 ár", skrá.SkilyrðiFyrirAðgengi);

                // Vefskráning sem ekki fannst (tóm) fær auðkennið með breytingunum (frmSkraGreinarGerdir).
                cSkráning vef = new cSkráning();
                // An empty record swapped in receives the shown key along with the edited texts.
                ucl.Skráning = vef;
                ucl.festaBreytingar(cNotandi.VirkurNotandi.ID, "læst");
                Assert.Equal(m_strAfh + "-A-2", vef.Auðkenni);
                Assert.Equal("Nýtt yfirlit", vef.YfirlitOgInnihald);
            }
        }

        [Fact]
        public void GreinargerðÚrPdfVistastÍBáðumEintökum()
        {
            // Skráin í eigin möppu (skráarval Mono les möppuna á öðrum þræði).
            m_strMappa = Path.Combine(Path.GetTempPath(), "greinargerdir_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(m_strMappa);
            string strPdf = Path.Combine(m_strMappa, "greinargerd_A2.pdf");
            // The PDF is copied from the test output folder, so it must be deployed next to the
            // assembly.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "greinargerd_A2.pdf"), strPdf);
            // Með henni eru valdar xml-skrár annarra gerða: útflutt geymsluskrá og lýsing skjalamyndara.
            File.WriteAllText(Path.Combine(m_strMappa, "geymsluskra.xml"), "<FMPDSORESULT><ROW><heiti>Bréf</heiti></ROW></FMPDSORESULT>");
            File.WriteAllText(Path.Combine(m_strMappa, "lysing.xml"), "<Lysing><Afhending_upplUmStofnun><Textfield1>Ölfushreppur</Textfield1></Afhending_upplUmStofnun></Lysing>");
            // Og greinargerð á xml-formi á eftir lýsingunni: skjalaflokkur hennar finnst ekki.
            File.WriteAllText(Path.Combine(m_strMappa, "skyrsla.xml"), "<Skyrsla><Afhending_UpplUmStofnun><form1_Id>7</form1_Id><HeitiSkjalaflokks_3.1.2>Óþekktur</HeitiSkjalaflokks_3.1.2></Afhending_UpplUmStofnun></Skyrsla>");

            // Afhending með geymsluskránni, valin í lista aðalgluggans.
            cAfhendingaskra afh = new cAfhendingaskra { Afhendingaár = AfhendingarTests.óNotaðÁr(), Afhendinganúmer = 1, Heiti = m_strAfh, Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID };
            afh.Vista(cNotandi.VirkurNotandi.ID);
            m_iAfhending = afh.ID;
            // Links the delivery to the root key so the form can load this tree.
            Prufugrunnur.keyra(Prufugrunnur.Innri, "INSERT INTO `afhendingar_skraningar` (`afhending`, `skraning`) VALUES (@a, @b)", ("@a", afh.ID), ("@b", m_strAfh));
            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                DataGridView dgvAfhendingar = Prufugluggi.stýring<DataGridView>(frmGluggi, "m_dgvAfhendingar");
                // Selecting the row by id makes this delivery the main window's current one.
                dgvAfhendingar.CurrentCell = dgvAfhendingar.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["colID"].Value == afh.ID).Cells["colHeiti"];
                Prufugluggi.velja(frmGluggi, "m_nodGreinargerðir");
                frmSkraGreinarGerdir frm = frmGluggi.OwnedForms.OfType<frmSkraGreinarGerdir>().Single();
                // Afhendingin, sem er sýnd, staðfest fyrst: innflutningurinn breytir henni ekki.
                Prufugluggi.svið<Button>(frm, "m_btnStaðfesta").PerformClick();
                // The file name holds four quoted names in the folder, the form a multi-file
                // selection takes in the name box.
                Prufugluggi.svaraSkráarglugga(Prufugluggi.svið<OpenFileDialog>(frm, "openFileDialog1"),
                    Path.Combine(m_strMappa, "\"greinargerd_A2.pdf\" \"geymsluskra.xml\" \"lysing.xml\" \"skyrsla.xml\""));
                Prufugluggi.svið<Button>(frm, "m_btnSækja").PerformClick();

                // Greinargerðin parast við skjalaflokkinn A2, sem er valinn og sýndur fylltur úr henni.
                DataGridView dgv = Prufugluggi.svið<DataGridView>(frm, "m_dgvGreinarGerðir");
                // Only the PDF and the XML report give grid rows. The export and the description
                // are skipped, and the report's series is not found.
                Assert.Equal(new object[] { m_strAfh + "-A-2", "Fannst ekki" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["auðkenni"].Value));
                Assert.Equal(m_strAfh + "-A-2", Prufugluggi.svið<TreeView>(frm, "treeView1").SelectedNode.Name);
                uclSkráning ucl = Prufugluggi.svið<uclSkráning>(frm, "uclSkráning1");
                Assert.Equal("Raðað eftir árum og þá bréfriturum.", Prufugluggi.stýring<MemoEdit>(ucl, "tboInnri_skipan").Text);
                MemoEdit tboTungumál = Prufugluggi.stýring<MemoEdit>(ucl, "tboTungumál");
                tboTungumál.Text = "íslenska";
                // Confirming commits the shown edit to the selected record.
                Prufugluggi.svið<Button>(frm, "m_btnStaðfesta").PerformClick();
                // Staðfest aftur strax, og aftur eftir að önnur skráning var skoðuð.
                tboTungumál.Text = "íslenska og danska";
                Prufugluggi.svið<Button>(frm, "m_btnStaðfesta").PerformClick();
                Assert.Equal("íslenska og danska", tboTungumál.Text);
                TreeView trw = Prufugluggi.svið<TreeView>(frm, "treeView1");
                trw.SelectedNode = trw.Nodes.Find(m_strAfh + "-A", true)[0];
                // Moving away and back reloads A2, and an edit made after that must still stick.
                trw.SelectedNode = trw.Nodes.Find(m_strAfh + "-A-2", true)[0];
                tboTungumál.Text = "íslenska og færeyska";
                Prufugluggi.svið<Button>(frm, "m_btnStaðfesta").PerformClick();
                // The status label counts progress in the internal copy.
                Assert.StartsWith("Innri: 2 af", Prufugluggi.svið<Label>(frm, "m_lblStaða").Text);
                // "Confirm all" first asks a yes/no question and then reports with OK, so both
                // answers are started beforehand.
                svaraGlugga("Taktu til við að tvista", "Yes");
                svaraGlugga("", "OK");
                Prufugluggi.svið<Button>(frm, "m_btnStaðfestaAllt").PerformClick();
                frm.Close();
            }

            cSkráning innri = new cSkráning(), vef = new cSkráning(), rót = new cSkráning();
            innri.sækjaSkráningu(m_strAfh + "-A-2");
            vef.sækjaSkráninguVefur(m_strAfh + "-A-2");
            foreach (cSkráning skrá in new[] { innri, vef })
            {
                Assert.Equal("Raðað eftir árum og þá bréfriturum.", skrá.InnriSkipan);
                Assert.Equal("Bréf til og frá hreppsnefnd Ölfushrepps.", skrá.YfirlitOgInnihald);
                Assert.Equal("íslenska og færeyska", skrá.Tungumál);
            }
            // The same internal id shows an update, not a new row.
            Assert.Equal(m_arrInnri[1], innri.ID);
            // Exactly one web row with the key means no duplicate was added. Its parent is the web
            // id of A.
            Assert.Single(cSkráning.sækjaIDListaEftirAuðkenniVefur(m_strAfh + "-A-2").Rows);
            Assert.Equal(cSkráning.sækjaIDEftirAuðkenniVefur(m_strAfh + "-A"), vef.TilheyrirSkráningu);
            rót.sækjaSkráningu(m_strAfh);
            // The root was not touched by the import.
            Assert.Equal("", rót.InnriSkipan);
        }

        [Fact]
        public void SýndSkráningBreyttOgVistuðÍSínuEintaki()
        {
            using (frmGluggi frm = Prufugluggi.opna())
            {
                Prufugluggi.velja(frm, "m_nodBreytaSkráningu");
                // With no record shown, the edit node only sets a status message and opens no
                // form.
                Assert.Equal("Opnaðu fyrst skráningu.", Prufugluggi.svið<ToolStripStatusLabel>(frm, "m_tslBotnslá").Text);
                Assert.Empty(frm.OwnedForms);

                // Innri skráningin ("læst") og vefskráningin ("ritskoðað") hvor í sínum grunni.
                foreach (string strRitskoðun in new[] { "læst", "ritskoðað" })
                {
                    // The second argument chooses which copy, and so which database, is edited.
                    frm.sýnaSkráningu(m_arrInnri[1], strRitskoðun);
                    Prufugluggi.velja(frm, "m_nodBreytaSkráningu");
                    // Disposing the form at the end of each pass leaves a single owned form for
                    // the next pass to find.
                    using (frmSkraGreinarGerdir frmBreyta = frm.OwnedForms.OfType<frmSkraGreinarGerdir>().Single())
                    {
                        uclSkráning ucl = Prufugluggi.svið<uclSkráning>(frmBreyta, "uclSkráning1");
                        Assert.Equal(strRitskoðun == "læst" ? "Innra yfirlit 2" : "Ritskoðað yfirlit 2", Prufugluggi.stýring<MemoEdit>(ucl, "tboYfirlit_innihald").Text);
                        Prufugluggi.stýring<MemoEdit>(ucl, "tboTungumál").Text = "færeyska " + strRitskoðun;
                        // Confirming shows a message box, answered with OK.
                        svaraGlugga("", "OK");
                        Prufugluggi.svið<Button>(frmBreyta, "m_btnStaðfesta").PerformClick();
                    }
                }
                // Afhendingaskjárinn fyrir framan skráninguna.
                Prufugluggi.velja(frm, "m_nodNýAfhending");
                // Showing the delivery screen drops the shown record, so the edit node refuses
                // again.
                Prufugluggi.velja(frm, "m_nodBreytaSkráningu");
                Assert.Equal("Opnaðu fyrst skráningu.", Prufugluggi.svið<ToolStripStatusLabel>(frm, "m_tslBotnslá").Text);
                Assert.Empty(frm.OwnedForms);
            }
            cSkráning innri = new cSkráning(), vef = new cSkráning();
            innri.sækjaSkráningu(m_strAfh + "-A-2");
            vef.sækjaSkráninguVefur(m_strAfh + "-A-2");
            // Each copy kept only its own edit.
            Assert.Equal(new[] { "færeyska læst", "færeyska ritskoðað" }, new[] { innri.Tungumál, vef.Tungumál });
            Assert.Equal(m_arrInnri[1], innri.ID);
            Assert.Single(cSkráning.sækjaIDListaEftirAuðkenniVefur(m_strAfh + "-A-2").Rows);
        }

        /// <summary>
        /// Saves to the internal database with "læst" and returns the ID that Vista set.
        /// </summary>
        int innri(string strAuðkenni, string strStig, int iForeldri, string strHeiti, string strYfirlit)
        {
            cSkráning skrá = nýSkráning(strAuðkenni, strStig, iForeldri, strHeiti, strYfirlit, "");
            skrá.SkilyrðiFyrirAðgengi = "Vegna laga";
            skrá.Vista(cNotandi.VirkurNotandi.ID, "læst");
            return skrá.ID;
        }

        /// <summary>
        /// Saves to the web database and looks the new id up by key. The copy link defaults to
        /// empty.
        /// </summary>
        int vefur(string strAuðkenni, string strStig, int iForeldri, string strHeiti, string strYfirlit, string strAfrit = "")
        {
            nýSkráning(strAuðkenni, strStig, iForeldri, strHeiti, strYfirlit, strAfrit).VistaVefur(cNotandi.VirkurNotandi.ID);
            return cSkráning.sækjaIDEftirAuðkenniVefur(strAuðkenni);
        }

        /// <summary>
        /// Fields shared by both databases. The parent id must belong to the same database as the
        /// record.
        /// </summary>
        static cSkráning nýSkráning(string strAuðkenni, string strStig, int iForeldri, string strHeiti, string strYfirlit, string strAfrit)
        {
            return new cSkráning
            {
                Auðkenni = strAuðkenni, Upplýsingastig = strStig, TilheyrirSkráningu = iForeldri, Heiti = strHeiti,
                Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID, YfirlitOgInnihald = strYfirlit,
                TilvistOgStaðsetningAfrita = strAfrit, HeitiSkjalamyndara = "Ölfushreppur", AfhendingarOgTilfærslur = "2024-001",
                Dagsetningar = "Innflutt: 2024-05-01 10:00:00 - Prófari",
            };
        }

        /// <summary>Smellir á hnappinn strHnappur í skilaboðaglugganum með titlinum strTitill þegar hann opnast.</summary>
        static void svaraGlugga(string strTitill, string strHnappur)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal box
            // pumps messages, checking every 50 ms.
            Timer tímamælir = new Timer { Interval = 50 };
            tímamælir.Tick += (s, e) =>
            {
                // Only visible forms with this title whose type has a non-public msgbox_text field
                // count, so ordinary forms with the same title are ignored.
                Form glugginn = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == strTitill && f.Visible
                    && f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null);
                // Polling continues until such a box appears, with no time limit.
                if (glugginn == null) return;
                // Stopping before the click makes the timer answer exactly one box.
                tímamælir.Stop();
                Prufugluggi.allar(glugginn).OfType<Button>().First(b => b.Text == strHnappur).PerformClick();
            };
            tímamælir.Start();
        }

        public void Dispose()
        {
            if (m_strMappa != null)
                Directory.Delete(m_strMappa, true);
            // Locations are deleted before the records.
            Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `skráningar_staðsetningar` WHERE `auðkenni` LIKE CONCAT(@a, '%')", ("@a", m_strAfh));
            foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                Prufugrunnur.keyra(strTenging, "DELETE FROM `skráningar` WHERE `auðkenni` LIKE CONCAT(@a, '%')", ("@a", m_strAfh));
            Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `afhendingar_skraningar` WHERE `afhending` = @a", ("@a", m_iAfhending));
            Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `afhendingaskrá` WHERE `id` = @a", ("@a", m_iAfhending));
        }
    }
}
