/*
 * Tests the report viewer frmSkýrslaBirta, both with in-memory tables and end to end through the
 * work report started from the main window's menu. Each test first switches the working folder
 * with Vinnumappa, because the viewer loads its .rdlc layout relative to that folder. It then
 * shows the form, pumps messages so the form can load, and inspects grids and labels found by
 * walking the control tree with öllStýri. The work-report test writes deliveries and registrations
 * through the shared test database and answers the year prompts with svaraInnslætti's timer. A
 * finally block removes its rows whether or not the asserts pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using Geymsluskrá;
using Xunit;

namespace Geymsluskra.Tests
{
    public class SkyrslaTests
    {
        [Fact]
        public void StaðsetningasagaSýnirLínurTöflunnar()
        {
            // The column names must match the ones the layout binds, since cells are later read
            // back by these names.
            DataTable dtSaga = new DataTable();
            foreach (string strDálkur in new[] { "staðsetning", "brettanúmer", "hver_skráði", "dags_skráð" })
                dtSaga.Columns.Add(strDálkur);
            dtSaga.Rows.Add("02 216 000 0001", "4", "Jóna Jónsdóttir", "1.3.2021");
            dtSaga.Rows.Add("02 216 000 0002", "5", "Páll Pálsson", "2.3.2021");

            using (new Vinnumappa())
            using (frmSkýrslaBirta frm = new frmSkýrslaBirta(dtSaga, "msrStadsetningaSaga.rdlc", ""))
            {
                frm.Show();
                // DoEvents lets the shown form run its load handling, so the grid is filled before
                // the asserts read it.
                Application.DoEvents();

                // Single fails unless the layout produced exactly one grid; its Name tells which
                // dataset of the layout was bound.
                DataGridView dgv = öllStýri(frm).OfType<DataGridView>().Single();
                Assert.Equal("staðsetningaSaga", dgv.Name);
                Assert.Equal(2, dgv.Rows.Count);
                // Rows keep the table's insertion order, so index 1 is the second row added.
                Assert.Equal("02 216 000 0002", dgv.Rows[1].Cells["staðsetning"].Value);
                Assert.Equal("Jóna Jónsdóttir", dgv.Rows[0].Cells["hver_skráði"].Value);
                frm.Close();
            }
        }

        [Fact]
        public void VillulistiInnflutningsSýnirSafnOgVillur()
        {
            DataTable dtVillur = new DataTable();
            foreach (string strDálkur in new[] { "auðkenni", "upplysingastig", "heiti", "villa" })
                dtVillur.Columns.Add(strDálkur);
            dtVillur.Rows.Add("IS-ÞÍ-1-2020-001-A-0001", "Kassi", "Kassi: 1", "Villa: Ekki einhvæmt");

            using (new Vinnumappa())
            using (frmSkýrslaBirta frm = new frmSkýrslaBirta(dtVillur, "msrImportVillur.rdlc", "Búnaðarfélag 2020/1"))
            {
                frm.Show();
                Application.DoEvents();

                // The third constructor argument is passed on as text and must appear in some
                // label after the "safn: " prefix.
                Assert.Contains(öllStýri(frm).OfType<Label>(), l => l.Text.Contains("safn: Búnaðarfélag 2020/1"));
                DataGridView dgv = öllStýri(frm).OfType<DataGridView>().Single();
                Assert.Equal("villurImport", dgv.Name);
                // Casting the rows and calling Single also asserts that the grid holds exactly one
                // row.
                Assert.Equal("Villa: Ekki einhvæmt", dgv.Rows.Cast<DataGridViewRow>().Single().Cells["villa"].Value);
                frm.Close();
            }
        }

        [Fact]
        public void VinnuskýrslaTelurAfhendingarÁrannaÚrAðalglugganum()
        {
            // The counts asserted below assume that no other deliveries fall in iÁr or iÁr + 1.
            int iÁr = AfhendingarTests.óNotaðÁr();
            // An eight-character random prefix lets the LIKE cleanup in finally match only this
            // test's registrations.
            string strAuðkenni = "IS-PRF-V" + Guid.NewGuid().ToString("N").Substring(0, 8) + "-";
            List<int> lstAfhendingar = new List<int>();
            // Tvær afhendingar ársins iÁr og ein árið eftir; sú fjórða, árið þar á eftir, er utan tímabilsins.
            foreach (var (iAr, strTegund, strMetrar, strGeymsla, iSkráningar) in new[] { (iÁr, "einkaskjalasafn", "2,50", "Askja", 3),
                (iÁr, "Opinbert safn", "", "Askja", 0), (iÁr + 1, "einkaskjalasafn", "1.001,25", "Bretti", 0), (iÁr + 2, "Opinbert safn", "7,00", "Askja", 2) })
            {
                // Afhendinganúmer runs 1 to 4, taken from the list count before this delivery's ID
                // is added.
                cAfhendingaskra afh = new cAfhendingaskra { Afhendingaár = iAr, Afhendinganúmer = lstAfhendingar.Count + 1, Heiti = strAuðkenni, Tegundin = strTegund,
                    Hillumetrar = strMetrar, geymsla = strGeymsla, Adgangur = "Vegna laga", Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID };
                afh.Vista(cNotandi.VirkurNotandi.ID);
                lstAfhendingar.Add(afh.ID);
                // The first registration gets the root auðkenni (prefix plus ID) at level
                // Skjalasafn; later ones get suffix -1, -2 at level Örk. For example, 3
                // registrations give root, root-1 and root-2.
                for (int i = 0; i < iSkráningar; i++)
                    Prufugrunnur.keyra(Prufugrunnur.Innri, "INSERT INTO `skráningar` (`auðkenni`, `upplýsingastig`) VALUES (@a, @b)",
                        ("@a", strAuðkenni + afh.ID + (i == 0 ? "" : "-" + i)), ("@b", i == 0 ? "Skjalasafn" : "Örk"));
                // Only deliveries that have registrations are passed to
                // uppfæraAfhendingVegnaGeymsluskráar, keyed by year, number and the root auðkenni.
                if (iSkráningar > 0)
                    cAfhendingaskra.uppfæraAfhendingVegnaGeymsluskráar(iAr, afh.Afhendinganúmer, strAuðkenni + afh.ID, 0);
            }
            try
            {
                using (new Vinnumappa())
                {
                    frmGluggi frm = Prufugluggi.opna();
                    // Autt ár er ekki tekið.
                    svaraInnslætti("", (iÁr + 1).ToString());
                    Func<string> villa = AfhendingaSkjairTests.svaraGlugga("Villa", "OK");
                    Prufugluggi.velja(frm, "m_nodVinnuskýrsla");
                    Assert.Equal("Ártal verður að vera tala", villa());
                    Assert.Empty(frm.OwnedForms);

                    svaraInnslætti(iÁr.ToString(), (iÁr + 1).ToString());
                    Prufugluggi.velja(frm, "m_nodVinnuskýrsla");
                    // The report opens as a form owned by the main window, and Single requires
                    // exactly one of them.
                    frmSkýrslaBirta skýrsla = frm.OwnedForms.OfType<frmSkýrslaBirta>().Single();
                    // The label showing "fraAr: " and the start year proves that the first answer
                    // reached the report.
                    Assert.Contains(öllStýri(skýrsla).OfType<Label>(), l => l.Text.Contains("fraAr: " + iÁr));
                    // tafla turns a named grid's bound DataTable into one string per row, with
                    // values joined by spaces. Convert.ToString uses the current culture, so
                    // expected values such as 1001,25 assume a comma decimal separator.
                    Func<string, string[]> tafla = strNafn => ((DataTable)öllStýri(skýrsla).OfType<DataGridView>().Single(g => g.Name == strNafn).DataSource).Rows
                        .Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(Convert.ToString))).ToArray();
                    // Only the first three deliveries fall within iÁr..iÁr+1: two in iÁr and one
                    // in iÁr + 1.
                    Assert.Equal(new[] { iÁr + " 2", iÁr + 1 + " 1" }, tafla("fjoldEftirAri"));
                    // For iÁr, "2,50" plus an empty value gives 2,50. The value "1.001,25" is read
                    // as 1001,25.
                    Assert.Equal(new[] { iÁr + " 2,50", iÁr + 1 + " 1001,25" }, tafla("hillumetrar"));
                    Assert.Equal(new[] { "Askja 2", "Bretti 1" }, tafla("geymslaafh"));
                    Assert.Equal(new[] { "einkaskjalasafn 2", "Opinbert safn 1" }, tafla("afhendingarTegund"));
                    // Only the first delivery's three registrations are in range: one Skjalasafn
                    // and two Örk. The fourth delivery's two registrations are excluded.
                    Assert.Equal(new[] { "Skjalasafn 1", "Örk 2" }, tafla("skraningFjoldi"));
                    // For einkaskjalasafn, 2,50 + 1001,25 = 1003,75. The only in-range Opinbert
                    // safn has empty metres, which gives 0,00.
                    Assert.Equal(new[] { "einkaskjalasafn 1003,75", "Opinbert safn 0,00" }, tafla("tegundHillumetrar"));
                    Assert.Equal(new[] { "Vegna laga 3" }, tafla("skraAdgangur"));
                    skýrsla.Close();
                    frm.Close();
                }
            }
            finally
            {
                // Registrations are removed by prefix first. Then, for each delivery, its
                // afhendingar_skraningar rows are removed before the delivery row itself.
                Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `skráningar` WHERE `auðkenni` LIKE CONCAT(@a, '%')", ("@a", strAuðkenni));
                foreach (int id in lstAfhendingar)
                {
                    Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `afhendingar_skraningar` WHERE `afhending` = @a", ("@a", id));
                    Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `afhendingaskrá` WHERE `id` = @a", ("@a", id));
                }
            }
        }

        /// <summary>Svarar innsláttargluggunum sem opnast, hverjum með næsta svari, og smellir á OK.</summary>
        static void svaraInnslætti(params string[] arrSvör)
        {
            // Every 50 ms the WinForms timer ticks on the UI thread, which keeps running while a
            // modal prompt pumps messages.
            Queue<string> svör = new Queue<string>(arrSvör);
            Form fyrri = null;
            Timer tímamælir = new Timer { Interval = 50 };
            tímamælir.Tick += (s, e) =>
            {
                // The prompt is a plain Form rather than a derived type. Skipping the last
                // answered form prevents one prompt that is still closing from being answered
                // twice.
                Form glugginn = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(Form) && f.Visible && f != fyrri);
                if (glugginn == null) return;
                fyrri = glugginn;
                glugginn.Controls.OfType<TextBox>().Single().Text = svör.Dequeue();
                // The timer stops before the click because clicking OK may open the next prompt. A
                // later tick with an empty queue would make Dequeue throw. If fewer prompts appear
                // than answers, the timer keeps running.
                if (svör.Count == 0) tímamælir.Stop();
                glugginn.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
            tímamælir.Start();
        }

        static IEnumerable<Control> öllStýri(Control stjórn)
        {
            // The walk is depth-first, yielding each control before its descendants, and uses
            // recursion at every level.
            foreach (Control c in stjórn.Controls)
            {
                yield return c;
                foreach (Control cc in öllStýri(c)) yield return cc;
            }
        }

        /// <summary>
        /// Runs the test in the output folder, as the program runs: it opens Reports\X.rdlc relative
        /// to the working folder.
        /// </summary>
        sealed class Vinnumappa : IDisposable
        {
            /// <summary>
            /// The field initializer captures the current folder before the constructor changes it,
            /// so Dispose can restore it.
            /// </summary>
            readonly string m_strFyrri = Environment.CurrentDirectory;

            public Vinnumappa()
            {
                // CodeBase is a URI; LocalPath turns it into a file path, and its directory
                // becomes the working folder.
                Environment.CurrentDirectory = Path.GetDirectoryName(new Uri(typeof(SkyrslaTests).Assembly.CodeBase).LocalPath);
            }

            public void Dispose()
            {
                Environment.CurrentDirectory = m_strFyrri;
            }
        }
    }
}
