/*
 * Collects contact, access and service details for one repository and writes them as an EAG XML
 * document. The constructor that takes a repository id pre-fills some text boxes from a
 * ClassLibrary.cVörslustofnun record and keeps the id in m_iVarsla. The save button asks for a
 * file name and passes it to buaTilXml. buaTilXml reloads the record by that id, joins record
 * values and control states into one XML string, parses it with XmlDocument and saves it. After a
 * save the open button is enabled and hands the saved path to the shell.
 */
#region Using directives

using System;
using System.Windows.Forms;

using System.Diagnostics;
using System.Security;
using System.Xml;

#endregion

namespace Geymsluskrá
{
    public class frmApeEAG : Form
    {
        /// <summary>
        /// Repository id set only by the second constructor; the parameterless one leaves it 0, and
        /// buaTilXml still builds its record from it.
        /// </summary>
        private int m_iVarsla;
        // The file that buaTilXml last saved, which the open button opens.
        private string m_strVistuðSkrá = string.Empty;
        private GroupBox m_grbSamskipti;
        private TextBox m_tboHeimilsfang;
        private Label m_lblHeimilisfang;
        private TextBox m_tboErlentHeiti;
        private Label m_lblErlentHeiti;
        private TextBox m_tboHeimaSida;
        private Label m_lblHeimaSida;
        private TextBox m_tboNetfang;
        private Label m_lblNetfang;
        private TextBox m_tboSimi;
        private Label m_lblSimi;
        private TextBox m_tboLand;
        private Label m_lblLand;
        private GroupBox m_grbAdgengi;
        private GroupBox m_grbThjonusta;
        private TextBox m_tboHilluMetrar;
        private Label label7;
        private TextBox m_tboFjoldiVinnuryma;
        private Label m_lblLesAdstada;
        private Button m_btnVistaXml;
        private Button m_btnOpnaSkjal;
        private CheckBox m_chbAdgengiFatladra;
        private RadioButton m_rdbLokadAlmenningi;
        private RadioButton m_rdbOpidAlmenningur;
        private SaveFileDialog m_sfdVistaXml;
        private Panel panel1;
        private RadioButton m_rdbVidgerdNei;
        private RadioButton m_rdbVidgerdJa;
        private Label m_lblVidgerd;
        private Panel panel3;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label m_lblSjalvirkUpplysingaMidlun;
        private Panel panel2;
        private RadioButton m_rdbFjolNei;
        private RadioButton m_rdbFjolJa;
        private Label label12;
        private TextBox m_tboLeitVefur;
        private Label m_lblLeitarVefur;
        private TextBox m_tboHeitiLeitarVefs;
        private Label m_lblHeitiLeitarVefs;
        private Label label1;
        private Panel panel4;
        private RadioButton m_rdbBokasafnNei;
        private RadioButton m_rdbBokaSafnJA;
        private Label label2;
        private System.ComponentModel.IContainer components = null;

      

        public frmApeEAG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// fyllaForm runs before m_iVarsla is assigned, but it reads only its own argument, so the
        /// order has no effect.
        /// </summary>
        public frmApeEAG(int iVorsustofnun)
        {
            InitializeComponent();
            fyllaForm(iVorsustofnun);
            m_iVarsla = iVorsustofnun;
        }


        /// <summary>
        /// Fills display boxes only. buaTilXml takes the address, e-mail and foreign name from the
        /// record, not from these boxes, so edits typed into them are not written. The country box
        /// is fixed and the homepage box is cleared.
        /// </summary>
        public void fyllaForm(int iVorslustofnun)
        {
            ClassLibrary.cVörslustofnun vl = new ClassLibrary.cVörslustofnun(iVorslustofnun);

            m_tboHeimilsfang.Text = vl.Aðsetur;
            m_tboLand.Text = "Ísland";
            m_tboNetfang.Text = vl.Tolvupostur;
            m_tboErlentHeiti.Text = vl.ErlentHeiti;
            m_tboHeimaSida.Text = string.Empty;
        }

        private void m_btnVistaXml_Click(object sender, EventArgs e)
        {
            m_sfdVistaXml.Filter = "XML skjal (*.xml)|";
            m_sfdVistaXml.FileName = "";

            DialogResult result = m_sfdVistaXml.ShowDialog();
            // Continues only when a name was chosen and the dialog result's name is not "Cancel".
            if ((m_sfdVistaXml.FileName != "") && (result.ToString()) != "Cancel")
            {
                

                    buaTilXml(m_sfdVistaXml.FileName);
                
                
            }
        }

        /// <summary>
        /// Builds the markup by string concatenation in element order, passing each record or
        /// control value through SecurityElement.Escape. It is public, so it can be called with a
        /// path without the dialog.
        /// </summary>
        public void buaTilXml(string strFileName)
        {
            XmlDocument xd = new XmlDocument();

            // The record is loaded again on each save, so changes made to it since the form opened
            // are included.
            ClassLibrary.cVörslustofnun VL = new ClassLibrary.cVörslustofnun(m_iVarsla);

            //Byggja strengin
            string strXml = "<eag ";

            strXml += "eagaudience=\"external\" xmlns=\"http://www.archivesportaleurope.eu/profiles/APEnet_EAG/\">";




            //header
            strXml += "<eagheader countryencoding=\"iso3166-1\" dateencoding=\"iso8601\" langencoding=\"iso639-2b\" repositoryencoding=\"iso15511\" scriptencoding=\"iso15924\" status=\"edited\"> <eagid>" + SecurityElement.Escape(VL.LýsandiAuðkenni) + "</eagid>";

            strXml += "<mainhist>";

            // Dates are written as a four-digit year, a two-digit month and a two-digit day joined
            // by hyphens.
            strXml += "<mainevent maintype=\"create\"> <date\tcalendar=\"gregorian\" era=\"ce\" normal=\"" + VL.Dags_skráð.ToString("yyyy-MM-dd") + "\"/> </mainevent>";

            // The update mainevent is left open here and closed after respevent, so respevent sits
            // inside the update event.
            strXml += "<mainevent maintype=\"update\"> <date\tcalendar=\"gregorian\" era=\"ce\" normal=\"" + VL.Dags_breytt.ToString("yyyy-MM-dd") + "\"/> ";

            string[] simiVisuaeiningar;

            simiVisuaeiningar = ClassLibrary.cNotandi.VirkurNotandi.Nafn.Split(' ');

            strXml += "<respevent><surnames/><firstname/></respevent></mainevent>";

            strXml += "</mainhist>";

            strXml += "</eagheader>";
            //Archguide
            strXml += "<archguide><identity>\t<repositorid countrycode=\"IS\" repositorycode=\"" + SecurityElement.Escape(VL.LýsandiAuðkenni) + "\"/> ";
            // autform takes the record's official name and parform its foreign name.
            strXml += "<autform>" + SecurityElement.Escape(VL.OpinbertHeiti) + "</autform> <parform>" + SecurityElement.Escape(VL.ErlentHeiti) + "</parform> ";
            strXml += "</identity>\t";
            strXml += "</archguide>";

            //desc(h)
            string[] Splitta;
            // The stored address is read as comma-separated parts, the second being "postcode
            // town". Example: "Street 1, 101 Town, Land" gives street "Street 1", postalcode "101",
            // municipality "Town" and country " Land" (only the middle part is trimmed). The
            // appended separators make a missing part empty, so "Street 1" gives only a street.
            Splitta = (VL.Aðsetur + ",,").Split(',');
            string[] SplittaLagi = null;
            // The added space gives at least two pieces, so index 1 always exists. "101" gives
            // postalcode "101" and an empty municipality, and "101 Some Town" gives municipality
            // "Some" only.
            SplittaLagi = (Splitta[1].Trim() + " ").Split(' ');

            // The telephone comes from the text box and the e-mail from the record, written as an
            // href attribute.
            strXml += "<desc> <geogarea>Europe</geogarea><country>" + SecurityElement.Escape(Splitta[2]) + "</country><municipality>" + SecurityElement.Escape(SplittaLagi[1]) + "</municipality><street>" + SecurityElement.Escape(Splitta[0]) + "</street><postalcode>" + SecurityElement.Escape(SplittaLagi[0]) + "</postalcode><telephone>" + SecurityElement.Escape(m_tboSimi.Text) + "</telephone><email href=\"" + SecurityElement.Escape(VL.Tolvupostur) + "\"/>";

            if (!m_tboHeimaSida.Text.Contains("http://") && !m_tboHeimaSida.Text.Contains("https://"))
            {
                strXml += "<webpage href=\"http://" + SecurityElement.Escape(m_tboHeimaSida.Text) + "\"/>";
            }
            else
            {
                strXml += "<webpage href=\"" + SecurityElement.Escape(m_tboHeimaSida.Text) + "\"/>";
            }


            // Both buttons sit in m_grbAdgengi and the closed one starts checked, so one access
            // element is normally written.
            if (m_rdbOpidAlmenningur.Checked)
            {
                strXml += "<access question=\"yes\"/>";
            }

            if (m_rdbLokadAlmenningi.Checked)
            {
                strXml += "<access question=\"no\"/>";
            }


            //repositorguides
            strXml += "<repositorguides>";
            strXml += "<repositorguide ";
            // The text is read whatever its visibility. Text typed while the open button was
            // checked is still written after switching to closed.
            if (m_tboLeitVefur.Text != string.Empty)
            {

                if (m_tboLeitVefur.Text.Contains("http://") || m_tboLeitVefur.Text.Contains("https://"))
                {
                    strXml += "href=\"" + SecurityElement.Escape(m_tboLeitVefur.Text) + "\">";
                    strXml += SecurityElement.Escape(m_tboHeitiLeitarVefs.Text);
                }
                else
                {
                    strXml += "href=\"http://" + SecurityElement.Escape(m_tboLeitVefur.Text) + "\">";
                    strXml += SecurityElement.Escape(m_tboHeitiLeitarVefs.Text);
                }


            }
            else
            {
                // With no search site, repositorguide gets neither an href nor text.
                strXml += ">";
            }

            strXml += "</repositorguide>";


            //buildinginfo
            strXml += "<buildinginfo>";
            // The text is inserted as typed (escaped), with no numeric check.
            strXml += "<searchroom><num unit=\"site\">" + SecurityElement.Escape(m_tboFjoldiVinnuryma.Text) + "</num></searchroom>";

            strXml += "<handicapped ";
            if (m_chbAdgengiFatladra.Checked)
            {
                strXml += "question=\"yes\"/>";
            }
            else
            {
                strXml += "question=\"no\"/>";
            }
            strXml += "</buildinginfo>";

            // Shelf metres are inserted as typed, with no numeric check.
            strXml += "<extent><num unit=\"linearmetre\">" + SecurityElement.Escape(m_tboHilluMetrar.Text) + "</num></extent>";

            // This block is fixed text with no form values.
            strXml += "<organization><descunit classcode=\"linearmetre\" fathercode=\"\" level=\"fonds\"><unitid href=\"http://www.apenet.eu\"/><unittitle/><date calendar=\"gregorian\" era=\"ce\" normal=\"2010\"/><extent><num unit=\"linearmetre\"/></extent></descunit></organization>";



            //techservices
            strXml += "<techservices><restorationlab ";

            // Each yes/no pair sits in its own panel, so the pairs act as separate groups. "no" is
            // written whenever the Já button is not checked.
            if (m_rdbVidgerdJa.Checked)
            {
                strXml += "question=\"yes\"/>";
            }
            else
            {
                strXml += "question=\"no\"/>";
            }

            strXml += "<reproductionser ";
            if (m_rdbFjolJa.Checked)
            {
                strXml += "question=\"yes\"/>";
            }
            else
            {
                strXml += "question=\"no\"/>";
            }
            strXml += "<library ";
            if (m_rdbBokaSafnJA.Checked)
            {
                strXml += "question=\"yes\"/>";
            }
            else
            {
                strXml += "question=\"no\"/>";
            }
            strXml += "</techservices>";


            strXml += "<automation ";
            // radioButton2 is the Já button in panel3, next to the automatic information label.
            if (radioButton2.Checked)
            {
                strXml += "question=\"yes\"/>";
            }
            else
            {
                strXml += "question=\"no\"/>";
            }
            strXml += "</repositorguides>";


            strXml += "</desc> ";
            strXml += "</eag>";

            // Field values are joined in escaped, so text with markup characters such as "&" or
            // "<" is written as text.
            xd.LoadXml(strXml);

           

            // ".xml" is always appended to the chosen name, so "skra" becomes "skra.xml" and
            // "skra.xml" becomes "skra.xml.xml". m_btnOpnaSkjal_Click opens the path kept here.
            string sFile = strFileName + ".xml";

            // XmlDocument.Save replaces any file already at that path.
            xd.Save(sFile);
            m_strVistuðSkrá = sFile;
            // The button starts disabled, so it cannot be used before a save succeeds.
            m_btnOpnaSkjal.Enabled = true;
        }

        /// <summary>
        /// Both access radio buttons call this handler. The search-site fields are shown only while
        /// the open button is checked, which matches their hidden start state.
        /// </summary>
        private void m_rdbOpidAlmenningur_CheckedChanged(object sender, EventArgs e)
        {
            if(m_rdbOpidAlmenningur.Checked)
            {
                m_lblLeitarVefur.Visible = true;
                m_tboLeitVefur.Visible = true;
                m_lblHeitiLeitarVefs.Visible = true;
                m_tboHeitiLeitarVefs.Visible = true;
            }
            else
            {
                m_lblLeitarVefur.Visible = false;
                m_tboLeitVefur.Visible = false;
                m_lblHeitiLeitarVefs.Visible = false;
                m_tboHeitiLeitarVefs.Visible = false;
            }
        }

        private void m_btnOpnaSkjal_Click(object sender, EventArgs e)
        {
            // The file buaTilXml last saved; a later save dialog that was cancelled leaves it.
            Process.Start (m_strVistuðSkrá);
        }

        /// <summary>
        /// InitializeComponent never assigns components, so only the base disposal of child
        /// controls runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls with layout suspended and then resumed. It sets the
        /// defaults that buaTilXml reads: closed to the public, every Já/Nei pair on Nei, the
        /// search-site fields hidden and the open button disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_grbSamskipti = new System.Windows.Forms.GroupBox();
            this.m_tboErlentHeiti = new System.Windows.Forms.TextBox();
            this.m_lblErlentHeiti = new System.Windows.Forms.Label();
            this.m_tboHeimaSida = new System.Windows.Forms.TextBox();
            this.m_lblHeimaSida = new System.Windows.Forms.Label();
            this.m_tboNetfang = new System.Windows.Forms.TextBox();
            this.m_lblNetfang = new System.Windows.Forms.Label();
            this.m_tboSimi = new System.Windows.Forms.TextBox();
            this.m_lblSimi = new System.Windows.Forms.Label();
            this.m_tboLand = new System.Windows.Forms.TextBox();
            this.m_lblLand = new System.Windows.Forms.Label();
            this.m_tboHeimilsfang = new System.Windows.Forms.TextBox();
            this.m_lblHeimilisfang = new System.Windows.Forms.Label();
            this.m_grbAdgengi = new System.Windows.Forms.GroupBox();
            this.m_tboHeitiLeitarVefs = new System.Windows.Forms.TextBox();
            this.m_lblHeitiLeitarVefs = new System.Windows.Forms.Label();
            this.m_tboLeitVefur = new System.Windows.Forms.TextBox();
            this.m_lblLeitarVefur = new System.Windows.Forms.Label();
            this.m_chbAdgengiFatladra = new System.Windows.Forms.CheckBox();
            this.m_rdbLokadAlmenningi = new System.Windows.Forms.RadioButton();
            this.m_rdbOpidAlmenningur = new System.Windows.Forms.RadioButton();
            this.m_grbThjonusta = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.m_rdbBokasafnNei = new System.Windows.Forms.RadioButton();
            this.m_rdbBokaSafnJA = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.m_lblSjalvirkUpplysingaMidlun = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.m_rdbFjolNei = new System.Windows.Forms.RadioButton();
            this.m_rdbFjolJa = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_rdbVidgerdNei = new System.Windows.Forms.RadioButton();
            this.m_rdbVidgerdJa = new System.Windows.Forms.RadioButton();
            this.m_lblVidgerd = new System.Windows.Forms.Label();
            this.m_tboHilluMetrar = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.m_tboFjoldiVinnuryma = new System.Windows.Forms.TextBox();
            this.m_lblLesAdstada = new System.Windows.Forms.Label();
            this.m_btnVistaXml = new System.Windows.Forms.Button();
            this.m_btnOpnaSkjal = new System.Windows.Forms.Button();
            this.m_sfdVistaXml = new System.Windows.Forms.SaveFileDialog();
            this.m_grbSamskipti.SuspendLayout();
            this.m_grbAdgengi.SuspendLayout();
            this.m_grbThjonusta.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_grbSamskipti
            // 
            this.m_grbSamskipti.Controls.Add(this.m_tboErlentHeiti);
            this.m_grbSamskipti.Controls.Add(this.m_lblErlentHeiti);
            this.m_grbSamskipti.Controls.Add(this.m_tboHeimaSida);
            this.m_grbSamskipti.Controls.Add(this.m_lblHeimaSida);
            this.m_grbSamskipti.Controls.Add(this.m_tboNetfang);
            this.m_grbSamskipti.Controls.Add(this.m_lblNetfang);
            this.m_grbSamskipti.Controls.Add(this.m_tboSimi);
            this.m_grbSamskipti.Controls.Add(this.m_lblSimi);
            this.m_grbSamskipti.Controls.Add(this.m_tboLand);
            this.m_grbSamskipti.Controls.Add(this.m_lblLand);
            this.m_grbSamskipti.Controls.Add(this.m_tboHeimilsfang);
            this.m_grbSamskipti.Controls.Add(this.m_lblHeimilisfang);
            this.m_grbSamskipti.Location = new System.Drawing.Point(25, 32);
            this.m_grbSamskipti.Name = "m_grbSamskipti";
            this.m_grbSamskipti.Size = new System.Drawing.Size(523, 244);
            this.m_grbSamskipti.TabIndex = 0;
            this.m_grbSamskipti.TabStop = false;
            this.m_grbSamskipti.Text = "Samskipta upplýsingar";
            // 
            // m_tboErlentHeiti
            // 
            this.m_tboErlentHeiti.Location = new System.Drawing.Point(141, 206);
            this.m_tboErlentHeiti.Name = "m_tboErlentHeiti";
            this.m_tboErlentHeiti.Size = new System.Drawing.Size(356, 20);
            this.m_tboErlentHeiti.TabIndex = 11;
            // 
            // m_lblErlentHeiti
            // 
            this.m_lblErlentHeiti.AutoSize = true;
            this.m_lblErlentHeiti.Location = new System.Drawing.Point(28, 206);
            this.m_lblErlentHeiti.Name = "m_lblErlentHeiti";
            this.m_lblErlentHeiti.Size = new System.Drawing.Size(59, 13);
            this.m_lblErlentHeiti.TabIndex = 10;
            this.m_lblErlentHeiti.Text = "Erlent heiti:";
            // 
            // m_tboHeimaSida
            // 
            this.m_tboHeimaSida.Location = new System.Drawing.Point(141, 173);
            this.m_tboHeimaSida.Name = "m_tboHeimaSida";
            this.m_tboHeimaSida.Size = new System.Drawing.Size(356, 20);
            this.m_tboHeimaSida.TabIndex = 9;
            // 
            // m_lblHeimaSida
            // 
            this.m_lblHeimaSida.AutoSize = true;
            this.m_lblHeimaSida.Location = new System.Drawing.Point(28, 173);
            this.m_lblHeimaSida.Name = "m_lblHeimaSida";
            this.m_lblHeimaSida.Size = new System.Drawing.Size(61, 13);
            this.m_lblHeimaSida.TabIndex = 8;
            this.m_lblHeimaSida.Text = "Heimasíða:";
            // 
            // m_tboNetfang
            // 
            this.m_tboNetfang.Location = new System.Drawing.Point(143, 140);
            this.m_tboNetfang.Name = "m_tboNetfang";
            this.m_tboNetfang.Size = new System.Drawing.Size(356, 20);
            this.m_tboNetfang.TabIndex = 7;
            // 
            // m_lblNetfang
            // 
            this.m_lblNetfang.AutoSize = true;
            this.m_lblNetfang.Location = new System.Drawing.Point(30, 140);
            this.m_lblNetfang.Name = "m_lblNetfang";
            this.m_lblNetfang.Size = new System.Drawing.Size(48, 13);
            this.m_lblNetfang.TabIndex = 6;
            this.m_lblNetfang.Text = "Netfang:";
            // 
            // m_tboSimi
            // 
            this.m_tboSimi.Location = new System.Drawing.Point(141, 107);
            this.m_tboSimi.Name = "m_tboSimi";
            this.m_tboSimi.Size = new System.Drawing.Size(356, 20);
            this.m_tboSimi.TabIndex = 5;
            // 
            // m_lblSimi
            // 
            this.m_lblSimi.AutoSize = true;
            this.m_lblSimi.Location = new System.Drawing.Point(28, 107);
            this.m_lblSimi.Name = "m_lblSimi";
            this.m_lblSimi.Size = new System.Drawing.Size(31, 13);
            this.m_lblSimi.TabIndex = 4;
            this.m_lblSimi.Text = "Sími:";
            // 
            // m_tboLand
            // 
            this.m_tboLand.Location = new System.Drawing.Point(141, 74);
            this.m_tboLand.Name = "m_tboLand";
            this.m_tboLand.Size = new System.Drawing.Size(119, 20);
            this.m_tboLand.TabIndex = 3;
            // 
            // m_lblLand
            // 
            this.m_lblLand.AutoSize = true;
            this.m_lblLand.Location = new System.Drawing.Point(26, 74);
            this.m_lblLand.Name = "m_lblLand";
            this.m_lblLand.Size = new System.Drawing.Size(34, 13);
            this.m_lblLand.TabIndex = 2;
            this.m_lblLand.Text = "Land:";
            // 
            // m_tboHeimilsfang
            // 
            this.m_tboHeimilsfang.Location = new System.Drawing.Point(141, 41);
            this.m_tboHeimilsfang.Name = "m_tboHeimilsfang";
            this.m_tboHeimilsfang.Size = new System.Drawing.Size(356, 20);
            this.m_tboHeimilsfang.TabIndex = 1;
            // 
            // m_lblHeimilisfang
            // 
            this.m_lblHeimilisfang.AutoSize = true;
            this.m_lblHeimilisfang.Location = new System.Drawing.Point(28, 41);
            this.m_lblHeimilisfang.Name = "m_lblHeimilisfang";
            this.m_lblHeimilisfang.Size = new System.Drawing.Size(66, 13);
            this.m_lblHeimilisfang.TabIndex = 0;
            this.m_lblHeimilisfang.Text = "Heimilisfang:";
            // 
            // m_grbAdgengi
            // 
            this.m_grbAdgengi.Controls.Add(this.m_tboHeitiLeitarVefs);
            this.m_grbAdgengi.Controls.Add(this.m_lblHeitiLeitarVefs);
            this.m_grbAdgengi.Controls.Add(this.m_tboLeitVefur);
            this.m_grbAdgengi.Controls.Add(this.m_lblLeitarVefur);
            this.m_grbAdgengi.Controls.Add(this.m_chbAdgengiFatladra);
            this.m_grbAdgengi.Controls.Add(this.m_rdbLokadAlmenningi);
            this.m_grbAdgengi.Controls.Add(this.m_rdbOpidAlmenningur);
            this.m_grbAdgengi.Location = new System.Drawing.Point(25, 293);
            this.m_grbAdgengi.Name = "m_grbAdgengi";
            this.m_grbAdgengi.Size = new System.Drawing.Size(523, 160);
            this.m_grbAdgengi.TabIndex = 12;
            this.m_grbAdgengi.TabStop = false;
            this.m_grbAdgengi.Text = "Aðgengi upplýsingar";
            // 
            // m_tboHeitiLeitarVefs
            // 
            this.m_tboHeitiLeitarVefs.Location = new System.Drawing.Point(143, 80);
            this.m_tboHeitiLeitarVefs.Name = "m_tboHeitiLeitarVefs";
            this.m_tboHeitiLeitarVefs.Size = new System.Drawing.Size(356, 20);
            this.m_tboHeitiLeitarVefs.TabIndex = 15;
            this.m_tboHeitiLeitarVefs.Visible = false;
            // 
            // m_lblHeitiLeitarVefs
            // 
            this.m_lblHeitiLeitarVefs.AutoSize = true;
            this.m_lblHeitiLeitarVefs.Location = new System.Drawing.Point(30, 80);
            this.m_lblHeitiLeitarVefs.Name = "m_lblHeitiLeitarVefs";
            this.m_lblHeitiLeitarVefs.Size = new System.Drawing.Size(82, 13);
            this.m_lblHeitiLeitarVefs.TabIndex = 14;
            this.m_lblHeitiLeitarVefs.Text = "Nafn leitarvefar:";
            this.m_lblHeitiLeitarVefs.Visible = false;
            // 
            // m_tboLeitVefur
            // 
            this.m_tboLeitVefur.Location = new System.Drawing.Point(143, 54);
            this.m_tboLeitVefur.Name = "m_tboLeitVefur";
            this.m_tboLeitVefur.Size = new System.Drawing.Size(356, 20);
            this.m_tboLeitVefur.TabIndex = 13;
            this.m_tboLeitVefur.Visible = false;
            // 
            // m_lblLeitarVefur
            // 
            this.m_lblLeitarVefur.AutoSize = true;
            this.m_lblLeitarVefur.Location = new System.Drawing.Point(30, 54);
            this.m_lblLeitarVefur.Name = "m_lblLeitarVefur";
            this.m_lblLeitarVefur.Size = new System.Drawing.Size(60, 13);
            this.m_lblLeitarVefur.TabIndex = 12;
            this.m_lblLeitarVefur.Text = "Leitarvefur:";
            this.m_lblLeitarVefur.Visible = false;
            // 
            // m_chbAdgengiFatladra
            // 
            this.m_chbAdgengiFatladra.AutoSize = true;
            this.m_chbAdgengiFatladra.Location = new System.Drawing.Point(143, 124);
            this.m_chbAdgengiFatladra.Name = "m_chbAdgengiFatladra";
            this.m_chbAdgengiFatladra.Size = new System.Drawing.Size(119, 17);
            this.m_chbAdgengiFatladra.TabIndex = 8;
            this.m_chbAdgengiFatladra.Text = "Aðgengi fyrir fatlaða";
            this.m_chbAdgengiFatladra.UseVisualStyleBackColor = true;
            // 
            // m_rdbLokadAlmenningi
            // 
            this.m_rdbLokadAlmenningi.AutoSize = true;
            this.m_rdbLokadAlmenningi.Checked = true;
            this.m_rdbLokadAlmenningi.Location = new System.Drawing.Point(244, 17);
            this.m_rdbLokadAlmenningi.Name = "m_rdbLokadAlmenningi";
            this.m_rdbLokadAlmenningi.Size = new System.Drawing.Size(108, 17);
            this.m_rdbLokadAlmenningi.TabIndex = 7;
            this.m_rdbLokadAlmenningi.TabStop = true;
            this.m_rdbLokadAlmenningi.Text = "Lokað almenningi";
            this.m_rdbLokadAlmenningi.UseVisualStyleBackColor = true;
            this.m_rdbLokadAlmenningi.CheckedChanged += new System.EventHandler(this.m_rdbOpidAlmenningur_CheckedChanged);
            // 
            // m_rdbOpidAlmenningur
            // 
            this.m_rdbOpidAlmenningur.AutoSize = true;
            this.m_rdbOpidAlmenningur.Location = new System.Drawing.Point(143, 17);
            this.m_rdbOpidAlmenningur.Name = "m_rdbOpidAlmenningur";
            this.m_rdbOpidAlmenningur.Size = new System.Drawing.Size(100, 17);
            this.m_rdbOpidAlmenningur.TabIndex = 6;
            this.m_rdbOpidAlmenningur.TabStop = true;
            this.m_rdbOpidAlmenningur.Text = "Opið almenningi";
            this.m_rdbOpidAlmenningur.UseVisualStyleBackColor = true;
            this.m_rdbOpidAlmenningur.CheckedChanged += new System.EventHandler(this.m_rdbOpidAlmenningur_CheckedChanged);
            // 
            // m_grbThjonusta
            // 
            this.m_grbThjonusta.Controls.Add(this.panel4);
            this.m_grbThjonusta.Controls.Add(this.label1);
            this.m_grbThjonusta.Controls.Add(this.panel3);
            this.m_grbThjonusta.Controls.Add(this.panel2);
            this.m_grbThjonusta.Controls.Add(this.panel1);
            this.m_grbThjonusta.Controls.Add(this.m_tboHilluMetrar);
            this.m_grbThjonusta.Controls.Add(this.label7);
            this.m_grbThjonusta.Controls.Add(this.m_tboFjoldiVinnuryma);
            this.m_grbThjonusta.Controls.Add(this.m_lblLesAdstada);
            this.m_grbThjonusta.Location = new System.Drawing.Point(25, 459);
            this.m_grbThjonusta.Name = "m_grbThjonusta";
            this.m_grbThjonusta.Size = new System.Drawing.Size(523, 249);
            this.m_grbThjonusta.TabIndex = 6;
            this.m_grbThjonusta.TabStop = false;
            this.m_grbThjonusta.Text = "Þjónustu upplýsingar";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.m_rdbBokasafnNei);
            this.panel4.Controls.Add(this.m_rdbBokaSafnJA);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Location = new System.Drawing.Point(7, 152);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(511, 33);
            this.panel4.TabIndex = 23;
            // 
            // m_rdbBokasafnNei
            // 
            this.m_rdbBokasafnNei.AutoSize = true;
            this.m_rdbBokasafnNei.Checked = true;
            this.m_rdbBokasafnNei.Location = new System.Drawing.Point(257, 3);
            this.m_rdbBokasafnNei.Name = "m_rdbBokasafnNei";
            this.m_rdbBokasafnNei.Size = new System.Drawing.Size(41, 17);
            this.m_rdbBokasafnNei.TabIndex = 20;
            this.m_rdbBokasafnNei.TabStop = true;
            this.m_rdbBokasafnNei.Text = "Nei";
            this.m_rdbBokasafnNei.UseVisualStyleBackColor = true;
            // 
            // m_rdbBokaSafnJA
            // 
            this.m_rdbBokaSafnJA.AutoSize = true;
            this.m_rdbBokaSafnJA.Location = new System.Drawing.Point(167, 3);
            this.m_rdbBokaSafnJA.Name = "m_rdbBokaSafnJA";
            this.m_rdbBokaSafnJA.Size = new System.Drawing.Size(36, 17);
            this.m_rdbBokaSafnJA.TabIndex = 19;
            this.m_rdbBokaSafnJA.Text = "Já";
            this.m_rdbBokaSafnJA.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Bókasafn:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(280, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "hillumetrar";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButton1);
            this.panel3.Controls.Add(this.radioButton2);
            this.panel3.Controls.Add(this.m_lblSjalvirkUpplysingaMidlun);
            this.panel3.Location = new System.Drawing.Point(6, 118);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(511, 33);
            this.panel3.TabIndex = 22;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(257, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(41, 17);
            this.radioButton1.TabIndex = 20;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Nei";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(167, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(36, 17);
            this.radioButton2.TabIndex = 19;
            this.radioButton2.Text = "Já";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // m_lblSjalvirkUpplysingaMidlun
            // 
            this.m_lblSjalvirkUpplysingaMidlun.AutoSize = true;
            this.m_lblSjalvirkUpplysingaMidlun.Location = new System.Drawing.Point(15, 5);
            this.m_lblSjalvirkUpplysingaMidlun.Name = "m_lblSjalvirkUpplysingaMidlun";
            this.m_lblSjalvirkUpplysingaMidlun.Size = new System.Drawing.Size(130, 13);
            this.m_lblSjalvirkUpplysingaMidlun.TabIndex = 18;
            this.m_lblSjalvirkUpplysingaMidlun.Text = "Sjálfvirk upplýsingamiðlun:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.m_rdbFjolNei);
            this.panel2.Controls.Add(this.m_rdbFjolJa);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new System.Drawing.Point(7, 87);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(510, 33);
            this.panel2.TabIndex = 21;
            // 
            // m_rdbFjolNei
            // 
            this.m_rdbFjolNei.AutoSize = true;
            this.m_rdbFjolNei.Checked = true;
            this.m_rdbFjolNei.Location = new System.Drawing.Point(256, 0);
            this.m_rdbFjolNei.Name = "m_rdbFjolNei";
            this.m_rdbFjolNei.Size = new System.Drawing.Size(41, 17);
            this.m_rdbFjolNei.TabIndex = 18;
            this.m_rdbFjolNei.TabStop = true;
            this.m_rdbFjolNei.Text = "Nei";
            this.m_rdbFjolNei.UseVisualStyleBackColor = true;
            // 
            // m_rdbFjolJa
            // 
            this.m_rdbFjolJa.AutoSize = true;
            this.m_rdbFjolJa.Location = new System.Drawing.Point(166, 0);
            this.m_rdbFjolJa.Name = "m_rdbFjolJa";
            this.m_rdbFjolJa.Size = new System.Drawing.Size(36, 17);
            this.m_rdbFjolJa.TabIndex = 17;
            this.m_rdbFjolJa.Text = "Já";
            this.m_rdbFjolJa.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "Fjölföldunar þjónusta:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.m_rdbVidgerdNei);
            this.panel1.Controls.Add(this.m_rdbVidgerdJa);
            this.panel1.Controls.Add(this.m_lblVidgerd);
            this.panel1.Location = new System.Drawing.Point(6, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(511, 41);
            this.panel1.TabIndex = 20;
            // 
            // m_rdbVidgerdNei
            // 
            this.m_rdbVidgerdNei.AutoSize = true;
            this.m_rdbVidgerdNei.Checked = true;
            this.m_rdbVidgerdNei.Location = new System.Drawing.Point(257, 9);
            this.m_rdbVidgerdNei.Name = "m_rdbVidgerdNei";
            this.m_rdbVidgerdNei.Size = new System.Drawing.Size(41, 17);
            this.m_rdbVidgerdNei.TabIndex = 16;
            this.m_rdbVidgerdNei.TabStop = true;
            this.m_rdbVidgerdNei.Text = "Nei";
            this.m_rdbVidgerdNei.UseVisualStyleBackColor = true;
            // 
            // m_rdbVidgerdJa
            // 
            this.m_rdbVidgerdJa.AutoSize = true;
            this.m_rdbVidgerdJa.Location = new System.Drawing.Point(167, 9);
            this.m_rdbVidgerdJa.Name = "m_rdbVidgerdJa";
            this.m_rdbVidgerdJa.Size = new System.Drawing.Size(36, 17);
            this.m_rdbVidgerdJa.TabIndex = 15;
            this.m_rdbVidgerdJa.Text = "Já";
            this.m_rdbVidgerdJa.UseVisualStyleBackColor = true;
            // 
            // m_lblVidgerd
            // 
            this.m_lblVidgerd.AutoSize = true;
            this.m_lblVidgerd.Location = new System.Drawing.Point(15, 11);
            this.m_lblVidgerd.Name = "m_lblVidgerd";
            this.m_lblVidgerd.Size = new System.Drawing.Size(75, 13);
            this.m_lblVidgerd.TabIndex = 14;
            this.m_lblVidgerd.Text = "Viðgerðarstofa";
            // 
            // m_tboHilluMetrar
            // 
            this.m_tboHilluMetrar.Location = new System.Drawing.Point(160, 197);
            this.m_tboHilluMetrar.Name = "m_tboHilluMetrar";
            this.m_tboHilluMetrar.Size = new System.Drawing.Size(114, 20);
            this.m_tboHilluMetrar.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 197);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Hillumetrar safns:";
            // 
            // m_tboFjoldiVinnuryma
            // 
            this.m_tboFjoldiVinnuryma.Location = new System.Drawing.Point(160, 19);
            this.m_tboFjoldiVinnuryma.Name = "m_tboFjoldiVinnuryma";
            this.m_tboFjoldiVinnuryma.Size = new System.Drawing.Size(47, 20);
            this.m_tboFjoldiVinnuryma.TabIndex = 1;
            // 
            // m_lblLesAdstada
            // 
            this.m_lblLesAdstada.AutoSize = true;
            this.m_lblLesAdstada.Location = new System.Drawing.Point(21, 22);
            this.m_lblLesAdstada.Name = "m_lblLesAdstada";
            this.m_lblLesAdstada.Size = new System.Drawing.Size(135, 13);
            this.m_lblLesAdstada.TabIndex = 0;
            this.m_lblLesAdstada.Text = "Fjöldi vinnurýma á lestarsal:";
            // 
            // m_btnVistaXml
            // 
            this.m_btnVistaXml.Location = new System.Drawing.Point(375, 714);
            this.m_btnVistaXml.Name = "m_btnVistaXml";
            this.m_btnVistaXml.Size = new System.Drawing.Size(75, 23);
            this.m_btnVistaXml.TabIndex = 13;
            this.m_btnVistaXml.Text = "Vista";
            this.m_btnVistaXml.UseVisualStyleBackColor = true;
            this.m_btnVistaXml.Click += new System.EventHandler(this.m_btnVistaXml_Click);
            // 
            // m_btnOpnaSkjal
            // 
            this.m_btnOpnaSkjal.Enabled = false;
            this.m_btnOpnaSkjal.Location = new System.Drawing.Point(456, 714);
            this.m_btnOpnaSkjal.Name = "m_btnOpnaSkjal";
            this.m_btnOpnaSkjal.Size = new System.Drawing.Size(75, 23);
            this.m_btnOpnaSkjal.TabIndex = 14;
            this.m_btnOpnaSkjal.Text = "Opna skjal";
            this.m_btnOpnaSkjal.UseVisualStyleBackColor = true;
            this.m_btnOpnaSkjal.Click += new System.EventHandler(this.m_btnOpnaSkjal_Click);
            // 
            // frmApeEAG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 749);
            this.Controls.Add(this.m_btnOpnaSkjal);
            this.Controls.Add(this.m_btnVistaXml);
            this.Controls.Add(this.m_grbThjonusta);
            this.Controls.Add(this.m_grbAdgengi);
            this.Controls.Add(this.m_grbSamskipti);
            this.Name = "frmApeEAG";
            this.Text = "Útflutningur - apeEAG";
            this.m_grbSamskipti.ResumeLayout(false);
            this.m_grbSamskipti.PerformLayout();
            this.m_grbAdgengi.ResumeLayout(false);
            this.m_grbAdgengi.PerformLayout();
            this.m_grbThjonusta.ResumeLayout(false);
            this.m_grbThjonusta.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }



    }
}
