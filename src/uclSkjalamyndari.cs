using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ClassLibrary;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Geymsluskrá
{
    public partial class uclSkjalamyndari : UserControl
    {
        /// <summary>
        /// Callback the host window supplies so this control can show a status message in the
        /// window's bottom bar; the control holds no reference to the bar itself.
        /// </summary>
        public delegate void sýnaBotnsláTextaDelegate(string strTexti);
        /// <summary>
        /// Callback for showing help, with the title and the body text passed as separate strings
        /// so the host decides how to lay them out.
        /// </summary>
        public delegate void sýnaHjálpDelegate(string strTitill, string strHjálp);

        /// <summary>Set by the host to show status texts; may stay unset.</summary>
        public sýnaBotnsláTextaDelegate sýnaBotnsláTexta;

        /// <summary>The creator shown; the fields are written into it when it is saved.</summary>
        private cSkjalamyndari m_skjalamyndari = new cSkjalamyndari();
        /// <summary>True while m_skjalamyndari is held for registration, so Sýna shows it as it is.</summary>
        private bool m_bForSkráning;
        private bool m_bReadOnly;

        public uclSkjalamyndari()
        {
            InitializeComponent();
            m_dgvTengsl.AutoGenerateColumns = false;
        }

        /// <summary>The creator the editor holds.</summary>
        public cSkjalamyndari Skjalamyndari
        {
            get { return m_skjalamyndari; }
        }

        /// <summary>When true, the fields and relations can't be edited.</summary>
        public bool ReadOnly
        {
            get { return m_bReadOnly; }
            set
            {
                m_bReadOnly = value;
                foreach (TextBox tbo in reitir())
                {
                    tbo.ReadOnly = value;
                }
                m_dgvTengsl.ReadOnly = value;
                m_dgvTengsl.AllowUserToDeleteRows = !value;
            }
        }

        /// <summary>
        /// Holds skjal (a new creator has ID 0) as the one being registered, so that Sýna shows its values,
        /// imported or given, rather than the stored ones; bForSkráning false lets Sýna read the stored one again.
        /// </summary>
        public void forSkraning(cSkjalamyndari skjal, bool bForSkráning)
        {
            m_skjalamyndari = skjal;
            m_bForSkráning = bForSkráning;
        }

        /// <summary>
        /// Shows the creator iSkjalamyndari (0: a new one) to the user iNotandi, editable when bBreyta. The one
        /// held for registration is shown as it is; any other is read from the database.
        /// </summary>
        public void Sýna(int iSkjalamyndari, int iNotandi, bool bBreyta)
        {
            if (!m_bForSkráning || m_skjalamyndari.ID != iSkjalamyndari)
            {
                m_skjalamyndari = iSkjalamyndari == 0 ? new cSkjalamyndari() : new cSkjalamyndari(iSkjalamyndari);
                m_bForSkráning = false;
            }
            ReadOnly = !bBreyta;
            fyllaReiti();
            if (sýnaBotnsláTexta != null)
            {
                sýnaBotnsláTexta(m_skjalamyndari.ID == 0 ? "Nýr skjalamyndari" : "Skjalamyndari: " + m_skjalamyndari.Heiti);
            }
        }

        /// <summary>
        /// Writes the fields into the creator and saves it, with its relations, for the user iNotandi. A creator
        /// without an authorised name (5.1.2) is not saved.
        /// </summary>
        public bool vistaBreytingar(int iNotandi)
        {
            if (m_tboHeiti.Text.Trim() == string.Empty)
            {
                MessageBox.Show(this, "Vantar opinbert heiti skjalamyndara (5.1.2).", "Villa!", MessageBoxButtons.OK);
                return false;
            }
            lesaReiti();
            m_skjalamyndari.Vista(iNotandi);
            m_bForSkráning = true;
            if (sýnaBotnsláTexta != null)
            {
                sýnaBotnsláTexta("Skjalamyndari vistaður: " + m_skjalamyndari.Heiti);
            }
            return true;
        }

        /// <summary>
        /// Adds a relation to the parent institution strYfirStofnun, linked to the creator of that name when
        /// one is registered (else skjalID 0).
        /// </summary>
        public void tengslBætaVið(string strYfirStofnun)
        {
            string strID = cSkjalamyndari.sækjaIdEftirNafni(strYfirStofnun);
            DataRow drow = m_skjalamyndari.Tengs.NewRow();
            drow["skjalamyndari"] = m_skjalamyndari.ID;
            drow["skjalID"] = strID == string.Empty ? 0 : Convert.ToInt32(strID);
            drow["heiti"] = strYfirStofnun;
            drow["gerð_tengsla"] = "Yfirstofnun";
            m_skjalamyndari.Tengs.Rows.Add(drow);
        }

        /// <summary>
        /// Undoes the edits: a saved creator gets back its stored values, a new one is cleared. The held object
        /// itself is changed, so the host's reference to it sees the same.
        /// </summary>
        public void hættaVið()
        {
            if (m_skjalamyndari.ID == 0)
            {
                m_skjalamyndari.hreinsaHlut();
            }
            else
            {
                cSkjalamyndari vistaður = new cSkjalamyndari(m_skjalamyndari.ID);
                m_skjalamyndari.Auðkenni = vistaður.Auðkenni;
                m_skjalamyndari.Heiti = vistaður.Heiti;
                m_skjalamyndari.ErlentHeiti = vistaður.ErlentHeiti;
                m_skjalamyndari.AnnaðHeitiAðlagað = vistaður.AnnaðHeitiAðlagað;
                m_skjalamyndari.AnnaðHeiti = vistaður.AnnaðHeiti;
                m_skjalamyndari.Gerð = vistaður.Gerð;
                m_skjalamyndari.Tungumál = vistaður.Tungumál;
                m_skjalamyndari.Tímabil = vistaður.Tímabil;
                m_skjalamyndari.Saga = vistaður.Saga;
                m_skjalamyndari.Staðsetning = vistaður.Staðsetning;
                m_skjalamyndari.Lagaleg_staða = vistaður.Lagaleg_staða;
                m_skjalamyndari.Hlutverk = vistaður.Hlutverk;
                m_skjalamyndari.TilheyrandiLög = vistaður.TilheyrandiLög;
                m_skjalamyndari.InnriStjórnun = vistaður.InnriStjórnun;
                m_skjalamyndari.Skráningarstaða = vistaður.Skráningarstaða;
                m_skjalamyndari.Skráningarstig = vistaður.Skráningarstig;
                m_skjalamyndari.Tengs = vistaður.Tengs;
            }
            fyllaReiti();
        }

        private TextBox[] reitir()
        {
            return new[] { m_tboGerð, m_tboHeiti, m_tboErlentHeiti, m_tboAnnaðHeitiAðlagað, m_tboAnnaðHeiti, m_tboAuðkenni,
                m_tboTímabil, m_tboSaga, m_tboStaðsetning, m_tboLagalegStaða, m_tboHlutverk, m_tboTilheyrandiLög,
                m_tboInnriStjórnun, m_tboSkráningarstaða, m_tboSkráningarstig, m_tboTungumál };
        }

        /// <summary>Puts the creator's values into the fields and its relations into the grid.</summary>
        private void fyllaReiti()
        {
            string[] arrGildi = { m_skjalamyndari.Gerð, m_skjalamyndari.Heiti, m_skjalamyndari.ErlentHeiti,
                m_skjalamyndari.AnnaðHeitiAðlagað, m_skjalamyndari.AnnaðHeiti, m_skjalamyndari.Auðkenni,
                m_skjalamyndari.Tímabil, m_skjalamyndari.Saga, m_skjalamyndari.Staðsetning, m_skjalamyndari.Lagaleg_staða,
                m_skjalamyndari.Hlutverk, m_skjalamyndari.TilheyrandiLög, m_skjalamyndari.InnriStjórnun,
                m_skjalamyndari.Skráningarstaða, m_skjalamyndari.Skráningarstig, m_skjalamyndari.Tungumál };
            TextBox[] arrReitir = reitir();
            for (int i = 0; i < arrReitir.Length; i++)
            {
                arrReitir[i].Text = arrGildi[i];
            }
            m_dgvTengsl.DataSource = m_skjalamyndari.Tengs;
        }

        /// <summary>Writes the fields into the creator.</summary>
        private void lesaReiti()
        {
            m_skjalamyndari.Gerð = m_tboGerð.Text;
            m_skjalamyndari.Heiti = m_tboHeiti.Text;
            m_skjalamyndari.ErlentHeiti = m_tboErlentHeiti.Text;
            m_skjalamyndari.AnnaðHeitiAðlagað = m_tboAnnaðHeitiAðlagað.Text;
            m_skjalamyndari.AnnaðHeiti = m_tboAnnaðHeiti.Text;
            m_skjalamyndari.Auðkenni = m_tboAuðkenni.Text;
            m_skjalamyndari.Tímabil = m_tboTímabil.Text;
            m_skjalamyndari.Saga = m_tboSaga.Text;
            m_skjalamyndari.Staðsetning = m_tboStaðsetning.Text;
            m_skjalamyndari.Lagaleg_staða = m_tboLagalegStaða.Text;
            m_skjalamyndari.Hlutverk = m_tboHlutverk.Text;
            m_skjalamyndari.TilheyrandiLög = m_tboTilheyrandiLög.Text;
            m_skjalamyndari.InnriStjórnun = m_tboInnriStjórnun.Text;
            m_skjalamyndari.Skráningarstaða = m_tboSkráningarstaða.Text;
            m_skjalamyndari.Skráningarstig = m_tboSkráningarstig.Text;
            m_skjalamyndari.Tungumál = m_tboTungumál.Text;
        }
    }
}
