/*
 * Shows one cSkráning record in collapsible sections of DevExpress editors and copies edits back
 * into it. Sýna(int, string) loads the record from the internal or the web store according to its
 * mode string, sets read-only state and rights-based buttons, reads the location history, fetches
 * the sibling list behind the first/previous/next/last buttons, and builds a title from ancestors
 * whose keys are prefixes of the dash-separated Auðkenni. The other Sýna overloads show an object
 * already in memory without loading. After each fill, aðlagaTextabox sizes the editors to their
 * content and aðlagaTöflur recomputes each section's open height, which the section buttons use to
 * collapse a section to 20 pixels and reopen it. festaBreytingar writes the editors back into
 * whatever object Skráning refers to.
 */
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
        /// <summary>The record shown; festaBreytingar writes the editors into it.</summary>
        public cSkráning Skráning { get; set; }
        /// <summary>Shows a text in the host's status bar.</summary>
        public sýnaBotnsláTextaDelegate sýnaBotnsláTexta;

        // The record's ancestors, for the title
        cSkráning Skráning_afhending, Skráning_yfirskjalaflokkur, Skráning_Skjalaflokkur, Skráning_Kassi, Skráning_Ork;
        /// <summary>
        /// The location from the first row of m_dtbStaðsetningar, or cleared when the record has
        /// none; replaced or cleared on each Sýna(int, string) that loads a record.
        /// </summary>
        cStaðsetning Staðsetning;
        /// <summary>
        /// Location rows of the shown record, which fyllaForm reads through the columns
        /// hver_skráði, dags_skráð and staðsetning; null after Sýna is called with no record.
        /// </summary>
        DataTable m_dtbStaðsetningar;
        /// <summary>
        /// The records fetched under the shown record's tilheyrir_skráningu key, or under the
        /// record itself when it is an Afhending, in the order the navigation buttons step through;
        /// rows need an "id" column, and an "auðkenni" column in the "ritskoðað" modes.
        /// </summary>
        DataTable m_dtSkrárUndir;
        /// <summary>
        /// The mode passed to Sýna. The code tests it exactly against "ritskoðað" and
        /// "ritskoðað-skoða", and by substring for "ritskoðað" and "skoða"; sýnaSystkini reuses it,
        /// so navigation stays in the same mode.
        /// </summary>
        string m_strRitskoðað = string.Empty;
        /// <summary>
        /// Location text from sækjaStaðsetningastreng, which fyllaForm puts in tboStaðsetningar.
        /// </summary>
        string m_strStaðsetningar = string.Empty;
        /// <summary>
        /// Both are set to the loaded Tímabil each time Sýna loads a record.
        /// </summary>
        string m_strTimabilOld = string.Empty, m_strTimabilNew = string.Empty;
        /// <summary>
        /// Ancestor keys, built by Sýna as prefixes of the dash-separated Auðkenni. m_strAfhending
        /// is also the scope handed to the find-and-replace form.
        /// </summary>
        string m_strAfhending = string.Empty, m_strYfirskjalaflokkur = string.Empty, m_strSkjalaflokkur = string.Empty;
        /// <summary>
        /// Ancestor keys for the Kassi and Örk levels, used the same way by the title code.
        /// </summary>
        string m_strKassi = string.Empty, m_strÖrk = string.Empty;
        /// <summary>The editor that last had the focus, for m_btnFinnaBreyta.</summary>
        string m_strReitur = string.Empty;
        // The open height of each section
        int m_Kennisvæði_Hæð, m_Staðsetningarsvæði_Hæð, m_Samhengissvæði_Hæð, m_Innihaldssvæði_Hæð;
        /// <summary>
        /// aðlagaTöflur sets these from the current row heights, so they follow content resizing.
        /// btnDefaultSvæðiSýna_Click restores a section to them.
        /// </summary>
        int m_Aðgengissvæði_Hæð, m_Tengslasvæði_Hæð, m_Athugasemdir_Hæð, m_Stjórnsvæði_Hæð;
        /// <summary>
        /// Backing value for m_ReadOnly.
        /// </summary>
        bool m_bReadOnly;

        /// <summary>
        /// Creates empty records, so the title code and fyllaVallista can call their methods before
        /// any record is loaded.
        /// </summary>
        public uclSkráning()
        {
            InitializeComponent();
            Skráning = new cSkráning();
            Skráning_afhending = new cSkráning();
            Skráning_yfirskjalaflokkur = new cSkráning();
            Skráning_Skjalaflokkur = new cSkráning();
            Skráning_Kassi = new cSkráning();
            Skráning_Ork = new cSkráning();
            Staðsetning = new cStaðsetning(string.Empty);
            // Until the host points it at its status bar, the texts go nowhere.
            sýnaBotnsláTexta = delegate { };
            // fyllaVallista calls an instance method on Skráning, so it must run after Skráning is
            // created.
            fyllaVallista();
            // Records the designer's open section heights before any content resizing.
            aðlagaTöflur();
        }

        // VIÐMIÐ FYRIR BREYTINGU Á FORM-I
        public void Sýna(int iSkráning, string strRitskoðun)
        {
            // The mode is kept so that the sibling buttons and the find form reuse it.
            m_strRitskoðað = strRitskoðun;
            int iSkráningInnri = iSkráning; // iSkráning becomes the web id in the "ritskoðað" modes
            string strMynd = string.Empty;

            // Only the two exact ritskoðað modes read the image flag from the web copy, which is
            // found by the internal record's auðkenni. Any other mode reads the flag from the
            // internal record.
            if (m_strRitskoðað == "ritskoðað" || m_strRitskoðað == "ritskoðað-skoða")
            {
                strMynd = cSkráning.sækjaEinindiVefur(cSkráning.sækjaEinindi(iSkráning, "auðkenni"), "tilvist_afrita");
            }
            else
            {
                strMynd = cSkráning.sækjaEinindi(iSkráning, "tilvist_afrita");
            }

            // Any non-empty tilvist_afrita value shows the image button.
            if (strMynd != string.Empty)
            {
                m_btnMynd.Visible = true;
            }
            else
            {
                m_btnMynd.Visible = false;
            }

            // An id of 0 or less clears the control instead of loading. The ancestor-key and title
            // steps below still run, on the cleared record.
            if (iSkráning > 0)
            {
                hreinsaForm();

                if (strRitskoðun.Contains("ritskoðað"))
                {
                    // From here on, iSkráning is the web id of the record whose auðkenni matches
                    // the internal one, and Skráning is filled from the web copy.
                    iSkráning = cSkráning.sækjaIDEftirAuðkenniVefur(cSkráning.sækjaEinindi(iSkráning, "auðkenni"));
                    Skráning.sækjaSkráninguVefur(iSkráning);

                    // The test is for "-skoða" because "ritskoðað" itself contains "skoða". A
                    // plain Contains("skoða") would make every ritskoðað mode read-only.
                    if (strRitskoðun.Contains("-skoða") || strRitskoðun == "skoða")
                    {
                        m_ReadOnly = true;
                        m_btnFinnaBreyta.Enabled = false;
                    }
                    else
                    {
                        m_ReadOnly = false;
                        // In an editable mode, the location box and the find button follow the
                        // current user's rights rather than being switched on outright.
                        tboStaðsetningar.Enabled = cNotandi.VirkurNotandi.Réttindi_Exists("skráning_stadsetning");
                        m_btnFinnaBreyta.Enabled = cNotandi.VirkurNotandi.Réttindi_Exists("skráningar_breyta");
                    }
                    
                }
                else
                {

                    // Outside the ritskoðað modes, any mode containing "skoða" is read-only.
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

                    // In these modes iSkráning is never replaced, so below it equals
                    // iSkráningInnri.
                    Skráning.sækjaSkráningu(iSkráning);
                }


                // The status text always uses the internal record's dagsetningar and dags_breytt,
                // even in the ritskoðað modes. A dagsetningar text containing "Innflutt" changes
                // only the leading label. Each half is formatted with the name first and the date
                // in parentheses.
                string str = cSkráning.sækjaEinindi(iSkráningInnri, "dagsetningar");
                if (!str.Contains("Innflutt"))
                {
                    sýnaBotnsláTexta("Skráð af : " + string.Format("{1} ( {0} )", Skráning.Dags_skráð,
                        cNotandi.sækjaEinindi(Skráning.Hver_skráði, "nafn")) + "  -  " + string.Format("Breytt af : {1} ( {0} )",
                        cSkráning.sækjaEinindi(iSkráningInnri, "dags_breytt"), cNotandi.sækjaEinindi(Skráning.Hver_breytti, "nafn")));
                }
                else
                {
                    sýnaBotnsláTexta("Innflutt af : " + string.Format("{1} ( {0} )", Skráning.Dags_skráð,
                        cNotandi.sækjaEinindi(Skráning.Hver_skráði, "nafn")) + "  -  " + string.Format("Breytt af : {1} ( {0} )",
                        cSkráning.sækjaEinindi(iSkráningInnri, "dags_breytt"), cNotandi.sækjaEinindi(Skráning.Hver_breytti, "nafn")));
                }

                m_strTimabilOld = Skráning.Tímabil;
                m_strTimabilNew = Skráning.Tímabil;

                // Locations are always read by the internal id. The first row, in the order the
                // table returns it, becomes Staðsetning.
                m_dtbStaðsetningar = cStaðsetning.sækjaStaðsetningar(iSkráningInnri);
                if (m_dtbStaðsetningar.Rows.Count > 0)
                    Staðsetning = new cStaðsetning(m_dtbStaðsetningar.Rows[0]["staðsetning"].ToString());
                else
                    Staðsetning.hreinsaHlut();
                // The text form of the locations also comes from the internal id; fyllaForm shows
                // it, and the history list is built from the rows above.
                m_strStaðsetningar = cStaðsetning.sækjaStaðsetningastreng(iSkráningInnri);


                //------- REIKNA HVAÐA FÆRSLU SKRÁ(SKJAL) ER Í----------------------------

                string strTengslalykill = string.Empty;
                // Here iSkráning is already the web id in the ritskoðað modes, so the parent key
                // is read from the matching store.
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
                    // For an Afhending its own id is the key, so the list holds the records under
                    // it. If the Afhending is not among them, finnaFærsluNúmer puts 0 in the
                    // counter.
                    strTengslalykill = iSkráning + "";
                }

                if (m_strRitskoðað == "ritskoðað" || m_strRitskoðað == "ritskoðað-skoða")
                {
                    // Convert.ToInt32 needs the key as numeric text. The web or internal list is
                    // chosen by the same exact-mode rule as the key.
                    m_dtSkrárUndir = cSkráning.sækjaSkráningarUndirVefur(Convert.ToInt32(strTengslalykill));
                }
                else
                {
                    m_dtSkrárUndir = cSkráning.sækjaSkráningarUndir(Convert.ToInt32(strTengslalykill));
                }

                //-------setur hvað skrárnar eru margar----------------------------

                m_lblFaerslaAf.Text = "/" + m_dtSkrárUndir.Rows.Count;

                // The counter is found after the list is fetched, because the button states below
                // compare against both.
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

                // Example with 5 siblings: counter "1" turns first and previous off, "5" turns
                // next and last off, and "3" turns all on. A counter of "0" also turns all on,
                // since it is neither "1" nor the count.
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
                // With no record, the fields, the object and the location data are cleared, and
                // the status bar is emptied.
                hreinsaForm();
                Skráning.hreinsaHlut();
                m_dtbStaðsetningar = null;
                m_strStaðsetningar = "";
                sýnaBotnsláTexta("");
            }

            // The identifier's dash-separated parts give each ancestor's key as a prefix: five
            // parts for the Afhending, and six, seven and eight for the levels below it.
            string strAuðkenni = Skráning.Auðkenni;
            string[] strAuðkenniSundurlið = strAuðkenni.Split('-');

            // A part the identifier lacks leaves its key empty rather than the last record's.
            m_strAfhending = m_strYfirskjalaflokkur = m_strSkjalaflokkur = m_strKassi = string.Empty;
            // string.Join throws when it is asked for more parts than the identifier has, and the
            // catch then leaves that key and every deeper one empty. Example: a-b-c-d-e-f at level
            // Skjalaflokkur gives a-b-c-d-e and a-b-c-d-e-f. The seven-part join then throws, so
            // m_strSkjalaflokkur stays empty.
            try //lendir í villu þegar sundurskipting strengs er gerð
            {
                m_strAfhending = string.Join("-", strAuðkenniSundurlið, 0, 5);
                if (Skráning.Upplýsingastig != "Afhending")
                {
                    m_strYfirskjalaflokkur = string.Join("-", strAuðkenniSundurlið, 0, 6);
                    if (Skráning.Upplýsingastig != "Yfirskjalaflokkur")
                    {
                        m_strSkjalaflokkur = string.Join("-", strAuðkenniSundurlið, 0, 7);
                        if (Skráning.Upplýsingastig != "Skjalaflokkur")
                        {
                            m_strKassi = string.Join("-", strAuðkenniSundurlið, 0, 8);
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
                // Each level's title shows the record's Heiti and then its ancestors from nearest
                // to the Afhending, ending with the Afhending's HeitiSkjalamyndara and
                // AfhendingarOgTilfærslur. Ancestors are loaded by key into the reused Skráning_*
                // objects. Only an Afhending's title shows the mode in parentheses, and a level
                // not listed here leaves the last title in place.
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

            
            // The fields are filled before aðlagaTextabox runs, so each memo is sized to its new
            // text.
            fyllaForm();
            aðlagaTextabox();
            this.Show();
            this.BringToFront();
            tlpProperties.Focus();
        }

        /// <summary>
        /// Shows Skráning as it is, with no loading. Unlike Sýna(int, string), it neither clears
        /// the form nor rebuilds the locations, siblings or ancestor keys, so those keep their last
        /// values. The title is only the level.
        /// </summary>
        public void Sýna() //ef enginn skrá er fyrir hendi
        {
            lblTitill.Text = Skráning.Upplýsingastig;
            fyllaForm();
            this.Show();
            this.BringToFront();
            aðlagaTextabox();
            tlpProperties.Focus();

            sýnaBotnsláTexta("");
        }

        /// <summary>
        /// Shows a record object handed in, on a light gray background. The gray stays until
        /// another call sets BackColor, as Sýna(cSkráning, bool) does.
        /// </summary>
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

            sýnaBotnsláTexta("");
        }

        /// <summary>
        /// Clears only the identifier, the name and the location history. The other editors are
        /// overwritten by fyllaForm. The history must be cleared first because fyllaForm appends to
        /// it.
        /// </summary>
        private void hreinsaForm()
        {
            tboAuðkenni.Text = "";
            tboHeiti.Text = "";
            lboStaðsetningarsaga.Items.Clear();
        }

        /// <summary>
        /// Copies Skráning into the editors. The location history gets one line per location row,
        /// as date (dd.MM.yyyy) - location - user name; DateTime.Parse reads dags_skráð with the
        /// current culture.
        /// </summary>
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
                string strAuðkenniParsað = string.Join("-", strAuðkenniSundurlið, 0, Math.Min(5, strAuðkenniSundurlið.Length));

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

            // A trailing newline is stripped first, and written back into Skráning, so the split
            // gives no empty last item: "x\ny\n" becomes two lines, not three.
            Skráning.Dagsetningar = Regex.Replace(Skráning.Dagsetningar, @"\n$", "");
            lboDagsetningar.Items.Clear();
            lboDagsetningar.Items.AddRange(Regex.Split(Skráning.Dagsetningar, @"\n"));
        }

        /// <summary>
        /// The lookup both shows and stores the heiti column of the table from sækjaAðgengi, so
        /// SkilyrðiFyrirAðgengi is matched by its text.
        /// </summary>
        private void fyllaVallista()
        {
            tboSkilyrði_aðgengi.Properties.DisplayMember = "heiti";
            tboSkilyrði_aðgengi.Properties.ValueMember = "heiti";
            tboSkilyrði_aðgengi.Properties.DataSource = Skráning.sækjaAðgengi();
        }

        /// <summary>
        /// ImageIndex 0 marks an open section. A click collapses its parent to 20 pixels, which
        /// aðlagaTöflur's more-than-21 test then treats as closed and leaves alone. Reopening uses
        /// the height stored for the button's name; a name not listed flips the image but keeps the
        /// height.
        /// </summary>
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

        /// <summary>
        /// Sizes each MemoEdit and ListBoxControl found two levels under tlpProperties (section
        /// panel, then editor) to its content and writes that height into the editor's row of its
        /// TableLayoutPanel parent. It then has aðlagaTöflur recompute the open section heights
        /// from those rows. The type test compares exact full names, so subclasses of these editors
        /// are not resized.
        /// </summary>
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
                        // The text height is measured at the current text-area width. The border
                        // painter then turns that client height into the editor's outer height.
                        int height = info.CalcHeight(cache, info.MaskBoxRect.Width - 2);
                        DevExpress.Utils.Drawing.ObjectInfoArgs e = new ObjectInfoArgs() { Bounds = new Rectangle(0, 0, info.ClientRect.Width - 2, height) };
                        Rectangle r = info.BorderPainter.CalcBoundsByClientRectangle(e);
                        cache.Dispose();
                        // Memos are kept between 18 and 260 pixels, and only those cut at 260 get
                        // a vertical scrollbar. Example: a text needing 400 pixels is shown at 260
                        // with a scrollbar.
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

                        // The row height is set as well as the editor's own height, because the
                        // section heights in aðlagaTöflur are summed from the rows.
                        innerItem.Height = r.Height;
                        (innerItem.Parent as TableLayoutPanel).RowStyles[(innerItem.Parent as TableLayoutPanel).GetRow(innerItem)].Height = r.Height;

                    }
                    else if (innerItem.GetType().FullName == "DevExpress.XtraEditors.ListBoxControl")
                    {
                        ListBoxControl listbox = innerItem as ListBoxControl;
                        // The row gets 18 pixels per item, kept between 18 and 48: no items or one
                        // give 18, two give 36, and five give 48.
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

        /// <summary>
        /// Each section's open height is the sum of its row heights plus one more than its row
        /// count: six rows of 20 give 120 + 7 = 127. Convert.ToInt32 rounds the float sum. Only
        /// sections taller than 21 pixels, the open ones, are set to the new height; a collapsed
        /// one at 20 gets it when reopened.
        /// </summary>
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

        /// <summary>
        /// Gives the label and a code for the named editor, separated by one or two tabs, for the
        /// find-and-replace form. Any other name gives an empty string.
        /// </summary>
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

        /// <summary>
        /// Shows the record object skrá as it is (nothing is read from the database) and makes it the one
        /// festaBreytingar writes into. A confirmed record (bStaðfest) is shown on green, as its tree node is.
        /// </summary>
        public void Sýna(cSkráning skrá, bool bStaðfest)
        {
            hreinsaForm();
            Skráning = skrá;
            // Color.Empty lets the control take its parent's background again, undoing the gray
            // that SýnaForSkráð sets.
            BackColor = bStaðfest ? Color.LightGreen : Color.Empty;
            // hreinsaForm runs first because Sýna() does not clear the form itself.
            Sýna();
        }

        /// <summary>
        /// Writes the editors back into Skráning, as fyllaForm filled them, so the host can queue or save
        /// it; the location and date lists are not changed here. Auðkenni is written too, so a record
        /// fetched for an identifier the web copy lacks is saved with it rather than blank. Who changed
        /// the record is stamped by its Vista.
        /// </summary>
        public void festaBreytingar(int iNotandi, string strRitskoðun)
        {
            // The values go into the object Skráning refers to, which after Sýna(cSkráning, bool)
            // or SýnaForSkráð is the caller's own object.
            Skráning.Auðkenni = tboAuðkenni.Text;
            Skráning.Heiti = tboHeiti.Text;
            Skráning.Tímabil = tboTímabil.Text;
            Skráning.Upplýsingastig = tboUpplýsingastig.Text;
            Skráning.MagnLýsing = tboMagn_lýsing.Text;

            Skráning.HeitiSkjalamyndara = tboHeiti_skjalamyndara.Text;
            Skráning.SagaSkjalamyndara = tboSaga_skjalamyndara.Text;
            Skráning.SagaSkjalanna = tboSaga_skjalanna.Text;
            Skráning.AfhendingarOgTilfærslur = tboAfhendingar_tilfærslur.Text;

            Skráning.YfirlitOgInnihald = tboYfirlit_innihald.Text;
            Skráning.Tímaáætlanir = tboTímaáætlanir.Text;
            Skráning.FyrirsjáanlegarViðbætur = tboFyrirsjáanlegar_viðbætur.Text;
            Skráning.InnriSkipan = tboInnri_skipan.Text;

            // The list shows nothing for a value it does not hold; such a value is kept.
            if (tboSkilyrði_aðgengi.EditValue != null)
                Skráning.SkilyrðiFyrirAðgengi = tboSkilyrði_aðgengi.Text;
            Skráning.SkilyrðiUmEndurprentun = tboSkilyrði_endurprentun.Text;
            Skráning.Tungumál = tboTungumál.Text;
            Skráning.YtriEinkenniOgTæknilegSkilyrði = tboYtri_einkenni.Text;
            Skráning.Hjálpargögn = tboHjálpargögn.Text;

            Skráning.TilvistOgStaðsetningFrumrita = tboTilvist_frumrita.Text;
            Skráning.TilvistOgStaðsetningAfrita = tboTilvist_afrita.Text;
            Skráning.SkyldSkjöl = tboSkyld_skjöl.Text;
            Skráning.Útgáfuupplýsingar = tboÚtgáfuupplýsingar.Text;

            Skráning.Athugasemdir = tboAthugasemdir.Text;
            Skráning.AthugasemdirSkjalavarðar = tboAthugasemdir_skjalavarðar.Text;
            Skráning.ReglurOgVenjur = tboReglur_venjur.Text;
        }

        /// <summary>Set by the host: the editors can't be changed ("skoða" modes).</summary>
        public bool ReadOnly
        {
            // The setter goes through m_ReadOnly, so the editors are updated; Sýna(int, string)
            // sets the value again from its mode.
            set { m_ReadOnly = value; }
        }

        /// <summary>Whether the editors are read-only; setting it sets each editor.</summary>
        private bool m_ReadOnly
        {
            get { return m_bReadOnly; }
            // Walks the same two levels as aðlagaTextabox, so only editors directly inside a
            // section panel are changed.
            set
            {
                m_bReadOnly = value;
                foreach (Control tlp in tlpProperties.Controls)
                {
                    foreach (Control reitur in tlp.Controls)
                    {
                        if (reitur is TextEdit)
                            (reitur as TextEdit).Properties.ReadOnly = value;
                        else if (reitur is LookUpEdit)
                            reitur.Enabled = !value;
                    }
                }
            }
        }

        /// <summary>
        /// Puts the place (from 1) of record iSkráning among its siblings m_dtSkrárUndir in m_tboFærsla;
        /// 0 when it is not among them.
        /// </summary>
        private void finnaFærsluNúmer(int iSkráning)
        {
            // The loop visits every row, so with a duplicate id the last match wins. Example: ids
            // 4, 7 and 9 with iSkráning 7 give "2". In the ritskoðað modes both the id and the
            // list come from the web store.
            int iRöð = 0;
            for (int i = 0; i < m_dtSkrárUndir.Rows.Count; i++)
            {
                if (Convert.ToInt32(m_dtSkrárUndir.Rows[i]["id"]) == iSkráning)
                    iRöð = i + 1;
            }
            m_tboFærsla.Text = iRöð.ToString();
        }

        /// <summary>
        /// Shows the sibling in row iRöð (from 0) of m_dtSkrárUndir in the same mode. Sýna takes the
        /// internal id, so in the "ritskoðað" modes the web row's auðkenni gives it. A row that isn't
        /// there (before the first, e.g. "Fyrri" on the root, counted 0) shows nothing.
        /// </summary>
        private void sýnaSystkini(int iRöð)
        {
            // An out-of-range row returns before Sýna runs, so nothing is cleared or reloaded.
            if (iRöð < 0 || iRöð >= m_dtSkrárUndir.Rows.Count) return;
            DataRow dr = m_dtSkrárUndir.Rows[iRöð];
            int iID = Convert.ToInt32(dr["id"]);
            if (m_strRitskoðað.Contains("ritskoðað"))
                iID = Convert.ToInt32(cSkráning.sækjaEinindiInnra(dr["auðkenni"].ToString(), "id", cNotandi.VirkurNotandi.ID));
            // Sýna rebuilds m_dtSkrárUndir and the counter for the new record.
            Sýna(iID, m_strRitskoðað);
        }

        private void m_btnFyrsta_Click(object sender, EventArgs e)
        {
            sýnaSystkini(0);
        }

        private void m_btnSíðasta_Click(object sender, EventArgs e)
        {
            // An empty list gives -1 here, which sýnaSystkini ignores.
            sýnaSystkini(m_dtSkrárUndir.Rows.Count - 1);
        }

        /// <summary>
        /// Example: counter 3 shows row 1, the second sibling; counter 1 gives -1 and nothing is
        /// shown.
        /// </summary>
        private void m_btnFyrri_Click(object sender, EventArgs e)
        {
            // The counter is 1-based, so the previous row is the counter minus 2.
            sýnaSystkini(Convert.ToInt32(m_tboFærsla.Text) - 2);
        }

        /// <summary>
        /// Example: counter 3 shows row 3, the fourth sibling. At the last sibling the index equals
        /// the count, so nothing is shown.
        /// </summary>
        private void m_btnNæsta_Click(object sender, EventArgs e)
        {
            // The 1-based counter is the index of the next row.
            sýnaSystkini(Convert.ToInt32(m_tboFærsla.Text));
        }

        /// <summary>
        /// Example: typing 2 shows row 1. Text that is not a number makes Convert.ToInt32 throw,
        /// and the empty catch drops the exception; an exception from Sýna is dropped the same way.
        /// </summary>
        private void m_tboFærsla_Leave(object sender, EventArgs e)
        {
            try
            {
                // A typed number that is not a sibling's leaves the record shown.
                sýnaSystkini(Convert.ToInt32(m_tboFærsla.Text) - 1);
            }
            catch { }
        }

        /// <summary>
        /// The Name of whichever control raises this event is stored. Only names that finnaDalk
        /// knows give the find form a column; any other name gives an empty one.
        /// </summary>
        private void tboReitur_Enter(object sender, EventArgs e)
        {
            m_strReitur = ((Control)sender).Name;
        }

        /// <summary>
        /// Opens find-and-replace over the record's delivery, in this copy, on the field that last had
        /// the focus.
        /// </summary>
        private void m_btnFinnaBreyta_Click(object sender, EventArgs e)
        {
            // m_strAfhending is set only by Sýna(int, string). After the other Sýna overloads it
            // keeps the key from the last record loaded that way.
            frmFinnaBreyta frmFinna = new frmFinnaBreyta(string.Empty, string.Empty, m_strAfhending, m_strRitskoðað, finnaDalk(m_strReitur));
            frmFinna.Show();
        }
    }




//-------------------------------------------------
}
