using ClassLibrary;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Geymsluskrá
{
    public partial class frmGluggi : XtraForm
    {
        /// <summary>
        /// Static, so one value is shared by every frmGluggi and outlives each window.
        /// </summary>
        private static String strLast = "";
        private uclStillingar m_uclStillingar;
        private uclSkráning m_uclSkráning;
        private ImportControl m_uclImport;

        public frmGluggi()
        {
            InitializeComponent();
            m_trwValmynd.ExpandAll();
            m_dgvAfhendingar.AutoGenerateColumns = false;
        }

        private void frmGluggi_Load(object sender, EventArgs e)
        {
            fyllaAfhendingar();
        }

        /// <summary>
        /// Fills the deliveries list with the active user's deliveries.
        /// </summary>
        private void fyllaAfhendingar()
        {
            m_dgvAfhendingar.DataSource = cAfhendingaskra.sækjaAllarAfhendingar(cNotandi.VirkurNotandi.ID);
        }

        private void afhendingarBreyttust(object sender, FormClosedEventArgs e)
        {
            fyllaAfhendingar();
        }

        /// <summary>
        /// The id of the delivery chosen in the deliveries list, or 0 when none is chosen.
        /// </summary>
        private int valinAfhending()
        {
            if (m_dgvAfhendingar.CurrentRow == null) return 0;
            return Convert.ToInt32(m_dgvAfhendingar.CurrentRow.Cells["colID"].Value);
        }

        /// <summary>
        /// Shows a text in the status bar; the controls' sýnaBotnsláTexta callbacks point here.
        /// </summary>
        public void sýnaBotnsláTexta(string strTexti)
        {
            m_tslBotnslá.Text = strTexti;
        }

        /// <summary>
        /// Shows a user control in the content panel, in front of the others there.
        /// </summary>
        private void sýnaStjórn(Control stjórn)
        {
            if (!m_pnlInnihald.Controls.Contains(stjórn))
            {
                stjórn.Dock = DockStyle.Fill;
                m_pnlInnihald.Controls.Add(stjórn);
            }
            stjórn.Show();
            stjórn.BringToFront();
        }

        /// <summary>
        /// Shows register record iID (its internal id) in the content panel, in the copy and mode
        /// strRitskoðun names ("læst", "opið", "skoða", "ritskoðað", "ritskoðað-skoða").
        /// </summary>
        public void sýnaSkráningu(int iID, string strRitskoðun)
        {
            if (m_uclSkráning == null)
            {
                m_uclSkráning = new uclSkráning();
                m_uclSkráning.sýnaBotnsláTexta = sýnaBotnsláTexta;
            }
            sýnaStjórn(m_uclSkráning);
            m_uclSkráning.Sýna(iID, strRitskoðun);
        }

        /// <summary>
        /// Shows register record iFærsla in the internal copy ("læst"); the shape of the controls'
        /// SkráningNavDelegate.
        /// </summary>
        public void sýnaSkráningu(int iFærsla)
        {
            sýnaSkráningu(iFærsla, "læst");
        }

        private void m_trwValmynd_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (e.Node.Name)
            {
                case "m_nodStillingar":
                    if (m_uclStillingar == null) m_uclStillingar = new uclStillingar();
                    sýnaStjórn(m_uclStillingar);
                    m_uclStillingar.Sýna(cNotandi.VirkurNotandi.VörslustofnunID);
                    break;
                case "m_nodFlytjaInnAfhendingar":
                    frmAfhendingInn frmInn = new frmAfhendingInn();
                    frmInn.FormClosed += new FormClosedEventHandler(afhendingarBreyttust);
                    frmInn.Show(this);
                    break;
                case "m_nodTengslAfhendingar":
                    if (valinAfhending() == 0)
                    {
                        sýnaBotnsláTexta("Veldu fyrst afhendingu í listanum.");
                        break;
                    }
                    new frmTengslAfhendingar(valinAfhending()).Show(this);
                    break;
                case "m_nodFlytjaInnGeymsluskra":
                    if (m_uclImport == null)
                    {
                        m_uclImport = new ImportControl();
                        m_uclImport.sýnaBotnsláTexta = sýnaBotnsláTexta;
                    }
                    sýnaStjórn(m_uclImport);
                    break;
                case "m_nodSkjalamyndari":
                    new frmSkraSkjalamyndara(new cSkjalamyndari()).Show(this);
                    break;
                case "m_nodApeEAG":
                    new frmApeEAG(cNotandi.VirkurNotandi.VörslustofnunID).Show(this);
                    break;
            }
        }
    }
}
