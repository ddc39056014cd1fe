/*
 * Reads PDF and XML files, matches each to cSkráning rows by the heiti text it carries, and lets
 * the user review, edit and save those records through the uclSkráning control. The table
 * constructor builds treeView1 from the inner tables when m_strRitskoðun is 'læst' or 'opið' and
 * from the outer tables otherwise. Selecting a node, directly or through the import grid, loads
 * its record into the control, filled from the linked file when one was imported. Staðfesta
 * commits the control's edits: in registration mode it queues the inner record and a web copy in
 * arrSkra and arrSkraVefur, which Vista allar breytingar saves later; in viewing mode it writes
 * the edits into the in-memory table rows. The field skrá is the record every handler and fill
 * method works on, so a node must be selected before Staðfesta is pressed.
 */
namespace Geymsluskrá
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using ClassLibrary;
    using iTextSharp.text.pdf;
    using iTextSharp.text.pdf.parser;
    using System.Text;
    using System.IO;
    using System.Xml;

    public partial class frmSkraGreinarGerdir : Form
    {
        #region Data members

        /// <summary>
        /// Filtered inner and outer row sets. These are the DataTable objects the caller passed in,
        /// so the viewing-mode write-back in m_btnStaðfesta_Click changes the caller's tables.
        /// </summary>
        private DataTable m_dtInnra = new DataTable();
        private DataTable m_dtYtri = new DataTable();
        /// <summary>
        /// Whole-collection tables. They are used when 'Sjá allt safn' is checked, and as the
        /// fallback lookup when a node has no row in the filtered table.
        /// </summary>
        private DataTable m_dtInnraAllt = new DataTable();
        private DataTable m_dtYtriAllt = new DataTable();

        private String m_strRitskoðun = String.Empty; // Geymir ritskoðun til að ákvarða hvaða töflur eru uppfærðar
        private bool m_bErSKráð = false;      // Segir til um hvort verið sé að skoða skráð gögn

        /// <summary>
        /// Report table of the XML DataSet filled in m_btnSækja_Click; fyllaFraXml finds a form's
        /// row in it by form1_Id. It is an empty table until an XML file has been imported.
        /// </summary>
        DataTable m_dtXMLISSAR = new DataTable();
        /// <summary>
        /// Second XML table, also keyed by form1_Id. It becomes null when the last XML file read
        /// produced no table of this name, and fyllaFraXml needs it.
        /// </summary>
        DataTable m_dtXMRest = new DataTable();

        /// <summary>
        /// Set only by the single-record constructor. A non-empty value makes m_btnStaðfesta_Click
        /// save the record at once instead of queuing it.
        /// </summary>
        private String m_strskraVefur = string.Empty;
        private bool bUrLista = false;
        /// <summary>
        /// Inner records confirmed in this session, at most one per auðkenni because a repeat
        /// confirm replaces the entry. m_btnStaðfestaAllt_Click saves them, and their count drives
        /// the Innri status label.
        /// </summary>
        private ArrayList arrSkra = new ArrayList();
        /// <summary>
        /// Web copies of the confirmed records, saved with VistaVefur; their count drives the Vefur
        /// status label.
        /// </summary>
        private ArrayList arrSkraVefur = new ArrayList();
        /// <summary>
        /// The record all handlers share: treeView1_AfterSelect sets or fills it, fyllaFraPdf,
        /// fyllaFraXml and fyllaReit write into it, and Staðfesta queues or saves it.
        /// </summary>
        cSkráning skrá = new cSkráning();
        cAfhendingaskra afhendingaskra = new cAfhendingaskra();

        #endregion

        #region Constructors

        /// <summary>
        /// Every other constructor chains here, so the designer's controls exist before they are
        /// hidden or filled.
        /// </summary>
        public frmSkraGreinarGerdir()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Skoðun á skráningu sem komin er í gögnin
        /// </summary>
        /// <param name="skráning">Núverandi skráning</param>
        /// <param name="afh">Afhendingaskrá</param>
        public frmSkraGreinarGerdir(cSkráning skráning, cAfhendingaskra afh, String strInnra)
            : this()
        {
            // A non-empty value sends m_btnStaðfesta_Click down its direct-save path. An empty
            // argument leaves this form on the queueing path, because m_bErSKráð is set below.
            m_strskraVefur = strInnra;

            afhendingaskra = afh;
            // Grid, tree and import buttons are hidden, because only the one record passed in is
            // edited; the confirm button is relabelled to save.
            m_dgvGreinarGerðir.Visible = false;
            m_btnStaðfestaAllt.Visible = false;
            m_btnSækja.Visible = false;
            m_btnStaðfesta.Text = "Vista";
            // Shrinks the tree's panel to 10 pixels so the record control takes nearly the whole
            // width.
            this.splitContainer1.SplitterDistance = 10;
            this.treeView1.Visible = false;
            m_bErSKráð = true;
            // The record's own ritskoðun becomes the mode passed to festaBreytingar and Vista.
            m_strRitskoðun = skráning.Ritskoðun;
            skrá = skráning;
            uclSkráning1.SýnaForSkráð(skráning);
        }
        public frmSkraGreinarGerdir(DataTable dtInnri, DataTable dtYtri, DataTable dtInnraAllt, DataTable dtYtraAllt,
                                    String strRitskoðun, bool erSkráð)
            : this()
        {
            // A detached node. Rows that fyllaTre meets at its top level and that are not roots
            // are added under it, so they never reach the visible tree.
            TreeNode node = new TreeNode();
            m_dtInnra = dtInnri;
            m_dtYtri = dtYtri;
            m_dtInnraAllt = dtInnraAllt;
            m_dtYtriAllt = dtYtraAllt;
            m_bErSKráð = erSkráð;
            m_strRitskoðun = strRitskoðun;
            // 'læst' and 'opið' build from the inner tables, and any other value builds from the
            // outer ones. treeView1_AfterSelect and m_chbSjaAllt_CheckedChanged repeat the same
            // test.
            if (m_strRitskoðun == "læst" || m_strRitskoðun == "opið")
            {
                // Safna í tré eftir flokkum og undirflokkum
                fyllaTre(m_dtInnra, node);
                // The check box shows the whole collection's row count; for example, 240 rows give
                // 'Sjá allt safn (240)'.
                m_chbSjaAllt.Text = String.Format("Sjá allt safn ({0})", m_dtInnraAllt.Rows.Count);  
                if (m_dtInnra.Rows.Count != 0)
                {
                    // The title comes from the first row of the filtered table, which need not be
                    // the tree's root. An empty table leaves the designer's title.
                    this.Text = String.Format("Innflutningur greinagerða fyrir {0} {1}", m_dtInnra.Rows[0]["heiti"], m_dtInnra.Rows[0]["afhendingar_tilfærslur"]);
                }
                      
            }
            else
            {
                // Safna í tré eftir flokkum og undirflokkum
                fyllaTre(m_dtYtri, node);
                m_chbSjaAllt.Text = String.Format("Sjá allt safn ({0})", m_dtYtriAllt.Rows.Count);
                if (m_dtYtri.Rows.Count != 0)
                {
                    this.Text = String.Format("Innflutningur greinagerða fyrir {0} {1}", m_dtYtri.Rows[0]["heiti"], m_dtYtri.Rows[0]["afhendingar_tilfærslur"]);
                }
            }
            // Nothing is confirmed yet, so both labels start at 0, measured against every node in
            // the tree, nested ones included.
            m_lblStaða.Text = String.Format("Innri: {0} af {1} skrám komnar", arrSkra.Count, treeView1.GetNodeCount(true));
            m_lblStaðaVefur.Text = String.Format("Vefur: {0} af {1} skrám komnar", arrSkraVefur.Count, treeView1.GetNodeCount(true));
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Builds treeView1 recursively from dt, with node keys set to auðkenni and node texts set
        /// to heiti. A row whose tilheyrir_skráningu is 0 becomes the top node, and its children
        /// are the rows of dt whose tilheyrir_skráningu equals its ID. Any other row is added under
        /// node, and its own children come from a member table rather than from dt, so deeper
        /// levels follow the mode and the check box. Nodes.Find and treeView1_AfterSelect depend on
        /// the key being auðkenni.
        /// </summary>
        public void fyllaTre(DataTable dt, TreeNode node)
        {
            TreeNode n;
            String strSkilyrdi;
            DataRow[] rows;
            DataView dv;
            DataTable newDT;
            DataView dvAllt;
            foreach (DataRow dr in dt.Rows)
            {
                
                // Each root row clears the tree, so when there are several roots only the last one
                // and its subtree remain. Convert.ToInt32 throws on a DBNull value here.
                if (Convert.ToInt32(dr["tilheyrir_skráningu"]) == 0)
                {
                    treeView1.Nodes.Clear();
                    n = treeView1.Nodes.Add(dr["auðkenni"].ToString(), dr["heiti"].ToString());
                    // Setting SelectedNode raises AfterSelect, which loads the root's record into
                    // the control while the tree is still being built.
                    treeView1.SelectedNode = n;
                    // The root's children are filtered from dt itself, the table this call
                    // received.
                    strSkilyrdi = String.Format("tilheyrir_skráningu = '{0}'", dr["ID"].ToString());
                    rows = dt.Select(strSkilyrdi);
                    dv = new DataView(dt);
                    dv.RowFilter = strSkilyrdi;
                    // ToTable copies the matching rows into a new table, and the recursive call
                    // walks that copy.
                    newDT = dv.ToTable();
                    fyllaTre(newDT, n);
                }
                else
                {
                    n = node.Nodes.Add(dr["auðkenni"].ToString(), dr["heiti"].ToString());
                    strSkilyrdi = String.Format("tilheyrir_skráningu = '{0}'", dr["ID"].ToString());
                    // For child rows, the whole inner table is used when the box is checked and
                    // the filtered inner table otherwise. In 'ritskoðað' mode the filtered outer
                    // table is always used, whatever the box says.
                    if (m_strRitskoðun != "ritskoðað")
                    {
                        if (m_chbSjaAllt.Checked)
                        {
                            rows = m_dtInnraAllt.Select(strSkilyrdi);
                            dvAllt = new DataView(m_dtInnraAllt);
                            dvAllt.RowFilter = strSkilyrdi;
                            newDT = dvAllt.ToTable();
                            // The call recurses only when there are children, so a leaf row ends
                            // the descent there.
                            if (newDT.Rows.Count != 0)
                            {
                                fyllaTre(newDT, n);
                            }
                        }
                        else
                        {
                            rows = m_dtInnra.Select(strSkilyrdi);
                            dv = new DataView(m_dtInnra);
                            dv.RowFilter = strSkilyrdi;
                            newDT = dv.ToTable();
                            if (newDT.Rows.Count != 0)
                            {
                                fyllaTre(newDT, n);
                            }
                        }
                    }
                    else
                    {
                        rows = m_dtYtri.Select(strSkilyrdi);
                        dv = new DataView(m_dtYtri);
                        dv.RowFilter = strSkilyrdi;
                        newDT = dv.ToTable();
                        if (newDT.Rows.Count != 0)
                        {
                            fyllaTre(newDT, n);
                        }
                    }
                }
                // Lets the window repaint and handle input between rows while a large tree is
                // built, so other events on the form can run in the middle of the build.
                Application.DoEvents();
            }
            // This also runs at the end of every recursive call, which leaves the whole tree
            // expanded.
            treeView1.ExpandAll();
        }

        /// <summary>
        /// Loads the selected node's record, whose auðkenni is the node's Name, into uclSkráning1.
        /// A record already confirmed is shown from arrSkra. In registration mode a fresh record is
        /// built; if the import grid links a file to it, the record is filled from that PDF or XML
        /// form, and otherwise its summary is composed from confirmed records. In viewing mode the
        /// record's table row is copied field by field into skrá.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            String auðkenni = e.Node.Name;
            foreach (cSkráning skrá in arrSkra)
            {
                if (e.Node.Name == skrá.Auðkenni)
                {
                    // The confirmed record shown is the one a further confirm acts on.
                    this.skrá = skrá;
                    uclSkráning1.Sýna(skrá, true);
                    return;
                }
            }
            String strSlod = string.Empty;

            // Athugum hvort sé slóð í innskannaðar greinagerðir
            DataTable dtSkraTack = (DataTable)m_dgvGreinarGerðir.DataSource;
            // The grid table's column is named 'auðkenni'. DataTable column lookup ignores case
            // when no two columns differ only in case, so this filter still finds it.
            String strSkilyrdi = String.Format("Auðkenni = '{0}'", auðkenni);
            DataRow[] erFlokkurHer;
            // DataSource is null until Sækja has run, so no file link exists before the first
            // import.
            if (dtSkraTack != null)
            {
                erFlokkurHer = dtSkraTack.Select(strSkilyrdi);
                if (erFlokkurHer.Length != 0)
                {

                    // slod holds a file path for PDF rows and a form1_Id for XML rows. Only the
                    // first grid row for this auðkenni is used, even if several files matched it.
                    strSlod = erFlokkurHer[0]["slod"].ToString();
                }
            }
            if (m_bErSKráð)
            {
                if (strSlod != String.Empty)
                {
                    // A new cSkráning built from auðkenni and the active user's ID replaces skrá.
                    // The file's text then overwrites some of its fields before fyllaFraPdf or
                    // fyllaFraXml shows it.
                    skrá = new cSkráning(auðkenni, cNotandi.VirkurNotandi.ID);
                    Regex r = new Regex(@"[\d]");
                    // Anything not ending in .pdf (in any case) is taken to be an XML form1_Id, because
                    // m_btnSækja_Click stores that id in slod for XML rows.
                    if (strSlod.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
                    {
                        String strTexti = ReadPdfFile(strSlod);
                        fyllaFraPdf(strTexti);
                    }
                    else
                    {
                        fyllaFraXml(strSlod);
                    }
                    
            
                }
                else
                {
                    skrá = new cSkráning(auðkenni, cNotandi.VirkurNotandi.ID);
                    // A summary is composed only after something has been confirmed, with one
                    // 'heiti: yfirlit' line per confirmed record one level down. For example,
                    // confirmed Skjalaflokkur records A with 'x' and B with 'y' give an
                    // Yfirskjalaflokkur text of 'A: x' and 'B: y', each followed by a newline.
                    // This replaces the record's own YfirlitOgInnihald.
                    if (arrSkra.Count != 0)
                    {
                        // Level names are compared exactly. Confirmed records from every branch of
                        // the tree are included, in arrSkra order, not only those under this node.
                        if (skrá.Upplýsingastig == "Afhending")
                        {
                            String originalText = String.Empty;
                            foreach (object obj in arrSkra)
                            {
                                cSkráning s = (cSkráning)obj;
                                if (s.Upplýsingastig == "Yfirskjalaflokkur")
                                {
                                    originalText += String.Format("{0}: {1}{2}", s.Heiti, s.YfirlitOgInnihald, Environment.NewLine);
                                }
                            }
                            skrá.YfirlitOgInnihald = originalText;
                        }
                        if (skrá.Upplýsingastig == "Yfirskjalaflokkur")
                        {
                            String originalText = String.Empty;
                            foreach (object obj in arrSkra)
                            {
                                cSkráning s = (cSkráning)obj;
                                if (s.Upplýsingastig == "Skjalaflokkur")
                                {
                                    originalText += String.Format("{0}: {1}{2}", s.Heiti, s.YfirlitOgInnihald, Environment.NewLine);
                                }
                            }
                            skrá.YfirlitOgInnihald = originalText;
                        }
                    }

                    uclSkráning1.Sýna(skrá, false);
                    bUrLista = false;
                }

            }
            else
            {
                // Skráningin er skoðuð
                strSkilyrdi = String.Format("auðkenni = '{0}'", auðkenni);
                DataTable dtSkra = new DataTable();
                // 'læst' and 'opið' read the inner table, other values the outer one.
                // A node built from the whole collection ('Sjá allt safn') may have no row in the
                // filtered table; it is read from the whole-collection table then.
                if (m_strRitskoðun == "læst" || m_strRitskoðun == "opið")
                {
                    erFlokkurHer = m_dtInnra.Select(strSkilyrdi);
                    DataView dv = new DataView(erFlokkurHer.Length != 0 ? m_dtInnra : m_dtInnraAllt);
                    dv.RowFilter = strSkilyrdi;
                    dtSkra = dv.ToTable();
                }
                else
                {
                    erFlokkurHer = m_dtYtri.Select(strSkilyrdi);
                    DataView dv = new DataView(erFlokkurHer.Length != 0 ? m_dtYtri : m_dtYtriAllt);
                    dv.RowFilter = strSkilyrdi;
                    dtSkra = dv.ToTable();
                }

                // Rows[0] throws if neither table has a row with this auðkenni.
                skrá.Auðkenni = dtSkra.Rows[0]["auðkenni"].ToString();
                // Convert.ToInt32 throws on DBNull in these three ID columns, while DBNull text
                // columns become empty strings. The values are written into the existing skrá
                // object, so any property not set here keeps what an earlier selection left in it.
                skrá.Vörslustofnun = Convert.ToInt32(dtSkra.Rows[0]["vörslustofnun"]);
                skrá.Skjalamyndari = Convert.ToInt32(dtSkra.Rows[0]["skjalamyndari"]);
                skrá.TilheyrirSkráningu = Convert.ToInt32(dtSkra.Rows[0]["tilheyrir_skráningu"]);
                skrá.Ritskoðun = dtSkra.Rows[0]["ritskoðun"].ToString();
                skrá.Heiti = dtSkra.Rows[0]["heiti"].ToString();
                skrá.Tímabil = dtSkra.Rows[0]["tímabil"].ToString();
                skrá.Upplýsingastig = dtSkra.Rows[0]["upplýsingastig"].ToString();
                skrá.MagnLýsing = dtSkra.Rows[0]["magn_lýsing"].ToString();
                skrá.HeitiSkjalamyndara = dtSkra.Rows[0]["heiti_skjalamyndara"].ToString();
                skrá.SagaSkjalamyndara = dtSkra.Rows[0]["saga_skjalamyndara"].ToString();
                skrá.SagaSkjalanna = dtSkra.Rows[0]["saga_skjalanna"].ToString();
                skrá.AfhendingarOgTilfærslur = dtSkra.Rows[0]["afhendingar_tilfærslur"].ToString();
                skrá.YfirlitOgInnihald = dtSkra.Rows[0]["yfirlit_innihald"].ToString();
                skrá.Tímaáætlanir = dtSkra.Rows[0]["tímaáætlanir"].ToString();
                skrá.FyrirsjáanlegarViðbætur = dtSkra.Rows[0]["fyrirsjáanlegar_viðbætur"].ToString();
                skrá.InnriSkipan = dtSkra.Rows[0]["innri_skipan"].ToString();
                skrá.SkilyrðiFyrirAðgengi = dtSkra.Rows[0]["skilyrði_aðgengi"].ToString();
                skrá.SkilyrðiUmEndurprentun = dtSkra.Rows[0]["skilyrði_endurprentun"].ToString();
                skrá.Tungumál = dtSkra.Rows[0]["tungumál"].ToString();
                skrá.YtriEinkenniOgTæknilegSkilyrði = dtSkra.Rows[0]["ytri_einkenni"].ToString();
                skrá.Hjálpargögn = dtSkra.Rows[0]["hjálpargögn"].ToString();
                skrá.TilvistOgStaðsetningFrumrita = dtSkra.Rows[0]["tilvist_frumrita"].ToString();
                skrá.TilvistOgStaðsetningAfrita = dtSkra.Rows[0]["tilvist_afrita"].ToString();
                skrá.SkyldSkjöl = dtSkra.Rows[0]["skyld_skjöl"].ToString();
                skrá.Útgáfuupplýsingar = dtSkra.Rows[0]["útgáfuupplýsingar"].ToString();
                skrá.Athugasemdir = dtSkra.Rows[0]["athugasemdir"].ToString();
                skrá.AthugasemdirSkjalavarðar = dtSkra.Rows[0]["athugasemdir_skjalavarðar"].ToString();
                skrá.ReglurOgVenjur = dtSkra.Rows[0]["reglur_venjur"].ToString();
                skrá.Dagsetningar = dtSkra.Rows[0]["dagsetningar"].ToString();
                    
                uclSkráning1.SýnaForSkráð(skrá); 
            }
           
        }

        /// <summary>
        /// Imports the chosen PDF and XML files and rebuilds the grid from scratch on each click.
        /// Each file or XML form is matched to table rows by erFlokkurTil, each match becomes a
        /// grid row pointing back at its path or form1_Id, and matched tree nodes turn dark orange.
        /// A file or form with no match still gets a 'Fannst ekki' row, so it stays visible in the
        /// list.
        /// </summary>
        private void m_btnSækja_Click(object sender, EventArgs e)
        {
            // XML, the filter's first entry, is the default; the designer allows several files to
            // be chosen.
            openFileDialog1.Filter = "Word skjöl (.xml)|*.xml|pdf skjöl (.pdf)|*.pdf";
            DialogResult result = openFileDialog1.ShowDialog(this.Parent);
            DataTable dtXSkrá = new DataTable();
            DataColumn auðkenni = new DataColumn("auðkenni");
            dtXSkrá.Columns.Add(auðkenni);
            DataColumn heiti = new DataColumn("heiti");
            dtXSkrá.Columns.Add(heiti);
            DataColumn upplýsingastig = new DataColumn("upplýsingastig");
            dtXSkrá.Columns.Add(upplýsingastig);
            // skjal holds the file name shown to the user. slod holds what treeView1_AfterSelect
            // and staðfesta read back, and as the fifth column it is hidden below.
            DataColumn skjal = new DataColumn("skjal");
            dtXSkrá.Columns.Add(skjal);
            DataColumn slod = new DataColumn("slod");
            dtXSkrá.Columns.Add(slod);
            DataSet dsXML = new DataSet();

            // Clears earlier orange and dark-green text colouring on the top three levels of the
            // tree; nodes deeper than that keep their colour.
            foreach (TreeNode node in treeView1.Nodes)
            {
                node.ForeColor = Color.Black;

                foreach (TreeNode node1 in node.Nodes)
                {
                    node1.ForeColor = Color.Black;

                    foreach (TreeNode node2 in node1.Nodes)
                    {
                        node2.ForeColor = Color.Black;
                    }
                }
            }
            // iAy indexes SafeFileNames in step with FileNames, so it must advance once per path
            // whatever the file type.
            int iAy = 0;
            foreach (String path in openFileDialog1.FileNames)
            {
                
                // The extension tests ignore case, as the dialog's filter does.
                if (path.EndsWith("pdf", StringComparison.OrdinalIgnoreCase))
                {
                    String strPDFTexti = ReadPdfFile(path);
                    // One PDF can match several rows, for example every row whose heiti starts
                    // with its id and a space. Each match becomes its own grid row with the same
                    // path.
                    DataRow[] newRow = erFlokkurTil(strPDFTexti, "pdf");
                    if (newRow.Length >= 1)
                    {
                        foreach (DataRow newDataRow in newRow)
                        {
                            DataRow tmpRow = dtXSkrá.NewRow();
                            tmpRow["auðkenni"] = newDataRow["auðkenni"];
                            tmpRow["heiti"] = newDataRow["heiti"];
                            tmpRow["upplýsingastig"] = newDataRow["upplýsingastig"];
                            tmpRow["skjal"] = openFileDialog1.SafeFileNames[iAy];
                            tmpRow["slod"] = path;
                            dtXSkrá.Rows.Add(tmpRow);
                            // Nodes.Find searches every level by key, that is by auðkenni, and
                            // every node it finds is coloured.
                            TreeNode[] erFlokkurHer = treeView1.Nodes.Find(tmpRow["auðkenni"].ToString(), true); //Skal rödd orange
                            if (erFlokkurHer.Length != 0)
                            {
                                foreach (TreeNode node in erFlokkurHer)
                                {
                                    TreeNode stak = node;
                                    stak.ForeColor = Color.DarkOrange;
                                }
                            }
                        }
                    }
                    else 
                    {
                        // All three shown fields read 'Fannst ekki', so
                        // m_dgvGreinarGerðir_SelectionChanged finds no node for this row.
                        DataRow tmpRow = dtXSkrá.NewRow();
                        tmpRow["auðkenni"] = "Fannst ekki";
                        tmpRow["heiti"] = "Fannst ekki";
                        tmpRow["upplýsingastig"] = "Fannst ekki";
                        tmpRow["skjal"] = openFileDialog1.SafeFileNames[iAy];
                        tmpRow["slod"] = path;
                        dtXSkrá.Rows.Add(tmpRow);
                    }
                    
                }
                if (path.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                {
                    int iFyrri = dsXML.Tables.Cast<DataTable>().Where(t => t.TableName == "Afhending_UpplUmStofnun").Sum(t => t.Rows.Count);
                    lesaXml(dsXML, path);
                    // dsXML is reused for every XML file in the selection, so these tables collect
                    // rows from each XML file read in this import (fyllaFraXml looks a form up in
                    // them); only the rows this file added, from iFyrri on, are listed below. A
                    // file of another form type lists none: it has no such table, or one without
                    // the series name (the creators' form, whose table's name differs only in
                    // case, which the lookup also takes while no report table is there; iFyrri
                    // counts the report table alone).
                    m_dtXMLISSAR = dsXML.Tables["Afhending_UpplUmStofnun"] ?? new DataTable();
                    m_dtXMRest = dsXML.Tables["Skjalavorslukerfi_Sida2"];
                    
                    
                    foreach (DataRow dr in m_dtXMLISSAR.Columns.Contains("HeitiSkjalaflokks_3.1.2") ? m_dtXMLISSAR.Rows.Cast<DataRow>().Skip(iFyrri) : new DataRow[0])
                    {
                        // Each form row is matched on its HeitiSkjalaflokks_3.1.2 value using
                        // erFlokkurTil's XML rules.
                        DataRow[] flokkurTil = erFlokkurTil(dr["HeitiSkjalaflokks_3.1.2"].ToString(), "xml");
                        if (flokkurTil.Length != 0)
                        {
                            foreach (DataRow newDataRow in flokkurTil)
                            {
                                DataRow tmpRow = dtXSkrá.NewRow();
                                tmpRow["auðkenni"] = newDataRow["auðkenni"];
                                tmpRow["heiti"] = newDataRow["heiti"];
                                tmpRow["upplýsingastig"] = newDataRow["upplýsingastig"];
                                tmpRow["skjal"] = openFileDialog1.SafeFileNames[iAy];
                                // form1_Id is the key column ReadXml infers to link tables nested
                                // under a form1 element; fyllaFraXml filters both XML tables by
                                // it.
                                tmpRow["slod"] = dr["form1_Id"];
                                dtXSkrá.Rows.Add(tmpRow);
                                TreeNode[] erFlokkurHer = treeView1.Nodes.Find(tmpRow["auðkenni"].ToString(), true);
                                if (erFlokkurHer.Length != 0)
                                {
                                    foreach (TreeNode node in erFlokkurHer)
                                    {
                                        TreeNode stak = node;
                                        stak.ForeColor = Color.DarkOrange;
                                    }
                                }
                            }
                        }
                        else
                        {
                            DataRow tmpRow = dtXSkrá.NewRow();
                            tmpRow["auðkenni"] = "Fannst ekki";
                            // Unlike the PDF case, the unmatched row keeps the form's series name
                            // in heiti, so the user can tell which form it was.
                            tmpRow["heiti"] = dr["HeitiSkjalaflokks_3.1.2"];
                            tmpRow["upplýsingastig"] = "fannst ekki";
                            tmpRow["skjal"] = openFileDialog1.SafeFileNames[iAy];
                            tmpRow["slod"] = dr["form1_Id"];
                            dtXSkrá.Rows.Add(tmpRow);
                        }
                        
                    }
                }
                iAy = iAy + 1;

            }

                    m_dgvGreinarGerðir.DataSource = dtXSkrá;
                    // Column 4 is slod, the fifth column added above. It stays in the table for
                    // lookups but is hidden from view.
                    m_dgvGreinarGerðir.Columns[4].Visible = false;

            string rtb_Text = string.Empty;
            string partialText = string.Empty;
            // FileName is the first file of the selection. For XML, that file's rows are read into
            // dsXML a second time, after m_dtXMLISSAR and m_dtXMRest already reference its tables;
            // the extension tests here are case-sensitive.
            if (result == DialogResult.OK) // Test result.
            {

                if (openFileDialog1.FileName.EndsWith("xml"))
                {

                    partialText = "xml";
                    lesaXml(dsXML, openFileDialog1.FileName);
                }
                if (openFileDialog1.FileName.EndsWith("pdf"))
                {

                    rtb_Text = ReadPdfFile(openFileDialog1.FileName);
                    partialText = "pdf";
                }
            }
        }

        /// <summary>
        /// Appends a file's data to dsXML. With InferSchema, tables and columns the file implies
        /// are added and rows are merged into tables of the same name, so calls on one DataSet
        /// accumulate. A DOCTYPE is ignored rather than processed, and with no resolver no external
        /// resources are fetched.
        /// </summary>
        private void lesaXml(DataSet dsXML, String strSlod)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(strSlod, settings))
            {
                dsXML.ReadXml(reader, XmlReadMode.InferSchema);
            }
        }

        /// <summary>
        /// Fills skrá from one imported XML form, where strSlod is the form1_Id kept in the grid's
        /// slod column. Rows[0] throws if either table has no row for that id, and m_dtXMRest must
        /// not be null. The quantity text is put in front of the existing MagnLýsing; for example,
        /// an existing 'B' and a form value 'A' give 'A', a newline, then 'B'.
        /// </summary>
        public void fyllaFraXml(String strSlod)
        {
            String strSkilyrdi = String.Format("form1_Id = '{0}'", strSlod);
            DataRow[] row = m_dtXMLISSAR.Select(strSkilyrdi);
            DataView dv = new DataView(m_dtXMLISSAR);
            dv.RowFilter = strSkilyrdi;
            DataTable dt = dv.ToTable();
            skrá.Tímaáætlanir = dt.Rows[0]["HeilleikiSkjalanna_3.3.2"].ToString();
            String tmpmagnlýsing = skrá.MagnLýsing;
            skrá.MagnLýsing = dt.Rows[0]["LysingMagnOgTegund_3.1.5"].ToString() + System.Environment.NewLine + tmpmagnlýsing;
            skrá.InnriSkipan = dt.Rows[0]["InnriSkipan_3.3.4"].ToString();
            skrá.InnriSkipan = dt.Rows[0]["InnriSkipan_3.3.4"].ToString();
            row = m_dtXMRest.Select(strSkilyrdi);
            dv = new DataView(m_dtXMRest);
            dv.RowFilter = strSkilyrdi;
            dt = dv.ToTable();
            // Athugasemdir comes from the second table, so both tables must hold a row for this
            // form1_Id.
            skrá.Athugasemdir = dt.Rows[0]["Minnispunktar_3.6.1"].ToString();
            uclSkráning1.SýnaForSkráð(skrá); 
        }

        /// <summary>
        /// Finds the table rows a file belongs to, using the file's text. For a PDF, the text used
        /// is the lines between the heading 'Heiti skjalaflokks og auðkenni:' and the line 'Tímabil
        /// sem skjölin ná yfir: ', and the id is the part before the first '-'. For XML it is a
        /// form's series name, split on '-'. Rows whose heiti starts with the id and a space (PDF),
        /// or with the id, a space and '-' (XML), match, except at level 'afhending'.
        /// </summary>
        private DataRow[] erFlokkurTil(string strTexti, string strExtension)
        {
            // klipping eftir tegund
            string[] partialText = strTexti.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            int index = 0;
            int iendr = 0;
            string svarstrengur = string.Empty;
            string allt = string.Empty;
            if (strExtension == "pdf")
            {
                foreach (var thisText in partialText)
                {
                    // The heading is compared after Trim, but the end line needs an exact match,
                    // including its trailing space. IndexOf searches from the start of the text,
                    // and if the end line is missing it returns -1, so the range is empty and allt
                    // becomes ''. When the heading occurs several times, the last one wins.
                    if (thisText.Trim() == "Heiti skjalaflokks og auðkenni:")
                    {
                        // No field key: only the heading's text is wanted, and fyllaReit writes
                        // nothing into the record currently held in skrá.
                        svarstrengur = string.Empty;
                        iendr = Array.IndexOf(partialText, "Tímabil sem skjölin ná yfir: ");
                        allt = fyllaReit(index + 1, iendr - 1, svarstrengur, partialText);
                    }
                    index = index + 1;
                }
            }

            if (strExtension == "xml")
            {
                // For example, 'B1 - Heiti' splits into two parts and gives 'B1 '. With three
                // parts, the text after the first '.' of the middle part is used, so 'X - 2.B1 -
                // Y' gives 'B1 '. Any other part count leaves allt empty.
                var newText = strTexti.Split('-');
                if (newText.Length == 2)
                {
                    allt = newText[0];
                }
                if (newText.Length == 3)
                {
                    // If the middle part has no '.', atlatext has a single element and index 1
                    // throws.
                    String[] atlatext = newText[1].Split('.');
                    allt = atlatext[1];
                }
            }
            string strFilter = string.Empty;
            if (strExtension == "xml")
            {
                // For example, allt 'B1 ' gives heiti like 'B1 -%'. Single quotes are doubled for
                // the expression language. Unless the table's CaseSensitive is set, 'afhending' is
                // compared without regard to case.
                strFilter = String.Format("heiti like '{0} -%' and upplýsingastig <> 'afhending'", allt.Trim().Replace("'", "''"));
            }
            else
            {
                // For example, extracted text 'B1 - Heiti' gives 'B1' and the filter heiti like
                // 'B1 %'. An empty text gives heiti like ' %'.
                string[] flokkur = allt.Split('-');
                string heiti = flokkur[0].Trim();
                strFilter = String.Format("heiti like '{0} %' and upplýsingastig <> 'afhending'", heiti.Replace("'", "''"));
            }
            
            DataRow[] erFlokkur;
            // The table follows the mode as in fyllaTre, inner unless 'ritskoðað'. Only the
            // filtered table is searched, never the whole collection.
            if (m_strRitskoðun != "ritskoðað")
            {
                erFlokkur = m_dtInnra.Select(strFilter);
            }
            else
            {
                erFlokkur = m_dtYtri.Select(strFilter);
            }
            return erFlokkur;
        }
       
               
        /// <summary>
        /// Copies two sections of a PDF's text into skrá. The lines after 'Um skjalaflokkinn og
        /// röðun skjalanna:' up to the line before 'Lýsing á innihaldi: ' become InnriSkipan. The
        /// lines after 'Lýsing á innihaldi:' up to the line before 'Eru skjölin trúnaðarskjöl? '
        /// become YfirlitOgInnihald. Callers set skrá first because it is written into; the record
        /// is then displayed.
        /// </summary>
        public void fyllaFraPdf(String strTexti)
        {
            string[] partialText = strTexti.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            int index = 0;
            int iendr = 0;
            string svarstrengur = string.Empty;
            string allt = string.Empty;

            foreach (var thisText in partialText)
            {
                // Start lines match after Trim, while end lines need an exact match that includes
                // the trailing space. A missing end line gives an empty range, so fyllaReit sets
                // the field to ''. A missing start line leaves the field as it was.
                if (thisText.Trim() == "Um skjalaflokkinn og röðun skjalanna:")
                {
                    svarstrengur = "3.3.4. Innri skipan";
                    iendr = Array.IndexOf(partialText, "Lýsing á innihaldi: ");
                    allt = fyllaReit(index + 1, iendr - 1, svarstrengur, partialText);
                }


                if (thisText.Trim() == "Lýsing á innihaldi:")
                {
                    svarstrengur = "3.3.1. yfirlit_innihald";
                    iendr = Array.IndexOf(partialText, "Eru skjölin trúnaðarskjöl? ");
                    allt = fyllaReit(index + 1, iendr - 1, svarstrengur, partialText);
                }

                index = index + 1;
            }
            uclSkráning1.SýnaForSkráð(skrá);

        }

        private string fyllaReit(int iByrja, int iEnda, string strReitur, string[] strSplit)
        {
            string strMáliðsnýst = string.Empty;
            for (int i = iByrja; i <= iEnda; i++)
            {
                if (i != iEnda)
                {
                    strMáliðsnýst += strSplit[i] + "\r\n";
                }

                else
                {
                    strMáliðsnýst += strSplit[i];
                }
            }
            // Reiturinn segir til um hvaða svæði skráningar er fyllt
            switch (strReitur)
            {
                      
                case "3.3.4. Innri skipan":
                    skrá.InnriSkipan = strMáliðsnýst.TrimEnd();
                    break;
                case "3.3.1. yfirlit_innihald":
                    skrá.YfirlitOgInnihald = strMáliðsnýst.TrimEnd();
                    break;
            }
            return strMáliðsnýst;
            
        }

        /// <summary>
        /// Returns the text of every page in order, as produced by iTextSharp's simple extraction
        /// strategy, with nothing inserted between pages. A path that does not exist gives ''.
        /// </summary>
        public string ReadPdfFile(String fileName)
        {
            StringBuilder text = new StringBuilder();

            if (File.Exists(fileName))
            {
                PdfReader pdfReader = new PdfReader(fileName);
                try
                {
                    for (int page = 1; page <= pdfReader.NumberOfPages; page++)
                    {
                        // A new strategy is made for each page because
                        // SimpleTextExtractionStrategy accumulates the text it is fed.
                        ITextExtractionStrategy strategy = new SimpleTextExtractionStrategy();
                        string currentText = PdfTextExtractor.GetTextFromPage(pdfReader, page, strategy);

                        // Round-trips the text through Encoding.Default, so characters that
                        // encoding cannot hold do not survive. Where Default is UTF-8, the text
                        // comes through unchanged.
                        currentText = Encoding.UTF8.GetString(Encoding.Convert(Encoding.Default, Encoding.UTF8, Encoding.Default.GetBytes(currentText)));
                        text.Append(currentText);
                    }
                }
                finally
                {
                    // The file is released also when a page can't be read.
                    pdfReader.Close();
                }
            }
            return text.ToString();
        }

        private void m_dgvGreinarGerðir_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Makes the tree follow the grid's selection. The selected row's auðkenni is looked up as
        /// a node key at any depth, and selecting the first match raises treeView1_AfterSelect,
        /// which loads that record. Rows marked 'Fannst ekki' have no node, so the tree stays as it
        /// is.
        /// </summary>
        private void m_dgvGreinarGerðir_SelectionChanged(object sender, EventArgs e)
        {
            String strAuð = string.Empty;
            foreach (cSkráning skrá in arrSkra)
            {
                if (strAuð == skrá.Auðkenni)
                {
                    uclSkráning1.Sýna(skrá, true);
                    return;
                }
            }
            string strSlod = string.Empty;
            // MultiSelect is off, so this loop sees at most one row.
            foreach (DataGridViewRow row in m_dgvGreinarGerðir.SelectedRows)
            {
                strAuð = row.Cells["auðkenni"].Value.ToString();
                strSlod = (row.Cells["slod"].Value.ToString());
            }
            TreeNode[] erFlokkurHer = treeView1.Nodes.Find(strAuð, true); //Skal rödd orange
            if (erFlokkurHer.Length != 0)
            {
                treeView1.SelectedNode = erFlokkurHer[0];
            }
        }

        /// <summary>
        /// Commits the selected node's record. If the grid lists a file for its auðkenni, that file
        /// is read as a PDF into skrá; then the control's edits are fixed, the inner table's
        /// yfirlit_innihald and innri_skipan take the control's record values, and the node text
        /// turns dark green. It throws without a grid DataSource, a selected node or an m_dtInnra
        /// row for the record; when it returns, the result is true.
        /// </summary>
        bool staðfesta()
        {
            bool bErStaðfest = false;
            string strSkilyrdi = String.Format("auðkenni = '{0}'", treeView1.SelectedNode.Name);

            DataRow[] erGreind;
            DataTable tb = (DataTable)m_dgvGreinarGerðir.DataSource;
            erGreind = tb.Select(strSkilyrdi);
            if (erGreind.Length != 0)
            {
                // Takes the first grid row for the node, even if several rows point to it.
                string strSlod = erGreind[0]["slod"].ToString();
                string strTexti = ReadPdfFile(strSlod);
                fyllaFraPdf(strTexti);

            }
            uclSkráning1.festaBreytingar(cNotandi.VirkurNotandi.ID, m_strRitskoðun);
            cSkráning nySkrá = uclSkráning1.Skráning;
            strSkilyrdi = String.Format("auðkenni = '{0}'", nySkrá.Auðkenni);
            erGreind = m_dtInnra.Select(strSkilyrdi);
            erGreind[0]["yfirlit_innihald"] = nySkrá.YfirlitOgInnihald;
            erGreind[0]["innri_skipan"] = nySkrá.InnriSkipan;
            treeView1.SelectedNode.ForeColor = Color.DarkGreen;

            bErStaðfest = true;

            return bErStaðfest;
        }
        /// <summary>
        /// Commits the control's edits, then acts by mode. A single-record form saves at once;
        /// registration mode queues the inner record and a web copy for Vista allar breytingar;
        /// viewing mode copies the record's fields into the in-memory table rows.
        /// </summary>
        private void m_btnStaðfesta_Click(object sender, EventArgs e)
        {
            uclSkráning1.festaBreytingar(cNotandi.VirkurNotandi.ID, m_strRitskoðun);
            // Single-record mode: "Vista" saves the record in the copy it was shown from
            // (m_strskraVefur holds the record screen's mode).
            if (m_strskraVefur != string.Empty)
            {
                // A mode string containing 'ritskoðað' saves through VistaVefur; any other saves
                // through Vista with this form's ritskoðun.
                if (m_strskraVefur.Contains("ritskoðað"))
                    skrá.VistaVefur(cNotandi.VirkurNotandi.ID);
                else
                    skrá.Vista(cNotandi.VirkurNotandi.ID, m_strRitskoðun);
                MessageBox.Show("Skráningu lokið");
                return;
            }
            if (m_bErSKráð)
            {
                Boolean breytt = false;
                if (arrSkra.Count != 0)
                {
                    // A record confirmed again replaces its inner entry with the current skrá, and
                    // its queued web record takes the same edits, so the counts do not grow.
                    for (int i = 0; i < arrSkra.Count; i++)
                    {
                        
                        cSkráning breyta = (cSkráning)arrSkra[i];
                        if (breyta.Auðkenni == skrá.Auðkenni)
                        {
                            arrSkra.Remove(breyta);
                            arrSkra.Add(skrá);
                            // Confirmed records are marked by node background rather than text
                            // colour. Sækja resets only text colour, so the green background
                            // survives a new import.
                            treeView1.SelectedNode.BackColor = Color.LightGreen; 
                            uclSkráning1.Sýna(skrá, true);
                            breytt = true;
                        }                                        
                    }
                    for (int i = 0; i < arrSkraVefur.Count; i++)
                    {
                        
                        cSkráning breyta = (cSkráning)arrSkraVefur[i];
                        if (breyta.Auðkenni == skrá.Auðkenni)
                        {
                            uclSkráning1.Skráning = breyta;
                            uclSkráning1.festaBreytingar(cNotandi.VirkurNotandi.ID, m_strRitskoðun);
                            treeView1.SelectedNode.BackColor = Color.LightGreen;
                            uclSkráning1.Sýna(skrá, true);
                            breytt = true;
                        }                        
                    }
                }
                // This is the first confirmation of this auðkenni in the session.
                if (!breytt)
                {
                    String strMagnLýsing = skrá.MagnLýsing;
                    skrá.YfirlitOgInnihald = skrá.YfirlitOgInnihald.Trim();
                    // A quantity text with one bracketed box count is cut back. For example, 'A',
                    // newline, 'B [Fjöldi askja: 2]' splits at '[' into two parts, and since the
                    // second starts with 'Fjöldi askja:', MagnLýsing becomes 'AB' after trimming
                    // and removing newlines. Text with no '[' or with more than one is kept as it
                    // is.
                    String[] brtt = strMagnLýsing.Split('[');
                    if (brtt.Length == 2)
                    {
                        if (brtt[1].StartsWith("Fjöldi askja:"))
                        {
                            skrá.MagnLýsing = brtt[0].Trim();
                            skrá.MagnLýsing = skrá.MagnLýsing.Replace(Environment.NewLine, "");
                        }
                    } 
                    
                    arrSkra.Add(skrá);
                    treeView1.SelectedNode.BackColor = Color.LightGreen; 
                    uclSkráning1.Sýna(skrá, true);
                    // Grid rows are matched by auðkenni, so every row for this record, one per
                    // matching file, turns light green.
                    foreach (DataGridViewRow dgRow in m_dgvGreinarGerðir.Rows)
                    {
                        if (dgRow.Cells["auðkenni"].Value.ToString() == skrá.Auðkenni)
                        {
                            dgRow.DefaultCellStyle.BackColor = Color.LightGreen;
                        } 
                    }

                    // The web record is fetched separately by auðkenni and put through the
                    // control's festaBreytingar before it is queued. Afterwards the control holds
                    // the inner record again, which a further confirm edits.
                    cSkráning vefSkráning = new cSkráning();
                    vefSkráning.sækjaSkráninguVefur(skrá.Auðkenni);
                    uclSkráning1.Skráning = vefSkráning;
                    uclSkráning1.festaBreytingar(cNotandi.VirkurNotandi.ID, m_strRitskoðun);
                    arrSkraVefur.Add(vefSkráning);
                    uclSkráning1.Skráning = skrá;

                }
                
                // The totals count every node at every level; for example, a root with 4 children
                // and 10 grandchildren gives 15.
                m_lblStaða.Text = String.Format("Innri: {0} af {1} skrám komnar", arrSkra.Count,treeView1.GetNodeCount(true));
                m_lblStaðaVefur.Text = String.Format("Vefur: {0} af {1} skrám komnar", arrSkraVefur.Count, treeView1.GetNodeCount(true));

            }
            else
            {
                // Here a local that hides the field holds the control's record, and that record is
                // what gets written.
                cSkráning skrá = uclSkráning1.Skráning;

                String strSkilyrdi = String.Format("auðkenni = '{0}'", skrá.Auðkenni);

                DataRow[] erFlokkurHer;

                // 'ritskoðað' writes only the outer table, 'opið' both tables, 'læst' only the
                // inner one. Each needs a row with this auðkenni, in the filtered table or else in
                // the whole-collection one, or index 0 throws. Only the in-memory rows change here.
                if (m_strRitskoðun == "ritskoðað")
                {
                    erFlokkurHer = m_dtYtri.Select(strSkilyrdi);
                    if (erFlokkurHer.Length == 0) erFlokkurHer = m_dtYtriAllt.Select(strSkilyrdi);
                    // Nineteen columns are written. heiti, tímabil, upplýsingastig, dagsetningar,
                    // the ID columns and the other columns read in treeView1_AfterSelect keep
                    // their row values.
                    erFlokkurHer[0]["magn_lýsing"] = skrá.MagnLýsing;
                    erFlokkurHer[0]["yfirlit_innihald"] = skrá.YfirlitOgInnihald;
                    erFlokkurHer[0]["innri_skipan"] = skrá.InnriSkipan;
                    erFlokkurHer[0]["athugasemdir"] = skrá.Athugasemdir;
                    erFlokkurHer[0]["saga_skjalamyndara"] = skrá.SagaSkjalamyndara;
                    erFlokkurHer[0]["saga_skjalanna"] = skrá.SagaSkjalanna;
                    erFlokkurHer[0]["tímaáætlanir"] = skrá.Tímaáætlanir;
                    erFlokkurHer[0]["fyrirsjáanlegar_viðbætur"] = skrá.FyrirsjáanlegarViðbætur;
                    erFlokkurHer[0]["skilyrði_aðgengi"] = skrá.SkilyrðiFyrirAðgengi;
                    erFlokkurHer[0]["skilyrði_endurprentun"] = skrá.SkilyrðiUmEndurprentun;
                    erFlokkurHer[0]["ytri_einkenni"] = skrá.YtriEinkenniOgTæknilegSkilyrði;
                    erFlokkurHer[0]["hjálpargögn"] = skrá.Hjálpargögn;
                    erFlokkurHer[0]["tilvist_frumrita"] = skrá.TilvistOgStaðsetningFrumrita;
                    erFlokkurHer[0]["tilvist_afrita"] = skrá.TilvistOgStaðsetningAfrita;
                    erFlokkurHer[0]["skyld_skjöl"] = skrá.SkyldSkjöl;
                    erFlokkurHer[0]["útgáfuupplýsingar"] = skrá.Útgáfuupplýsingar;
                    erFlokkurHer[0]["tungumál"] = skrá.Tungumál;
                    erFlokkurHer[0]["athugasemdir_skjalavarðar"] = skrá.AthugasemdirSkjalavarðar;
                    erFlokkurHer[0]["reglur_venjur"] = skrá.ReglurOgVenjur;
                }
                if (m_strRitskoðun == "opið")
                {
                    DataRow[] erFlokkurHerYtri;
                    erFlokkurHer = m_dtInnra.Select(strSkilyrdi);
                    if (erFlokkurHer.Length == 0) erFlokkurHer = m_dtInnraAllt.Select(strSkilyrdi);
                    erFlokkurHerYtri = m_dtYtri.Select(strSkilyrdi);
                    if (erFlokkurHerYtri.Length == 0) erFlokkurHerYtri = m_dtYtriAllt.Select(strSkilyrdi);
                    erFlokkurHer[0]["magn_lýsing"] = skrá.MagnLýsing;
                    erFlokkurHer[0]["yfirlit_innihald"] = skrá.YfirlitOgInnihald;
                    erFlokkurHer[0]["innri_skipan"] = skrá.InnriSkipan;
                    erFlokkurHer[0]["athugasemdir"] = skrá.Athugasemdir;
                    erFlokkurHer[0]["saga_skjalamyndara"] = skrá.SagaSkjalamyndara;
                    erFlokkurHer[0]["saga_skjalanna"] = skrá.SagaSkjalanna;
                    erFlokkurHer[0]["tímaáætlanir"] = skrá.Tímaáætlanir;
                    erFlokkurHer[0]["fyrirsjáanlegar_viðbætur"] = skrá.FyrirsjáanlegarViðbætur;
                    erFlokkurHer[0]["skilyrði_aðgengi"] = skrá.SkilyrðiFyrirAðgengi;
                    erFlokkurHer[0]["skilyrði_endurprentun"] = skrá.SkilyrðiUmEndurprentun;
                    erFlokkurHer[0]["ytri_einkenni"] = skrá.YtriEinkenniOgTæknilegSkilyrði;
                    erFlokkurHer[0]["hjálpargögn"] = skrá.Hjálpargögn;
                    erFlokkurHer[0]["tilvist_frumrita"] = skrá.TilvistOgStaðsetningFrumrita;
                    erFlokkurHer[0]["tilvist_afrita"] = skrá.TilvistOgStaðsetningAfrita;
                    erFlokkurHer[0]["skyld_skjöl"] = skrá.SkyldSkjöl;
                    erFlokkurHer[0]["útgáfuupplýsingar"] = skrá.Útgáfuupplýsingar;
                    erFlokkurHer[0]["tungumál"] = skrá.Tungumál;
                    erFlokkurHer[0]["athugasemdir_skjalavarðar"] = skrá.AthugasemdirSkjalavarðar;
                    erFlokkurHer[0]["reglur_venjur"] = skrá.ReglurOgVenjur;
                    
                    // The same nineteen values go to the outer row, so after an 'opið' confirm
                    // both copies agree on them.
                    erFlokkurHerYtri[0]["magn_lýsing"] = skrá.MagnLýsing;
                    erFlokkurHerYtri[0]["yfirlit_innihald"] = skrá.YfirlitOgInnihald;
                    erFlokkurHerYtri[0]["innri_skipan"] = skrá.InnriSkipan;
                    erFlokkurHerYtri[0]["athugasemdir"] = skrá.Athugasemdir;
                    erFlokkurHerYtri[0]["saga_skjalamyndara"] = skrá.SagaSkjalamyndara;
                    erFlokkurHerYtri[0]["saga_skjalanna"] = skrá.SagaSkjalanna;
                    erFlokkurHerYtri[0]["tímaáætlanir"] = skrá.Tímaáætlanir;
                    erFlokkurHerYtri[0]["fyrirsjáanlegar_viðbætur"] = skrá.FyrirsjáanlegarViðbætur;
                    erFlokkurHerYtri[0]["skilyrði_aðgengi"] = skrá.SkilyrðiFyrirAðgengi;
                    erFlokkurHerYtri[0]["skilyrði_endurprentun"] = skrá.SkilyrðiUmEndurprentun;
                    erFlokkurHerYtri[0]["ytri_einkenni"] = skrá.YtriEinkenniOgTæknilegSkilyrði;
                    erFlokkurHerYtri[0]["hjálpargögn"] = skrá.Hjálpargögn;
                    erFlokkurHerYtri[0]["tilvist_frumrita"] = skrá.TilvistOgStaðsetningFrumrita;
                    erFlokkurHerYtri[0]["tilvist_afrita"] = skrá.TilvistOgStaðsetningAfrita;
                    erFlokkurHerYtri[0]["skyld_skjöl"] = skrá.SkyldSkjöl;
                    erFlokkurHerYtri[0]["útgáfuupplýsingar"] = skrá.Útgáfuupplýsingar;
                    erFlokkurHerYtri[0]["tungumál"] = skrá.Tungumál;
                    erFlokkurHerYtri[0]["athugasemdir_skjalavarðar"] = skrá.AthugasemdirSkjalavarðar;
                    erFlokkurHerYtri[0]["reglur_venjur"] = skrá.ReglurOgVenjur;
                }
                if (m_strRitskoðun == "læst")
                {
                    erFlokkurHer = m_dtInnra.Select(strSkilyrdi);
                    if (erFlokkurHer.Length == 0) erFlokkurHer = m_dtInnraAllt.Select(strSkilyrdi);
                    erFlokkurHer[0]["magn_lýsing"] = skrá.MagnLýsing;
                    erFlokkurHer[0]["yfirlit_innihald"] = skrá.YfirlitOgInnihald;
                    erFlokkurHer[0]["innri_skipan"] = skrá.InnriSkipan;
                    erFlokkurHer[0]["athugasemdir"] = skrá.Athugasemdir;
                    erFlokkurHer[0]["saga_skjalamyndara"] = skrá.SagaSkjalamyndara;
                    erFlokkurHer[0]["saga_skjalanna"] = skrá.SagaSkjalanna;
                    erFlokkurHer[0]["tímaáætlanir"] = skrá.Tímaáætlanir;
                    erFlokkurHer[0]["fyrirsjáanlegar_viðbætur"] = skrá.FyrirsjáanlegarViðbætur;
                    erFlokkurHer[0]["skilyrði_aðgengi"] = skrá.SkilyrðiFyrirAðgengi;
                    erFlokkurHer[0]["skilyrði_endurprentun"] = skrá.SkilyrðiUmEndurprentun;
                    erFlokkurHer[0]["ytri_einkenni"] = skrá.YtriEinkenniOgTæknilegSkilyrði;
                    erFlokkurHer[0]["hjálpargögn"] = skrá.Hjálpargögn;
                    erFlokkurHer[0]["tilvist_frumrita"] = skrá.TilvistOgStaðsetningFrumrita;
                    erFlokkurHer[0]["tilvist_afrita"] = skrá.TilvistOgStaðsetningAfrita;
                    erFlokkurHer[0]["skyld_skjöl"] = skrá.SkyldSkjöl;
                    erFlokkurHer[0]["útgáfuupplýsingar"] = skrá.Útgáfuupplýsingar;
                    erFlokkurHer[0]["tungumál"] = skrá.Tungumál;
                    erFlokkurHer[0]["athugasemdir_skjalavarðar"] = skrá.AthugasemdirSkjalavarðar;
                    erFlokkurHer[0]["reglur_venjur"] = skrá.ReglurOgVenjur;
                }

                // The node turns dark green even when m_strRitskoðun matches none of the three
                // values and no row changed.
                treeView1.SelectedNode.ForeColor = Color.DarkGreen;
                MessageBox.Show("Breytingar skráðar í töflu");
            }


        }

        /// <summary>
        /// Asks once, then saves every queued inner record with Vista and every web copy with
        /// VistaVefur, in queue order. this.skrá, the form's current record, supplies the ritskoðun
        /// for all inner records. The queues are not cleared, so a second save writes them again,
        /// and the closing message appears whether or not Yes was chosen.
        /// </summary>
        private void m_btnStaðfestaAllt_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Viltu vista?", "Taktu til við að tvista", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                foreach (cSkráning skrá in arrSkra)
                {
                    skrá.Vista(cNotandi.VirkurNotandi.ID, this.skrá.Ritskoðun);
                }
                foreach (cSkráning skrá in arrSkraVefur)
                {
                    skrá.VistaVefur(cNotandi.VirkurNotandi.ID);
                }
            }
            MessageBox.Show("Skráningu lokið");
            
        }

        /// <summary>
        /// Rebuilds the tree from the whole or the filtered table of the current mode. The new
        /// nodes lose the orange and green colouring, and the status labels keep the totals of the
        /// old tree. When the mode is 'ritskoðað', fyllaTre takes levels below the root's children
        /// from m_dtYtri whether or not the box is checked.
        /// </summary>
        private void m_chbSjaAllt_CheckedChanged(object sender, EventArgs e)
        {
            TreeNode node = new TreeNode();
            if (m_strRitskoðun == "læst" || m_strRitskoðun == "opið")
            {
                if (m_chbSjaAllt.Checked)
                {
                    fyllaTre(m_dtInnraAllt, node);
                }
                else
                {
                    fyllaTre(m_dtInnra, node);
                } 
            }
            else
            {
                if (m_chbSjaAllt.Checked)
                {
                    fyllaTre(m_dtYtriAllt, node);
                }
                else
                {
                    fyllaTre(m_dtYtri, node);
                } 
            }
            
        }

        #endregion
    }
}
