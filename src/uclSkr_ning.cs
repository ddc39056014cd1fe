using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using DevExpress.Utils.Drawing;
using ClassLibrary;

namespace Geymsluskrá
{
//-------------------------------------------------

    public partial class uclSkráning : UserControl
    {
        // VIÐMIÐ FYRIR BREYTINGU Á FORM-I
        public void Sýna(int iSkráning, string strRitskoðun)
        {
            m_strRitskoðað = strRitskoðun;
            string strMynd = string.Empty;

            if (m_strRitskoðað == "ritskoðað" || m_strRitskoðað == "ritskoðað-skoða")
            {
                strMynd = cSkráning.sækjaEinindiVefur(iSkráning, "tilvist_afrita");
            }
            else
            {
                strMynd = cSkráning.sækjaEinindi(iSkráning, "tilvist_afrita");
            }

            if (strMynd != string.Empty)
            {
                m_btnMynd.Visible = true;
            }
            else
            {
                m_btnMynd.Visible = false;
            }

            if (iSkráning > 0)
            {
                hreinsaForm();

                if (strRitskoðun.Contains("ritskoðað"))
                {
                    iSkráning = cSkráning.sækjaIDEftirAuðkenniVefur(cSkráning.sækjaEinindi(iSkráning, "auðkenni"));
                    Skráning.sækjaSkráninguVefur(iSkráning);

                    if (strRitskoðun.Contains("-skoða") || strRitskoðun == "skoða")
                    {
                        m_ReadOnly = true;
                        m_btnFinnaBreyta.Enabled = false;
                    }
                    else
                    {
                        m_ReadOnly = false;
                        tboStaðsetningar.Enabled = cNotandi.VirkurNotandi.Réttindi_Exists("skráning_stadsetning");
                        m_btnFinnaBreyta.Enabled = cNotandi.VirkurNotandi.Réttindi_Exists("skráningar_breyta");
                    }
                    
                }
                else
                {

                    if (strRitskoðun.Contains("skoða"))
                    {
                        m_ReadOnly = true;
                        m_btnFinnaBreyta.Enabled = false;
                    }
                    else
                    {
                        m_ReadOnly = false;
                        tboStaðsetningar.Enabled = cNotandi.VirkurNotandi.Réttindi_Exists("skráning_stadsetning");
                        m_btnFinnaBreyta.Enabled = cNotandi.VirkurNotandi.Réttindi_Exists("skráningar_breyta");
                    }

                    Skráning.sækjaSkráningu(iSkráning);
                }


                string str = cSkráning.sækjaEinindi(Skráning.ID, "dagsetningar");
                if (!str.Contains("Innflutt"))
                {
                    sýnaBotnsláTextaDelegate method = new sýnaBotnsláTextaDelegate(sýnaBotnsláTexta);
                    method("Skráð af : " + string.Format("{1} ( {0} )", Skráning.Dags_skráð,
                        cNotandi.sækjaEinindi(Skráning.Hver_skráði, "nafn")) + "  -  " + string.Format("Breytt af : {1} ( {0} )",
                        cSkráning.sækjaEinindi(Skráning.ID, "dags_breytt"), cNotandi.sækjaEinindi(Skráning.Hver_breytti, "nafn")));
                }
                else
                {
                    sýnaBotnsláTextaDelegate method = new sýnaBotnsláTextaDelegate(sýnaBotnsláTexta);
                    method("Innflutt af : " + string.Format("{1} ( {0} )", Skráning.Dags_skráð,
                        cNotandi.sækjaEinindi(Skráning.Hver_skráði, "nafn")) + "  -  " + string.Format("Breytt af : {1} ( {0} )",
                        cSkráning.sækjaEinindi(Skráning.ID, "dags_breytt"), cNotandi.sækjaEinindi(Skráning.Hver_breytti, "nafn")));
                }

                m_strTimabilOld = Skráning.Tímabil;
                m_strTimabilNew = Skráning.Tímabil;

                m_dtbStaðsetningar = cStaðsetning.sækjaStaðsetningar(Skráning.ID);
                if (m_dtbStaðsetningar.Rows.Count > 0)
                    Staðsetning = new cStaðsetning(m_dtbStaðsetningar.Rows[0]["staðsetning"].ToString());
                else
                    Staðsetning.hreinsaHlut();
                m_strStaðsetningar = cStaðsetning.sækjaStaðsetningastreng(Skráning.ID);


                //------- REIKNA HVAÐA FÆRSLU SKRÁ(SKJAL) ER Í----------------------------

                string strTengslalykill = string.Empty;
                if (m_strRitskoðað == "ritskoðað" || m_strRitskoðað == "ritskoðað-skoða")
                {
                    strTengslalykill = cSkráning.sækjaEinindiVefur(iSkráning, "tilheyrir_skráningu");
                }
                else
                {
                    strTengslalykill = cSkráning.sækjaEinindi(iSkráning, "tilheyrir_skráningu");
                }

                //teljum fjölda skráa samhliða
                if (Skráning.Upplýsingastig == "Afhending")
                {
                    strTengslalykill = iSkráning + "";
                }

                if (m_strRitskoðað == "ritskoðað" || m_strRitskoðað == "ritskoðað-skoða")
                {
                    m_dtSkrárUndir = cSkráning.sækjaSkráningarUndirVefur(Convert.ToInt32(strTengslalykill));
                }
                else
                {
                    m_dtSkrárUndir = cSkráning.sækjaSkráningarUndir(Convert.ToInt32(strTengslalykill));
                }

                //-------setur hvað skrárnar eru margar----------------------------

                m_lblFaerslaAf.Text = "/" + m_dtSkrárUndir.Rows.Count;

                finnaFærsluNúmer(iSkráning);

                //ef enginn skrá er til stillir controllera eftir þvi:
                if (m_dtSkrárUndir.Rows.Count <= 1)
                {
                    m_btnFyrsta.Enabled = false;
                    m_btnFyrri.Enabled = false;
                    m_btnSíðasta.Enabled = false;
                    m_btnNæsta.Enabled = false;
                    m_tboFærsla.Enabled = false;
                }

                if (m_tboFærsla.Text == "1" && m_dtSkrárUndir.Rows.Count >= 2)
                {
                    m_btnFyrsta.Enabled = false;
                    m_btnFyrri.Enabled = false;
                    m_btnSíðasta.Enabled = true;
                    m_btnNæsta.Enabled = true;
                    m_tboFærsla.Enabled = true;
                }

                if (m_tboFærsla.Text == m_dtSkrárUndir.Rows.Count.ToString() && m_dtSkrárUndir.Rows.Count >= 2)
                {
                    m_btnFyrsta.Enabled = true;
                    m_btnFyrri.Enabled = true;
                    m_btnSíðasta.Enabled = false;
                    m_btnNæsta.Enabled = false;
                    m_tboFærsla.Enabled = true;
                }

                if (m_tboFærsla.Text != "1" && m_tboFærsla.Text != m_dtSkrárUndir.Rows.Count.ToString() && m_dtSkrárUndir.Rows.Count >= 2)
                {
                    m_btnFyrsta.Enabled = true;
                    m_btnFyrri.Enabled = true;
                    m_btnSíðasta.Enabled = true;
                    m_btnNæsta.Enabled = true;
                    m_tboFærsla.Enabled = true;
                }
            }
            else
            {
                Skráning.hreinsaHlut();
                m_strStaðsetningar = "";
                sýnaBotnsláTextaDelegate method = new sýnaBotnsláTextaDelegate(sýnaBotnsláTexta);
                method("");
            }

            string strAuðkenni = Skráning.Auðkenni;
            string[] strAuðkenniSundurlið = strAuðkenni.Split(' ');

            try //lendir í villu þegar sundurskipting strengs er gerð
            {
                m_strAfhending = strAuðkenniSundurlið[0].ToString();
                if (Skráning.Upplýsingastig != "Afhending")
                {
                    string[] strSkjalaflokksningur = strAuðkenniSundurlið[1].ToString().Split('/');
                    m_strAfhending = strAuðkenniSundurlið[0].ToString();
                    m_strYfirskjalaflokkur = m_strAfhending + " " + strSkjalaflokksningur[0].ToString();
                    if (Skráning.Upplýsingastig != "Yfirskjalaflokkur")
                    {
                        m_strSkjalaflokkur = m_strYfirskjalaflokkur + "/" + strSkjalaflokksningur[1].ToString();
                        if (Skráning.Upplýsingastig != "Skjalaflokkur")
                        {
                            m_strKassi = strAuðkenniSundurlið[0].ToString() + " "
                                + strAuðkenniSundurlið[1].ToString() + "  " + strAuðkenniSundurlið[3].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

            //searchar í töflum fyrir ofan til að fá upp réttan titil sem tekk-an er eftir. 
            //d.æmi: skjalaflokkur \ yfirskjalaflokkur
            switch (Skráning.Upplýsingastig)
            {
                case "Afhending":
                    lblTitill.Text = Skráning.Upplýsingastig.ToUpper() + ": " + Skráning.Heiti + "-" + Skráning.AfhendingarOgTilfærslur + " (" + m_strRitskoðað + ")";
                    break;
                case "Yfirskjalaflokkur":
                    Skráning_afhending.sækjaSkráningu(m_strAfhending);
                    lblTitill.Text = Skráning.Upplýsingastig.ToUpper() + ": " + Skráning.Heiti + " \\ " + Skráning_afhending.HeitiSkjalamyndara + " - " + Skráning_afhending.AfhendingarOgTilfærslur;
                    break;
                case "Skjalaflokkur":
                    Skráning_afhending.sækjaSkráningu(m_strAfhending);
                    Skráning_yfirskjalaflokkur.sækjaSkráningu(m_strYfirskjalaflokkur);
                    lblTitill.Text = Skráning.Upplýsingastig.ToUpper() + ": " + Skráning.Heiti + " \\ " + Skráning_yfirskjalaflokkur.Heiti + " \\ " + Skráning_afhending.HeitiSkjalamyndara + " - " + Skráning_afhending.AfhendingarOgTilfærslur;
                    break;
                case "Kassi":
                    Skráning_afhending.sækjaSkráningu(m_strAfhending);
                    Skráning_yfirskjalaflokkur.sækjaSkráningu(m_strYfirskjalaflokkur);
                    Skráning_Skjalaflokkur.sækjaSkráningu(m_strSkjalaflokkur);
                    lblTitill.Text = Skráning.Upplýsingastig.ToUpper() + ": " + Skráning.Heiti + " \\ "
                        + Skráning_Skjalaflokkur.Heiti + " \\ " + Skráning_yfirskjalaflokkur.Heiti + " \\ " + Skráning_afhending.HeitiSkjalamyndara + " - " + Skráning_afhending.AfhendingarOgTilfærslur;
                    break;
                case "Örk":
                    Skráning_afhending.sækjaSkráningu(m_strAfhending);
                    Skráning_yfirskjalaflokkur.sækjaSkráningu(m_strYfirskjalaflokkur);
                    Skráning_Skjalaflokkur.sækjaSkráningu(m_strSkjalaflokkur);
                    Skráning_Kassi.sækjaSkráningu(m_strKassi);
                    lblTitill.Text = Skráning.Upplýsingastig.ToUpper() + ": " + Skráning.Heiti + " \\ " + Skráning_Kassi.Heiti + " \\ "
                        + Skráning_Skjalaflokkur.Heiti + " \\ " + Skráning_yfirskjalaflokkur.Heiti + " \\ "
                        + Skráning_afhending.HeitiSkjalamyndara + " - " + Skráning_afhending.AfhendingarOgTilfærslur;
                    break;
                case "Skjal":
                    Skráning_afhending.sækjaSkráningu(m_strAfhending);
                    Skráning_yfirskjalaflokkur.sækjaSkráningu(m_strYfirskjalaflokkur);
                    Skráning_Skjalaflokkur.sækjaSkráningu(m_strSkjalaflokkur);
                    Skráning_Kassi.sækjaSkráningu(m_strKassi);
                    Skráning_Ork.sækjaSkráningu(m_strÖrk);
                    lblTitill.Text = Skráning.Upplýsingastig.ToUpper() + ": " + Skráning.Heiti + " \\ " + Skráning_Kassi.Heiti + " \\ "
                        + Skráning_Skjalaflokkur.Heiti + " \\ " + Skráning_yfirskjalaflokkur.Heiti + " \\ "
                        + Skráning_afhending.HeitiSkjalamyndara + " - " + Skráning_afhending.AfhendingarOgTilfærslur;
                    break;
                default:
                    break;
            }

            
            fyllaForm();
            aðlagaTextabox();
            this.Show();
            this.BringToFront();
            tlpProperties.Focus();
        }

        public void Sýna() //ef enginn skrá er fyrir hendi
        {
            lblTitill.Text = Skráning.Upplýsingastig;
            fyllaForm();
            this.Show();
            this.BringToFront();
            aðlagaTextabox();
            tlpProperties.Focus();

            sýnaBotnsláTextaDelegate method = new sýnaBotnsláTextaDelegate(sýnaBotnsláTexta);
            method("");
        }

        public void SýnaForSkráð(cSkráning skrá)
        {
            
            hreinsaForm();
            Skráning = skrá;
            BackColor = Color.LightGray;
            lblTitill.Text = Skráning.Upplýsingastig;
            fyllaForm();
            this.Show();
            this.BringToFront();
            aðlagaTextabox();
            tlpProperties.Focus();

            sýnaBotnsláTextaDelegate method = new sýnaBotnsláTextaDelegate(sýnaBotnsláTexta);
            method("");
        }

        private void hreinsaForm()
        {
            tboAuðkenni.Text = "";
            tboHeiti.Text = "";
            lboStaðsetningarsaga.Items.Clear();
        }

        private void fyllaForm()
        {
            tboAuðkenni.Text = Skráning.Auðkenni;
            tboHeiti.Text = Skráning.Heiti;

            //fyllum tímabilið út
            tboTímabil.Text = Skráning.Tímabil;

            tboUpplýsingastig.Text = Skráning.Upplýsingastig;
            tboMagn_lýsing.Text = Skráning.MagnLýsing;

            tboStaðsetningar.Text = m_strStaðsetningar;

            string strNotandanafn;
            if (m_dtbStaðsetningar != null)
            {
                foreach (DataRow staðsetning in m_dtbStaðsetningar.Rows)
                {
                    strNotandanafn = cNotandi.sækjaNotandanafn(staðsetning["hver_skráði"].ToString());
                    lboStaðsetningarsaga.Items.Add(String.Format("{0} - {1} - {2}", DateTime.Parse(staðsetning["dags_skráð"].ToString()).ToString("dd.MM.yyyy"), staðsetning["staðsetning"], strNotandanafn));
                }
            }

            if (Skráning.Upplýsingastig != "Afhending")
            {
                string[] strAuðkenniSundurlið = Skráning.Auðkenni.Split('-');
                string strAuðkenniParsað = strAuðkenniSundurlið[0] + "-" + strAuðkenniSundurlið[1] + "-" + strAuðkenniSundurlið[2] + "-" + strAuðkenniSundurlið[3] + "-" + strAuðkenniSundurlið[4];

                //fyllum út skjalamyndara hlutann:
                tboHeiti_skjalamyndara.Text = Skráning.HeitiSkjalamyndara;
                tboSaga_skjalamyndara.Text = Skráning.SagaSkjalamyndara;
                tboSaga_skjalanna.Text = Skráning.SagaSkjalanna;
                tboAfhendingar_tilfærslur.Text = Skráning.AfhendingarOgTilfærslur;
            }else if(Skráning.Upplýsingastig == "Afhending"){
                //fyllum út skjalamyndara hlutann:
                tboHeiti_skjalamyndara.Text = Skráning.HeitiSkjalamyndara;
                tboSaga_skjalamyndara.Text = Skráning.SagaSkjalamyndara;
                tboSaga_skjalanna.Text = Skráning.SagaSkjalanna;
                tboAfhendingar_tilfærslur.Text = Skráning.AfhendingarOgTilfærslur;
            }
            
            tboHeiti_skjalamyndara.Text = Skráning.HeitiSkjalamyndara;
            tboAfhendingar_tilfærslur.Text = Skráning.AfhendingarOgTilfærslur;

            //fyllum út samhengi hlutann:
            tboYfirlit_innihald.Text = Skráning.YfirlitOgInnihald;
            tboTímaáætlanir.Text = Skráning.Tímaáætlanir;
            tboFyrirsjáanlegar_viðbætur.Text = Skráning.FyrirsjáanlegarViðbætur;
            tboInnri_skipan.Text = Skráning.InnriSkipan;

            //fyllum út aðgengi og notkun hlutann:
            tboSkilyrði_aðgengi.Text = Skráning.SkilyrðiFyrirAðgengi;
            tboSkilyrði_endurprentun.Text = Skráning.SkilyrðiUmEndurprentun;
            tboTungumál.Text = Skráning.Tungumál;
            tboYtri_einkenni.Text = Skráning.YtriEinkenniOgTæknilegSkilyrði;
            tboHjálpargögn.Text = Skráning.Hjálpargögn;

            //fyllum út tengsl við aðrar upplýsingar hlutann:
            tboTilvist_frumrita.Text = Skráning.TilvistOgStaðsetningFrumrita;
            tboTilvist_afrita.Text = Skráning.TilvistOgStaðsetningAfrita;
            tboSkyld_skjöl.Text = Skráning.SkyldSkjöl;
            tboÚtgáfuupplýsingar.Text = Skráning.Útgáfuupplýsingar;

            //fyllum út athugasemdir hlutann:
            tboAthugasemdir.Text = Skráning.Athugasemdir;
            tboAthugasemdir_skjalavarðar.Text = Skráning.AthugasemdirSkjalavarðar;

            //fyllum út stjórn og vörslu hlutann:
            tboReglur_venjur.Text = Skráning.ReglurOgVenjur;

            Skráning.Dagsetningar = Regex.Replace(Skráning.Dagsetningar, @"\n$", "");
            lboDagsetningar.Items.Clear();
            lboDagsetningar.Items.AddRange(Regex.Split(Skráning.Dagsetningar, @"\n"));
        }

        private void fyllaVallista()
        {
            tboSkilyrði_aðgengi.Properties.DisplayMember = "heiti";
            tboSkilyrði_aðgengi.Properties.ValueMember = "heiti";
            tboSkilyrði_aðgengi.Properties.DataSource = Skráning.sækjaAðgengi();
        }

        private void btnDefaultSvæðiSýna_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;

            if (btn.ImageIndex == 0)
            {
                btn.Parent.Height = 20;
                btn.ImageIndex = 1;
            }
            else
            {
                switch (btn.Name)
                {
                    case "btnKennisvæðiSýna":
                        btn.Parent.Height = m_Kennisvæði_Hæð;
                        break;
                    case "btnStaðsetningarsvæðiSýna":
                        btn.Parent.Height = m_Staðsetningarsvæði_Hæð;
                        break;
                    case "btnSamhengissvæðiSýna":
                        btn.Parent.Height = m_Samhengissvæði_Hæð;
                        break;
                    case "btnInnihaldssvæðiSýna":
                        btn.Parent.Height = m_Innihaldssvæði_Hæð;
                        break;
                    case "btnAðgengissvæðiSýna":
                        btn.Parent.Height = m_Aðgengissvæði_Hæð;
                        break;
                    case "btnTengslasvæðiSýna":
                        btn.Parent.Height = m_Tengslasvæði_Hæð;
                        break;
                    case "btnAthugasemdirSýna":
                        btn.Parent.Height = m_Athugasemdir_Hæð;
                        break;
                    case "btnStjórnsvæðiSýna":
                        btn.Parent.Height = m_Stjórnsvæði_Hæð;
                        break;
                    default:
                        break;
                }

                btn.ImageIndex = 0;
            }
        }

        private void aðlagaTextabox()
        {
            foreach (Control item in tlpProperties.Controls)
            {
                foreach (Control innerItem in item.Controls)
                {
                    //setur textabox með lengri texta niður að réttri stærð.
                    if (innerItem.GetType().FullName == "DevExpress.XtraEditors.MemoEdit")
                    {
                        DevExpress.XtraEditors.ViewInfo.MemoEditViewInfo info = ((innerItem as MemoEdit).GetViewInfo() as DevExpress.XtraEditors.ViewInfo.MemoEditViewInfo);
                        DevExpress.Utils.Drawing.GraphicsCache cache = new GraphicsCache(innerItem.CreateGraphics());
                        int height = info.CalcHeight(cache, info.MaskBoxRect.Width - 2);
                        DevExpress.Utils.Drawing.ObjectInfoArgs e = new ObjectInfoArgs() { Bounds = new Rectangle(0, 0, info.ClientRect.Width - 2, height) };
                        Rectangle r = info.BorderPainter.CalcBoundsByClientRectangle(e);
                        cache.Dispose();
                        if (r.Height < 18) r.Height = 18;

                        if (r.Height > 260)
                        {
                            r.Height = 260;
                            (innerItem as MemoEdit).Properties.ScrollBars = ScrollBars.Vertical; ;
                        }
                        else
                        {
                            (innerItem as MemoEdit).Properties.ScrollBars = ScrollBars.None;
                        }

                        innerItem.Height = r.Height;
                        (innerItem.Parent as TableLayoutPanel).RowStyles[(innerItem.Parent as TableLayoutPanel).GetRow(innerItem)].Height = r.Height;

                    }
                    else if (innerItem.GetType().FullName == "DevExpress.XtraEditors.ListBoxControl")
                    {
                        ListBoxControl listbox = innerItem as ListBoxControl;
                        int hæð = listbox.Items.Count * 18;
                        if (hæð < 18) hæð = 18;
                        if (hæð > 48) hæð = 48;
                        innerItem.Height = listbox.Height;
                        (innerItem.Parent as TableLayoutPanel).RowStyles[(innerItem.Parent as TableLayoutPanel).GetRow(innerItem)].Height = hæð;
                    }
                }

            }

            aðlagaTöflur();
        }

        private void aðlagaTöflur()
        {
            m_Kennisvæði_Hæð = Convert.ToInt32(tlpKennisvæði.RowStyles[0].Height +
                tlpKennisvæði.RowStyles[1].Height + tlpKennisvæði.RowStyles[2].Height +
                tlpKennisvæði.RowStyles[3].Height +
                tlpKennisvæði.RowStyles[4].Height +
                tlpKennisvæði.RowStyles[5].Height) + 7;

            m_Staðsetningarsvæði_Hæð = Convert.ToInt32(tlpStaðsetningarsvæði.RowStyles[0].Height +
                tlpStaðsetningarsvæði.RowStyles[1].Height +
                tlpStaðsetningarsvæði.RowStyles[2].Height) + 4;

            m_Samhengissvæði_Hæð = Convert.ToInt32(tlpSamhengissvæði.RowStyles[0].Height +
                tlpSamhengissvæði.RowStyles[1].Height +
                tlpSamhengissvæði.RowStyles[2].Height +
                tlpSamhengissvæði.RowStyles[3].Height +
                tlpSamhengissvæði.RowStyles[4].Height) + 6;

            m_Innihaldssvæði_Hæð = Convert.ToInt32(tlpInnihaldssvæði.RowStyles[0].Height +
                tlpInnihaldssvæði.RowStyles[1].Height +
                tlpInnihaldssvæði.RowStyles[2].Height +
                tlpInnihaldssvæði.RowStyles[3].Height +
                tlpInnihaldssvæði.RowStyles[4].Height) + 6;

            m_Aðgengissvæði_Hæð = Convert.ToInt32(tlpAðgengissvæði.RowStyles[0].Height +
                tlpAðgengissvæði.RowStyles[1].Height +
                tlpAðgengissvæði.RowStyles[2].Height +
                tlpAðgengissvæði.RowStyles[3].Height +
                tlpAðgengissvæði.RowStyles[4].Height +
                tlpAðgengissvæði.RowStyles[5].Height) + 7;

            m_Tengslasvæði_Hæð = Convert.ToInt32(tlpTengslasvæði.RowStyles[0].Height +
                tlpTengslasvæði.RowStyles[1].Height +
                tlpTengslasvæði.RowStyles[2].Height +
                tlpTengslasvæði.RowStyles[3].Height +
                tlpTengslasvæði.RowStyles[4].Height) + 6;

            m_Athugasemdir_Hæð = Convert.ToInt32(tlpAthugasemdir.RowStyles[0].Height +
                tlpAthugasemdir.RowStyles[1].Height) + 3;

            m_Stjórnsvæði_Hæð = Convert.ToInt32(tlpStjórnsvæði.RowStyles[0].Height +
                tlpStjórnsvæði.RowStyles[1].Height +
                tlpStjórnsvæði.RowStyles[2].Height +
                tlpStjórnsvæði.RowStyles[3].Height) + 5;

            if (tlpKennisvæði.Height > 21 && tlpKennisvæði.Height != m_Kennisvæði_Hæð)
                tlpKennisvæði.Height = m_Kennisvæði_Hæð;

            if (tlpStaðsetningarsvæði.Height > 21 && tlpStaðsetningarsvæði.Height != m_Staðsetningarsvæði_Hæð)
                tlpStaðsetningarsvæði.Height = m_Staðsetningarsvæði_Hæð;

            if (tlpSamhengissvæði.Height > 21 && tlpSamhengissvæði.Height != m_Samhengissvæði_Hæð)
                tlpSamhengissvæði.Height = m_Samhengissvæði_Hæð;

            if (tlpInnihaldssvæði.Height > 21 && tlpInnihaldssvæði.Height != m_Innihaldssvæði_Hæð)
                tlpInnihaldssvæði.Height = m_Innihaldssvæði_Hæð;

            if (tlpAðgengissvæði.Height > 21 && tlpAðgengissvæði.Height != m_Aðgengissvæði_Hæð)
                tlpAðgengissvæði.Height = m_Aðgengissvæði_Hæð;

            if (tlpTengslasvæði.Height > 21 && tlpTengslasvæði.Height != m_Tengslasvæði_Hæð)
                tlpTengslasvæði.Height = m_Tengslasvæði_Hæð;

            if (tlpAthugasemdir.Height > 21 && tlpAthugasemdir.Height != m_Athugasemdir_Hæð)
                tlpAthugasemdir.Height = m_Athugasemdir_Hæð;

            if (tlpStjórnsvæði.Height > 21 && tlpStjórnsvæði.Height != m_Stjórnsvæði_Hæð)
                tlpStjórnsvæði.Height = m_Stjórnsvæði_Hæð;
        }

        public string finnaDalk(string strBox)
        {
            string strReturn = string.Empty;

            switch (strBox)
           {
                case "tboMagn_lýsing":
                    strReturn = "Lýsing á magni og tegund" + "\t" + "3.1.5";
                    break;
                case "tboSaga_skjalamyndara":
                    strReturn = "Saga skjalamyndara" + "\t\t" + "3.2.2";
                    break;
               case "tboSaga_skjalanna":
                    strReturn = "Saga skjalanna " + "\t\t" + "3.2.3";
                    break;
                case "tboYfirlit_innihald":
                    strReturn = "Yfirlit innhald" + "\t\t" + "3.3.1";
                    break;
                case "tboTímaáætlanir":
                    strReturn = "Tímaáætlanir mat/eyðing " + "\t" + "3.3.2";
                    break;
                case "tboFyrirsjáanlegar_viðbætur":
                    strReturn = "Fyrirsjáanlegar viðbætur" + "\t" + "3.3.3";
                    break;
                case "tboInnri_skipan":
                    strReturn = "Innri skipan " + "\t\t" + "3.3.4";
                    break;
                case "tboAthugasemdir":
                    strReturn = "Minnispunktar" + "\t\t" + "3.6.1";
                    break;
                case "tboAthugasemdir_skjalavarðar":
                    strReturn = "Athugasemdir skjalavarðar" + "\t" + "3.7.1";
                    break;
                default:
                    break;
            }

            return strReturn;
        }
    }




//-------------------------------------------------
}
