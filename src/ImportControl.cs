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
        /// <summary>Set by the host to hear when the check window closes; may stay unset.</summary>
        public FormClosedEventHandler afhendingarBreyttust;

        /// <summary>The XML file as read by DataSet.ReadXml (a FileMaker export's rows in "ROW"); fyllEADTOFLU adds the register table "EAD" to an EAD file's.</summary>
        private System.Data.DataSet m_ds;

        public ImportControl()
        {
            InitializeComponent();
            m_ds = new System.Data.DataSet();
            m_comRitskoðun.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the chosen register: an .xls/.xlsx sheet (lesaExcel), a FileMaker XML export (its
        /// rows in table "ROW") or an EAD file, turned into the register table by fyllEADTOFLU; then
        /// opens its check for the delivery its first row names (the EAD identifier
        /// IS-institution-creator-year-number, or Afh._ár and Afh._nr). Faults are shown in
        /// txtVilluboð.
        /// </summary>
        private void m_btnVeljaSkra_Click(object sender, System.EventArgs e)
        {
            if (m_opdSkra.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                string strEnding = System.IO.Path.GetExtension(m_opdSkra.FileName).ToLower();
                bool bExcell = strEnding == ".xls" || strEnding == ".xlsx";
                m_ds = new System.Data.DataSet();
                System.Data.DataTable dtEad;
                if (bExcell)
                    dtEad = lesaExcel(m_opdSkra.FileName);
                else
                {
                    m_ds.ReadXml(m_opdSkra.FileName);
                    if (!m_ds.Tables.Contains("ROW"))
                        fyllEADTOFLU();
                    dtEad = m_ds.Tables.Contains("EAD") ? m_ds.Tables["EAD"] : m_ds.Tables["ROW"];
                }
                int iÁr, iNr;
                if (dtEad.TableName == "EAD")
                {
                    string[] arrAuðkenni = dtEad.Rows[0]["auðkenni"].ToString().Split('-');
                    iÁr = System.Convert.ToInt32(arrAuðkenni[3]);
                    iNr = System.Convert.ToInt32(arrAuðkenni[4]);
                }
                else
                {
                    iÁr = System.Convert.ToInt32(dtEad.Rows[0]["Afh._ár"]);
                    iNr = System.Convert.ToInt32(dtEad.Rows[0]["Afh._nr"]);
                }
                int iAfhending = cAfhendingaskra.sækjaIDfraAriNrInnra(iÁr, iNr, cNotandi.VirkurNotandi.ID);
                if (iAfhending == 0)
                {
                    txtVilluboð.Text = string.Format("Afhending {0}/{1} finnst ekki.", iÁr, iNr.ToString("000"));
                    return;
                }
                txtVilluboð.Text = string.Format("{0}: {1} færslur lesnar fyrir afhendingu {2}/{3}.", System.IO.Path.GetFileName(m_opdSkra.FileName), dtEad.Rows.Count, iÁr, iNr.ToString("000"));
                if (sýnaBotnsláTexta != null)
                    sýnaBotnsláTexta(txtVilluboð.Text);
                frmForskoða frm = new frmForskoða(dtEad, new cAfhendingaskra(iAfhending), m_opdSkra.FileName, bExcell, m_comRitskoðun.Text);
                frm.FormClosed += afhendingarBreyttust;
                frm.Show();
            }
            catch (System.Exception ex)
            {
                txtVilluboð.Text = "Villa í skránni: " + ex.Message;
            }
        }

        /// <summary>
        /// The first sheet of the workbook strSkrá, read through Excel: its first row gives the
        /// column names (the register's, e.g. "Heiti_skjalafl#"), each row below it a row of text.
        /// </summary>
        private System.Data.DataTable lesaExcel(string strSkrá)
        {
            object misValue = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Excel.ApplicationClass ex1 = new Microsoft.Office.Interop.Excel.ApplicationClass();
            Microsoft.Office.Interop.Excel.Workbook book1 = ex1.Workbooks.Open(strSkrá,
                0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            Microsoft.Office.Interop.Excel.Range rng1 = ((Microsoft.Office.Interop.Excel.Worksheet)book1.Worksheets[1]).UsedRange;
            System.Data.DataTable dt = new System.Data.DataTable("Excel");
            for (int colCount = 1; colCount <= rng1.Columns.Count; colCount++)
                dt.Columns.Add(System.Convert.ToString((rng1.Cells[1, colCount] as Microsoft.Office.Interop.Excel.Range).Value2));
            for (int rnCount = 2; rnCount <= rng1.Rows.Count; rnCount++)
            {
                System.Data.DataRow dr = dt.NewRow();
                for (int colCount = 1; colCount <= rng1.Columns.Count; colCount++)
                    dr[colCount - 1] = System.Convert.ToString((rng1.Cells[rnCount, colCount] as Microsoft.Office.Interop.Excel.Range).get_Value(misValue));
                dt.Rows.Add(dr);
            }
            ex1.Quit();
            return dt;
        }
    }
}
