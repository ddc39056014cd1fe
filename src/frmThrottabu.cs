/*
 * Counts the bankrupt estates in the deliveries listed in the given table. For each row, it loads
 * the delivery by ID, splits its content into lines and counts every line except the category line
 * and the table header. The progress bar steps once per row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClassLibrary;

namespace Geymsluskrá
{
    public partial class frmThrottabu : Form
    {
        /// <summary>
        /// The parameterless constructor keeps this empty table, so the count is 0.
        /// </summary>
        private DataTable m_dt = new DataTable();
        public frmThrottabu()
        {
            InitializeComponent();
        }

        public frmThrottabu(DataTable dt)
        {
            InitializeComponent();
            m_dt = dt;
        }
        private void m_btnReikna_Click(object sender, EventArgs e)
        {
            progressBar1.Maximum = m_dt.Rows.Count;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            int iFjöldi = 0;
            foreach (DataRow dr in m_dt.Rows)
            {
                ClassLibrary.cAfhendingaskra skra = new ClassLibrary.cAfhendingaskra(Convert.ToInt32(dr["ID"]));

                string[] arrLínur;

                // Blank lines are dropped. Any mix of "\n", "\r\n" and "\r" line ends is handled.
                arrLínur = skra.Innihald.Split(new string[] { "\n","\r\n","\r"}, StringSplitOptions.RemoveEmptyEntries);
                
                // Only for the row whose ID is 11869, the content is split on commas instead, and
                // empty parts are kept and counted.
                if (Convert.ToInt32(dr["ID"]) == 11869)
                {

                     arrLínur = skra.Innihald.Split(new char[] { ',' });
                }

                progressBar1.PerformStep();
                Application.DoEvents();
                foreach (string strLína in arrLínur)
                {
                    // The match is exact, so a line with extra spaces is counted.
                    if (strLína != "Gjaldþrot / Þrotabú.")
                    {
                        // The delivery screen's estate table starts with its header line.
                        if (!strLína.StartsWith("Heiti þrotabús \t")) iFjöldi++;
                    }
                }
            }
            m_lblFjoldi.Text = String.Format("{0} þrotabú", iFjöldi);
        }
    }
}
