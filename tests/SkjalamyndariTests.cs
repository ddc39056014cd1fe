/*
 * Drives the archive-creator registration form end to end. It builds a PDF or Word XML description
 * in a private temp folder, feeds it through the form's open-file dialog, presses buttons and
 * answers message boxes, then reads the saved record back through cSkjalamyndari. Every saved id
 * goes into m_lstSkjalamyndarar, and Dispose deletes the folder, those rows and their relation
 * rows, so each test registers an id as soon as it exists. Message boxes are answered by helpers
 * started before the click that opens them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClassLibrary;
using Geymsluskrá;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Geymsluskra.Tests
{
    /// <summary>
    /// Skráning skjalamyndara í frmSkraSkjalamyndara (ritillinn uclSkjalamyndari): lýsing flutt inn úr
    /// PDF- eða Word XML-skrá, vistuð, og breytingar teknar til baka. PDF-skráin er búin til hér með
    /// smið PdfPig og letri með íslenskum stöfum, í útliti eyðublaðsins sem skjárinn les.
    /// </summary>
    public class SkjalamyndariTests : IDisposable
    {
        /// <summary>
        /// The TrueType font is read whenever a PDF is built and must exist on the test machine.
        /// Embedding it lets the Icelandic letters be written into the PDF.
        /// </summary>
        const string Letur = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own folder.
        /// </summary>
        readonly string m_strMappa = Path.Combine(Path.GetTempPath(), "skjalamyndari_" + Guid.NewGuid().ToString("N").Substring(0, 8));
        /// <summary>
        /// Ids collected here are deleted in Dispose, including those from tests that failed after
        /// saving.
        /// </summary>
        readonly List<int> m_lstSkjalamyndarar = new List<int>();

        public SkjalamyndariTests()
        {
            // Eigin mappa: skráarval Mono les möppuna á öðrum þræði og getur fest þegar glugganum er lokað.
            Directory.CreateDirectory(m_strMappa);
        }

        [Fact]
        public void SkjalamyndariFlyturInnÚrPdfOgFinnstAftur()
        {
            string strHeiti = "Heilbrigðisstofnun Þórshafnar " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The name is written under the form's institution-name heading.
            string strSkrá = lýsingPdf(strHeiti);

            using (frmGluggi frmGluggi = Prufugluggi.opna())
            {
                // Selecting the tree node opens frmSkraSkjalamyndara as a form owned by the main
                // window, which is how it is found by type.
                Prufugluggi.velja(frmGluggi, "m_nodSkjalamyndari");
                frmSkraSkjalamyndara frm = frmGluggi.OwnedForms.OfType<frmSkraSkjalamyndara>().Single();
                flytjaInn(frm, strSkrá);
                uclSkjalamyndari ucl = Prufugluggi.svið<uclSkjalamyndari>(frm, "uclSkjalamyndari1");
                // The importer takes the line after each heading: the name, and the address under
                // "Aðsetur". The delivering party goes into the label instead of a field.
                Assert.Equal(strHeiti, Prufugluggi.stýring<TextBox>(ucl, "m_tboHeiti").Text);
                Assert.Equal("Langanesvegi 2, 680 Þórshöfn", Prufugluggi.stýring<TextBox>(ucl, "m_tboStaðsetning").Text);
                Assert.Contains("Afhendingaraðili:\tSkrifstofa Langanesbyggðar", Prufugluggi.svið<Label>(frm, "m_lblAfhending").Text);

                // The save question is answered "Yes", and texti returns the message text that was
                // shown.
                Func<string> texti = AfhendingaSkjairTests.svaraGlugga("Skráning skjalamyndara", "Yes");
                Prufugluggi.svið<Button>(frm, "m_btnVista").PerformClick();
                Assert.Contains("Upplýsingar vistaðar", texti());
                // After "Yes" the form hides itself.
                Assert.False(frm.Visible);
            }

            // The lookup is by name, which the GUID suffix makes unique.
            int id = Convert.ToInt32(cSkjalamyndari.sækjaIdEftirNafni(strHeiti));
            m_lstSkjalamyndarar.Add(id);
            cSkjalamyndari skjm = new cSkjalamyndari(id);
            Assert.Equal(strHeiti, skjm.Heiti);
            Assert.Equal("Þórshöfn Health Centre", skjm.ErlentHeiti);
            Assert.Equal("Sjúkraskýlið á Þórshöfn", skjm.AnnaðHeiti);
            // Saga is built from the director lines under a "Forstöðumenn:" header joined with
            // CRLF, followed by the line under item c) of heading 3.
            Assert.Equal("Forstöðumenn: \r\nGuðrún Ævarsdóttir 1970-1995\r\nÞórður Ólafsson 1995-2020\r\n" +
                "Sjúkraflutningar fóru til HSN árið 2014.", skjm.Saga);
            Assert.Equal("Heilsugæsla og sjúkraflutningar í Langanesbyggð.", skjm.Hlutverk);
            // The law number is taken from the same line as "lögum nr.:".
            Assert.Equal("40/2007", skjm.Lagaleg_staða);
            DataRow dr = skjm.Tengs.Rows.Cast<DataRow>().Single();
            // The ministry from heading 6 becomes one "Yfirstofnun" relation with related id 0,
            // because no creator of that name is registered. The Word XML test shows the case
            // where one is.
            Assert.Equal(new object[] { id, 0, "Heilbrigðisráðuneytið", "Yfirstofnun" }, dr.ItemArray);
            // The recorded creator is the active user's id, compared as text.
            Assert.Equal(cNotandi.VirkurNotandi.ID.ToString(),
                AfhendingarTests.gildi("SELECT `hver_skráði` FROM `skjalamyndarar` WHERE `id` = @a", id));
        }

        [Fact]
        public void InnflutningurOgBreytingTeknarTilBaka()
        {
            // Vista gives the saved creator its ID, which is registered at once for cleanup.
            cSkjalamyndari vistaður = new cSkjalamyndari { Heiti = "Sýslumaðurinn á Ísafirði " + Guid.NewGuid(), Saga = "Stofnaður 1874." };
            vistaður.Vista(cNotandi.VirkurNotandi.ID);
            m_lstSkjalamyndarar.Add(vistaður.ID);
            string strSkrá = lýsingPdf("Annað heiti úr skránni");

            // The form gets a fresh load of the saved record, not the object above, so undo must
            // restore from saved state.
            using (frmSkraSkjalamyndara frm = new frmSkraSkjalamyndara(new cSkjalamyndari(vistaður.ID)))
            {
                frm.Show();
                Button btnHreinsa = Prufugluggi.svið<Button>(frm, "m_btnHreinsa");
                // For an existing record the clear button reads "Taka til baka".
                Assert.Equal("Taka til baka", btnHreinsa.Text);
                flytjaInn(frm, strSkrá);
                uclSkjalamyndari ucl = Prufugluggi.svið<uclSkjalamyndari>(frm, "uclSkjalamyndari1");
                TextBox tboHeiti = Prufugluggi.stýring<TextBox>(ucl, "m_tboHeiti");
                Assert.Equal("Annað heiti úr skránni", tboHeiti.Text);
                // A typed edit on top of the import must also be undone.
                Prufugluggi.stýring<TextBox>(ucl, "m_tboSaga").Text = "Breytt saga";

                // Undo restores both the imported and the typed values to the saved ones and
                // empties the imported relation in skjalagaur. It then disables itself until the
                // next change.
                btnHreinsa.PerformClick();
                Assert.Equal(vistaður.Heiti, tboHeiti.Text);
                Assert.Equal("Stofnaður 1874.", Prufugluggi.stýring<TextBox>(ucl, "m_tboSaga").Text);
                Assert.Equal(vistaður.Heiti, frm.skjalagaur.Heiti);
                Assert.Empty(frm.skjalagaur.Tengs.Rows);
                Assert.False(btnHreinsa.Enabled);
            }
            // Nothing was saved, so the stored name is unchanged.
            Assert.Equal(vistaður.Heiti, new cSkjalamyndari(vistaður.ID).Heiti);
        }

        [Fact]
        public void WordXmlTengirSkráðaYfirstofnunOgVistarTengslin()
        {
            string strMerki = Guid.NewGuid().ToString("N").Substring(0, 8);
            cSkjalamyndari yfir = new cSkjalamyndari { Heiti = "Mennta- og menningarmálaráðuneytið " + strMerki };
            yfir.Vista(cNotandi.VirkurNotandi.ID);
            m_lstSkjalamyndarar.Add(yfir.ID);
            // The XML is written as UTF-8 without a byte-order mark. Postnumer and Stofnár carry a
            // ".0" that the import drops, giving "400" in the label and "1970" as Tímabil.
            string strSkrá = Path.Combine(m_strMappa, "lysing.xml");
            File.WriteAllText(strSkrá,
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<Lysing>\n<Afhending_upplUmStofnun>" +
                "<Textfield1>Menntaskólinn á Ísafirði</Textfield1><Kennitala>6101700109</Kennitala>" +
                "<Postnumer>400.0</Postnumer><heimilisfang>Torfnesi</heimilisfang><Sveitarfelag>Ísafjarðarbær</Sveitarfelag>" +
                "<NafnStarfsmannas>Þóra Jónsdóttir</NafnStarfsmannas><Starfsheiti>Skjalastjóri</Starfsheiti>" +
                "<NetfangStarfsmanns>thora@example.is</NetfangStarfsmanns>" +
                "<heiti_5.1.2>Menntaskólinn á Ísafirði " + strMerki + "</heiti_5.1.2><Erlentheiti_5.1.3>Ísafjörður Junior College</Erlentheiti_5.1.3>" +
                "<Annaðheitiaðlagað_5.1.4>MÍ</Annaðheitiaðlagað_5.1.4><Annaðheiti_5.1.5>Menntaskólinn</Annaðheiti_5.1.5>" +
                "<Stofnár_5.2.1>1970.0</Stofnár_5.2.1><LagalegStaða_5.2.4>Mennta- og menningarmálaráðuneytið. " + strMerki + "</LagalegStaða_5.2.4>" +
                "<TilheyrandiLog_5.2.6>Lög nr. 92/2008</TilheyrandiLog_5.2.6></Afhending_upplUmStofnun>\n" +
                "<Skjalavorslukerfi_Sida2><Saga_5.2.2>Stofnaður 1970.</Saga_5.2.2><Hlutverk_5.2.5>Kennsla</Hlutverk_5.2.5>" +
                "<InnraSkipulag_5.2.7>Skólameistari og skólanefnd</InnraSkipulag_5.2.7></Skjalavorslukerfi_Sida2>\n" +
                "<Forst_Lina1><Nafn>Jón Baldvin Hannibalsson</Nafn><Fra>1970</Fra><Til>1979</Til></Forst_Lina1>\n" +
                "</Lysing>\n", new UTF8Encoding(false));

            int id;
            using (frmSkraSkjalamyndara frm = new frmSkraSkjalamyndara(new cSkjalamyndari()))
            {
                frm.Show();
                flytjaInn(frm, strSkrá);
                // The label lists the name with its kennitala, then the address from heimilisfang,
                // Postnumer and Sveitarfelag. Newlines are normalized to CRLF so the check holds
                // on any platform.
                Assert.StartsWith("Stofnun /Afhendingarskyldur aðili: \tMenntaskólinn á Ísafirði (6101700109)\r\nHeimilisfang: Torfnesi, 400 Ísafjarðarbær",
                    Prufugluggi.svið<Label>(frm, "m_lblAfhending").Text.Replace(Environment.NewLine, "\r\n"));
                // Answering "No" to the close question still saves the record, but the form stays
                // open.
                AfhendingaSkjairTests.svaraGlugga("Skráning skjalamyndara", "No");
                Prufugluggi.svið<Button>(frm, "m_btnVista").PerformClick();
                Assert.True(frm.Visible);
                id = frm.skjalagaur.ID;
                m_lstSkjalamyndarar.Add(id);
            }

            cSkjalamyndari skjm = new cSkjalamyndari(id);
            Assert.Equal("1970", skjm.Tímabil);
            // Saga joins Saga_5.2.2 with a directors header and each director as "name (from-to)",
            // separated by CRLF and a space.
            Assert.Equal("Stofnaður 1970. \r\n Forstöðumenn: \r\n Jón Baldvin Hannibalsson (1970-1979)", skjm.Saga);
            // LagalegStaða is prefixed with "Heyrir undir: ".
            Assert.Equal("Heyrir undir: Mennta- og menningarmálaráðuneytið. " + strMerki, skjm.Lagaleg_staða);
            DataRow dr = skjm.Tengs.Rows.Cast<DataRow>().Single();
            // The relation points at the creator saved at the start, matched from the LagalegStaða
            // text, so it carries that creator's real id rather than 0.
            Assert.Equal(new object[] { id, yfir.ID, "Mennta- og menningarmálaráðuneytið " + strMerki, "Yfirstofnun" }, dr.ItemArray);
        }

        [Fact]
        public void SkjalaflokkalýsingOgNafnlausSkjalamyndariVistastEkki()
        {
            string strSkrá = Path.Combine(m_strMappa, "flokkar.pdf");
            // A PDF headed as the per-series form is refused with a message about series
            // information.
            búaTilPdf(strSkrá, "UPPLÝSINGAR UM EINSTAKA SKJALAFLOKKA", "Heiti skjalaflokks og auðkenni:", "Bréfasafn");

            using (frmSkraSkjalamyndara frm = new frmSkraSkjalamyndara(new cSkjalamyndari()))
            {
                frm.Show();
                Func<string> texti = AfhendingaSkjairTests.svaraGlugga("", "OK");
                flytjaInn(frm, strSkrá);
                Assert.Contains("upplýsingar um skjalaflokka", texti());
                // Nothing was imported, so undo stays disabled.
                Assert.False(Prufugluggi.svið<Button>(frm, "m_btnHreinsa").Enabled);

                // Ekkert heiti (5.1.2): ekkert vistast og glugginn spyr ekki um lokun.
                texti = AfhendingaSkjairTests.svaraGlugga("Villa!", "OK");
                // Saving without a name shows an error and stores nothing, so ID stays 0.
                Prufugluggi.svið<Button>(frm, "m_btnVista").PerformClick();
                Assert.Contains("Vantar opinbert heiti", texti());
                Assert.Equal(0, frm.skjalagaur.ID);
            }
        }

        /// <summary>Lýsing stofnunar í útliti eyðublaðsins, með heitinu strHeiti.</summary>
        string lýsingPdf(string strHeiti)
        {
            // The same file name is overwritten on each call. The folder itself is private to the
            // test instance.
            string strSkrá = Path.Combine(m_strMappa, "lysing.pdf");
            // Línurnar sem lesnar eru að næstu fyrirsögn enda á bili, eins og á eyðublaðinu.
            búaTilPdf(strSkrá,
                "UPPLÝSINGAR UM STOFNUN",
                "Afhendingaraðili:",
                "Skrifstofa Langanesbyggðar",
                "Heiti stofnunar/safns: Stofnár: ",
                strHeiti,
                "Erlent heiti: ",
                "Þórshöfn Health Centre",
                "Eldra heiti: ",
                "Sjúkraskýlið á Þórshöfn",
                "Aðsetur: ",
                "Langanesvegi 2, 680 Þórshöfn",
                " Opinbert    Einka ",
                "1. Nöfn forstöðumanna: Starfstímabil: Nöfn forstöðumanna: Starfstímabil:",
                "Guðrún Ævarsdóttir 1970-1995",
                "Þórður Ólafsson 1995-2020",
                "2. Helstu verkefni stofnunar: ",
                "Heilsugæsla og sjúkraflutningar í Langanesbyggð.",
                "3. Breytingar á starfsemi (ef einhverjar), getið ártals: ",
                "c)  Tilflutningur á verkefnum frá stofnun. Hvaða verkefni voru flutt frá stofnun, hvert og hvenær?",
                "Sjúkraflutningar fóru til HSN árið 2014.",
                "d)  Annað ",
                "4. Stofnunin starfar eftir lögum nr.: 40/2007",
                "6. Ráðuneyti sem stofnunin heyrir undir: Heilbrigðisráðuneytið");
            return strSkrá;
        }

        /// <summary>
        /// Writes one A4 page (595x842 points) with each string as its own 9-point line. Lines
        /// start at y=800 and step down 14 points, so the 23 lines of lýsingPdf end at
        /// 800-14*22=492, well above the page bottom.
        /// </summary>
        static void búaTilPdf(string strSkrá, params string[] arrLínur)
        {
            PdfDocumentBuilder smiður = new PdfDocumentBuilder();
            // The font is added once and reused for every line.
            PdfDocumentBuilder.AddedFont letur = smiður.AddTrueTypeFont(File.ReadAllBytes(Letur));
            PdfPageBuilder síða = smiður.AddPage(595, 842);
            for (int i = 0; i < arrLínur.Length; i++)
                síða.AddText(arrLínur[i], 9, new PdfPoint(30, 800 - 14 * i), letur);
            File.WriteAllBytes(strSkrá, smiður.Build());
        }

        /// <summary>Velur skrána strSkrá í skráarglugga skjásins ("Flytja inn skjal").</summary>
        static void flytjaInn(frmSkraSkjalamyndara frm, string strSkrá)
        {
            // The dialog's answer is set before the click that shows the dialog.
            Prufugluggi.svaraSkráarglugga(Prufugluggi.svið<OpenFileDialog>(frm, "openFileDialog1"), strSkrá);
            Prufugluggi.svið<Button>(frm, "m_btnOpnaPdf").PerformClick();
        }

        /// <summary>
        /// Relation rows are deleted before the creator rows they refer to.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(m_strMappa, true);
            foreach (int id in m_lstSkjalamyndarar)
            {
                AfhendingarTests.keyra("DELETE FROM `skjalamyndarar_tengsl` WHERE `skjalamyndari` = @a", id);
                AfhendingarTests.keyra("DELETE FROM `skjalamyndarar` WHERE `id` = @a", id);
            }
        }
    }
}
