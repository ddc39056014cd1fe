using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ClassLibrary;

namespace Geymsluskrá
{
    public partial class uclAfhendingar : UserControl
    {
        private cAfhendingaskra skra = new cAfhendingaskra();
        /// <summary>The id of the delivery shown (0: a new one not saved yet).</summary>
        public int RecordId { get; private set; }
        private bool m_bReadOnly;
        private Color m_currentColor;
        /// <summary>The delivery's locations as they are now, and as they were when it was shown.</summary>
        private ArrayList m_arrStaðir = new ArrayList();
        private ArrayList m_arrStaðirVoru = new ArrayList();
        private string m_strStaðsetningarVerða = string.Empty;
        private DataTable m_dtVidgerdir = new DataTable();
        /// <summary>The delivery's attachment folder: &lt;Fylgiskjol&gt;\&lt;heiti&gt; &lt;ár&gt;_&lt;nr&gt;.</summary>
        private string m_strMappa = string.Empty;

        /// <summary>Set by the host: prints a report, opens a register record, stores a register.</summary>
        public PrentaSkýrsluDelegate prentaSkýrslu;
        public SkráningNavDelegate sýnaSkráningu;
        public skráGeymsluskráDelegate skráGeymsluskrá;

        public uclAfhendingar()
        {
            InitializeComponent();
            m_dgvThrottabu.AutoGenerateColumns = false;
            m_dgvStadsetningar.AutoGenerateColumns = false;
            fyllaStaðsetningar();
        }

        /// <summary>
        /// Shows the delivery iID (0: a new, empty one) in the editors and grids; bReadOnly is kept
        /// for the edits that ask for it.
        /// </summary>
        public void sýna(int iID, bool bReadOnly)
        {
            skra = new cAfhendingaskra(iID);
            RecordId = skra.ID;
            m_bReadOnly = bReadOnly;

            // The type, form and status first: their handlers set the masks and what is shown.
            foreach (RadioButton rdb in new[] { m_rdbEinka, m_rdbOpinbert, m_rdbThrotabu, m_rdbSjúkraskrá, m_rdbPappir, m_rdbRafraent, m_rdbPappirRafraent, m_rdbOfragengid, m_rdbFrágengið, m_rdbIvinnslu })
                rdb.Checked = false;
            m_rdbEinka.Checked = skra.Tegundin.ToLower() == "einkaskjalasafn";
            m_rdbOpinbert.Checked = skra.Tegundin == "Opinbert safn";
            m_rdbThrotabu.Checked = skra.Tegundin == "þrotabú";
            m_rdbSjúkraskrá.Checked = skra.Tegundin == "Sjúkraskrá";
            m_rdbPappir.Checked = skra.Gerðin == "Pappir" || skra.Gerðin == "Pappír";
            m_rdbRafraent.Checked = skra.Gerðin == "Rafrænt";
            m_rdbPappirRafraent.Checked = skra.Gerðin == "Pappír/Rafrænt";
            m_rdbOfragengid.Checked = skra.Staða == "Ofragengið";
            m_rdbFrágengið.Checked = skra.Staða == "Frágengið";
            m_rdbIvinnslu.Checked = skra.Staða == "Í vinnslu";

            m_tboHeitiSafns.Text = skra.Heiti;
            // The year before the number: a new year proposes the next number.
            m_tboAfhendingár.Text = skra.ID == 0 ? string.Empty : skra.Afhendingaár.ToString();
            m_tboAfhendingNumer.Text = skra.ID == 0 ? string.Empty : skra.Afhendinganúmer.ToString("000");
            m_tboAfhendingarAdili.Text = skra.Afhendingaraðili;
            m_tboHeimilisfang.Text = skra.Heimilifang;
            m_tboTengill.Text = skra.Tengill;
            m_tboAfhentAnnad.Text = skra.Afhent_annað;
            m_tboMottakandi.Text = skra.Móttakandi;
            m_tboDagsMott.Text = skra.Dags_mótt;
            m_tboFráÁr.Text = skra.FráÁr;
            m_tboTilar.Text = skra.TilÁr;
            m_tboAdgengi.Text = skra.Adgangur;
            m_tboInniHald.Text = skra.Innihald;
            m_tboAthugasemdir.Text = skra.Athugasemdir;
            // Stored as vistaBreytingar writes it (Icelandic "N"); shown as it reads it (current culture).
            double dHillumetrar;
            m_tboHilluMetrar.Text = double.TryParse(skra.Hillumetrar, NumberStyles.Number, CultureInfo.GetCultureInfo("is-IS"), out dHillumetrar) ? dHillumetrar.ToString() : skra.Hillumetrar;
            m_tboVorsluNumer.Text = skra.Vörslunúmer;
            m_tboGagnastaerd.Text = skra.Gagnamagn == 0 ? string.Empty : skra.Gagnamagn.ToString();
            m_chbYfirlesid.Checked = skra.Yfirlesid == 1;

            // A new delivery's estates are typed into the grid unbound: bound to a table, Mono's grid
            // adds a blank row when typing starts in its new row.
            m_dgvThrottabu.DataSource = skra.ID == 0 ? null : cAfhendingaskra.sækjaÞrotabú(skra.ID);
            if (skra.ID == 0) m_dgvThrottabu.Rows.Clear();
            m_lblThrottabuFjoldi.Text = string.Empty;
            m_dtVidgerdir = cAfhendingaskra.sækjaViðgerðir(skra.ID);
            m_dgvGeymsluSkrar.DataSource = skra.Geymsluskrár;
            // A register with nothing under it is the temporary one, which can be deleted.
            m_btnGeymsluSkraSkra.Text = skra.Geymsluskrár.Rows.Count == 0 ? "Búa til dummy skrá" : "Eyða dummy skrá";
            m_btnGeymsluSkraSkra.Enabled = skra.ID != 0 && (skra.Geymsluskrár.Rows.Count == 0
                || cSkráning.sækjaSkráningarUndir(new cSkráning(skra.Geymsluskrár.Rows[0]["skraning"].ToString(), cNotandi.VirkurNotandi.ID).ID).Rows.Count == 0);

            m_arrStaðir = new ArrayList();
            foreach (DataRow dr in skra.Staðsetningar.Rows)
                m_arrStaðir.Add(dr["Staðsetning"].ToString());
            m_arrStaðirVoru = new ArrayList(m_arrStaðir);
            m_dgvStadsetningar.DataSource = skra.Staðsetningar;
            fyllaStaðsetningar();
            foreach (string str in m_arrStaðir)
            {
                string[] strSplit = str.Split(' ');
                string strTmp = cStaðsetning.sækjaEinindi(str, "tegund") + " " + strSplit[0] + " " + strSplit[1];
                if (str == "00 000 000 0000")
                    m_chlStaðsetningar.SetItemChecked(0, true);
                else if (m_chlStaðsetningar.Items.Contains(strTmp))
                    m_chlStaðsetningar.SetItemChecked(m_chlStaðsetningar.Items.IndexOf(strTmp), true);
                else
                    m_chlStaðsetningar.Items.Add(str, true);
            }

            string strHeiti = skra.Heiti.Replace("?", "").Replace(":", "").Replace("\"", "").Replace("/", "_");
            m_strMappa = new cVörslustofnun(cNotandi.VirkurNotandi.VörslustofnunID).Fylgiskjol + @"\" + (strHeiti == string.Empty ? "[Vantar heiti]" : strHeiti) + " " + skra.Afhendingaár + "_" + skra.Afhendinganúmer;
            populateTreeView(m_strMappa);
            // Loading is no edit: errors found on the way are not shown.
            eprVillur.ClearErrors();
        }

        /// <summary>
        /// Fills the location list: item 0 the original reception ("00 000 000 0000"), the
        /// reception 02 216, each work area ("vinnusvæði" locations by house and room) and "ekki
        /// komið í hús"; nothing is ticked.
        /// </summary>
        private void fyllaStaðsetningar()
        {
            m_chlStaðsetningar.Items.Clear();
            m_chlStaðsetningar.Items.Add("móttaka 00 000");
            m_chlStaðsetningar.Items.Add("móttaka 02 216");
            foreach (DataRow dr in cStaðsetning.sækjaStaðsetningar().Rows)
            {
                string strVinnusvæði = "vinnusvæði " + dr["hús"] + " " + dr["herbergi"];
                if (dr["tegund"].ToString() == "vinnusvæði" && !m_chlStaðsetningar.Items.Contains(strVinnusvæði))
                    m_chlStaðsetningar.Items.Add(strVinnusvæði);
            }
            m_chlStaðsetningar.Items.Add("ekki komið í hús");
        }
    }
}
