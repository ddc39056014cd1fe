/*
 * Runs one end-to-end test of the settings panel uclStillingar for the active user's
 * vörslustofnun. The test checks that the panel shows the stored settings, edits them through the
 * main window, and reloads them in a fresh panel to confirm they were stored. It also checks that
 * image-copy links in both the internal and web databases were rewritten to the new image server.
 * The original settings, read into vsFyrir at the start, are written back in finally, the links
 * are reverted, and the test registration is deleted.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ClassLibrary;
using Geymsluskrá;
using Xunit;

namespace Geymsluskra.Tests
{
    public class StillingarTests
    {
        [Fact]
        public void StillingarSýndarVistaðarMeðBreytaOgSkráOgSýndarAftur()
        {
            int iVarsla = cNotandi.VirkurNotandi.VörslustofnunID;
            cVörslustofnun vsFyrir = new cVörslustofnun(iVarsla);
            string strNý = Guid.NewGuid().ToString("N").Substring(0, 8);
            // A unique host name keeps the link rewriting checked below tied to this run.
            string strNýrServer = "http://myndir-" + strNý + ".example/myndir";
            string strAuðkenni = "IS-PRF-" + strNý;
            // Skráning með tengil á afrit á gamla myndaþjóninum, í innri grunni og vefeintaki.
            foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                Prufugrunnur.keyra(strTenging, "INSERT INTO `skráningar` (`auðkenni`, `tilvist_afrita`) VALUES (@a, @t)",
                    ("@a", strAuðkenni), ("@t", vsFyrir.MyndServer + "geymsluskrar_stafraen_afrit/X/mynd.jpg \r\n"));
            try
            {
                using (frmGluggi frm = Prufugluggi.opna())
                {
                    Prufugluggi.velja(frm, "m_nodStillingar");
                    uclStillingar ucl = Prufugluggi.stýring<uclStillingar>(frm, "uclStillingar");
                    Assert.Equal(vsFyrir.FjoldiPantana.ToString(), Prufugluggi.stýring<TextBox>(ucl, "m_tboFjoldiPantana").Text);
                    Assert.Equal(vsFyrir.Tolvupostur, Prufugluggi.stýring<TextBox>(ucl, "m_tboTolvuPostur").Text);
                    Assert.Equal(vsFyrir.MyndServer, Prufugluggi.stýring<TextBox>(ucl, "m_tboMyndirStadur").Text);
                    Assert.Equal(vsFyrir.uppStig, Prufugluggi.stýring<ComboBox>(ucl, "m_comUppStig").SelectedItem);

                    Button btn = Prufugluggi.stýring<Button>(ucl, "m_btnBreyta");
                    // The Breyta button toggles: clicking it in view mode enters edit mode and
                    // relabels it Skrá, and clicking Skrá saves and returns it to Breyta.
                    btn.PerformClick();
                    Assert.Equal("Skrá", btn.Text);
                    // Hámarksfjöldi pantana auður: sagt frá því og haldið áfram að breyta.
                    Prufugluggi.stýring<TextBox>(ucl, "m_tboFjoldiPantana").Text = "";
                    Func<string> villa = AfhendingaSkjairTests.svaraGlugga("Villa", "OK");
                    btn.PerformClick();
                    // An empty count shows the error and leaves the panel in edit mode, so the
                    // button still reads Skrá.
                    Assert.Equal("Hámarksfjöldi pantana verður að vera heiltala.", villa());
                    Assert.Equal("Skrá", btn.Text);
                    Prufugluggi.stýring<TextBox>(ucl, "m_tboFjoldiPantana").Text = "7";
                    Prufugluggi.stýring<TextBox>(ucl, "m_tboTolvuPostur").Text = "pantanir@" + strNý + ".is";
                    Prufugluggi.stýring<TextBox>(ucl, "m_tboServer").Text = "póstur." + strNý;
                    Prufugluggi.stýring<TextBox>(ucl, "m_tboUser").Text = "notandi_" + strNý;
                    Prufugluggi.stýring<TextBox>(ucl, "m_tboPass").Text = "lykilorð þetta";
                    Prufugluggi.stýring<ComboBox>(ucl, "m_comUppStig").SelectedItem = "Skjal";
                    // The new server is entered without a trailing slash; the reloaded panel shows
                    // it with "/" appended.
                    Prufugluggi.stýring<TextBox>(ucl, "m_tboMyndirStadur").Text = strNýrServer;
                    Prufugluggi.stýring<TextBox>(ucl, "m_tboFylgiSkjol").Text = @"\\þjónn\fylgiskjöl_" + strNý;
                    btn.PerformClick();
                    Assert.Equal("Breyta", btn.Text);
                }

                using (Form frm = new Form())
                {
                    uclStillingar ucl = new uclStillingar();
                    frm.Controls.Add(ucl);
                    frm.Show();
                    // A new panel loads its values through Sýna, so these asserts read stored
                    // values rather than the earlier panel's text.
                    ucl.Sýna(iVarsla);
                    Assert.Equal("7", Prufugluggi.stýring<TextBox>(ucl, "m_tboFjoldiPantana").Text);
                    Assert.Equal("pantanir@" + strNý + ".is", Prufugluggi.stýring<TextBox>(ucl, "m_tboTolvuPostur").Text);
                    Assert.Equal("póstur." + strNý, Prufugluggi.stýring<TextBox>(ucl, "m_tboServer").Text);
                    Assert.Equal("notandi_" + strNý, Prufugluggi.stýring<TextBox>(ucl, "m_tboUser").Text);
                    // The panel shows the password as typed, while the stored Pass is checked
                    // below as Base64 of its UTF-8 bytes.
                    Assert.Equal("lykilorð þetta", Prufugluggi.stýring<TextBox>(ucl, "m_tboPass").Text);
                    Assert.Equal("Skjal", Prufugluggi.stýring<ComboBox>(ucl, "m_comUppStig").SelectedItem);
                    Assert.Equal(strNýrServer + "/", Prufugluggi.stýring<TextBox>(ucl, "m_tboMyndirStadur").Text);
                    Assert.Equal(@"\\þjónn\fylgiskjöl_" + strNý, Prufugluggi.stýring<TextBox>(ucl, "m_tboFylgiSkjol").Text);

                    // Ekkert upplýsingastig valið: vistað autt.
                    Button btn = Prufugluggi.stýring<Button>(ucl, "m_btnBreyta");
                    btn.PerformClick();
                    // Setting SelectedIndex to -1 clears the selection, and saving then stores
                    // uppStig as an empty string.
                    Prufugluggi.stýring<ComboBox>(ucl, "m_comUppStig").SelectedIndex = -1;
                    btn.PerformClick();
                    Assert.Equal("Breyta", btn.Text);
                    Assert.Equal("", new cVörslustofnun(iVarsla).uppStig);
                }
                Assert.Equal(Convert.ToBase64String(Encoding.UTF8.GetBytes("lykilorð þetta")), new cVörslustofnun(iVarsla).Pass);

                // Tenglar á afrit vísa nú á nýja myndaþjóninn, í báðum grunnum.
                foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                    Assert.Equal(strNýrServer + "/geymsluskrar_stafraen_afrit/X/mynd.jpg \r\n",
                        Prufugrunnur.gildi(strTenging, "SELECT `tilvist_afrita` FROM `skráningar` WHERE `auðkenni` = @a", ("@a", strAuðkenni)));
            }
            finally
            {
                // The original values, including Pass in its stored form, are written back even if
                // an assert failed.
                vsFyrir.setjastillingar(iVarsla, vsFyrir.FjoldiPantana, vsFyrir.uppStig, vsFyrir.Tolvupostur, vsFyrir.Server,
                    vsFyrir.User, vsFyrir.Pass, vsFyrir.MyndServer, vsFyrir.Fylgiskjol);
                // Links are rewritten from the slashed new server back to the old one before the
                // test registration is deleted from both databases.
                cSkráning.breytaUmMyndServer(strNýrServer + "/", vsFyrir.MyndServer);
                foreach (string strTenging in new[] { Prufugrunnur.Innri, Prufugrunnur.Vefur })
                    Prufugrunnur.keyra(strTenging, "DELETE FROM `skráningar` WHERE `auðkenni` = @a", ("@a", strAuðkenni));
            }
        }
    }
}
