/*
 * UI test of the EAG export. It opens the main window through Prufugluggi, picks the export node
 * and drives the owned frmApeEAG form by control name, answering its save dialog with a temp path
 * to which the export adds .xml. Two exports are made from the same open form; before the second,
 * the institution's address in the database is changed to a value without commas. Both files are
 * then parsed with the EAG namespace. The finally block puts back the original address from vs,
 * which was read before the change, and deletes both files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ClassLibrary;
using Geymsluskrá;
using Xunit;

namespace Geymsluskra.Tests
{
    public class EagTests
    {
        [Fact]
        public void EagÚtflutningurSkrifarGögnStofnunarinnar()
        {
            // The export covers the institution of the logged-in user.
            int iVarsla = cNotandi.VirkurNotandi.VörslustofnunID;
            cVörslustofnun vs = new cVörslustofnun(iVarsla);
            // No extension is given here; the files are later read as strSkrá + ".xml".
            string strSkrá = Path.Combine(Path.GetTempPath(), "eag_" + Guid.NewGuid().ToString("N"));
            string strSkrá2 = strSkrá + "_2";
            try
            {
                using (frmGluggi frmGluggi = Prufugluggi.opna())
                {
                    Prufugluggi.velja(frmGluggi, "m_nodApeEAG");
                    Form frm = frmGluggi.OwnedForms.OfType<frmApeEAG>().Single();
                    // When the form opens, it fills its fields from the institution record.
                    Assert.Equal(vs.Aðsetur, Prufugluggi.stýring<TextBox>(frm, "m_tboHeimilsfang").Text);
                    Assert.Equal(vs.Tolvupostur, Prufugluggi.stýring<TextBox>(frm, "m_tboNetfang").Text);
                    Assert.Equal(vs.ErlentHeiti, Prufugluggi.stýring<TextBox>(frm, "m_tboErlentHeiti").Text);
                    Prufugluggi.stýring<TextBox>(frm, "m_tboSimi").Text = "555 1234";
                    // Fjölföldunarþjónusta já, sjálfvirk upplýsingamiðlun nei.
                    Prufugluggi.stýring<RadioButton>(frm, "m_rdbFjolJa").Checked = true;

                    // Vistunarglugginn fær skráarnafnið og "Save" er smellt.
                    Prufugluggi.svaraSkráarglugga(Prufugluggi.svið<SaveFileDialog>(frm, "m_sfdVistaXml"), strSkrá);
                    Prufugluggi.stýring<Button>(frm, "m_btnVistaXml").PerformClick();
                    // A successful save enables the button that opens the written file.
                    Assert.True(Prufugluggi.stýring<Button>(frm, "m_btnOpnaSkjal").Enabled);

                    // Heimilisfang án póstnúmers og lands, "&" í síma og heiti leitarvefs, vefir með https.
                    Prufugrunnur.keyra(Prufugrunnur.Innri, "UPDATE `vörslustofnanir` SET `aðsetur` = 'Laugavegi 162' WHERE `id` = @id", ("@id", iVarsla));
                    Prufugluggi.stýring<TextBox>(frm, "m_tboSimi").Text = "555 1234 & 555 1235";
                    Prufugluggi.stýring<TextBox>(frm, "m_tboHeimaSida").Text = "https://www.example.is";
                    Prufugluggi.stýring<RadioButton>(frm, "m_rdbOpidAlmenningur").Checked = true;
                    Prufugluggi.stýring<TextBox>(frm, "m_tboLeitVefur").Text = "https://leit.example.is";
                    Prufugluggi.stýring<TextBox>(frm, "m_tboHeitiLeitarVefs").Text = "Skjöl & myndir";
                    Prufugluggi.svaraSkráarglugga(Prufugluggi.svið<SaveFileDialog>(frm, "m_sfdVistaXml"), strSkrá2);
                    Prufugluggi.stýring<Button>(frm, "m_btnVistaXml").PerformClick();
                }

                XmlDocument xd = new XmlDocument();
                xd.Load(strSkrá + ".xml");
                XmlNamespaceManager ns = new XmlNamespaceManager(xd.NameTable);
                ns.AddNamespace("e", "http://www.archivesportaleurope.eu/profiles/APEnet_EAG/");
                Func<string, string> texti = x => xd.SelectSingleNode(x, ns).InnerText;
                // The first file's address follows the comma layout: part 0 is the street, part 1
                // trimmed and split on a space gives the postal code and then the municipality,
                // and part 2 is the country.
                string[] arrAðsetur = vs.Aðsetur.Split(',');
                Assert.Equal(vs.LýsandiAuðkenni, texti("//e:eagid"));
                Assert.Equal(vs.LýsandiAuðkenni, xd.SelectSingleNode("//e:repositorid/@repositorycode", ns).Value);
                Assert.Equal(vs.OpinbertHeiti, texti("//e:autform"));
                Assert.Equal(vs.ErlentHeiti, texti("//e:parform"));
                Assert.Equal(arrAðsetur[0], texti("//e:street"));
                Assert.Equal(arrAðsetur[1].Trim().Split(' ')[0], texti("//e:postalcode"));
                Assert.Equal(arrAðsetur[1].Trim().Split(' ')[1], texti("//e:municipality"));
                Assert.Equal(arrAðsetur[2], texti("//e:country"));
                Assert.Equal(vs.Tolvupostur, xd.SelectSingleNode("//e:email/@href", ns).Value);
                Assert.Equal("555 1234", texti("//e:telephone"));
                // Yes for reproduction and no for automation match the radio buttons set before
                // the first save.
                Assert.Equal(new[] { "yes", "no" }, new[] { "reproductionser", "automation" }.Select(x => xd.SelectSingleNode("//e:" + x + "/@question", ns).Value));
                // The create event carries the institution's registration date as yyyy-MM-dd.
                Assert.Equal(vs.Dags_skráð.ToString("yyyy-MM-dd"),
                    xd.SelectSingleNode("//e:mainevent[@maintype='create']/e:date/@normal", ns).Value);

                xd.Load(strSkrá2 + ".xml");
                // With no commas, the whole address lands in street and the other three elements
                // are empty.
                Assert.Equal(new[] { "Laugavegi 162", "", "", "" }, new[] { "street", "postalcode", "municipality", "country" }.Select(x => texti("//e:" + x)));
                // Load would throw on a bare ampersand and InnerText returns the unescaped text,
                // so these checks pass only if the ampersands were written escaped.
                Assert.Equal("555 1234 & 555 1235", texti("//e:telephone"));
                Assert.Equal("https://www.example.is", xd.SelectSingleNode("//e:webpage/@href", ns).Value);
                Assert.Equal("https://leit.example.is", xd.SelectSingleNode("//e:repositorguide/@href", ns).Value);
                Assert.Equal("Skjöl & myndir", texti("//e:repositorguide"));
            }
            finally
            {
                // Runs even when an assert fails, so the changed address never stays in the
                // database.
                Prufugrunnur.keyra(Prufugrunnur.Innri, "UPDATE `vörslustofnanir` SET `aðsetur` = @a WHERE `id` = @id", ("@a", vs.Aðsetur), ("@id", iVarsla));
                File.Delete(strSkrá + ".xml");
                File.Delete(strSkrá2 + ".xml");
            }
        }
    }
}
