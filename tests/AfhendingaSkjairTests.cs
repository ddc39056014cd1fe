/*
 * Drives the delivery import screen and the delivery link screen through the main window as a user
 * would, then checks what reached the database through cAfhendingaskra and plain SQL. Both tests
 * open frmGluggi with Prufugluggi, pick a node that opens the owned form, and set fields and click
 * buttons found by field name. A modal message box must be armed with svaraGlugga before the click
 * that shows it, because that click only returns once the timer has answered the box. Every
 * delivery ID a test makes or reads goes into m_lstAfhendingar, which Dispose uses to delete those
 * rows and their links.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ClassLibrary;
using Geymsluskrá;
using Xunit;

namespace Geymsluskra.Tests
{
    /// <summary>
    /// Verk afhendingaskrárinnar gegnum skjáina sjálfa: innflutningur úr XML-skrá (frmAfhendingInn) og
    /// tengsl afhendingar við aðra (frmTengslAfhendingar). Gluggar sem skjáirnir opna (skráarval,
    /// skilaboð) eru afgreiddir með tímamæli eins og notandi gerði.
    /// </summary>
    public class AfhendingaSkjairTests : IDisposable
    {
        /// <summary>
        /// IDs of deliveries this test created or found; Dispose deletes them together with any
        /// links that touch them.
        /// </summary>
        readonly List<int> m_lstAfhendingar = new List<int>();
        /// <summary>
        /// Null until the import test makes its folder, so Dispose deletes a folder only when one
        /// was made.
        /// </summary>
        string m_strMappa;

        [Fact]
        public void AfhendingarFlytjastInnÚrXmlSkrá()
        {
            // The test relies on this year holding no other deliveries, because lesa asserts
            // exactly one row per year and number.
            int iÁr = AfhendingarTests.óNotaðÁr();
            // Eight hex characters from a new GUID, added to each name so that the main grid count
            // and the asserts pick out only this run's rows; it also names the folder.
            string strMerki = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Skráin í eigin möppu: skráarval Mono les myndir möppunnar á öðrum þræði og getur
            // þá fest þegar glugganum er lokað.
            m_strMappa = Path.Combine(Path.GetTempPath(), "afhendingar_" + strMerki);
            // Every file of the test goes into this folder, which Dispose deletes recursively.
            Directory.CreateDirectory(m_strMappa);
            string strSkrá = Path.Combine(m_strMappa, "afhendingar.xml");
            // Three ROW records, written without a byte order mark. The first gives its year as
            // "<year>-05" and is still expected under year iÁr and number 1. The third has empty
            // shelf metres and a name starting with Þrotabú, and the asserts below expect its type
            // to come out as "þrotabú" even though its tegund says "Einkaskjalasöfn".
            File.WriteAllText(strSkrá,
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<FMPDSORESULT xmlns=\"\">\n" +
                röð("1", iÁr + "-05", "Sigríður Þórðardóttir", "Skjalasafn Ásgeirs á Æsustöðum " + strMerki, "Einkaskjalasöfn", "12,5") +
                röð("2", iÁr.ToString(), "Fjármálaráðuneytið", "Bréfasafn Ölfushrepps " + strMerki, "Opinber söfn", "3") +
                röð("3", iÁr.ToString(), "Skiptastjóri", "Þrotabú Íshússins hf. " + strMerki, "Einkaskjalasöfn", "") +
                "</FMPDSORESULT>\n", new UTF8Encoding(false));

            // Skrá án færslna (ROW): sagt frá því og ekkert flutt inn.
            string strTóm = Path.Combine(m_strMappa, "tom.xml");
            // Holds only an ERRORCODE element, so the import finds no ROW.
            File.WriteAllText(strTóm, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<FMPDSORESULT xmlns=\"\">\n<ERRORCODE>0</ERRORCODE>\n</FMPDSORESULT>\n");

            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                Prufugluggi.velja(frmGluggi, "m_nodFlytjaInnAfhendingar");
                frmAfhendingInn frm = frmGluggi.OwnedForms.OfType<frmAfhendingInn>().Single();
                // The file dialog is answered before the click that shows it.
                Prufugluggi.svaraSkráarglugga(Prufugluggi.svið<OpenFileDialog>(frm, "m_ofdAfhendingar"), strTóm);
                // This is armed before the click because PerformClick only returns once the timer
                // has found the error box and pressed OK.
                Func<string> texti = svaraGlugga("Villa", "OK");
                Prufugluggi.svið<Button>(frm, "m_btnFlytjaInn").PerformClick();
                Assert.Equal("Engar afhendingar (ROW) fundust í skránni.", texti());

                // The same form is reused for a second run with the real file.
                Prufugluggi.svaraSkráarglugga(Prufugluggi.svið<OpenFileDialog>(frm, "m_ofdAfhendingar"), strSkrá);
                Prufugluggi.svið<Button>(frm, "m_btnFlytjaInn").PerformClick();

                ProgressBar pgb = Prufugluggi.svið<ProgressBar>(frm, "m_pgbAfhending");
                // The progress bar has one step per ROW, so three records give a Maximum of 3, and
                // a Value of 3 once all of them are imported.
                Assert.Equal(3, pgb.Maximum);
                Assert.Equal(3, pgb.Value);

                Prufugluggi.svið<Button>(frm, "m_btnHaetta").PerformClick();
                Assert.False(frm.Visible);
                // Afhendingalisti aðalgluggans sýnir nýju afhendingarnar.
                DataGridView dgv = Prufugluggi.stýring<DataGridView>(frmGluggi, "m_dgvAfhendingar");
                // Only rows whose name ends with this run's tag are counted, so deliveries left
                // behind by other runs do not change the count.
                Assert.Equal(3, dgv.Rows.Cast<DataGridViewRow>().Count(r => r.Cells["colHeiti"].Value.ToString().EndsWith(strMerki)));
            }

            // The deliveries are read back by year and by numbers 1 to 3, which the XML put in its
            // nr elements.
            cAfhendingaskra[] arrAfh = Enumerable.Range(1, 3).Select(nr => lesa(iÁr, nr)).ToArray();
            Assert.Equal(new[] { "Skjalasafn Ásgeirs á Æsustöðum ", "Bréfasafn Ölfushrepps ", "Þrotabú Íshússins hf. " }.Select(s => s + strMerki), arrAfh.Select(a => a.Heiti));
            // Type names are mapped rather than copied: "Einkaskjalasöfn" becomes
            // "Einkaskjalasafn" and "Opinber söfn" becomes "Opinbert safn".
            Assert.Equal(new[] { "Einkaskjalasafn", "Opinbert safn", "þrotabú" }, arrAfh.Select(a => a.Tegundin));
            Assert.Equal("Sigríður Þórðardóttir", arrAfh[0].Afhendingaraðili);
            // The receiver and the storage come from the motttakandi and Geymsla elements, and
            // these are the same in every row.
            Assert.Equal("Móttekið af Guðmundi", arrAfh[0].Móttakandi);
            Assert.Equal("12,5", arrAfh[0].Hillumetrar);
            Assert.Equal("Askja í geymslu Þjóðskjalasafns", arrAfh[0].geymsla);
            // Values that are not in the XML are filled in as follows for every imported row: the
            // logged-in user's institution, the status "Ofragengið" and the form "Pappír".
            Assert.All(arrAfh, a => Assert.Equal(cNotandi.VirkurNotandi.VörslustofnunID, a.Vörslustofnun));
            Assert.All(arrAfh, a => Assert.Equal("Ofragengið", a.Staða));
            Assert.All(arrAfh, a => Assert.Equal("Pappír", a.Gerðin));
        }

        [Fact]
        public void AfhendingTengistAðalafhendinguEinuSinni()
        {
            int iÁr = AfhendingarTests.óNotaðÁr();
            cAfhendingaskra aðal = nýAfhending(iÁr, 1, "Skjalasafn Þórunnar " + Guid.NewGuid());
            cAfhendingaskra undir = nýAfhending(iÁr, 2, "Viðbót við safn Þórunnar");
            // This is the label the link screen uses for a delivery: the name, the year, then " -
            // " and the number. For number 1 it reads like "Skjalasafn Þórunnar <guid> <year> -
            // 1".
            string strAðal = aðal.Heiti + " " + iÁr + " - 1";

            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                DataGridView dgv = Prufugluggi.stýring<DataGridView>(frmGluggi, "m_dgvAfhendingar");
                // The sub-delivery is made current first, and the link screen opened at the next
                // step is expected to work on it, as the asserts on its Adalskra show.
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["colID"].Value == undir.ID).Cells["colHeiti"];
                Prufugluggi.velja(frmGluggi, "m_nodTengslAfhendingar");
                frmTengslAfhendingar frm = frmGluggi.OwnedForms.OfType<frmTengslAfhendingar>().Single();
                ComboBox com = Prufugluggi.svið<ComboBox>(frm, "m_comAdal");
                // Choosing the main delivery by ID must show its label as the combo box text.
                com.SelectedValue = aðal.ID;
                Assert.Equal(strAðal, com.Text);
                Prufugluggi.svið<Button>(frm, "m_btnStaðFesta").PerformClick();
                Assert.False(frm.Visible);
            }

            // Adalskra of the sub-delivery lists its main deliveries: there must be exactly one,
            // with the main delivery's ID and label.
            DataTable dt = new cAfhendingaskra(undir.ID).Adalskra;
            Assert.Single(dt.Rows);
            Assert.Equal(aðal.ID, Convert.ToInt32(dt.Rows[0]["ID"]));
            Assert.Equal(strAðal, dt.Rows[0]["heiti"]);
            // The link row also stores the sub-delivery's own label in heiti, which carries its
            // number 2.
            Assert.Equal(undir.Heiti + " " + iÁr + " - 2",
                AfhendingarTests.gildi("SELECT `heiti` FROM `afhendingar_tengsl` WHERE `afhending` = @a", undir.ID));

            // Sömu tengsl aftur: skjárinn segir þau þegar skráð og ekkert bætist við.
            using (frmTengslAfhendingar frm = new frmTengslAfhendingar(undir.ID))
            {
                // The second attempt opens the link form directly with the sub-delivery's ID, not
                // through the main window.
                frm.Show();
                Prufugluggi.svið<ComboBox>(frm, "m_comAdal").SelectedValue = aðal.ID;
                // This is armed before the click because the duplicate error is modal.
                Func<string> texti = svaraGlugga("Villa", "OK");
                Prufugluggi.svið<Button>(frm, "m_btnStaðFesta").PerformClick();
                Assert.Contains("Þessi tengsl eru þegar skráð", texti());
            }
            // The refused duplicate leaves the link count at one.
            Assert.Single(new cAfhendingaskra(undir.ID).Adalskra.Rows);
        }

        /// <summary>
        /// Builds one ROW element. Only the number, year, depositor, name, type and shelf metres
        /// vary; every other field is fixed text, and the from-year has spaces around it.
        /// </summary>
        static string röð(string strNr, string strÁr, string strAðili, string strHeiti, string strTegund, string strHillumetrar)
        {
            return "<ROW MODID=\"1\" RECORDID=\"" + strNr + "\">" +
                "<afhendingar_ar>" + strÁr + "</afhendingar_ar><nr>" + strNr + "</nr>" +
                "<afhendingaradili>" + strAðili + "</afhendingaradili><fra_ar> 1901 </fra_ar><til_ar>1990</til_ar>" +
                "<heiti_safns>" + strHeiti + "</heiti_safns><Innihald>Bréf og dagbækur</Innihald>" +
                "<Geymsla>Askja í geymslu Þjóðskjalasafns</Geymsla><skra>Skrá fylgir</skra><ath>Athugasemd</ath>" +
                "<svaedi>Suðurland</svaedi><rannsoknarsvid>Saga</rannsoknarsvid><afhent_annad>Ljósmyndir</afhent_annad>" +
                "<flutningsadili>Eimskip</flutningsadili><motttakandi>Móttekið af Guðmundi</motttakandi>" +
                "<dags_mott>3.4.2001</dags_mott><Hillumetrar>" + strHillumetrar + "</Hillumetrar>" +
                "<tegund>" + strTegund + "</tegund></ROW>\n";
        }

        /// <summary>Afhending ársins og númersins, sem á að vera ein.</summary>
        cAfhendingaskra lesa(int iÁr, int iNr)
        {
            // IDs are recorded for cleanup before Assert.Single, so the rows are deleted even when
            // the lookup finds more than one.
            DataTable dt = cAfhendingaskra.sækjaIDfraAriNrDataTable(iÁr, iNr);
            foreach (DataRow dr in dt.Rows)
                m_lstAfhendingar.Add(Convert.ToInt32(dr["ID"]));
            Assert.Single(dt.Rows);
            return new cAfhendingaskra(Convert.ToInt32(dt.Rows[0]["ID"]));
        }

        cAfhendingaskra nýAfhending(int iÁr, int iNr, string strHeiti)
        {
            // Saves a delivery directly, without the screens, under the current user's
            // institution, and records its ID for Dispose.
            cAfhendingaskra afh = new cAfhendingaskra { Afhendingaár = iÁr, Afhendinganúmer = iNr, Heiti = strHeiti, Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID };
            afh.Vista(cNotandi.VirkurNotandi.ID);
            m_lstAfhendingar.Add(afh.ID);
            return afh;
        }

        /// <summary>
        /// Bíður eftir glugga með titlinum strTitill og hnappnum strHnappur og smellir á hann; skilar
        /// falli sem gefur texta gluggans.
        /// </summary>
        internal static Func<string> svaraGlugga(string strTitill, string strHnappur)
        {
            // This stays null until the timer has handled the box, so the returned function must
            // only be read after the click that opened the box.
            string strTexti = null;
            // A WinForms timer ticks on the UI thread, so it also runs inside the message loop of
            // a modal box and can press that box's button. Every 50 ms it looks for the first
            // visible open form that has this title and this button.
            Timer tímamælir = new Timer { Interval = 50 };
            tímamælir.Tick += (s, e) =>
            {
                Form glugginn = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == strTitill && f.Visible
                    && Prufugluggi.allar(f).OfType<Button>().Any(b => b.Text == strHnappur));
                if (glugginn == null) return;
                // The timer is stopped before clicking so the box is answered only once; if no
                // such box ever opens, the timer keeps ticking.
                tímamælir.Stop();
                // Skilaboðagluggi Mono teiknar textann sjálfur og geymir hann í msgbox_text.
                FieldInfo fi = glugginn.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Without that field, the text of every control is joined with spaces, which also
                // takes in the button captions.
                strTexti = fi != null ? (string)fi.GetValue(glugginn) : string.Join(" ", Prufugluggi.allar(glugginn).Select(c => c.Text));
                Prufugluggi.allar(glugginn).OfType<Button>().First(b => b.Text == strHnappur).PerformClick();
            };
            tímamælir.Start();
            return () => strTexti;
        }

        public void Dispose()
        {
            // Deleted recursively, which removes both XML files.
            if (m_strMappa != null)
                Directory.Delete(m_strMappa, true);
            foreach (int id in m_lstAfhendingar)
            {
                // Links are deleted where the delivery is on either side, before the delivery rows
                // themselves are deleted.
                AfhendingarTests.keyra("DELETE FROM `afhendingar_tengsl` WHERE `afhending` = @a OR `aðal_afhending` = @a", id);
                AfhendingarTests.keyra("DELETE FROM `afhendingaskrá` WHERE `id` = @a", id);
            }
        }
    }
}
