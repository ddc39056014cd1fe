using ClassLibrary;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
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
        // The mode the record screen was last shown in (sýnaSkráningu's strRitskoðun).
        private string m_strRitskoðunSkráningar;
        // The lists hide on closing, so each is made once and shown again.
        private frmAthaSkjal m_frmAthugasemdir;
        private frmAthaSkjal m_frmTýndarÖskjur;
        private frmVantarSkrá m_frmVantarSkrá;
        private uclSkjal m_uclSkjal;
        private uclAfhendingar m_uclAfhendingar;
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
        /// The storage register identifier (skraning) of the chosen delivery; empty when none is
        /// chosen or it has no register.
        /// </summary>
        private string valinGeymsluskrá()
        {
            if (m_dgvAfhendingar.CurrentRow == null) return string.Empty;
            return m_dgvAfhendingar.CurrentRow.Cells["colAuðkenni"].Value.ToString();
        }

        /// <summary>
        /// Whether the chosen delivery has a register; if not, the status bar asks for one.
        /// </summary>
        private bool geymsluskráValin()
        {
            if (valinGeymsluskrá() != string.Empty) return true;
            sýnaBotnsláTexta("Veldu fyrst afhendingu með geymsluskrá í listanum.");
            return false;
        }

        /// <summary>
        /// Opens the delivery's storage register for typing by hand; uclAfhendingar's skráGeymsluskrá callback
        /// points here. An existing register keeps its identifier, title and creator. A new one
        /// takes the records creator named as the delivery's depositor (afhendingaraðili) and the
        /// identifier IS-institution-creator-year-number, as frmForskoða builds it.
        /// </summary>
        public void skráGeymsluskrá(cAfhendingaskra afhending)
        {
            string strAuðkenni;
            string strHeitiSafns = afhending.Heiti;
            cSkjalamyndari skjalamyndari;
            if (afhending.Geymsluskrár.Rows.Count != 0)
            {
                cSkráning skráning = new cSkráning(afhending.Geymsluskrár.Rows[0]["skraning"].ToString(), cNotandi.VirkurNotandi.ID);
                strAuðkenni = skráning.Auðkenni;
                strHeitiSafns = skráning.Heiti;
                skjalamyndari = new cSkjalamyndari(skráning.Skjalamyndari);
            }
            else
            {
                string strID = cSkjalamyndari.sækjaIdEftirNafni(afhending.Afhendingaraðili);
                if (strID == string.Empty)
                {
                    sýnaBotnsláTexta(string.Format("Skjalamyndarinn \"{0}\" er ekki skráður.", afhending.Afhendingaraðili));
                    return;
                }
                skjalamyndari = new cSkjalamyndari(Convert.ToInt32(strID));
                strAuðkenni = "IS-" + cVörslustofnun.sækjaEinindi(cNotandi.VirkurNotandi.VörslustofnunID, "auðkenni") + "-" + skjalamyndari.Auðkenni + "-" + afhending.Afhendingaár.ToString("0000") + "-" + afhending.Afhendinganúmer.ToString("000");
            }
            frmFullSkraGeymsluSkra frm = new frmFullSkraGeymsluSkra(strAuðkenni, skjalamyndari, strHeitiSafns, afhending, skjalamyndari.Heiti);
            frm.FormClosed += new FormClosedEventHandler(afhendingarBreyttust);
            frm.Show(this);
        }

        /// <summary>
        /// Lists the folders (Örk) of the chosen delivery's register under the node, each named by
        /// its identifier and holding its id; choosing one registers a digitised document under it.
        /// </summary>
        private void fyllaArkir(TreeNode nóða)
        {
            foreach (DataRow row in cSkráning.sækjaAllaAfhendinguSkrá(valinGeymsluskrá()).Select("upplýsingastig = 'Örk'"))
            {
                TreeNode nóðaArkar = nóða.Nodes.Add(row["auðkenni"].ToString(), row["heiti"] + " " + row["auðkenni"]);
                nóðaArkar.Tag = Convert.ToInt32(row["id"]);
            }
            nóða.Expand();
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
        private void sýnaAfhendingu(int iID, bool bReadOnly)
        {
            if (m_uclAfhendingar == null)
            {
                m_uclAfhendingar = new uclAfhendingar();
                m_uclAfhendingar.prentaSkýrslu = prentaSkýrslu;
                m_uclAfhendingar.sýnaSkráningu = sýnaSkráningu;
                m_uclAfhendingar.skráGeymsluskrá = skráGeymsluskrá;
            }
            sýnaStjórn(m_uclAfhendingar);
            m_uclAfhendingar.sýna(iID, bReadOnly);
        }

        private void m_dgvAfhendingar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) sýnaAfhendingu(valinAfhending(), false);
        }

        /// <summary>Shows the report strSkýrsla (the .rdlc's name) with the data dtbGögn.</summary>
        private void prentaSkýrslu(string strSkýrsla, DataTable dtbGögn)
        {
            new frmSkýrslaBirta(dtbGögn, strSkýrsla + ".rdlc", "").Show(this);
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
            m_strRitskoðunSkráningar = strRitskoðun;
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

        /// <summary>
        /// Makes the archivists' comments list (strGerð "skjal") or the lost boxes list ("týnt")
        /// with its events wired; it raises them without a null check.
        /// </summary>
        private frmAthaSkjal búaTilAthugasemdalista(string strGerð)
        {
            frmAthaSkjal frm = new frmAthaSkjal(strGerð);
            frm.afhendingOpnuð += new frmAthaSkjal.AfhendinggOpnuðDelegate(sýnaAfhendingu);
            frm.skráningOpnuð += new frmAthaSkjal.SkráningOpnuðDelegate(sýnaSkráningu);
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

        /// <summary>
        /// Shows the work report (Vinnuskýrsla) on the institution's deliveries from year strFrá to
        /// strTil; a year that is not a number is refused.
        /// </summary>
        private void sýnaVinnuskýrslu(string strFrá, string strTil)
        {
            int iFrá, iTil;
            if (!int.TryParse(strFrá, out iFrá) || !int.TryParse(strTil, out iTil))
            {
                MessageBox.Show("Ártal verður að vera tala", "Villa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataTable[] arrTöflur = cSkýrslur.sækjaVinnuskýrslu(cNotandi.VirkurNotandi.VörslustofnunID, iFrá, iTil);
            int iFjoldiAlls = arrTöflur[0].Rows.Cast<DataRow>().Sum(r => Convert.ToInt32(r["fjöldi"]));
            new frmSkýrslaBirta(arrTöflur[0], arrTöflur[1], arrTöflur[2], arrTöflur[3], arrTöflur[4], arrTöflur[5], arrTöflur[6], "Vinnuskýrsla", iFjoldiAlls, strFrá, strTil).Show(this);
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
                    sýnaAfhendingu(0, false);
                    break;
                case "m_nodVistaAfhendingu":
                    if (m_uclAfhendingar == null || !m_uclAfhendingar.Visible)
                    {
                        sýnaBotnsláTexta("Opnaðu fyrst afhendingu.");
                        break;
                    }
                    // A saved delivery is shown again as it now stands, with its row chosen in the list.
                    bool bVistuð = m_uclAfhendingar.vistaBreytingar(cNotandi.VirkurNotandi.Notendanafn);
                    fyllaAfhendingar();
                    foreach (DataGridViewRow dgvRöð in m_dgvAfhendingar.Rows)
                        if (Convert.ToInt32(dgvRöð.Cells["colID"].Value) == m_uclAfhendingar.RecordId) m_dgvAfhendingar.CurrentCell = dgvRöð.Cells["colHeiti"];
                    if (bVistuð) sýnaAfhendingu(m_uclAfhendingar.RecordId, false);
                    break;
                case "m_nodFlytjaInnGeymsluskra":
                    if (m_uclImport == null)
                    {
                        m_uclImport = new ImportControl();
                        m_uclImport.sýnaBotnsláTexta = sýnaBotnsláTexta;
                        m_uclImport.afhendingarBreyttust = afhendingarBreyttust;
                    }
                    sýnaStjórn(m_uclImport);
                    break;
                case "m_nodSkjalamyndari":
                    new frmSkraSkjalamyndara(new cSkjalamyndari()).Show(this);
                    break;
                case "m_nodApeEAG":
                    new frmApeEAG(cNotandi.VirkurNotandi.VörslustofnunID).Show(this);
                    break;
                case "m_nodFullSkra":
                    if (valinAfhending() == 0)
                    {
                        sýnaBotnsláTexta("Veldu fyrst afhendingu í listanum.");
                        break;
                    }
                    skráGeymsluskrá(new cAfhendingaskra(valinAfhending()));
                    break;
                case "m_nodTimabilAllt":
                    new frmTimabilAllt().Show(this);
                    break;
                case "m_nodTimabil":
                    if (!geymsluskráValin()) break;
                    new frmTimabil(valinGeymsluskrá()).Show(this);
                    break;
                case "m_nodFinnaBreyta":
                    if (!geymsluskráValin()) break;
                    // Copy A, the locked internal one; the screen's button switches to B.
                    new frmFinnaBreyta(string.Empty, string.Empty, valinGeymsluskrá(), "læst", string.Empty).Show(this);
                    break;
                case "m_nodSkraSkjal":
                    e.Node.Nodes.Clear();
                    if (!geymsluskráValin()) break;
                    fyllaArkir(e.Node);
                    break;
                case "m_nodGreinargerðir":
                    if (!geymsluskráValin()) break;
                    new frmSkraGreinarGerdir(cSkráning.sækjaAllaAfhendinguSkrá(valinGeymsluskrá()), cSkráning.sækjaAllaAfhendinguYtri(valinGeymsluskrá()),
                        cSkráning.sækjaAllaAfhendinguSkrá(valinGeymsluskrá()), cSkráning.sækjaAllaAfhendinguYtri(valinGeymsluskrá()), "læst", true).Show(this);
                    break;
                case "m_nodBreytaSkráningu":
                    // Only the record screen in front of the content panel.
                    if (m_uclSkráning == null || m_pnlInnihald.Controls.GetChildIndex(m_uclSkráning, false) != 0)
                    {
                        sýnaBotnsláTexta("Opnaðu fyrst skráningu.");
                        break;
                    }
                    new frmSkraGreinarGerdir(m_uclSkráning.Skráning, new cAfhendingaskra(), m_strRitskoðunSkráningar).Show(this);
                    break;
                case "m_nodSetjaAvef":
                    // Every chosen delivery that has a register; those already on the web are also
                    // listed apart.
                    ArrayList arrValdar = new ArrayList();
                    ArrayList arrKomið = new ArrayList();
                    foreach (DataGridViewRow dgvRow in m_dgvAfhendingar.SelectedRows)
                    {
                        if (dgvRow.Cells["colAuðkenni"].Value.ToString() == string.Empty) continue;
                        arrValdar.Add(dgvRow);
                        if (cSkráning.sækjaIDListaEftirAuðkenniVefur(dgvRow.Cells["colAuðkenni"].Value.ToString()).Rows.Count != 0)
                            arrKomið.Add(dgvRow);
                    }
                    if (arrValdar.Count == 0)
                    {
                        sýnaBotnsláTexta("Veldu fyrst afhendingar með geymsluskrá í listanum.");
                        break;
                    }
                    using (frmSetjaAvef frmVefur = new frmSetjaAvef(arrValdar, arrKomið)) frmVefur.ShowDialog(this);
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
                case "m_nodVinnuskýrsla":
                    sýnaVinnuskýrslu(Interaction.InputBox("Frá ári:", "Vinnuskýrsla", ""), Interaction.InputBox("Til árs:", "Vinnuskýrsla", ""));
                    break;
                default:
                    // A folder listed under "Skrá stafrænt skjal".
                    if (e.Node.Parent != null && e.Node.Parent.Name == "m_nodSkraSkjal")
                        new frmSkraSkjal((int)e.Node.Tag).Show(this);
                    break;
            }
        }
    }
}
