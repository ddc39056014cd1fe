/*
 * Lets the user pick storage locations from a grid and hands them back through the public
 * m_strStaður string and the m_arrList list. The grid is filled in one of three ways: from a fixed
 * house and room, step by step from the house, room and stæða combo boxes, or from four free-text
 * boxes. Each reload adds a "valid" column, and hakkaStaði sets its ticks from m_arrList. Before
 * any reload, merkjaStaði copies the grid's ticks into m_arrList and the checked list box, so
 * selections in rows that leave the view are kept. m_dtStaðsetningar_current holds the table last
 * loaded, which the three radio buttons filter; confirm joins m_arrList with " & " into
 * m_strStaður and cancel sets it to "hætta".
 */
namespace Geymsluskrá
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using ClassLibrary;

    public partial class frmStaðsetningaListi : Form
    {
        #region Variables
        /// <summary>
        /// Tokens of the preselection string, split on '&amp;' by fyllaStaðsetningaLista. This
        /// stays null until that method runs, and hakkaStaði and fyllaStaði read its Length, so any
        /// path that reloads the grid needs it set first.
        /// </summary>
        private string[] m_arrStaður;
        private Button m_btnStaðFesta;
        private Button m_btnHætta;
        private TextBox m_tboHusVelja;
        private TextBox m_tboHerbergi;
        private TextBox m_tboStæða;
        private TextBox m_tboHilla;
        private Label m_lblHús;
        private Label m_lblHerbergi;
        private Label m_lblStæða;
        private Label m_lblHilla;
        private Label m_lblMetrar;
        private DataGridView m_dgvListi;
        private DataGridViewCheckBoxColumn m_chbValid;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colVörslustofnun;
        private DataGridViewTextBoxColumn colHeiti;
        private DataGridViewTextBoxColumn colHæð;
        private DataGridViewTextBoxColumn colHerbergi;
        private DataGridViewTextBoxColumn colStæða;
        private DataGridViewTextBoxColumn colHillaBretti;
        private DataGridViewTextBoxColumn colHillumetrar;
        private DataGridViewTextBoxColumn laust;
        private DataGridViewTextBoxColumn colStaðsetning;
        private DataGridViewTextBoxColumn colGeymslaVirkt;
        private DataGridViewTextBoxColumn colAfhending_virk;
        private DataGridViewTextBoxColumn Sofn;
        private DataGridViewTextBoxColumn colAthugasemdir;
        private DataGridViewTextBoxColumn colAfhending_óvirk;
        private DataGridViewTextBoxColumn colGeymslaOvirkt;
        private DataGridViewComboBoxColumn colTegund;
        private DataGridViewCheckBoxColumn Límmiðar;
        private DataGridViewTextBoxColumn Geymsla;
        private DataGridViewTextBoxColumn afhending;
        private DataGridViewTextBoxColumn vantar;

        /// <summary>
        /// Compared with "allt" in fyllaStaðsetningaLista and with "frágangur" in the two-argument
        /// constructor. The other constructors leave it empty, so they take the not-"allt" branch.
        /// </summary>
        private string m_strRettindi = string.Empty;
        /// <summary>
        /// Result the caller reads after Close: the chosen locations joined with " &amp; ", or
        /// "hætta" when the user cancels. Confirm appends to this value rather than rebuilding it,
        /// so it starts from whatever it holds at that moment.
        /// </summary>
        public string m_strStaður = string.Empty;
        /// <summary>
        /// Every location, loaded by the constructors and narrowed by fyllaHús; the HUS, HERBERGI
        /// and STÆÐA tables below narrow it in turn to the chosen house, room and stæða.
        /// </summary>
        private DataTable m_dtbStaðsetningar = new DataTable();
        private DataTable m_dtbStaðsetningarHUS = new DataTable();
        private DataTable m_dtbStaðsetningarHERBERGI = new DataTable();
        private DataTable m_dtbStaðsetningarSTÆÐA = new DataTable();
        /// <summary>
        /// The table last bound by a loader. filtera builds its views from it and rebinds it for
        /// "Allt", so each loader updates it after binding the grid.
        /// </summary>
        private DataTable m_dtStaðsetningar_current = new DataTable();
        private RadioButton m_rdbSofn;
        private RadioButton m_rdbEkkiTomar;
        private RadioButton m_rdbAllt;
        private ComboBox m_comStaeda;
        private ComboBox m_comHerbergi;
        private ComboBox m_comHus;
        private Panel m_pnlTitle;
        private Label m_lblHusHerbergi;
        private Label m_lblTitle;
        private SplitContainer m_spcStadirVelja;
        private Panel panel1;
        /// <summary>
        /// Lists the m_arrList entries, each one checked. The Designer disables it, so it only
        /// displays the list, and merkjaStaði keeps it in step.
        /// </summary>
        private CheckedListBox m_chbStaðirValdir;
        /// <summary>
        /// Selected location strings, shared with the caller: the two-argument constructor stores
        /// the caller's ArrayList reference, so the adds and removes in merkjaStaði are visible
        /// outside the form. Entries are compared as strings against the staðsetning column.
        /// </summary>
        public ArrayList m_arrList = new ArrayList();
        #endregion
        #region Constructor
        /// <summary>
        /// Builds only the controls. m_arrStaður stays null here, so fyllaStaðsetningaLista must be
        /// called before any method that reloads the grid.
        /// </summary>
        public frmStaðsetningaListi()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Preselects from strValið. At this point m_arrList and m_strRettindi are both empty, so
        /// the first grid load shows house 02, room 104 with no ticks, and the house combo is then
        /// filled from all locations.
        /// </summary>
        public frmStaðsetningaListi(string strValið)
        {
            this.InitializeComponent();
            
            this.fyllaStaðsetningaLista(strValið);

            // Fyllum ComboBox fyrir hús, herbergi, stæða og hillu
            this.m_dtbStaðsetningar = cStaðsetning.sækjaStaðsetningar();
            // A freshly built form has no data source on this combo, so the houses are filled
            // here.
            if (this.m_comHus.DataSource == null)
            {
                this.fyllaHús();
            }            
        }

        /// <summary>
        /// strRettindi sets the mode and, through fyllaStaðsetningaLista, is also the string split
        /// into m_arrStaður. The caller's list is assigned before that call so its entries appear
        /// in the checked list box and as ticks.
        /// </summary>
        public frmStaðsetningaListi(ArrayList arrList, string strRettindi)
        {
            this.InitializeComponent();
            this.m_strRettindi = strRettindi;
            this.m_arrList = arrList;
            
            this.fyllaStaðsetningaLista(strRettindi);

            // The frágangur mode fixes house 02 and room 104 as combo text only. The combos get no
            // data source, so their handlers never load another room, and the grid keeps the house
            // 02, room 104 table loaded above.
            if (strRettindi == "frágangur")
            {
                this.m_comHus.Text = "02";
                this.m_comHerbergi.Text = "104";
                this.m_comHerbergi.Visible = true;
                this.m_comHerbergi.Enabled = false;
                this.m_comHus.Enabled = false;
            }
            else
            {
                // Fyllum ComboBox fyrir hús, herbergi, stæða og hillu
                this.m_dtbStaðsetningar = cStaðsetning.sækjaStaðsetningar();
                if (this.m_comHus.DataSource == null)
                {
                    this.fyllaHús();
                }
            }
        }
        #endregion
        #region Subroutines
        /// <summary>
        /// Seeds the checked list box with the non-empty entries of m_arrList, then loads the first
        /// grid table. Outside "allt" mode that table is house 02, room 104, and the title panel is
        /// hidden. In "allt" mode it is an empty table holding only the valid column, so the grid
        /// has no rows and the title panel stays visible until a room is chosen.
        /// </summary>
        public void fyllaStaðsetningaLista(string strValið)
        {
            // Split always yields at least one token; for example, "A & B" gives "A " and " B",
            // which fyllaStaði trims before comparing.
            this.m_arrStaður = strValið.Split('&');
            foreach (string strStaðsetning in this.m_arrList)
            {
                if (strStaðsetning != string.Empty)
                {
                    this.m_chbStaðirValdir.Items.Add(strStaðsetning, true);
                }
            }

            DataTable dt = new DataTable();
            if (this.m_strRettindi != "allt")
            {
                dt = cStaðsetning.sækjaStaðsetningar("02", "104");
                this.m_pnlTitle.Visible = false;
            }
            else
            {
                this.m_pnlTitle.Visible = true;
            }

            // A DataColumn created by name alone holds strings, so ticks are stored as "True" or
            // "False", and merkjaStaði reads them back with Convert.ToBoolean.
            DataColumn valid = new DataColumn("valid");
            dt.Columns.Add(valid);
            dt = this.hakkaStaði(dt);

            this.m_dgvListi.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.m_dgvListi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.m_dgvListi.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.m_dgvListi.DataSource = dt;
            // The radio-button filters work on the table the grid last loaded.
            this.m_dtStaðsetningar_current = dt;

        }

        /// <summary>
        /// Saves the grid's current ticks first so the latest edits are in m_arrList, then appends
        /// each entry. Example: with m_strStaður empty and m_arrList [A, B], the first pass assigns
        /// "A" and the second appends, giving "A &amp; B". The append test comes before the empty
        /// test; in the other order, the first pass would assign "A" and then append it again,
        /// giving "A &amp; A".
        /// </summary>
        private void m_btnStaðFesta_Click(object sender, EventArgs e)
        {
            this.merkjaStaði();

            string strHerbergi = string.Empty;
            string strBiðlisti = string.Empty;
            for (int i = 0; i < this.m_arrList.Count; i++)
            {
                string strNýjStaður = this.m_arrList[i].ToString();

                if (this.m_strStaður != string.Empty)
                {
                    m_strStaður = m_strStaður + " & " + strNýjStaður;
                }
                
                if (this.m_strStaður == string.Empty)
                {
                    m_strStaður = strNýjStaður;
                }
            }
            Close();
        }

        private void m_btnHætta_Click(object sender, EventArgs e)
        {
            // Sentinel that tells the caller the choice was cancelled; m_arrList is left as it
            // stands.
            this.m_strStaður = "hætta";
            Close();
        }

        private void m_dgvListi_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Syncs ticks from the grid rows into m_arrList and m_chbStaðirValdir. Only rows now in
        /// the grid are touched, so ticks on rows from earlier views survive. An entry already
        /// present is not added twice, and unticking a row removes its entry from both.
        /// </summary>
        public void merkjaStaði()
        {
            bool bleValid;
            foreach (DataGridViewRow row in this.m_dgvListi.Rows)
            {
                bleValid = false;
                // DBNull counts as unticked, and a null Value also gives false through
                // Convert.ToBoolean.
                if (row.Cells["m_chbValid"].Value == DBNull.Value)
                {
                    bleValid = false;
                }
                else
                {
                    bleValid = Convert.ToBoolean(row.Cells["m_chbValid"].Value);
                }

                // Every grid row needs a non-null staðsetning cell here, because its Value is
                // turned into text without a check.
                string strStaðsetning = row.Cells["colStaðsetning"].Value.ToString();

                if (bleValid == true && !this.m_arrList.Contains(strStaðsetning))
                {
                    this.m_arrList.Add(strStaðsetning);
                    this.m_chbStaðirValdir.Items.Add(strStaðsetning, true);
                }

                if (bleValid == false && this.m_arrList.Contains(strStaðsetning))
                {
                    this.m_arrList.Remove(strStaðsetning);
                    this.m_chbStaðirValdir.Items.Remove(strStaðsetning);
                }
            }
        }

        /// <summary>
        /// The Designer wires all four text boxes to this handler, so each keystroke in any of them
        /// saves ticks, reloads the grid for the four texts and rebuilds all four suggestion lists
        /// from the full location table.
        /// </summary>
        private void m_tboHusVelja_TextChanged(object sender, EventArgs e)
        {
            this.merkjaStaði();
            this.fyllaStaði(this.m_tboHusVelja.Text, this.m_tboHerbergi.Text, this.m_tboStæða.Text, this.m_tboHilla.Text);

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = cStaðsetning.sækjaStaðsetningar();
            System.Windows.Forms.AutoCompleteStringCollection husAutoComplete = new System.Windows.Forms.AutoCompleteStringCollection();
            System.Windows.Forms.AutoCompleteStringCollection herbergiAutoComplete = new System.Windows.Forms.AutoCompleteStringCollection();
            System.Windows.Forms.AutoCompleteStringCollection staðAutoComplete = new System.Windows.Forms.AutoCompleteStringCollection();
            System.Windows.Forms.AutoCompleteStringCollection hillaAutoComplete = new System.Windows.Forms.AutoCompleteStringCollection();
            // Suggestions are read by column position 3 to 6 of the location table, so they follow
            // that table's column order; repeated values are added each time they occur.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string strHús = dt.Rows[i][3].ToString();
                string strHerbergi = dt.Rows[i][4].ToString();
                string strSvæði = dt.Rows[i][5].ToString();
                string strHilla = dt.Rows[i][6].ToString();

                husAutoComplete.Add(strHús);
                herbergiAutoComplete.Add(strHerbergi);
                staðAutoComplete.Add(strSvæði);
                hillaAutoComplete.Add(strHilla);
            }
            this.m_tboHusVelja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.m_tboHusVelja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.m_tboHusVelja.AutoCompleteCustomSource = husAutoComplete;

            this.m_tboHerbergi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.m_tboHerbergi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.m_tboHerbergi.AutoCompleteCustomSource = herbergiAutoComplete;

            this.m_tboStæða.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.m_tboStæða.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.m_tboStæða.AutoCompleteCustomSource = staðAutoComplete;

            this.m_tboHilla.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.m_tboHilla.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.m_tboHilla.AutoCompleteCustomSource = hillaAutoComplete;
            // Ticks each row whose fourth cell equals an m_arrList entry. The second test writes
            // false back to a row whose tick does not convert to true.
            int i1 = 0;
            foreach (DataGridViewRow rowMerkjaLinu in this.m_dgvListi.Rows)
            {
                string strStaðsetningin = rowMerkjaLinu.Cells[3].Value.ToString();
                for (int i2 = 0; i2 < this.m_arrList.Count; i2++)
                {
                    string strValidStaðsetning = (string)this.m_arrList[i2];
                    if (strStaðsetningin == strValidStaðsetning)
                    {
                        this.m_dgvListi.Rows[i1].Cells[0].Value = true;
                    }
                    if (Convert.ToBoolean(this.m_dgvListi.Rows[i1].Cells[0].Value) == false)
                    {
                        this.m_dgvListi.Rows[i1].Cells[0].Value = false;
                    }
                }
                i1++;
            }
        }

        /// <summary>
        /// Loads the grid for the given house, room, stæða and hilla texts, shows their metre total
        /// in m_lblMetrar, then sets column widths and ticks. Columns are hidden and sized by
        /// index, so these settings follow the grid's column order, not the column names.
        /// </summary>
        public void fyllaStaði(string strHús, string strHerbergi, string strStæða, string strHilla)
        {
            DataTable Staðsetningar = new DataTable();

            Staðsetningar = cStaðsetning.sækjaStaðsetningar(strHús, strHerbergi, strStæða, strHilla);
            // As for a room, the filters' table keeps the ticks in its "valid" column.
            Staðsetningar.Columns.Add(new DataColumn("valid"));
            Staðsetningar = this.hakkaStaði(Staðsetningar);
            this.m_lblMetrar.Text = cStaðsetning.sækjaMetraFjölda(strHús, strHerbergi, strStæða, strHilla);
            this.m_dgvListi.DataSource = Staðsetningar;
            this.m_dtStaðsetningar_current = Staðsetningar;

            #region DataGridViewProperties
            this.m_dgvListi.RowHeadersVisible = false;

            // Fela vissa dálka
            this.m_dgvListi.RowHeadersVisible = false;
            this.m_dgvListi.Columns[1].Visible = false;
            this.m_dgvListi.Columns[2].Visible = false;

            // Breyta breiddum á dálkum
            this.m_dgvListi.Columns[0].Width = 40;
            this.m_dgvListi.Columns[3].Width = 90;
            this.m_dgvListi.Columns[4].Width = 40;
            this.m_dgvListi.Columns[5].Width = 50;
            this.m_dgvListi.Columns[6].Width = 50;
            this.m_dgvListi.Columns[7].Width = 50;
            this.m_dgvListi.Columns[9].Width = 50;
            this.m_dgvListi.Columns[10].Width = 460;


            this.m_dgvListi.AllowUserToAddRows = false;
            this.m_dgvListi.AllowUserToResizeColumns = false;
            #endregion
            #region Pre-Select
            // Ticks rows whose fourth cell equals a trimmed preselection token. Trimming removes
            // the spaces left by the " & " format, so the token " B" matches "B".
            int i = 0;
            foreach (DataGridViewRow row in this.m_dgvListi.Rows)
            {
                string strValuer = row.Cells[3].Value.ToString();
                for (int p = 0; p < this.m_arrStaður.Length; p++)
                {
                    if (strValuer == this.m_arrStaður[p].Trim())
                    {
                        this.m_dgvListi.Rows[i].Cells[0].Value = true;
                    }
                }
                i++;
            }
            #endregion
        }
        #endregion

        #region Funktions

        /// <summary>
        /// Lists the distinct houses other than '00' under a placeholder "Hús" at index 0, and
        /// hides the room and stæða combos. The filtered table is kept in m_dtbStaðsetningarHUS for
        /// fyllaHerbergi to narrow further.
        /// </summary>
        private void fyllaHús()
        {
            string strFilter = string.Format("hús <> '00'");

            DataView view = new DataView(m_dtbStaðsetningar);
            view.RowFilter = strFilter;
            DataTable FiltraðTafla = view.ToTable();

            DataView viewHus = new DataView(FiltraðTafla);
            this.m_dtbStaðsetningarHUS = viewHus.ToTable();

            DataView view3 = viewHus;
            DataTable H_list = new DataTable();
            H_list = view3.ToTable(true, "hús");

            DataRow row = H_list.NewRow();
            row["hús"] = "Hús";
            //Insert at the first row    
            H_list.Rows.InsertAt(row, 0);

            this.m_comHerbergi.Visible = false;
            this.m_comStaeda.Visible = false;
            
            m_comHus.ValueMember = "hús";
            m_comHus.DisplayMember = "hús";
            m_comHus.DataSource = H_list;
        }

        /// <summary>
        /// Fills the room combo for the house in the combo's text, leaving out rows whose tegund is
        /// annað, móttaka or vinnusvæði; for house 02, room 104 is left out as well.
        /// </summary>
        private void fyllaHerbergi()
        {
            m_comHerbergi.Visible = true;
            m_comStaeda.Visible = false;

            string strFilter;
            // Ef þetta er frágangsborð skal ekki sýna herbergið.
            if (m_comHus.Text != "02")
            {
                strFilter = string.Format("hús = {0} and tegund <> 'annað' and tegund <> 'móttaka' and tegund <> 'vinnusvæði'", m_comHus.Text);
            }
            else
            {
                strFilter = string.Format("hús = {0} and tegund <> 'annað' and tegund <> 'móttaka' and tegund <> 'vinnusvæði' and herbergi  <> '104'", m_comHus.Text);
            }

            DataView view = new DataView(m_dtbStaðsetningarHUS);
            view.RowFilter = strFilter;
            DataTable FiltraðTafla = view.ToTable();

            DataView viewHerbergi = new DataView(FiltraðTafla);

            DataView view3 = viewHerbergi;
            DataTable H_list = new DataTable();
            // ToTable with true keeps distinct values only, so each room appears once below the
            // placeholder.
            H_list = view3.ToTable(true, "herbergi");

            DataRow row = H_list.NewRow();
            row["herbergi"] = "Herbergi";
            //Insert at the first row    
            H_list.Rows.InsertAt(row, 0);

            m_comHerbergi.ValueMember = "herbergi";
            m_comHerbergi.DisplayMember = "herbergi";
            m_comHerbergi.DataSource = H_list;

            // Two rows mean the placeholder plus one room. That room is selected at once, which
            // fires m_comHerbergi_SelectedIndexChanged and loads it without a click.
            if (H_list.Rows.Count == 2)
            {
                m_comHerbergi.SelectedIndex = 1;
            }
        }
        #endregion

        /// <summary>
        /// Index 0 is the "Hús" placeholder and -1 means no item. A real house fills the rooms, the
        /// placeholder hides the room combo, and -1 changes nothing.
        /// </summary>
        private void m_comHus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_comHus.SelectedIndex != -1 && m_comHus.SelectedIndex != 0)
            {
                this.fyllaHerbergi();
            }
            else if (m_comHus.SelectedIndex == 0)
            {
                m_comHerbergi.Visible = false;
            }
        }

        /// <summary>
        /// Saves ticks before sýnaHerbergi rebinds the grid to the chosen room; the placeholder at
        /// index 0, or -1, leaves the grid as it is.
        /// </summary>
        private void m_comHerbergi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_comHerbergi.SelectedIndex != -1 && m_comHerbergi.SelectedIndex != 0)
            {
                this.merkjaStaði();
                this.sýnaHerbergi(m_comHus.SelectedValue.ToString(), m_comHerbergi.SelectedValue.ToString());                
            }
            else if (m_comHerbergi.SelectedIndex == 0)
            {
            }
        }

        #region OnOffProbably
        /// <summary>
        /// Sets each row's valid to true when m_arrList holds its staðsetning and to false
        /// otherwise, so the grid shows the saved selection. The table needs both a staðsetning and
        /// a valid column. The inner loop runs once per m_arrStaður token with the same result on
        /// each pass, and the table is changed in place and returned.
        /// </summary>
        private DataTable hakkaStaði(DataTable dt)
        {
            int intTeljari = 0;
            foreach (DataRow row in dt.Rows)
            {
                string strStaðsetning = row["staðsetning"].ToString();
                bool bleSleppaValid = false;
                for (int i = 0; i < this.m_arrStaður.Length; i++)
                {
                    if (this.m_arrList.Contains(strStaðsetning))
                    {
                        row["valid"] = true;
                    }
                    else
                    {
                        if (bleSleppaValid == false)
                        {
                            row["valid"] = false;
                        }
                    }
                }
                intTeljari++;
            }
            return dt;
        }
        #endregion

        /// <summary>
        /// Loads the chosen room, shows the grid and the radio buttons, and hides the title panel.
        /// fyllaStæðu runs after m_dtbStaðsetningarHERBERGI is set, because it lists that table's
        /// stæða values.
        /// </summary>
        private void sýnaHerbergi(string hús, string herbergi)
        {
            // The text is checked as well, so the "Herbergi" placeholder never loads a room.
            if (m_comHerbergi.SelectedIndex != -1 && m_comHerbergi.Text != "Herbergi")
            {
                #region Show stæði
                this.m_dgvListi.Visible = true;
                this.m_dtbStaðsetningarHERBERGI = cStaðsetning.sækjaStaðsetningar(hús, herbergi);
                DataColumn valid = new DataColumn("valid");
                this.m_dtbStaðsetningarHERBERGI.Columns.Add(valid);
                this.m_dtbStaðsetningarHERBERGI = this.hakkaStaði(this.m_dtbStaðsetningarHERBERGI);
                this.m_dgvListi.DataSource = this.m_dtbStaðsetningarHERBERGI;

                this.m_dgvListi.Visible = true;

                this.m_pnlTitle.Visible = false;
                this.m_rdbAllt.Visible = true;
                this.m_rdbEkkiTomar.Visible = true;
                this.m_rdbSofn.Visible = true;

                // Fyllum ComboBoxið ad stæðu.
                fyllaStæðu();

                this.m_dgvListi.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                this.m_dgvListi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.m_dgvListi.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                #endregion

                this.m_comStaeda.Visible = true;
                // The radio filters apply to this room table the next time their choice changes.
                this.m_dtStaðsetningar_current = this.m_dtbStaðsetningarHERBERGI;
            }
            if (m_comHerbergi.Text == "Herbergi")
            {
            }
        }

        /// <summary>
        /// Lists the distinct stæða_svæði values of the loaded room under a placeholder at index 0,
        /// which sýnaStæðu ignores.
        /// </summary>
        private void fyllaStæðu()
        {
            DataView view3 = new DataView(m_dtbStaðsetningarHERBERGI);
            DataView viewStæðu = view3;
            DataTable Stæðulisti = new DataTable();
            Stæðulisti = viewStæðu.ToTable(true, "stæða_svæði");

            DataRow row = Stæðulisti.NewRow();
            row["stæða_svæði"] = "Stæða/rými";
            //Insert at the first row    
            Stæðulisti.Rows.InsertAt(row, 0);

            m_comStaeda.ValueMember = "Stæða_svæði";
            m_comStaeda.DisplayMember = "Stæða_svæði";
            m_comStaeda.DataSource = Stæðulisti;
        }

        private void m_comStaeda_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 while the combo is being rebound. Ticks are collected before
            // sýnaStæðu may rebind the grid.
            if (m_comStaeda.SelectedIndex != -1)
            {
                this.merkjaStaði();
                this.sýnaStæðu(m_comHus.SelectedValue.ToString(), m_comHerbergi.SelectedValue.ToString(), m_comStaeda.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Index 0 is the placeholder, so the room's grid stays. Any other stæða reloads the grid
        /// with its own ticks and becomes the table the filters use; the values are read from the
        /// combos.
        /// </summary>
        private void sýnaStæðu(string hús, string herbergi, string stæða)
        {
            if (m_comStaeda.SelectedIndex != 0)
            {
                // The result string built in m_btnStaðFesta_Click starts empty.
                this.m_strStaður = string.Empty;

                this.m_dtbStaðsetningarSTÆÐA = cStaðsetning.sækjaStaðsetningar(m_comHus.SelectedValue.ToString(), m_comHerbergi.SelectedValue.ToString(), m_comStaeda.SelectedValue.ToString());
                DataColumn valid = new DataColumn("valid");
                this.m_dtbStaðsetningarSTÆÐA.Columns.Add(valid);
                this.m_dtbStaðsetningarSTÆÐA = this.hakkaStaði(this.m_dtbStaðsetningarSTÆÐA);
                this.m_dgvListi.DataSource = this.m_dtbStaðsetningarSTÆÐA;

                this.m_dtStaðsetningar_current = this.m_dtbStaðsetningarSTÆÐA;
            }
        }

        /// <summary>
        /// Only value changes in the column at index 21 of a data row save ticks at once; RowIndex
        /// -1 is the header row.
        /// </summary>
        private void m_dgvListi_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 21 && e.RowIndex != -1)
            {
                this.merkjaStaði();
            }
        }

        /// <summary>
        /// Commits the edit as soon as a cell in column 21 becomes dirty, so CellValueChanged fires
        /// on the click itself rather than when the cell loses focus.
        /// </summary>
        private void m_dgvListi_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.m_dgvListi.IsCurrentCellDirty && this.m_dgvListi.CurrentCell.ColumnIndex == 21)
            {
                this.m_dgvListi.EndEdit();
            }
        }

        /// <summary>
        /// Shared by all three radio buttons. Switching raises one call for the button unchecked
        /// and one for the button checked, and since filtera reads only the Checked states, both
        /// calls give the same result.
        /// </summary>
        private void m_rdbEkkiTomar_CheckedChanged(object sender, EventArgs e)
        {
            this.filtera();
        }

        /// <summary>
        /// Rebinds the grid to a view of m_dtStaðsetningar_current for the checked radio button.
        /// The two filtered cases bind a new table from DataView.ToTable, so edits made there,
        /// including the sofn rewrite, leave the current table as it was, and "Allt" shows it
        /// unchanged.
        /// </summary>
        private void filtera()
        {
            string strFilter;
            DataRow[] rowsHerbergi;
            DataView view;
            DataTable FiltraðTafla;

            if (this.m_rdbEkkiTomar.Checked)
            {
                // "Ekki tómar" keeps the rows whose sofn is not empty.
                strFilter = string.Format("sofn <> ''");
                rowsHerbergi = this.m_dtStaðsetningar_current.Select(strFilter);

                view = new DataView(this.m_dtStaðsetningar_current);
                view.RowFilter = strFilter;
                FiltraðTafla = view.ToTable();

                this.m_dgvListi.DataSource = FiltraðTafla;
            }
            if (this.m_rdbSofn.Checked)
            {
                // "Söfn" keeps rows whose sofn mentions one of these three phrases, or whose
                // vantar or afhending column is not empty.
                strFilter = string.Format("sofn like '%Safn byrjar%' or sofn like '%Yfirskjalaflokkur%' or sofn like '%Skjalaflokkur%' or vantar <> ''  or afhending <> ''");
                rowsHerbergi = this.m_dtStaðsetningar_current.Select(strFilter);

                view = new DataView(this.m_dtStaðsetningar_current);
                view.RowFilter = strFilter;
                FiltraðTafla = view.ToTable();

                string[] astrAthugasemd;
                string strAthugasemd;
                // Each sofn text is cut into lines at '\r' and its '\n' characters are removed.
                // Only lines with '[' or '/' that do not mention Yfirskjalaflokkur are kept,
                // joined with \r\n. Example: "Safn byrjar [1]\r\nYfirskjalaflokkur /2\r\nx" keeps
                // only "Safn byrjar [1]".
                foreach (DataRow dr in FiltraðTafla.Rows)
                {
                    string strTómarAthugasemdir = dr["sofn"].ToString();
                    astrAthugasemd = strTómarAthugasemdir.Split('\r');
                    strAthugasemd = string.Empty;
                    
                    foreach (string athugasemd in astrAthugasemd)
                    {
                        string strÚtAthugasemdir = string.Empty;
                        if (athugasemd.Contains("[") || athugasemd.Contains("/"))
                        {
                            strÚtAthugasemdir = athugasemd.Replace("\r", string.Empty);
                            strÚtAthugasemdir = athugasemd.Replace("\n", string.Empty);

                            if (!athugasemd.Contains("Yfirskjalaflokkur"))
                            {
                                strAthugasemd = strAthugasemd + strÚtAthugasemdir + "\r\n";
                            }
                        }
                    }
                    dr["sofn"] = strAthugasemd.Trim();
                }

                this.m_dgvListi.DataSource = FiltraðTafla;
            }
            if (this.m_rdbAllt.Checked)
            {
                #region Show Locations
                this.m_dgvListi.DataSource = this.m_dtStaðsetningar_current;
                #endregion
            }
        }

        /// <summary>
        /// Runs after every rebind and puts the named columns in a fixed display order: the tick
        /// first, then staðsetning, house, room, stæða, hilla and the rest. colTegund goes to slot
        /// 13, so whichever column lands at slot 12 sits between athugasemdir and tegund.
        /// </summary>
        private void m_dgvListi_DataSourceChanged(object sender, EventArgs e)
        {
            this.m_dgvListi.Columns["m_chbValid"].DisplayIndex = 0;
            this.m_dgvListi.Columns["colStaðsetning"].DisplayIndex = 1;
            this.m_dgvListi.Columns["colHeiti"].DisplayIndex = 2;
            this.m_dgvListi.Columns["colHerbergi"].DisplayIndex = 3;
            this.m_dgvListi.Columns["colStæða"].DisplayIndex = 4;
            this.m_dgvListi.Columns["colHillaBretti"].DisplayIndex = 5;
            this.m_dgvListi.Columns["colHillumetrar"].DisplayIndex = 6;
            this.m_dgvListi.Columns["laust"].DisplayIndex = 7;
            this.m_dgvListi.Columns["colGeymslaVirkt"].DisplayIndex = 8;
            this.m_dgvListi.Columns["colAfhending_virk"].DisplayIndex = 9;
            this.m_dgvListi.Columns["Sofn"].DisplayIndex = 10;
            this.m_dgvListi.Columns["colAthugasemdir"].DisplayIndex = 11;
            this.m_dgvListi.Columns["colTegund"].DisplayIndex = 13;
        }
    }
}
