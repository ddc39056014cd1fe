namespace Geymsluskrá
{
    partial class frmGluggi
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Ný afhending");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Vista afhendingu");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Flytja inn afhendingar");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Tengja við aðalafhendingu");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Afhendingar", new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21,
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Stillingar");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("APE EAG");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Vörslustofnun", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode90 = new System.Windows.Forms.TreeNode("Skrá skjalamyndara");
            System.Windows.Forms.TreeNode treeNode91 = new System.Windows.Forms.TreeNode("Skjalamyndarar", new System.Windows.Forms.TreeNode[] {
            treeNode90});
            System.Windows.Forms.TreeNode treeNode120 = new System.Windows.Forms.TreeNode("Flytja inn geymsluskrá");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("Skrá geymsluskrá");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("Reikna tímabil");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Reikna tímabil allra");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("Finna og breyta");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("Setja á vef");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("Skrá stafrænt skjal");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("Greinargerðir skjalamyndara");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("Breyta skráningu");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("Geymsluskrár", new System.Windows.Forms.TreeNode[] {
            treeNode120,
            treeNode40,
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode47,
            treeNode48});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Athugasemdir skjalavarða");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Týndar öskjur");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Vantar skrá");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Fjöldi þrotabúa");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Skönnuð skjöl");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Myndir");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Vinnuskýrsla");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Listar", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode14});
            this.m_pnlVinstri = new System.Windows.Forms.Panel();
            this.m_trwValmynd = new System.Windows.Forms.TreeView();
            this.m_dgvAfhendingar = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuðkenni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeiti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colÁr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_pnlInnihald = new System.Windows.Forms.Panel();
            this.m_stsBotnslá = new System.Windows.Forms.StatusStrip();
            this.m_tslBotnslá = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_fbdMyndir = new System.Windows.Forms.FolderBrowserDialog();
            this.m_pnlVinstri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvAfhendingar)).BeginInit();
            this.m_stsBotnslá.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_pnlVinstri
            // 
            this.m_pnlVinstri.Controls.Add(this.m_dgvAfhendingar);
            this.m_pnlVinstri.Controls.Add(this.m_trwValmynd);
            this.m_pnlVinstri.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlVinstri.Location = new System.Drawing.Point(0, 0);
            this.m_pnlVinstri.Name = "m_pnlVinstri";
            this.m_pnlVinstri.Size = new System.Drawing.Size(300, 647);
            this.m_pnlVinstri.TabIndex = 0;
            // 
            // m_trwValmynd
            // 
            this.m_trwValmynd.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_trwValmynd.HideSelection = false;
            this.m_trwValmynd.Location = new System.Drawing.Point(0, 0);
            this.m_trwValmynd.Name = "m_trwValmynd";
            treeNode1.Name = "m_nodStillingar";
            treeNode1.Text = "Stillingar";
            treeNode2.Name = "m_nodApeEAG";
            treeNode2.Text = "APE EAG";
            treeNode3.Name = "m_nodVörslustofnun";
            treeNode3.Text = "Vörslustofnun";
            treeNode4.Name = "m_nodFlytjaInnAfhendingar";
            treeNode4.Text = "Flytja inn afhendingar";
            treeNode5.Name = "m_nodTengslAfhendingar";
            treeNode5.Text = "Tengja við aðalafhendingu";
            treeNode6.Name = "m_nodAfhendingar";
            treeNode20.Name = "m_nodNýAfhending";
            treeNode20.Text = "Ný afhending";
            treeNode21.Name = "m_nodVistaAfhendingu";
            treeNode21.Text = "Vista afhendingu";
            treeNode6.Text = "Afhendingar";
            treeNode90.Name = "m_nodSkjalamyndari";
            treeNode90.Text = "Skrá skjalamyndara";
            treeNode91.Name = "m_nodSkjalamyndarar";
            treeNode91.Text = "Skjalamyndarar";
            treeNode120.Name = "m_nodFlytjaInnGeymsluskra";
            treeNode120.Text = "Flytja inn geymsluskrá";
            treeNode40.Name = "m_nodFullSkra";
            treeNode40.Text = "Skrá geymsluskrá";
            treeNode41.Name = "m_nodTimabil";
            treeNode41.Text = "Reikna tímabil";
            treeNode42.Name = "m_nodTimabilAllt";
            treeNode42.Text = "Reikna tímabil allra";
            treeNode43.Name = "m_nodFinnaBreyta";
            treeNode43.Text = "Finna og breyta";
            treeNode44.Name = "m_nodSetjaAvef";
            treeNode44.Text = "Setja á vef";
            treeNode45.Name = "m_nodSkraSkjal";
            treeNode45.Text = "Skrá stafrænt skjal";
            treeNode47.Name = "m_nodGreinargerðir";
            treeNode47.Text = "Greinargerðir skjalamyndara";
            treeNode48.Name = "m_nodBreytaSkráningu";
            treeNode48.Text = "Breyta skráningu";
            treeNode46.Name = "m_nodGeymsluskrár";
            treeNode46.Text = "Geymsluskrár";
            treeNode7.Name = "m_nodAthugasemdir";
            treeNode7.Text = "Athugasemdir skjalavarða";
            treeNode8.Name = "m_nodTýndarÖskjur";
            treeNode8.Text = "Týndar öskjur";
            treeNode9.Name = "m_nodVantarSkrá";
            treeNode9.Text = "Vantar skrá";
            treeNode10.Name = "m_nodÞrotabú";
            treeNode10.Text = "Fjöldi þrotabúa";
            treeNode11.Name = "m_nodSkönnuðSkjöl";
            treeNode11.Text = "Skönnuð skjöl";
            treeNode12.Name = "m_nodMyndir";
            treeNode12.Text = "Myndir";
            treeNode14.Name = "m_nodVinnuskýrsla";
            treeNode14.Text = "Vinnuskýrsla";
            treeNode13.Name = "m_nodListar";
            treeNode13.Text = "Listar";
            this.m_trwValmynd.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode46,
            treeNode91,
            treeNode13,
            treeNode3});
            this.m_trwValmynd.Size = new System.Drawing.Size(300, 410);
            this.m_trwValmynd.TabIndex = 0;
            this.m_trwValmynd.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.m_trwValmynd_NodeMouseClick);
            // 
            // m_dgvAfhendingar
            // 
            this.m_dgvAfhendingar.AllowUserToAddRows = false;
            this.m_dgvAfhendingar.AllowUserToDeleteRows = false;
            this.m_dgvAfhendingar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvAfhendingar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colAuðkenni,
            this.colHeiti,
            this.colÁr,
            this.colNr});
            this.m_dgvAfhendingar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_dgvAfhendingar.Location = new System.Drawing.Point(0, 410);
            this.m_dgvAfhendingar.Name = "m_dgvAfhendingar";
            this.m_dgvAfhendingar.ReadOnly = true;
            this.m_dgvAfhendingar.RowHeadersVisible = false;
            this.m_dgvAfhendingar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dgvAfhendingar.Size = new System.Drawing.Size(300, 237);
            this.m_dgvAfhendingar.TabIndex = 1;
            this.m_dgvAfhendingar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvAfhendingar_CellClick);
            // 
            // colID
            // 
            this.colID.DataPropertyName = "ID";
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // colAuðkenni
            // 
            this.colAuðkenni.DataPropertyName = "skraning";
            this.colAuðkenni.HeaderText = "Auðkenni";
            this.colAuðkenni.Name = "colAuðkenni";
            this.colAuðkenni.Visible = false;
            // 
            // colHeiti
            // 
            this.colHeiti.DataPropertyName = "heiti";
            this.colHeiti.HeaderText = "Heiti";
            this.colHeiti.Name = "colHeiti";
            this.colHeiti.Width = 170;
            // 
            // colÁr
            // 
            this.colÁr.DataPropertyName = "afhendingaar";
            this.colÁr.HeaderText = "Ár";
            this.colÁr.Name = "colÁr";
            this.colÁr.Width = 50;
            // 
            // colNr
            // 
            this.colNr.DataPropertyName = "afhendinganr";
            this.colNr.HeaderText = "Nr.";
            this.colNr.Name = "colNr";
            this.colNr.Width = 40;
            // 
            // m_pnlInnihald
            // 
            this.m_pnlInnihald.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pnlInnihald.Location = new System.Drawing.Point(300, 0);
            this.m_pnlInnihald.Name = "m_pnlInnihald";
            this.m_pnlInnihald.Size = new System.Drawing.Size(683, 647);
            this.m_pnlInnihald.TabIndex = 1;
            // 
            // m_stsBotnslá
            // 
            this.m_stsBotnslá.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_tslBotnslá});
            this.m_stsBotnslá.Location = new System.Drawing.Point(0, 647);
            this.m_stsBotnslá.Name = "m_stsBotnslá";
            this.m_stsBotnslá.Size = new System.Drawing.Size(983, 22);
            this.m_stsBotnslá.TabIndex = 2;
            // 
            // m_tslBotnslá
            // 
            this.m_tslBotnslá.Name = "m_tslBotnslá";
            this.m_tslBotnslá.Size = new System.Drawing.Size(0, 17);
            // 
            // m_fbdMyndir
            // 
            this.m_fbdMyndir.Description = "Veldu möppu með myndum (jpg)";
            this.m_fbdMyndir.ShowNewFolderButton = false;
            // 
            // frmGluggi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 669);
            this.Controls.Add(this.m_pnlInnihald);
            this.Controls.Add(this.m_pnlVinstri);
            this.Controls.Add(this.m_stsBotnslá);
            this.Name = "frmGluggi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Geymsluskrá";
            this.Load += new System.EventHandler(this.frmGluggi_Load);
            this.m_pnlVinstri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvAfhendingar)).EndInit();
            this.m_stsBotnslá.ResumeLayout(false);
            this.m_stsBotnslá.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel m_pnlVinstri;
        private System.Windows.Forms.TreeView m_trwValmynd;
        private System.Windows.Forms.DataGridView m_dgvAfhendingar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuðkenni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeiti;
        private System.Windows.Forms.DataGridViewTextBoxColumn colÁr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNr;
        private System.Windows.Forms.Panel m_pnlInnihald;
        private System.Windows.Forms.StatusStrip m_stsBotnslá;
        private System.Windows.Forms.ToolStripStatusLabel m_tslBotnslá;
        private System.Windows.Forms.FolderBrowserDialog m_fbdMyndir;
    }
}
