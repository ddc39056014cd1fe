/*
 * Imports delivery records from a user-chosen XML file, turning each row into a cAfhendingaskra
 * and saving it. The import button opens the file dialog, loads the file into a DataSet with an
 * inferred schema and walks the ROW table. For each row it copies the columns onto properties,
 * derives the year and type, adds the active user's storage institution and fixed status and
 * medium values, then saves. A progress bar advances once per saved row, and the cancel button
 * closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using System.Data;
using System.Text.RegularExpressions;
using System.Xml;

namespace Geymsluskrá
{
    public partial class frmAfhendingInn : Form
    {
        public frmAfhendingInn()
        {
            InitializeComponent();
        }

        private void m_btnFlytjaInn_Click(object sender, EventArgs e)
        {
            DialogResult res = m_ofdAfhendingar.ShowDialog();
            if (res == DialogResult.OK)
            {
                DataSet ds = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs in the file are parsed, but with no XmlResolver no external entities or DTD
                // files are fetched.
                settings.DtdProcessing = DtdProcessing.Parse;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(m_ofdAfhendingar.FileName, settings))
                {
                    ds.ReadXml(reader, XmlReadMode.InferSchema);
                }
                // Rows are read from the elements the inferred schema names ROW; a file without
                // them leaves dt null, which is told to the user and nothing is imported.
                DataTable dt = ds.Tables["ROW"];
                if (dt == null)
                {
                    MessageBox.Show("Engar afhendingar (ROW) fundust í skránni.", "Villa");
                    return;
                }
                // The bar's maximum is the row count and each saved row adds one step, so it fills
                // exactly when the loop ends.
                m_pgbAfhending.Maximum = dt.Rows.Count;
                m_pgbAfhending.Step = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    cAfhendingaskra ak = new cAfhendingaskra();
                    // Only a leading four-digit year starting with 1 to 3 is kept. For example
                    // "1987-05" gives 1987, while "0999" or "óþekkt" gives 0.
                    if (Regex.IsMatch(dr["afhendingar_ar"].ToString(), @"^([1-3][0-9]{3,3})"))
                    {
                        string temp = dr["afhendingar_ar"].ToString();
                        temp = temp.Substring(0, 4);
                        ak.Afhendingaár = Convert.ToInt32(temp);
                    }
                    else
                    {
                        ak.Afhendingaár = 0;
                    }
                    // An empty nr leaves Afhendinganúmer unset instead of failing in
                    // Convert.ToInt32.
                    if (dr["nr"].ToString() != String.Empty)
                        ak.Afhendinganúmer = Convert.ToInt32(dr["nr"]);
                    ak.Afhendingaraðili = cMisc.convertCharsMacToWin(dr["afhendingaradili"].ToString());
                    ak.FráÁr = cMisc.convertCharsMacToWin(dr["fra_ar"].ToString()).Trim();
                    ak.TilÁr = cMisc.convertCharsMacToWin(dr["til_ar"].ToString()).Trim();
                    ak.Heiti = cMisc.convertCharsMacToWin(dr["heiti_safns"].ToString()).Trim();
                    ak.Innihald = cMisc.convertCharsMacToWin(dr["Innihald"].ToString()).Trim();
                    ak.geymsla = cMisc.convertCharsMacToWin(dr["Geymsla"].ToString()).Trim();
                    ak.Skrá = cMisc.convertCharsMacToWin(dr["skra"].ToString()).Trim();
                    ak.Athugasemdir = cMisc.convertCharsMacToWin(dr["ath"].ToString().Trim());
                    ak.Svæði = cMisc.convertCharsMacToWin(dr["svaedi"].ToString()).Trim();
                    ak.Rannsóknarsvið = cMisc.convertCharsMacToWin(dr["rannsoknarsvid"].ToString()).Trim();
                    ak.Afhent_annað = cMisc.convertCharsMacToWin(dr["afhent_annad"].ToString()).Trim();
                    ak.Athugasemdir = cMisc.convertCharsMacToWin(dr["ath"].ToString()).Trim();
                    ak.Flutningsaðili = cMisc.convertCharsMacToWin(dr["flutningsadili"].ToString()).Trim();
                    ak.Móttakandi = cMisc.convertCharsMacToWin(dr["motttakandi"].ToString()).Trim();
                    ak.Dags_mótt = cMisc.convertCharsMacToWin(dr["dags_mott"].ToString().Trim());
                    ak.Hillumetrar = cMisc.convertCharsMacToWin(dr["Hillumetrar"].ToString()).Trim();
                    // These checks run in order and a later match overwrites an earlier one. A
                    // heiti_safns containing "sjúkra" ends as "Sjúkraskrá" whatever tegund says. A
                    // tegund value not listed here, with no matching name, leaves Tegundin unset.
                    if (dr["tegund"].ToString() == "Einkaskjalasöfn" || dr["tegund"].ToString() == "")
                        ak.Tegundin = "Einkaskjalasafn";
                    if (dr["tegund"].ToString() == "Opinber söfn")
                        ak.Tegundin = "Opinbert safn";
                    if (dr["heiti_safns"].ToString().Contains("þrota") || dr["heiti_safns"].ToString().Contains("Þrota"))
                        ak.Tegundin = "þrotabú";
                    if (dr["heiti_safns"].ToString().Contains("sjúkra") || dr["heiti_safns"].ToString().Contains("Sjúkra"))
                        ak.Tegundin = "Sjúkraskrá";

                    // Every imported record is assigned to the active user's storage institution
                    // with a fixed status and medium, regardless of the file.
                    ak.Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID;
                    ak.Staða = "Ofragengið";
                    ak.Gerðin = "Pappír";

                    // Each row is saved right away, so rows saved before a failing row stay saved.
                    ak.Vista(cNotandi.VirkurNotandi.ID);
                    m_pgbAfhending.PerformStep();
                    // Lets the form repaint the progress bar while the loop keeps the UI thread
                    // busy.
                    Application.DoEvents();
                }
            }
        }

        private void m_btnHaetta_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
