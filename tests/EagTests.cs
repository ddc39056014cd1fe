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
        static T stýring<T>(Control c, string strNafn) where T : Control
        {
            return (T)c.Controls.Find(strNafn, true)[0];
        }

        static System.Collections.Generic.IEnumerable<Control> allar(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in allar(x)) yield return y;
            }
        }

        [Fact]
        public void EagÚtflutningurSkrifarGögnStofnunarinnar()
        {
            int iVarsla = cNotandi.VirkurNotandi.VörslustofnunID;
            cVörslustofnun vs = new cVörslustofnun(iVarsla);
            string strSkrá = Path.Combine(Path.GetTempPath(), "eag_" + Guid.NewGuid().ToString("N"));
            try
            {
                using (frmApeEAG frm = new frmApeEAG(iVarsla))
                {
                    frm.Show();
                    Application.DoEvents();
                    Assert.Equal(vs.Aðsetur, stýring<TextBox>(frm, "m_tboHeimilsfang").Text);
                    Assert.Equal(vs.Tolvupostur, stýring<TextBox>(frm, "m_tboNetfang").Text);
                    Assert.Equal(vs.ErlentHeiti, stýring<TextBox>(frm, "m_tboErlentHeiti").Text);
                    stýring<TextBox>(frm, "m_tboSimi").Text = "555 1234";

                    // Vistunarglugginn (SaveFileDialog) fær skráarnafnið og "Save" er smellt.
                    Timer tímamælir = new Timer { Interval = 100 };
                    tímamælir.Tick += (s, e) =>
                    {
                        Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != frm);
                        if (dlg == null) return;
                        tímamælir.Stop();
                        ComboBox comNafn = allar(dlg).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == string.Empty);
                        comNafn.Text = strSkrá;
                        allar(dlg).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    };
                    tímamælir.Start();
                    stýring<Button>(frm, "m_btnVistaXml").PerformClick();
                    tímamælir.Stop();
                    Assert.True(stýring<Button>(frm, "m_btnOpnaSkjal").Enabled);
                }

                XmlDocument xd = new XmlDocument();
                xd.Load(strSkrá + ".xml");
                XmlNamespaceManager ns = new XmlNamespaceManager(xd.NameTable);
                ns.AddNamespace("e", "http://www.archivesportaleurope.eu/profiles/APEnet_EAG/");
                Func<string, string> texti = x => xd.SelectSingleNode(x, ns).InnerText;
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
                Assert.Equal(" " + vs.Dags_skráð.ToString("yyyy-MM-dd"),
                    xd.SelectSingleNode("//e:mainevent[@maintype='create']/e:date/@normal", ns).Value);
            }
            finally
            {
                File.Delete(strSkrá + ".xml");
            }
        }
    }
}
