namespace Geymsluskrá
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System;

    public partial class frmStaðsetningaListi : Form
    {
        #region Vars

        private IContainer components = null;
        
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
       System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
       System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
       System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStaðsetningaListi));
       this.m_btnStaðFesta = new System.Windows.Forms.Button();
       this.m_btnHætta = new System.Windows.Forms.Button();
       this.m_tboHusVelja = new System.Windows.Forms.TextBox();
       this.m_tboHerbergi = new System.Windows.Forms.TextBox();
       this.m_tboStæða = new System.Windows.Forms.TextBox();
       this.m_tboHilla = new System.Windows.Forms.TextBox();
       this.m_lblHús = new System.Windows.Forms.Label();
       this.m_lblHerbergi = new System.Windows.Forms.Label();
       this.m_lblStæða = new System.Windows.Forms.Label();
       this.m_lblHilla = new System.Windows.Forms.Label();
       this.m_lblMetrar = new System.Windows.Forms.Label();
       this.m_dgvListi = new System.Windows.Forms.DataGridView();
       this.m_chbValid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
       this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colVörslustofnun = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colHeiti = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colHæð = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colHerbergi = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colStæða = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colHillaBretti = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colHillumetrar = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.laust = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colStaðsetning = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colGeymslaVirkt = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colAfhending_virk = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.Sofn = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colAthugasemdir = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colAfhending_óvirk = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colGeymslaOvirkt = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.colTegund = new System.Windows.Forms.DataGridViewComboBoxColumn();
       this.Límmiðar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
       this.Geymsla = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.afhending = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.vantar = new System.Windows.Forms.DataGridViewTextBoxColumn();
       this.m_rdbSofn = new System.Windows.Forms.RadioButton();
       this.m_rdbEkkiTomar = new System.Windows.Forms.RadioButton();
       this.m_rdbAllt = new System.Windows.Forms.RadioButton();
       this.m_comStaeda = new System.Windows.Forms.ComboBox();
       this.m_comHerbergi = new System.Windows.Forms.ComboBox();
       this.m_comHus = new System.Windows.Forms.ComboBox();
       this.m_pnlTitle = new System.Windows.Forms.Panel();
       this.m_lblHusHerbergi = new System.Windows.Forms.Label();
       this.m_lblTitle = new System.Windows.Forms.Label();
       this.m_spcStadirVelja = new System.Windows.Forms.SplitContainer();
       this.panel1 = new System.Windows.Forms.Panel();
       this.m_chbStaðirValdir = new System.Windows.Forms.CheckedListBox();
       ((System.ComponentModel.ISupportInitialize)(this.m_dgvListi)).BeginInit();
       this.m_pnlTitle.SuspendLayout();
       this.m_spcStadirVelja.Panel1.SuspendLayout();
       this.m_spcStadirVelja.Panel2.SuspendLayout();
       this.m_spcStadirVelja.SuspendLayout();
       this.panel1.SuspendLayout();
       this.SuspendLayout();
       // 
       // m_btnStaðFesta
       // 
       this.m_btnStaðFesta.Location = new System.Drawing.Point(27, 19);
       this.m_btnStaðFesta.Name = "m_btnStaðFesta";
       this.m_btnStaðFesta.Size = new System.Drawing.Size(75, 23);
       this.m_btnStaðFesta.TabIndex = 5;
       this.m_btnStaðFesta.Text = "Staðfesta";
       this.m_btnStaðFesta.UseVisualStyleBackColor = true;
       this.m_btnStaðFesta.Click += new System.EventHandler(this.m_btnStaðFesta_Click);
       // 
       // m_btnHætta
       // 
       this.m_btnHætta.Location = new System.Drawing.Point(129, 19);
       this.m_btnHætta.Name = "m_btnHætta";
       this.m_btnHætta.Size = new System.Drawing.Size(75, 23);
       this.m_btnHætta.TabIndex = 6;
       this.m_btnHætta.Text = "Hætta við";
       this.m_btnHætta.UseVisualStyleBackColor = true;
       this.m_btnHætta.Click += new System.EventHandler(this.m_btnHætta_Click);
       // 
       // m_tboHusVelja
       // 
       this.m_tboHusVelja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
       this.m_tboHusVelja.Location = new System.Drawing.Point(76, 15);
       this.m_tboHusVelja.Name = "m_tboHusVelja";
       this.m_tboHusVelja.Size = new System.Drawing.Size(26, 20);
       this.m_tboHusVelja.TabIndex = 7;
       this.m_tboHusVelja.TextChanged += new System.EventHandler(this.m_tboHusVelja_TextChanged);
       // 
       // m_tboHerbergi
       // 
       this.m_tboHerbergi.Location = new System.Drawing.Point(190, 12);
       this.m_tboHerbergi.Name = "m_tboHerbergi";
       this.m_tboHerbergi.Size = new System.Drawing.Size(26, 20);
       this.m_tboHerbergi.TabIndex = 8;
       this.m_tboHerbergi.TextChanged += new System.EventHandler(this.m_tboHusVelja_TextChanged);
       // 
       // m_tboStæða
       // 
       this.m_tboStæða.Location = new System.Drawing.Point(324, 12);
       this.m_tboStæða.Name = "m_tboStæða";
       this.m_tboStæða.Size = new System.Drawing.Size(26, 20);
       this.m_tboStæða.TabIndex = 9;
       this.m_tboStæða.TextChanged += new System.EventHandler(this.m_tboHusVelja_TextChanged);
       // 
       // m_tboHilla
       // 
       this.m_tboHilla.Location = new System.Drawing.Point(418, 12);
       this.m_tboHilla.Name = "m_tboHilla";
       this.m_tboHilla.Size = new System.Drawing.Size(50, 20);
       this.m_tboHilla.TabIndex = 10;
       this.m_tboHilla.TextChanged += new System.EventHandler(this.m_tboHusVelja_TextChanged);
       // 
       // m_lblHús
       // 
       this.m_lblHús.AutoSize = true;
       this.m_lblHús.Location = new System.Drawing.Point(28, 16);
       this.m_lblHús.Name = "m_lblHús";
       this.m_lblHús.Size = new System.Drawing.Size(29, 13);
       this.m_lblHús.TabIndex = 11;
       this.m_lblHús.Text = "Hús:";
       // 
       // m_lblHerbergi
       // 
       this.m_lblHerbergi.AutoSize = true;
       this.m_lblHerbergi.Location = new System.Drawing.Point(121, 16);
       this.m_lblHerbergi.Name = "m_lblHerbergi";
       this.m_lblHerbergi.Size = new System.Drawing.Size(50, 13);
       this.m_lblHerbergi.TabIndex = 12;
       this.m_lblHerbergi.Text = "Herbergi:";
       // 
       // m_lblStæða
       // 
       this.m_lblStæða.AutoSize = true;
       this.m_lblStæða.Location = new System.Drawing.Point(235, 15);
       this.m_lblStæða.Name = "m_lblStæða";
       this.m_lblStæða.Size = new System.Drawing.Size(70, 13);
       this.m_lblStæða.TabIndex = 13;
       this.m_lblStæða.Text = "Stæða/Rými:";
       // 
       // m_lblHilla
       // 
       this.m_lblHilla.AutoSize = true;
       this.m_lblHilla.Location = new System.Drawing.Point(369, 16);
       this.m_lblHilla.Name = "m_lblHilla";
       this.m_lblHilla.Size = new System.Drawing.Size(30, 13);
       this.m_lblHilla.TabIndex = 14;
       this.m_lblHilla.Text = "Hilla:";
       // 
       // m_lblMetrar
       // 
       this.m_lblMetrar.AutoSize = true;
       this.m_lblMetrar.Location = new System.Drawing.Point(577, 18);
       this.m_lblMetrar.Name = "m_lblMetrar";
       this.m_lblMetrar.Size = new System.Drawing.Size(54, 13);
       this.m_lblMetrar.TabIndex = 15;
       this.m_lblMetrar.Text = "metrafjoldi";
       // 
       // m_dgvListi
       // 
       this.m_dgvListi.AllowDrop = true;
       this.m_dgvListi.AllowUserToAddRows = false;
       this.m_dgvListi.AllowUserToOrderColumns = true;
       dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
       dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Teal;
       this.m_dgvListi.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
       this.m_dgvListi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
       this.m_dgvListi.BorderStyle = System.Windows.Forms.BorderStyle.None;
       this.m_dgvListi.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
       this.m_dgvListi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
       this.m_dgvListi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_chbValid,
            this.colID,
            this.colVörslustofnun,
            this.colHeiti,
            this.colHæð,
            this.colHerbergi,
            this.colStæða,
            this.colHillaBretti,
            this.colHillumetrar,
            this.laust,
            this.colStaðsetning,
            this.colGeymslaVirkt,
            this.colAfhending_virk,
            this.Sofn,
            this.colAthugasemdir,
            this.colAfhending_óvirk,
            this.colGeymslaOvirkt,
            this.colTegund,
            this.Límmiðar,
            this.Geymsla,
            this.afhending,
            this.vantar});
       this.m_dgvListi.Cursor = System.Windows.Forms.Cursors.Default;
       dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
       dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
       dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
       dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
       dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
       dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
       dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
       this.m_dgvListi.DefaultCellStyle = dataGridViewCellStyle2;
       this.m_dgvListi.Dock = System.Windows.Forms.DockStyle.Fill;
       this.m_dgvListi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
       this.m_dgvListi.Location = new System.Drawing.Point(0, 0);
       this.m_dgvListi.Margin = new System.Windows.Forms.Padding(0);
       this.m_dgvListi.Name = "m_dgvListi";
       this.m_dgvListi.RowHeadersVisible = false;
       this.m_dgvListi.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
       this.m_dgvListi.RowTemplate.Height = 23;
       this.m_dgvListi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
       this.m_dgvListi.Size = new System.Drawing.Size(1156, 635);
       this.m_dgvListi.TabIndex = 16;
       this.m_dgvListi.DataSourceChanged += new System.EventHandler(this.m_dgvListi_DataSourceChanged);
       this.m_dgvListi.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvListi_CellValueChanged);
       this.m_dgvListi.CurrentCellDirtyStateChanged += new System.EventHandler(this.m_dgvListi_CurrentCellDirtyStateChanged);
       this.m_dgvListi.Enter += new System.EventHandler(this.m_dgvListi_Enter);
       // 
       // m_chbValid
       // 
       this.m_chbValid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.m_chbValid.DataPropertyName = "valid";
       this.m_chbValid.HeaderText = "Valið";
       this.m_chbValid.Name = "m_chbValid";
       this.m_chbValid.Width = 36;
       // 
       // colID
       // 
       this.colID.DataPropertyName = "id";
       this.colID.HeaderText = "ID";
       this.colID.Name = "colID";
       this.colID.ReadOnly = true;
       this.colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
       this.colID.Visible = false;
       this.colID.Width = 43;
       // 
       // colVörslustofnun
       // 
       this.colVörslustofnun.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.colVörslustofnun.DataPropertyName = "vörslustofnun";
       this.colVörslustofnun.HeaderText = "Vörslustofnun";
       this.colVörslustofnun.Name = "colVörslustofnun";
       this.colVörslustofnun.ReadOnly = true;
       this.colVörslustofnun.Visible = false;
       // 
       // colHeiti
       // 
       this.colHeiti.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.colHeiti.DataPropertyName = "hús";
       this.colHeiti.HeaderText = "Hús";
       this.colHeiti.MaxInputLength = 2;
       this.colHeiti.Name = "colHeiti";
       this.colHeiti.Width = 51;
       // 
       // colHæð
       // 
       this.colHæð.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.colHæð.DataPropertyName = "hæð";
       this.colHæð.HeaderText = "Hæð";
       this.colHæð.MaxInputLength = 2;
       this.colHæð.Name = "colHæð";
       this.colHæð.Visible = false;
       // 
       // colHerbergi
       // 
       this.colHerbergi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.colHerbergi.DataPropertyName = "herbergi";
       this.colHerbergi.HeaderText = "Herbergi";
       this.colHerbergi.MaxInputLength = 10;
       this.colHerbergi.Name = "colHerbergi";
       this.colHerbergi.Width = 72;
       // 
       // colStæða
       // 
       this.colStæða.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.colStæða.DataPropertyName = "stæða_svæði";
       this.colStæða.HeaderText = "Stæða/Rými";
       this.colStæða.Name = "colStæða";
       this.colStæða.Width = 92;
       // 
       // colHillaBretti
       // 
       this.colHillaBretti.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.colHillaBretti.DataPropertyName = "hilla";
       this.colHillaBretti.HeaderText = "Hilla";
       this.colHillaBretti.Name = "colHillaBretti";
       this.colHillaBretti.Width = 52;
       // 
       // colHillumetrar
       // 
       this.colHillumetrar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.colHillumetrar.DataPropertyName = "hillumetrar";
       this.colHillumetrar.HeaderText = "Hillumetrar";
       this.colHillumetrar.MaxInputLength = 5;
       this.colHillumetrar.Name = "colHillumetrar";
       this.colHillumetrar.Width = 81;
       // 
       // laust
       // 
       this.laust.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.laust.DataPropertyName = "laust";
       this.laust.HeaderText = "Laust pláss";
       this.laust.Name = "laust";
       this.laust.Width = 85;
       // 
       // colStaðsetning
       // 
       this.colStaðsetning.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.colStaðsetning.DataPropertyName = "staðsetning";
       this.colStaðsetning.HeaderText = "Staðsetning";
       this.colStaðsetning.Name = "colStaðsetning";
       this.colStaðsetning.Width = 88;
       // 
       // colGeymslaVirkt
       // 
       this.colGeymslaVirkt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
       this.colGeymslaVirkt.DataPropertyName = "geymsla_virk";
       this.colGeymslaVirkt.HeaderText = "G. fj.";
       this.colGeymslaVirkt.Name = "colGeymslaVirkt";
       this.colGeymslaVirkt.Width = 5;
       // 
       // colAfhending_virk
       // 
       this.colAfhending_virk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
       this.colAfhending_virk.DataPropertyName = "afhendinga_virk";
       this.colAfhending_virk.HeaderText = "A. fj.";
       this.colAfhending_virk.Name = "colAfhending_virk";
       this.colAfhending_virk.Width = 5;
       // 
       // Sofn
       // 
       this.Sofn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
       this.Sofn.DataPropertyName = "sofn";
       this.Sofn.HeaderText = "Söfn/afhendingar";
       this.Sofn.Name = "Sofn";
       // 
       // colAthugasemdir
       // 
       this.colAthugasemdir.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.colAthugasemdir.DataPropertyName = "athugasemdir";
       this.colAthugasemdir.FillWeight = 50F;
       this.colAthugasemdir.HeaderText = "Athugasemdir";
       this.colAthugasemdir.Name = "colAthugasemdir";
       this.colAthugasemdir.Width = 96;
       // 
       // colAfhending_óvirk
       // 
       this.colAfhending_óvirk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.colAfhending_óvirk.DataPropertyName = "afhendingar_ovirk";
       this.colAfhending_óvirk.HeaderText = "Afh. óvirk";
       this.colAfhending_óvirk.Name = "colAfhending_óvirk";
       this.colAfhending_óvirk.Visible = false;
       // 
       // colGeymslaOvirkt
       // 
       this.colGeymslaOvirkt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
       this.colGeymslaOvirkt.DataPropertyName = "geymsla_ovirk";
       this.colGeymslaOvirkt.HeaderText = "Geymsla óvirkt";
       this.colGeymslaOvirkt.Name = "colGeymslaOvirkt";
       this.colGeymslaOvirkt.Visible = false;
       // 
       // colTegund
       // 
       this.colTegund.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
       this.colTegund.DataPropertyName = "tegund";
       this.colTegund.HeaderText = "Tegund";
       this.colTegund.Items.AddRange(new object[] {
            "opin hilla",
            "þettiskapur",
            "teiknihilla",
            "bretti",
            "annað",
            "vinnusvæði",
            "móttaka"});
       this.colTegund.MinimumWidth = 50;
       this.colTegund.Name = "colTegund";
       this.colTegund.Width = 50;
       // 
       // Límmiðar
       // 
       this.Límmiðar.DataPropertyName = "Límmiðar";
       this.Límmiðar.HeaderText = "Límmiðar";
       this.Límmiðar.Name = "Límmiðar";
       this.Límmiðar.ReadOnly = true;
       this.Límmiðar.Visible = false;
       this.Límmiðar.Width = 56;
       // 
       // Geymsla
       // 
       this.Geymsla.DataPropertyName = "geymsla";
       this.Geymsla.HeaderText = "Geymsluskrá";
       this.Geymsla.Name = "Geymsla";
       this.Geymsla.Visible = false;
       this.Geymsla.Width = 92;
       // 
       // afhending
       // 
       this.afhending.DataPropertyName = "afhending";
       this.afhending.HeaderText = "afhending";
       this.afhending.Name = "afhending";
       this.afhending.Visible = false;
       this.afhending.Width = 79;
       // 
       // vantar
       // 
       this.vantar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
       this.vantar.DataPropertyName = "vantar";
       this.vantar.HeaderText = "vantar";
       this.vantar.Name = "vantar";
       this.vantar.Visible = false;
       // 
       // m_rdbSofn
       // 
       this.m_rdbSofn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
       this.m_rdbSofn.AutoSize = true;
       this.m_rdbSofn.BackColor = System.Drawing.SystemColors.ControlDark;
       this.m_rdbSofn.Location = new System.Drawing.Point(970, 22);
       this.m_rdbSofn.Name = "m_rdbSofn";
       this.m_rdbSofn.Size = new System.Drawing.Size(108, 17);
       this.m_rdbSofn.TabIndex = 23;
       this.m_rdbSofn.Text = "Söfn/afhendingar";
       this.m_rdbSofn.UseVisualStyleBackColor = false;
       this.m_rdbSofn.CheckedChanged += new System.EventHandler(this.m_rdbEkkiTomar_CheckedChanged);
       // 
       // m_rdbEkkiTomar
       // 
       this.m_rdbEkkiTomar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
       this.m_rdbEkkiTomar.AutoSize = true;
       this.m_rdbEkkiTomar.BackColor = System.Drawing.SystemColors.ControlDark;
       this.m_rdbEkkiTomar.Location = new System.Drawing.Point(889, 22);
       this.m_rdbEkkiTomar.Name = "m_rdbEkkiTomar";
       this.m_rdbEkkiTomar.Size = new System.Drawing.Size(75, 17);
       this.m_rdbEkkiTomar.TabIndex = 22;
       this.m_rdbEkkiTomar.Text = "Ekki tómar";
       this.m_rdbEkkiTomar.UseVisualStyleBackColor = false;
       this.m_rdbEkkiTomar.CheckedChanged += new System.EventHandler(this.m_rdbEkkiTomar_CheckedChanged);
       // 
       // m_rdbAllt
       // 
       this.m_rdbAllt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
       this.m_rdbAllt.AutoSize = true;
       this.m_rdbAllt.BackColor = System.Drawing.SystemColors.ControlDark;
       this.m_rdbAllt.Checked = true;
       this.m_rdbAllt.Location = new System.Drawing.Point(1084, 22);
       this.m_rdbAllt.Name = "m_rdbAllt";
       this.m_rdbAllt.Size = new System.Drawing.Size(39, 17);
       this.m_rdbAllt.TabIndex = 21;
       this.m_rdbAllt.TabStop = true;
       this.m_rdbAllt.Text = "Allt";
       this.m_rdbAllt.UseVisualStyleBackColor = false;
       this.m_rdbAllt.CheckedChanged += new System.EventHandler(this.m_rdbEkkiTomar_CheckedChanged);
       // 
       // m_comStaeda
       // 
       this.m_comStaeda.FormattingEnabled = true;
       this.m_comStaeda.Location = new System.Drawing.Point(190, 18);
       this.m_comStaeda.Name = "m_comStaeda";
       this.m_comStaeda.Size = new System.Drawing.Size(85, 21);
       this.m_comStaeda.TabIndex = 20;
       this.m_comStaeda.Visible = false;
       this.m_comStaeda.SelectedIndexChanged += new System.EventHandler(this.m_comStaeda_SelectedIndexChanged);
       // 
       // m_comHerbergi
       // 
       this.m_comHerbergi.FormattingEnabled = true;
       this.m_comHerbergi.Location = new System.Drawing.Point(106, 18);
       this.m_comHerbergi.Name = "m_comHerbergi";
       this.m_comHerbergi.Size = new System.Drawing.Size(62, 21);
       this.m_comHerbergi.TabIndex = 19;
       this.m_comHerbergi.Visible = false;
       this.m_comHerbergi.SelectedIndexChanged += new System.EventHandler(this.m_comHerbergi_SelectedIndexChanged);
       // 
       // m_comHus
       // 
       this.m_comHus.FormattingEnabled = true;
       this.m_comHus.Location = new System.Drawing.Point(31, 18);
       this.m_comHus.Name = "m_comHus";
       this.m_comHus.Size = new System.Drawing.Size(53, 21);
       this.m_comHus.TabIndex = 18;
       this.m_comHus.SelectedIndexChanged += new System.EventHandler(this.m_comHus_SelectedIndexChanged);
       // 
       // m_pnlTitle
       // 
       this.m_pnlTitle.Controls.Add(this.m_lblHusHerbergi);
       this.m_pnlTitle.Controls.Add(this.m_lblTitle);
       this.m_pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
       this.m_pnlTitle.Location = new System.Drawing.Point(0, 0);
       this.m_pnlTitle.Name = "m_pnlTitle";
       this.m_pnlTitle.Size = new System.Drawing.Size(1156, 635);
       this.m_pnlTitle.TabIndex = 24;
       // 
       // m_lblHusHerbergi
       // 
       this.m_lblHusHerbergi.AutoSize = true;
       this.m_lblHusHerbergi.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
       this.m_lblHusHerbergi.Location = new System.Drawing.Point(21, 29);
       this.m_lblHusHerbergi.Name = "m_lblHusHerbergi";
       this.m_lblHusHerbergi.Size = new System.Drawing.Size(59, 19);
       this.m_lblHusHerbergi.TabIndex = 1;
       this.m_lblHusHerbergi.Text = "label1";
       // 
       // m_lblTitle
       // 
       this.m_lblTitle.AutoSize = true;
       this.m_lblTitle.Location = new System.Drawing.Point(18, 63);
       this.m_lblTitle.Name = "m_lblTitle";
       this.m_lblTitle.Size = new System.Drawing.Size(35, 13);
       this.m_lblTitle.TabIndex = 0;
       this.m_lblTitle.Text = "label1";
       // 
       // m_spcStadirVelja
       // 
       this.m_spcStadirVelja.Dock = System.Windows.Forms.DockStyle.Fill;
       this.m_spcStadirVelja.Location = new System.Drawing.Point(0, 0);
       this.m_spcStadirVelja.Name = "m_spcStadirVelja";
       this.m_spcStadirVelja.Orientation = System.Windows.Forms.Orientation.Horizontal;
       // 
       // m_spcStadirVelja.Panel1
       // 
       this.m_spcStadirVelja.Panel1.BackColor = System.Drawing.Color.Black;
       this.m_spcStadirVelja.Panel1.Controls.Add(this.m_rdbSofn);
       this.m_spcStadirVelja.Panel1.Controls.Add(this.m_comHus);
       this.m_spcStadirVelja.Panel1.Controls.Add(this.m_rdbEkkiTomar);
       this.m_spcStadirVelja.Panel1.Controls.Add(this.m_comHerbergi);
       this.m_spcStadirVelja.Panel1.Controls.Add(this.m_rdbAllt);
       this.m_spcStadirVelja.Panel1.Controls.Add(this.m_comStaeda);
       // 
       // m_spcStadirVelja.Panel2
       // 
       this.m_spcStadirVelja.Panel2.Controls.Add(this.m_dgvListi);
       this.m_spcStadirVelja.Panel2.Controls.Add(this.m_pnlTitle);
       this.m_spcStadirVelja.Panel2MinSize = 100;
       this.m_spcStadirVelja.Size = new System.Drawing.Size(1156, 709);
       this.m_spcStadirVelja.SplitterDistance = 70;
       this.m_spcStadirVelja.TabIndex = 25;
       // 
       // panel1
       // 
       this.panel1.Controls.Add(this.m_chbStaðirValdir);
       this.panel1.Controls.Add(this.m_btnStaðFesta);
       this.panel1.Controls.Add(this.m_btnHætta);
       this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
       this.panel1.Location = new System.Drawing.Point(0, 656);
       this.panel1.Name = "panel1";
       this.panel1.Size = new System.Drawing.Size(1156, 53);
       this.panel1.TabIndex = 26;
       // 
       // m_chbStaðirValdir
       // 
       this.m_chbStaðirValdir.Enabled = false;
       this.m_chbStaðirValdir.FormattingEnabled = true;
       this.m_chbStaðirValdir.Location = new System.Drawing.Point(347, 4);
       this.m_chbStaðirValdir.MultiColumn = true;
       this.m_chbStaðirValdir.Name = "m_chbStaðirValdir";
       this.m_chbStaðirValdir.Size = new System.Drawing.Size(752, 49);
       this.m_chbStaðirValdir.TabIndex = 7;
       // 
       // frmStaðsetningaListi
       // 
       this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
       this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
       this.AutoSize = true;
       this.ClientSize = new System.Drawing.Size(1156, 709);
       this.ControlBox = false;
       this.Controls.Add(this.panel1);
       this.Controls.Add(this.m_spcStadirVelja);
       this.Controls.Add(this.m_lblMetrar);
       this.Controls.Add(this.m_lblHilla);
       this.Controls.Add(this.m_lblStæða);
       this.Controls.Add(this.m_lblHerbergi);
       this.Controls.Add(this.m_lblHús);
       this.Controls.Add(this.m_tboHilla);
       this.Controls.Add(this.m_tboStæða);
       this.Controls.Add(this.m_tboHerbergi);
       this.Controls.Add(this.m_tboHusVelja);
       this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
       this.Name = "frmStaðsetningaListi";
       this.Text = "StaðsetningaListi";
       ((System.ComponentModel.ISupportInitialize)(this.m_dgvListi)).EndInit();
       this.m_pnlTitle.ResumeLayout(false);
       this.m_pnlTitle.PerformLayout();
       this.m_spcStadirVelja.Panel1.ResumeLayout(false);
       this.m_spcStadirVelja.Panel1.PerformLayout();
       this.m_spcStadirVelja.Panel2.ResumeLayout(false);
       this.m_spcStadirVelja.ResumeLayout(false);
       this.panel1.ResumeLayout(false);
       this.ResumeLayout(false);
       this.PerformLayout();

        }
        #endregion
    }
}
