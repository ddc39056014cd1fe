using ClassLibrary;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Geymsluskrá
{
    public partial class ImportControl : UserControl
    {
        /// <summary>
        /// Callback the import screen calls to put a single line of text in the status bar.
        /// </summary>
        public delegate void sýnaBotnsláTextaDelegate(string strTexti);
        /// <summary>
        /// Callback for showing help: first argument is the title, second the help body.
        /// </summary>
        public delegate void sýnaHjálpDelegate(string strHeiti, string strHjálp);

        /// <summary>Set by the host to show status texts; may stay unset.</summary>
        public sýnaBotnsláTextaDelegate sýnaBotnsláTexta;

        /// <summary>The EAD file as read by DataSet.ReadXml; fyllEADTOFLU adds the register table "EAD" to it.</summary>
        private System.Data.DataSet m_ds;

        public ImportControl()
        {
            InitializeComponent();
            m_ds = new System.Data.DataSet();
            m_comRitskoðun.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the chosen EAD file, turns it into the register table and opens its check for the
        /// delivery its identifier names (IS-institution-creator-year-number). Faults are shown in
        /// txtVilluboð.
        /// </summary>
        private void m_btnVeljaSkra_Click(object sender, System.EventArgs e)
        {
            if (m_opdSkra.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                m_ds = new System.Data.DataSet();
                m_ds.ReadXml(m_opdSkra.FileName);
                fyllEADTOFLU();
                System.Data.DataTable dtEad = m_ds.Tables["EAD"];
                string[] arrAuðkenni = dtEad.Rows[0]["auðkenni"].ToString().Split('-');
                int iÁr = System.Convert.ToInt32(arrAuðkenni[3]);
                int iNr = System.Convert.ToInt32(arrAuðkenni[4]);
                int iAfhending = cAfhendingaskra.sækjaIDfraAriNrInnra(iÁr, iNr, cNotandi.VirkurNotandi.ID);
                if (iAfhending == 0)
                {
                    txtVilluboð.Text = string.Format("Afhending {0}/{1} finnst ekki.", iÁr, iNr.ToString("000"));
                    return;
                }
                txtVilluboð.Text = string.Format("{0}: {1} færslur lesnar fyrir afhendingu {2}/{3}.", System.IO.Path.GetFileName(m_opdSkra.FileName), dtEad.Rows.Count, iÁr, iNr.ToString("000"));
                if (sýnaBotnsláTexta != null)
                    sýnaBotnsláTexta(txtVilluboð.Text);
                new frmForskoða(dtEad, new cAfhendingaskra(iAfhending), m_opdSkra.FileName, false, m_comRitskoðun.Text).Show();
            }
            catch (System.Exception ex)
            {
                txtVilluboð.Text = "Villa í skránni: " + ex.Message;
            }
        }
    }
}
