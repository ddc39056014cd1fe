/*
 * UI tests of the archive-list import, driven through Prufugluggi. A source file is written to a
 * temp folder owned by the instance and chosen through ImportControl's open dialog. It is then
 * checked in frmForskoða (tree, error list, box list) and saved to both the internal and the web
 * database, which are queried directly afterwards. The constructor creates the afhending that the
 * files name and gives it one location. Every record identifier starts with the random creator
 * identifier, so Dispose can delete by prefix in both databases. Dialogs are answered by handlers
 * registered before the click that opens them.
 */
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
    /// Innflutningur geymsluskrár: EAD-skrá, FileMaker XML-skrá og Excel-skrá lesnar í ImportControl úr
    /// valmynd aðalgluggans, athugaðar og vistaðar í frmForskoða. Hvert próf á sína afhendingu (ár og
    /// númer af handahófi) og sitt auðkenni skjalamyndara og eyðir öllu á eftir.
    /// </summary>
    public class GeymsluskraInnflutningurTests : IDisposable
    {
        /// <summary>
        /// Shared by all instances; constructors lock it because Random is not thread-safe and
        /// xUnit may run test classes in parallel.
        /// </summary>
        static readonly Random m_rnd = new Random();
        readonly string m_strMappa = Path.Combine(Path.GetTempPath(), "ead_" + Guid.NewGuid().ToString("N").Substring(0, 8));
        /// <summary>
        /// "T" plus seven upper-case hex characters; every record identifier in the test contains
        /// it.
        /// </summary>
        readonly string m_strSkjalamyndari = "T" + Guid.NewGuid().ToString("N").Substring(0, 7).ToUpper();
        readonly cAfhendingaskra m_afh;
        readonly string m_strRót;

        public GeymsluskraInnflutningurTests()
        {
            Directory.CreateDirectory(m_strMappa);
            // Years 5000–8999 stay clear of óNotaðÁr's range, and numbers 1–998 always fit the
            // three-digit 000 format.
            lock (m_rnd)
                m_afh = new cAfhendingaskra { Afhendingaár = 5000 + m_rnd.Next(4000), Afhendinganúmer = 1 + m_rnd.Next(998), Heiti = "Óskráð afhending", Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID };
            m_afh.Vista(cNotandi.VirkurNotandi.ID);
            // The save later copies this location to the root record and reports it as 1 updated
            // location.
            new cStaðsetning("02 216 000 0099").Skráning_AddAfhending(m_afh.ID, "02 216 000 0099");
            // For example, year 5123 and number 7 give IS-PRF-T…-5123-007.
            m_strRót = "IS-PRF-" + m_strSkjalamyndari + "-" + m_afh.Afhendingaár + "-" + m_afh.Afhendinganúmer.ToString("000");
        }

        [Fact]
        public void EadSkráFluttInnAthuguðOgVistuð()
        {
            string R = m_strRót;
            string strSkrá = Path.Combine(m_strMappa, "geymsluskra.xml");
            // Tveir yfirskjalaflokkar, þrír kassar; í A1 kemur kassi 3 á eftir kassa 1 og í honum örk 3 á eftir örk 1.
            File.WriteAllText(strSkrá, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ead><archdesc level=\"fonds\"><dsc>" +
                c(1, R, "Skjalasafn Prófunarhrepps", "1950-1972", "Fundargerðir og bréf hreppsnefndar",
                    c(2, R + "-A", "A - Stjórnun", "1950-1960", null,
                        c(3, R + "-A-A1", "A1 - Fundargerðir", "1950-1960", null,
                            c(4, R + "-A-A1-0001-01", "Örk: 01 Kassi: 0001", "1950-1955", "Fundargerðabók 1950-1955", "") +
                            c(4, R + "-A-A1-0001-02", "Örk: 02 Kassi: 0001", "1956-1958", "Fundargerðabók 1956-1958", "") +
                            c(4, R + "-A-A1-0003-01", "Örk: 01 Kassi: 0003", "1959-1960", "Fundargerðabók 1959-1960", "") +
                            c(4, R + "-A-A1-0003-03", "Örk: 03 Kassi: 0003", "1960", "Gjörðabók 1960", ""))) +
                    c(2, R + "-B", "B - Bréf", "1961-1972", null,
                        c(3, R + "-B-B1", "B1 - Innsend bréf", "1961-1972", null,
                            c(4, R + "-B-B1-0001-01", "Örk: 01 Kassi: 0001", "1961-1972", "Bréf frá sýslumanni",
                                c(5, R + "-B-B1-0001-01-001", "Bréf sýslumanns um vegagerð", "1961", null, ""))))) +
                "</dsc></archdesc></ead>", System.Text.Encoding.UTF8);

            // Skjalamyndarinn sem auðkennið nefnir er skráður: skref hans sýnir hann og vistar hann ekki aftur.
            cSkjalamyndari skjm = new cSkjalamyndari { Heiti = "Prófunarhreppur", Auðkenni = m_strSkjalamyndari };
            skjm.Vista(cNotandi.VirkurNotandi.ID);

            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                velja(frmGluggi, strSkrá);
                // 14 records: the 11 c elements in the file plus three box records (A1-0001,
                // A1-0003, B1-0001) built from the unit ids.
                Assert.Equal("geymsluskra.xml: 14 færslur lesnar fyrir afhendingu " + m_afh.Afhendingaár + "/" + m_afh.Afhendinganúmer.ToString("000") + ".",
                    Prufugluggi.svið<ToolStripStatusLabel>(frmGluggi, "m_tslBotnslá").Text);

                using (frmForskoða frm = Application.OpenForms.OfType<frmForskoða>().Single())
                {
                    skráSkjalamyndara(frm, true);
                    // The registered creator is found by identifier, so no new one is saved.
                    Assert.Equal(skjm.ID, frm.Creator.ID);
                    Prufugluggi.svið<Button>(frm, "m_btnTre").PerformClick();
                    TreeView trw = Prufugluggi.svið<TreeView>(frm, "m_trwForskoða");
                    // Depth-first order as nóður walks it; each box node sits between its
                    // subseries and its folders.
                    Assert.Equal(new[] { R, R + "-A", R + "-A-A1", R + "-A-A1-0001", R + "-A-A1-0001-01", R + "-A-A1-0001-02",
                        R + "-A-A1-0003", R + "-A-A1-0003-01", R + "-A-A1-0003-03", R + "-B", R + "-B-B1", R + "-B-B1-0001", R + "-B-B1-0001-01",
                        R + "-B-B1-0001-01-001" }, nóður(trw.Nodes).Select(n => n.Name));
                    Assert.Equal("Kassi: 0003 [" + R + "-A-A1-0003]", trw.Nodes.Find(R + "-A-A1-0003", true).Single().Text);
                    Assert.Equal(Color.LightBlue, trw.Nodes.Find(R + "-A-A1-0003", true).Single().BackColor);
                    // In A1 the boxes go 0001 then 0003, so 2 was expected; inside box 0003 the
                    // folders go 01 then 03. Box 0001, with 01 and 02, is in order.
                    Assert.Equal(new[] { R + "-A-A1-0003|Kassi|Kassi: 0003|Villa: Kassarnúmer bjóst við 2 fékk 3",
                        R + "-A-A1-0003-03|Örk|Kassi: 0003 Örk: 03|Villa: Arkarnúmer bjóst við 2 fékk 3" }, villur(frm));
                    Assert.Equal("Villur: 2", Prufugluggi.svið<Label>(frm, "m_lblFjVilla").Text);

                    // Kassalistinn telur upp það sem er í kassanum með villunum, einu sinni.
                    DataTable dtKassar = null;
                    // Registered before the click so that it catches the report window and takes
                    // the table bound to its grid.
                    Prufugluggi.viðGlugga<frmSkýrslaBirta>(skýrsla => dtKassar = (DataTable)Prufugluggi.allar(skýrsla).OfType<DataGridView>().Single().DataSource);
                    Prufugluggi.svið<Button>(frm, "m_btnPrentaKassaLista").PerformClick();
                    Assert.Equal(new[] { "0003|Kassi: 0003|", "|Örk: 01|Fundargerðabók 1959-1960", "|Örk: 03|Gjörðabók 1960" },
                        dtKassar.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

                    // Greinargerðir: staðfest breyting á skjalaflokki fer í báðar töflurnar sem vistaðar eru.
                    Prufugluggi.viðGlugga<frmSkraGreinarGerdir>(grein =>
                    {
                        TreeView trwGrein = Prufugluggi.svið<TreeView>(grein, "treeView1");
                        trwGrein.SelectedNode = trwGrein.Nodes.Find(R + "-A-A1", true).Single();
                        Prufugluggi.stýring<MemoEdit>(Prufugluggi.svið<uclSkráning>(grein, "uclSkráning1"), "tboTungumál").Text = "íslenska";
                        AfhendingaSkjairTests.svaraGlugga("", "OK");
                        Prufugluggi.svið<Button>(grein, "m_btnStaðfesta").PerformClick();
                    });
                    // This click opens the window that the handler above fills in and confirms.
                    Prufugluggi.svið<Button>(frm, "m_btnGreinGerd").PerformClick();

                    // Answers are queued in order: first the confirmation captioned "Vista
                    // skjalaskrá", then the result message with an empty caption; each Func
                    // returns the text that was shown.
                    Func<string> spurning = AfhendingaSkjairTests.svaraGlugga("Vista skjalaskrá", "OK");
                    Func<string> niðurstaða = AfhendingaSkjairTests.svaraGlugga("", "OK");
                    Prufugluggi.svið<Button>(frm, "m_btnVista").PerformClick();
                    Assert.Contains("Viltu tengja þetta safn \"Skjalasafn Prófunarhrepps\" við afhendingu \"Óskráð afhending", spurning());
                    Assert.Equal("Skráði 14 færslum á innri grunn \r\n Skráði 14 færslum á ytri grunn \r\n uppfærði 1 staðsetningar, 0 pantanir og 0 viðgerðarskýrslur", niðurstaða());
                    frm.Close();
                }
                // Listi aðalgluggans ber geymsluskrána strax: arkir hennar eru taldar undir "Skrá stafrænt skjal".
                DataGridView dgv = Prufugluggi.stýring<DataGridView>(frmGluggi, "m_dgvAfhendingar");
                // Selecting this afhending's row makes the menu node below refer to it.
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["colID"].Value == m_afh.ID).Cells["colHeiti"];
                Prufugluggi.velja(frmGluggi, "m_nodSkraSkjal");
                // Five folders: A1-0001-01, A1-0001-02, A1-0003-01, A1-0003-03 and B1-0001-01.
                Assert.Equal(5, Prufugluggi.stýring<TreeView>(frmGluggi, "m_trwValmynd").Nodes.Find("m_nodSkraSkjal", true)[0].Nodes.Count);

                // Hvort eintak ber tréð með foreldrum eftir id; afhendingin fær heiti og tímabil safnsins.
                foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                {
                    // Each database must hold all 14 records, every one under its parent and
                    // carrying the creator.
                    Assert.Equal(14, færslur(strTenging, R, skjm.ID).Length);
                    Assert.Equal("íslenska", Prufugrunnur.gildi(strTenging, "SELECT `tungumál` FROM `skráningar` WHERE `auðkenni` = @a", ("@a", R + "-A-A1")));
                }
                cAfhendingaskra afh = new cAfhendingaskra(m_afh.ID);
                // The collection's heading and its 1950–1972 period replace the heading the
                // afhending was created with.
                Assert.Equal(new[] { "Skjalasafn Prófunarhrepps", "1950", "1972" }, new[] { afh.Heiti, afh.FráÁr, afh.TilÁr });
                Assert.Equal(R, afh.Geymsluskrár.Rows.Cast<DataRow>().Single()["skraning"]);
                Assert.Equal("02 216 000 0099", Prufugrunnur.gildi(Prufugrunnur.Innri, "SELECT `staðsetning` FROM `skráningar_staðsetningar` WHERE `auðkenni` = @a", ("@a", R)));

                // Skráningarskjárinn sýnir vistaða örk.
                int iÖrk = Convert.ToInt32(Prufugrunnur.gildi(Prufugrunnur.Innri, "SELECT `id` FROM `skráningar` WHERE `auðkenni` = @a", ("@a", R + "-A-A1-0003-01")));
                // The folder is shown by id in the content panel of the main window.
                frmGluggi.sýnaSkráningu(iÖrk, "læst");
                uclSkráning uclSkr = Prufugluggi.stýring<Panel>(frmGluggi, "m_pnlInnihald").Controls.OfType<uclSkráning>().Single();
                Assert.Equal("Fundargerðabók 1959-1960", Prufugluggi.stýring<Control>(uclSkr, "tboYfirlit_innihald").Text);
            }
        }

        [Fact]
        public void FileMakerSkráFluttInnAthuguðOgVistuð()
        {
            string strSkrá = Path.Combine(m_strMappa, "geymsluskra_fm.xml");
            // The header row supplies the element names; every later row becomes a ROW whose
            // children are named by position from it.
            string[][] arr = línur("Heiti_skjalafl.");
            File.WriteAllText(strSkrá, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><FMPDSORESULT xmlns=\"http://www.filemaker.com/fmpdsoresult\"><ERRORCODE>0</ERRORCODE>" +
                string.Concat(arr.Skip(1).Select(l => "<ROW MODID=\"0\">" + string.Concat(l.Select((g, i) => "<" + arr[0][i] + ">" + g + "</" + arr[0][i] + ">")) + "</ROW>")) +
                "</FMPDSORESULT>", System.Text.Encoding.UTF8);
            // An empty suffix means no separate document record for each folder.
            flytjaInnOgVista(strSkrá, "");
        }

        /// <summary>Excel-skrá: fyrsta lína blaðsins ber dálkaheitin; hver örk fær eitt skjal (-001).</summary>
        [Fact]
        public void TöflureiknisskráFluttInnAthuguðOgVistuð()
        {
            string strXlsx = Path.Combine(m_strMappa, "xlsx");
            Directory.CreateDirectory(Path.Combine(strXlsx, "_rels"));
            Directory.CreateDirectory(Path.Combine(strXlsx, "xl", "_rels"));
            Directory.CreateDirectory(Path.Combine(strXlsx, "xl", "worksheets"));
            const string Tengsl = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/";
            File.WriteAllText(Path.Combine(strXlsx, "[Content_Types].xml"), "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
            File.WriteAllText(Path.Combine(strXlsx, "_rels", ".rels"), Tengsl + "officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
            File.WriteAllText(Path.Combine(strXlsx, "xl", "_rels", "workbook.xml.rels"), Tengsl + "worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
            File.WriteAllText(Path.Combine(strXlsx, "xl", "workbook.xml"), "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" +
                "<sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
            // Tölur sem tölur, annað sem texti í reitnum, auður reitur tómur
            File.WriteAllText(Path.Combine(strXlsx, "xl", "worksheets", "sheet1.xml"), "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" +
                string.Concat(línur("Heiti_skjalafl#").Select(l => "<row>" + string.Concat(l.Select(g => g == "" ? "<c/>" : g.All(char.IsDigit) ? "<c><v>" + g + "</v></c>" : "<c t=\"inlineStr\"><is><t>" + g + "</t></is></c>")) + "</row>")) +
                "</sheetData></worksheet>");
            string strSkrá = Path.Combine(m_strMappa, "geymsluskra.xlsx");
            // CreateFromDirectory zips the folder's contents without the folder itself, so
            // [Content_Types].xml sits at the root of the package; the zip is written outside the
            // folder being zipped.
            System.IO.Compression.ZipFile.CreateFromDirectory(strXlsx, strSkrá);
            flytjaInnOgVista(strSkrá, "-001");
        }

        /// <summary>Afhending sem fyrsta lína nefnir en er ekki til, og skrá sem ekki verður lesin: ImportControl segir frá því.</summary>
        [Fact]
        public void InnflutningurSegirFráAfhendinguSemFinnstEkkiOgÓlæsilegriSkrá()
        {
            string strSkrá = Path.Combine(m_strMappa, "onnur.xml");
            // Number + 1000 (at most 1998) differs from the afhending the constructor made; the
            // message shows that number unpadded.
            File.WriteAllText(strSkrá, "<FMPDSORESULT><ROW><Afh._ár>" + m_afh.Afhendingaár + "</Afh._ár><Afh._nr>" + (m_afh.Afhendinganúmer + 1000) + "</Afh._nr></ROW></FMPDSORESULT>");
            string strÓlæsileg = Path.Combine(m_strMappa, "ekki.xlsx");
            File.WriteAllText(strÓlæsileg, "ekki vinnubók");
            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                TextBox txtVilluboð = Prufugluggi.svið<TextBox>(velja(frmGluggi, strSkrá), "txtVilluboð");
                Assert.Equal("Afhending " + m_afh.Afhendingaár + "/" + (m_afh.Afhendinganúmer + 1000) + " finnst ekki.", txtVilluboð.Text);
                // The text box taken from the first call is read after the second, so the test
                // expects the same ImportControl to be reused.
                velja(frmGluggi, strÓlæsileg);
                Assert.StartsWith("Villa í skránni: ", txtVilluboð.Text);
                // Neither failure may open the preview window.
                Assert.Empty(Application.OpenForms.OfType<frmForskoða>());
            }
        }

        /// <summary>
        /// Geymsluskrá (skjalaflokkur; kassi 1 með gati í arkarnúmerum, kassi 2 og aftur kassi 1; tvær
        /// arkir með autt kassanúmer) í skránni strSkrá flutt inn úr valmynd aðalgluggans: skjalamyndarinn
        /// skráður í skrefi hans, skráin athuguð og vistuð, færslurnar lesnar úr báðum eintökum. strSkjal
        /// er endir skjals hverrar arkar.
        /// </summary>
        void flytjaInnOgVista(string strSkrá, string strSkjal)
        {
            string R = m_strRót;
            // With an empty strSkjal, the document ids equal their folder ids and Distinct removes
            // the six duplicates: 18 entries become 12.
            string[] arrTré = new[] { R, R + "-A", R + "-A-A1", R + "-A-A1-0001", R + "-A-A1-0001-01", R + "-A-A1-0001-01" + strSkjal, R + "-A-A1-0001-03",
                R + "-A-A1-0001-03" + strSkjal, R + "-A-A1-0001-04", R + "-A-A1-0001-04" + strSkjal, R + "-A-A1-0002", R + "-A-A1-0002-01", R + "-A-A1-0002-01" + strSkjal,
                R + "-A-A1-?", R + "-A-A1-?-01", R + "-A-A1-?-01" + strSkjal, R + "-A-A1-?-02", R + "-A-A1-?-02" + strSkjal }.Distinct().ToArray();
            // Tvær eldri geymsluskrár afhendingarinnar: tímabil eins árs og tímabil með bilum um strikið.
            foreach (string strTímabil in new[] { "1899", "1905 - 1925" })
            {
                // The length (4 or 11) only gives the two older records different identifiers
                // under the prefix that Dispose removes.
                string strEldri = "IS-PRF-" + m_strSkjalamyndari + "-" + strTímabil.Length;
                Prufugrunnur.keyra(Prufugrunnur.Innri, "INSERT INTO `skráningar` (`auðkenni`, `upplýsingastig`, `heiti`, `tímabil`) VALUES (@a, 'Afhending', 'Eldri skrá', @t)",
                    ("@a", strEldri), ("@t", strTímabil));
                cAfhendingaskra.uppfæraAfhendingVegnaGeymsluskráar(m_afh.Afhendingaár, m_afh.Afhendinganúmer, strEldri,
                    Convert.ToInt32(Prufugrunnur.gildi(Prufugrunnur.Innri, "SELECT `id` FROM `skráningar` WHERE `auðkenni` = @a", ("@a", strEldri))));
            }
            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                velja(frmGluggi, strSkrá);
                Assert.Equal(Path.GetFileName(strSkrá) + ": 6 færslur lesnar fyrir afhendingu " + m_afh.Afhendingaár + "/" + m_afh.Afhendinganúmer.ToString("000") + ".",
                    Prufugluggi.svið<ToolStripStatusLabel>(frmGluggi, "m_tslBotnslá").Text);
                using (frmForskoða frm = Application.OpenForms.OfType<frmForskoða>().Single())
                {
                    skráSkjalamyndara(frm, false);
                    // The test expects the root identifier to be built from the creator identifier
                    // set in the step, the year and the padded number.
                    Assert.Equal(R, Prufugluggi.svið<Label>(frm, "m_lblAuðkenni").Text);

                    Prufugluggi.svið<Button>(frm, "m_btnTre").PerformClick();
                    TreeView trw = Prufugluggi.svið<TreeView>(frm, "m_trwForskoða");
                    // Kassi 1 sem kemur aftur er tvítekinn, án arka; arkirnar með auða kassanúmerinu eru einn kassi.
                    Assert.Equal(arrTré.Take(Array.IndexOf(arrTré, R + "-A-A1-?")).Concat(new[] { R + "-A-A1-0001" }).Concat(arrTré.Skip(Array.IndexOf(arrTré, R + "-A-A1-?"))),
                        nóður(trw.Nodes).Select(n => n.Name));
                    // Box 1 goes from folder 01 to 03 and so misses 2; box 1 after box 2 gets
                    // "expected 3 got 1" and a not-unique error because its id repeats; the blank
                    // box becomes "?".
                    Assert.Equal(new[] { R + "-A-A1-0001-03|Örk|Kassi: 1 A1 - Jarðabækur|Villa: Arkarnúmer bjóst við 2 fékk 3",
                        R + "-A-A1-0001|Kassi|Kassi: 1 A1 - Jarðabækur|Villa: Kassarnúmer bjóst við 3 fékk 1", R + "-A-A1-0001|Kassi|Kassi: 1 A1 - Jarðabækur|Villa: Ekki einhvæmt",
                        R + "-A-A1-?|Kassi|Kassi:  A1 - Jarðabækur|Villa: Númer autt eða ekki tala" }, villur(frm));

                    // Kassalistinn: kassanúmerið er úr auðkenni kassans.
                    DataTable dtKassar = null;
                    Prufugluggi.viðGlugga<frmSkýrslaBirta>(skýrsla => dtKassar = (DataTable)Prufugluggi.allar(skýrsla).OfType<DataGridView>().Single().DataSource);
                    Prufugluggi.svið<Button>(frm, "m_btnPrentaKassaLista").PerformClick();
                    // As in the EAD test, only boxes with errors are listed, so 0002 is absent;
                    // the blank values belong to folder rows.
                    Assert.Equal(new[] { "0001", "?" }, dtKassar.Rows.Cast<DataRow>().Select(r => r["kassi"].ToString()).Where(k => k != ""));

                    AfhendingaSkjairTests.svaraGlugga("Vista skjalaskrá", "OK");
                    Func<string> niðurstaða = AfhendingaSkjairTests.svaraGlugga("", "OK");
                    Prufugluggi.svið<Button>(frm, "m_btnVista").PerformClick();
                    Assert.StartsWith("Skráði " + arrTré.Length + " færslum á innri grunn \r\n Skráði " + arrTré.Length + " færslum á ytri grunn", niðurstaða());
                }
            }
            // The creator was saved new in the dialog, so its id is looked up by identifier.
            int iSkjalamyndari = Convert.ToInt32(cSkjalamyndari.sækjaIdEftirAuðkenni(m_strSkjalamyndari));
            Assert.Equal(arrTré, færslur(Prufugrunnur.Innri, R, iSkjalamyndari));
            Assert.Equal(arrTré, færslur(Prufugrunnur.Vefur, R, iSkjalamyndari));
            Assert.Equal("Manntal", Prufugrunnur.gildi(Prufugrunnur.Vefur, "SELECT `yfirlit_innihald` FROM `skráningar` WHERE `auðkenni` = @a", ("@a", R + "-A-A1-0001-03")));
            // Gildi með |, # og \ eru vistuð eins og þau standa; stutt slóð afrits helst óbreytt.
            Assert.Equal(@"Kort #2 | Ölfus \\server01\myndir\kort.jpg", Prufugrunnur.gildi(Prufugrunnur.Innri,
                "SELECT CONCAT(`yfirlit_innihald`, ' ', `tilvist_afrita`) FROM `skráningar` WHERE `auðkenni` = @a", ("@a", R + "-A-A1-0002-01")));
            // Afhendingin fær tímabil allra geymsluskránna sinna.
            cAfhendingaskra afh = new cAfhendingaskra(m_afh.ID);
            // 1899 from the one-year record and 1925 from "1905 - 1925" enclose the imported
            // 1901–1923.
            Assert.Equal(new[] { "1899", "1925" }, new[] { afh.FráÁr, afh.TilÁr });
        }

        /// <summary>Fyrsta lína: dálkaheitin (heiti skjalaflokks strHeitiSkjalafl eins og heimildin nefnir það); hinar: arkirnar.</summary>
        string[][] línur(string strHeitiSkjalafl)
        {
            // Each source row holds box, folder, content, year and copy location.
            string[][] arr = { new[] { "Yfirskjalafl", strHeitiSkjalafl, "kassanúmer", "Örk", "efni", "frá_ár", "til_ár", "Hreppur", "Sýsla", "Skjalamyndari", "Afh._ár", "Afh._nr", "tilvist_afrita" },
                new[] { "1", "1", "Jarðabók", "1901", "" }, new[] { "1", "3", "Manntal", "1910", "" }, new[] { "2", "1", "Kort #2 | Ölfus", "1920", @"\\server01\myndir\kort.jpg" },
                new[] { "1", "4", "Bréf", "1921", "" }, new[] { "", "1", "Skrá", "1922", "" }, new[] { "", "2", "Listi", "1923", "" } };
            // Expands each row to the 13 header columns; the one year fills both frá_ár and
            // til_ár.
            for (int i = 1; i < arr.Length; i++)
                arr[i] = new[] { "A - Jarðir", "A1 - Jarðabækur", arr[i][0], arr[i][1], arr[i][2], arr[i][3], arr[i][3], "Ölfushreppur", "Árnessýsla", "Prófunarhreppur", m_afh.Afhendingaár.ToString(), m_afh.Afhendinganúmer.ToString(), arr[i][4] };
            return arr;
        }

        /// <summary>Villulisti gluggans frm, hver lína sem auðkenni|stig|heiti|villa.</summary>
        static string[] villur(frmForskoða frm)
        {
            return Prufugluggi.svið<DataGridView>(frm, "m_dgvVillur").Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(x => x.Value))).ToArray();
        }

        /// <summary>Velur skrána strSkrá í ImportControl úr valmynd aðalgluggans.</summary>
        static ImportControl velja(frmGluggi frmGluggi, string strSkrá)
        {
            // The menu node places an ImportControl in the content panel; the dialog is answered
            // before the select button opens it.
            Prufugluggi.velja(frmGluggi, "m_nodFlytjaInnGeymsluskra");
            ImportControl ucl = Prufugluggi.stýring<Panel>(frmGluggi, "m_pnlInnihald").Controls.OfType<ImportControl>().Single();
            Prufugluggi.svaraSkráarglugga(Prufugluggi.svið<OpenFileDialog>(ucl, "m_opdSkra"), strSkrá);
            Prufugluggi.svið<Button>(ucl, "m_btnVeljaSkra").PerformClick();
            return ucl;
        }

        /// <summary>
        /// Skref skjalamyndarans: skráður (bSkráður) er sýndur með auðkenni sínu, nýr fær auðkenni
        /// prófsins; vistað í glugganum.
        /// </summary>
        void skráSkjalamyndara(frmForskoða frm, bool bSkráður)
        {
            // Filled inside the handler with what the window showed before the identifier field is
            // overwritten.
            string[] arrSýnt = null;
            Prufugluggi.viðGlugga<frmSkraSkjalamyndara>(glugginn =>
            {
                uclSkjalamyndari ucl = Prufugluggi.svið<uclSkjalamyndari>(glugginn, "uclSkjalamyndari1");
                TextBox tboAuðkenni = Prufugluggi.stýring<TextBox>(ucl, "m_tboAuðkenni");
                arrSýnt = new[] { Prufugluggi.stýring<TextBox>(ucl, "m_tboHeiti").Text, tboAuðkenni.Text };
                tboAuðkenni.Text = m_strSkjalamyndari;
                AfhendingaSkjairTests.svaraGlugga("Skráning skjalamyndara", "Yes");
                Prufugluggi.svið<Button>(glugginn, "m_btnVista").PerformClick();
            });
            Prufugluggi.svið<Button>(frm, "m_btnSkraSkjalamyndara").PerformClick();
            // Checked after the click, once the handler has run.
            Assert.Equal(new[] { "Prófunarhreppur", bSkráður ? m_strSkjalamyndari : "" }, arrSýnt);
        }

        /// <summary>Auðkenni færslna safnsins strRót í eintakinu strTenging; hver er undir foreldri sínu og ber skjalamyndarann iSkjalamyndari.</summary>
        static string[] færslur(string strTenging, string strRót, int iSkjalamyndari)
        {
            DataTable dt = Prufugrunnur.sækja(strTenging, "SELECT s.`auðkenni`, s.`skjalamyndari`, IFNULL(f.`auðkenni`, '') AS `foreldri` FROM `skráningar` s " +
                "LEFT JOIN `skráningar` f ON f.`id` = s.`tilheyrir_skráningu` WHERE s.`auðkenni` LIKE CONCAT(@a, '%')", ("@a", strRót));
            // The parent must be the identifier cut at its last "-", for example R-A-A1-0003-01
            // gives R-A-A1-0003; the root has no parent and reads "" through IFNULL.
            Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal(r["auðkenni"].ToString() == strRót ? "" : r["auðkenni"].ToString().Substring(0, r["auðkenni"].ToString().LastIndexOf('-')), r["foreldri"]));
            Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal(iSkjalamyndari, Convert.ToInt32(r["skjalamyndari"])));
            // Ordinal order puts "-" and the digits before "?", which is the order arrTré is
            // written in.
            return dt.Rows.Cast<DataRow>().Select(r => r["auðkenni"].ToString()).OrderBy(a => a, StringComparer.Ordinal).ToArray();
        }

        /// <summary>Eining EAD-skrárinnar á stiginu iStig (c01 er afhendingin) með börnum sínum.</summary>
        static string c(int iStig, string strAuðkenni, string strTitill, string strTímabil, string strInnihald, string strBörn)
        {
            // The stage is written as one digit after c0, so only 1–9 work; every level is marked
            // file, and a null strInnihald leaves out scopecontent.
            return "<c0" + iStig + " level=\"file\"><did><unitid countrycode=\"IS\">" + strAuðkenni + "</unitid>" +
                "<unittitle encodinganalog=\"3.1.2\">" + strTitill + "</unittitle><unitdate normal=\"" + strTímabil + "\">" + strTímabil + "</unitdate>" +
                "<origination><persname role=\"skjalamyndari\">Prófunarhreppur</persname></origination></did>" +
                (strInnihald == null ? "" : "<scopecontent><p>" + strInnihald + "</p></scopecontent>") + strBörn + "</c0" + iStig + ">";
        }

        static IEnumerable<TreeNode> nóður(TreeNodeCollection nóður)
        {
            foreach (TreeNode n in nóður)
            {
                yield return n;
                // Qualified because the parameter nóður hides the method name.
                foreach (TreeNode b in GeymsluskraInnflutningurTests.nóður(n.Nodes)) yield return b;
            }
        }

        public void Dispose()
        {
            Directory.Delete(m_strMappa, true);
            // The prefix covers the root, its descendants and the two older records of
            // flytjaInnOgVista.
            foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                Prufugrunnur.keyra(strTenging, "DELETE FROM `skráningar` WHERE `auðkenni` LIKE CONCAT(@a, '%')", ("@a", "IS-PRF-" + m_strSkjalamyndari + "-"));
            Prufugrunnur.keyra(Prufugrunnur.Vefur, "DELETE FROM `skjalamyndarar_afhendingar` WHERE `auðkenni` = @a", ("@a", m_strRót));
            Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `skráningar_staðsetningar` WHERE `auðkenni` LIKE CONCAT(@a, '%')", ("@a", m_strRót));
            Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `skjalamyndarar` WHERE `auðkenni` = @a", ("@a", m_strSkjalamyndari));
            foreach (string strTafla in new[] { "afhendingar_skraningar", "afhendingar_staðsetningar" })
                Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `" + strTafla + "` WHERE `afhending` = @a", ("@a", m_afh.ID));
            Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `afhendingaskrá` WHERE `id` = @a", ("@a", m_afh.ID));
        }
    }
}
