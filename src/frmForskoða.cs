/*
 * Checks an imported register before it is saved. It shows the register as a tree, gives each
 * entry an id and the id of its parent, and collects errors and warnings. The check button runs
 * buaTilTréEAD for a table named "EAD" and buaTilTré for any other table. buaTilTré goes on
 * through fyllaKassa, fyllaArkir and then fyllaSkjal or fyllaSkjalExel. Every entry is built by
 * búaTilFærslu into m_dtVerdur, m_dtVerdurYtri or both, as m_strRitskoðun decides, and both id
 * counters are raised first. A child finds its parent's id by looking up the parent's identifier
 * in those tables, so each parent must be written before its children.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClassLibrary;

namespace Geymsluskrá
{
    public partial class frmForskoða : Form
    {
        /// <summary>The imported table: "EAD" from ImportControl, any other name a register (FileMaker or spreadsheet).</summary>
        public DataTable EadTable;
        /// <summary>The delivery the register belongs to.</summary>
        public cAfhendingaskra Handover;
        /// <summary>The records creator: the registered one an EAD import names, else chosen in frmSkraSkjalamyndara.</summary>
        public cSkjalamyndari Creator = new cSkjalamyndari();

        /// <summary>
        /// Set by the "Hætta" click in m_btnTre_Click. Every build loop checks it before each row
        /// and stops. The click can arrive during a check only because the loops call
        /// Application.DoEvents.
        /// </summary>
        private bool m_bHætta = false;
        /// <summary>
        /// While true, no parent ids are looked up. skraFærslurUndir then writes parent "0", and
        /// the fylla methods pass an empty id, which búaTilFærslu also turns into 0.
        /// </summary>
        private bool m_bVillur = false;
        /// <summary>
        /// Picks the series-title column ("Heiti_skjalafl#" for a spreadsheet, "Heiti_skjalafl."
        /// otherwise). It also makes fyllaArkir add one document per folder through fyllaSkjalExel.
        /// </summary>
        private bool m_bExcell = false;
        /// <summary>
        /// "opið" writes both copies, "læst" only m_dtVerdur and "ritskoðað" only m_dtVerdurYtri.
        /// Any other value writes neither copy, but the tree and the error list are still built.
        /// </summary>
        private string m_strRitskoðun = "opið";
        private string m_strSlod = string.Empty;
        private string m_strMappa = string.Empty;
        /// <summary>
        /// The collection's identifier and the root of every identifier built below it. buaTilTré
        /// will not run while it is empty, and buaTilTréEAD takes it from the "Afhending" row.
        /// </summary>
        private string m_strAuðkenni = string.Empty;
        private string m_strHeitiSkjalamyndara = string.Empty;
        private string m_strSkjalamyndari = string.Empty;
        /// <summary>
        /// Id counters for the two copies. Both are raised together for every entry, even when only
        /// one copy is written, so they stay in step.
        /// </summary>
        private int m_iID;
        private int m_iIDYtri;
        /// <summary>
        /// Folders handled so far, shown as "n/max" against the progress bar.
        /// </summary>
        private int m_iArkarFjoldi = 0;
        // The register rows built by the check, for the internal and the web copy; the box list reads them as m_dtGrunnur*.
        private DataTable m_dtVerdur;
        private DataTable m_dtVerdurYtri;
        private DataTable m_dtGrunnur;
        private DataTable m_dtGrunnurYtri;
        /// <summary>
        /// Document rows that fyllaArkir searches by the folder identifier prefix; fyllaSkjal is
        /// reached only when this table has rows.
        /// </summary>
        private DataTable m_dtSkjol = new DataTable();
        private DataTable m_dtStadGeymsla = new DataTable();
        private DataTable m_dtPantanir = new DataTable();
        private DataTable m_dtViðgerðir = new DataTable();
        /// <summary>
        /// Error list shown in m_dgvVillur. Its level column is spelled "upplysingastig" (no
        /// accent), and m_btnPrentaKassaLista_Click reads it by that name.
        /// </summary>
        private DataTable m_dtVillur = new DataTable();

        /// <summary>
        /// Opens the check of an imported register for the delivery afh. strSlod is the imported
        /// file, bExcell marks a spreadsheet, strRitskoðun ("opið", "læst", "ritskoðað") the copies
        /// that are written.
        /// </summary>
        public frmForskoða(DataTable eadTable, cAfhendingaskra afh, string strSlod, bool bExcell, string strRitskoðun)
        {
            InitializeComponent();
            EadTable = eadTable;
            Handover = afh;
            m_strSlod = strSlod;
            m_bExcell = bExcell;
            m_strRitskoðun = strRitskoðun;

            // Both copies share one column layout. Clone copies the structure only, so the web
            // copy starts empty.
            m_dtVerdur = cSkráning.sækjaTomaGeymsluskra();
            m_dtVerdurYtri = m_dtVerdur.Clone();
            // These assignments share the same table objects, not copies. Rows added to m_dtVerdur
            // are therefore what the box list reads, and clearing one clears both.
            m_dtGrunnur = m_dtVerdur;
            m_dtGrunnurYtri = m_dtVerdurYtri;
            // Columns that fyllaArkir filters on ("auðkenni") and fyllaSkjal reads
            // ("upplýsingastig", "heiti").
            foreach (string strDálkur in new[] { "auðkenni", "upplýsingastig", "heiti" })
                m_dtSkjol.Columns.Add(strDálkur);
            // Columns as the bulk load reads them: the locations by name, the orders in the order of the pontun table
            foreach (string strDálkur in new[] { "skráning", "auðkenni", "staðsetning", "virk", "hver_skráði", "dags_skráð" })
                m_dtStadGeymsla.Columns.Add(strDálkur);
            foreach (string strDálkur in new[] { "id", "auðkenni", "lýsing", "fjöldi", "hver_skráði", "dags_skráð" })
                m_dtPantanir.Columns.Add(strDálkur);
            foreach (string strDálkur in new[] { "id", "auðkenni", "beidni" })
                m_dtViðgerðir.Columns.Add(strDálkur);
            // "villa" holds the message. Its "Villa:" or "Viðvörun:" prefix decides whether the
            // count label includes the row.
            foreach (string strDálkur in new[] { "auðkenni", "upplysingastig", "heiti", "villa" })
                m_dtVillur.Columns.Add(strDálkur);

            // The delivery's folder, named as flytjaSkra names it
            string strHeiti = Handover.Heiti.Replace(":", "").Replace("\"", "").Replace("/", "_");
            if (strHeiti == string.Empty) { strHeiti = "[Vantar heiti]"; }
            // The folder path is the institution's Fylgiskjol path, then "<name> <year>_<number>"
            // with the number unpadded.
            m_strMappa = new cVörslustofnun(cNotandi.VirkurNotandi.VörslustofnunID).Fylgiskjol + "\\" + strHeiti + " " + Handover.Afhendingaár + "_" + Handover.Afhendinganúmer;

            // An empty import leaves the creator name blank, keeps the default Creator and leaves
            // the title box as designed.
            if (EadTable.Rows.Count != 0)
            {
                if (EadTable.TableName == "EAD")
                {
                    // Only the first row is read. An EAD import carries the creator's name and the
                    // collection title on that row.
                    m_strHeitiSkjalamyndara = EadTable.Rows[0]["heiti_skjalamyndara"].ToString();
                    m_tboHeitiSafns.Text = EadTable.Rows[0]["heiti"].ToString();
                    // The rows carry the id of the registered creator their identifier names (0: none)
                    Creator = new cSkjalamyndari(Convert.ToInt32(EadTable.Rows[0]["skjalamyndari"]));
                }
                else
                {
                    // A register names its creator as text in "Skjalamyndari" on the first row,
                    // converted from Mac characters. The collection title comes from the delivery
                    // itself.
                    m_strHeitiSkjalamyndara = cMisc.convertCharsMacToWin(EadTable.Rows[0]["Skjalamyndari"].ToString());
                    m_tboHeitiSafns.Text = Handover.Heiti;
                }
            }
            m_lblSkjalamyndari.Text = m_strHeitiSkjalamyndara;
            // Pads the delivery number to three digits, so number 7 shows as ".../007".
            m_lblAfhHeiti.Text = string.Format("{0} {1}/{2}", Handover.Heiti, Handover.Afhendingaár, Handover.Afhendinganúmer.ToString("000"));
            m_dgvAfhGeymsluSkrar.DataSource = Handover.Geymsluskrár;
            m_dgvAfhStaðsetningar.DataSource = Handover.Staðsetningar;
            this.Text = "Forskoða geymsluskrá: " + System.IO.Path.GetFileName(strSlod);
            stillaViðmót("m_flpAfhending");
        }

        /// <summary>
        /// The identifier of a child: the parent's identifier, a dash and the number; an empty
        /// number gives "?", as frmFullSkraGeymsluSkra.buaTilAuðkenni does.
        /// </summary>
        private string strBuaTilAuðkenni(string strAuðkenniYfir, string strNúmer)
        {
            // "A-B" with "12" gives "A-B-12". An empty or null number gives "A-B-?", so unnumbered
            // siblings share one identifier.
            if (string.IsNullOrEmpty(strNúmer))
                return strAuðkenniYfir + "-?";
            return strAuðkenniYfir + "-" + strNúmer;
        }

        /// <summary>
        /// Adds a row to the error list. Box and folder rows of a register are titled by their box
        /// and series ("Kassi: 12 Bréf"), an EAD folder by its box and itself.
        /// </summary>
        private void skraVillur(string strStig, DataRow dr, string strVilla, string strAuðkenni)
        {
            string strHeiti;
            // Only register rows have "kassanúmer", which is how FileMaker or spreadsheet rows are
            // told apart from EAD rows.
            if (dr.Table.Columns.Contains("kassanúmer"))
            {
                // With box 12 and series "Bréf" the title is "Kassi: 12 Bréf", whatever the level
                // of the error.
                strHeiti = "Kassi: " + cMisc.convertCharsMacToWin(dr["kassanúmer"].ToString().Trim()) + " " + cMisc.convertCharsMacToWin(dr[m_bExcell ? "Heiti_skjalafl#" : "Heiti_skjalafl."].ToString().Trim());
            }
            else
            {
                strHeiti = dr["heiti"].ToString();
                // For an EAD folder, the box's identifier is everything before the last dash. The
                // box's title is looked up in the imported table and put in front of the folder's
                // title.
                if (strStig == "Örk" && strAuðkenni.LastIndexOf('-') > 0)
                {
                    // Single quotes are doubled so an identifier holding one cannot break the
                    // filter expression.
                    DataRow[] arrKassi = EadTable.Select("auðkenni = '" + strAuðkenni.Substring(0, strAuðkenni.LastIndexOf('-')).Replace("'", "''") + "'");
                    if (arrKassi.Length != 0)
                        strHeiti = arrKassi[0]["heiti"] + " " + strHeiti;
                }
            }
            m_dtVillur.Rows.Add(strAuðkenni, strStig, strHeiti, strVilla);
            // Counts only rows whose message starts with "Villa:", so warnings ("Viðvörun:") are
            // listed but not counted.
            m_lblFjVilla.Text = "Villur: " + m_dtVillur.Select("villa like 'Villa:%'").Length;
        }

        /// <summary>Adds the internal register row for strAuðkenni, with id m_iID under the row with id strIDYfir.</summary>
        private void skraFaerslur(DataRow dr, string strIDYfir, string strAuðkenni, string strStig, string strTímabil)
        {
            m_dtVerdur.Rows.Add(búaTilFærslu(m_dtVerdur, m_iID, dr, strIDYfir, strAuðkenni, strStig, strTímabil));
        }

        /// <summary>Adds the web copy's row for strAuðkenni, with id m_iIDYtri.</summary>
        private void skraFaerslurYtri(DataRow dr, string strIDYfir, string strAuðkenni, string strStig, string strTímabil)
        {
            m_dtVerdurYtri.Rows.Add(búaTilFærslu(m_dtVerdurYtri, m_iIDYtri, dr, strIDYfir, strAuðkenni, strStig, strTímabil));
        }

        /// <summary>
        /// A register row from an imported row: the columns both share by name (all of an EAD row
        /// or a web row), titles by level for a register row (as frmFullSkraGeymsluSkra names
        /// them), then its place, the creator and the import's stamp (as fyllaSkraningar there).
        /// </summary>
        private DataRow búaTilFærslu(DataTable dt, int iID, DataRow dr, string strIDYfir, string strAuðkenni, string strStig, string strTímabil)
        {
            // NewRow starts with the table's defaults, so columns the import does not fill keep
            // them unless set below.
            DataRow drNý = dt.NewRow();
            // Names are matched exactly: a register's "Skjalamyndari" (a name) is not the column skjalamyndari (an id)
            foreach (DataColumn dc in dr.Table.Columns)
            {
                // Null source values are skipped, so a default or an earlier value is not
                // overwritten with DBNull.
                if (dt.Columns.Cast<DataColumn>().Any(d => d.ColumnName == dc.ColumnName) && dr[dc] != DBNull.Value)
                    drNý[dc.ColumnName] = dr[dc];
            }
            // Level titles are set only for register rows. An EAD row keeps the "heiti" it already
            // carries, copied above.
            if (dr.Table.Columns.Contains("kassanúmer"))
            {
                switch (strStig)
                {
                    case "Yfirskjalaflokkur":
                        drNý["heiti"] = cMisc.convertCharsMacToWin(dr["Yfirskjalafl"].ToString().Trim());
                        break;
                    case "Skjalaflokkur":
                        drNý["heiti"] = cMisc.convertCharsMacToWin(dr[m_bExcell ? "Heiti_skjalafl#" : "Heiti_skjalafl."].ToString().Trim());
                        break;
                    case "Kassi":
                        drNý["heiti"] = "Kassi: " + cMisc.convertCharsMacToWin(dr["kassanúmer"].ToString().Trim());
                        break;
                    case "Örk":
                        drNý["heiti"] = "Örk: " + cMisc.convertCharsMacToWin(dr["Örk"].ToString().Trim());
                        drNý["yfirlit_innihald"] = cMisc.convertCharsMacToWin(dr["efni"].ToString());
                        // A folder's period comes from its own row's years, and tímabil set here
                        // is replaced only when the caller passes a non-empty strTímabil.
                        drNý["tímabil"] = cMisc.geraTímabil(dr["frá_ár"].ToString(), dr["til_ár"].ToString());
                        break;
                    case "skjal":
                        // A document's title joins efni, Hreppur and Sýsla with spaces and trims
                        // the ends. It is not converted from Mac characters, unlike the other
                        // levels.
                        drNý["heiti"] = (dr["efni"] + " " + dr["Hreppur"] + " " + dr["Sýsla"]).Trim();
                        drNý["tímabil"] = cMisc.geraTímabil(dr["frá_ár"].ToString(), dr["til_ár"].ToString());
                        break;
                }
            }
            // The root entry takes whatever the title box holds when the check runs, so editing
            // the box before checking changes it.
            if (strStig == "Afhending")
                drNý["heiti"] = m_tboHeitiSafns.Text;

            drNý["id"] = iID;
            // An empty parent id is stored as 0, the same as the root's parent from
            // skraFærslurUndir.
            drNý["tilheyrir_skráningu"] = strIDYfir == string.Empty ? 0 : Convert.ToInt32(strIDYfir);
            drNý["auðkenni"] = strAuðkenni;
            drNý["upplýsingastig"] = strStig;
            // Boxes and the register's series levels pass a period computed from their rows.
            // Folders and documents pass "" and keep the one set above or copied.
            if (strTímabil != string.Empty)
                drNý["tímabil"] = strTímabil;
            drNý["ritskoðun"] = m_strRitskoðun;
            drNý["vörslustofnun"] = cNotandi.VirkurNotandi.VörslustofnunID;
            // A registered creator replaces any imported creator columns. Without one, the
            // imported values stay, and the gaps are filled with 0 and m_strHeitiSkjalamyndara.
            if (Creator.ID != 0)
            {
                drNý["skjalamyndari"] = Creator.ID;
                drNý["heiti_skjalamyndara"] = Creator.Heiti;
            }
            if (drNý["skjalamyndari"] == DBNull.Value)
                drNý["skjalamyndari"] = 0;
            if (drNý["heiti_skjalamyndara"].ToString() == string.Empty)
                drNý["heiti_skjalamyndara"] = m_strHeitiSkjalamyndara;
            // Falls back to the delivery's year, a dash and the number padded to three digits, so
            // number 7 gives "<year>-007".
            if (drNý["afhendingar_tilfærslur"].ToString() == string.Empty)
                drNý["afhendingar_tilfærslur"] = Handover.Afhendingaár + "-" + Handover.Afhendinganúmer.ToString("000");
            // Appends an "Innflutt" line with the current time and the user's name to any dates
            // the import already had.
            drNý["dagsetningar"] = cMisc.strAddLine(drNý["dagsetningar"].ToString(), string.Format("Innflutt: {0} - {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), cNotandi.VirkurNotandi.Nafn));
            drNý["hver_skráði"] = cNotandi.VirkurNotandi.ID;
            drNý["dags_skráð"] = DateTime.Now;
            drNý["tilbuin"] = 1;
            drNý["tekkad"] = 0;
            return drNý;
        }

        /// <summary>
        /// Advances both id counters and writes the row of strAuðkenni under its parent
        /// strAuðkenniYfir (none for the root) into the copies the censorship mode names, as
        /// fyllaKassa does for a box.
        /// </summary>
        private void skraFærslurUndir(DataRow dr, string strAuðkenniYfir, string strAuðkenni, string strStig, string strTímabil)
        {
            // "0" is what the root gets. It is also what every entry gets while m_bVillur is set.
            string strIDYfir = "0";
            string strIDYfirYtri = "0";
            if (!m_bVillur && strAuðkenniYfir != string.Empty)
            {
                if (m_strRitskoðun == "opið" || m_strRitskoðun == "læst")
                    strIDYfir = m_dtVerdur.Select("auðkenni = '" + strAuðkenniYfir.Replace("'", "''") + "'")[0]["id"].ToString();
                if (m_strRitskoðun == "opið" || m_strRitskoðun == "ritskoðað")
                    strIDYfirYtri = m_dtVerdurYtri.Select("auðkenni = '" + strAuðkenniYfir.Replace("'", "''") + "'")[0]["id"].ToString();
            }
            // Raised before writing, so the first entry after hreinsaAthugun gets the value
            // sækjaMaxID returned.
            m_iID++;
            m_iIDYtri++;
            if (m_strRitskoðun == "opið" || m_strRitskoðun == "læst")
                skraFaerslur(dr, strIDYfir, strAuðkenni, strStig, strTímabil);
            if (m_strRitskoðun == "opið" || m_strRitskoðun == "ritskoðað")
                skraFaerslurYtri(dr, strIDYfirYtri, strAuðkenni, strStig, strTímabil);
        }

        /// <summary>Clears an earlier check and takes the next free ids of both copies.</summary>
        private void hreinsaAthugun()
        {
            // Each check rebuilds the tree, both copies and the error list, so running it twice
            // does not double the rows.
            m_trwForskoða.Nodes.Clear();
            m_dtVerdur.Clear();
            m_dtVerdurYtri.Clear();
            m_dtVillur.Clear();
            // The counters go up before each row is written, so they start one below the next free id
            m_iID = cSkráning.sækjaMaxID() - 1;
            m_iIDYtri = cSkráning.sækjaMaxIDYtri() - 1;
            m_iArkarFjoldi = 0;
            // Resets the progress display and the red colour fyllaArkir sets when the folder count
            // passes the maximum.
            m_prgBuaTil.Value = 0;
            m_lblBuaTil.ForeColor = Color.Black;
        }

        /// <summary>Ends a check: a finished one can be saved and explained, a stopped one not (m_btnTre_Click).</summary>
        private void ljúkaAthugun()
        {
            m_btnTre.Text = "Athuga skrá";
            // A stopped check leaves save and explanation disabled, so a partly built register
            // cannot be saved from this state.
            m_btnVista.Enabled = !m_bHætta;
            m_btnGreinGerd.Enabled = !m_bHætta;
            // Only the first level is opened; deeper levels stay collapsed until "Opna allt".
            if (m_trwForskoða.Nodes.Count != 0)
                m_trwForskoða.Nodes[0].Expand();
            sýnaViðvaranir();
        }

        /// <summary>Period of the rows' four-digit years (frá_ár, til_ár), as fyllaKassa finds a box's.</summary>
        private string finnaTímabil(DataRow[] arrLínur)
        {
            // Starting values: any real four-digit year lowers 3000 and raises 0. If no row has
            // such a year, geraTímabil gets "3000" and "0".
            int iFromÁr = 3000;
            int iToÁr = 0;
            // Only exactly four digits after trimming count. "950", "1950a" and an empty cell are
            // ignored, so years 1950 and 1948 with "abc" give from 1948.
            Regex rgx = new Regex(@"^\d{4}$");
            foreach (DataRow dr in arrLínur)
            {
                if (rgx.IsMatch(dr["frá_ár"].ToString().Trim()) && Convert.ToInt32(dr["frá_ár"].ToString().Trim()) < iFromÁr)
                    iFromÁr = Convert.ToInt32(dr["frá_ár"].ToString().Trim());
                if (rgx.IsMatch(dr["til_ár"].ToString().Trim()) && Convert.ToInt32(dr["til_ár"].ToString().Trim()) > iToÁr)
                    iToÁr = Convert.ToInt32(dr["til_ár"].ToString().Trim());
            }
            return cMisc.geraTímabil(iFromÁr.ToString(), iToÁr.ToString());
        }

        /// <summary>
        /// Builds the tree of a register (FileMaker, or a spreadsheet when m_bExcell): the
        /// collection under the identifier made when the creator was chosen, a series per
        /// Yfirskjalafl, a record group per series title, whose code is the text before the first
        /// '-' (as in frmFullSkraGeymsluSkra), and the boxes, folders and documents through
        /// fyllaKassa.
        /// </summary>
        private void buaTilTré()
        {
            // The identifier comes from choosing the creator, and every child identifier is built
            // from it, so the check cannot start without it.
            if (m_strAuðkenni == string.Empty)
            {
                MessageBox.Show("Skráðu fyrst skjalamyndara, auðkenni safnsins er myndað af honum.", "Athuga skrá");
                m_btnTre.Text = "Athuga skrá";
                return;
            }
            hreinsaAthugun();
            string strDálkurSkjal = m_bExcell ? "Heiti_skjalafl#" : "Heiti_skjalafl.";
            // The maximum is the number of rows, while fyllaArkir steps once per folder, so the
            // two agree when each row is its own folder.
            m_prgBuaTil.Maximum = EadTable.Rows.Count;

            // The node key is the identifier. Nodes.Find and the error-list link both look nodes
            // up by that key.
            m_trwForskoða.Nodes.Add(m_strAuðkenni, m_tboHeitiSafns.Text + " [" + m_strAuðkenni + "]");
            // The root is written from the first row, with a period covering the years of every
            // row.
            skraFærslurUndir(EadTable.Rows[0], string.Empty, m_strAuðkenni, "Afhending", finnaTímabil(EadTable.Select()));

            // Distinct series values in the order they first appear. Each one becomes a node and
            // an entry below the root.
            foreach (DataRow drYfir in EadTable.DefaultView.ToTable(true, "Yfirskjalafl").Rows)
            {
                if (m_bHætta)
                    break;
                string strYfir = drYfir["Yfirskjalafl"].ToString();
                DataRow[] arrYfir = EadTable.Select("Yfirskjalafl = '" + strYfir.Replace("'", "''") + "'");
                // The code is the text before the first dash, trimmed and upper-cased. "b - Bréf"
                // gives "<root>-B", and a title with no dash becomes its whole upper-cased text.
                string strAuðkenniYfir = strBuaTilAuðkenni(m_strAuðkenni, cMisc.convertCharsMacToWin(strYfir).Split('-')[0].Trim().ToUpper());
                TreeNode tnYfir = m_trwForskoða.Nodes[0].Nodes.Add(strAuðkenniYfir, cMisc.convertCharsMacToWin(strYfir).Trim() + " [" + strAuðkenniYfir + "]");
                skraFærslurUndir(arrYfir[0], m_strAuðkenni, strAuðkenniYfir, "Yfirskjalaflokkur", finnaTímabil(arrYfir));

                DataView dvYfir = new DataView(EadTable);
                dvYfir.RowFilter = "Yfirskjalafl = '" + strYfir.Replace("'", "''") + "'";
                // Distinct record-group titles within this series. Each becomes a child of the
                // series with its rows as dtSkjal.
                foreach (DataRow drSkjal in dvYfir.ToTable(true, strDálkurSkjal).Rows)
                {
                    if (m_bHætta)
                        break;
                    string strSkjal = drSkjal[strDálkurSkjal].ToString();
                    DataView dvSkjal = new DataView(EadTable);
                    // The column name is bracketed because it contains "." or "#", which the
                    // filter syntax would otherwise misread.
                    dvSkjal.RowFilter = dvYfir.RowFilter + " and [" + strDálkurSkjal + "] = '" + strSkjal.Replace("'", "''") + "'";
                    DataTable dtSkjal = dvSkjal.ToTable();
                    string strAuðkenniSkjal = strBuaTilAuðkenni(strAuðkenniYfir, cMisc.convertCharsMacToWin(strSkjal).Split('-')[0].Trim().ToUpper());
                    TreeNode tnSkjal = tnYfir.Nodes.Add(strAuðkenniSkjal, cMisc.convertCharsMacToWin(strSkjal).Trim() + " [" + strAuðkenniSkjal + "]");
                    skraFærslurUndir(dtSkjal.Rows[0], strAuðkenniYfir, strAuðkenniSkjal, "Skjalaflokkur", finnaTímabil(dtSkjal.Select()));

                    // Nodes are passed by position. fyllaKassa reaches this record group as
                    // Nodes[0].Nodes[iYfir].Nodes[iIndex], which holds because one node is added
                    // per loop pass.
                    fyllaKassa(tnSkjal.Index, tnYfir.Index, strYfir, strSkjal, dtSkjal, strAuðkenniSkjal);
                }
            }
            ljúkaAthugun();
        }

        /// <summary>
        /// Builds the tree of an EAD table (ImportControl), whose rows carry their identifiers:
        /// each row goes under the row one identifier part shorter. Boxes and folders are checked
        /// by the rules of fyllaKassa and fyllaArkir: the number is the last part, expected to be
        /// one more than the siblings before it; the first miss is an error, the misses after it
        /// warnings until the numbers are back in step; a repeated identifier is an error.
        /// </summary>
        private void buaTilTréEAD()
        {
            hreinsaAthugun();
            // The progress bar counts folders only, stepped once per "Örk" row below.
            m_prgBuaTil.Maximum = EadTable.Select("upplýsingastig = 'Örk'").Length;
            Regex rgxK = new Regex(@"^\d+$");

            // Rows are handled in table order. A child whose parent has not yet been added is
            // reported and skipped, and so are its children, since they then find no parent node.
            foreach (DataRow dr in EadTable.Rows)
            {
                if (m_bHætta == true)
                {
                    break;
                }
                string strAuðkenni = dr["auðkenni"].ToString();
                string strStig = dr["upplýsingastig"].ToString();
                // "A-B-0012-03" gives parent "A-B-0012" and number "03". An identifier without a
                // dash after its first character has no parent and is its own number.
                string strAuðkenniYfir = strAuðkenni.LastIndexOf('-') > 0 ? strAuðkenni.Substring(0, strAuðkenni.LastIndexOf('-')) : string.Empty;
                string strNúmer = strAuðkenni.Substring(strAuðkenni.LastIndexOf('-') + 1);

                // Searched before the new node is added, so any hit is an earlier entry with the
                // same identifier.
                TreeNode[] f = m_trwForskoða.Nodes.Find(strAuðkenni, true);
                TreeNode tnYfir = null;
                TreeNodeCollection nodes = m_trwForskoða.Nodes;
                // The delivery row becomes a top-level node and supplies the collection identifier
                // shown on the form.
                if (strStig == "Afhending")
                {
                    m_strAuðkenni = strAuðkenni;
                    m_lblAuðkenni.Text = strAuðkenni;
                    strAuðkenniYfir = string.Empty;
                }
                else
                {
                    TreeNode[] arrYfir = m_trwForskoða.Nodes.Find(strAuðkenniYfir, true);
                    if (arrYfir.Length == 0)
                    {
                        skraVillur(strStig, dr, "Villa: Foreldri finnst ekki", strAuðkenni);
                        continue;
                    }
                    tnYfir = arrYfir[0];
                    nodes = tnYfir.Nodes;
                }

                // The siblings already under the parent. The expected number is this plus one, so
                // a third box should be numbered 3 ("0003" parses to 3).
                int iÍtrekun = nodes.Count;
                TreeNode treeNode = nodes.Add(strAuðkenni, dr["heiti"].ToString().Trim() + " [" + strAuðkenni + "]");

                if (strStig == "Kassi" || strStig == "Örk")
                {
                    string strNúmerHeiti = strStig == "Kassi" ? "Kassarnúmer" : "Arkarnúmer";
                    int iMNr = 0;
                    if (rgxK.IsMatch(strNúmer))
                    {
                        iMNr = Convert.ToInt32(strNúmer);
                    }
                    else
                    {
                        // A non-numeric or empty number stays 0, so it is also reported as out of
                        // step below.
                        treeNode.BackColor = Color.LightPink;
                        skraVillur(strStig, dr, "Villa: Númer autt eða ekki tala", strAuðkenni);
                    }

                    // The parent's Tag holds whether the next miss among its children is an error (null: yes)
                    bool bHliðranaVilla = tnYfir.Tag == null || (bool)tnYfir.Tag;
                    // With boxes numbered 1, 2, 4, 4, the third box is an error (expected 3, got
                    // 4) and sets Tag false. The fourth matches its position, 4, and sets Tag back
                    // to true.
                    if (iÍtrekun + 1 != iMNr && bHliðranaVilla)
                    {
                        treeNode.BackColor = Color.LightBlue;
                        skraVillur(strStig, dr, string.Format("Villa: {0} bjóst við {1} fékk {2}", strNúmerHeiti, iÍtrekun + 1, iMNr), strAuðkenni);
                        tnYfir.Tag = false;
                    }
                    else if (iÍtrekun + 1 != iMNr)
                    {
                        treeNode.BackColor = Color.LightYellow;
                        skraVillur(strStig, dr, string.Format("Viðvörun: {0} bjóst við {1} fékk {2}", strNúmerHeiti, iÍtrekun + 1, iMNr), strAuðkenni);
                    }
                    else
                    {
                        tnYfir.Tag = true;
                    }
                }

                // A duplicate turns both the new node and each earlier match pink and adds one
                // error row per earlier match.
                if (f.Length != 0)
                {
                    treeNode.BackColor = Color.LightPink;
                    foreach (TreeNode treeNodeÞið in f)
                    {
                        treeNodeÞið.BackColor = Color.LightPink;
                        skraVillur(strStig, dr, "Villa: Ekki einhvæmt", strAuðkenni);
                    }
                }

                // The entry is written even when errors were found, so the copies mirror the tree.
                skraFærslurUndir(dr, strAuðkenniYfir, strAuðkenni, strStig, string.Empty);

                if (strStig == "Örk")
                {
                    m_prgBuaTil.PerformStep();
                    m_iArkarFjoldi++;
                    m_lblBuaTil.Text = string.Format("{0}/{1}", m_iArkarFjoldi, m_prgBuaTil.Maximum);
                    // Lets the form repaint and handle a "Hætta" click during a long check.
                    Application.DoEvents();
                }
            }
            ljúkaAthugun();
        }

        /// <summary>
        /// Walks the register rows for one series and adds a box node each time the box number
        /// changes. Rows must arrive grouped by box number, because a box that reappears after
        /// another box is added again, as a duplicate with no entries of its own.
        /// </summary>
        private void fyllaKassa(int iIndex, int iYfir, string strYfir, string strSkjal, DataTable dt, string strAuðkenniSkjal)
        {
            // Starts true so the first box out of step is an error and later ones are warnings,
            // until a box matches its position again.
            bool bHliðranaVilla = true;
            // null until the first box, so a blank box number also makes one box of its rows
            string strKassanúmer = null;
            // Counts box changes. It is both the expected number minus one and the index of the
            // next box node under the record group.
            int iÍtrekun = 0;

            string strSkjalaML = "";


            foreach (DataRow dr in dt.Rows)
            {
                if (m_bHætta == true)
                {
                    break;
                }

                // A new box starts whenever the converted, trimmed number differs from the
                // previous row's. Consecutive rows with the same number share one box.
                if (strKassanúmer == null || strKassanúmer != cMisc.convertCharsMacToWin(dr["kassanúmer"].ToString().Trim()))
                {
                    int iMNr = 0;
                    string strAuðkenniKassa = string.Empty;

                    Regex rgxK;
                    rgxK = new Regex(@"^\d+$");

                    if (rgxK.IsMatch(dr["kassanúmer"].ToString().Trim()) && !string.IsNullOrEmpty(dr["kassanúmer"].ToString()))
                    {
                        iMNr = Convert.ToInt32(dr["kassanúmer"].ToString().Trim());
                        // The number is padded to four digits, so box 12 becomes "<record
                        // group>-0012".
                        strAuðkenniKassa = strBuaTilAuðkenni(strAuðkenniSkjal, iMNr.ToString("0000"));
                    }
                    else
                    {
                        // An unusable number gets the "-?" identifier, so several such boxes in
                        // one record group collide as duplicates.
                        strAuðkenniKassa = strBuaTilAuðkenni(strAuðkenniSkjal, "");

                         skraVillur("Kassi", dr, "Villa: Númer autt eða ekki tala", strAuðkenniKassa);
                    }

                    string strIDKassa = string.Empty;
                    string strIDKassaYtri = string.Empty;
                    int iFjolo;

                    // A box's parent is the record group, found by its identifier in each copy
                    // being written.
                    if (!m_bVillur)
                    {
                        if (m_strRitskoðun == "opið" || m_strRitskoðun == "læst")
                        {
                            DataRow[] drResultKassi;
                            drResultKassi = m_dtVerdur.Select("auðkenni = '" + strAuðkenniSkjal + "'");
                            strIDKassa = drResultKassi[0]["id"].ToString();
                        }

                        if (m_strRitskoðun == "opið" || m_strRitskoðun == "ritskoðað")
                        {
                            DataRow[] drResultKassiYtri;
                            drResultKassiYtri = m_dtVerdurYtri.Select("auðkenni = '" + strAuðkenniSkjal + "'");
                            strIDKassaYtri = drResultKassiYtri[0]["id"].ToString();
                        }
                    }


                    // The duplicate search covers the whole tree and runs before the new node is
                    // added, so the new node never matches itself. Any hit means an earlier node
                    // already has this identifier.
                    TreeNode[] f = m_trwForskoða.Nodes.Find(strAuðkenniKassa, true);
                    // The record group node is reached by position: root, series index, record
                    // group index.
                    System.Windows.Forms.TreeNode treeNodeK =
                        m_trwForskoða.Nodes[0].Nodes[iYfir].Nodes[iIndex].Nodes.Add(strAuðkenniKassa, "Kassi: " + cMisc.convertCharsMacToWin(dr["kassanúmer"].ToString().Trim()) + " [" + strAuðkenniKassa + "]");
                    if (string.IsNullOrEmpty(dr["kassanúmer"].ToString()))
                        treeNodeK.BackColor = System.Drawing.Color.LightPink;

                    iFjolo = f.Length;

                    #region Athuga hliðranir fyrir kassanúmer
                    // Same step rule as buaTilTréEAD, but the flag is local, so it resets for each
                    // record group.
                    if (iÍtrekun + 1 != iMNr && bHliðranaVilla)
                    {
                        treeNodeK.BackColor = System.Drawing.Color.LightBlue;
                        skraVillur("Kassi", dr, string.Format("Villa: Kassarnúmer bjóst við {0} fékk {1}", iÍtrekun + 1, iMNr), strAuðkenniKassa);

                        bHliðranaVilla = false;
                    }
                    else if ( (iÍtrekun + 1 != iMNr && !bHliðranaVilla) )
                    {
                        treeNodeK.BackColor = System.Drawing.Color.LightYellow;
                        skraVillur("Kassi", dr, string.Format("Viðvörun: Kassarnúmer bjóst við {0} fékk {1}", iÍtrekun + 1, iMNr), strAuðkenniKassa);
                    }
                    else if (iÍtrekun + 1 == iMNr )
                    {
                        bHliðranaVilla = true;
                    }
                    #endregion 

                    #region Athuga fjölda einhvæmni
                    if (iFjolo != 0)
                        treeNodeK.BackColor = System.Drawing.Color.LightPink;

                    foreach (TreeNode treeNodeÞið in f)
                    {
                        treeNodeÞið.BackColor = System.Drawing.Color.LightPink;
                        skraVillur("Kassi", dr, "Villa: Ekki einhvæmt", strAuðkenniKassa);
                    }
                    #endregion               
                    
                    // Stored converted and trimmed so the comparison with the next row matches how
                    // the box was detected.
                    strKassanúmer = cMisc.convertCharsMacToWin(dr["kassanúmer"].ToString().Trim());

                    #region Sækja örk fyrir kassanúmer
                    if (!m_bExcell)
                    {
                        // Selects this box's rows within its series and record group. These become
                        // the folders passed to fyllaArkir.
                        strSkjalaML = string.Format("Yfirskjalafl = '{0}' and [Heiti_skjalafl.] = '{1}' and kassanúmer = '{2}' ", strYfir, strSkjal, strKassanúmer);
                    }
                    else
                    {
                        strSkjalaML = string.Format("Yfirskjalafl = '{0}' and [Heiti_skjalafl#] = '{1}' and kassanúmer = '{2}' ", strYfir, strSkjal, strKassanúmer);
                    }

                    DataRow[] drHLUTA = EadTable.Select(strSkjalaML);

                    DataView drHLUTADV = new DataView(EadTable);
                    drHLUTADV.RowFilter = strSkjalaML;

                    DataTable dtHLUTAskráarDV = drHLUTADV.ToTable();

                    // Only a box whose identifier is new gets an entry and folders. A repeated box
                    // shows as a pink node with no children.
                    if (f.Length == 0)
                    {
                        // Same period rule as finnaTímabil, over the rows of this box only.
                        int iFromÁr = 3000;
                        int iToÁr = 0;

                        foreach (DataRow drVilla in dtHLUTAskráarDV.Rows)
                        {
                            Regex rgx;
                            rgx = new Regex(@"^\d{4}$");

                            string strFrá_ár = drVilla["frá_ár"].ToString().Trim();
                            string strTil_ár = drVilla["til_ár"].ToString().Trim();

                            if (rgx.IsMatch(drVilla["frá_ár"].ToString().Trim()))
                            {
                                strFrá_ár = drVilla["frá_ár"].ToString();

                                if (Convert.ToInt32(strFrá_ár) < iFromÁr)
                                    iFromÁr = Convert.ToInt32(strFrá_ár);
                            }

                            if (rgx.IsMatch(drVilla["til_ár"].ToString().Trim()))
                            {
                                strTil_ár = drVilla["til_ár"].ToString();

                                if (Convert.ToInt32(strTil_ár) > iToÁr)
                                    iToÁr = Convert.ToInt32(strTil_ár);
                            }
                        }

                        string strTímabil_kassa = cMisc.geraTímabil(iFromÁr.ToString(), iToÁr.ToString());

                        // Counters are raised here, only for boxes that are written, so a
                        // duplicate box uses no id.
                        m_iID++;
                        m_iIDYtri++;

                        if (m_strRitskoðun == "opið" || m_strRitskoðun == "læst")
                        {
                            skraFaerslur(dr, strIDKassa, strAuðkenniKassa, "Kassi", strTímabil_kassa);
                        }

                        if (m_strRitskoðun == "opið" || m_strRitskoðun == "ritskoðað")
                        {
                            skraFaerslurYtri(dr, strIDKassaYtri, strAuðkenniKassa, "Kassi", strTímabil_kassa);
                        }

                        // iÍtrekun is passed as the box's node index, which matches the node just
                        // added because exactly one node is added per box change.
                        fyllaArkir(iÍtrekun, iYfir, iIndex, dtHLUTAskráarDV, strAuðkenniKassa);
                    }
                   
                    #endregion

                    // Raised for duplicate boxes too, since each one still added a node.
                    iÍtrekun++;
                }
            }
        }

        /// <summary>
        /// Walks one box's rows and adds a folder node and entry each time the folder number
        /// changes, checking its step and uniqueness like fyllaKassa. It then adds documents: one
        /// per folder for a spreadsheet, or the matching rows of m_dtSkjol otherwise. Because the
        /// previous number starts and can stay empty, consecutive rows with a blank folder number
        /// each start a folder of their own.
        /// </summary>
        private void fyllaArkir(int iIndex, int iYfir, int iSkjal, DataTable dt, string strAuðkenniKassa)
        {
            bool bHliðranaVilla = true;
            string strOrknúmer = string.Empty;
            int iÍtrekun = 0;

            string strSkjalaML;


            foreach (DataRow dr in dt.Rows)
            {
                if (m_bHætta == true)
                {
                    break;
                }

                if (strOrknúmer == string.Empty || strOrknúmer != cMisc.convertCharsMacToWin(dr["Örk"].ToString().Trim()))
                {
                    int iMNr = 0;
                    string strAuðkenniArkar = string.Empty;

                    Regex rgxK;
                    rgxK = new Regex(@"^\d+$");

                    if (rgxK.IsMatch(dr["Örk"].ToString().Trim()) && !string.IsNullOrEmpty(dr["Örk"].ToString().Trim()))
                    {
                        iMNr = Convert.ToInt32(dr["Örk"].ToString().Trim());
                        // Padded to two digits, so folder 3 becomes "<box>-03".
                        strAuðkenniArkar = strBuaTilAuðkenni(strAuðkenniKassa, iMNr.ToString("00"));
                    }
                    else
                    {
                        strAuðkenniArkar = strBuaTilAuðkenni(strAuðkenniKassa, "");

                        skraVillur("Örk", dr, "Villa: Númer autt eða ekki tala", strAuðkenniArkar);
                    }

                    string strIDArka = string.Empty;
                    string strIDArkaYtri = string.Empty;

                    if (!m_bVillur)
                    {
                        if (m_strRitskoðun == "opið" || m_strRitskoðun == "læst")
                        {
                            DataRow[] drResultKassi;
                            // A folder's parent is the box, looked up by the box identifier in
                            // each copy being written.
                            drResultKassi = m_dtVerdur.Select("auðkenni = '" + strAuðkenniKassa + "'");
                            strIDArka = drResultKassi[0]["id"].ToString();
                        }

                        if (m_strRitskoðun == "opið" || m_strRitskoðun == "ritskoðað")
                        {
                            DataRow[] drResultKassiYtri;
                            drResultKassiYtri = m_dtVerdurYtri.Select("auðkenni = '" + strAuðkenniKassa + "'");
                            strIDArkaYtri = drResultKassiYtri[0]["id"].ToString();
                        }
                    }


                    TreeNode[] f = m_trwForskoða.Nodes.Find(strAuðkenniArkar, true);
                    // The box node is reached by position (root, series, record group, box). Its
                    // title adds the row's efni after the folder number.
                    System.Windows.Forms.TreeNode treeNodeÖ = m_trwForskoða.Nodes[0].Nodes[iYfir].Nodes[iSkjal].Nodes[iIndex].Nodes.Add(strAuðkenniArkar, 
                        "Örk: " + cMisc.convertCharsMacToWin(dr["Örk"].ToString().Trim()) + " " + cMisc.convertCharsMacToWin(dr["efni"].ToString()) + " [" + strAuðkenniArkar + "]");

                    // Unlike boxes, a folder entry is written even when its identifier repeats an
                    // earlier one.
                    m_iID++;
                    m_iIDYtri++;

                    if (m_strRitskoðun == "opið" || m_strRitskoðun == "læst")
                    {
                        skraFaerslur(dr, strIDArka, strAuðkenniArkar, "Örk", "");
                    }

                    if (m_strRitskoðun == "opið" || m_strRitskoðun == "ritskoðað")
                    {
                        skraFaerslurYtri(dr, strIDArkaYtri, strAuðkenniArkar, "Örk", "");
                    }

                    int iFjolo = f.Length;

                    if (string.IsNullOrEmpty(dr["Örk"].ToString()))
                        treeNodeÖ.BackColor = System.Drawing.Color.LightPink;

                    #region Athuga hliðranir fyrir orknúmer
                    // Same step rule as for boxes, reset for each box since the flag is local.
                    if (iÍtrekun + 1 != iMNr && bHliðranaVilla)
                    {
                        treeNodeÖ.BackColor = System.Drawing.Color.LightBlue;
                        skraVillur("Örk", dr, string.Format("Villa: Arkarnúmer bjóst við {0} fékk {1}", iÍtrekun + 1, iMNr), strAuðkenniArkar);

                        bHliðranaVilla = false;
                    }
                    else if ((iÍtrekun + 1 != iMNr && !bHliðranaVilla))
                    {
                        treeNodeÖ.BackColor = System.Drawing.Color.LightYellow;
                        skraVillur("Örk", dr, string.Format("Viðvörun: Arkarnúmer bjóst við {0} fékk {1}", iÍtrekun + 1, iMNr), strAuðkenniArkar);
                    }
                    else if (iÍtrekun + 1 == iMNr)
                    {
                        bHliðranaVilla = true;
                    }
                    #endregion

                    #region Athuga fjölda einhvæmni fyrir orknúmer
                    if (iFjolo != 0)
                        treeNodeÖ.BackColor = System.Drawing.Color.LightPink;

                    foreach (TreeNode treeNodeÞið in f)
                    {
                        treeNodeÞið.BackColor = System.Drawing.Color.LightPink;
                        skraVillur("Örk", dr, "Villa: Ekki einhvæmt", strAuðkenniArkar);
                    }
                    #endregion

                    // Documents are added only for a spreadsheet or when m_dtSkjol holds rows.
                    // Otherwise the folder is the lowest level.
                    if (m_dtSkjol.Rows.Count != 0 || m_bExcell) 
                    {
                        // A prefix match picks every document row whose identifier begins with the
                        // folder's.
                        strSkjalaML = string.Format("auðkenni like '{0}%'", strAuðkenniArkar);

                        DataRow[] drSkjol = m_dtSkjol.Select(strSkjalaML);

                        DataView drSkodaVilla = new DataView(m_dtSkjol);
                        drSkodaVilla.RowFilter = strSkjalaML;

                        DataTable dtSvilla = drSkodaVilla.ToTable();


                        if (m_bExcell)
                        {
                            // iÍtrekun is the index of the folder node just added, so the document
                            // lands under it.
                            fyllaSkjalExel(dr, iYfir, iSkjal, iIndex, iÍtrekun, strAuðkenniArkar);
                        }
                        
                        if (!m_bExcell && dtSvilla.Rows.Count != 0)
                        {
                            fyllaSkjal(dtSvilla, iYfir, iSkjal, iIndex, iÍtrekun, strAuðkenniArkar);
                        }
                    }

                    
                    #region Framfaraslá
                    // Steps once per folder. A stopped check leaves the bar where it stopped until
                    // the next hreinsaAthugun.
                    m_prgBuaTil.PerformStep();

                    m_iArkarFjoldi++;
                    m_lblBuaTil.Text = string.Format("{0}/{1}", m_iArkarFjoldi, m_prgBuaTil.Maximum);

                    // More folders than the bar's maximum turns the count red. In buaTilTré the
                    // maximum is the number of register rows.
                    if (m_iArkarFjoldi > m_prgBuaTil.Maximum)
                    {
                        m_lblBuaTil.ForeColor = System.Drawing.Color.Red;
                        m_prgBuaTil.ForeColor = System.Drawing.Color.Red;
                    }
                    #endregion 

                    // Lets the form repaint and handle a "Hætta" click between folders.
                    Application.DoEvents();

                    iÍtrekun++;
                }
            }
        }

        /// <summary>
        /// Adds the one document a spreadsheet folder gets: identifier "&lt;folder&gt;-001", titled
        /// from the row's efni, Hreppur and Sýsla, under the folder node reached by position. It
        /// writes the document to the copies the mode names, with the folder's id as parent and
        /// both counters raised first.
        /// </summary>
        private void fyllaSkjalExel(DataRow dr, int iIndexYfir, int iIndexSkjal, int iIndexKassi, int iIndexOrk, string strAuðkenniArkar)
        {
            string strAuðkenni = strAuðkenniArkar + "-001";

            string strHeitiSkjal = dr["efni"] + " " + dr["Hreppur"] + " " + dr["Sýsla"];

            TreeNode treeNodeSkjal =
                 m_trwForskoða.Nodes[0].Nodes[iIndexYfir].Nodes[iIndexSkjal].Nodes[iIndexKassi].Nodes[iIndexOrk].Nodes.Add(strAuðkenni, strHeitiSkjal.Trim() + " [" + strAuðkenni + "]");

            string strIDSkjali = string.Empty;
            string strIDSkjaliYtri = string.Empty;

            if (!m_bVillur)
            {
                if (m_strRitskoðun == "opið" || m_strRitskoðun == "læst")
                {
                    DataRow[] drResultSkjal;
                    drResultSkjal = m_dtVerdur.Select("auðkenni = '" + strAuðkenniArkar + "'");
                    strIDSkjali = drResultSkjal[0]["id"].ToString();
                }

                if (m_strRitskoðun == "opið" || m_strRitskoðun == "ritskoðað")
                {
                    DataRow[] drResultSkjalYtri;
                    drResultSkjalYtri = m_dtVerdurYtri.Select("auðkenni = '" + strAuðkenniArkar + "'");
                    strIDSkjaliYtri = drResultSkjalYtri[0]["id"].ToString();
                }
            }

            m_iID++;
            m_iIDYtri++;

            if (m_strRitskoðun == "opið" || m_strRitskoðun == "læst")
            {
                skraFaerslur(dr, strIDSkjali, strAuðkenni, "skjal", "");
            }

            if (m_strRitskoðun == "opið" || m_strRitskoðun == "ritskoðað")
            {
                skraFaerslurYtri(dr, strIDSkjaliYtri, strAuðkenni, "skjal", "");
            }
        }


        /// <summary>
        /// For each row at level "Skjal" (capital S), adds a node under the folder reached by
        /// position and writes a "skjal" entry whose parent is the folder. The internal copy is
        /// built from the row itself. The web copy is built from the row with the same identifier
        /// in the table that sækjaAllaAfhendinguYtri returns for the folder, fetched once per
        /// document, and a matching row must be present for indexing it to succeed.
        /// </summary>
        private void fyllaSkjal(DataTable dt, int iIndexYfir, int iIndexSkjal, int iIndexKassi, int iIndexOrk, string strAuðkenniArkar)
        {
            foreach (DataRow dr in dt.Rows) 
            {
                if (dr["upplýsingastig"].ToString() == "Skjal")
                {
                    System.Windows.Forms.TreeNode treeNodeSkjal = m_trwForskoða.Nodes[0].Nodes[iIndexYfir].Nodes[iIndexSkjal].Nodes[iIndexKassi].Nodes[iIndexOrk].Nodes.Add(dr["auðkenni"].ToString(), dr["heiti"].ToString().Trim() + " [" + dr["auðkenni"].ToString() + "]");

                    string strIDSkjali = string.Empty;
                    string strIDSkjaliYtri = string.Empty;

                    if (!m_bVillur)
                    {
                        if (m_strRitskoðun == "opið" || m_strRitskoðun == "læst")
                        {
                            DataRow[] drResultSkjal;
                            drResultSkjal = m_dtVerdur.Select("auðkenni = '" + strAuðkenniArkar + "'");
                            strIDSkjali = drResultSkjal[0]["id"].ToString();
                        }

                        if (m_strRitskoðun == "opið" || m_strRitskoðun == "ritskoðað")
                        {
                            DataRow[] drResultSkjalYtri;
                            drResultSkjalYtri = m_dtVerdurYtri.Select("auðkenni = '" + strAuðkenniArkar + "'");
                            strIDSkjaliYtri = drResultSkjalYtri[0]["id"].ToString();
                        }
                    }


                    m_iID++;
                    m_iIDYtri++;

                    if (m_strRitskoðun == "opið" || m_strRitskoðun == "læst")
                    {
                        skraFaerslur(dr, strIDSkjali, dr["auðkenni"].ToString(), "skjal", "");
                    }

                    if (m_strRitskoðun == "opið" || m_strRitskoðun == "ritskoðað")
                    {
                        DataTable dtÖðru = ClassLibrary.cSkráning.sækjaAllaAfhendinguYtri(strAuðkenniArkar);
                        DataRow[] drYtri = dtÖðru.Select("auðkenni = '" + dr["auðkenni"].ToString() + "'");
                        skraFaerslurYtri(drYtri[0], strIDSkjaliYtri, dr["auðkenni"].ToString(), "skjal", "");
                    }
                }
            }
        }


        /// <summary>
        /// Buum til Geymsluskránna heirarchilega
        /// </summary>
        private void m_btnTre_Click(object sender, EventArgs e)
        {
            // Application.DoEvents lets the panel change show before a check starts and blocks the
            // form.
            stillaViðmót("m_flpGeymsluskra");
            Application.DoEvents();

            // The button's text is its state: "Athuga skrá" starts a check and "Hætta" stops one.
            switch (m_btnTre.Text)
            {
                // Only sets the flag and resets the display. The running loop sees the flag at its
                // next row, then finishes through ljúkaAthugun.
                case "Hætta":
                    m_bHætta = true;
                    m_btnTre.Text = "Athuga skrá";
                    m_iArkarFjoldi = 0;
                    m_lblBuaTil.ForeColor = System.Drawing.Color.Black;
                    m_btnVista.Enabled = false;
                    break;

                case "Athuga skrá":

                    // Save and explanation stay disabled until ljúkaAthugun, which enables them
                    // only if the check was not stopped.
                    m_btnVista.Enabled = false;
                    m_btnGreinGerd.Enabled = false;

                    m_bHætta = false;

                    m_btnTre.Text = "Hætta";
                    m_lblFjVilla.Text = "Villur: 0";

                    // The table name is the only switch between the EAD walk and the register
                    // walk.
                    if (EadTable.TableName == "EAD")
                        buaTilTréEAD();
                    else
                        buaTilTré();
                    break;
            }
        }

        /// <summary>
        /// Opna eða loka Geymsluskránini
        /// </summary>
        private void m_btnExpand_Click(object sender, EventArgs e)
        {
            // The button's text tracks the state and flips with each click.
            switch (m_btnExpand.Text)
            {
                case "Opna allt":
                    m_trwForskoða.ExpandAll();
                    m_btnExpand.Text = "Loka öllu";
                    break;
                case "Loka öllu":
                    m_trwForskoða.CollapseAll();
                    m_btnExpand.Text = "Opna allt";
                    break;
            }
        }

        

        /// <summary>
        /// Flakkar einungis yfir villur
        /// </summary>
        private void m_btnBaraVillur_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Eftir að útfæra");
        }


        /// <summary>
        /// Framkvæmir tengingu milli geymsluskrár og villna
        /// </summary>
        private void m_dgvVillur_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the current row's identifier and makes every node with that key visible, so all
            // copies of a duplicate are brought into view.
            string strAid = m_dgvVillur.CurrentRow.Cells["auðkenni"].Value.ToString(); ;

            TreeNode[] arrHnútar = m_trwForskoða.Nodes.Find(strAid, true);

            foreach (System.Windows.Forms.TreeNode tn in arrHnútar)
            {
                tn.EnsureVisible();
            }
        }

        /// <summary>
        /// Prenta villuskrána
        /// </summary>
        private void m_btnPrentaVillur_Click(object sender, EventArgs e)
        {
            // Prints the error grid's source table with the msrImportVillur report, titled with
            // the creator name and year/number.
            DataTable dt = (DataTable)m_dgvVillur.DataSource;

            string strPrentMot = "msrImportVillur.rdlc";

            frmSkýrslaBirta frm = new frmSkýrslaBirta(dt, strPrentMot, m_strHeitiSkjalamyndara + " " + Handover.Afhendingaár + "/" + Handover.Afhendinganúmer);
            frm.ShowDialog();
        }

        /// <summary>
        /// Builds and prints a content list of every box that has a box or folder error: one line
        /// per entry whose identifier starts with the box's, with the box number shown on the first
        /// line only.
        /// </summary>
        private void m_btnPrentaKassaLista_Click(object sender, EventArgs e)
        {
            // Three text columns that the msrImportInnihaldVillur report reads.
            DataTable dtTaflan = new DataTable();

            DataColumn column;

            //Kassi, Örk, innhald
            column = new DataColumn("kassi");
            dtTaflan.Columns.Add(column);

            column = new DataColumn("örk");
            dtTaflan.Columns.Add(column);

            column = new DataColumn("innihald");
            dtTaflan.Columns.Add(column);

            DataTable dtVillur = (DataTable)m_dgvVillur.DataSource;
            List<string> lstKassar = new List<string>();
            string strKassa = string.Empty;


            foreach (DataRow drVilla in dtVillur.Rows)
            {
                // Only box and folder errors are used, and each box once, however many of its
                // rows have errors.
                if (drVilla["upplysingastig"].ToString() == "Örk" || drVilla["upplysingastig"].ToString() == "Kassi")
                {
                    // The identifier must have at least eight dash-separated parts. The first
                    // eight are joined back to form the box's identifier, the prefix that all
                    // entries inside the box share.
                    string[] arrAuðkenni = drVilla["auðkenni"].ToString().Split('-');

                    string strAuðkenniKassa = arrAuðkenni[0] + "-" + arrAuðkenni[1] + "-" + arrAuðkenni[2] + "-" + arrAuðkenni[3] + "-" + arrAuðkenni[4]
                                                    + "-" + arrAuðkenni[5] + "-" + arrAuðkenni[6] + "-" + arrAuðkenni[7];

                    if (!lstKassar.Contains(strAuðkenniKassa))
                    {
                        lstKassar.Add(strAuðkenniKassa);

                        // The box number is the last part of the box's identifier, e.g. "0012"
                        // (the titles may hold other words).
                        strKassa = arrAuðkenni[7];

                        // Matches the box row itself and every folder and document below it, in
                        // the order the copy holds them.
                        string strSkjalaML = string.Format("auðkenni like '{0}%'", strAuðkenniKassa);

                        // "læst" and "opið" read the internal copy. Any other mode reads the web
                        // copy, which holds rows only for "opið" and "ritskoðað".
                        if (m_strRitskoðun == "læst" || m_strRitskoðun == "opið")
                        {
                            #region kassalistiGS
                            DataRow[] arrArkir;
                            arrArkir = m_dtGrunnur.Select(strSkjalaML);
                            int teljariaorkum = 0;
                            foreach (DataRow drÖrk in arrArkir)
                            {
                                //"kassi Nr.	örk	innihald kassa
                                DataRow drLína = dtTaflan.NewRow();

                                // The box number is filled on the first line only, so each box's
                                // lines group under one number.
                                if (teljariaorkum == 0)
                                {
                                    drLína["kassi"] = strKassa;
                                }

                                // Each line shows the entry's title and content summary as written
                                // by búaTilFærslu.
                                drLína["örk"] = drÖrk["heiti"];
                                drLína["innihald"] = drÖrk["yfirlit_innihald"];

                                strSkjalaML = string.Format("auðkenni = '{0}'", drÖrk["auðkenni"]);

                               
                                dtTaflan.Rows.Add(drLína);
                                teljariaorkum++;
                            }
                            #endregion
                        }
                        else
                        {
                            #region LLGS
                            // Same list built from the web copy.
                            DataRow[] arrArkir;
                            arrArkir = m_dtGrunnurYtri.Select(strSkjalaML);

                            int teljariaorkum = 0;

                            foreach (DataRow drÖrk in arrArkir)
                            {
                                //"kassi Nr.	örk	innihald kassa
                                DataRow drLína = dtTaflan.NewRow();

                                if (teljariaorkum == 0)
                                {
                                    drLína["kassi"] = strKassa;
                                }

                                drLína["örk"] = drÖrk["heiti"];
                                drLína["innihald"] = drÖrk["yfirlit_innihald"];

                                strSkjalaML = string.Format("auðkenni = '{0}'", drÖrk["auðkenni"]);


                                dtTaflan.Rows.Add(drLína);
                                teljariaorkum++;
                            }
                            #endregion
                        }
                    }
                }
            }

            // Printed from the lines gathered for every listed box.
            string strPrentMot = "msrImportInnihaldVillur.rdlc";

            frmSkýrslaBirta frm = new frmSkýrslaBirta(dtTaflan, strPrentMot, m_strHeitiSkjalamyndara + " " + Handover.Afhendingaár + "/" + Handover.Afhendinganúmer);
            frm.ShowDialog();
        }
    }
}
