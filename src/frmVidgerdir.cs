/*
 * Shows one delivery's treatment records in a read-only grid. The constructor fills the header
 * label and upper grid from the delivery, then copies each input row into a local display table.
 * Each row's box and sheet are taken from its dash-separated identifier. The default constructor
 * only builds the controls and leaves both grids empty.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Geymsluskrá.Properties;
using ClassLibrary;




namespace Geymsluskrá
{
    public partial class frmVidgerdir : Form
    {
        /// <summary>
        /// Display rows built by the second constructor; the designer grid columns bind to these
        /// column names through DataPropertyName.
        /// </summary>
        DataTable m_dtVidgerdir = new DataTable();

        public frmVidgerdir()
        {
            InitializeComponent();                        
        }

        public frmVidgerdir(DataTable dt, cAfhendingaskra afhending)
        {            
            InitializeComponent();
            m_lblAfhending.Text = afhending.Heiti + " " + afhending.Afhendingaár 
                + " /" + afhending.Afhendinganúmer;
            // An empty archive list hides the upper grid instead of showing bare headers.
            if (afhending.Geymsluskrár.Rows.Count == 0)
            {
                m_dgvGeymsluSkra.Visible = false;
            }
            else
            {
                m_dgvGeymsluSkra.Visible = true;
                m_dgvGeymsluSkra.DataSource = afhending.Geymsluskrár;
            }
            DataColumn col1 = new DataColumn("Upplýsingastig");
            m_dtVidgerdir.Columns.Add(col1);
            DataColumn col2 = new DataColumn("Kassi");
            m_dtVidgerdir.Columns.Add(col2);
            // Örk is added after fj_skjala, but the grid shows columns in its designer order, so
            // only the names matter.
            DataColumn col3 = new DataColumn("Örk");
            DataColumn col4 = new DataColumn("fj_skjala");
            m_dtVidgerdir.Columns.Add(col4);
            m_dtVidgerdir.Columns.Add(col3);
            
                        
            DataColumn col6 = new DataColumn("Meðferð");
            m_dtVidgerdir.Columns.Add(col6);
            DataColumn col7 = new DataColumn("Framkvæmt af");
            m_dtVidgerdir.Columns.Add(col7);
            DataColumn col8 = new DataColumn("Skráð");
            m_dtVidgerdir.Columns.Add(col8);
            
            
            // Each input row must have auðkenni, Upplysingastig, fj_skjala, medferd, framkvæmt_af
            // and dags_skrað columns.
            foreach (DataRow row in dt.Rows)
            {
                string strAuðkenni = row["auðkenni"].ToString();

                string[] parsedString = strAuðkenni.Split('-');                                
                string strUpplýsingastig = row["Upplysingastig"].ToString();
                DataRow newRow = m_dtVidgerdir.NewRow();
                newRow["Upplýsingastig"] = strUpplýsingastig;
                // The identifier has one of two layouts. For example, a sheet identifier
                // "a-b-c-d-e-12-3-4" has 8 parts and gives Kassi "12/3" and Örk "4".
                if (strUpplýsingastig == "Örk" && parsedString.Length == 8 || strUpplýsingastig == "Kassi" && parsedString.Length == 7)
                {
                    newRow["Kassi"] = parsedString[5] + "/" + parsedString[6];
                    if (strUpplýsingastig == "Örk")
                    {
                        newRow["Örk"] = parsedString[7];
                        newRow["fj_skjala"] = row["fj_skjala"];
                    }
                    else
                    {
                        // Box-level rows have no sheet or document count, so a dash fills both
                        // cells.
                        newRow["Örk"] = "-";
                        newRow["fj_skjala"] = "-";
                    }
                }
                else
                {
                    // Every other level or length is read one segment further right. This needs at
                    // least 8 parts, or 9 for a sheet.
                    newRow["Kassi"] = parsedString[6] + "/" + parsedString[7];
                    if (strUpplýsingastig == "Örk")
                    {
                        newRow["Örk"] = parsedString[8];
                        newRow["fj_skjala"] = row["fj_skjala"];
                    }
                    else
                    {
                        newRow["Örk"] = "-";
                        newRow["fj_skjala"] = "-";
                    }                    
                }
                newRow["Meðferð"] = row["medferd"];
                newRow["Framkvæmt af"] = row["framkvæmt_af"];
                newRow["Skráð"] = row["dags_skrað"];
                m_dtVidgerdir.Rows.Add(newRow);
            }                                    
            m_dgvVidgerdir.DataSource = m_dtVidgerdir;
        }

        private void m_lblAfhending_Click(object sender, EventArgs e)
        {

        }         
    }
}
