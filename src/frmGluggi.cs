using ClassLibrary;
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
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
        // The lists hide on closing, so each is made once and shown again.
        private frmAthaSkjal m_frmAthugasemdir;
        private frmAthaSkjal m_frmTýndarÖskjur;
        private frmVantarSkrá m_frmVantarSkrá;
        private uclSkjal m_uclSkjal;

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
        /// Makes the archivists' comments list (strGerð "skjal") or the lost boxes list ("týnt")
        /// with its events wired; it raises them without a null check.
        /// </summary>
        private frmAthaSkjal búaTilAthugasemdalista(string strGerð)
        {
            frmAthaSkjal frm = new frmAthaSkjal(strGerð);
            frm.afhendingOpnuð += new frmAthaSkjal.AfhendinggOpnuðDelegate(opnaAfhendingu);
            frm.skráningOpnuð += new frmAthaSkjal.SkráningOpnuðDelegate(opnaSkráningu);
            frm.skráningNav += new frmAthaSkjal.SkráningNavDelegate(veljaSkráningu);
            frm.telja += new frmAthaSkjal.SkráningTeljaDelegate(teljaAthugasemdir);
            return frm;
        }

        private void sýnaAthugasemdalista(frmAthaSkjal frm)
        {
            frm.Show();
            frm.Activate();
            frm.sýnaAthugsemdir();
        }

        /// <summary>
        /// Opens a delivery. Until the delivery screen (uclAfhendingar) is here, the status bar
        /// tells which one.
        /// </summary>
        private void opnaAfhendingu(int iFærsluID, bool bReadOnly)
        {
            sýnaBotnsláTexta(string.Format("Afhending {0} opnuð: {1}", iFærsluID, new cAfhendingaskra(iFærsluID).Heiti));
        }

        /// <summary>
        /// Opens a register record. Until the record screen (uclSkráning) is here, the status bar
        /// tells which one.
        /// </summary>
        private void opnaSkráningu(int iFærsluID, string strRitskoðað)
        {
            sýnaBotnsláTexta(string.Format("Skráning {0} opnuð ({1})", iFærsluID, strRitskoðað));
        }

        private void veljaSkráningu(int iFærsla)
        {
            sýnaBotnsláTexta(string.Format("Skráning {0}", iFærsla));
        }

        private void teljaAthugasemdir()
        {
            sýnaBotnsláTexta(string.Format("{0} óafgreiddar athugasemdir", cSkráning.sækjaAthugasemdirSkjalavarða("Óafgreitt").Rows.Count));
        }

        /// <summary>
        /// Asks for a folder and gives its jpg files in name order, one row each: id, heiti,
        /// mappa, skrá, slóð (uclSkjal reads "id", the title in column 1 and the path in column 4).
        /// Null when the user cancels or the folder has no jpg.
        /// </summary>
        private DataTable sækjaMyndirMöppu()
        {
            if (m_fbdMyndir.ShowDialog(this) != DialogResult.OK) return null;
            string strMappa = m_fbdMyndir.SelectedPath;
            string[] arrSkrár = Directory.GetFiles(strMappa);
            Array.Sort(arrSkrár, StringComparer.Ordinal);
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("heiti");
            dt.Columns.Add("mappa");
            dt.Columns.Add("skrá");
            dt.Columns.Add("slóð");
            foreach (string strSkrá in arrSkrár)
            {
                if (strSkrá.ToLower().EndsWith(".jpg"))
                    dt.Rows.Add(dt.Rows.Count + 1, Path.GetFileNameWithoutExtension(strSkrá), strMappa, Path.GetFileName(strSkrá), strSkrá);
            }
            if (dt.Rows.Count == 0)
            {
                sýnaBotnsláTexta("Engar jpg-myndir í möppunni.");
                return null;
            }
            return dt;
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
                case "m_nodApeEAG":
                    new frmApeEAG(cNotandi.VirkurNotandi.VörslustofnunID).Show(this);
                    break;
                case "m_nodAthugasemdir":
                    if (m_frmAthugasemdir == null) m_frmAthugasemdir = búaTilAthugasemdalista("skjal");
                    sýnaAthugasemdalista(m_frmAthugasemdir);
                    break;
                case "m_nodTýndarÖskjur":
                    if (m_frmTýndarÖskjur == null) m_frmTýndarÖskjur = búaTilAthugasemdalista("týnt");
                    sýnaAthugasemdalista(m_frmTýndarÖskjur);
                    break;
                case "m_nodVantarSkrá":
                    if (m_frmVantarSkrá == null) m_frmVantarSkrá = new frmVantarSkrá("Óafgreitt");
                    m_frmVantarSkrá.Show();
                    m_frmVantarSkrá.Activate();
                    break;
                case "m_nodÞrotabú":
                    new frmThrottabu(cAfhendingaskra.sækjaAfhendingarTegundar("þrotabú", cNotandi.VirkurNotandi.ID)).Show(this);
                    break;
                case "m_nodSkönnuðSkjöl":
                    DataTable dtSkjöl = sækjaMyndirMöppu();
                    if (dtSkjöl == null) break;
                    if (m_uclSkjal == null) m_uclSkjal = new uclSkjal();
                    sýnaStjórn(m_uclSkjal);
                    m_uclSkjal.sýna(dtSkjöl.Rows[0][4].ToString(), dtSkjöl);
                    break;
                case "m_nodMyndir":
                    DataTable dtMyndir = sækjaMyndirMöppu();
                    if (dtMyndir == null) break;
                    ArrayList arrMyndir = new ArrayList();
                    foreach (DataRow dr in dtMyndir.Rows)
                        arrMyndir.Add(Image.FromFile(dr[4].ToString()));
                    new frmItemSkoda(arrMyndir, 0).Show(this);
                    break;
            }
        }
    }
}
