namespace Geymsluskrá
{
    partial class uclSkjalamyndari
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.m_grbAuðkenning = new System.Windows.Forms.GroupBox();
            this.m_lblGerð = new System.Windows.Forms.Label();
            this.m_tboGerð = new System.Windows.Forms.TextBox();
            this.m_lblHeiti = new System.Windows.Forms.Label();
            this.m_tboHeiti = new System.Windows.Forms.TextBox();
            this.m_lblErlentHeiti = new System.Windows.Forms.Label();
            this.m_tboErlentHeiti = new System.Windows.Forms.TextBox();
            this.m_lblAnnaðHeitiAðlagað = new System.Windows.Forms.Label();
            this.m_tboAnnaðHeitiAðlagað = new System.Windows.Forms.TextBox();
            this.m_lblAnnaðHeiti = new System.Windows.Forms.Label();
            this.m_tboAnnaðHeiti = new System.Windows.Forms.TextBox();
            this.m_lblAuðkenni = new System.Windows.Forms.Label();
            this.m_tboAuðkenni = new System.Windows.Forms.TextBox();
            this.m_grbLýsing = new System.Windows.Forms.GroupBox();
            this.m_lblTímabil = new System.Windows.Forms.Label();
            this.m_tboTímabil = new System.Windows.Forms.TextBox();
            this.m_lblSaga = new System.Windows.Forms.Label();
            this.m_tboSaga = new System.Windows.Forms.TextBox();
            this.m_lblStaðsetning = new System.Windows.Forms.Label();
            this.m_tboStaðsetning = new System.Windows.Forms.TextBox();
            this.m_lblLagalegStaða = new System.Windows.Forms.Label();
            this.m_tboLagalegStaða = new System.Windows.Forms.TextBox();
            this.m_lblHlutverk = new System.Windows.Forms.Label();
            this.m_tboHlutverk = new System.Windows.Forms.TextBox();
            this.m_lblTilheyrandiLög = new System.Windows.Forms.Label();
            this.m_tboTilheyrandiLög = new System.Windows.Forms.TextBox();
            this.m_lblInnriStjórnun = new System.Windows.Forms.Label();
            this.m_tboInnriStjórnun = new System.Windows.Forms.TextBox();
            this.m_grbTengsl = new System.Windows.Forms.GroupBox();
            this.m_dgvTengsl = new System.Windows.Forms.DataGridView();
            this.colHeiti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGerðTengsla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_grbStýring = new System.Windows.Forms.GroupBox();
            this.m_lblSkráningarstaða = new System.Windows.Forms.Label();
            this.m_tboSkráningarstaða = new System.Windows.Forms.TextBox();
            this.m_lblSkráningarstig = new System.Windows.Forms.Label();
            this.m_tboSkráningarstig = new System.Windows.Forms.TextBox();
            this.m_lblTungumál = new System.Windows.Forms.Label();
            this.m_tboTungumál = new System.Windows.Forms.TextBox();
            this.m_grbAuðkenning.SuspendLayout();
            this.m_grbLýsing.SuspendLayout();
            this.m_grbTengsl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvTengsl)).BeginInit();
            this.m_grbStýring.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_grbAuðkenning
            // 
            this.m_grbAuðkenning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grbAuðkenning.Controls.Add(this.m_tboAuðkenni);
            this.m_grbAuðkenning.Controls.Add(this.m_lblAuðkenni);
            this.m_grbAuðkenning.Controls.Add(this.m_tboAnnaðHeiti);
            this.m_grbAuðkenning.Controls.Add(this.m_lblAnnaðHeiti);
            this.m_grbAuðkenning.Controls.Add(this.m_tboAnnaðHeitiAðlagað);
            this.m_grbAuðkenning.Controls.Add(this.m_lblAnnaðHeitiAðlagað);
            this.m_grbAuðkenning.Controls.Add(this.m_tboErlentHeiti);
            this.m_grbAuðkenning.Controls.Add(this.m_lblErlentHeiti);
            this.m_grbAuðkenning.Controls.Add(this.m_tboHeiti);
            this.m_grbAuðkenning.Controls.Add(this.m_lblHeiti);
            this.m_grbAuðkenning.Controls.Add(this.m_tboGerð);
            this.m_grbAuðkenning.Controls.Add(this.m_lblGerð);
            this.m_grbAuðkenning.Location = new System.Drawing.Point(3, 3);
            this.m_grbAuðkenning.Name = "m_grbAuðkenning";
            this.m_grbAuðkenning.Size = new System.Drawing.Size(750, 182);
            this.m_grbAuðkenning.TabIndex = 0;
            this.m_grbAuðkenning.TabStop = false;
            this.m_grbAuðkenning.Text = "5.1. Auðkenning";
            // 
            // m_lblGerð
            // 
            this.m_lblGerð.AutoSize = true;
            this.m_lblGerð.Location = new System.Drawing.Point(10, 23);
            this.m_lblGerð.Name = "m_lblGerð";
            this.m_lblGerð.Size = new System.Drawing.Size(140, 13);
            this.m_lblGerð.TabIndex = 0;
            this.m_lblGerð.Text = "5.1.1. Gerð";
            // 
            // m_tboGerð
            // 
            this.m_tboGerð.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboGerð.Location = new System.Drawing.Point(185, 20);
            this.m_tboGerð.Name = "m_tboGerð";
            this.m_tboGerð.Size = new System.Drawing.Size(555, 20);
            this.m_tboGerð.TabIndex = 1;
            // 
            // m_lblHeiti
            // 
            this.m_lblHeiti.AutoSize = true;
            this.m_lblHeiti.Location = new System.Drawing.Point(10, 49);
            this.m_lblHeiti.Name = "m_lblHeiti";
            this.m_lblHeiti.Size = new System.Drawing.Size(140, 13);
            this.m_lblHeiti.TabIndex = 2;
            this.m_lblHeiti.Text = "5.1.2. Opinbert heiti";
            // 
            // m_tboHeiti
            // 
            this.m_tboHeiti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboHeiti.Location = new System.Drawing.Point(185, 46);
            this.m_tboHeiti.Name = "m_tboHeiti";
            this.m_tboHeiti.Size = new System.Drawing.Size(555, 20);
            this.m_tboHeiti.TabIndex = 3;
            // 
            // m_lblErlentHeiti
            // 
            this.m_lblErlentHeiti.AutoSize = true;
            this.m_lblErlentHeiti.Location = new System.Drawing.Point(10, 75);
            this.m_lblErlentHeiti.Name = "m_lblErlentHeiti";
            this.m_lblErlentHeiti.Size = new System.Drawing.Size(140, 13);
            this.m_lblErlentHeiti.TabIndex = 4;
            this.m_lblErlentHeiti.Text = "5.1.3. Erlent heiti";
            // 
            // m_tboErlentHeiti
            // 
            this.m_tboErlentHeiti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboErlentHeiti.Location = new System.Drawing.Point(185, 72);
            this.m_tboErlentHeiti.Name = "m_tboErlentHeiti";
            this.m_tboErlentHeiti.Size = new System.Drawing.Size(555, 20);
            this.m_tboErlentHeiti.TabIndex = 5;
            // 
            // m_lblAnnaðHeitiAðlagað
            // 
            this.m_lblAnnaðHeitiAðlagað.AutoSize = true;
            this.m_lblAnnaðHeitiAðlagað.Location = new System.Drawing.Point(10, 101);
            this.m_lblAnnaðHeitiAðlagað.Name = "m_lblAnnaðHeitiAðlagað";
            this.m_lblAnnaðHeitiAðlagað.Size = new System.Drawing.Size(140, 13);
            this.m_lblAnnaðHeitiAðlagað.TabIndex = 6;
            this.m_lblAnnaðHeitiAðlagað.Text = "5.1.4. Annað heiti aðlagað";
            // 
            // m_tboAnnaðHeitiAðlagað
            // 
            this.m_tboAnnaðHeitiAðlagað.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboAnnaðHeitiAðlagað.Location = new System.Drawing.Point(185, 98);
            this.m_tboAnnaðHeitiAðlagað.Name = "m_tboAnnaðHeitiAðlagað";
            this.m_tboAnnaðHeitiAðlagað.Size = new System.Drawing.Size(555, 20);
            this.m_tboAnnaðHeitiAðlagað.TabIndex = 7;
            // 
            // m_lblAnnaðHeiti
            // 
            this.m_lblAnnaðHeiti.AutoSize = true;
            this.m_lblAnnaðHeiti.Location = new System.Drawing.Point(10, 127);
            this.m_lblAnnaðHeiti.Name = "m_lblAnnaðHeiti";
            this.m_lblAnnaðHeiti.Size = new System.Drawing.Size(140, 13);
            this.m_lblAnnaðHeiti.TabIndex = 8;
            this.m_lblAnnaðHeiti.Text = "5.1.5. Annað heiti";
            // 
            // m_tboAnnaðHeiti
            // 
            this.m_tboAnnaðHeiti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboAnnaðHeiti.Location = new System.Drawing.Point(185, 124);
            this.m_tboAnnaðHeiti.Name = "m_tboAnnaðHeiti";
            this.m_tboAnnaðHeiti.Size = new System.Drawing.Size(555, 20);
            this.m_tboAnnaðHeiti.TabIndex = 9;
            // 
            // m_lblAuðkenni
            // 
            this.m_lblAuðkenni.AutoSize = true;
            this.m_lblAuðkenni.Location = new System.Drawing.Point(10, 153);
            this.m_lblAuðkenni.Name = "m_lblAuðkenni";
            this.m_lblAuðkenni.Size = new System.Drawing.Size(140, 13);
            this.m_lblAuðkenni.TabIndex = 10;
            this.m_lblAuðkenni.Text = "5.1.6. Auðkenni";
            // 
            // m_tboAuðkenni
            // 
            this.m_tboAuðkenni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboAuðkenni.Location = new System.Drawing.Point(185, 150);
            this.m_tboAuðkenni.Name = "m_tboAuðkenni";
            this.m_tboAuðkenni.Size = new System.Drawing.Size(555, 20);
            this.m_tboAuðkenni.TabIndex = 11;
            // 
            // m_grbLýsing
            // 
            this.m_grbLýsing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grbLýsing.Controls.Add(this.m_tboInnriStjórnun);
            this.m_grbLýsing.Controls.Add(this.m_lblInnriStjórnun);
            this.m_grbLýsing.Controls.Add(this.m_tboTilheyrandiLög);
            this.m_grbLýsing.Controls.Add(this.m_lblTilheyrandiLög);
            this.m_grbLýsing.Controls.Add(this.m_tboHlutverk);
            this.m_grbLýsing.Controls.Add(this.m_lblHlutverk);
            this.m_grbLýsing.Controls.Add(this.m_tboLagalegStaða);
            this.m_grbLýsing.Controls.Add(this.m_lblLagalegStaða);
            this.m_grbLýsing.Controls.Add(this.m_tboStaðsetning);
            this.m_grbLýsing.Controls.Add(this.m_lblStaðsetning);
            this.m_grbLýsing.Controls.Add(this.m_tboSaga);
            this.m_grbLýsing.Controls.Add(this.m_lblSaga);
            this.m_grbLýsing.Controls.Add(this.m_tboTímabil);
            this.m_grbLýsing.Controls.Add(this.m_lblTímabil);
            this.m_grbLýsing.Location = new System.Drawing.Point(3, 191);
            this.m_grbLýsing.Name = "m_grbLýsing";
            this.m_grbLýsing.Size = new System.Drawing.Size(750, 436);
            this.m_grbLýsing.TabIndex = 1;
            this.m_grbLýsing.TabStop = false;
            this.m_grbLýsing.Text = "5.2. Lýsing";
            // 
            // m_lblTímabil
            // 
            this.m_lblTímabil.AutoSize = true;
            this.m_lblTímabil.Location = new System.Drawing.Point(10, 23);
            this.m_lblTímabil.Name = "m_lblTímabil";
            this.m_lblTímabil.Size = new System.Drawing.Size(140, 13);
            this.m_lblTímabil.TabIndex = 0;
            this.m_lblTímabil.Text = "5.2.1. Tímabil";
            // 
            // m_tboTímabil
            // 
            this.m_tboTímabil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboTímabil.Location = new System.Drawing.Point(185, 20);
            this.m_tboTímabil.Name = "m_tboTímabil";
            this.m_tboTímabil.Size = new System.Drawing.Size(555, 20);
            this.m_tboTímabil.TabIndex = 1;
            // 
            // m_lblSaga
            // 
            this.m_lblSaga.AutoSize = true;
            this.m_lblSaga.Location = new System.Drawing.Point(10, 49);
            this.m_lblSaga.Name = "m_lblSaga";
            this.m_lblSaga.Size = new System.Drawing.Size(140, 13);
            this.m_lblSaga.TabIndex = 2;
            this.m_lblSaga.Text = "5.2.2. Saga";
            // 
            // m_tboSaga
            // 
            this.m_tboSaga.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboSaga.Location = new System.Drawing.Point(185, 46);
            this.m_tboSaga.Multiline = true;
            this.m_tboSaga.Name = "m_tboSaga";
            this.m_tboSaga.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_tboSaga.Size = new System.Drawing.Size(555, 100);
            this.m_tboSaga.TabIndex = 3;
            // 
            // m_lblStaðsetning
            // 
            this.m_lblStaðsetning.AutoSize = true;
            this.m_lblStaðsetning.Location = new System.Drawing.Point(10, 155);
            this.m_lblStaðsetning.Name = "m_lblStaðsetning";
            this.m_lblStaðsetning.Size = new System.Drawing.Size(140, 13);
            this.m_lblStaðsetning.TabIndex = 4;
            this.m_lblStaðsetning.Text = "5.2.3. Staðsetning";
            // 
            // m_tboStaðsetning
            // 
            this.m_tboStaðsetning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboStaðsetning.Location = new System.Drawing.Point(185, 152);
            this.m_tboStaðsetning.Multiline = true;
            this.m_tboStaðsetning.Name = "m_tboStaðsetning";
            this.m_tboStaðsetning.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_tboStaðsetning.Size = new System.Drawing.Size(555, 46);
            this.m_tboStaðsetning.TabIndex = 5;
            // 
            // m_lblLagalegStaða
            // 
            this.m_lblLagalegStaða.AutoSize = true;
            this.m_lblLagalegStaða.Location = new System.Drawing.Point(10, 207);
            this.m_lblLagalegStaða.Name = "m_lblLagalegStaða";
            this.m_lblLagalegStaða.Size = new System.Drawing.Size(140, 13);
            this.m_lblLagalegStaða.TabIndex = 6;
            this.m_lblLagalegStaða.Text = "5.2.4. Lagaleg staða";
            // 
            // m_tboLagalegStaða
            // 
            this.m_tboLagalegStaða.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboLagalegStaða.Location = new System.Drawing.Point(185, 204);
            this.m_tboLagalegStaða.Multiline = true;
            this.m_tboLagalegStaða.Name = "m_tboLagalegStaða";
            this.m_tboLagalegStaða.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_tboLagalegStaða.Size = new System.Drawing.Size(555, 46);
            this.m_tboLagalegStaða.TabIndex = 7;
            // 
            // m_lblHlutverk
            // 
            this.m_lblHlutverk.AutoSize = true;
            this.m_lblHlutverk.Location = new System.Drawing.Point(10, 259);
            this.m_lblHlutverk.Name = "m_lblHlutverk";
            this.m_lblHlutverk.Size = new System.Drawing.Size(140, 13);
            this.m_lblHlutverk.TabIndex = 8;
            this.m_lblHlutverk.Text = "5.2.5. Hlutverk";
            // 
            // m_tboHlutverk
            // 
            this.m_tboHlutverk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboHlutverk.Location = new System.Drawing.Point(185, 256);
            this.m_tboHlutverk.Multiline = true;
            this.m_tboHlutverk.Name = "m_tboHlutverk";
            this.m_tboHlutverk.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_tboHlutverk.Size = new System.Drawing.Size(555, 64);
            this.m_tboHlutverk.TabIndex = 9;
            // 
            // m_lblTilheyrandiLög
            // 
            this.m_lblTilheyrandiLög.AutoSize = true;
            this.m_lblTilheyrandiLög.Location = new System.Drawing.Point(10, 329);
            this.m_lblTilheyrandiLög.Name = "m_lblTilheyrandiLög";
            this.m_lblTilheyrandiLög.Size = new System.Drawing.Size(140, 13);
            this.m_lblTilheyrandiLög.TabIndex = 10;
            this.m_lblTilheyrandiLög.Text = "5.2.6. Tilheyrandi lög";
            // 
            // m_tboTilheyrandiLög
            // 
            this.m_tboTilheyrandiLög.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboTilheyrandiLög.Location = new System.Drawing.Point(185, 326);
            this.m_tboTilheyrandiLög.Multiline = true;
            this.m_tboTilheyrandiLög.Name = "m_tboTilheyrandiLög";
            this.m_tboTilheyrandiLög.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_tboTilheyrandiLög.Size = new System.Drawing.Size(555, 46);
            this.m_tboTilheyrandiLög.TabIndex = 11;
            // 
            // m_lblInnriStjórnun
            // 
            this.m_lblInnriStjórnun.AutoSize = true;
            this.m_lblInnriStjórnun.Location = new System.Drawing.Point(10, 381);
            this.m_lblInnriStjórnun.Name = "m_lblInnriStjórnun";
            this.m_lblInnriStjórnun.Size = new System.Drawing.Size(140, 13);
            this.m_lblInnriStjórnun.TabIndex = 12;
            this.m_lblInnriStjórnun.Text = "5.2.7. Innri stjórnun";
            // 
            // m_tboInnriStjórnun
            // 
            this.m_tboInnriStjórnun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboInnriStjórnun.Location = new System.Drawing.Point(185, 378);
            this.m_tboInnriStjórnun.Multiline = true;
            this.m_tboInnriStjórnun.Name = "m_tboInnriStjórnun";
            this.m_tboInnriStjórnun.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_tboInnriStjórnun.Size = new System.Drawing.Size(555, 46);
            this.m_tboInnriStjórnun.TabIndex = 13;
            // 
            // m_grbTengsl
            // 
            this.m_grbTengsl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grbTengsl.Controls.Add(this.m_dgvTengsl);
            this.m_grbTengsl.Location = new System.Drawing.Point(3, 633);
            this.m_grbTengsl.Name = "m_grbTengsl";
            this.m_grbTengsl.Size = new System.Drawing.Size(750, 140);
            this.m_grbTengsl.TabIndex = 2;
            this.m_grbTengsl.TabStop = false;
            this.m_grbTengsl.Text = "5.3. Tengsl";
            // 
            // m_dgvTengsl
            // 
            this.m_dgvTengsl.AllowUserToAddRows = false;
            this.m_dgvTengsl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_dgvTengsl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvTengsl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colHeiti,
            this.colGerðTengsla});
            this.m_dgvTengsl.Location = new System.Drawing.Point(10, 20);
            this.m_dgvTengsl.Name = "m_dgvTengsl";
            this.m_dgvTengsl.RowHeadersVisible = false;
            this.m_dgvTengsl.Size = new System.Drawing.Size(730, 110);
            this.m_dgvTengsl.TabIndex = 0;
            // 
            // colHeiti
            // 
            this.colHeiti.DataPropertyName = "heiti";
            this.colHeiti.HeaderText = "5.3.1. Heiti";
            this.colHeiti.Name = "colHeiti";
            this.colHeiti.Width = 450;
            // 
            // colGerðTengsla
            // 
            this.colGerðTengsla.DataPropertyName = "gerð_tengsla";
            this.colGerðTengsla.HeaderText = "5.3.2. Gerð tengsla";
            this.colGerðTengsla.Name = "colGerðTengsla";
            this.colGerðTengsla.Width = 200;
            // 
            // m_grbStýring
            // 
            this.m_grbStýring.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grbStýring.Controls.Add(this.m_tboTungumál);
            this.m_grbStýring.Controls.Add(this.m_lblTungumál);
            this.m_grbStýring.Controls.Add(this.m_tboSkráningarstig);
            this.m_grbStýring.Controls.Add(this.m_lblSkráningarstig);
            this.m_grbStýring.Controls.Add(this.m_tboSkráningarstaða);
            this.m_grbStýring.Controls.Add(this.m_lblSkráningarstaða);
            this.m_grbStýring.Location = new System.Drawing.Point(3, 779);
            this.m_grbStýring.Name = "m_grbStýring";
            this.m_grbStýring.Size = new System.Drawing.Size(750, 104);
            this.m_grbStýring.TabIndex = 3;
            this.m_grbStýring.TabStop = false;
            this.m_grbStýring.Text = "5.4. Stýring";
            // 
            // m_lblSkráningarstaða
            // 
            this.m_lblSkráningarstaða.AutoSize = true;
            this.m_lblSkráningarstaða.Location = new System.Drawing.Point(10, 23);
            this.m_lblSkráningarstaða.Name = "m_lblSkráningarstaða";
            this.m_lblSkráningarstaða.Size = new System.Drawing.Size(140, 13);
            this.m_lblSkráningarstaða.TabIndex = 0;
            this.m_lblSkráningarstaða.Text = "5.4.4. Skráningarstaða";
            // 
            // m_tboSkráningarstaða
            // 
            this.m_tboSkráningarstaða.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboSkráningarstaða.Location = new System.Drawing.Point(185, 20);
            this.m_tboSkráningarstaða.Name = "m_tboSkráningarstaða";
            this.m_tboSkráningarstaða.Size = new System.Drawing.Size(555, 20);
            this.m_tboSkráningarstaða.TabIndex = 1;
            // 
            // m_lblSkráningarstig
            // 
            this.m_lblSkráningarstig.AutoSize = true;
            this.m_lblSkráningarstig.Location = new System.Drawing.Point(10, 49);
            this.m_lblSkráningarstig.Name = "m_lblSkráningarstig";
            this.m_lblSkráningarstig.Size = new System.Drawing.Size(140, 13);
            this.m_lblSkráningarstig.TabIndex = 2;
            this.m_lblSkráningarstig.Text = "5.4.5. Skráningarstig";
            // 
            // m_tboSkráningarstig
            // 
            this.m_tboSkráningarstig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboSkráningarstig.Location = new System.Drawing.Point(185, 46);
            this.m_tboSkráningarstig.Name = "m_tboSkráningarstig";
            this.m_tboSkráningarstig.Size = new System.Drawing.Size(555, 20);
            this.m_tboSkráningarstig.TabIndex = 3;
            // 
            // m_lblTungumál
            // 
            this.m_lblTungumál.AutoSize = true;
            this.m_lblTungumál.Location = new System.Drawing.Point(10, 75);
            this.m_lblTungumál.Name = "m_lblTungumál";
            this.m_lblTungumál.Size = new System.Drawing.Size(140, 13);
            this.m_lblTungumál.TabIndex = 4;
            this.m_lblTungumál.Text = "5.4.7. Tungumál";
            // 
            // m_tboTungumál
            // 
            this.m_tboTungumál.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tboTungumál.Location = new System.Drawing.Point(185, 72);
            this.m_tboTungumál.Name = "m_tboTungumál";
            this.m_tboTungumál.Size = new System.Drawing.Size(555, 20);
            this.m_tboTungumál.TabIndex = 5;
            // 
            // uclSkjalamyndari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.m_grbStýring);
            this.Controls.Add(this.m_grbTengsl);
            this.Controls.Add(this.m_grbLýsing);
            this.Controls.Add(this.m_grbAuðkenning);
            this.Name = "uclSkjalamyndari";
            this.Size = new System.Drawing.Size(789, 580);
            this.m_grbAuðkenning.ResumeLayout(false);
            this.m_grbAuðkenning.PerformLayout();
            this.m_grbLýsing.ResumeLayout(false);
            this.m_grbLýsing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvTengsl)).EndInit();
            this.m_grbTengsl.ResumeLayout(false);
            this.m_grbStýring.ResumeLayout(false);
            this.m_grbStýring.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox m_grbAuðkenning;
        private System.Windows.Forms.Label m_lblGerð;
        private System.Windows.Forms.TextBox m_tboGerð;
        private System.Windows.Forms.Label m_lblHeiti;
        private System.Windows.Forms.TextBox m_tboHeiti;
        private System.Windows.Forms.Label m_lblErlentHeiti;
        private System.Windows.Forms.TextBox m_tboErlentHeiti;
        private System.Windows.Forms.Label m_lblAnnaðHeitiAðlagað;
        private System.Windows.Forms.TextBox m_tboAnnaðHeitiAðlagað;
        private System.Windows.Forms.Label m_lblAnnaðHeiti;
        private System.Windows.Forms.TextBox m_tboAnnaðHeiti;
        private System.Windows.Forms.Label m_lblAuðkenni;
        private System.Windows.Forms.TextBox m_tboAuðkenni;
        private System.Windows.Forms.GroupBox m_grbLýsing;
        private System.Windows.Forms.Label m_lblTímabil;
        private System.Windows.Forms.TextBox m_tboTímabil;
        private System.Windows.Forms.Label m_lblSaga;
        private System.Windows.Forms.TextBox m_tboSaga;
        private System.Windows.Forms.Label m_lblStaðsetning;
        private System.Windows.Forms.TextBox m_tboStaðsetning;
        private System.Windows.Forms.Label m_lblLagalegStaða;
        private System.Windows.Forms.TextBox m_tboLagalegStaða;
        private System.Windows.Forms.Label m_lblHlutverk;
        private System.Windows.Forms.TextBox m_tboHlutverk;
        private System.Windows.Forms.Label m_lblTilheyrandiLög;
        private System.Windows.Forms.TextBox m_tboTilheyrandiLög;
        private System.Windows.Forms.Label m_lblInnriStjórnun;
        private System.Windows.Forms.TextBox m_tboInnriStjórnun;
        private System.Windows.Forms.GroupBox m_grbTengsl;
        private System.Windows.Forms.DataGridView m_dgvTengsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeiti;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGerðTengsla;
        private System.Windows.Forms.GroupBox m_grbStýring;
        private System.Windows.Forms.Label m_lblSkráningarstaða;
        private System.Windows.Forms.TextBox m_tboSkráningarstaða;
        private System.Windows.Forms.Label m_lblSkráningarstig;
        private System.Windows.Forms.TextBox m_tboSkráningarstig;
        private System.Windows.Forms.Label m_lblTungumál;
        private System.Windows.Forms.TextBox m_tboTungumál;
    }
}
