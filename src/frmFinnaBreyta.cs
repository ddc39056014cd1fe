/*
 * Finds a word in one text column of the records of a delivery and replaces it, either one record
 * at a time or in every matching record. Matching rows are loaded into m_dt through
 * ClassLibrary.cSkráning, and m_iIndex picks the row on screen. sýna draws that row: it shows its
 * level and name, marks the matches red in the upper box, builds a green preview of the
 * replacement in the lower box, and stores the preview in the row's "verður" column. The save
 * buttons write that preview or m_tboBreyta's text back. The navigation buttons, the two text
 * boxes, the column list and the copy toggle all reload the table or move the index, then call
 * sýna, so m_iIndex must lie inside m_dt's rows whenever rows are present.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Geymsluskrá
{
    public partial class frmFinnaBreyta : Form
    {
        /// <summary>
        /// Rows of the current search; column 0 is a record identifier and column 1 its text, and
        /// "heiti", "auðkenni" and "verður" are also read.
        /// </summary>
        DataTable m_dt = new DataTable();
        /// <summary>
        /// Zero-based position of the shown row in m_dt.
        /// </summary>
        int m_iIndex = 0;
        string m_strOrd = string.Empty;
        string m_strBreyta = string.Empty;
        /// <summary>
        /// Identifier of the whole delivery, which scopes each search.
        /// </summary>
        string m_strAuðkenni = string.Empty;
        /// <summary>
        /// Identifier of the row last drawn by sýna, which is what m_btnBreytaEinum saves under.
        /// </summary>
        string m_strCurrAuðkenni = string.Empty;
        /// <summary>
        /// Which copy is searched: "læst", "ritskoðað" or "opið"; m_btnAB flips between the first
        /// two.
        /// </summary>
        string m_strRitskodun = string.Empty;
        string m_strDalkur = string.Empty;
        /// <summary>
        /// Cancel flag for the Breyta öllum loop, set by m_btnHaettaVid.
        /// </summary>
        bool m_bHaetta = false;
        public frmFinnaBreyta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// strDalkur is put into the column list as text, and finnaDalk later maps that text to a
        /// column name, so only a display entry or one of the two cases below gives a known column.
        /// </summary>
        public frmFinnaBreyta(
            string strOrd,
            string strBreyta,
            string strAuðkenni,
            string strRitskoðun,
            string strDalkur
            )
        {
            InitializeComponent();
            m_comDalkur.Text = strDalkur;
            m_strOrd = strOrd;
            m_strBreyta = strBreyta;
            m_strAuðkenni = strAuðkenni;
            m_strRitskodun = strRitskoðun;
            // An empty column, or the raw column name for the contents summary, is shown as its
            // display entry so finnaDalk resolves it.
            if(strDalkur == "yfirlit_innihald" || strDalkur == "")
            {
                m_comDalkur.Text = "Yfirlit innhald\t\t3.3.1";
            }
           
            // The table must be loaded before sýna, which reads m_dt at index 0.
            m_dt = ClassLibrary.cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla(strOrd, strAuðkenni, m_strRitskodun, finnaDalk());
            sýna(strOrd, strBreyta);
           
            ClassLibrary.cSkráning cs = new ClassLibrary.cSkráning(m_strAuðkenni, ClassLibrary.cNotandi.VirkurNotandi.ID);

            // The toggle button offers the other copy; an open record has only one copy, so the
            // button is hidden.
            if (strRitskoðun == "læst")
            {
                m_btnAB.Visible = true;
                m_btnAB.Text = "sækja ritskoðað eintak (B á vef)";
            }
            if (strRitskoðun == "ritskoðað")
            {
                m_btnAB.Visible = true;
                m_btnAB.Text = "sækja læst eintak (A á innra)";
            }
            if (strRitskoðun == "opið")
            {
                m_btnAB.Visible = false;
            }

            this.Text = string.Format("Finna og breyta afhendingu {0} ({1})", m_strAuðkenni, m_strRitskodun);          
        }

        /// <summary>
        /// Maps the column list's display text to a database column name. Each case must match the
        /// designer's item text exactly, tabs and trailing spaces included, or the default returns
        /// an empty string. Note that "Minnispunktar" maps to "athugasemdir".
        /// </summary>
        public string finnaDalk()
        {
            string strDalk=string.Empty;

            switch (m_comDalkur.Text)
            {
                case "Heiti\t\t\t3.1.2":
                    strDalk = "heiti";
                    break;
                case "Lýsing á magni og tegund\t3.1.5":
                    strDalk = "magn_lýsing";
                    break;
                case "Nafn skjalamyndara\t\t3.2.1":
                    strDalk = "heiti_skjalamyndara";
                    break;
                case "Saga skjalanna \t\t3.2.3":
                    strDalk = "saga_skjalanna";
                    break;
                case "Yfirlit innhald\t\t3.3.1":
                    strDalk = "yfirlit_innihald";
                    break;
                case "Tímaáætlanir mat/eyðing \t3.3.2":
                    strDalk = "tímaáætlanir";
                    break;
                case "Fyrirsjáanlegar viðbætur\t3.3.3":
                    strDalk = "fyrirsjáanlegar_viðbætur";
                    break;
                case "Innri skipan \t\t3.3.4":
                    strDalk = "innri_skipan";
                    break;
                case "Minnispunktar\t\t3.6.1":
                    strDalk = "athugasemdir";
                    break;
                case "Athugasemdir skjalavarðar\t3.7.1":
                    strDalk = "athugasemdir_skjalavarðar";
                    break;
                default:
                    strDalk = string.Empty;
                    break;
            }
            return strDalk;
        }
        /// <summary>
        /// Draws row m_iIndex of m_dt. It fills the two boxes with strOrd and strBreyta, sets the
        /// level and title labels, and builds the red and green views.
        /// </summary>
        public void sýna(string strOrd, string strBreyta)
        {
            // When either value differs from what the box holds, its TextChanged handler runs
            // during this assignment and calls back into sýna. The Finna handler also reloads m_dt
            // and resets m_iIndex to 0.
            m_tboBreytaFaerslur.Text = strBreyta;
            m_tboFinnaFaerslur.Text = strOrd;
            // With no rows or an empty search word, the else branch clears the view, so the index
            // is read only when rows exist.
            if (m_dt.Rows.Count != 0 && m_strOrd != "")
            {
                m_strCurrAuðkenni = m_dt.Rows[m_iIndex][0].ToString();

                string strAuð = m_strCurrAuðkenni;
                //Athuga hvers konar auðkenni er um að ræða: afhending, skjalaflokkur, askja, örk eða skjal

                string[] strAr;
                // The number of dash-separated parts gives the level. For example, an 8-part
                // identifier "a-b-c-d-e-f-3-12" is an Askja named "3/12". A count outside 5 to 10
                // leaves both level and name empty.
                strAr = strAuð.Split('-');
                string strTegund = string.Empty;
                string strHeiti = string.Empty;
                switch (strAr.Length)
                {
                    case 5:
                        strTegund = "Afhending";
                        strHeiti = m_dt.Rows[m_iIndex]["heiti"].ToString();
                        break;
                    case 6:
                        strTegund = "Yfirskjalaflokkur";
                        strHeiti = m_dt.Rows[m_iIndex]["heiti"].ToString();
                        break;
                    case 7:
                        strTegund = "Skjalaflokkur";
                        strHeiti = m_dt.Rows[m_iIndex]["heiti"].ToString();
                        break;
                    case 8:
                        strTegund = "Askja";
                        strHeiti = strAr[6] + "/" + strAr[7];
                        break;
                    case 9:
                        strTegund = "Örk";
                        strHeiti = strAr[6] + "/" + strAr[7] + " " + m_dt.Rows[m_iIndex]["heiti"].ToString();
                        break;
                    case 10:
                        strTegund = "Skjal";
                        strHeiti = strAr[6] + "/" + strAr[7] + " Örk: " + strAr[8] + " Skjal: " + strAr[9];
                        break;
                }

                m_lblHeiti.Text = string.Format("Upplýsingastig: {0}{1}Heiti: {2}", strTegund, Environment.NewLine, strHeiti);
                // A one-based position, e.g. index 1 of 5 rows reads "id - 2/5".
                m_lblTitll.Text = string.Format("{0} - {1}/{2}", m_strCurrAuðkenni, m_iIndex + 1, m_dt.Rows.Count);



                string strInit = m_dt.Rows[m_iIndex][1].ToString();

               m_tboFinna.Clear();

               m_tboFinna.Text = strInit;
               // Mono's RichTextBox keeps the last selection's length through a new Text, so the
               // selection is emptied before SelectionStart is set below.
               m_tboFinna.Select(0, 0);

               // Each match is recoloured in place: a red copy is inserted at the match start, and
               // then the same number of original characters after it is selected and deleted. The
               // text length never changes, so every match index from the original string stays
               // valid.
               foreach (System.Text.RegularExpressions.Match mch in System.Text.RegularExpressions.Regex.Matches(
                   m_tboFinna.Text, "(" + System.Text.RegularExpressions.Regex.Escape(m_strOrd) + ")",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase))
               {
                   int j = mch.Index;
                   m_tboFinna.SelectionStart = j;
                   m_tboFinna.SelectionColor = Color.Red;
                   m_tboFinna.SelectedText = mch.Value; 
                   
                   int start = m_tboFinna.SelectionStart;
                   m_tboFinna.Select(start, mch.Value.Length); 
                   m_tboFinna.SelectedText = "";



                   
                 }      

                m_tboBreyta.Clear();
                m_tboBreyta.Text = strInit;
                m_tboBreyta.Select(0, 0);

                // Counts the replacements already made, used to shift later match positions when
                // the replacement differs in length.
                int counter = 0;
                // The matches are taken from the unedited text, so their indices refer to the
                // original string and not to the box as it is being edited.
                foreach (System.Text.RegularExpressions.Match mch in System.Text.RegularExpressions.Regex.Matches(
                  m_tboBreyta.Text, "(" + System.Text.RegularExpressions.Regex.Escape(strOrd) + ")",
                   System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    // The replacement takes the case of the match's first letter, e.g. replacing
                    // "hús" with "bær" where the text has "Hús" gives "Bær". strBreyta itself is
                    // reassigned, so the case is recomputed at each match.
                    if (strBreyta != "" && mch.Value.ToString() != "")
                    {                        
                    if (mch.Value.ToString().Substring(0, 1) != "")
                    {
                        char c = Convert.ToChar(mch.Value.ToString().Substring(0, 1));
                        if (Char.IsUpper(c))
                        {
                            strBreyta = char.ToUpper(strBreyta[0]) + strBreyta.Substring(1); ;
                        }
                        else
                        {
                            strBreyta = char.ToLower(strBreyta[0]) + strBreyta.Substring(1); ;
                        }
                    }
                    }

                    // Same length: nothing before this match has moved, so the original index is
                    // used as is.
                    if (strBreyta.Length == mch.Value.Length)
                    {
                        int j = mch.Index;
                        m_tboBreyta.SelectionStart = j;
                        m_tboBreyta.SelectionColor = Color.Green;
                        m_tboBreyta.SelectedText = strBreyta;

                        int start = m_tboBreyta.SelectionStart;
                        m_tboBreyta.Select(start, mch.Value.Length); 
                        m_tboBreyta.SelectedText = "";
                    }
                    else if (strBreyta.Length < mch.Value.Length)
                    {
                        int a = mch.Value.Length - strBreyta.Length;
                        int j = mch.Index;
                        m_tboBreyta.SelectionStart = j - (a * counter);
                        m_tboBreyta.SelectionColor = Color.Green;
                        m_tboBreyta.SelectedText = strBreyta + "";

                        int start = m_tboBreyta.SelectionStart;
                        m_tboBreyta.Select(start, mch.Value.Length); 
                        m_tboBreyta.SelectedText = "";
                    }
                    else if (strBreyta.Length > mch.Value.Length)
                    {
                        int a = strBreyta.Length - mch.Value.Length;
                        int j = mch.Index;
                        m_tboBreyta.SelectionStart = j + (a * counter);
                        m_tboBreyta.SelectionColor = Color.Green;

                        m_tboBreyta.SelectedText = strBreyta;

                        int start = m_tboBreyta.SelectionStart;
                        m_tboBreyta.Select(start, mch.Value.Length); 
                        m_tboBreyta.SelectedText = "";
                    }

                    
                    counter++;
                    // Rewritten after every match, so once the loop ends "verður" holds the fully
                    // replaced text. A row with no match keeps whatever "verður" held before.
                    m_dt.Rows[m_iIndex]["verður"] = m_tboBreyta.Text;
                }                
            }
            else
            {
                // Empty view when nothing matches or there is no search word.
                m_lblTitll.Text = "Engar færslur fundust";
                m_tboFinna.Text = string.Empty;
                m_tboBreyta.Text = string.Empty;
            }
        }

        private void m_btnFinnaFyrstu_Click(object sender, EventArgs e)
        {
            if (m_dt.Rows.Count != 0)
            {
                m_iIndex = 0;
            }
            sýna(m_strOrd, m_strBreyta);
        }

        private void m_btnFinnaNaesta_Click(object sender, EventArgs e)
        {
            // Stops at the last row; Next does not wrap.
            if (m_iIndex != m_dt.Rows.Count - 1)
            {
                m_iIndex++;
            }
            sýna(m_strOrd, m_strBreyta);
        }

        private void m_btnFinnaFyrri_Click(object sender, EventArgs e)
        {
            // Stops at the first row; Previous does not wrap.
            if (m_iIndex != 0)
            {
                m_iIndex--;
            }
            sýna(m_strOrd, m_strBreyta);
        }

        private void m_btnFInnaSidustu_Click(object sender, EventArgs e)
        {
            if (m_dt.Rows.Count != 0)
            {
                m_iIndex = m_dt.Rows.Count - 1;
            }
            sýna(m_strOrd, m_strBreyta);
        }

        /// <summary>
        /// Saves the green preview of the shown record into the selected column, then reloads the
        /// table for the same word.
        /// </summary>
        private void m_btnBreytaEinum_Click(object sender, EventArgs e)
        {
            // With no record shown there is nothing to change; m_strCurrAuðkenni still names the
            // last record shown.
            if (m_dt.Rows.Count == 0 || m_strOrd == "")
            {
                return;
            }
            string strSpurning = "Vildu skipta út '{0}' í '{1}' í afhendingu {3}?";
            System.Windows.Forms.DialogResult rs;
            rs = System.Windows.Forms.MessageBox.Show(string.Format(strSpurning, m_strOrd, m_strBreyta, m_dt.Rows.Count, m_strCurrAuðkenni), "Breyta öllum", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if(rs == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // What is saved is the lower box's current text, not the row's "verður" value.
            ClassLibrary.cSkráning.uppFaeraYfirlit_innihald(m_strCurrAuðkenni, m_tboBreyta.Text, m_strRitskodun, finnaDalk());
            
            m_dt = ClassLibrary.cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla(m_strOrd, m_strAuðkenni, m_strRitskodun, finnaDalk());

            if (m_dt.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Engar fleiri færslur til sem innihalda {0}", m_strOrd));
                sýna(m_strOrd, m_strBreyta);
            }
            else
            {

                // The index is kept so that, if the saved record no longer matches, the next one
                // takes its place. It is pulled back only when it lies past the new last row, e.g.
                // index 4 with 4 new rows becomes 3.
                if (m_iIndex >= m_dt.Rows.Count - 1)
                {
                    m_iIndex = m_dt.Rows.Count - 1;
                }
                sýna(m_strOrd, m_strBreyta);
            }

        }

        /// <summary>
        /// Replaces the word in every row of the current table, drawing each row through sýna so
        /// its "verður" value is built, and saving it. It can be cancelled between rows.
        /// </summary>
        private void m_btnBreytaOllum_Click(object sender, EventArgs e)
        {
            // The count shown is the table's row count, i.e. the number of matching records, not
            // the number of matches.
            string strSpurning = "Vildu skipta út '{0}' í '{1}' sem finnst í {2} færslum í afhendingu {3}?";
            System.Windows.Forms.DialogResult rs;
            rs = System.Windows.Forms.MessageBox.Show(
                string.Format(strSpurning, m_strOrd, m_strBreyta, m_dt.Rows.Count, m_strAuðkenni),
              "Breyta öllum",
              MessageBoxButtons.YesNo,
              MessageBoxIcon.Question);
            if (rs == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // The flag is cleared before the loop so an earlier cancel does not stop this run at
            // once.
            m_bHaetta = false;
            m_btnHaettaVid.Enabled = true;
            m_iIndex = 0;
            // r and m_iIndex advance together, so sýna fills "verður" for r before that value is
            // read and saved under r's identifier. A row that sýna left without "verður" (no match
            // shown, e.g. an empty search word) is not saved.
            foreach (DataRow r in m_dt.Rows)
            {
                sýna(m_strOrd, m_strBreyta);
                string strb =  m_dt.Rows[m_iIndex]["verður"].ToString();
                if (m_dt.Rows[m_iIndex]["verður"] != DBNull.Value)
                {
                    // Saved under the row's "auðkenni" column, not under column 0 as sýna reads
                    // it.
                    ClassLibrary.cSkráning.uppFaeraYfirlit_innihald(r["auðkenni"].ToString(), strb, m_strRitskodun, finnaDalk());
                }

                m_iIndex++;
                // DoEvents lets a click on Hætta við run and set m_bHaetta. The flag is checked
                // after each save, so records saved before cancelling stay saved. After a cancel
                // the table is not reloaded, and the index is kept on its last row.
                Application.DoEvents();
                if (m_bHaetta)
                {
                    m_iIndex = Math.Min(m_iIndex, m_dt.Rows.Count - 1);
                    break;
                }
            }
            // Only a completed run reloads. m_tboFinnaFaerslur's text is the search word here,
            // since its TextChanged handler keeps m_strOrd equal to it.
            if (!m_bHaetta)
            {
                m_dt = ClassLibrary.cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla(m_tboFinnaFaerslur.Text, m_strAuðkenni, m_strRitskodun, finnaDalk());
                m_iIndex = 0;
                sýna(m_strOrd, m_strBreyta);
                System.Windows.Forms.MessageBox.Show(string.Format("Engar fleiri færslur til sem innihalda {0}", m_strOrd));
                m_btnHaettaVid.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on each keystroke. It searches again with the typed word, makes it the current word
        /// and starts at the first row.
        /// </summary>
        private void m_tboFinnaFaerslur_TextChanged(object sender, EventArgs e)
        {
            m_dt = ClassLibrary.cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla(m_tboFinnaFaerslur.Text, m_strAuðkenni, m_strRitskodun, finnaDalk());
            m_strOrd = m_tboFinnaFaerslur.Text;
            m_iIndex = 0;
            if (m_dt.Rows.Count != 0)
            {
                sýna(m_tboFinnaFaerslur.Text, m_tboBreytaFaerslur.Text);
            }
            else
            {
                m_lblTitll.Text = "Engar færslur fundust";
                m_tboFinna.Text = string.Empty;
                m_tboBreyta.Text = string.Empty;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// The replacement does not change which rows match, so there is no reload, only a redraw
        /// of the preview.
        /// </summary>
        private void m_tboBreytaFaerslur_TextChanged(object sender, EventArgs e)
        {
            m_strBreyta = m_tboBreytaFaerslur.Text;
            sýna(m_tboFinnaFaerslur.Text, m_tboBreytaFaerslur.Text);
        }

        private void m_btnAB_Click(object sender, EventArgs e)
        {
            // Switches between the locked and the censored copy, reloads the table, and relabels
            // the button to offer the copy just left. m_iIndex is kept, pulled back to the new
            // table's last row where it lies past it.
            switch (m_strRitskodun)
            {
                case "ritskoðað":
                    {
                        m_strRitskodun = "læst";
                        m_dt = ClassLibrary.cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla(m_strOrd, m_strAuðkenni, m_strRitskodun, finnaDalk());
                        m_btnAB.Text = "sækja ritskoðað eintak (B á vef)";
                        this.Text = string.Format("Finna og breyta afhendingu {0} ({1})", m_strAuðkenni, m_strRitskodun);
                        if (m_dt.Rows.Count != 0)
                        {
                            m_iIndex = Math.Min(m_iIndex, m_dt.Rows.Count - 1);
                            sýna(m_strOrd, m_strBreyta);
                        }
                        else
                        {
                            m_lblTitll.Text = "Engar færslur fundust";
                            m_tboFinna.Text = string.Empty;
                            m_tboBreyta.Text = string.Empty;
                        }
                        Application.DoEvents();
                        return;
                    }
                case "læst":
                    {
                        m_strRitskodun = "ritskoðað";
                        m_dt = ClassLibrary.cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla(m_strOrd, m_strAuðkenni, m_strRitskodun, finnaDalk());

                        m_btnAB.Text = "sækja læst eintak (A á innra)";
                        this.Text = string.Format("Finna og breyta afhendingu {0} ({1})", m_strAuðkenni, m_strRitskodun);
                        if (m_dt.Rows.Count != 0)
                        {
                            m_iIndex = Math.Min(m_iIndex, m_dt.Rows.Count - 1);
                            sýna(m_strOrd, m_strBreyta);
                        }
                        else
                        {
                            m_lblTitll.Text = "Engar færslur fundust";
                            m_tboFinna.Text = string.Empty;
                            m_tboBreyta.Text = string.Empty;
                        }
                        Application.DoEvents();
                        return;
                    }
                // An open record has no second copy, so nothing is switched. Any other value also
                // falls through with no action.
                case "opið":
                    {
                        return;
                    }
            }
                       
           
        }

        /// <summary>
        /// Searches the newly chosen column for the same word.
        /// </summary>
        private void m_comDalkur_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_dt = ClassLibrary.cSkráning.finnaFjoldaTilvikaOrdaAfhendingarTafla(m_strOrd, m_strAuðkenni, m_strRitskodun, finnaDalk());
            // The index is clamped only when it lies past the new last row. For example, index 3
            // with 2 new rows becomes 1, and with 0 rows it is reset to 0 so sýna never sees -1.
            if (m_dt.Rows.Count - 1 < m_iIndex)
            {
                if (m_iIndex != 0)
                {
                    m_iIndex = m_dt.Rows.Count - 1;
                    if (m_dt.Rows.Count == 0)
                    {
                        m_iIndex = 0;
                    }
                }
            }
            sýna(m_strOrd, m_strBreyta);
        }

        /// <summary>
        /// Only sets the flag. The Breyta öllum loop sees it after its next DoEvents call and stops
        /// after the current row's save.
        /// </summary>
        private void m_btnHaettaVid_Click(object sender, EventArgs e)
        {
            m_bHaetta = true;
            m_btnHaettaVid.Enabled = false;
        }
    }
}
