namespace Geymsluskrá
{
    partial class frmForskoða
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_grbAfhending = new System.Windows.Forms.GroupBox();
            this.m_flpAfhending = new System.Windows.Forms.FlowLayoutPanel();
            this.m_lblAfhHeiti = new System.Windows.Forms.Label();
            this.m_grbAfhGeymsluskrá = new System.Windows.Forms.GroupBox();
            this.m_dgvAfhGeymsluSkrar = new System.Windows.Forms.DataGridView();
            this.m_grbAfhStaðsetningar = new System.Windows.Forms.GroupBox();
            this.m_dgvAfhStaðsetningar = new System.Windows.Forms.DataGridView();
            this.m_grbSkjalamyndari = new System.Windows.Forms.GroupBox();
            this.m_flpSkjalamyndari = new System.Windows.Forms.FlowLayoutPanel();
            this.m_lblSkjalNafnFra = new System.Windows.Forms.Label();
            this.m_lblSkjalamyndari = new System.Windows.Forms.Label();
            this.m_lblSkjalamyndariGerð = new System.Windows.Forms.Label();
            this.m_lblAuðkenni = new System.Windows.Forms.Label();
            this.m_comSkjalTegund = new System.Windows.Forms.ComboBox();
            this.m_btnSkraSkjalamyndara = new System.Windows.Forms.Button();
            this.m_grbGeymsluskra = new System.Windows.Forms.GroupBox();
            this.m_flpGeymsluskra = new System.Windows.Forms.FlowLayoutPanel();
            this.m_tboHeitiSafns = new System.Windows.Forms.TextBox();
            this.m_btnTre = new System.Windows.Forms.Button();
            this.m_btnGreinGerd = new System.Windows.Forms.Button();
            this.m_btnVista = new System.Windows.Forms.Button();
            this.m_grbStaðsetningar = new System.Windows.Forms.GroupBox();
            this.m_flpStaðsetning = new System.Windows.Forms.FlowLayoutPanel();
            this.m_lblStadurGeymsla = new System.Windows.Forms.Label();
            this.m_grbPantanir = new System.Windows.Forms.GroupBox();
            this.m_flpPantanir = new System.Windows.Forms.FlowLayoutPanel();
            this.m_prgBuaTil = new System.Windows.Forms.ProgressBar();
            this.m_lblBuaTil = new System.Windows.Forms.Label();
            this.m_btnExpand = new System.Windows.Forms.Button();
            this.m_btnBaraVillur = new System.Windows.Forms.Button();
            this.m_btnPrentaVillur = new System.Windows.Forms.Button();
            this.m_btnPrentaKassaLista = new System.Windows.Forms.Button();
            this.m_chbViðvörun = new System.Windows.Forms.CheckBox();
            this.m_lblFjVilla = new System.Windows.Forms.Label();
            this.m_trwForskoða = new System.Windows.Forms.TreeView();
            this.m_libFærslur = new System.Windows.Forms.RichTextBox();
            this.m_dgvVillur = new System.Windows.Forms.DataGridView();
            this.m_grbAfhending.SuspendLayout();
            this.m_flpAfhending.SuspendLayout();
            this.m_grbAfhGeymsluskrá.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvAfhGeymsluSkrar)).BeginInit();
            this.m_grbAfhStaðsetningar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvAfhStaðsetningar)).BeginInit();
            this.m_grbSkjalamyndari.SuspendLayout();
            this.m_flpSkjalamyndari.SuspendLayout();
            this.m_grbGeymsluskra.SuspendLayout();
            this.m_flpGeymsluskra.SuspendLayout();
            this.m_grbStaðsetningar.SuspendLayout();
            this.m_flpStaðsetning.SuspendLayout();
            this.m_grbPantanir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvVillur)).BeginInit();
            this.SuspendLayout();
            // 
            // m_grbAfhending
            // 
            this.m_grbAfhending.Controls.Add(this.m_flpAfhending);
            this.m_grbAfhending.Location = new System.Drawing.Point(3, 3);
            this.m_grbAfhending.Name = "m_grbAfhending";
            this.m_grbAfhending.Size = new System.Drawing.Size(400, 230);
            this.m_grbAfhending.TabIndex = 0;
            this.m_grbAfhending.TabStop = false;
            this.m_grbAfhending.Text = "1. Afhending";
            // 
            // m_flpAfhending
            // 
            this.m_flpAfhending.AutoScroll = true;
            this.m_flpAfhending.Controls.Add(this.m_lblAfhHeiti);
            this.m_flpAfhending.Controls.Add(this.m_grbAfhGeymsluskrá);
            this.m_flpAfhending.Controls.Add(this.m_grbAfhStaðsetningar);
            this.m_flpAfhending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_flpAfhending.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.m_flpAfhending.Name = "m_flpAfhending";
            this.m_flpAfhending.TabIndex = 0;
            this.m_flpAfhending.WrapContents = false;
            this.m_flpAfhending.Click += new System.EventHandler(this.m_flpAfhending_Click);
            // 
            // m_lblAfhHeiti
            // 
            this.m_lblAfhHeiti.AutoSize = true;
            this.m_lblAfhHeiti.Name = "m_lblAfhHeiti";
            this.m_lblAfhHeiti.TabIndex = 0;
            // 
            // m_grbAfhGeymsluskrá
            // 
            this.m_grbAfhGeymsluskrá.Controls.Add(this.m_dgvAfhGeymsluSkrar);
            this.m_grbAfhGeymsluskrá.Name = "m_grbAfhGeymsluskrá";
            this.m_grbAfhGeymsluskrá.Size = new System.Drawing.Size(370, 120);
            this.m_grbAfhGeymsluskrá.TabIndex = 1;
            this.m_grbAfhGeymsluskrá.TabStop = false;
            this.m_grbAfhGeymsluskrá.Text = "Geymsluskrár afhendingar";
            // 
            // m_dgvAfhGeymsluSkrar
            // 
            this.m_dgvAfhGeymsluSkrar.AllowUserToAddRows = false;
            this.m_dgvAfhGeymsluSkrar.AllowUserToDeleteRows = false;
            this.m_dgvAfhGeymsluSkrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_dgvAfhGeymsluSkrar.Name = "m_dgvAfhGeymsluSkrar";
            this.m_dgvAfhGeymsluSkrar.ReadOnly = true;
            this.m_dgvAfhGeymsluSkrar.RowHeadersVisible = false;
            this.m_dgvAfhGeymsluSkrar.TabIndex = 0;
            this.m_dgvAfhGeymsluSkrar.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvAfhGeymsluSkrar_CellContentClick);
            this.m_dgvAfhGeymsluSkrar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_dgvAfhGeymsluSkrar_MouseClick);
            // 
            // m_grbAfhStaðsetningar
            // 
            this.m_grbAfhStaðsetningar.Controls.Add(this.m_dgvAfhStaðsetningar);
            this.m_grbAfhStaðsetningar.Name = "m_grbAfhStaðsetningar";
            this.m_grbAfhStaðsetningar.Size = new System.Drawing.Size(370, 120);
            this.m_grbAfhStaðsetningar.TabIndex = 2;
            this.m_grbAfhStaðsetningar.TabStop = false;
            this.m_grbAfhStaðsetningar.Text = "Staðsetningar afhendingar";
            // 
            // m_dgvAfhStaðsetningar
            // 
            this.m_dgvAfhStaðsetningar.AllowUserToAddRows = false;
            this.m_dgvAfhStaðsetningar.AllowUserToDeleteRows = false;
            this.m_dgvAfhStaðsetningar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_dgvAfhStaðsetningar.Name = "m_dgvAfhStaðsetningar";
            this.m_dgvAfhStaðsetningar.ReadOnly = true;
            this.m_dgvAfhStaðsetningar.RowHeadersVisible = false;
            this.m_dgvAfhStaðsetningar.TabIndex = 0;
            this.m_dgvAfhStaðsetningar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_dgvAfhStaðsetningar_MouseClick);
            // 
            // m_grbSkjalamyndari
            // 
            this.m_grbSkjalamyndari.Controls.Add(this.m_flpSkjalamyndari);
            this.m_grbSkjalamyndari.Location = new System.Drawing.Point(403, 3);
            this.m_grbSkjalamyndari.Name = "m_grbSkjalamyndari";
            this.m_grbSkjalamyndari.Size = new System.Drawing.Size(200, 230);
            this.m_grbSkjalamyndari.TabIndex = 1;
            this.m_grbSkjalamyndari.TabStop = false;
            this.m_grbSkjalamyndari.Text = "2. Skjalamyndari";
            // 
            // m_flpSkjalamyndari
            // 
            this.m_flpSkjalamyndari.AutoScroll = true;
            this.m_flpSkjalamyndari.Controls.Add(this.m_lblSkjalNafnFra);
            this.m_flpSkjalamyndari.Controls.Add(this.m_lblSkjalamyndari);
            this.m_flpSkjalamyndari.Controls.Add(this.m_lblSkjalamyndariGerð);
            this.m_flpSkjalamyndari.Controls.Add(this.m_lblAuðkenni);
            this.m_flpSkjalamyndari.Controls.Add(this.m_comSkjalTegund);
            this.m_flpSkjalamyndari.Controls.Add(this.m_btnSkraSkjalamyndara);
            this.m_flpSkjalamyndari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_flpSkjalamyndari.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.m_flpSkjalamyndari.Name = "m_flpSkjalamyndari";
            this.m_flpSkjalamyndari.TabIndex = 0;
            this.m_flpSkjalamyndari.WrapContents = false;
            this.m_flpSkjalamyndari.Click += new System.EventHandler(this.m_flpAfhending_Click);
            // 
            // m_lblSkjalNafnFra
            // 
            this.m_lblSkjalNafnFra.AutoSize = true;
            this.m_lblSkjalNafnFra.Name = "m_lblSkjalNafnFra";
            this.m_lblSkjalNafnFra.TabIndex = 0;
            // 
            // m_lblSkjalamyndari
            // 
            this.m_lblSkjalamyndari.AutoSize = true;
            this.m_lblSkjalamyndari.Name = "m_lblSkjalamyndari";
            this.m_lblSkjalamyndari.TabIndex = 1;
            // 
            // m_lblSkjalamyndariGerð
            // 
            this.m_lblSkjalamyndariGerð.AutoSize = true;
            this.m_lblSkjalamyndariGerð.Name = "m_lblSkjalamyndariGerð";
            this.m_lblSkjalamyndariGerð.TabIndex = 2;
            // 
            // m_lblAuðkenni
            // 
            this.m_lblAuðkenni.AutoSize = true;
            this.m_lblAuðkenni.Name = "m_lblAuðkenni";
            this.m_lblAuðkenni.TabIndex = 3;
            // 
            // m_comSkjalTegund
            // 
            this.m_comSkjalTegund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_comSkjalTegund.Name = "m_comSkjalTegund";
            this.m_comSkjalTegund.Size = new System.Drawing.Size(180, 21);
            this.m_comSkjalTegund.TabIndex = 4;
            this.m_comSkjalTegund.Click += new System.EventHandler(this.m_comSkjalTegund_Click);
            // 
            // m_btnSkraSkjalamyndara
            // 
            this.m_btnSkraSkjalamyndara.Name = "m_btnSkraSkjalamyndara";
            this.m_btnSkraSkjalamyndara.Size = new System.Drawing.Size(180, 25);
            this.m_btnSkraSkjalamyndara.TabIndex = 5;
            this.m_btnSkraSkjalamyndara.Text = "Skrá skjalamyndara";
            this.m_btnSkraSkjalamyndara.UseVisualStyleBackColor = true;
            this.m_btnSkraSkjalamyndara.Click += new System.EventHandler(this.m_btnSkraSkjalamyndara_Click);
            // 
            // m_grbGeymsluskra
            // 
            this.m_grbGeymsluskra.Controls.Add(this.m_flpGeymsluskra);
            this.m_grbGeymsluskra.Location = new System.Drawing.Point(603, 3);
            this.m_grbGeymsluskra.Name = "m_grbGeymsluskra";
            this.m_grbGeymsluskra.Size = new System.Drawing.Size(200, 230);
            this.m_grbGeymsluskra.TabIndex = 2;
            this.m_grbGeymsluskra.TabStop = false;
            this.m_grbGeymsluskra.Text = "3. Geymsluskrá";
            // 
            // m_flpGeymsluskra
            // 
            this.m_flpGeymsluskra.AutoScroll = true;
            this.m_flpGeymsluskra.Controls.Add(this.m_tboHeitiSafns);
            this.m_flpGeymsluskra.Controls.Add(this.m_btnTre);
            this.m_flpGeymsluskra.Controls.Add(this.m_btnGreinGerd);
            this.m_flpGeymsluskra.Controls.Add(this.m_btnVista);
            this.m_flpGeymsluskra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_flpGeymsluskra.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.m_flpGeymsluskra.Name = "m_flpGeymsluskra";
            this.m_flpGeymsluskra.TabIndex = 0;
            this.m_flpGeymsluskra.WrapContents = false;
            this.m_flpGeymsluskra.Click += new System.EventHandler(this.m_flpAfhending_Click);
            // 
            // m_tboHeitiSafns
            // 
            this.m_tboHeitiSafns.Name = "m_tboHeitiSafns";
            this.m_tboHeitiSafns.Size = new System.Drawing.Size(180, 20);
            this.m_tboHeitiSafns.TabIndex = 0;
            this.m_tboHeitiSafns.Click += new System.EventHandler(this.m_tboHeitiSafns_Click);
            // 
            // m_btnTre
            // 
            this.m_btnTre.Name = "m_btnTre";
            this.m_btnTre.Size = new System.Drawing.Size(180, 25);
            this.m_btnTre.TabIndex = 1;
            this.m_btnTre.Text = "Athuga skrá";
            this.m_btnTre.UseVisualStyleBackColor = true;
            this.m_btnTre.Click += new System.EventHandler(this.m_btnTre_Click);
            // 
            // m_btnGreinGerd
            // 
            this.m_btnGreinGerd.Enabled = false;
            this.m_btnGreinGerd.Name = "m_btnGreinGerd";
            this.m_btnGreinGerd.Size = new System.Drawing.Size(300, 25);
            this.m_btnGreinGerd.TabIndex = 2;
            this.m_btnGreinGerd.Text = "Greinargerðir skjalamyndara";
            this.m_btnGreinGerd.UseVisualStyleBackColor = true;
            this.m_btnGreinGerd.Click += new System.EventHandler(this.m_btnGreinGerd_Click);
            // 
            // m_btnVista
            // 
            this.m_btnVista.Enabled = false;
            this.m_btnVista.Name = "m_btnVista";
            this.m_btnVista.Size = new System.Drawing.Size(180, 25);
            this.m_btnVista.TabIndex = 3;
            this.m_btnVista.Text = "Vista";
            this.m_btnVista.UseVisualStyleBackColor = true;
            this.m_btnVista.Click += new System.EventHandler(this.m_btnVista_Click);
            // 
            // m_grbStaðsetningar
            // 
            this.m_grbStaðsetningar.Controls.Add(this.m_flpStaðsetning);
            this.m_grbStaðsetningar.Location = new System.Drawing.Point(803, 3);
            this.m_grbStaðsetningar.Name = "m_grbStaðsetningar";
            this.m_grbStaðsetningar.Size = new System.Drawing.Size(200, 230);
            this.m_grbStaðsetningar.TabIndex = 3;
            this.m_grbStaðsetningar.TabStop = false;
            this.m_grbStaðsetningar.Text = "4. Staðsetningar";
            // 
            // m_flpStaðsetning
            // 
            this.m_flpStaðsetning.Controls.Add(this.m_lblStadurGeymsla);
            this.m_flpStaðsetning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_flpStaðsetning.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.m_flpStaðsetning.Name = "m_flpStaðsetning";
            this.m_flpStaðsetning.TabIndex = 0;
            this.m_flpStaðsetning.Click += new System.EventHandler(this.m_flpAfhending_Click);
            // 
            // m_lblStadurGeymsla
            // 
            this.m_lblStadurGeymsla.AutoSize = true;
            this.m_lblStadurGeymsla.Name = "m_lblStadurGeymsla";
            this.m_lblStadurGeymsla.TabIndex = 0;
            this.m_lblStadurGeymsla.Text = "Safn ekki skráð á staði";
            // 
            // m_grbPantanir
            // 
            this.m_grbPantanir.Controls.Add(this.m_flpPantanir);
            this.m_grbPantanir.Location = new System.Drawing.Point(1003, 3);
            this.m_grbPantanir.Name = "m_grbPantanir";
            this.m_grbPantanir.Size = new System.Drawing.Size(200, 230);
            this.m_grbPantanir.TabIndex = 4;
            this.m_grbPantanir.TabStop = false;
            this.m_grbPantanir.Text = "5. Pantanir";
            // 
            // m_flpPantanir
            // 
            this.m_flpPantanir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_flpPantanir.Name = "m_flpPantanir";
            this.m_flpPantanir.TabIndex = 0;
            this.m_flpPantanir.Click += new System.EventHandler(this.m_flpAfhending_Click);
            // 
            // m_prgBuaTil
            // 
            this.m_prgBuaTil.Location = new System.Drawing.Point(3, 236);
            this.m_prgBuaTil.Name = "m_prgBuaTil";
            this.m_prgBuaTil.Size = new System.Drawing.Size(400, 18);
            this.m_prgBuaTil.Step = 1;
            this.m_prgBuaTil.TabIndex = 5;
            // 
            // m_lblBuaTil
            // 
            this.m_lblBuaTil.AutoSize = true;
            this.m_lblBuaTil.Location = new System.Drawing.Point(413, 238);
            this.m_lblBuaTil.Name = "m_lblBuaTil";
            this.m_lblBuaTil.TabIndex = 6;
            // 
            // m_btnExpand
            // 
            this.m_btnExpand.Location = new System.Drawing.Point(3, 262);
            this.m_btnExpand.Name = "m_btnExpand";
            this.m_btnExpand.Size = new System.Drawing.Size(100, 25);
            this.m_btnExpand.TabIndex = 7;
            this.m_btnExpand.Text = "Opna allt";
            this.m_btnExpand.UseVisualStyleBackColor = true;
            this.m_btnExpand.Click += new System.EventHandler(this.m_btnExpand_Click);
            // 
            // m_btnBaraVillur
            // 
            this.m_btnBaraVillur.Location = new System.Drawing.Point(109, 262);
            this.m_btnBaraVillur.Name = "m_btnBaraVillur";
            this.m_btnBaraVillur.Size = new System.Drawing.Size(100, 25);
            this.m_btnBaraVillur.TabIndex = 8;
            this.m_btnBaraVillur.Text = "Bara villur";
            this.m_btnBaraVillur.UseVisualStyleBackColor = true;
            this.m_btnBaraVillur.Click += new System.EventHandler(this.m_btnBaraVillur_Click);
            // 
            // m_btnPrentaVillur
            // 
            this.m_btnPrentaVillur.Location = new System.Drawing.Point(215, 262);
            this.m_btnPrentaVillur.Name = "m_btnPrentaVillur";
            this.m_btnPrentaVillur.Size = new System.Drawing.Size(120, 25);
            this.m_btnPrentaVillur.TabIndex = 9;
            this.m_btnPrentaVillur.Text = "Prenta villulista";
            this.m_btnPrentaVillur.UseVisualStyleBackColor = true;
            this.m_btnPrentaVillur.Click += new System.EventHandler(this.m_btnPrentaVillur_Click);
            // 
            // m_btnPrentaKassaLista
            // 
            this.m_btnPrentaKassaLista.Location = new System.Drawing.Point(341, 262);
            this.m_btnPrentaKassaLista.Name = "m_btnPrentaKassaLista";
            this.m_btnPrentaKassaLista.Size = new System.Drawing.Size(120, 25);
            this.m_btnPrentaKassaLista.TabIndex = 10;
            this.m_btnPrentaKassaLista.Text = "Prenta kassalista";
            this.m_btnPrentaKassaLista.UseVisualStyleBackColor = true;
            this.m_btnPrentaKassaLista.Click += new System.EventHandler(this.m_btnPrentaKassaLista_Click);
            // 
            // m_chbViðvörun
            // 
            this.m_chbViðvörun.AutoSize = true;
            this.m_chbViðvörun.Location = new System.Drawing.Point(475, 266);
            this.m_chbViðvörun.Name = "m_chbViðvörun";
            this.m_chbViðvörun.TabIndex = 11;
            this.m_chbViðvörun.Text = "Sýna viðvaranir (0)";
            this.m_chbViðvörun.UseVisualStyleBackColor = true;
            this.m_chbViðvörun.CheckedChanged += new System.EventHandler(this.m_chbViðvörun_CheckedChanged);
            // 
            // m_lblFjVilla
            // 
            this.m_lblFjVilla.AutoSize = true;
            this.m_lblFjVilla.Location = new System.Drawing.Point(640, 268);
            this.m_lblFjVilla.Name = "m_lblFjVilla";
            this.m_lblFjVilla.TabIndex = 12;
            this.m_lblFjVilla.Text = "Villur: 0";
            // 
            // m_trwForskoða
            // 
            this.m_trwForskoða.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_trwForskoða.HideSelection = false;
            this.m_trwForskoða.Location = new System.Drawing.Point(3, 293);
            this.m_trwForskoða.Name = "m_trwForskoða";
            this.m_trwForskoða.Size = new System.Drawing.Size(380, 454);
            this.m_trwForskoða.TabIndex = 13;
            this.m_trwForskoða.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.m_trwForskoða_AfterSelect);
            // 
            // m_libFærslur
            // 
            this.m_libFærslur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_libFærslur.Location = new System.Drawing.Point(389, 293);
            this.m_libFærslur.Name = "m_libFærslur";
            this.m_libFærslur.ReadOnly = true;
            this.m_libFærslur.Size = new System.Drawing.Size(300, 454);
            this.m_libFærslur.TabIndex = 14;
            this.m_libFærslur.Text = "";
            // 
            // m_dgvVillur
            // 
            this.m_dgvVillur.AllowUserToAddRows = false;
            this.m_dgvVillur.AllowUserToDeleteRows = false;
            this.m_dgvVillur.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_dgvVillur.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_dgvVillur.Location = new System.Drawing.Point(695, 293);
            this.m_dgvVillur.Name = "m_dgvVillur";
            this.m_dgvVillur.ReadOnly = true;
            this.m_dgvVillur.RowHeadersVisible = false;
            this.m_dgvVillur.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dgvVillur.Size = new System.Drawing.Size(395, 454);
            this.m_dgvVillur.TabIndex = 15;
            this.m_dgvVillur.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvVillur_CellContentClick);
            // 
            // frmForskoða
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 750);
            this.Controls.Add(this.m_dgvVillur);
            this.Controls.Add(this.m_libFærslur);
            this.Controls.Add(this.m_trwForskoða);
            this.Controls.Add(this.m_lblFjVilla);
            this.Controls.Add(this.m_chbViðvörun);
            this.Controls.Add(this.m_btnPrentaKassaLista);
            this.Controls.Add(this.m_btnPrentaVillur);
            this.Controls.Add(this.m_btnBaraVillur);
            this.Controls.Add(this.m_btnExpand);
            this.Controls.Add(this.m_lblBuaTil);
            this.Controls.Add(this.m_prgBuaTil);
            this.Controls.Add(this.m_grbPantanir);
            this.Controls.Add(this.m_grbStaðsetningar);
            this.Controls.Add(this.m_grbGeymsluskra);
            this.Controls.Add(this.m_grbSkjalamyndari);
            this.Controls.Add(this.m_grbAfhending);
            this.Name = "frmForskoða";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Forskoða geymsluskrá";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.m_grbAfhending.ResumeLayout(false);
            this.m_flpAfhending.ResumeLayout(false);
            this.m_flpAfhending.PerformLayout();
            this.m_grbAfhGeymsluskrá.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvAfhGeymsluSkrar)).EndInit();
            this.m_grbAfhStaðsetningar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvAfhStaðsetningar)).EndInit();
            this.m_grbSkjalamyndari.ResumeLayout(false);
            this.m_flpSkjalamyndari.ResumeLayout(false);
            this.m_flpSkjalamyndari.PerformLayout();
            this.m_grbGeymsluskra.ResumeLayout(false);
            this.m_flpGeymsluskra.ResumeLayout(false);
            this.m_flpGeymsluskra.PerformLayout();
            this.m_grbStaðsetningar.ResumeLayout(false);
            this.m_flpStaðsetning.ResumeLayout(false);
            this.m_flpStaðsetning.PerformLayout();
            this.m_grbPantanir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvVillur)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox m_grbAfhending;
        private System.Windows.Forms.FlowLayoutPanel m_flpAfhending;
        private System.Windows.Forms.Label m_lblAfhHeiti;
        private System.Windows.Forms.GroupBox m_grbAfhGeymsluskrá;
        private System.Windows.Forms.DataGridView m_dgvAfhGeymsluSkrar;
        private System.Windows.Forms.GroupBox m_grbAfhStaðsetningar;
        private System.Windows.Forms.DataGridView m_dgvAfhStaðsetningar;
        private System.Windows.Forms.GroupBox m_grbSkjalamyndari;
        private System.Windows.Forms.FlowLayoutPanel m_flpSkjalamyndari;
        private System.Windows.Forms.Label m_lblSkjalNafnFra;
        private System.Windows.Forms.Label m_lblSkjalamyndari;
        private System.Windows.Forms.Label m_lblSkjalamyndariGerð;
        private System.Windows.Forms.Label m_lblAuðkenni;
        private System.Windows.Forms.ComboBox m_comSkjalTegund;
        private System.Windows.Forms.Button m_btnSkraSkjalamyndara;
        private System.Windows.Forms.GroupBox m_grbGeymsluskra;
        private System.Windows.Forms.FlowLayoutPanel m_flpGeymsluskra;
        private System.Windows.Forms.TextBox m_tboHeitiSafns;
        private System.Windows.Forms.Button m_btnTre;
        private System.Windows.Forms.Button m_btnGreinGerd;
        private System.Windows.Forms.Button m_btnVista;
        private System.Windows.Forms.GroupBox m_grbStaðsetningar;
        private System.Windows.Forms.FlowLayoutPanel m_flpStaðsetning;
        private System.Windows.Forms.Label m_lblStadurGeymsla;
        private System.Windows.Forms.GroupBox m_grbPantanir;
        private System.Windows.Forms.FlowLayoutPanel m_flpPantanir;
        private System.Windows.Forms.ProgressBar m_prgBuaTil;
        private System.Windows.Forms.Label m_lblBuaTil;
        private System.Windows.Forms.Button m_btnExpand;
        private System.Windows.Forms.Button m_btnBaraVillur;
        private System.Windows.Forms.Button m_btnPrentaVillur;
        private System.Windows.Forms.Button m_btnPrentaKassaLista;
        private System.Windows.Forms.CheckBox m_chbViðvörun;
        private System.Windows.Forms.Label m_lblFjVilla;
        private System.Windows.Forms.TreeView m_trwForskoða;
        private System.Windows.Forms.RichTextBox m_libFærslur;
        private System.Windows.Forms.DataGridView m_dgvVillur;
    }
}
