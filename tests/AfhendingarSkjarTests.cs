/*
 * Drives the delivery screen uclAfhendingar inside the main window as a user would, and checks the
 * saved results through cAfhendingaskra, other classes and plain SQL. s<T> reads a named field of
 * m_ucl, which velja and the tests set again whenever a delivery is selected or a new one is
 * begun. A form the screen opens modally is handled by a timer from þegarOpnast or svara, and that
 * timer must be started before the click or node that opens the form, because the call only
 * returns once the form is closed. Dispose removes the rows, registrations, folders and timers the
 * tests recorded, then restores the working folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClassLibrary;
using DevExpress.XtraEditors;
using Geymsluskrá;
using Xunit;

namespace Geymsluskra.Tests
{
    /// <summary>
    /// Verk afhendingaskjásins (uclAfhendingar) eins og aðalglugginn tengir hann: afhending valin í
    /// listanum eða "Ný afhending", vistuð með "Vista afhendingu". Gluggar sem skjárinn opnar eru
    /// afgreiddir með tímamæli eins og notandi gerði. Keyrt í úttaksmöppunni (Reports\, fylgiskjol\).
    /// </summary>
    public class AfhendingarSkjarTests : IDisposable
    {
        /// <summary>
        /// Restored at the end of Dispose.
        /// </summary>
        readonly string m_strFyrriMappa = Environment.CurrentDirectory;
        // The user's culture, which the spreadsheet import must put back after reading in en-US.
        readonly CultureInfo m_menningFyrri = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Eight hex characters from a new GUID. They go into names, shelf codes and registration
        /// identifiers, so Dispose can find this run's rows and folders by pattern.
        /// </summary>
        readonly string m_strMerki = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly List<int> m_lstAfhendingar = new List<int>();
        /// <summary>
        /// Holds every timer that þegarOpnast starts, so Dispose can stop the ones whose form never
        /// opened.
        /// </summary>
        readonly List<System.Windows.Forms.Timer> m_lstTímamælar = new List<System.Windows.Forms.Timer>();
        /// <summary>
        /// The tests expect this year to have no deliveries yet, so the first one saved gets number
        /// 001.
        /// </summary>
        readonly int m_iÁr = AfhendingarTests.óNotaðÁr();
        /// <summary>
        /// The main window of the running test. It is null in a test that never opened it, which
        /// Dispose checks.
        /// </summary>
        frmGluggi m_frm;
        uclAfhendingar m_ucl;

        public AfhendingarSkjarTests()
        {
            // The assembly's CodeBase URI is turned into a local path, and its folder becomes the
            // working folder. Relative paths such as fylgiskjol\ and throtabu.xlsx then resolve
            // beside the test assembly.
            Environment.CurrentDirectory = Path.GetDirectoryName(new Uri(typeof(AfhendingarSkjarTests).Assembly.CodeBase).LocalPath);
        }

        [Fact]
        public void AfhendingVistastNýOgBreyttEftirReglumUmTegundOgNúmer()
        {
            m_frm = Prufugluggi.opna();
            Prufugluggi.velja(m_frm, "m_nodNýAfhending");
            // This is read after the node is chosen, because that node shows the screen the rest
            // of the test works on.
            m_ucl = Prufugluggi.svið<uclAfhendingar>(m_frm, "m_uclAfhendingar");
            string strHeiti = "Skjalasafn Þórunnar á Ökrum " + m_strMerki;
            s<TextEdit>("m_tboHeitiSafns").Text = strHeiti;
            // Pappír: villa í ártali tímabilsins stendur þótt slegið sé í aðra reiti.
            s<RadioButton>("m_rdbPappir").Checked = true;
            // Types into the first child control of the TextEdit instead of setting the TextEdit's
            // own Text, and the year checks asserted below run on that typed text.
            Action<string, string> slá = (strNafn, strTexti) => s<TextEdit>(strNafn).Controls[0].Text = strTexti;
            Func<string> villaTilárs = () => s<ErrorProvider>("eprVillur").GetError(s<TextEdit>("m_tboTilar"));
            slá("m_tboFráÁr", "1990");
            slá("m_tboTilar", "1985");
            // Entering a year fills in the next free number for that year; with nothing saved yet
            // this gives "001".
            s<TextEdit>("m_tboAfhendingár").Text = m_iÁr.ToString();
            Assert.Equal("001", s<TextEdit>("m_tboAfhendingNumer").Text);
            // 1985 is below the from-year 1990. Both error texts end with a space.
            Assert.Equal("Til ár er lægra en frá ár ", villaTilárs());
            // With three digits, the error switches from the order rule to the length rule; typing
            // 1995 then clears it to an empty string.
            slá("m_tboTilar", "199");
            s<TextEdit>("m_tboAfhendingarAdili").Text = "Sigríður Þórðardóttir";
            Assert.Equal("Til ár þarf að vera 4 tölustafir ", villaTilárs());
            slá("m_tboTilar", "1995");
            Assert.Equal("", villaTilárs());
            s<TextEdit>("m_tboHilluMetrar").Text = "2,5";
            s<MemoEdit>("m_tboInniHald").Text = "Bréf og dagbækur";
            s<RadioButton>("m_rdbPappir").Checked = true;
            s<RadioButton>("m_rdbOfragengid").Checked = true;
            // The reception shelf is the only location checked. It is stored below as "02 216 000
            // 0000".
            hakaVið("móttaka 02 216");

            // Engin tegund: villa og ekkert vistað.
            Func<string> villa = svara("Villa!", "Í lagi");
            Prufugluggi.velja(m_frm, "m_nodVistaAfhendingu");
            Assert.Equal("Vantar að velja tegund afhendingar.", villa());
            // No type was chosen, so nothing exists under this year and number 1.
            Assert.Empty(cAfhendingaskra.sækjaIDfraAriNrDataTable(m_iÁr, 1).Rows);

            s<RadioButton>("m_rdbEinka").Checked = true;
            // After a good save the screen asks about further details, and answering No ends the
            // save.
            svara("Skrá viðbótar upplýsingar", "Nei");
            Prufugluggi.velja(m_frm, "m_nodVistaAfhendingu");
            int iID = afhending(m_iÁr, 1);
            cAfhendingaskra afh = new cAfhendingaskra(iID);
            // The saved values differ from what the screen showed: the type is in lower case, the
            // form is "Pappir" without an accent, and 2,5 shelf metres come back as "2,50".
            Assert.Equal(new[] { strHeiti, "Sigríður Þórðardóttir", "einkaskjalasafn", "Pappir", "Ofragengið", "2,50" },
                new[] { afh.Heiti, afh.Afhendingaraðili, afh.Tegundin, afh.Gerðin, afh.Staða, afh.Hillumetrar });
            Assert.Equal("02 216 000 0000", afh.Staðsetningar.Rows.Cast<DataRow>().Single()["Staðsetning"]);
            // Saving through the screen creates the work folder "fylgiskjol\<name>
            // <year>_<number>", with the number written without leading zeros.
            Assert.True(Directory.Exists(@"fylgiskjol\" + strHeiti + " " + m_iÁr + "_1"));
            Assert.Contains(Prufugluggi.stýring<DataGridView>(m_frm, "m_dgvAfhendingar").Rows.Cast<DataGridViewRow>(), r => (int)r.Cells["colID"].Value == iID);

            // Ný afhending sama árs fær næsta númer; tekið númer er ekki vistað.
            Prufugluggi.velja(m_frm, "m_nodNýAfhending");
            s<TextEdit>("m_tboHeitiSafns").Text = "Önnur " + m_strMerki;
            s<TextEdit>("m_tboAfhendingár").Text = m_iÁr.ToString();
            // The year already has 001, so the next number offered is 002; overwriting it with 001
            // must then be refused.
            Assert.Equal("002", s<TextEdit>("m_tboAfhendingNumer").Text);
            s<TextEdit>("m_tboAfhendingNumer").Text = "001";
            foreach (string strNafn in new[] { "m_rdbOpinbert", "m_rdbPappir", "m_rdbIvinnslu" })
                s<RadioButton>(strNafn).Checked = true;
            hakaVið("móttaka 02 216");
            villa = svara("Villa!", "Í lagi");
            Prufugluggi.velja(m_frm, "m_nodVistaAfhendingu");
            // The error names the delivery that already holds this year and number.
            Assert.Equal("Afhending með heitið \"" + strHeiti + "\" hefur sama afhendingaár og afhendinganúmer", villa());
            Assert.Single(cAfhendingaskra.sækjaIDfraAriNrDataTable(m_iÁr, 1).Rows);

            // Valin í listanum sýnist hún eins og hún var vistuð; nýtt heiti flytur möppuna.
            velja(iID);
            // The shelf metres stored as "2,50" show as "2,5" on screen, and the number is padded
            // to three digits.
            Assert.Equal(new[] { strHeiti, m_iÁr.ToString(), "001", "Bréf og dagbækur", "2,5" },
                new[] { s<TextEdit>("m_tboHeitiSafns").Text, s<TextEdit>("m_tboAfhendingár").Text, s<TextEdit>("m_tboAfhendingNumer").Text, s<MemoEdit>("m_tboInniHald").Text, s<TextEdit>("m_tboHilluMetrar").Text });
            Assert.True(s<RadioButton>("m_rdbEinka").Checked && s<RadioButton>("m_rdbPappir").Checked);
            Assert.Equal(new[] { "móttaka 02 216" }, s<CheckedListBox>("m_chlStaðsetningar").CheckedItems.Cast<string>());
            // Renaming the delivery and saving again moves the work folder to the new name, and
            // the old path no longer exists.
            s<TextEdit>("m_tboHeitiSafns").Text = "Skjalasafn Þórunnar " + m_strMerki;
            Prufugluggi.velja(m_frm, "m_nodVistaAfhendingu");
            Assert.Equal(new[] { "Skjalasafn Þórunnar " + m_strMerki, "2,50" }, new[] { new cAfhendingaskra(iID).Heiti, new cAfhendingaskra(iID).Hillumetrar });
            Assert.True(Directory.Exists(@"fylgiskjol\Skjalasafn Þórunnar " + m_strMerki + " " + m_iÁr + "_1"));
            Assert.False(Directory.Exists(@"fylgiskjol\" + strHeiti + " " + m_iÁr + "_1"));

            // Breytt afhending tekur ekki ár og númer annarrar.
            cAfhendingaskra önnur = nýAfhending("Opinbert safn");
            velja(iID);
            s<TextEdit>("m_tboAfhendingNumer").Text = önnur.Afhendinganúmer.ToString("000");
            villa = svara("Villa!", "Í lagi");
            Prufugluggi.velja(m_frm, "m_nodVistaAfhendingu");
            Assert.Equal("Afhending með heitið \"" + önnur.Heiti + "\" hefur sama afhendingaár og afhendinganúmer", villa());
            // The refused save leaves number 1 in place.
            Assert.Equal(1, new cAfhendingaskra(iID).Afhendinganúmer);
        }

        [Fact]
        public void KvittunOgAfhendingSýnaGögnAfhendingarinnar()
        {
            // Saved directly with the receiver Jóna Jónsdóttir, whom the receipt must show.
            int iID = nýAfhending("einkaskjalasafn").ID;
            m_frm = Prufugluggi.opna();
            velja(iID);

            // Each button opens a report window owned by the main window. The asserts expect the
            // receipt to come first in OwnedForms.
            s<Button>("m_btnKvittun").PerformClick();
            s<Button>("m_btnPrentaAfhendingu").PerformClick();
            frmSkýrslaBirta[] arrSkýrslur = m_frm.OwnedForms.OfType<frmSkýrslaBirta>().ToArray();
            Assert.Equal(2, arrSkýrslur.Length);
            // The receipt's afhending grid has a single row with the name, the year (compared as a
            // number) and the receiver.
            DataGridViewRow kvittun = gögn(arrSkýrslur[0], "afhending").Single();
            Assert.Equal(new object[] { "Skjalasafn Ásgeirs " + m_strMerki, m_iÁr, "Jóna Jónsdóttir" },
                new[] { kvittun.Cells["heiti"].Value, kvittun.Cells["afhendingaar"].Value, kvittun.Cells["mottakandi"].Value });
            // The delivery report's single row carries the delivery ID.
            Assert.Equal(iID, gögn(arrSkýrslur[1], "afhending").Single().Cells["ID"].Value);
            foreach (frmSkýrslaBirta frm in arrSkýrslur) frm.Close();
        }

        [Fact]
        public void YfirlesturMerkistStraxOgSýnistAftur()
        {
            int iID = nýAfhending("einkaskjalasafn").ID;
            m_frm = Prufugluggi.opna();
            velja(iID);
            // Ticking the box saves at once, without the save node: Yfirlesid reads 1 now, and 0
            // after the box is unticked.
            s<CheckBox>("m_chbYfirlesid").Checked = true;
            Assert.Equal(1, new cAfhendingaskra(iID).Yfirlesid);
            // Selecting the delivery again reloads the screen, which must show the saved tick.
            velja(iID);
            Assert.True(s<CheckBox>("m_chbYfirlesid").Checked);
            s<CheckBox>("m_chbYfirlesid").Checked = false;
            Assert.Equal(0, new cAfhendingaskra(iID).Yfirlesid);
        }

        [Fact]
        public void ÞrotabúSlegiðInnÍNýjaAfhendingu()
        {
            m_frm = Prufugluggi.opna();
            Prufugluggi.velja(m_frm, "m_nodNýAfhending");
            m_ucl = Prufugluggi.svið<uclAfhendingar>(m_frm, "m_uclAfhendingar");
            s<TextEdit>("m_tboHeitiSafns").Text = "Þrotabú " + m_strMerki;
            s<TextEdit>("m_tboAfhendingár").Text = m_iÁr.ToString();
            foreach (string strNafn in new[] { "m_rdbThrotabu", "m_rdbPappir", "m_rdbOfragengid" })
                s<RadioButton>(strNafn).Checked = true;
            hakaVið("móttaka 02 216");

            // Slegið í töflu skjásins eins og notandi: dagsetning dd.mm.áááá og tugakomma.
            DataGridView dgv = s<DataGridView>("m_dgvThrottabu");
            // The grid gets focus first, as a user's would. Columns 2, 3 and 4 take the name, the
            // winding-up date as dd.mm.yyyy and the shelf metres with a decimal comma.
            dgv.Focus();
            foreach (var (iDálkur, strGildi) in new[] { (2, "Þrotabú Íshússins hf."), (3, "15.03.2020"), (4, "1,5") })
            {
                dgv.CurrentCell = dgv.Rows[0].Cells[iDálkur];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = strGildi;
                dgv.EndEdit();
            }
            // Moving to the next row ends the edited row. The screen then sums the shelf metres of
            // its rows; one row of 1,5 gives "1,5".
            dgv.CurrentCell = dgv.Rows[1].Cells[2];
            Assert.Equal("1,5", s<TextEdit>("m_tboHilluMetrar").Text);

            svara("Skrá viðbótar upplýsingar", "Nei");
            Prufugluggi.velja(m_frm, "m_nodVistaAfhendingu");
            int iID = afhending(m_iÁr, 1);
            Assert.Equal(new[] { "Þrotabú Íshússins hf." }, þrotabú(iID));
            // The date is stored as the same text, and the shelf metres as "1,50".
            Assert.Equal("15.03.2020", cAfhendingaskra.sækjaÞrotabú(iID).Rows[0]["skiptalok"]);
            Assert.Equal("1,50", new cAfhendingaskra(iID).Hillumetrar);
        }

        [Fact]
        public void ÞrotabúSkráðOgFluttInnÚrTöflureikni()
        {
            int iID = nýAfhending("þrotabú").ID;
            m_frm = Prufugluggi.opna();
            velja(iID);

            // This is armed before the click that opens the register form. Each row there gets
            // "0", an empty cell, then the name, the date and the shelf metres; the third row is
            // given no shelf metres.
            þegarOpnast(f => f is frmThrottabuSkra, f =>
            {
                DataGridView dgv = Prufugluggi.svið<DataGridView>(f, "m_dgvListi");
                dgv.Rows.Add("0", "", "Þrotabú Íshússins hf.", "15.03.2010", "1,5");
                dgv.Rows.Add("0", "", "Þrotabú Ölgerðarinnar ehf.", "01.02.2003", "2");
                // Þrotabú án hillumetra.
                dgv.Rows.Add("0", "", "Þrotabú Síldarvinnslunnar hf.", "30.06.1999");
                Prufugluggi.svið<SimpleButton>(f, "m_btnSkraGjaldThrott").PerformClick();
            });
            s<Button>("m_btnSkraGjaldThrott").PerformClick();
            // The sum is 1,5 + 2 + 0, with the missing value counted as 0, which gives 3,5.
            Assert.Equal("3,5", s<TextEdit>("m_tboHilluMetrar").Text);
            // Hillumetrum breytt í töflunni: samtalan telur þrotabúið án hillumetra sem 0.
            DataGridView dgvÞrotabú = s<DataGridView>("m_dgvThrottabu");
            // Row 1 is Ölgerðin. Raising it from 2 to 2,5 gives 1,5 + 2,5 + 0 = 4.
            dgvÞrotabú.Focus();
            dgvÞrotabú.CurrentCell = dgvÞrotabú.Rows[1].Cells["colHillumetrar"];
            dgvÞrotabú.BeginEdit(true);
            dgvÞrotabú.EditingControl.Text = "2,5";
            dgvÞrotabú.EndEdit();
            Assert.Equal("4", s<TextEdit>("m_tboHilluMetrar").Text);
            Prufugluggi.velja(m_frm, "m_nodVistaAfhendingu");
            Assert.Equal(new[] { "Þrotabú Íshússins hf.", "Þrotabú Ölgerðarinnar ehf.", "Þrotabú Síldarvinnslunnar hf." }, þrotabú(iID));
            // The missing shelf metres are stored as 0.
            Assert.Equal(new[] { 1.5m, 2.5m, 0m }, cAfhendingaskra.sækjaÞrotabú(iID).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["hillumetrar"])));
            // Innihald is rewritten as a tab-separated table: a header, a blank line, then one
            // "name \t date \t metres" line per row, each ending in \r\n.
            Assert.StartsWith("Heiti þrotabús \t Skiptalok \t hillumetrar \r\n\r\nÞrotabú Íshússins hf. \t 15.03.2010 \t 1,5", new cAfhendingaskra(iID).Innihald);
            Assert.EndsWith("Þrotabú Síldarvinnslunnar hf. \t 30.06.1999 \t 0\r\n", new cAfhendingaskra(iID).Innihald);

            // Töflureiknir með þremur þrotabúum kemur í stað þeirra.
            string strMappa = Path.Combine(Path.GetTempPath(), "throtabu_" + m_strMerki);
            // The spreadsheet is copied into a folder of its own, and the file dialog is answered
            // with that copy; the folder is removed once the import has run.
            Directory.CreateDirectory(strMappa);
            File.Copy("throtabu.xlsx", Path.Combine(strMappa, "throtabu.xlsx"));
            Prufugluggi.svaraSkráarglugga(s<OpenFileDialog>("m_opdFylgiskjöl"), Path.Combine(strMappa, "throtabu.xlsx"));
            // The import ends with a "Búið" box, which is answered OK.
            svara("Búið", "OK");
            s<Button>("m_btnFlytjaInn").PerformClick();
            Directory.Delete(strMappa, true);
            Assert.Equal("3 þrotabú", s<Label>("m_lblThrottabuFjoldi").Text);
            // The spreadsheet's three rows replace the earlier three: 1,5 + 2 + 0,75 = 4,25.
            Assert.Equal("4,25", s<TextEdit>("m_tboHilluMetrar").Text);
            Assert.Equal(m_menningFyrri, Thread.CurrentThread.CurrentCulture);
            Prufugluggi.velja(m_frm, "m_nodVistaAfhendingu");
            // After saving, the table holds only the spreadsheet's rows: Ölgerðin now has 2 rather
            // than the 2,5 typed earlier, and Æðarvarp takes Síldarvinnslan's place.
            Assert.Equal(new[] { "Þrotabú Íshússins hf.", "Þrotabú Ölgerðarinnar ehf.", "Þrotabú Æðarvarps sf." }, þrotabú(iID));
            Assert.Equal("4,25", new cAfhendingaskra(iID).Hillumetrar);
            Assert.Equal(new[] { 1.5m, 2m, 0.75m }, cAfhendingaskra.sækjaÞrotabú(iID).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["hillumetrar"])));
        }

        [Fact]
        public void VinnumappaSemEkkiErTilErNefnd()
        {
            cAfhendingaskra afh = nýAfhending("einkaskjalasafn");
            m_frm = Prufugluggi.opna();
            velja(afh.ID);
            // A delivery saved without the screen has no work folder, so the button shows an error
            // naming the relative path it looked for.
            Func<string> villa = svara("Villa", "OK");
            s<Button>("m_btnVinnuSkjol").PerformClick();
            Assert.Equal("Vinnumappa afhendingarinnar er ekki til:\r\nfylgiskjol\\" + afh.Heiti + " " + m_iÁr + "_1", villa());
        }

        [Fact]
        public void BráðabirgðageymsluskráBúinTilOgEytt()
        {
            int iID = nýAfhending("Opinbert safn").ID;
            // The expected identifier is "IS-", then the institution's auðkenni, then the creator
            // typed below ("T" and the tag), the year and "001".
            string strAuðkenni = "IS-" + cVörslustofnun.sækjaEinindi(cNotandi.VirkurNotandi.VörslustofnunID, "auðkenni") + "-T" + m_strMerki + "-" + m_iÁr + "-001";
            m_frm = Prufugluggi.opna();
            velja(iID);
            // The caption shows the action the button will take: create while the delivery has no
            // such record, delete once it has one.
            Assert.Equal("Búa til dummy skrá", s<Button>("m_btnGeymsluSkraSkra").Text);

            // This is armed before the click. It fills in the creator field and presses m_btnSkrá.
            þegarOpnast(f => f is frmDummyGeymsluSkra, f =>
            {
                Prufugluggi.svið<TextBox>(f, "m_tboSkjalamyndari").Text = "T" + m_strMerki;
                Prufugluggi.svið<Button>(f, "m_btnSkrá").PerformClick();
            });
            s<Button>("m_btnGeymsluSkraSkra").PerformClick();
            Assert.Equal(strAuðkenni, ((DataTable)s<DataGridView>("m_dgvGeymsluSkrar").DataSource).Rows.Cast<DataRow>().Single()["skraning"]);
            // There must be one registration with this identifier in the Innri database and one in
            // the Vefur database, in that order.
            Assert.Equal(new[] { 1L, 1L }, fjöldiSkráninga(strAuðkenni));
            Assert.Equal("Eyða dummy skrá", s<Button>("m_btnGeymsluSkraSkra").Text);

            // Both boxes are armed before the click: first the delete confirmation, answered Yes,
            // then a box with an empty title, answered OK. Each timer matches only its own title.
            svara("Eyða skrá", "Yes");
            svara("", "OK");
            s<Button>("m_btnGeymsluSkraSkra").PerformClick();
            // Deleting empties Geymsluskrár and removes the registration from both databases.
            Assert.Empty(new cAfhendingaskra(iID).Geymsluskrár.Rows);
            Assert.Equal(new[] { 0L, 0L }, fjöldiSkráninga(strAuðkenni));
            Assert.Equal("Búa til dummy skrá", s<Button>("m_btnGeymsluSkraSkra").Text);
        }

        [Fact]
        public void StaðsetningarValdarOgSagaÞeirraSýnd()
        {
            // Two shelves in house 02, room 104, on a stand named "T" followed by the first five
            // tag characters, so their codes belong only to this run.
            string[] arrHillur = { "02 104 T" + m_strMerki.Substring(0, 5) + " 0001", "02 104 T" + m_strMerki.Substring(0, 5) + " 0002" };
            // Split on spaces, part 2 is the stand and part 3 the shelf; for "02 104 Tabcde 0001"
            // these are "Tabcde" and "0001".
            foreach (string strHilla in arrHillur)
                Prufugrunnur.keyra(Prufugrunnur.Innri, "INSERT INTO `staðsetningar` (`vörslustofnun`, `staðsetning`, `hús`, `herbergi`, `stæða_svæði`, `hilla`, `tegund`) " +
                    "VALUES (1, @s, '02', '104', @st, @h, 'hilla')", ("@s", strHilla), ("@st", strHilla.Split(' ')[2]), ("@h", strHilla.Split(' ')[3]));
            // The shelves and their registration links are deleted in finally, so they go even
            // when an assert fails.
            try
            {
                int iID = nýAfhending("einkaskjalasafn").ID;
                m_frm = Prufugluggi.opna();
                velja(iID);
                // This is armed before m_btnFrágengið opens the location list.
                þegarOpnast(f => f is frmStaðsetningaListi, f =>
                {
                    // "Ekki tómar" sýnir hillur herbergisins sem eitthvað er á, "Allt" þær allar aftur.
                    Func<IEnumerable<string>> sýndar = () => Prufugluggi.svið<DataGridView>(f, "m_dgvListi").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colStaðsetning"].Value.ToString());
                    Prufugluggi.svið<RadioButton>(f, "m_rdbEkkiTomar").Checked = true;
                    // The new shelves hold nothing, so the "Ekki tómar" filter hides both of them.
                    Assert.Empty(sýndar().Intersect(arrHillur));
                    Prufugluggi.svið<RadioButton>(f, "m_rdbAllt").Checked = true;
                    Assert.Equal(arrHillur, sýndar().Intersect(arrHillur));
                    foreach (DataGridViewRow r in Prufugluggi.svið<DataGridView>(f, "m_dgvListi").Rows)
                        if (arrHillur.Contains(r.Cells["colStaðsetning"].Value.ToString())) r.Cells["m_chbValid"].Value = true;
                    // Confirming checks the chosen shelves in the screen's location list.
                    Prufugluggi.allar(f).OfType<Button>().Single(b => b.Name == "m_btnStaðFesta").PerformClick();
                });
                s<Button>("m_btnFrágengið").PerformClick();
                CheckedListBox chl = s<CheckedListBox>("m_chlStaðsetningar");
                Assert.Equal(arrHillur, chl.CheckedItems.Cast<string>());
                hakaVið("móttaka 02 216");
                Prufugluggi.velja(m_frm, "m_nodVistaAfhendingu");
                // The saved order lists the two shelves first and the reception shelf last.
                string[] arrAllar = arrHillur.Concat(new[] { "02 216 000 0000" }).ToArray();
                Assert.Equal(arrAllar, new cAfhendingaskra(iID).Staðsetningar.Rows.Cast<DataRow>().Select(r => r["Staðsetning"].ToString()));
                // Vistuð afhending sýnist aftur eins og hún er nú, valin í listanum.
                DataGridView dgvBretti = s<DataGridView>("m_dgvStadsetningar");
                Assert.Equal(arrAllar, ((DataTable)dgvBretti.DataSource).Rows.Cast<DataRow>().Select(r => r["Staðsetning"].ToString()));
                // After the save, the main list's current row is still this delivery.
                Assert.Equal(iID, Prufugluggi.stýring<DataGridView>(m_frm, "m_dgvAfhendingar").CurrentRow.Cells["colID"].Value);

                // Skráning geymsluskrár afhendingarinnar á fyrri hillunni; móttakan tekin af og vistað aftur.
                cSkráning rót = new cSkráning { Auðkenni = "IS-PRF-T" + m_strMerki + "-" + m_iÁr + "-001", Upplýsingastig = "Afhending", Heiti = "Skjalasafn Ásgeirs", Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID };
                // Its identifier matches the "%-T<tag>-%" pattern that Dispose deletes by. It is
                // linked to the delivery and placed on the first shelf only.
                rót.Vista(cNotandi.VirkurNotandi.ID, "læst");
                Prufugrunnur.keyra(Prufugrunnur.Innri, "INSERT INTO `afhendingar_skraningar` (`afhending`, `skraning`, `skraning_id`) VALUES (@a, @s, @i)", ("@a", iID), ("@s", rót.Auðkenni), ("@i", rót.ID));
                new cStaðsetning(arrHillur[0]).Skráning_Add(rót.ID);
                // The list gets focus first, as in hakaVið; saving without the reception shelf
                // leaves only the two shelves.
                chl.Focus();
                chl.SetItemChecked(chl.Items.IndexOf("móttaka 02 216"), false);
                Prufugluggi.velja(m_frm, "m_nodVistaAfhendingu");
                Assert.Equal(arrHillur, new cAfhendingaskra(iID).Staðsetningar.Rows.Cast<DataRow>().Select(r => r["Staðsetning"].ToString()));

                DataGridViewRow[] arrSaga = null;
                // Reads the report and closes it inside the timer, which must have run by the time
                // the click returns, because the asserts below read arrSaga.
                þegarOpnast(f => f is frmSkýrslaBirta, f =>
                {
                    arrSaga = gögn(f, "staðsetningaSaga").ToArray();
                    f.Close();
                });
                s<Button>("m_btnStaðsetingaSaga").PerformClick();
                // The history keeps all three locations, including the reception shelf removed
                // above, and each one is recorded by the current user.
                Assert.Equal(arrAllar, arrSaga.Select(r => r.Cells["staðsetning"].Value.ToString()));
                Assert.All(arrSaga, r => Assert.Equal(cNotandi.VirkurNotandi.Nafn, r.Cells["hver_skráði"].Value));

                // Tvísmellt á bretti: hilla án skráningar opnar ekkert, hin opnar skráninguna.
                s<Button>("m_btnStaðsetningarChangeView").PerformClick();
                // The grid is switched to the shelf view first. OnCellDoubleClick is protected, so
                // it is called through reflection to raise CellDoubleClick the way a double click
                // would.
                MethodInfo tvísmella = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // Column 0, row 1: a shelf without a registration, so no uclSkráning appears.
                tvísmella.Invoke(dgvBretti, new object[] { new DataGridViewCellEventArgs(0, 1) });
                Assert.Null(Prufugluggi.svið<uclSkráning>(m_frm, "m_uclSkráning"));
                // Row 0 is the first shelf, which carries rót. Its registration screen opens in
                // the parent of the delivery screen, as that parent's first control.
                tvísmella.Invoke(dgvBretti, new object[] { new DataGridViewCellEventArgs(0, 0) });
                uclSkráning uclSkráning = Prufugluggi.svið<uclSkráning>(m_frm, "m_uclSkráning");
                Assert.Equal(rót.ID, uclSkráning?.Skráning.ID);
                Assert.Same(uclSkráning, m_ucl.Parent.Controls[0]);
            }
            finally
            {
                // The skráningar_staðsetningar rows are also removed by shelf code, which clears
                // the link that Skráning_Add made.
                foreach (string strHilla in arrHillur)
                    foreach (string strTafla in new[] { "staðsetningar", "skráningar_staðsetningar" })
                        Prufugrunnur.keyra(Prufugrunnur.Innri, "DELETE FROM `" + strTafla + "` WHERE `staðsetning` = @s", ("@s", strHilla));
            }
        }

        /// <summary>
        /// Looks fields up in the current m_ucl, so m_ucl must already be set by a node choice or
        /// by velja.
        /// </summary>
        T s<T>(string strNafn)
        {
            return Prufugluggi.svið<T>(m_ucl, strNafn);
        }

        /// <summary>Velur afhendinguna iID í afhendingalista aðalgluggans eins og með smelli.</summary>
        void velja(int iID)
        {
            DataGridView dgv = Prufugluggi.stýring<DataGridView>(m_frm, "m_dgvAfhendingar");
            DataGridViewCell reitur = dgv.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["colID"].Value == iID).Cells["colHeiti"];
            // CurrentCell is set first so that the click handler finds this row current.
            dgv.CurrentCell = reitur;
            // OnCellClick is protected; it is called through reflection to raise CellClick with
            // the cell's own column and row indices.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(reitur.ColumnIndex, reitur.RowIndex) });
            // Handles pending messages before m_ucl is read again, so later s<T> calls reach the
            // screen that is now shown.
            Application.DoEvents();
            m_ucl = Prufugluggi.svið<uclAfhendingar>(m_frm, "m_uclAfhendingar");
        }

        /// <summary>Hakar við staðsetningu í listanum eins og notandi (listinn hefur fókus).</summary>
        void hakaVið(string strAtriði)
        {
            CheckedListBox chl = s<CheckedListBox>("m_chlStaðsetningar");
            chl.Focus();
            // IndexOf gives -1 for an item that is not in the list, and SetItemChecked then
            // throws.
            chl.SetItemChecked(chl.Items.IndexOf(strAtriði), true);
        }

        /// <summary>
        /// Saves a complete delivery directly, without the screen. Its number is the count of
        /// recorded IDs plus one, so numbers follow the order of saves within a test: the first
        /// gets 1, the next 2.
        /// </summary>
        cAfhendingaskra nýAfhending(string strTegund)
        {
            cAfhendingaskra afh = new cAfhendingaskra
            {
                Afhendingaár = m_iÁr, Afhendinganúmer = m_lstAfhendingar.Count + 1, Heiti = "Skjalasafn Ásgeirs " + m_strMerki,
                Móttakandi = "Jóna Jónsdóttir", Innihald = "Bréf", Tegundin = strTegund, Gerðin = "Pappir", Staða = "Ofragengið",
                Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID
            };
            afh.Vista(cNotandi.VirkurNotandi.ID);
            m_lstAfhendingar.Add(afh.ID);
            return afh;
        }

        int afhending(int iÁr, int iNr)
        {
            // Rows[0] throws if nothing was saved under this year and number; the ID is recorded
            // for Dispose.
            int iID = Convert.ToInt32(cAfhendingaskra.sækjaIDfraAriNrDataTable(iÁr, iNr).Rows[0]["ID"]);
            m_lstAfhendingar.Add(iID);
            return iID;
        }

        static string[] þrotabú(int iID)
        {
            return cAfhendingaskra.sækjaÞrotabú(iID).Rows.Cast<DataRow>().Select(r => r["heiti"].ToString()).ToArray();
        }

        static long[] fjöldiSkráninga(string strAuðkenni)
        {
            // The counts come from the two databases, Innri first and Vefur second.
            return new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur }.Select(t => Convert.ToInt64(Prufugrunnur.gildi(t,
                "SELECT COUNT(*) FROM `skráningar` WHERE `auðkenni` = @a", ("@a", strAuðkenni)))).ToArray();
        }

        static IEnumerable<DataGridViewRow> gögn(Form frm, string strGagnasafn)
        {
            // A report window shows each dataset in a DataGridView named after it; Single fails
            // unless exactly one grid has that name.
            return Prufugluggi.allar(frm).OfType<DataGridView>().Single(d => d.Name == strGagnasafn).Rows.Cast<DataGridViewRow>();
        }

        /// <summary>Lætur gera afgreiða fyrsta sýnilega gluggann sem hver velur, þegar hann opnast.</summary>
        void þegarOpnast(Func<Form, bool> hver, Action<Form> gera)
        {
            // A WinForms timer ticks on the UI thread, and also inside a modal form's message
            // loop, so gera can work on that form while the click that opened it is still waiting.
            System.Windows.Forms.Timer tímamælir = new System.Windows.Forms.Timer { Interval = 50 };
            m_lstTímamælar.Add(tímamælir);
            tímamælir.Tick += (s, e) =>
            {
                // The main window is skipped, so its own title or buttons never match.
                Form frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != m_frm && hver(f));
                if (frm == null) return;
                // The timer is stopped before gera, so each form is handled only once, even if
                // gera pumps messages or opens another form.
                tímamælir.Stop();
                gera(frm);
            };
            tímamælir.Start();
        }

        /// <summary>Svarar skilaboðaglugga með titlinum strTitill með hnappnum strHnappur; skilar texta hans.</summary>
        Func<string> svara(string strTitill, string strHnappur)
        {
            // Stays null until the box has been answered.
            string strTexti = null;
            þegarOpnast(f => f.Text == strTitill && Prufugluggi.allar(f).OfType<Button>().Any(b => b.Text == strHnappur), f =>
            {
                // Skilaboðagluggi Mono geymir textann í msgbox_text; XtraMessageBox í merki.
                FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                strTexti = fi != null ? (string)fi.GetValue(f) : Prufugluggi.allar(f).OfType<Label>().First().Text;
                Prufugluggi.allar(f).OfType<Button>().First(b => b.Text == strHnappur).PerformClick();
            });
            return () => strTexti;
        }

        public void Dispose()
        {
            // Timers are stopped first, so none of them fires while the windows are disposed or
            // the tables cleared.
            foreach (System.Windows.Forms.Timer t in m_lstTímamælar) t.Stop();
            if (m_frm != null) m_frm.Dispose();
            foreach (int id in m_lstAfhendingar)
            {
                // Rows that refer to the delivery are deleted before the delivery row itself.
                foreach (string strTafla in new[] { "afhendingar_staðsetningar", "þrotabú", "afhendingar_skraningar" })
                    AfhendingarTests.keyra("DELETE FROM `" + strTafla + "` WHERE `afhending` = @a", id);
                AfhendingarTests.keyra("DELETE FROM `afhendingaskrá` WHERE `id` = @a", id);
            }
            // Every registration made in this run carries "-T<tag>-" in its identifier, in both
            // databases.
            foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                Prufugrunnur.keyra(strTenging, "DELETE FROM `skráningar` WHERE `auðkenni` LIKE @a", ("@a", "%-T" + m_strMerki + "-%"));
            // Deletes the folders in the working folder whose names start with fylgiskjol and
            // contain this run's tag, before the working folder is changed back.
            foreach (string strMappa in Directory.GetDirectories(".", "fylgiskjol*" + m_strMerki + "*"))
                Directory.Delete(strMappa, true);
            // This comes last because the relative paths above depend on the working folder that
            // the constructor set.
            Environment.CurrentDirectory = m_strFyrriMappa;
        }
    }
}
