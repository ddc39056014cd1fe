/*
 * Integration tests for the lists opened from the main window, run against the shared database and
 * the real forms. Each test inserts its own rows, tagged with a random marker, opens the main
 * window through Prufugluggi, fires private handlers by reflection, and checks both the screen and
 * the database. Each row or deliverable created is recorded and removed in Dispose, together with
 * any temporary image folder. xUnit creates a new instance for each test and disposes it
 * afterwards, so this cleanup runs per test.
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
using Geymsluskrá;
using Xunit;

namespace Geymsluskra.Tests
{
    /// <summary>
    /// Listarnir sem aðalglugginn opnar (flokkurinn "Listar"): athugasemdir skjalavarða, vantar
    /// skrá, fjöldi þrotabúa, skönnuð skjöl og myndir. Hvert próf býr til sín gögn og eyðir þeim.
    /// </summary>
    public class ListarTests : IDisposable
    {
        /// <summary>
        /// The first eight hex digits of a new Guid tag names, so this test's rows can be told
        /// apart from others in the shared database and its temp folder is unique.
        /// </summary>
        readonly string m_strMerki = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// IDs of deliverables saved by nýAfhending, deleted in Dispose only after the statements
        /// in m_lstEyða have run.
        /// </summary>
        readonly List<int> m_lstAfhendingar = new List<int>();
        /// <summary>
        /// DELETE statements for rows that point at a deliverable; Dispose runs them before
        /// deleting the deliverables they refer to.
        /// </summary>
        readonly List<string> m_lstEyða = new List<string>();
        /// <summary>
        /// Set only by búaTilMyndir; null tells Dispose there is no folder to delete.
        /// </summary>
        string m_strMappa;

        [Fact]
        public void AthugasemdMerktAfgreiddOgAfhendingOpnuðÚrHenni()
        {
            int iAfh = nýAfhending("Bréfasafn Ásu " + m_strMerki, "einkaskjalasafn", "");
            // The insert and LAST_INSERT_ID run as one batch on one call, so the value returned is
            // the new note's id.
            int iAth = Convert.ToInt32(Prufugrunnur.gildi(Prufugrunnur.Innri,
                "INSERT INTO `athugasemdir_skjalavarða` (`skra`, `afhending`, `athugasemd`, `skrad_af`, `dags_skrad`) " +
                "VALUES ('Afhendingaskra', @a, @t, 'Jóna', NOW()); SELECT LAST_INSERT_ID()", ("@a", iAfh), ("@t", "Askja 3 rök " + m_strMerki)));
            // Recorded straight away, so the note is removed even if a later assertion fails.
            m_lstEyða.Add("DELETE FROM `athugasemdir_skjalavarða` WHERE `id` = " + iAth);

            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                Prufugluggi.velja(frmGluggi, "m_nodAthugasemdir");
                frmAthaSkjal frm = Prufugluggi.svið<frmAthaSkjal>(frmGluggi, "m_frmAthugasemdir");
                // The list form survives Close, so it is disposed here explicitly, also when an
                // assertion fails.
                try
                {
                    DataGridView dgv = Prufugluggi.stýring<DataGridView>(frm, "m_dgvAthugasemdir");
                    // Clicking the status cell writes "Afgreitt" to the database, and the grid
                    // then stops listing the row until m_chbAfgreitt is checked.
                    smella(dgv, röð(dgv, "id", iAth), "stada", "m_dgvAthugasemdir_CellContentClick");
                    Assert.Equal("Afgreitt", Prufugrunnur.gildi(Prufugrunnur.Innri, "SELECT `afgreitt` FROM `athugasemdir_skjalavarða` WHERE `id` = @i", ("@i", iAth)));
                    Assert.Null(röð(dgv, "id", iAth));

                    // Checking m_chbAfgreitt brings completed notes back, so the row can be found
                    // again and double-clicked.
                    Prufugluggi.stýring<CheckBox>(frm, "m_chbAfgreitt").Checked = true;
                    smella(dgv, röð(dgv, "id", iAth), "Athugasemd", "m_dgvAthugasemdir_CellDoubleClick");
                    // Afhendingin opnast í afhendingaskjá aðalgluggans.
                    uclAfhendingar ucl = Prufugluggi.svið<uclAfhendingar>(frmGluggi, "m_uclAfhendingar");
                    Assert.True(ucl.Visible);
                    Assert.Equal("Bréfasafn Ásu " + m_strMerki, Prufugluggi.stýring<Control>(ucl, "m_tboHeitiSafns").Text);

                    // Lokun felur listann; næsta val sýnir sama lista aftur.
                    frm.Close();
                    Assert.False(frm.Visible);
                    Prufugluggi.velja(frmGluggi, "m_nodAthugasemdir");
                    // Assert.Same shows that selecting the node again reuses the hidden form
                    // instead of creating a new one.
                    Assert.Same(frm, Prufugluggi.svið<frmAthaSkjal>(frmGluggi, "m_frmAthugasemdir"));
                    Assert.True(frm.Visible);
                    // Forritið hættir: lokunin stendur.
                    FormClosingEventArgs lokun = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                    // The handler is called through reflection with ApplicationExitCall, because a
                    // real exit would end the test run; the earlier Close left the form alive, but
                    // this reason must leave Cancel false.
                    typeof(frmAthaSkjal).GetMethod("frmAthaSkjal_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, lokun });
                    Assert.False(lokun.Cancel);
                }
                finally { frm.Dispose(); }
            }
        }

        [Fact]
        public void VantarSkráLínaMerktAfgreidd()
        {
            int iAfh = nýAfhending("Vantar á hillu " + m_strMerki, "einkaskjalasafn", "");
            // Same single-batch insert that returns the new id; this table's columns are spelled
            // with ð.
            int iVantar = Convert.ToInt32(Prufugrunnur.gildi(Prufugrunnur.Innri,
                "INSERT INTO `afhendingar_vantar` (`afhending`, `athugasemd`, `skrað_af`, `dags_skrað`) VALUES (@a, 'Askja 2 vantar', 'Jóna', NOW()); SELECT LAST_INSERT_ID()",
                ("@a", iAfh)));
            m_lstEyða.Add("DELETE FROM `afhendingar_vantar` WHERE `id` = " + iVantar);

            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                Prufugluggi.velja(frmGluggi, "m_nodVantarSkrá");
                frmVantarSkrá frm = Prufugluggi.svið<frmVantarSkrá>(frmGluggi, "m_frmVantarSkrá");
                try
                {
                    DataGridView dgv = Prufugluggi.stýring<DataGridView>(frm, "m_dgvAthugasemdir");
                    // This grid's columns go by designer names (colID, colStaða), not by the
                    // database column names used in the notes grid.
                    smella(dgv, röð(dgv, "colID", iVantar), "colStaða", "m_dgvAthugasemdir_CellContentClick");
                    Assert.Equal("Afgreitt", Prufugrunnur.gildi(Prufugrunnur.Innri, "SELECT `staða` FROM `afhendingar_vantar` WHERE `id` = @i", ("@i", iVantar)));
                    Assert.Null(röð(dgv, "colID", iVantar));

                    // Notandinn lokar: listinn felst og lifir. Forritið hættir: lokunin stendur.
                    frm.Close();
                    Assert.False(frm.Visible);
                    // IsDisposed staying false confirms that Close only hid the form, so the main
                    // window can show it again.
                    Assert.False(frm.IsDisposed);
                    FormClosingEventArgs lokun = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                    typeof(frmVantarSkrá).GetMethod("frmVantarSkrá_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, lokun });
                    Assert.False(lokun.Cancel);
                }
                finally { frm.Dispose(); }
            }
        }

        [Fact]
        public void ÞrotabúTveggjaAfhendingaTalin()
        {
            // The contents list two estates after a heading line, separated by plain newlines.
            int iFyrri = nýAfhending("Þrotabú I " + m_strMerki, "þrotabú", "Gjaldþrot / Þrotabú.\nBú Ása ehf.\nBú Óla hf.");
            // Sú seinni eins og afhendingaskjárinn skrifar hana: hauslína, svo lína hvers þrotabús.
            int iSeinni = nýAfhending("Þrotabú II " + m_strMerki, "þrotabú",
                "Heiti þrotabús \t Skiptalok \t hillumetrar \r\n\r\nÞrotabú Æsu \t 01.02.2003 \t 0,5\r\nÞrotabú Íshússins \t 15.03.2010 \t 1,5\r\nÞrotabú Össu \t 02.05.2011 \t 0\r\n");
            // A deliverable of another type, which must be left out of the list.
            int iAnnað = nýAfhending("Ekki þrotabú " + m_strMerki, "einkaskjalasafn", "Bréf\nDagbækur");

            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                Prufugluggi.velja(frmGluggi, "m_nodÞrotabú");
                // The form is looked up among the main window's owned forms, so selecting the node
                // must open it with frmGluggi as owner.
                using (frmThrottabu frm = frmGluggi.OwnedForms.OfType<frmThrottabu>().Single())
                {
                    DataTable dt = Prufugluggi.svið<DataTable>(frm, "m_dt");
                    List<int> lstID = dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ID"])).ToList();
                    Assert.Contains(iFyrri, lstID);
                    Assert.Contains(iSeinni, lstID);
                    Assert.DoesNotContain(iAnnað, lstID);
                    // Aðrir kunna að eiga þrotabú í sameiginlega grunninum: talið er í þessum tveimur.
                    foreach (DataRow dr in dt.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["ID"]) != iFyrri && Convert.ToInt32(r["ID"]) != iSeinni).ToList())
                        dt.Rows.Remove(dr);

                    // The count runs over m_dt as pruned above, so only this test's two
                    // deliverables contribute.
                    Prufugluggi.svið<Button>(frm, "m_btnReikna").PerformClick();
                    // Expected 5: two estates from the first entry, after its heading, plus three
                    // from the second, after its header and blank line. The progress bar ends at
                    // 2, matching the two rows left in m_dt.
                    Assert.Equal("5 þrotabú", Prufugluggi.svið<Label>(frm, "m_lblFjoldi").Text);
                    Assert.Equal(2, Prufugluggi.svið<ProgressBar>(frm, "progressBar1").Value);
                }
            }
        }

        [Fact]
        public void SkönnuðSkjölSkoðuðHvertAfÖðruOgOpnuðStór()
        {
            // Three jpg files and one text file; the text file must be left out of the viewer's
            // count.
            string[] arrMyndir = búaTilMyndir();
            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                // The dialog is answered before the selection below, which is expected to show it
                // modally and would otherwise block the test.
                svaraMöppuglugga(Prufugluggi.svið<FolderBrowserDialog>(frmGluggi, "m_fbdMyndir"), m_strMappa);
                Prufugluggi.velja(frmGluggi, "m_nodSkönnuðSkjöl");
                uclSkjal ucl = Prufugluggi.svið<uclSkjal>(frmGluggi, "m_uclSkjal");
                // The viewer is placed in the main window's content panel rather than in a window
                // of its own.
                Assert.Same(Prufugluggi.stýring<Panel>(frmGluggi, "m_pnlInnihald"), ucl.Parent);
                TextBox tboFærsla = Prufugluggi.svið<TextBox>(ucl, "m_tboFærsla");
                Assert.Equal("1", tboFærsla.Text);
                // Three, not four, because lesmig.txt in the same folder is not counted.
                Assert.Equal("/3", Prufugluggi.svið<Label>(ucl, "m_lblFaerslaAf").Text);
                Assert.Equal("mynd_a eftir að laga", ucl.lblTitill.Text);

                Prufugluggi.svið<Button>(ucl, "m_btnNæsta").PerformClick();
                Prufugluggi.svið<Button>(ucl, "m_btnNæsta").PerformClick();
                // Two clicks from the first image reach the third and last one.
                Assert.Equal("3", tboFærsla.Text);
                // Ógilt númer slegið inn: þegar farið er úr reitnum stendur aftur númer myndarinnar.
                tboFærsla.Text = "x";
                // The Leave handler is called by reflection, so the check does not depend on focus
                // actually moving.
                typeof(uclSkjal).GetMethod("m_tboFærsla_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ucl, new object[] { tboFærsla, EventArgs.Empty });
                Assert.Equal("3", tboFærsla.Text);
                // The third path is shown, and m_btnNæsta is disabled on the last image.
                Assert.Equal(arrMyndir[2], Prufugluggi.svið<PictureBox>(ucl, "m_pibSkjal").ImageLocation);
                Assert.False(Prufugluggi.svið<Button>(ucl, "m_btnNæsta").Enabled);

                // A double-click on the picture opens frmSkjal, which is found among all open
                // forms and must show the same file.
                typeof(uclSkjal).GetMethod("m_pibSkjal_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ucl, new object[] { ucl, EventArgs.Empty });
                using (frmSkjal frm = Application.OpenForms.OfType<frmSkjal>().Single())
                    Assert.Equal(arrMyndir[2], Prufugluggi.svið<PictureBox>(frm, "m_pibSkjal").ImageLocation);
            }
        }

        [Fact]
        public void MyndirMöppunnarSkoðaðar()
        {
            string[] arrMyndir = búaTilMyndir();
            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                svaraMöppuglugga(Prufugluggi.svið<FolderBrowserDialog>(frmGluggi, "m_fbdMyndir"), m_strMappa);
                Prufugluggi.velja(frmGluggi, "m_nodMyndir");
                using (frmItemSkoda frm = frmGluggi.OwnedForms.OfType<frmItemSkoda>().Single())
                {
                    TextBox tbo = Prufugluggi.svið<TextBox>(frm, "m_tboFærslaID");
                    // The counter shows position/total, again three because the text file is
                    // skipped.
                    Assert.Equal("1/3", tbo.Text);
                    Prufugluggi.svið<Button>(frm, "m_btnFærslaSíðasta").PerformClick();
                    Assert.Equal("3/3", tbo.Text);
                    // Síðasta myndin er sú bláa (jpg breytir litnum lítillega).
                    Color lit = ((Bitmap)Prufugluggi.svið<PictureBox>(frm, "pictureBox1").Image).GetPixel(10, 10);
                    // Pixel (10,10) lies inside the 40x30 image; blue above 200 with red and green
                    // below 60 picks out the blue file and rules out the red and green ones.
                    Assert.True(lit.B > 200 && lit.R < 60 && lit.G < 60);
                }
            }
        }

        /// <summary>Þrjár jpg-myndir (rauð, græn, blá) og textaskrá í eigin möppu.</summary>
        string[] búaTilMyndir()
        {
            // The marker in the name gives each test instance its own folder, which Dispose
            // deletes recursively.
            m_strMappa = Path.Combine(Path.GetTempPath(), "myndir_" + m_strMerki);
            Directory.CreateDirectory(m_strMappa);
            File.WriteAllText(Path.Combine(m_strMappa, "lesmig.txt"), "ekki mynd");
            Color[] arrLitir = { Color.Red, Color.Green, Color.Blue };
            string[] arrSkrár = new string[3];
            for (int i = 0; i < 3; i++)
            {
                // (char)('a' + i) yields mynd_a, mynd_b and mynd_c, so arrMyndir[2] is the blue
                // image and mynd_a is the first title shown.
                arrSkrár[i] = Path.Combine(m_strMappa, "mynd_" + (char)('a' + i) + ".jpg");
                using (Bitmap bmp = new Bitmap(40, 30))
                {
                    using (Graphics g = Graphics.FromImage(bmp)) g.Clear(arrLitir[i]);
                    bmp.Save(arrSkrár[i], ImageFormat.Jpeg);
                }
            }
            return arrSkrár;
        }

        /// <summary>Svarar möppuglugganum dlg þegar hann opnast: mappan strMappa, svo "OK".</summary>
        static void svaraMöppuglugga(FolderBrowserDialog dlg, string strMappa)
        {
            BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
            // SelectedPath is set first, so accepting the dialog returns this folder.
            dlg.SelectedPath = strMappa;
            Timer tímamælir = new Timer { Interval = 50 };
            tímamælir.Tick += (s, e) =>
            {
                // Each tick reads the dialog's private form field and waits until it holds a
                // visible form; then the timer stops and the private okButton is clicked, closing
                // the dialog with OK.
                Form frm = (Form)typeof(FolderBrowserDialog).GetField("form", bf).GetValue(dlg);
                if (frm == null || !frm.Visible) return;
                tímamælir.Stop();
                ((Button)typeof(FolderBrowserDialog).GetField("okButton", bf).GetValue(dlg)).PerformClick();
            };
            tímamælir.Start();
        }

        /// <summary>
        /// Saves a new deliverable under the active user's institution and records its ID so
        /// Dispose deletes it.
        /// </summary>
        int nýAfhending(string strHeiti, string strTegund, string strInnihald)
        {
            cAfhendingaskra afh = new cAfhendingaskra
            {
                Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID,
                Heiti = strHeiti,
                Tegundin = strTegund,
                Innihald = strInnihald
            };
            afh.Vista(cNotandi.VirkurNotandi.ID);
            m_lstAfhendingar.Add(afh.ID);
            return afh.ID;
        }

        /// <summary>
        /// Returns null when no row matches, which the tests use to assert that a row has left the
        /// grid.
        /// </summary>
        static DataGridViewRow röð(DataGridView dgv, string strDálkur, int iID)
        {
            return dgv.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToInt32(r.Cells[strDálkur].Value) == iID);
        }

        /// <summary>Gerir reit dálksins í línunni virkan og kallar á meðhöndlun grindarinnar eins og smellur.</summary>
        static void smella(DataGridView dgv, DataGridViewRow röð, string strDálkur, string strMeðhöndlun)
        {
            // Setting CurrentCell first makes the handler see the clicked cell as current, as a
            // real click would.
            dgv.CurrentCell = röð.Cells[strDálkur];
            Form frm = dgv.FindForm();
            // The handler is looked up by name on the form that holds the grid, and its event args
            // carry the cell's column and row indexes.
            frm.GetType().GetMethod(strMeðhöndlun, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(frm, new object[] { dgv, new DataGridViewCellEventArgs(dgv.CurrentCell.ColumnIndex, röð.Index) });
            // DoEvents lets any refresh queued by the handler run before the caller inspects the
            // grid.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Dependent rows go first, then the deliverables, then the temp folder with everything
            // in it.
            foreach (string strSql in m_lstEyða)
                Prufugrunnur.keyra(Prufugrunnur.Innri, strSql);
            foreach (int id in m_lstAfhendingar)
                Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `afhendingaskrá` WHERE `id` = @id", ("@id", id));
            if (m_strMappa != null)
                Directory.Delete(m_strMappa, true);
        }
    }
}
