/*
 * Registers a storage list for one accession as a hierarchy of series, sub-series, box and folder
 * rows in m_dtGrunnurInnri, drawn as a tree and edited one folder at a time. Identifiers are the
 * accession identifier plus dash-separated series code, sub-series code, four-digit box and
 * two-digit folder, built from the editors by strAuðkenniBuaTil; in memory each row links to its
 * parent by that identifier. Keys add, delete or start folders, and navigation moves m_iBendil
 * over m_dtArkir, a separate folder-only table rebuilt after base changes. m_bBreyta and m_bFletta
 * decide whether change handlers write editors back. Saving renumbers copies with ids and
 * bulk-loads them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClassLibrary;
using System.IO;


using System.Linq;
using DevExpress.XtraEditors;

namespace Geymsluskrá
{
    public partial class frmFullSkraGeymsluSkra : Form
    {
        /// <summary>
        /// The accession identifier: the root row's auðkenni and the prefix of every identifier
        /// built here. The code reads the series code at index 5 of a split folder identifier, so
        /// this prefix is expected to hold five dash-separated parts.
        /// </summary>
        private string m_strAuðkenni = string.Empty;
        /// <summary>
        /// Identifiers last built or read for the series, sub-series, box and folder levels. A
        /// non-empty m_strAuðkenniKassi is what lets tékkaÁFærslu look rows up at all, so until a
        /// box identifier has been built or shown every level counts as missing.
        /// </summary>
        private string m_strAuðkenniYfir = string.Empty;
        private string m_strAuðkenniSkjal = string.Empty;
        private string m_strAuðkenniKassi = string.Empty;
        private string m_strAuðkenniOrk = string.Empty;

        /// <summary>
        /// Ids given to the last root, series, sub-series, box and folder rows added by
        /// skraFaerslu; each one is m_iID + 1 at the moment of the add.
        /// </summary>
        private int m_iIDAfhending = 0;
        private int m_iIDYfirSkjal = 0;
        private int m_iIDSkjal = 0;
        private int m_iIDKassi = 0;
        private int m_iIDOrk = 0;

        /// <summary>
        /// Creator and collection names shown in the labels; the creator name is also copied into
        /// every new row by fyllaSkraningar.
        /// </summary>
        private string m_StrSkjalaMyndari = string.Empty;
        private string m_strHeitiSafns = string.Empty;

        /// <summary>
        /// Series and sub-series texts of the last folder added or shown. The add keys and the two
        /// category change handlers compare the editors against them to tell whether a new category
        /// row is needed.
        /// </summary>
        private string m_strYfirskjalaflokkur = string.Empty;
        private string m_strSkjalaflokkur = string.Empty;

        /// <summary>
        /// Box and folder numbers last registered. m_iKassi 0 means no box has been registered
        /// since the editors were last reset, which keeps the add keys from resetting the box and
        /// folder editors to 1 when the first category rows are added.
        /// </summary>
        private int m_iKassi = 0;
        private int m_iOrk = 0;

        /// <summary>
        /// skráInnri is loaded in the constructor, and a non-zero ID on it becomes the root row's
        /// id in skraFaerslu.
        /// </summary>
        cSkráning skráInnri = new cSkráning();
        cSkráning skráVefur = new cSkráning();
        cSkjalamyndari skjalamyndari = new cSkjalamyndari();
        cAfhendingaskra afhendingaskra = new cAfhendingaskra();

        /// <summary>
        /// m_dtGrunnurInnri holds one row per entry of every level. In memory each row's
        /// tilheyrir_skráningu holds its parent's auðkenni, with 0 for the root; m_btnVista_Click
        /// turns these into numeric ids only on the copies it saves. rada replaces this table with
        /// a sorted copy, so DataRow references kept across a sort point at the old table.
        /// </summary>
        private DataTable m_dtGrunnurInnri = new DataTable();
        /// <summary>
        /// Receives only the column layout of the outer table, through Clone in the constructor.
        /// </summary>
        private DataTable m_dtGrunnurVefur = new DataTable();
        /// <summary>
        /// Folder rows only, as a separate table built with DataView.ToTable. Changing or deleting
        /// a row here does not touch m_dtGrunnurInnri, so writes go through the id
        /// (breytaSkraningu) and this list is rebuilt after base changes.
        /// </summary>
        private DataTable m_dtArkir = new DataTable();


        /// <summary>
        /// Last id handed out; every row added in this session takes m_iID + 1 and then advances
        /// it.
        /// </summary>
        private int m_iID = 0;
        private int m_iIndex = 0;
        /// <summary>
        /// Index of the shown folder in m_dtArkir. Navigation keeps it within 0 to Count - 1; on
        /// the new-entry slot it is moved to the last folder.
        /// </summary>
        private int m_iBendil = 0;

        /// <summary>
        /// Edit mode: true when the editors show an existing folder (panel DarkSeaGreen) and
        /// changes are written into it, false on the new-entry slot (panel AntiqueWhite), where the
        /// keys add rows instead.
        /// </summary>
        private bool m_bBreyta = false;
        /// <summary>
        /// True while code fills the editors during navigation or deletion, so the change handlers
        /// neither validate nor write the filled text back into a folder.
        /// </summary>
        private bool m_bFletta = false;

        /// <summary>
        /// The two category flags are set when the user changes a category editor away from the
        /// remembered text; hreinsaNyFaersla then leaves that editor as typed instead of refilling
        /// it from the last folder.
        /// </summary>
        private bool m_bNyrKassi = false;
        private bool m_bNyrSkjalaFlokkur = false;
        private bool m_bNyrYfirSkjalaFlokkur = false;

        /// <summary>
        /// Upphafsstillingar
        /// </summary>
        public frmFullSkraGeymsluSkra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the form for one accession. The loaded rows link to parents by id; the loop below
        /// turns those links into parent auðkenni and gives every row a fresh id counting up from
        /// the stored maximum, and m_iID is left at the last one so rows added later continue the
        /// range.
        /// </summary>
        public frmFullSkraGeymsluSkra(string strAuðkenni, cSkjalamyndari skjalm, string strHeitiSafns, cAfhendingaskra afh, string strSkjalMyndari)
        {
            InitializeComponent();
            m_strAuðkenni = strAuðkenni;
            m_StrSkjalaMyndari = strSkjalMyndari;
            skjalamyndari = skjalm;
            afhendingaskra = afh;
            m_strHeitiSafns = strHeitiSafns;
            this.Text = string.Format("Fullskráning á afhending {0} {1}/{2} Safn: {3} Heiti skjalamyndara: {4}", afh.Heiti, afh.Afhendingaár, afh.Afhendinganúmer, m_strHeitiSafns, skjalamyndari.Heiti);
            

            m_lblHeitiSafns.Text = "Heiti safns: " + m_strHeitiSafns + " (" + m_strAuðkenni + ")";
            m_lblSkjalaMyndari.Text = "Skjalamyndari: " + skjalamyndari.Heiti;

            m_tboKassi.Text = "1";
            m_tboOrk.Text = "1";
            m_tboFærsla.Text = "1";
            // m_iOrk is still 0 here and fills both places, so the label first reads "0/0".
            m_lblFaerslaAf.Text = string.Format("{0}/{0}", m_iOrk, m_dtArkir.Rows.Count);

            // m_dtGrunnurInnri is filled with the table returned for this accession identifier;
            // its parent links are still the stored ids at this point.
            m_dtGrunnurInnri = cSkráning.sækjaAllaAfhendinguSkrá(m_strAuðkenni);

            rada("rada");
            int iMaxInn = cSkráning.sækjaMaxID();
            int iMaxInnNew = iMaxInn;
            // Example with a stored maximum of 100 and rows root, series, sub-series, box, folder
            // in that order: the ids become 100, 101, 102, 103, 104. The Afhending row takes
            // iMaxInn, every other row takes iMaxInnNew, and iMaxInnNew advances once per row
            // whatever the level.
            foreach (DataRow row in m_dtGrunnurInnri.Rows)
            {

                // Children are found by this row's id as loaded, so the lookup must run before the
                // id is overwritten further down; each child then links to this row's auðkenni
                // instead.
                string strTilheyrirID = row["id"].ToString();
                string filterExpression = string.Format("tilheyrir_skráningu = '{0}'", strTilheyrirID);
                DataRow[] foundRows = m_dtGrunnurInnri.Select(filterExpression);
                foreach (DataRow row2 in foundRows)
                {
                    row2["tilheyrir_skráningu"] = row["auðkenni"];
                }
                if (row["Upplýsingastig"].ToString() == "Afhending")
                {
                    row["id"] = iMaxInn;
                    
                }
                // Series rows hang directly under the root, whose auðkenni is m_strAuðkenni (see
                // skraFaerslu), so their link is set to it directly.
                if (row["Upplýsingastig"].ToString() == "Yfirskjalaflokkur")
                {
                    row["tilheyrir_skráningu"] = m_strAuðkenni;
                }
                if (row["Upplýsingastig"].ToString() != "Afhending")
                {
                    row["id"] = iMaxInnNew;
                }
                iMaxInnNew++;
            }
            // Rows added later take their ids after the last one given here.
            m_iID = iMaxInnNew - 1;

            // Clone copies only the columns, so m_dtGrunnurVefur starts with no rows.
            DataTable dtVefur = cSkráning.sækjaAllaAfhendinguYtri(m_strAuðkenni);
            m_dtGrunnurVefur = dtVefur.Clone();
            // Loads the stored registration for this accession into skráInnri; its ID decides the
            // root id when skraFaerslu adds the root.
            skráInnri.sækjaSkráningu(m_strAuðkenni);






            // A new accession gets its root row first; otherwise the tree is built and the form
            // opens in edit mode on the last folder.
            if (m_dtGrunnurInnri.Rows.Count == 0)
            {
                skraFaerslu("Afhending");
            }
            else 
            { 
                
                TreeNode node = new TreeNode();
                fyllaTre(m_dtGrunnurInnri, node);

                // After this call the list is in identifier order and the sort button offers
                // "Innsláttarröð".
                rada("Raða");
                // Shows the last folder of the identifier-ordered list; this needs at least one
                // folder row among the loaded rows.
                sýnafærslu(m_dtArkir.Rows[m_dtArkir.Rows.Count - 1]);
                splitContainer1.Panel2.BackColor = System.Drawing.Color.DarkSeaGreen;
                m_bBreyta = true;
                m_iBendil = m_dtArkir.Rows.Count - 1;
                // The label counts the shown folder as the last one, n/n, while the entry box
                // shows n + 1.
                m_lblFaerslaAf.Text = string.Format("{0}/{1}", m_dtArkir.Rows.Count, m_dtArkir.Rows.Count);
                m_tboFærsla.Text = (m_dtArkir.Rows.Count + 1).ToString();

            }
            m_tboKassi.Focus();
        }

        /// <summary>
        /// Shared KeyPress handler of the content, older-identifier, year, folder and comments
        /// editors, as wired in InitializeComponent. Key character 4 adds a folder, 19 writes the
        /// editors into the shown folder, 5 deletes a folder, and 14 starts a new entry, first
        /// adding the current one when not in edit mode.
        /// </summary>
        private void m_tboYfirlit_innihald_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 4)
            {
                // Only the error marks matter here and the return value is dropped. A found row
                // gives a Warning, which does not block, while a missing box, folder, content or
                // category text gives a Critical mark that stops the add.
                tékkaÁFærslu("örk");
                this.splitContainer1.Panel2.BackColor = System.Drawing.Color.AntiqueWhite;


                if (eprVillur.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical))
                {
                    return;
                }
                // In edit mode nothing is added: the key only drops back to the new-entry slot
                // further down.
                if (!m_bBreyta)
                {
                    // Each level is added only when no row with its identifier, built from the
                    // editors, exists. Before any box identifier is known tékkaÁFærslu finds
                    // nothing, so the first entry adds series, sub-series and box in turn, and
                    // adding the box sets m_strAuðkenniKassi for later checks.
                    if (!tékkaÁFærslu("yfirskjalaflokkur"))
                    {
                        skraFaerslu("Yfirskjalaflokkur");
                        // A new series restarts the numbering: box and folder editors go back to
                        // 1, but only once a box has been registered.
                        if ((m_iKassi != 0))
                        {
                            m_iKassi = 0;
                            m_tboKassi.Text = "1";
                            m_iOrk = 0;
                            m_tboOrk.Text = "1";
                        }
                        m_strYfirskjalaflokkur = m_tboYfirSkjalaFlokkur.Text;
                    }

                    if (!tékkaÁFærslu("skjalaflokkur"))
                    {
                        skraFaerslu("Skjalaflokkur");
                        if ((m_iKassi != 0))
                        {
                            m_iKassi = 0;
                            m_tboKassi.Text = "1";
                            m_iOrk = 0;
                            m_tboOrk.Text = "1";
                        }
                        // Remembered so later comparisons against the editor see this sub-series
                        // as current.
                        m_strSkjalaflokkur = m_tboSkjalaFlokkur.Text;
                    }




                    // Reached after the category rows exist, so the box row's parent identifier,
                    // the sub-series, is already in the table.
                    if (!tékkaÁFærslu("kassi"))
                    {
                        skraFaerslu("Kassi");
                        if ((m_iKassi != 0))
                        {
                            // A different box restarts the folder editor at 1.
                            m_iOrk = 0;
                            m_tboOrk.Text = "1";
                        }
                        // Convert.ToInt32 relies on the box editor's digits-only mask; an empty
                        // box text was already rejected as Critical above.
                        m_iKassi = Convert.ToInt32(m_tboKassi.Text);
                    }


                    // The folder row is added even when a Warning said a row with its identifier
                    // already exists.
                    skraFaerslu("Örk");
                    // m_dtArkir has not been refreshed yet, so its count is from before this add.
                    // The folder number is read back from index 8 of the rebuilt identifier:
                    // folder text "7" gives "...-07" and m_iOrk 7.
                    if (m_dtArkir.Rows.Count != 0)
                    {
                        string strAuðkennið = strAuðkenniBuaTil("örk");
                        string[] arrAuðkenni = strAuðkennið.Split('-');
                        m_iOrk = Convert.ToInt32(arrAuðkenni[8]);
                    }
                    else
                    {
                        m_iOrk = 1;
                    }
                    // With automatic numbering on, the folder editor moves to the next number, 8
                    // in the example above.
                    if (this.m_chbSjalfvirkt.Checked)
                    {
                        m_tboOrk.Text = (m_iOrk + 1).ToString();
                    }
                }



                // sækjaArkir then moves the pointer to the new last folder, since neither flag is
                // set, and clamps a pointer of -1 from a previously empty list to 0.
                m_bBreyta = false;
                m_iBendil = m_dtArkir.Rows.Count - 1;
                sækjaArkir();
                // Shows the new-entry slot, one past the last folder, e.g. "6/5".
                m_lblFaerslaAf.Text = string.Format("{0}/{1}", m_dtArkir.Rows.Count + 1, m_dtArkir.Rows.Count);
                m_tboFærsla.Text = (m_dtArkir.Rows.Count + 1).ToString();
            }

            // Writes the editors into the folder at the pointer, only in edit mode; on the
            // new-entry slot this key does nothing.
            if (e.KeyChar == 19)
            {

                if (m_bBreyta)
                {
                    breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                }
            }

            // Deletes one folder and then every parent it leaves empty, bottom up: its box, then
            // the sub-series, then the series.
            if (e.KeyChar == 5)
            {
                if (m_dtArkir.Rows.Count != 0)
                {
                    string strAuðkenniTmp = string.Empty;
                    string strIdTmp = string.Empty;

                    // On the new-entry slot the last folder of the list is deleted; in edit mode
                    // the shown one, after which the pointer steps back one unless it is already
                    // at 0.
                    if (!m_bBreyta)
                    {
                        strAuðkenniTmp = m_dtArkir.Rows[m_dtArkir.Rows.Count - 1]["auðkenni"].ToString();
                        strIdTmp = m_dtArkir.Rows[m_dtArkir.Rows.Count - 1]["id"].ToString();
                        m_dtArkir.Rows[m_dtArkir.Rows.Count - 1].Delete();
                        m_iBendil = m_dtArkir.Rows.Count - 1;
                    }
                    else
                    {
                        // Guards against a pointer past the end of the list.
                        if (!(m_dtArkir.Rows.Count -1  < m_iBendil))
                        {
                            strAuðkenniTmp = m_dtArkir.Rows[m_iBendil]["auðkenni"].ToString();
                            strIdTmp = m_dtArkir.Rows[m_iBendil]["id"].ToString();
                            m_dtArkir.Rows[m_iBendil].Delete();
                            if (m_iBendil != 0)
                                m_iBendil--;
                        }

                    }
                    
                    m_lblFaerslaAf.Text = string.Format("{0}/{1}", m_iBendil + 1, m_dtArkir.Rows.Count);
                    m_tboFærsla.Text = (m_iBendil + 1).ToString();

                    // The deleted row belongs to the separate m_dtArkir table, so the same folder
                    // is removed from m_dtGrunnurInnri by id. The loop runs backwards so removing
                    // a row does not shift an index still to be read.
                    for (int inx = m_dtGrunnurInnri.Rows.Count - 1; inx >= 0; inx--)
                    {
                        DataRow row = m_dtGrunnurInnri.Rows[inx];
                        if (row["id"].ToString() == strIdTmp)
                        {
                            row.Delete();
                        }
                    }
                    // AcceptChanges drops rows marked deleted, so the later Select calls, row
                    // reads and counts see only the remaining rows.
                    m_dtGrunnurInnri.AcceptChanges();

                    // Parents are found by cutting the deleted folder's identifier: the first
                    // eight parts name its box, seven its sub-series, six its series. For
                    // "P1-P2-P3-P4-P5-A-B2-0003-05" the box is "P1-P2-P3-P4-P5-A-B2-0003".
                    string[] array = strAuðkenniTmp.Split('-');
                    m_strAuðkenniKassi = array[0] + "-" + array[1] + "-" + array[2] + "-" + array[3] + "-" + array[4] + "-" + array[5] + "-" + array[6] + "-" + array[7];
                    // Any folder left whose identifier starts with the box identifier keeps the
                    // box row.
                    string strExpression = string.Format("auðkenni like '{0}%' and upplýsingastig = 'Örk'", m_strAuðkenniKassi);
                    DataRow[] foundRows = m_dtGrunnurInnri.Select(strExpression);
                    if (foundRows.Length == 0)
                    {
                        for (int inx = m_dtGrunnurInnri.Rows.Count - 1; inx >= 0; inx--)
                        {
                            DataRow row = m_dtGrunnurInnri.Rows[inx];
                            if (row["auðkenni"].ToString() == m_strAuðkenniKassi)
                            {
                                row.Delete();
                            }
                        }
                        m_dtGrunnurInnri.AcceptChanges();

                        m_strAuðkenniSkjal = array[0] + "-" + array[1] + "-" + array[2] + "-" + array[3] + "-" + array[4] + "-" + array[5] + "-" + array[6];
                        // Other boxes of the same sub-series, matched by the sub-series identifier
                        // followed by a dash.
                        strExpression = string.Format("auðkenni like '{0}-%' and upplýsingastig = 'Kassi'", m_strAuðkenniSkjal);
                        foundRows = m_dtGrunnurInnri.Select(strExpression);
                        if (foundRows.Length != 0)
                        {
                            // In edit mode the remaining boxes are renumbered 0001, 0002, … in the
                            // order Select returns them, and each box's folders from 01, so after
                            // box 0002 is emptied, boxes 0001 and 0003 become 0001 and 0002.
                            if (this.m_bBreyta)
                            {
                                int iKassanu = 1;


                                foreach (DataRow rowkassa in foundRows)
                                {
                                    string strNewAuðkenniKassi = m_strAuðkenniSkjal + "-" + iKassanu.ToString("0000");
                                    // The old identifier is kept before the rename because the
                                    // box's folders are found by it.
                                    string strOldAuðkenniOrka = rowkassa["auðkenni"].ToString();


                                    rowkassa["auðkenni"] = strNewAuðkenniKassi;
                                    rowkassa["heiti"] = "Kassi: " + iKassanu.ToString("0000");

                                    strExpression = string.Format("auðkenni like '{0}%' AND upplýsingastig = 'Örk'", strOldAuðkenniOrka);

                                    DataRow[] foundRowsOrk = m_dtGrunnurInnri.Select(strExpression);
                                    int iArkirinn = 1;
                                    foreach (DataRow rowOrkin in foundRowsOrk)
                                    {
                                        rowOrkin["auðkenni"] = strNewAuðkenniKassi + '-' + iArkirinn.ToString("00");
                                        rowOrkin["heiti"] = "Örk: " + iArkirinn.ToString("00"); ;
                                        // The folders are re-linked to the renamed box, whose
                                        // auðkenni just changed.
                                        rowOrkin["tilheyrir_skráningu"] = strNewAuðkenniKassi;
                                        iArkirinn++;
                                    }
                                    iKassanu++;
                                }
                                strExpression = string.Format("upplýsingastig = 'Örk'", m_strAuðkenniSkjal);
                                foundRows = m_dtGrunnurInnri.Select(strExpression);
                                // The folder list is rebuilt because identifiers changed;
                                // foundRows now holds every folder, so the check below passes only
                                // when no folder is left.
                                DataView view = new DataView(m_dtGrunnurInnri);
                                view.RowFilter = strExpression;
                                m_dtArkir = view.ToTable();
                            }
                        }

                        // With no other box in the sub-series (or, after renumbering, no folder at
                        // all) the sub-series row goes, and its series is then checked the same
                        // way.
                        if (foundRows.Length == 0)
                        {
                            for (int inx = m_dtGrunnurInnri.Rows.Count - 1; inx >= 0; inx--)
                            {
                                DataRow row = m_dtGrunnurInnri.Rows[inx];
                                if (row["auðkenni"].ToString() == m_strAuðkenniSkjal)
                                {
                                    row.Delete();
                                }
                            }
                            m_dtGrunnurInnri.AcceptChanges();
                            m_strAuðkenniYfir = array[0] + "-" + array[1] + "-" + array[2] + "-" + array[3] + "-" + array[4] + "-" + array[5];
                            // Another sub-series under the same series keeps the series row.
                            strExpression = string.Format("auðkenni like '{0}-%' and upplýsingastig = 'Skjalaflokkur'", m_strAuðkenniYfir);
                            foundRows = m_dtGrunnurInnri.Select(strExpression);
                            if (foundRows.Length == 0)
                            {

                                for (int inx = m_dtGrunnurInnri.Rows.Count - 1; inx >= 0; inx--)
                                {
                                    DataRow row = m_dtGrunnurInnri.Rows[inx];
                                    if (row["auðkenni"].ToString() == m_strAuðkenniYfir)
                                    {
                                        row.Delete();
                                    }
                                }
                                m_dtGrunnurInnri.AcceptChanges();
                                // Only the root row is left: the remembered categories are cleared
                                // and the editors go back to box 1, folder 1.
                                if (m_dtGrunnurInnri.Rows.Count == 1)
                                {
                                    m_trwSkra.Nodes.Add(m_strHeitiSafns);
                                    m_strSkjalaflokkur = string.Empty;
                                    m_strYfirskjalaflokkur = string.Empty;
                                    m_tboKassi.Text = "1";
                                    m_tboOrk.Text = "1";
                                }
                            }
                        }
                    }


                    // The editors are filled as navigation fills them, so in edit mode they are
                    // not written into the folder that the pointer now names.
                    m_bFletta = true;
                    // Its change handler runs, but m_bFletta stops it from validating or writing.
                    m_tboOrk.Text = m_iOrk.ToString();
                    m_dtGrunnurInnri.AcceptChanges();
                    // The tree is rebuilt from the remaining rows and the folder at the pointer is
                    // shown.
                    if (m_dtGrunnurInnri.Rows.Count != 0)
                    {
                        TreeNode nodeAfter = new TreeNode();
                        fyllaTre(m_dtGrunnurInnri, nodeAfter);

                        foreach (TreeNode node in m_trwSkra.Nodes)
                        {
                            if (m_dtArkir.Rows.Count != 0)
                            {


                                strAuðkenniTmp = m_dtArkir.Rows[m_iBendil]["auðkenni"].ToString();



                                merkjaHnút(node, strAuðkenniTmp);


                            }
                        }
                        m_iIndex = 0;
                        if (m_dtArkir.Rows.Count != 0)
                            sýnafærslu(m_dtArkir.Rows[m_iBendil]);
                    }
                    m_bFletta = false;
                }
            }

            // Starts a new entry. On the new-entry slot the current editors are first registered
            // as the add key does, but new category and box rows are chosen by comparing the
            // editors with the remembered texts and box number, not by looking rows up.
            if (e.KeyChar == 14)
            {
                // The box editor is made editable again.
                this.m_tboKassi.Properties.ReadOnly = false;

                m_lblFaerslaAf.Text = string.Format("{0}/{1}", m_dtArkir.Rows.Count + 1, m_dtArkir.Rows.Count);
                m_tboFærsla.Text = (m_dtArkir.Rows.Count + 1).ToString();
                m_iBendil = m_dtArkir.Rows.Count - 1;
                // With folders present, hreinsaNyFaersla rebuilds the list in table order and
                // refills the category editors from the last folder, except the ones the user has
                // marked as new.
                if (m_dtArkir.Rows.Count != 0)
                {
                    hreinsaNyFaersla(true);

                }
                this.splitContainer1.Panel2.BackColor = System.Drawing.Color.AntiqueWhite;
                if (!m_bBreyta)
                {
                    // Validated as the add key does: any critical error stops the add.
                    tékkaÁFærslu("örk");
                    if (eprVillur.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical))
                    {
                        return;
                    }

                    // A series text that differs from the remembered one adds a series row,
                    // whether or not a row with that identifier exists.
                    if (m_strYfirskjalaflokkur != m_tboYfirSkjalaFlokkur.Text)
                    {
                        skraFaerslu("Yfirskjalaflokkur");
                        if ((m_iKassi != 0))
                        {
                            m_iKassi = 0;
                            m_tboKassi.Text = "1";
                            m_iOrk = 0;
                            m_tboOrk.Text = "1";
                        }
                        m_strYfirskjalaflokkur = m_tboYfirSkjalaFlokkur.Text;
                    }

                    if (m_strSkjalaflokkur != m_tboSkjalaFlokkur.Text)
                    {
                        skraFaerslu("Skjalaflokkur");
                        if ((m_iKassi != 0))
                        {
                            m_iKassi = 0;
                            m_tboKassi.Text = "1";
                            m_iOrk = 0;
                            m_tboOrk.Text = "1";
                        }
                        m_strSkjalaflokkur = m_tboSkjalaFlokkur.Text;
                    }
                    // The box number is compared as text: m_iKassi 0 against editor text "1"
                    // differs, so the first box of a session is always added.
                    if (m_iKassi.ToString() != m_tboKassi.Text)
                    {
                        skraFaerslu("Kassi");
                        if ((m_iKassi != 0))
                        {
                            m_iOrk = 0;
                            m_tboOrk.Text = "1";
                        }
                        m_iKassi = Convert.ToInt32(m_tboKassi.Text);
                    }
                    // The folder row is added, then the folder editor moves one on, e.g. 4 to 5,
                    // for the next entry.
                    skraFaerslu("Örk");
                    m_iOrk = Convert.ToInt32(m_tboOrk.Text);
                    int newOrk = Convert.ToInt32(m_tboOrk.Text) + 1;
                    m_tboOrk.Text = newOrk.ToString();
                }


                // The content editors are cleared for the next entry; the category, box and folder
                // editors keep their values.
                m_iBendil = m_dtArkir.Rows.Count - 1;
                m_tboFraAr.Text = string.Empty;
                m_tboTilAr.Text = string.Empty;
                m_tboEldriAuðkenni.Text = string.Empty;
                m_tboYfirlit_innihald.Text = string.Empty;
                m_tboAthugasemdir.Text = string.Empty;
                // The list is rebuilt in table order and the form stays on the new-entry slot.
                string strExpression = string.Format("upplýsingastig = 'Örk'", m_strAuðkenni);
                DataRow[] foundRows = m_dtGrunnurInnri.Select(strExpression);
                DataView view = new DataView(m_dtGrunnurInnri);
                view.RowFilter = strExpression;
                m_dtArkir = view.ToTable();
                m_bBreyta = false;
            }
        }

        /// <summary>
        /// Adds one row of the given level to m_dtGrunnurInnri, taking the next id from m_iID and
        /// the identifiers from the editors; any other level string adds nothing. The callers shown
        /// add levels top down, since each child's parent identifier is rebuilt from the same
        /// editors.
        /// </summary>
        private void skraFaerslu(string strUpplýsingastig)
        {
            switch (strUpplýsingastig)
            {
                case "Afhending":

                    // Without a stored registration the root id comes from cSkráning.sækjaMaxID;
                    // otherwise the stored id is reused.
                    if (skráInnri.ID == 0)
                    {
                        m_iIDAfhending = cSkráning.sækjaMaxID();
                    }
                    DataRow rowInnaUpl = m_dtGrunnurInnri.NewRow();
                    if (skráInnri.ID == 0)                    {
                        rowInnaUpl["id"] = m_iIDAfhending;
                    }                    else                    {                       rowInnaUpl["id"] = skráInnri.ID;                    }
                    // Later rows take ids counting up from this value.
                    m_iID = m_iIDAfhending;
                   
                    rowInnaUpl["vörslustofnun"] = cNotandi.VirkurNotandi.VörslustofnunID ;
                    skráInnri.Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID;
                    rowInnaUpl["heiti_skjalamyndara"] = m_StrSkjalaMyndari;
                    skráInnri.HeitiSkjalamyndara  = m_StrSkjalaMyndari;
                    rowInnaUpl["skjalamyndari"] = skjalamyndari.ID;
                    skráInnri.Skjalamyndari = skjalamyndari.ID;

                    // A parent link of 0 marks the root, and fyllaTre starts the visible tree from
                    // that row.
                    rowInnaUpl["tilheyrir_skráningu"] = 0;
                    skráInnri.TilheyrirSkráningu=0;
                    rowInnaUpl["upplýsingastig"] = "Afhending";
                    skráInnri.Upplýsingastig = "Afhending";
                    // The root's auðkenni is the accession identifier, which series rows use as
                    // their parent link.
                    rowInnaUpl["auðkenni"] = m_strAuðkenni;
                    skráInnri.Auðkenni = m_strAuðkenni;
                    rowInnaUpl["heiti"] = m_strHeitiSafns;
                    skráInnri.Heiti = m_strHeitiSafns;

                    rowInnaUpl["yfirlit_innihald"] =string.Empty;

                    skráInnri.YfirlitOgInnihald = string.Empty;
                    // fyllaSkraningar then sets the shared fields, among them vörslustofnun,
                    // heiti_skjalamyndara and skjalamyndari again with the same values, before the
                    // row is added.
                    fyllaSkraningar(rowInnaUpl);
                    m_dtGrunnurInnri.Rows.Add(rowInnaUpl);
                    // The tree can only be drawn once the root exists, since fyllaTre starts from
                    // it.
                    TreeNode node = new TreeNode();
                    fyllaTre(m_dtGrunnurInnri, node);

                    break;
                case "Yfirskjalaflokkur":
                    DataRow rowInnaUpl1 = m_dtGrunnurInnri.NewRow();
                    // DataTable column lookup falls back to a case-insensitive match, so "ID"
                    // reaches the id column.
                    rowInnaUpl1["ID"] = m_iID + 1;
                    m_iIDYfirSkjal = m_iID + 1;
                    rowInnaUpl1["upplýsingastig"] = "Yfirskjalaflokkur";
                    // The series row keeps the full editor text as its name, e.g. "A - Letters",
                    // while its identifier uses only the code before the dash: "<accession>-A".
                    rowInnaUpl1["heiti"] = m_tboYfirSkjalaFlokkur.Text;
                    string[] arrTexti = m_tboYfirSkjalaFlokkur.Text.Split('-');
                    m_strAuðkenniYfir = strAuðkenniBuaTil("yfirskjalaflokkur");
                    rowInnaUpl1["auðkenni"] = m_strAuðkenniYfir;
                    rowInnaUpl1["tilheyrir_skráningu"] = m_strAuðkenni;
                    m_iID += 1;
                    fyllaSkraningar(rowInnaUpl1);
                    m_dtGrunnurInnri.Rows.Add(rowInnaUpl1);
                    break;
                case "Skjalaflokkur":
                    DataRow rowInnaUpl2 = m_dtGrunnurInnri.NewRow();
                    rowInnaUpl2["ID"] = m_iID + 1;
                    m_iIDSkjal = m_iID + 1;
                    rowInnaUpl2["upplýsingastig"] = "Skjalaflokkur";

                    // The sub-series text is normalised first, "b2 - reports" becoming "B2 -
                    // Reports". Text without a dash would fail at arrTexti[1]; tékkaÁFærslu marks
                    // that case Critical, and both the add keys and the edit handler return on a
                    // Critical mark before getting here.
                    arrTexti = m_tboSkjalaFlokkur.Text.Split('-');
                    m_tboSkjalaFlokkur.Text = arrTexti[0].Trim().ToUpper() + " - " + UppercaseFirst(arrTexti[1].Trim());
                    rowInnaUpl2["heiti"] = m_tboSkjalaFlokkur.Text;
                    arrTexti = m_tboSkjalaFlokkur.Text.Split('-');
                    m_strAuðkenniSkjal = strAuðkenniBuaTil("skjalaflokkur");
                    rowInnaUpl2["auðkenni"] = m_strAuðkenniSkjal;
                    // The parent is the series identifier, rebuilt from the editors.
                    rowInnaUpl2["tilheyrir_skráningu"] = strAuðkenniBuaTil("yfirskjalaflokkur");
                    m_iID += 1;
                    fyllaSkraningar(rowInnaUpl2);
                    m_dtGrunnurInnri.Rows.Add(rowInnaUpl2);

                    break;
                case "Kassi":
                    // An empty box text adds no box row.
                    if (this.m_tboKassi.Text != string.Empty)
                    {
                        DataRow rowInnaUpl3 = m_dtGrunnurInnri.NewRow();
                        rowInnaUpl3["ID"] = m_iID + 1;
                        m_iIDKassi = m_iID + 1;
                        rowInnaUpl3["upplýsingastig"] = "Kassi";
                        Int32 iKassatmp = Convert.ToInt32(this.m_tboKassi.Text);
                        // Box names are zero-padded to four digits: "3" gives "Kassi: 0003".
                        rowInnaUpl3["heiti"] = "Kassi: " + iKassatmp.ToString("0000");
                        m_strAuðkenniKassi = strAuðkenniBuaTil("kassi");
                        rowInnaUpl3["auðkenni"] = m_strAuðkenniKassi;
                        rowInnaUpl3["tilheyrir_skráningu"] = strAuðkenniBuaTil("skjalaflokkur");
                        m_iID += 1;
                        fyllaSkraningar(rowInnaUpl3);
                        m_dtGrunnurInnri.Rows.Add(rowInnaUpl3);
                    }
                    break;
                case "Örk":
                    DataRow rowInnaUpl4 = m_dtGrunnurInnri.NewRow();
                    rowInnaUpl4["ID"] = m_iID + 1;
                    m_iIDOrk = m_iID + 1;
                    rowInnaUpl4["upplýsingastig"] = "Örk";
                    // Folder names use two digits: "5" gives "Örk: 05".
                    Int32 iOrktmp = Convert.ToInt32(this.m_tboOrk.Text);
                    rowInnaUpl4["heiti"] = "Örk: " + iOrktmp.ToString("00");
                    m_strAuðkenniOrk = strAuðkenniBuaTil("örk");
                    rowInnaUpl4["auðkenni"] = m_strAuðkenniOrk;
                    // m_strAuðkenniKassi is updated here too, so after the first folder the
                    // existence checks in tékkaÁFærslu are active.
                    m_strAuðkenniKassi = strAuðkenniBuaTil("kassi");
                    rowInnaUpl4["tilheyrir_skráningu"] = m_strAuðkenniKassi;
                    // Content fields are copied from the editors: athugasemdir takes the
                    // older-identifier editor and athugasemdir_skjalavarðar the comments editor.
                    rowInnaUpl4["yfirlit_innihald"] = this.m_tboYfirlit_innihald.Text;
                    rowInnaUpl4["athugasemdir"] =this.m_tboEldriAuðkenni.Text;
                    rowInnaUpl4["athugasemdir_skjalavarðar"] = this.m_tboAthugasemdir.Text;
                    // The period is built by cMisc.geraTímabil from the two year editors;
                    // sýnafærslu reads it back by splitting on '-'.
                    string strTimabil = cMisc.geraTímabil(this.m_tboFraAr.Text, this.m_tboTilAr.Text);
                    rowInnaUpl4["tímabil"] = strTimabil;
                    m_iID += 1;
                    fyllaSkraningar(rowInnaUpl4);
                    m_dtGrunnurInnri.Rows.Add(rowInnaUpl4);
                    TreeNode nodeOrk = new TreeNode();
                    fyllaTre(m_dtGrunnurInnri, nodeOrk);

                    break;


            }
        }

        /// <summary>
        /// Writes the editors into the base row with the same id as the given list row, since the
        /// list is a separate table. Identifier, parent link and name are rebuilt from the editors,
        /// so a changed box or folder editor moves the folder; the parent rows must already exist,
        /// which the edit handler ensures first. Example: series A, sub-series B2, box 3, folder 5
        /// give "&lt;accession&gt;-A-B2-0003-05" under "&lt;accession&gt;-A-B2-0003".
        /// </summary>
        private void breytaSkraningu(DataRow row)
        {

            string filterExpression;

            string strID = row["id"].ToString();
            string strAuk = strAuðkenniBuaTil("örk");
            filterExpression = string.Format("id= '{0}'", strID);
            DataRow[] foundRows = m_dtGrunnurInnri.Select(filterExpression);
            foundRows[0]["auðkenni"] = strAuðkenniBuaTil("örk");
            foundRows[0]["tilheyrir_skráningu"] = strAuðkenniBuaTil("kassi");
            string[] arrAuðkenni = strAuk.Split('-');
            // The folder number comes from index 8 of the built identifier, already padded, so
            // "05" gives 5 and the name "Örk: 05".
            int iOrk = Convert.ToInt32(arrAuðkenni[8]);
            foundRows[0]["heiti"] = "Örk: " + iOrk.ToString("00");
            foundRows[0]["yfirlit_innihald"] = this.m_tboYfirlit_innihald.Text;
            foundRows[0]["athugasemdir"] = this.m_tboEldriAuðkenni.Text;
            foundRows[0]["athugasemdir_skjalavarðar"] = this.m_tboAthugasemdir.Text;
            string strTimabil = cMisc.geraTímabil(this.m_tboFraAr.Text, this.m_tboTilAr.Text);
            foundRows[0]["tímabil"] = strTimabil;
        }

        /// <summary>
        /// Stamps the fields every new row shares: an "Innflutt:" line with the current time and
        /// user name, the accession reference, registration and change times, vörslustofnun and the
        /// creator. The accession reference pads the number to three digits, so number 7 gives
        /// "&lt;year&gt;-007".
        /// </summary>
        private void fyllaSkraningar(DataRow row)
        {

            string strDags = string.Empty;
            strDags = cMisc.strAddLine(strDags, string.Format("Innflutt: {0} - {1}", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), cNotandi.VirkurNotandi.Nafn));
            row["afhendingar_tilfærslur"] = afhendingaskra.Afhendingaár + "-" + afhendingaskra.Afhendinganúmer.ToString("000");
            row["dagsetningar"] = strDags;
            row["hver_skráði"] = cNotandi.VirkurNotandi.ID;
            row["dags_skráð"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            row["dags_breytt"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            row["tilbuin"] = 1;
            row["tekkad"] = 0;
            row["vörslustofnun"] = cNotandi.VirkurNotandi.VörslustofnunID;
            row["heiti_skjalamyndara"] = m_StrSkjalaMyndari;
            row["skjalamyndari"] = skjalamyndari.ID;
            skráInnri.Skjalamyndari = skjalamyndari.ID;
        }
        /// <summary>
        /// Appends a part to an identifier, or "-?" when the part is null or empty: ("X", "A")
        /// gives "X-A" and ("X", "") gives "X-?".
        /// </summary>
        private string buaTilAuðkenni(string strAuðkenniINN, string strViðbót)
        {
            string strAuðkenni = string.Empty;
            if (string.IsNullOrEmpty(strViðbót))
            {
                strAuðkenni = strAuðkenniINN + "-?";
            }
            else
            {
                strAuðkenni = strAuðkenniINN + "-" + strViðbót;
            }


            return strAuðkenni;
        }


        /// <summary>
        /// Builds the tree from the root row (tilheyrir_skráningu "0"), clearing the view first.
        /// Children are rows whose tilheyrir_skráningu equals the parent's auðkenni. They are
        /// always looked up in m_dtGrunnurInnri, whatever table is passed. A node's Name is the row
        /// id, which merkjaHnút matches.
        /// </summary>
        public void fyllaTre (DataTable dt, TreeNode node)
        {
            foreach (DataRow row in dt.Rows)
            {


                // Only the root row clears the view and starts a visible tree; its children are
                // taken from dt.
                if (row["tilheyrir_skráningu"].ToString() == "0")
                {
                    this.m_trwSkra .Nodes.Clear();
                    // The node key is the row id and its text is the name followed by the
                    // identifier.
                    TreeNode nodeBefore = this.m_trwSkra.Nodes.Add(row["id"].ToString(), row["heiti"].ToString() + " " + row["auðkenni"].ToString());
                    this.m_trwSkra.SelectedNode = nodeBefore;

                    string strExpression = string.Format("tilheyrir_skráningu = '{0}'", row["auðkenni"].ToString());
                    DataRow[] foundRows = dt.Select(strExpression);

                    DataView view = new DataView(dt);
                    view.RowFilter = strExpression;
                    DataTable results = view.ToTable();
                    fyllaTre(results, nodeBefore);

                }
                // Every row is also added under the given node, with its children looked up in
                // m_dtGrunnurInnri. At the top-level call node is a new TreeNode outside the view,
                // so only the subtree under the root node added above is seen.
                TreeNode nodeAfter = node.Nodes.Add(row["id"].ToString(), row["heiti"].ToString() + " " + row["auðkenni"].ToString());
                string strExpression2 = string.Format("tilheyrir_skráningu = '{0}'", row["auðkenni"].ToString());
                DataRow[] foundRows2 = m_dtGrunnurInnri.Select(strExpression2);

                DataView view2 = new DataView(m_dtGrunnurInnri);
                view2.RowFilter = strExpression2;
                DataTable results3 = view2.ToTable();
                if (results3.Rows.Count != 0)
                {
                    fyllaTre(results3, nodeAfter);
                }
            }
            // Runs at each level of the recursion and leaves the whole tree expanded.
            this.m_trwSkra.ExpandAll();

        }

        /// <summary>
        /// Rebuilds the folder list in table order and refills the category editors from the last
        /// folder in it, whose series and sub-series rows are found by the first six and seven
        /// identifier parts. Needs at least one folder row.
        /// </summary>
        private void hreinsaNyFaersla(bool bNy)
        {
            string strExpression = string.Format("upplýsingastig = 'Örk'", m_strAuðkenni);
            DataRow[] foundRows = m_dtGrunnurInnri.Select(strExpression);

            DataView view = new DataView(m_dtGrunnurInnri);
            view.RowFilter = strExpression;
            m_dtArkir = view.ToTable();


            string strAuðkenni = m_dtArkir.Rows[m_dtArkir.Rows.Count - 1]["auðkenni"].ToString();
            string[] array = strAuðkenni.Split('-');
            if (!m_bNyrYfirSkjalaFlokkur)
            {
                string strAuðkenniLeit = array[0] + "-" + array[1] + "-" + array[2] + "-" + array[3] + "-" + array[4] + "-" + array[5];
                strExpression = string.Format("auðkenni = '{0}'", strAuðkenniLeit);
                foundRows = m_dtGrunnurInnri.Select(strExpression);
                // Setting the series text fires its change handler, which overwrites the
                // sub-series editor with the series code, so the sub-series is filled after it.
                m_tboYfirSkjalaFlokkur.Text = foundRows[0]["heiti"].ToString();

            }
            // The series flag is cleared either way, including when the fill above set it through
            // the change handler.
            m_bNyrYfirSkjalaFlokkur = false;
            // The sub-series flag is not cleared here, so once set it keeps this editor from being
            // refilled on later calls.
            if (!this.m_bNyrSkjalaFlokkur)
            {
                string strAuðkenniLeit2 = array[0] + "-" + array[1] + "-" + array[2] + "-" + array[3] + "-" + array[4] + "-" + array[5] + "-" + array[6];
                strExpression = string.Format("auðkenni = '{0}'", strAuðkenniLeit2);
                foundRows = m_dtGrunnurInnri.Select(strExpression);
                this.m_tboSkjalaFlokkur.Text = foundRows[0]["heiti"].ToString();
            }

            m_bNyrKassi = false;
        }

        /// <summary>
        /// Shared EditValueChanging handler of the content, older-identifier, year and comments
        /// editors, as wired in InitializeComponent, told apart by the sender's Name. In edit mode,
        /// outside navigation and only while the sender is the active editor, it writes the editors
        /// into the folder at the pointer, so text set by navigation is not written back.
        /// </summary>
        private void m_tboYfirlit_innihald_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            DevExpress.XtraEditors.BaseEdit edit = sender as DevExpress.XtraEditors.BaseEdit;
            bool bVillan = false;
            switch (edit.Name)
            {
                case "m_tboYfirlit_innihald":
                    // An empty content value gets an error mark here; the other editors only have
                    // theirs cleared.
                    if (e.NewValue.ToString() == "")
                    {
                        this.eprVillur.SetError(edit, "Verður að skrá innihald öskju");
                        bVillan = true;
                    }
                    if (m_bBreyta && m_tboYfirlit_innihald.IsEditorActive)
                    {
                        if (!m_bFletta)
                        {
                            breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                        }
                    }
                    break;
                case "m_tboEldriAuðkenni":
                    if (m_bBreyta && m_tboEldriAuðkenni.IsEditorActive)
                    {
                        if (!m_bFletta)
                        {
                            breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                        }
                    }
                    break;
                case "m_tboFraAr":
                    if (m_bBreyta && m_tboFraAr.IsEditorActive)
                    {
                        if (!m_bFletta)
                        {
                            breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                        }
                    }
                    break;
                case "m_tboTilAr":
                    if (m_bBreyta && m_tboTilAr.IsEditorActive)
                    {
                        if (!m_bFletta)
                        {
                            breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                        }
                    }
                    break;
                case "m_tboAthugasemdir":
                    if (m_bBreyta && m_tboAthugasemdir.IsEditorActive)
                    {
                        if (!m_bFletta)
                        {
                            breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                        }
                    }
                    break;

            }
            // Clears the sender's mark unless this call has just set one.
            if (!bVillan)
                this.eprVillur.SetError(edit, "");
            // The list is rebuilt on every change, so it reflects the write above.
            this.sækjaArkir();
        }

        private void m_btnFyrri_Click(object sender, EventArgs e)
        {
            fyrriFærsla();
        }


        /// <summary>
        /// Walks every descendant of treeNode: the node whose Name (the row id) equals the given
        /// string is selected and painted light blue, every other one white. The node passed in is
        /// not compared itself.
        /// </summary>
        private void merkjaHnút(TreeNode treeNode, string strAuðkenni)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                if (tn.Name == strAuðkenni)
                {
                    m_trwSkra.SelectedNode = tn;
                    tn.BackColor = Color.LightBlue;

                }
                else
                {
                    tn.BackColor = Color.White;
                }
                merkjaHnút(tn, strAuðkenni);
            }
        }
        /// <summary>
        /// Steps back one folder in edit mode, stopping at the first; from the new-entry slot it
        /// goes to the last folder instead. m_bFletta is set for the whole step so the handlers
        /// fired by sýnafærslu neither validate nor write.
        /// </summary>
        private void fyrriFærsla()
        {
            m_bFletta = true;
            if (m_dtArkir.Rows.Count != 0)
            {
                if (m_iBendil != 0)
                    m_iBendil -= 1;
                // On the new-entry slot the step back lands on the last folder, overriding the
                // decrement above.
                if (!m_bBreyta)
                {
                    m_iBendil = m_dtArkir.Rows.Count - 1;


                }
                int iFærslaTemp1 = m_iBendil + 1;
                sýnafærslu(m_dtArkir.Rows[m_iBendil]);
                string strAuðkenniTmp = m_dtArkir.Rows[m_iBendil]["auðkenni"].ToString();
                string strIDTmp = m_dtArkir.Rows[m_iBendil]["id"].ToString();
                m_lblFaerslaAf.Text = string.Format("{0}/{1}", iFærslaTemp1, m_dtArkir.Rows.Count);
                m_tboFærsla.Text = iFærslaTemp1.ToString();
                // Showing a folder always enters edit mode.
                splitContainer1.Panel2.BackColor = System.Drawing.Color.DarkSeaGreen;
                m_bBreyta = true;
                foreach (TreeNode node in m_trwSkra.Nodes)
                {
                    merkjaHnút(node, strIDTmp);
                    m_iIndex = 0;
                }
            }
            m_bFletta = false;
        }
        private void m_btnNæsta_Click(object sender, EventArgs e)
        {
            næstaFærsla();
        }

        /// <summary>
        /// Steps forward one folder, stopping at the last; it never moves on to the new-entry slot,
        /// which the entry key reaches.
        /// </summary>
        private void næstaFærsla()
        {
            m_bFletta = true;
            if (m_dtArkir.Rows.Count != 0)
            {
                if (m_iBendil != m_dtArkir.Rows.Count - 1)
                    m_iBendil += 1;
                int iFærslaTemp1 = m_iBendil + 1;

                sýnafærslu(m_dtArkir.Rows[m_iBendil]);
                m_lblFaerslaAf.Text = string.Format("{0}/{1}", iFærslaTemp1, m_dtArkir.Rows.Count);
                string strAuðkenniTmp = m_dtArkir.Rows[m_iBendil]["auðkenni"].ToString();
                string strIDTmp = m_dtArkir.Rows[m_iBendil]["id"].ToString();
                m_tboFærsla.Text = iFærslaTemp1.ToString();
                splitContainer1.Panel2.BackColor = System.Drawing.Color.DarkSeaGreen;

                foreach (TreeNode node in m_trwSkra.Nodes)
                {
                    merkjaHnút(node, strIDTmp);
                    m_iIndex = 0;
                }
                m_bBreyta = true;
            }
            m_bFletta = false;
        }

        private void m_btnFyrsta_Click(object sender, EventArgs e)
        {
            // Only acts when the pointer is not already at 0.
            if (m_iBendil != 0)
            {
                fyrstaFærsla();
            }
        }
        /// <summary>
        /// Jumps to the first folder in the list's current order and enters edit mode.
        /// </summary>
        private void fyrstaFærsla()
        {
            m_bFletta = true;
            if (m_dtArkir.Rows.Count != 0)
            {
                m_iBendil = 0;
                sýnafærslu(m_dtArkir.Rows[m_iBendil]);


                string strAuðkenniTmp = m_dtArkir.Rows[m_iBendil]["auðkenni"].ToString();
                m_lblFaerslaAf.Text = string.Format("{0}/{1}", 1, m_dtArkir.Rows.Count);
                string strIDTmp = m_dtArkir.Rows[m_iBendil]["id"].ToString();
                m_tboFærsla.Text = "1";
                splitContainer1.Panel2.BackColor = System.Drawing.Color.DarkSeaGreen;
                foreach (TreeNode node in m_trwSkra.Nodes)
                {
                    merkjaHnút(node,  strIDTmp);
                    m_iIndex = 0;
                }
                m_bBreyta = true;
            }
            m_bFletta = false;
        }
        private void m_btnSíðasta_Click(object sender, EventArgs e)
        {
            sidastaFærsla();
        }

        /// <summary>
        /// Jumps to the last folder in the list's current order and enters edit mode.
        /// </summary>
        private void sidastaFærsla()
        {
            m_bFletta = true;
            if (m_dtArkir.Rows.Count != 0)
            {
                m_iBendil = m_dtArkir.Rows.Count - 1;
                sýnafærslu(m_dtArkir.Rows[m_iBendil]);

                string strAuðkenniTmp = m_dtArkir.Rows[m_iBendil]["auðkenni"].ToString();
                string strIDTmp = m_dtArkir.Rows[m_iBendil]["id"].ToString();
                m_lblFaerslaAf.Text = string.Format("{0}/{1}", m_dtArkir.Rows.Count, m_dtArkir.Rows.Count);
                m_tboFærsla.Text = m_dtArkir.Rows.Count.ToString();
                splitContainer1.Panel2.BackColor = System.Drawing.Color.DarkSeaGreen;

                foreach (TreeNode node in m_trwSkra.Nodes)
                {
                    merkjaHnút(node,  strIDTmp);
                    m_iIndex = 0;
                }
                m_bBreyta = true;
            }
            m_bFletta = false;
        }


        /// <summary>
        /// Fills every editor from a folder row. The series and sub-series names are read from
        /// their rows, found by the first six and seven identifier parts, and remembered so the add
        /// keys compare against them. Navigation sets m_bFletta first so that the change handlers
        /// fired here do not write back.
        /// </summary>
        public void sýnafærslu(DataRow row)
        {
            string strAuðkenni = row["auðkenni"].ToString();
            string[] array = strAuðkenni.Split('-');
            string strAuðkenniYfirskjalaflokkur = array[0] + "-" + array[1] + "-" + array[2] + "-" + array[3] + "-" + array[4] + "-" + array[5];
            string strExpression = string.Format("auðkenni = '{0}'", strAuðkenniYfirskjalaflokkur);
            DataRow[] foundRows = m_dtGrunnurInnri.Select(strExpression);
            // The sub-series editor is filled after the series one, because the series change
            // handler overwrites it.
            m_tboYfirSkjalaFlokkur.Text = foundRows[0]["heiti"].ToString();
            m_strYfirskjalaflokkur = foundRows[0]["heiti"].ToString();
            string strAuðkenniSkjalaflokkur = array[0] + "-" + array[1] + "-" + array[2] + "-" + array[3] + "-" + array[4] + "-" + array[5] + "-" + array[6];
            strExpression = string.Format("auðkenni = '{0}'", strAuðkenniSkjalaflokkur);
            foundRows = m_dtGrunnurInnri.Select(strExpression);
            m_tboSkjalaFlokkur.Text = foundRows[0]["heiti"].ToString();
            m_strSkjalaflokkur = foundRows[0]["heiti"].ToString();
            // Box and folder parts are turned into numbers to drop the padding: "0003" shows as 3
            // and "05" as 5.
            m_tboKassi.Text = Convert.ToInt32(array[7]).ToString();
            this.m_strAuðkenniKassi = array[0] + "-" + array[1] + "-" + array[2] + "-" + array[3] + "-" + array[4] + "-" + array[5] + "-" + array[6] + "-" + array[7];
            this.m_tboOrk.Text = Convert.ToInt32(array[8]).ToString();
            this.m_strAuðkenniOrk = array[0] + "-" + array[1] + "-" + array[2] + "-" + array[3] + "-" + array[4] + "-" + array[5] + "-" + array[6] + "-" + array[7] + "-" + array[8];
            m_tboYfirlit_innihald.Text = row["yfirlit_innihald"].ToString();
            m_tboEldriAuðkenni.Text = row["athugasemdir"].ToString();
            this.m_tboAthugasemdir.Text = row["athugasemdir_skjalavarðar"].ToString();
            string strTimabil = row["tímabil"].ToString();
            // A period "1950-1960" fills both year editors; one without a dash fills only the
            // from-year and leaves the to-year editor as it was; an empty period clears both.
            if (strTimabil != string.Empty)
            {
                if (strTimabil.Contains('-'))
                {
                    string[] arrayTimabil = strTimabil.Split('-');
                    m_tboFraAr.Text = arrayTimabil[0];
                    m_tboTilAr.Text = arrayTimabil[1];
                }
                else
                {
                    m_tboFraAr.Text = strTimabil;
                }
            }
            else
            {
                m_tboFraAr.Text = string.Empty;
                m_tboTilAr.Text = string.Empty;
            }
        }
        /// <summary>
        /// Marks the series as new when it differs from the remembered text, puts its code
        /// uppercased into the sub-series editor and normalises the series text: "a - letters"
        /// leaves "A" in the sub-series editor and becomes "A - Letters". Without a dash the whole
        /// text goes into the sub-series editor.
        /// </summary>
        private void m_tboYfirSkjalaFlokkur_EditValueChanged(object sender, EventArgs e)
        {
            if (m_tboYfirSkjalaFlokkur.Text != m_strYfirskjalaflokkur)
            {
                m_bNyrYfirSkjalaFlokkur = true;
            }
            string[] setning3 = m_tboYfirSkjalaFlokkur.Text.Split('-');
            m_tboSkjalaFlokkur.Text = setning3[0].Trim().ToUpper();
            if (m_tboYfirSkjalaFlokkur.Text.Contains('-'))
            {
                string[] setning4 = m_tboYfirSkjalaFlokkur.Text.Split('-');
                m_tboYfirSkjalaFlokkur.Text = setning4[0].Trim().ToUpper() + " - " + UppercaseFirst(setning4[1].Trim());
            }
        }

        /// <summary>
        /// Marks the sub-series as new when it differs from the remembered text and normalises text
        /// with a dash, "b2 - reports" becoming "B2 - Reports".
        /// </summary>
        private void m_tboSkjalaFlokkur_EditValueChanged(object sender, EventArgs e)
        {
            if (m_tboSkjalaFlokkur.Text != m_strSkjalaflokkur)
            {
                m_bNyrSkjalaFlokkur = true;
            }
            if (m_tboSkjalaFlokkur.Text.Contains('-'))
            {
                string[] setning2 = m_tboSkjalaFlokkur.Text.Split('-');
                m_tboSkjalaFlokkur.Text = setning2[0].Trim().ToUpper() + " - " + UppercaseFirst(setning2[1].Trim());
            }
        }
        /// <summary>
        /// Builds a level's identifier from the editors: the accession identifier, the series and
        /// sub-series codes (the part before the first dash, trimmed and uppercased), the box
        /// padded to four digits and the folder to two. Empty editors give "?". Series "a -
        /// letters", sub-series "B2 - reports", box 3, folder 5 give
        /// "&lt;accession&gt;-A-B2-0003-05" for "örk" and "&lt;accession&gt;-A-B2-0003" for
        /// "kassi". An unknown level gives an empty string.
        /// </summary>
        private string strAuðkenniBuaTil(string strUpplýsingastig)
        {
            string strAuðkenni = "?";
            string strYfirskjalaflokkurAuðkenni = "?";
            string strSkjalaflokkurAuðkenni = "?";
            string strKassaAuðkenni = "?";
            string strÖrkAuðkenni = "?";
            
            string setning1 = string.Empty;
            int iTmp = 0;
            if (this.m_tboYfirSkjalaFlokkur.Text != string.Empty)
            {
                string[] array = m_tboYfirSkjalaFlokkur.Text.Split('-');
                strYfirskjalaflokkurAuðkenni = array[0].Trim().ToUpper();
            }

            if (this.m_tboSkjalaFlokkur.Text != string.Empty)
            {
                string[] array = m_tboSkjalaFlokkur.Text.Split('-');
                strSkjalaflokkurAuðkenni = array[0].Trim().ToUpper();
            }

            if (this.m_tboKassi.Text != string.Empty)
            {
                iTmp = Convert.ToInt32(m_tboKassi.Text);
                // Padding never shortens a number: 12345 stays "12345".
                strKassaAuðkenni = iTmp.ToString("0000");
            }

            if (this.m_tboOrk.Text != string.Empty)
            {
                iTmp = Convert.ToInt32(m_tboOrk.Text);
                strÖrkAuðkenni = iTmp.ToString("00");
            }

            switch (strUpplýsingastig)
            {
                case "yfirskjalaflokkur":
                    setning1 = m_strAuðkenni + "-" + strYfirskjalaflokkurAuðkenni;
                    break;
                case "skjalaflokkur":
                    setning1 = m_strAuðkenni + "-" + strYfirskjalaflokkurAuðkenni + "-" + strSkjalaflokkurAuðkenni;
                    break;
                case "kassi":
                    setning1 = m_strAuðkenni + "-" + strYfirskjalaflokkurAuðkenni + "-" + strSkjalaflokkurAuðkenni + "-" + strKassaAuðkenni;
                    break;
                case "örk":
                    setning1 = m_strAuðkenni + "-" + strYfirskjalaflokkurAuðkenni + "-" + strSkjalaflokkurAuðkenni + "-" + strKassaAuðkenni + "-" + strÖrkAuðkenni;
                    break;
            }

            return setning1;
        }
        /// <summary>
        /// Returns true when a row with the identifier of the given level, built from the editors,
        /// already exists, and sets the error marks that the add keys and the edit handler check.
        /// The lookup runs only when a box identifier is known and the folder editor is not empty;
        /// otherwise the result is false.
        /// </summary>
        private bool tékkaÁFærslu(string strUpplýsingastig)
        {
            bool bskil = false;
            int iTékkaFjolda = 0;
            int iÖrk = 0;
            // Until a box identifier has been built or shown m_strAuðkenniKassi is empty, so
            // nothing counts as existing yet.
            if (m_strAuðkenniKassi != string.Empty && this.m_tboOrk.Text != string.Empty)
            {
                switch (strUpplýsingastig)
                {
                    case "yfirskjalaflokkur":
                        iÖrk = Convert.ToInt32(this.m_tboOrk.Text);
                        string strAuðkenni = strAuðkenniBuaTil("yfirskjalaflokkur");
                        string strExpression = string.Format("auðkenni = '{0}'", strAuðkenni);
                        DataRow[] foundRows = m_dtGrunnurInnri.Select(strExpression);
                        iTékkaFjolda = foundRows.Length;
                        if (iTékkaFjolda != 0)
                        {
                            bskil = true;
                        }
                        break;
                    case "skjalaflokkur":
                        iÖrk = Convert.ToInt32(this.m_tboOrk.Text);
                        strAuðkenni = strAuðkenniBuaTil("skjalaflokkur");
                        strExpression = string.Format("auðkenni = '{0}'", strAuðkenni);
                        foundRows = m_dtGrunnurInnri.Select(strExpression);
                        iTékkaFjolda = foundRows.Length;
                        if (iTékkaFjolda != 0)
                        {
                            bskil = true;
                        }
                        break;
                    case "kassi":
                        iÖrk = Convert.ToInt32(this.m_tboOrk.Text);
                        strAuðkenni = strAuðkenniBuaTil("kassi");
                        strExpression = string.Format("auðkenni = '{0}'", strAuðkenni);
                        foundRows = m_dtGrunnurInnri.Select(strExpression);
                        iTékkaFjolda = foundRows.Length;
                        if (iTékkaFjolda != 0)
                        {
                            bskil = true;
                        }
                        break;
                    case "örk":
                        iÖrk = Convert.ToInt32(this.m_tboOrk.Text);
                        strAuðkenni = strAuðkenniBuaTil("örk");
                        strExpression = string.Format("auðkenni = '{0}'", strAuðkenni);
                        foundRows = m_dtGrunnurInnri.Select(strExpression);
                        iTékkaFjolda = foundRows.Length;
                        if (iTékkaFjolda != 0)
                        {
                            bskil = true;
                        }
                        break;
                }
            }

            // A missing folder number is Critical; otherwise any found row of the checked level
            // puts a Warning, which does not block, on the folder editor, naming the folder
            // number.
            if (m_tboOrk.Text == string.Empty)
            {
                this.eprVillur.SetError(m_tboOrk, string.Format("Vantar arkarnúmer"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
            else
            {
                this.eprVillur.SetError(m_tboOrk, "");
                if (iTékkaFjolda != 0)
                {
                    this.eprVillur.SetError(m_tboOrk, string.Format("Örk {0} þegar skráð",iÖrk ), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
                    bskil = true;
                }
                else
                {
                    this.eprVillur.SetError(m_tboOrk, "");
                }
            }
            if (m_tboKassi.Text == string.Empty)
            {
                this.eprVillur.SetError(m_tboKassi, string.Format("Vantar kassanúmer"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
            else
            {
                this.eprVillur.SetError(m_tboKassi, "");
            }
            if (m_tboYfirlit_innihald.Text == string.Empty)
            {
                this.eprVillur.SetError(m_tboYfirlit_innihald, string.Format("Þarf að skrá innihaldslýsingu"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
            else
            {
                this.eprVillur.SetError(m_tboYfirlit_innihald, "");
            }
            if (this.m_tboYfirSkjalaFlokkur.Text == string.Empty)
            {
                this.eprVillur.SetError(m_tboYfirSkjalaFlokkur, string.Format("Vantar að tilgreina yfirskjalaflokk"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
            else
            {
                this.eprVillur.SetError(m_tboYfirSkjalaFlokkur, "");
            }
            if (this.m_tboYfirSkjalaFlokkur.Text != string.Empty)
            {
                string[] array = m_tboYfirSkjalaFlokkur.Text.Split('-');
                // Text without a dash, or with exactly " _" after it, lacks a description and is
                // Critical; this runs after the clear above, so the mark stays.
                if (array.Length == 1)
                {
                    this.eprVillur.SetError(m_tboYfirSkjalaFlokkur, string.Format("Vantar að tilgreina lýsingu"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }
                if (array.Length == 2)
                {
                    if (array[1] == " _")
                    {
                        this.eprVillur.SetError(m_tboYfirSkjalaFlokkur, string.Format("Vantar að tilgreina lýsingu"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    }
                }
            }
            else
            {
                this.eprVillur.SetError(m_tboYfirSkjalaFlokkur, "");
            }
            // The sub-series editor gets the same checks; its empty-text message is the series
            // one.
            if (this.m_tboSkjalaFlokkur.Text == string.Empty)
            {
                this.eprVillur.SetError(m_tboSkjalaFlokkur, string.Format("Vantar að tilgreina yfirskjalaflokk"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
            else
            {
                this.eprVillur.SetError(m_tboSkjalaFlokkur, "");
            }
            if (this.m_tboSkjalaFlokkur.Text != string.Empty)
            {
                string[] array = m_tboSkjalaFlokkur.Text.Split('-');
                if (array.Length == 1)
                {
                    this.eprVillur.SetError(m_tboSkjalaFlokkur, string.Format("Vantar að tilgreina lýsingu"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }
                if (array.Length == 2)
                {
                    if (array[1] == " _")
                    {
                        this.eprVillur.SetError(m_tboSkjalaFlokkur, string.Format("Vantar að tilgreina lýsingu"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    }
                }
            }
            else
            {
                this.eprVillur.SetError(m_tboSkjalaFlokkur, "");
            }
            return bskil;
        }

        /// <summary>
        /// Shared handler: EditValueChanged of the content, box and folder editors, and Leave of
        /// the two category editors, as wired in InitializeComponent, told apart by the sender's
        /// Name. It validates unless navigating; in edit mode it moves the shown folder to the
        /// parents the editors name, adding missing parent rows, removing parents left empty and
        /// re-applying the current sort so the pointer follows the folder by id.
        /// </summary>
        private void m_tboOrk_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.BaseEdit edit = sender as DevExpress.XtraEditors.BaseEdit;
            if (!m_bFletta)
            {
                tékkaÁFærslu("örk");
            }
            // The shown folder's id is kept so the pointer can be found again after the list is
            // re-sorted below.
            int iFærslanr = 0;
            if (m_dtArkir.Rows.Count != 0)
            {
                iFærslanr = Convert.ToInt32(m_dtArkir.Rows[m_iBendil]["id"]);
            }


            if ((m_bBreyta && !m_bFletta))
            {
                // A Critical mark stops the write and also the tree refresh further down.
                if (eprVillur.HasErrorsOfType(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical))
                {
                    return;
                }
                string strAuðkenni;
                string strAuðkenniSkjalaflokki = string.Empty;
                string strAuðkenniYfirskjalaflokki = string.Empty;
                string strAuðkenniKassa;
                string filterExpression;

                bool bstemmir;
                string[] strAuðkennið;
                switch (edit.Name)
                {
                    case "m_tboKassi":
                        // The old box identifier comes from the list row, which still holds the
                        // identifier from before breytaSkraningu rewrites the base row.
                        strAuðkenni = m_dtArkir.Rows[m_iBendil]["auðkenni"].ToString();
                        strAuðkennið = strAuðkenni.Split('-');
                        // Built from the accession identifier and parts 5 to 7, e.g.
                        // "<accession>-A-B2-0003".
                        strAuðkenniKassa = m_strAuðkenni + "-" + strAuðkennið[5] + "-" + strAuðkennið[6] + "-" + strAuðkennið[7];

                        // An existing target box only needs the folder rewritten; a new one gets
                        // its row first so the folder has a parent.
                        bstemmir = tékkaÁFærslu("kassi");
                        if (bstemmir == true)
                        {
                            breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                        }
                        else
                        {
                            skraFaerslu("Kassi");
                            breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                        }
                        // Once the folder has moved, the old box row is removed if no row points
                        // to it any more.
                        filterExpression = string.Format("tilheyrir_skráningu = '{0}'", strAuðkenniKassa);
                        DataRow[] foundRows = m_dtGrunnurInnri.Select(filterExpression);
                        if (foundRows.Length == 0)
                        {
                            for (int inx = m_dtGrunnurInnri.Rows.Count - 1; inx >= 0; inx--)
                            {
                                DataRow row = m_dtGrunnurInnri.Rows[inx];
                                if (row["auðkenni"].ToString() == strAuðkenniKassa)
                                {
                                    row.Delete();
                                }
                            }
                        }
                        break;
                    // A new folder number only rewrites the folder's identifier and name.
                    case "m_tboOrk":
                        if (m_dtArkir.Rows.Count != 0)
                        {
                            breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                        }
                        break;
                    case "m_tboSkjalaFlokkur":
                        // The old series, sub-series and box identifiers are cut from the list row
                        // before the base row changes.
                        string[] strAuðkennisDálkurYfirskjalaflokkurSkipting = this.m_tboYfirSkjalaFlokkur.Text.Split('-');
                        string [] strAuðkennisDálkurSkjalaflokkurSkipting = this.m_tboSkjalaFlokkur.Text.Split('-');
                        strAuðkenni = m_dtArkir.Rows[m_iBendil]["auðkenni"].ToString();
                         strAuðkennið = strAuðkenni.Split('-');
                         strAuðkenniKassa = m_strAuðkenni + "-" + strAuðkennið[5] + "-" + strAuðkennið[6] + "-" + strAuðkennið[7];
                         strAuðkenniSkjalaflokki = m_strAuðkenni + "-" + strAuðkennið[5] + "-" + strAuðkennið[6];
                         strAuðkenniYfirskjalaflokki = m_strAuðkenni + "-" + strAuðkennið[5];
                        bool bYfirskjalaflokkurBreyttur = false;

                        // A series code that differs from the folder's own moves the folder to
                        // another series; the sub-series branch is then skipped.
                        if (strAuðkennisDálkurYfirskjalaflokkurSkipting.Length == 2 )
                        {
                            if (strAuðkennisDálkurYfirskjalaflokkurSkipting[1] != " _")
                            {
                                if (strAuðkennisDálkurYfirskjalaflokkurSkipting[0].Trim() != strAuðkennið[5].Trim())
                                {
                                    bstemmir = tékkaÁFærslu("yfirskjalaflokkur");
                                    if (bstemmir == true)
                                    {
                                        // The folder moves under the existing series: its
                                        // sub-series and box there are added if missing, and the
                                        // old ones are left to the removal of empty parents below.
                                        if (!tékkaÁFærslu("skjalaflokkur"))
                                            skraFaerslu("Skjalaflokkur");
                                        if (!tékkaÁFærslu("kassi"))
                                            skraFaerslu("Kassi");
                                        breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                                    }
                                    else
                                    {
                                        // No such series yet: series, sub-series and box rows are
                                        // all added, top down.
                                        skraFaerslu("Yfirskjalaflokkur");
                                        skraFaerslu("Skjalaflokkur");
                                        skraFaerslu("Kassi");
                                        breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                                    }
                                    bYfirskjalaflokkurBreyttur = true;
                                }
                            }
                        }
                        // Only a complete sub-series text is acted on, and only when the series
                        // stayed the same.
                        if (strAuðkennisDálkurSkjalaflokkurSkipting.Length == 2 && strAuðkennisDálkurSkjalaflokkurSkipting[1] != " _" && !bYfirskjalaflokkurBreyttur)
                                if (m_bBreyta)
                            {
                                bstemmir = tékkaÁFærslu("skjalaflokkur");
                                if (bstemmir == true)
                                {


                                    // The same sub-series code as before means only the
                                    // description changed, so the sub-series row is renamed in
                                    // place, e.g. "B2 - Reports" to "B2 - Minutes".
                                    if (strAuðkennisDálkurSkjalaflokkurSkipting[0].Trim() == strAuðkennið[6])
                                    {
                                        filterExpression = string.Format("auðkenni = '{0}'", strAuðkenniSkjalaflokki);
                                        DataRow[] foundRowsStrAuðkennaskyldu = m_dtGrunnurInnri.Select(filterExpression);
                                        foundRowsStrAuðkennaskyldu[0]["heiti"] = strAuðkennisDálkurSkjalaflokkurSkipting[0].Trim().ToUpper()+ " - " + UppercaseFirst(strAuðkennisDálkurSkjalaflokkurSkipting[1].Trim());
                                        foundRowsStrAuðkennaskyldu[0]["auðkenni"] = strAuðkenniBuaTil("skjalaflokkur");
                                    }
                                    breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                                }
                                else
                                {
                                    // A new sub-series gets its row and a box under it before the
                                    // folder is rewritten.
                                    skraFaerslu("Skjalaflokkur");
                                    skraFaerslu("Kassi");
                                    breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                                }
                            }

                        // Empty parents are removed bottom up: the old box first, which Select no
                        // longer returns once it is marked deleted, so the sub-series can be found
                        // empty, and the sub-series before the series.
                        filterExpression = string.Format("tilheyrir_skráningu = '{0}'", strAuðkenniKassa);
                        DataRow[] foundRows4 = m_dtGrunnurInnri.Select(filterExpression);
                        if (foundRows4.Length == 0)
                        {
                            for (int inx = m_dtGrunnurInnri.Rows.Count - 1; inx >= 0; inx--)
                            {
                                DataRow row = m_dtGrunnurInnri.Rows[inx];
                                if (row["auðkenni"].ToString() == strAuðkenniKassa)
                                {
                                    row.Delete();
                                }
                            }
                        }
                        filterExpression = string.Format("tilheyrir_skráningu = '{0}'", strAuðkenniSkjalaflokki);
                        DataRow[] foundRows5 = m_dtGrunnurInnri.Select(filterExpression);
                        if (foundRows5.Length == 0)
                        {
                            for (int inx = m_dtGrunnurInnri.Rows.Count - 1; inx >= 0; inx--)
                            {
                                DataRow row = m_dtGrunnurInnri.Rows[inx];
                                if (row["auðkenni"].ToString() == strAuðkenniSkjalaflokki)
                                {
                                    row.Delete();
                                }
                            }
                        }
                        filterExpression = string.Format("tilheyrir_skráningu = '{0}'", strAuðkenniYfirskjalaflokki);
                        DataRow[] foundRows6 = m_dtGrunnurInnri.Select(filterExpression);
                        if (foundRows6.Length == 0)
                        {
                            for (int inx = m_dtGrunnurInnri.Rows.Count - 1; inx >= 0; inx--)
                            {
                                DataRow row = m_dtGrunnurInnri.Rows[inx];
                                if (row["auðkenni"].ToString() == strAuðkenniYfirskjalaflokki)
                                {
                                    row.Delete();
                                }
                            }
                        }
                        break;


                    // Series editor case: a complete series text whose row exists is either a
                    // rename of the folder's own series or a move to another one; a new code adds
                    // series, sub-series and box rows.
                    case "m_tboYfirSkjalaFlokkur":
                        string[] strAuðkennisDálkurYfirskjalaflokkurSkipting1 = this.m_tboYfirSkjalaFlokkur.Text.Split('-');
                        strAuðkenni = m_dtArkir.Rows[m_iBendil]["auðkenni"].ToString();
                        string[] strAuðkennisGamlaSkjalaflokkur2 = strAuðkenni.Split('-');
                        strAuðkenniKassa = m_strAuðkenni + "-" + strAuðkennisGamlaSkjalaflokkur2[5] + "-" + strAuðkennisGamlaSkjalaflokkur2[6] + "-" + strAuðkennisGamlaSkjalaflokkur2[7];
                        strAuðkenniSkjalaflokki = m_strAuðkenni + "-" + strAuðkennisGamlaSkjalaflokkur2[5] + "-" + strAuðkennisGamlaSkjalaflokkur2[6];
                        strAuðkenniYfirskjalaflokki = m_strAuðkenni + "-" + strAuðkennisGamlaSkjalaflokkur2[5];
                        
                        if (strAuðkennisDálkurYfirskjalaflokkurSkipting1.Length == 2 && strAuðkennisDálkurYfirskjalaflokkurSkipting1[1] != " _")
                        {
                            bstemmir = tékkaÁFærslu("yfirskjalaflokkur");
                            if (bstemmir == true)
                            {
                                // Same code as the folder's current series: only the name changes,
                                // and the identifier is rebuilt from the editors.
                                if (strAuðkennisDálkurYfirskjalaflokkurSkipting1[0].Trim() == strAuðkennisGamlaSkjalaflokkur2[5])
                                {
                                    filterExpression = string.Format("auðkenni = '{0}'", strAuðkenniYfirskjalaflokki);
                                    DataRow[] foundRowsStrAuðkennaskyldu = m_dtGrunnurInnri.Select(filterExpression);
                                    foundRowsStrAuðkennaskyldu[0]["heiti"] = strAuðkennisDálkurYfirskjalaflokkurSkipting1[0].Trim().ToUpper() + " - " + UppercaseFirst(strAuðkennisDálkurYfirskjalaflokkurSkipting1[1].Trim());
                                    foundRowsStrAuðkennaskyldu[0]["auðkenni"] = strAuðkenniBuaTil("yfirskjalaflokkur");

                                }
                                breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                            }
                            else
                            {
                                skraFaerslu("Yfirskjalaflokkur");
                                skraFaerslu("Skjalaflokkur");
                                skraFaerslu("Kassi");
                                breytaSkraningu(m_dtArkir.Rows[m_iBendil]);
                            }
                           
                        }
                        // The same bottom-up removal of parents left empty as in the sub-series
                        // case.
                        filterExpression = string.Format("tilheyrir_skráningu = '{0}'", strAuðkenniKassa);
                        DataRow[] foundRows1 = m_dtGrunnurInnri.Select(filterExpression);
                        if (foundRows1.Length == 0)
                        {
                            for (int inx = m_dtGrunnurInnri.Rows.Count - 1; inx >= 0; inx--)
                            {
                                DataRow row = m_dtGrunnurInnri.Rows[inx];
                                if (row["auðkenni"].ToString() == strAuðkenniKassa)
                                {
                                    row.Delete();
                                }
                            }
                        }
                        filterExpression = string.Format("tilheyrir_skráningu = '{0}'", strAuðkenniSkjalaflokki);
                        DataRow[] foundRows2 = m_dtGrunnurInnri.Select(filterExpression);
                        if (foundRows2.Length == 0)
                        {
                            for (int inx = m_dtGrunnurInnri.Rows.Count - 1; inx >= 0; inx--)
                            {
                                DataRow row = m_dtGrunnurInnri.Rows[inx];
                                if (row["auðkenni"].ToString() == strAuðkenniSkjalaflokki)
                                {
                                    row.Delete();
                                }
                            }
                        }
                        filterExpression = string.Format("tilheyrir_skráningu = '{0}'", strAuðkenniYfirskjalaflokki);
                        DataRow[] foundRows3 = m_dtGrunnurInnri.Select(filterExpression);
                        if (foundRows3.Length == 0)
                        {
                            for (int inx = m_dtGrunnurInnri.Rows.Count - 1; inx >= 0; inx--)
                            {
                                DataRow row = m_dtGrunnurInnri.Rows[inx];
                                if (row["auðkenni"].ToString() == strAuðkenniYfirskjalaflokki)
                                {
                                    row.Delete();
                                }
                            }
                        }
                        break;

                }
            }
            // After any change except to the content editor, edit mode re-sorts and redraws the
            // tree, then finds the shown folder again by id.
            if (edit.Name != "m_tboYfirlit_innihald")
            {
                if (!m_bFletta)
                {
                    if (m_bBreyta)
                    {
                        TreeNode node = new TreeNode();
                        // The button shows the order a click would switch to, so this call
                        // re-applies the order in effect: "Raða" on the button means entry order
                        // is shown, and rada("Innsláttarröð") sorts by id again.
                        if (m_btnRada.Text == "Raða")
                            rada("Innsláttarröð");
                        else
                            rada("Raða");

                        fyllaTre(m_dtGrunnurInnri, node);
                        if (m_dtGrunnurInnri.Rows.Count != 0)
                        {
                            int iIndexTMp = 0;
                            // Example: the folder with id 57 sorts sixth after its identifier
                            // changed, so the pointer becomes 5 and the label reads "6/n".
                            foreach (DataRow rowFærslunúmer in m_dtArkir.Rows)
                            {
                                if (Convert.ToInt32(rowFærslunúmer["id"]) == iFærslanr)
                                    m_iBendil = iIndexTMp;
                                iIndexTMp++;

                            }
                            m_lblFaerslaAf.Text = string.Format("{0}/{1}", m_iBendil + 1, m_dtArkir.Rows.Count);
                            m_tboFærsla.Text = (m_iBendil + 1).ToString();
                            foreach (TreeNode nodeFærslunúmer in m_trwSkra.Nodes)
                            {
                                merkjaHnút(nodeFærslunúmer, iFærslanr.ToString());
                                m_iIndex = 0;
                            }
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the folder list in the order shown (entry order while the sort button offers
        /// "Raða", else by identifier), so the pointer keeps its folder, and highlights the current
        /// folder by id. On the new-entry slot, the pointer moves to the last folder, but not while
        /// navigation (which leaves that slot) fills the editors. A negative pointer is clamped to
        /// 0 first.
        /// </summary>
        private void sækjaArkir()
        {
            // Clamps a pointer of -1, left by an empty list, before it is used as an index.
            if (m_iBendil < 0)
                m_iBendil = 0;
            DataView dt = new DataView(m_dtGrunnurInnri);
            string strExpression4 = string.Format("upplýsingastig = 'Örk'");
            dt = new DataView(m_dtGrunnurInnri);
            dt.RowFilter = strExpression4;
            // Entry order is the id order.
            dt.Sort = m_btnRada.Text == "Raða" ? "id" : "auðkenni";
            m_dtArkir = dt.ToTable();

            if (m_dtArkir.Rows.Count != 0)
            {
                // Only on the new-entry slot outside navigation does the pointer move to the last
                // folder; in edit mode it keeps its index.
                if (!m_bBreyta && !m_bFletta)
                {
                    m_iBendil = m_dtArkir.Rows.Count - 1;
                }
                // Tree node keys are row ids, so the id is what merkjaHnút matches.
                string strAuðkenniTmp = m_dtArkir.Rows[m_iBendil]["id"].ToString();
                foreach (TreeNode node in m_trwSkra.Nodes)
                {
                    merkjaHnút(node, strAuðkenniTmp);
                    m_iIndex = 0;
                }
            }
        }

        /// <summary>
        /// Adds a box numbered one above the box in the given folder identifier, so box 0003 gives
        /// 0004. Its row starts as a copy of the current box row (m_strAuðkenniKassi). The folders
        /// of the shown folder's box from the given folder number on move to it, renumbered from 01.
        /// </summary>
        public void insertaNýjanKassa(string strAuðkenni)
        {
            string strExpression = string.Empty;
            string[] strNyrKassi = strAuðkenni.Split('-');
            // The new box number is the one in the given identifier plus one; index 8 gives the
            // first folder number to move.
            Int32 iNyrKassi = Convert.ToInt32(strNyrKassi[7]) + 1;
            string strNyrKassaAuðkenni = strNyrKassi[0] + "-" + strNyrKassi[1] + "-" + strNyrKassi[2] + "-" + strNyrKassi[3] + "-" + strNyrKassi[4] + "-" + strNyrKassi[5] + "-" + strNyrKassi[6] + '-' + iNyrKassi.ToString("0000");
            Int32 iÖrkNr = Convert.ToInt32(strNyrKassi[8]);
            strExpression = string.Format("auðkenni = '{0}'", this.m_strAuðkenniKassi);
            DataRow[] foundRowsKassi = m_dtGrunnurInnri.Select(strExpression);
            DataRow rowOrkin = m_dtGrunnurInnri.NewRow();
            // The new row starts with every value of the current box row, including its id, and
            // then gets its own identifier, name and id.
            rowOrkin.ItemArray = foundRowsKassi[0].ItemArray;
            rowOrkin["auðkenni"] = strNyrKassaAuðkenni;
            rowOrkin["heiti"] = "Kassi: " + iNyrKassi.ToString("0000");
            // Parent links hold the parent's auðkenni in memory.
            string strfaersluTemp = this.m_dtArkir.Rows[this.m_iBendil]["tilheyrir_skráningu"].ToString();
            // The new id follows the last one given out, whatever order the table is in.
            m_iID += 1;
            rowOrkin["id"] = m_iID;
            m_dtGrunnurInnri.Rows.Add(rowOrkin);

            Int32 iNyOrk = 1;
            Int32 iHvadOrk = Convert.ToInt32(strNyrKassi[8]);
            // Folders of the shown folder's box numbered at or above the given one move,
            // renumbered 01, 02, … in table order. With folders 01 to 06 in box 0003 and a given
            // identifier ending "-0003-04", folders 04, 05, 06 become 0004-01, 0004-02, 0004-03.
            foreach (DataRow row in this.m_dtGrunnurInnri.Rows)
            {
                if (strfaersluTemp == row["tilheyrir_skráningu"].ToString())
                {
                    string[] arrAuðkenni = row["auðkenni"].ToString().Split('-');
                    iHvadOrk = Convert.ToInt32(arrAuðkenni[8]);
                    if (!(iHvadOrk < iÖrkNr))
                    {
                        row["auðkenni"] = arrAuðkenni[0] + "-" + arrAuðkenni[1] + "-" + arrAuðkenni[2] + "-" + arrAuðkenni[3] + "-" + arrAuðkenni[4] + "-" + arrAuðkenni[5] + "-" + arrAuðkenni[6] + '-' + iNyrKassi.ToString("0000") + '-' + iNyOrk.ToString("00");
                        row["heiti"] = "Örk: " + iNyOrk.ToString("00");
                        row["tilheyrir_skráningu"] = strNyrKassaAuðkenni;
                        iNyOrk++;
                    }
                }
            }
            // The list is rebuilt in identifier order and the tree redrawn.
            strExpression = string.Format("upplýsingastig = 'Örk'");
            DataRow[] foundRows = m_dtGrunnurInnri.Select(strExpression);

            DataView view = new DataView(m_dtGrunnurInnri);
            view.RowFilter = strExpression;
            view.Sort = "auðkenni";
            this.m_dtArkir = view.ToTable();
            TreeNode node = new TreeNode();
            fyllaTre(m_dtGrunnurInnri, node);
        }
        /// <summary>
        /// Uppercases only the first character: "reports" gives "Reports", and null or empty gives
        /// an empty string.
        /// </summary>
        private static String UppercaseFirst(String s)
        {
            // Check for empty string.
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }
            // Return char and concat substring.
            return char.ToUpper(s[0]) + s.Substring(1);
        }

        /// <summary>
        /// Form-level key handler; KeyPreview is on in InitializeComponent, so it sees keys before
        /// the editors. Right and Left step, Up jumps to the last folder and Down to the first,
        /// except while the content editor is active; in the other editors the arrows navigate as
        /// well.
        /// </summary>
        private void frmFullSkraGeymsluSkra_KeyDown(object sender, KeyEventArgs e)
        {
            if (!m_tboYfirlit_innihald.IsEditorActive)
            {
                if (e.KeyValue == (int)Keys.Right)
                {

                    næstaFærsla();
                }
                if (e.KeyValue == (int)Keys.Left)
                {
                    fyrriFærsla();
                }
                if (e.KeyValue == (int)Keys.Up)
                {
                    sidastaFærsla();
                }
                if (e.KeyValue == (int)Keys.Down)
                {
                    fyrstaFærsla();
                }
            }
        }
        private void m_btnRada_Click(object sender, EventArgs e)
        {
            // In edit mode the pointer follows the shown folder into the new order, so the editors
            // are still written into that folder.
            string strIDTmp = m_bBreyta && m_iBendil < m_dtArkir.Rows.Count ? m_dtArkir.Rows[m_iBendil]["id"].ToString() : string.Empty;
            // The button text names the order to switch to, and rada flips the text afterwards.
            rada(m_btnRada.Text);
            foreach (DataRow row in m_dtArkir.Rows)
            {
                // An empty strIDTmp matches no row, so outside edit mode the pointer stays as it
                // was.
                if (row["id"].ToString() == strIDTmp)
                {
                    m_iBendil = m_dtArkir.Rows.IndexOf(row);
                    m_lblFaerslaAf.Text = string.Format("{0}/{1}", m_iBendil + 1, m_dtArkir.Rows.Count);
                    m_tboFærsla.Text = (m_iBendil + 1).ToString();
                }
            }
        }
        /// <summary>
        /// Replaces m_dtGrunnurInnri with a sorted copy, redraws the tree and rebuilds the folder
        /// list in the same order. "Raða" sorts by identifier and "Innsláttarröð" by id, the entry
        /// order; the button then offers the other order. Any other string does nothing.
        /// </summary>
        private void rada(string strRada)
        {
            switch (strRada)
            {
                case "Raða":
                    DataView view = new DataView(m_dtGrunnurInnri);
                    view.Sort = "auðkenni";
                    // ToTable makes a new table, so rows held from before the sort belong to the
                    // old one.
                    m_dtGrunnurInnri = view.ToTable();
                   

                    TreeNode node = new TreeNode();
                    fyllaTre(m_dtGrunnurInnri, node);

                    string strExpression = string.Format("upplýsingastig = 'Örk'");

                    view = new DataView(m_dtGrunnurInnri);
                    view.RowFilter = strExpression;
                    view.Sort = "auðkenni";
                    m_dtArkir = view.ToTable();
                    m_btnRada.Text = "Innsláttarröð";
                    break;
                case "Innsláttarröð":
                    view = new DataView(m_dtGrunnurInnri);
                    view.Sort = "id";
                    m_dtGrunnurInnri = view.ToTable();


                    node = new TreeNode();
                    fyllaTre(m_dtGrunnurInnri, node);

                    strExpression = string.Format("upplýsingastig = 'Örk'");

                    view = new DataView(m_dtGrunnurInnri);
                    view.RowFilter = strExpression;
                    view.Sort = "id";
                    m_dtArkir = view.ToTable();
                    m_btnRada.Text = "Raða";
                    break;
                

            }
        }
        /// <summary>
        /// Prepares two copies of the table for saving, one numbered from the inner store's maximum
        /// id and one from the outer store's, and passes them to vista; m_dtGrunnurInnri itself
        /// keeps its identifier links.
        /// </summary>
        private void m_btnVista_Click(object sender, EventArgs e)
        {
            rada("rada");
            int iMaxInn = cSkráning.sækjaMaxID();
            int iMaxInnNew = iMaxInn;
                DataTable dtTmp1 = m_dtGrunnurInnri.Copy();
                DataTable dtTmp2 = m_dtGrunnurInnri.Copy();
                // Each row's children, found by its auðkenni, get the id this row is about to
                // receive, turning identifier links into ids. With a maximum of 500 and the root
                // first, the root gets 500 and its series 500 as parent; the next row gets 501 and
                // its children 501. Children keep their own auðkenni, so they can still be found
                // as parents later in the loop.
                foreach (DataRow row in dtTmp1.Rows)
                {
                    string strTilheyrirID = row["auðkenni"].ToString();
                    string filterExpression = string.Format("tilheyrir_skráningu = '{0}'", strTilheyrirID);
                    DataRow[] foundRows = dtTmp1.Select(filterExpression);
                    foreach (DataRow row2 in foundRows)
                    {
                        row2["tilheyrir_skráningu"] = iMaxInnNew;
                    }
                    if (row["Upplýsingastig"].ToString() == "Afhending")
                    {
                        row["id"] = iMaxInn;
                    }
                    // Series rows are pointed at the root id directly.
                    if (row["Upplýsingastig"].ToString() == "Yfirskjalaflokkur")
                    {
                        row["tilheyrir_skráningu"] = iMaxInn;
                    }
                    if (row["Upplýsingastig"].ToString() != "Afhending")
                    {
                        row["id"] = iMaxInnNew;
                    }

                    iMaxInnNew++;
                }
                // The outer copy is numbered the same way from the outer store's maximum id.
                iMaxInn = cSkráning.sækjaMaxIDYtri();
                iMaxInnNew = iMaxInn;
                foreach (DataRow row in dtTmp2.Rows)
                {
                    string strTilheyrirID = row["auðkenni"].ToString();
                    string filterExpression = string.Format("tilheyrir_skráningu = '{0}'", strTilheyrirID);
                    DataRow[] foundRows = dtTmp2.Select(filterExpression);
                    foreach (DataRow row2 in foundRows)
                    {
                        row2["tilheyrir_skráningu"] = iMaxInnNew;
                    }
                    if (row["Upplýsingastig"].ToString() == "Afhending")
                    {
                        row["id"] = iMaxInn;
                    }
                    if (row["Upplýsingastig"].ToString() == "Yfirskjalaflokkur")
                    {
                        row["tilheyrir_skráningu"] = iMaxInn;
                    }
                    if (row["Upplýsingastig"].ToString() != "Afhending")
                    {
                        row["id"] = iMaxInnNew;
                    }

                    iMaxInnNew++;
                }
                // vista asks for confirmation before writing; the tree is then redrawn from the
                // unchanged base table.
                vista(dtTmp1, dtTmp2);
                TreeNode node = new TreeNode();
                fyllaTre(m_dtGrunnurInnri, node);
            MessageBox.Show("búið");
        }

        /// <summary>
        /// On confirmation writes each table to a text file in a fixed local folder, one line per
        /// row, hands the files to cMisc.bulkLoad and cMisc.bulkLoadYtri, links the creator and the
        /// accession to the saved registration and updates the accession's name.
        /// </summary>
        private void vista(DataTable dtInnra, DataTable dtYtra)
        {
            string strSpurning = "Viltu tengja þetta safn \"{0}\" við afhendingu \"{1} {2}/{3}\". \r\n Tengja skjalamyndara \"{4}\"";
            DialogResult dialogResult = MessageBox.Show(string.Format(strSpurning, this.m_strHeitiSafns, afhendingaskra.Heiti, afhendingaskra.Afhendingaár, afhendingaskra.Afhendinganúmer, this.skjalamyndari.Heiti), "Vista skjalaskrá", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.OK)
            {
                int i = 0;
                int iFærslur = 0;
                int iFærslurTMP = 0;
                int iStaðir = 0;
                int iTíma = 0;
                // The save button is disabled once the user confirms.
                this.m_btnVista.Enabled = false;
                //vista gögn
                if (!Directory.Exists(@"c:\kyndill"))
                {
                    Directory.CreateDirectory(@"c:\kyndill");
                }
                // File.Delete does not fail on a missing file, so old files are cleared on every
                // save.
                File.Delete(@"c:\kyndill\innri.txt");
                File.Delete(@"c:\kyndill\ytri.txt");
                File.Delete(@"c:\kyndill\stadur.txt");
                File.Delete(@"c:\kyndill\pantanir.txt");


                if (dtInnra.Rows.Count != 0)
                {
                    
                    
                    
                    foreach (DataRow dataRow in dtInnra.Rows)
                    {
                        bool firstTime = true;
                        string newTableLine = string.Empty;
                        // Fields are joined by '|', and each row ends in '#'. Rows are separated
                        // by a newline, with none after the last. Booleans are written as 1 or 0,
                        // and DateTime as yyyy-MM-dd HH:mm:ss, or \N when null. Other types use
                        // ToString, so DBNull gives an empty field, with the bulk file's escape "\"
                        // before each "\", "|" and "#" in it. The else-if skips Booleans so
                        // they are not written twice.
                        foreach (DataColumn dataColumn in  dtInnra.Columns)
                        {
                            {
                                if (!firstTime)
                                    newTableLine += "|";
                                if (dataColumn.DataType.ToString() == "System.Boolean")
                                {
                                    if (dataRow[dataColumn].ToString() == "True")
                                        newTableLine += "1";
                                    else
                                        newTableLine += "0";
                                }
                                if (dataColumn.DataType.ToString() == "System.DateTime")
                                {
                                    if (dataRow[dataColumn] != DBNull.Value)
                                    {
                                        DateTime dtTemp = (DateTime)dataRow[dataColumn];
                                        newTableLine += dtTemp.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    else
                                    {
                                        newTableLine += "\\N";
                                    }
                                }
                                else if (dataColumn.DataType.ToString() != "System.Boolean" && dataColumn.DataType.ToString() != "System.DateTime")
                                    newTableLine += dataRow[dataColumn].ToString().Replace("\\", "\\\\").Replace("|", "\\|").Replace("#", "\\#");
                                firstTime =  false;
                            }
                            
                        }
                        // The last row gets no newline after its "#": three rows give "r1#",
                        // newline, "r2#", newline, "r3#".
                        i++;
                        if (!(i == dtInnra.Rows.Count))
                        {
                            File.AppendAllText(@"c:\kyndill\innri.txt", newTableLine + "#" + Environment.NewLine);
                        }
                        else
                        {
                            File.AppendAllText(@"c:\kyndill\innri.txt", newTableLine + "#");
                        }
                    }
                    // The count returned by the load is shown as the inner figure in the closing
                    // message.
                    iFærslur = cMisc.bulkLoad(@"c:\kyndill\innri.txt", this.m_strAuðkenni, "skráningar", null);

                    // The creator link is removed and written again from the registration loaded
                    // for this accession; any exception here is caught and ignored, so the save
                    // goes on.
                    try
                    {
                        cSkráning skráningVefur = new cSkráning(m_strAuðkenni, cNotandi.VirkurNotandi.ID);
                        cSkjalamyndari.eydaTilvistAfhendingar(m_strAuðkenni);
                        cSkjalamyndari.vistaTilvistAfhendingSkjalamyndara(skráningVefur.Auðkenni, skráningVefur.Skjalamyndari, skráningVefur.Vörslustofnun, cNotandi.VirkurNotandi.Nafn, skráningVefur.Dags_skráð);
                    }
                    catch (Exception e)
                    {
                    }

                    // The accession is updated with the saved registration's id; exceptions are
                    // ignored here too.
                    try
                    {
                        cSkráning skráningInnri = new cSkráning(m_strAuðkenni, cNotandi.VirkurNotandi.ID);
                        cAfhendingaskra.uppfæraAfhendingVegnaGeymsluskráar(afhendingaskra.Afhendingaár, afhendingaskra.Afhendinganúmer, m_strAuðkenni, skráningInnri.ID);
                    }
                    catch (Exception e)
                    {
                    }
                }

                if (dtYtra.Rows.Count != 0)
                {
                    
                    // The counter is reset because it decides which row is the last one.
                    i = 0;
                    foreach (DataRow dataRow in dtYtra.Rows)
                    {
                        
                        bool firstTime = true;
                        string newTableLine = string.Empty;
                        foreach (DataColumn dataColumn in dtYtra.Columns)
                        {
                            {
                                if (!firstTime)
                                    newTableLine += "|";
                                if (dataColumn.DataType.ToString() == "System.Boolean")
                                {
                                    if (dataRow[dataColumn].ToString() == "True")
                                        newTableLine += "1";
                                    else
                                        newTableLine += "0";
                                }
                                if (dataColumn.DataType.ToString() == "System.DateTime")
                                {
                                    if (dataRow[dataColumn] != DBNull.Value)
                                    {
                                        DateTime dtTemp = (DateTime)dataRow[dataColumn];
                                        newTableLine += dtTemp.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    else
                                    {
                                        newTableLine += "\\N";
                                    }
                                }
                                else if (dataColumn.DataType.ToString() != "System.Boolean" && dataColumn.DataType.ToString() != "System.DateTime")
                                    newTableLine += dataRow[dataColumn].ToString().Replace("\\", "\\\\").Replace("|", "\\|").Replace("#", "\\#");
                                firstTime = false;
                            }

                        }
                        i++;
                        if (!(i == dtYtra.Rows.Count))
                        {
                            File.AppendAllText(@"c:\kyndill\ytri.txt", newTableLine + "#" + Environment.NewLine);
                        }
                        else
                        {
                            File.AppendAllText(@"c:\kyndill\ytri.txt", newTableLine + "#");
                        }
                    }
                    // The outer load's count becomes the outer figure in the closing message.
                    iFærslurTMP = cMisc.bulkLoadYtri(@"c:\kyndill\ytri.txt", this.m_strAuðkenni, "skráningar");
                        
                        
                    }
                


                //uppfæra heiti í töflu

                cAfhendingaskra afh = new cAfhendingaskra(afhendingaskra.ID);
                // The accession's name is rebuilt from the names of its storage lists joined by "
                // / ", e.g. "A", "B", "C" give "A / B / C".
                DataTable dtSeriesMeta = afh.Geymsluskrár;

                string strSafn = string.Empty;
                if (dtSeriesMeta.Rows.Count != 0)
                {
                    int i3 = 0;
                    foreach (DataRow rowTitile in dtSeriesMeta.Rows)
                    {
                        if (i3 == 0)
                        {
                            strSafn = rowTitile["heiti"].ToString();
                            i3++;
                        }
                        else
                        {
                            strSafn = strSafn + " / " + rowTitile["heiti"].ToString();
                        }
                        i3++;
                    }
                }
                cAfhendingaskra.uppfæraHeitiAfhendingar(afhendingaskra.ID, strSafn);
                string success ="Skráði {0} færslum á innri grunn \r\n Skráði {1} færslum á ytri grunn \r\n uppfærði {2} staðsetningar og {3} pantanir";
                // The closing message shows the two load counts along with the location and order
                // counters.
                MessageBox.Show(string.Format(success, iFærslur, iFærslurTMP, iStaðir, iTíma));


            }
        }
    }
}
