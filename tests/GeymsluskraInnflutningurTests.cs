using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using DevExpress.XtraEditors;
using Geymsluskrá;
using Xunit;

namespace Geymsluskra.Tests
{
    /// <summary>
    /// Innflutningur geymsluskrár: EAD-skrá lesin í ImportControl úr valmynd aðalgluggans, athuguð og
    /// vistuð í frmForskoða, og geymsluskrá úr töflureikni athuguð. Hvert próf á sína afhendingu (ár og
    /// númer af handahófi) og sitt auðkenni og eyðir öllu á eftir.
    /// </summary>
    public class GeymsluskraInnflutningurTests : IDisposable
    {
        static readonly Random m_rnd = new Random();
        readonly string m_strMappa = Path.Combine(Path.GetTempPath(), "ead_" + Guid.NewGuid().ToString("N").Substring(0, 8));
        readonly string m_strSkjalamyndari = "T" + Guid.NewGuid().ToString("N").Substring(0, 7).ToUpper();
        readonly cAfhendingaskra m_afh;
        readonly string m_strRót;
        int m_iSkjalamyndari;

        public GeymsluskraInnflutningurTests()
        {
            Directory.CreateDirectory(m_strMappa);
            lock (m_rnd)
                m_afh = new cAfhendingaskra { Afhendingaár = 5000 + m_rnd.Next(4000), Afhendinganúmer = 1 + m_rnd.Next(998), Heiti = "Óskráð afhending", Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID };
            m_afh.Vista(cNotandi.VirkurNotandi.ID);
            new cStaðsetning("02 216 000 0099").Skráning_AddAfhending(m_afh.ID, "02 216 000 0099");
            m_strRót = "IS-PRF-" + m_strSkjalamyndari + "-" + m_afh.Afhendingaár + "-" + m_afh.Afhendinganúmer.ToString("000");
        }

        [Fact]
        public void EadSkráFluttInnAthuguðOgVistuð()
        {
            string R = m_strRót;
            string strSkrá = Path.Combine(m_strMappa, "geymsluskra.xml");
            // Tveir yfirskjalaflokkar, þrír kassar; í A1 kemur kassi 3 á eftir kassa 1.
            File.WriteAllText(strSkrá, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ead><archdesc level=\"fonds\"><dsc>" +
                c(1, R, "Skjalasafn Prófunarhrepps", "1950-1972", "Fundargerðir og bréf hreppsnefndar",
                    c(2, R + "-A", "A - Stjórnun", "1950-1960", null,
                        c(3, R + "-A-A1", "A1 - Fundargerðir", "1950-1960", null,
                            c(4, R + "-A-A1-0001-01", "Örk: 01 Kassi: 0001", "1950-1955", "Fundargerðabók 1950-1955", "") +
                            c(4, R + "-A-A1-0001-02", "Örk: 02 Kassi: 0001", "1956-1958", "Fundargerðabók 1956-1958", "") +
                            c(4, R + "-A-A1-0003-01", "Örk: 01 Kassi: 0003", "1959-1960", "Fundargerðabók 1959-1960", ""))) +
                    c(2, R + "-B", "B - Bréf", "1961-1972", null,
                        c(3, R + "-B-B1", "B1 - Innsend bréf", "1961-1972", null,
                            c(4, R + "-B-B1-0001-01", "Örk: 01 Kassi: 0001", "1961-1972", "Bréf frá sýslumanni",
                                c(5, R + "-B-B1-0001-01-001", "Bréf sýslumanns um vegagerð", "1961", null, ""))))) +
                "</dsc></archdesc></ead>", System.Text.Encoding.UTF8);

            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                Prufugluggi.velja(frmGluggi, "m_nodFlytjaInnGeymsluskra");
                ImportControl ucl = Prufugluggi.stýring<Panel>(frmGluggi, "m_pnlInnihald").Controls.OfType<ImportControl>().Single();
                Prufugluggi.svaraSkráarglugga(Prufugluggi.svið<OpenFileDialog>(ucl, "m_opdSkra"), strSkrá);
                Prufugluggi.svið<Button>(ucl, "m_btnVeljaSkra").PerformClick();
                Assert.Equal("geymsluskra.xml: 13 færslur lesnar fyrir afhendingu " + m_afh.Afhendingaár + "/" + m_afh.Afhendinganúmer.ToString("000") + ".",
                    Prufugluggi.svið<ToolStripStatusLabel>(frmGluggi, "m_tslBotnslá").Text);

                using (frmForskoða frm = Application.OpenForms.OfType<frmForskoða>().Single())
                {
                    Prufugluggi.svið<Button>(frm, "m_btnTre").PerformClick();
                    TreeView trw = Prufugluggi.svið<TreeView>(frm, "m_trwForskoða");
                    Assert.Equal(new[] { R, R + "-A", R + "-A-A1", R + "-A-A1-0001", R + "-A-A1-0001-01", R + "-A-A1-0001-02",
                        R + "-A-A1-0003", R + "-A-A1-0003-01", R + "-B", R + "-B-B1", R + "-B-B1-0001", R + "-B-B1-0001-01",
                        R + "-B-B1-0001-01-001" }, nóður(trw.Nodes).Select(n => n.Name));
                    Assert.Equal("Kassi: 0003 [" + R + "-A-A1-0003]", trw.Nodes.Find(R + "-A-A1-0003", true).Single().Text);
                    Assert.Equal(Color.LightBlue, trw.Nodes.Find(R + "-A-A1-0003", true).Single().BackColor);
                    DataGridViewRow villa = Prufugluggi.svið<DataGridView>(frm, "m_dgvVillur").Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal(new object[] { R + "-A-A1-0003", "Kassi", "Kassi: 0003", "Villa: Kassarnúmer bjóst við 2 fékk 3" },
                        villa.Cells.Cast<DataGridViewCell>().Select(x => x.Value));
                    Assert.Equal("Villur: 1", Prufugluggi.svið<Label>(frm, "m_lblFjVilla").Text);

                    // Kassalistinn telur upp það sem er í kassanum með villunni.
                    DataTable dtKassar = null;
                    viðGlugga<frmSkýrslaBirta>(skýrsla => dtKassar = (DataTable)Prufugluggi.allar(skýrsla).OfType<DataGridView>().Single().DataSource);
                    Prufugluggi.svið<Button>(frm, "m_btnPrentaKassaLista").PerformClick();
                    Assert.Equal(new[] { "0003|Kassi: 0003|", "|Örk: 01|Fundargerðabók 1959-1960" },
                        dtKassar.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

                    // Greinargerðir: staðfest breyting á skjalaflokki fer í báðar töflurnar sem vistaðar eru.
                    viðGlugga<frmSkraGreinarGerdir>(grein =>
                    {
                        TreeView trwGrein = Prufugluggi.svið<TreeView>(grein, "treeView1");
                        trwGrein.SelectedNode = trwGrein.Nodes.Find(R + "-A-A1", true).Single();
                        Prufugluggi.stýring<MemoEdit>(Prufugluggi.svið<uclSkráning>(grein, "uclSkráning1"), "tboTungumál").Text = "íslenska";
                        AfhendingaSkjairTests.svaraGlugga("", "OK");
                        Prufugluggi.svið<Button>(grein, "m_btnStaðfesta").PerformClick();
                    });
                    Prufugluggi.svið<Button>(frm, "m_btnGreinGerd").PerformClick();

                    Func<string> spurning = AfhendingaSkjairTests.svaraGlugga("Vista skjalaskrá", "OK");
                    Func<string> niðurstaða = AfhendingaSkjairTests.svaraGlugga("", "OK");
                    Prufugluggi.svið<Button>(frm, "m_btnVista").PerformClick();
                    Assert.Contains("Viltu tengja þetta safn \"Skjalasafn Prófunarhrepps\" við afhendingu \"Óskráð afhending", spurning());
                    Assert.Equal("Skráði 13 færslum á innri grunn \r\n Skráði 13 færslum á ytri grunn \r\n uppfærði 1 staðsetningar, 0 pantanir og 0 viðgerðarskýrslur", niðurstaða());
                }

                // Hvort eintak ber tréð með foreldrum eftir id; afhendingin fær heiti og tímabil safnsins.
                foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                {
                    DataTable dt = Prufugrunnur.sækja(strTenging, "SELECT s.`auðkenni`, s.`upplýsingastig`, IFNULL(f.`auðkenni`, '') AS `foreldri` FROM `skráningar` s " +
                        "LEFT JOIN `skráningar` f ON f.`id` = s.`tilheyrir_skráningu` WHERE s.`auðkenni` LIKE CONCAT(@a, '%') ORDER BY s.`auðkenni`", ("@a", R));
                    Assert.Equal(13, dt.Rows.Count);
                    Assert.Equal("íslenska", Prufugrunnur.gildi(strTenging, "SELECT `tungumál` FROM `skráningar` WHERE `auðkenni` = @a", ("@a", R + "-A-A1")));
                    Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal(r["auðkenni"].ToString() == R ? "" : r["auðkenni"].ToString().Substring(0, r["auðkenni"].ToString().LastIndexOf('-')), r["foreldri"]));
                }
                cAfhendingaskra afh = new cAfhendingaskra(m_afh.ID);
                Assert.Equal(new[] { "Skjalasafn Prófunarhrepps", "1950", "1972" }, new[] { afh.Heiti, afh.FráÁr, afh.TilÁr });
                Assert.Equal(R, afh.Geymsluskrár.Rows.Cast<DataRow>().Single()["skraning"]);
                Assert.Equal("02 216 000 0099", Prufugrunnur.gildi(Prufugrunnur.Innri, "SELECT `staðsetning` FROM `skráningar_staðsetningar` WHERE `auðkenni` = @a", ("@a", R)));

                // Skráningarskjárinn sýnir vistaða örk.
                int iÖrk = Convert.ToInt32(Prufugrunnur.gildi(Prufugrunnur.Innri, "SELECT `id` FROM `skráningar` WHERE `auðkenni` = @a", ("@a", R + "-A-A1-0003-01")));
                frmGluggi.sýnaSkráningu(iÖrk, "læst");
                uclSkráning uclSkr = Prufugluggi.stýring<Panel>(frmGluggi, "m_pnlInnihald").Controls.OfType<uclSkráning>().Single();
                Assert.Equal("Fundargerðabók 1959-1960", Prufugluggi.stýring<Control>(uclSkr, "tboYfirlit_innihald").Text);
            }
        }

        [Fact]
        public void TöflureiknisskráMeðGatiÍArkarnúmerum()
        {
            cSkjalamyndari skjm = new cSkjalamyndari { Heiti = "Prófunarhreppur", Auðkenni = m_strSkjalamyndari };
            skjm.Vista(cNotandi.VirkurNotandi.ID);
            m_iSkjalamyndari = skjm.ID;
            DataTable dt = new DataTable("Sheet1");
            foreach (string strDálkur in new[] { "Yfirskjalafl", "Heiti_skjalafl#", "kassanúmer", "Örk", "efni", "frá_ár", "til_ár", "Hreppur", "Sýsla", "Skjalamyndari", "Afh._ár", "Afh._nr" })
                dt.Columns.Add(strDálkur);
            foreach (string[] röð in new[] { new[] { "1", "1", "Jarðabók", "1901" }, new[] { "1", "3", "Manntal", "1910" }, new[] { "2", "1", "Kort", "1920" } })
                dt.Rows.Add("A - Jarðir", "A1 - Jarðabækur", röð[0], röð[1], röð[2], röð[3], röð[3], "Ölfushreppur", "Árnessýsla", "Prófunarhreppur", m_afh.Afhendingaár, m_afh.Afhendinganúmer);

            using (frmForskoða frm = new frmForskoða(dt, m_afh, Path.Combine(m_strMappa, "skra.xlsx"), true, "opið"))
            {
                frm.Show();
                frm.Creator = skjm;
                viðGlugga<frmSkraSkjalamyndara>(glugginn => { });
                Prufugluggi.svið<Button>(frm, "m_btnSkraSkjalamynara").PerformClick();
                string R = Prufugluggi.svið<Label>(frm, "m_lblAuðkenni").Text;
                Assert.Equal(m_strRót, R);

                Prufugluggi.svið<Button>(frm, "m_btnTre").PerformClick();
                TreeView trw = Prufugluggi.svið<TreeView>(frm, "m_trwForskoða");
                Assert.Equal(new[] { R, R + "-A", R + "-A-A1", R + "-A-A1-0001", R + "-A-A1-0001-01", R + "-A-A1-0001-01-001",
                    R + "-A-A1-0001-03", R + "-A-A1-0001-03-001", R + "-A-A1-0002", R + "-A-A1-0002-01", R + "-A-A1-0002-01-001" },
                    nóður(trw.Nodes).Select(n => n.Name));
                DataGridViewRow villa = Prufugluggi.svið<DataGridView>(frm, "m_dgvVillur").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(new object[] { R + "-A-A1-0001-03", "Örk", "Kassi: 1 A1 - Jarðabækur", "Villa: Arkarnúmer bjóst við 2 fékk 3" },
                    villa.Cells.Cast<DataGridViewCell>().Select(x => x.Value));

                trw.SelectedNode = trw.Nodes.Find(R + "-A-A1-0001-03-001", true).Single();
                Assert.Contains("heiti:\n Manntal Ölfushreppur Árnessýsla", Prufugluggi.svið<RichTextBox>(frm, "m_libFærslur").Text.Replace("\r", ""));
                Assert.True(Prufugluggi.svið<Button>(frm, "m_btnVista").Enabled);
            }
        }

        /// <summary>Eining EAD-skrárinnar á stiginu iStig (c01 er afhendingin) með börnum sínum.</summary>
        static string c(int iStig, string strAuðkenni, string strTitill, string strTímabil, string strInnihald, string strBörn)
        {
            return "<c0" + iStig + " level=\"file\"><did><unitid countrycode=\"IS\">" + strAuðkenni + "</unitid>" +
                "<unittitle encodinganalog=\"3.1.2\">" + strTitill + "</unittitle><unitdate normal=\"" + strTímabil + "\">" + strTímabil + "</unitdate>" +
                "<origination><persname role=\"skjalamyndari\">Prófunarhreppur</persname></origination></did>" +
                (strInnihald == null ? "" : "<scopecontent><p>" + strInnihald + "</p></scopecontent>") + strBörn + "</c0" + iStig + ">";
        }

        /// <summary>Vinnur verk í glugganum T (opnuðum sem ShowDialog) þegar hann birtist og lokar honum svo.</summary>
        static void viðGlugga<T>(Action<T> verk) where T : Form
        {
            Timer tímamælir = new Timer { Interval = 50 };
            tímamælir.Tick += (s, e) =>
            {
                T glugginn = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (glugginn == null) return;
                tímamælir.Stop();
                verk(glugginn);
                glugginn.Close();
            };
            tímamælir.Start();
        }

        static IEnumerable<TreeNode> nóður(TreeNodeCollection nóður)
        {
            foreach (TreeNode n in nóður)
            {
                yield return n;
                foreach (TreeNode b in GeymsluskraInnflutningurTests.nóður(n.Nodes)) yield return b;
            }
        }

        public void Dispose()
        {
            Directory.Delete(m_strMappa, true);
            foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                Prufugrunnur.keyra(strTenging, "DELETE FROM `skráningar` WHERE `auðkenni` LIKE CONCAT(@a, '%')", ("@a", m_strRót));
            Prufugrunnur.keyra(Prufugrunnur.Vefur, "DELETE FROM `skjalamyndarar_afhendingar` WHERE `auðkenni` = @a", ("@a", m_strRót));
            Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `skráningar_staðsetningar` WHERE `auðkenni` LIKE CONCAT(@a, '%')", ("@a", m_strRót));
            Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `skjalamyndarar` WHERE `id` = @a", ("@a", m_iSkjalamyndari));
            foreach (string strTafla in new[] { "afhendingar_skraningar", "afhendingar_staðsetningar" })
                Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `" + strTafla + "` WHERE `afhending` = @a", ("@a", m_afh.ID));
            Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `afhendingaskrá` WHERE `id` = @a", ("@a", m_afh.ID));
        }
    }
}
