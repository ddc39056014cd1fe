using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Geymsluskrá;
using Xunit;

namespace Geymsluskra.Tests
{
    public class SkyrslaTests
    {
        [Fact]
        public void StaðsetningasagaSýnirLínurTöflunnar()
        {
            DataTable dtSaga = new DataTable();
            foreach (string strDálkur in new[] { "staðsetning", "brettanúmer", "hver_skráði", "dags_skráð" })
                dtSaga.Columns.Add(strDálkur);
            dtSaga.Rows.Add("02 216 000 0001", "4", "Jóna Jónsdóttir", "1.3.2021");
            dtSaga.Rows.Add("02 216 000 0002", "5", "Páll Pálsson", "2.3.2021");

            using (new Vinnumappa())
            using (frmSkýrslaBirta frm = new frmSkýrslaBirta(dtSaga, "msrStadsetningaSaga.rdlc", ""))
            {
                frm.Show();
                Application.DoEvents();

                DataGridView dgv = öllStýri(frm).OfType<DataGridView>().Single();
                Assert.Equal("staðsetningaSaga", dgv.Name);
                Assert.Equal(2, dgv.Rows.Count);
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

                Assert.Contains(öllStýri(frm).OfType<Label>(), l => l.Text.Contains("safn: Búnaðarfélag 2020/1"));
                DataGridView dgv = öllStýri(frm).OfType<DataGridView>().Single();
                Assert.Equal("villurImport", dgv.Name);
                Assert.Equal("Villa: Ekki einhvæmt", dgv.Rows.Cast<DataGridViewRow>().Single().Cells["villa"].Value);
                frm.Close();
            }
        }

        [Fact]
        public void VinnuskýrslaBindurSjöTöflurOgÁrin()
        {
            string[] arrNöfn = { "fjoldEftirAri", "hillumetrar", "geymslaafh", "afhendingarTegund", "skraningFjoldi", "tegundHillumetrar", "skraAdgangur" };
            DataTable[] arrTöflur = arrNöfn.Select(strNafn => new DataTable(strNafn)).ToArray();

            using (new Vinnumappa())
            using (frmSkýrslaBirta frm = new frmSkýrslaBirta(arrTöflur[0], arrTöflur[1], arrTöflur[2], arrTöflur[3], arrTöflur[4], arrTöflur[5], arrTöflur[6], "Vinnuskýrsla", 28, "2019", "2021"))
            {
                frm.Show();
                Application.DoEvents();

                Assert.Contains(öllStýri(frm).OfType<Label>(), l => l.Text.Contains("fraAr: 2019"));
                Assert.Contains(öllStýri(frm).OfType<Label>(), l => l.Text.Contains("tilAr: 2021"));
                DataGridView[] arrGrindur = öllStýri(frm).OfType<DataGridView>().ToArray();
                Assert.Equal(arrNöfn, arrGrindur.Select(g => g.Name));
                Assert.Equal(arrTöflur, arrGrindur.Select(g => g.DataSource));
                frm.Close();
            }
        }

        static IEnumerable<Control> öllStýri(Control stjórn)
        {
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
            readonly string m_strFyrri = Environment.CurrentDirectory;

            public Vinnumappa()
            {
                Environment.CurrentDirectory = Path.GetDirectoryName(new Uri(typeof(SkyrslaTests).Assembly.CodeBase).LocalPath);
            }

            public void Dispose()
            {
                Environment.CurrentDirectory = m_strFyrri;
            }
        }
    }
}
