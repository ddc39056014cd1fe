using ClassLibrary;
using DevExpress.XtraEditors;
using System;
using System.Data;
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
        private uclAfhendingar m_uclAfhendingar;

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
        /// Shows the delivery iID (0: a new one) in the delivery screen, made once with the host's
        /// callbacks.
        /// </summary>
        private void sýnaAfhendingu(int iID)
        {
            if (m_uclAfhendingar == null)
            {
                m_uclAfhendingar = new uclAfhendingar();
                m_uclAfhendingar.h = prentaSkýrslu;
                m_uclAfhendingar.g = opnaSkráningu;
            }
            sýnaStjórn(m_uclAfhendingar);
            m_uclAfhendingar.sýna(iID, false);
        }

        private void m_dgvAfhendingar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) sýnaAfhendingu(valinAfhending());
        }

        /// <summary>Shows the report strSkýrsla (the .rdlc's name) with the data dtbGögn.</summary>
        private void prentaSkýrslu(string strSkýrsla, DataTable dtbGögn)
        {
            new frmSkýrslaBirta(dtbGögn, strSkýrsla + ".rdlc", "").Show(this);
        }

        /// <summary>Opens the register record iFærsla; until the record screen comes, names it in the status bar.</summary>
        private void opnaSkráningu(int iFærsla)
        {
            sýnaBotnsláTexta("Skráning " + iFærsla + ": " + cSkráning.sækjaEinindi(iFærsla, "auðkenni"));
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
                case "m_nodNýAfhending":
                    sýnaAfhendingu(0);
                    break;
                case "m_nodVistaAfhendingu":
                    if (m_uclAfhendingar == null || !m_uclAfhendingar.Visible)
                    {
                        sýnaBotnsláTexta("Opnaðu fyrst afhendingu.");
                        break;
                    }
                    m_uclAfhendingar.vistaBreytingar(cNotandi.VirkurNotandi.Notendanafn);
                    fyllaAfhendingar();
                    break;
                case "m_nodApeEAG":
                    new frmApeEAG(cNotandi.VirkurNotandi.VörslustofnunID).Show(this);
                    break;
            }
        }
    }
}
