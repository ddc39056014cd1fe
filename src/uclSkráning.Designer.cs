namespace Geymsluskrá
{
    partial class uclSkráning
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uclSkráning));
            this.lblTitill = new System.Windows.Forms.Label();
            this.tlpProperties = new System.Windows.Forms.TableLayoutPanel();
            this.tlpKennisvæði = new System.Windows.Forms.TableLayoutPanel();
            this.btnKennisvæðiSýna = new System.Windows.Forms.Button();
            this.m_lblAuðkenni = new System.Windows.Forms.Label();
            this.tboAuðkenni = new DevExpress.XtraEditors.TextEdit();
            this.m_lblHeiti = new System.Windows.Forms.Label();
            this.tboHeiti = new DevExpress.XtraEditors.TextEdit();
            this.m_lblTímabil = new System.Windows.Forms.Label();
            this.tboTímabil = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblUpplýsingastig = new System.Windows.Forms.Label();
            this.tboUpplýsingastig = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblMagn_lýsing = new System.Windows.Forms.Label();
            this.tboMagn_lýsing = new DevExpress.XtraEditors.MemoEdit();
            this.tlpStaðsetningarsvæði = new System.Windows.Forms.TableLayoutPanel();
            this.btnStaðsetningarsvæðiSýna = new System.Windows.Forms.Button();
            this.m_lblStaðsetningar = new System.Windows.Forms.Label();
            this.tboStaðsetningar = new DevExpress.XtraEditors.TextEdit();
            this.m_lblStaðsetningarsaga = new System.Windows.Forms.Label();
            this.lboStaðsetningarsaga = new DevExpress.XtraEditors.ListBoxControl();
            this.tlpSamhengissvæði = new System.Windows.Forms.TableLayoutPanel();
            this.btnSamhengissvæðiSýna = new System.Windows.Forms.Button();
            this.m_lblHeiti_skjalamyndara = new System.Windows.Forms.Label();
            this.tboHeiti_skjalamyndara = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblSaga_skjalamyndara = new System.Windows.Forms.Label();
            this.tboSaga_skjalamyndara = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblSaga_skjalanna = new System.Windows.Forms.Label();
            this.tboSaga_skjalanna = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblAfhendingar_tilfærslur = new System.Windows.Forms.Label();
            this.tboAfhendingar_tilfærslur = new DevExpress.XtraEditors.MemoEdit();
            this.tlpInnihaldssvæði = new System.Windows.Forms.TableLayoutPanel();
            this.btnInnihaldssvæðiSýna = new System.Windows.Forms.Button();
            this.m_lblYfirlit_innihald = new System.Windows.Forms.Label();
            this.tboYfirlit_innihald = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblTímaáætlanir = new System.Windows.Forms.Label();
            this.tboTímaáætlanir = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblFyrirsjáanlegar_viðbætur = new System.Windows.Forms.Label();
            this.tboFyrirsjáanlegar_viðbætur = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblInnri_skipan = new System.Windows.Forms.Label();
            this.tboInnri_skipan = new DevExpress.XtraEditors.MemoEdit();
            this.tlpAðgengissvæði = new System.Windows.Forms.TableLayoutPanel();
            this.btnAðgengissvæðiSýna = new System.Windows.Forms.Button();
            this.m_lblSkilyrði_aðgengi = new System.Windows.Forms.Label();
            this.tboSkilyrði_aðgengi = new DevExpress.XtraEditors.LookUpEdit();
            this.m_lblSkilyrði_endurprentun = new System.Windows.Forms.Label();
            this.tboSkilyrði_endurprentun = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblTungumál = new System.Windows.Forms.Label();
            this.tboTungumál = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblYtri_einkenni = new System.Windows.Forms.Label();
            this.tboYtri_einkenni = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblHjálpargögn = new System.Windows.Forms.Label();
            this.tboHjálpargögn = new DevExpress.XtraEditors.MemoEdit();
            this.tlpTengslasvæði = new System.Windows.Forms.TableLayoutPanel();
            this.btnTengslasvæðiSýna = new System.Windows.Forms.Button();
            this.m_lblTilvist_frumrita = new System.Windows.Forms.Label();
            this.tboTilvist_frumrita = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblTilvist_afrita = new System.Windows.Forms.Label();
            this.tboTilvist_afrita = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblSkyld_skjöl = new System.Windows.Forms.Label();
            this.tboSkyld_skjöl = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblÚtgáfuupplýsingar = new System.Windows.Forms.Label();
            this.tboÚtgáfuupplýsingar = new DevExpress.XtraEditors.MemoEdit();
            this.tlpAthugasemdir = new System.Windows.Forms.TableLayoutPanel();
            this.btnAthugasemdirSýna = new System.Windows.Forms.Button();
            this.m_lblAthugasemdir = new System.Windows.Forms.Label();
            this.tboAthugasemdir = new DevExpress.XtraEditors.MemoEdit();
            this.tlpStjórnsvæði = new System.Windows.Forms.TableLayoutPanel();
            this.btnStjórnsvæðiSýna = new System.Windows.Forms.Button();
            this.m_lblAthugasemdir_skjalavarðar = new System.Windows.Forms.Label();
            this.tboAthugasemdir_skjalavarðar = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblReglur_venjur = new System.Windows.Forms.Label();
            this.tboReglur_venjur = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblDagsetningar = new System.Windows.Forms.Label();
            this.lboDagsetningar = new DevExpress.XtraEditors.ListBoxControl();
            this.m_imlSvæði = new System.Windows.Forms.ImageList(this.components);
            this.m_pnlFærslur = new System.Windows.Forms.Panel();
            this.m_btnFinnaBreyta = new System.Windows.Forms.Button();
            this.m_btnMynd = new System.Windows.Forms.Button();
            this.m_lblFaerslaAf = new System.Windows.Forms.Label();
            this.m_btnFyrsta = new System.Windows.Forms.Button();
            this.m_btnFyrri = new System.Windows.Forms.Button();
            this.m_btnNæsta = new System.Windows.Forms.Button();
            this.m_btnSíðasta = new System.Windows.Forms.Button();
            this.m_tboFærsla = new System.Windows.Forms.TextBox();
            this.tlpProperties.SuspendLayout();
            this.tlpKennisvæði.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tboAuðkenni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboHeiti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboTímabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboUpplýsingastig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboMagn_lýsing.Properties)).BeginInit();
            this.tlpStaðsetningarsvæði.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tboStaðsetningar.Properties)).BeginInit();
            this.tlpSamhengissvæði.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tboHeiti_skjalamyndara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboSaga_skjalamyndara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboSaga_skjalanna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboAfhendingar_tilfærslur.Properties)).BeginInit();
            this.tlpInnihaldssvæði.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tboYfirlit_innihald.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboTímaáætlanir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboFyrirsjáanlegar_viðbætur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboInnri_skipan.Properties)).BeginInit();
            this.tlpAðgengissvæði.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tboSkilyrði_aðgengi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboSkilyrði_endurprentun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboTungumál.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboYtri_einkenni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboHjálpargögn.Properties)).BeginInit();
            this.tlpTengslasvæði.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tboTilvist_frumrita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboTilvist_afrita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboSkyld_skjöl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboÚtgáfuupplýsingar.Properties)).BeginInit();
            this.tlpAthugasemdir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tboAthugasemdir.Properties)).BeginInit();
            this.tlpStjórnsvæði.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tboAthugasemdir_skjalavarðar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboReglur_venjur.Properties)).BeginInit();
            this.m_pnlFærslur.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitill
            // 
            this.lblTitill.BackColor = System.Drawing.SystemColors.Desktop;
            this.lblTitill.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitill.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitill.ForeColor = System.Drawing.Color.White;
            this.lblTitill.Location = new System.Drawing.Point(0, 0);
            this.lblTitill.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitill.Name = "lblTitill";
            this.lblTitill.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblTitill.Size = new System.Drawing.Size(866, 24);
            this.lblTitill.TabIndex = 0;
            this.lblTitill.Text = "Skráning";
            this.lblTitill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpProperties
            // 
            this.tlpProperties.AutoScroll = true;
            this.tlpProperties.ColumnCount = 1;
            this.tlpProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProperties.Controls.Add(this.tlpKennisvæði, 0, 0);
            this.tlpProperties.Controls.Add(this.tlpStaðsetningarsvæði, 0, 1);
            this.tlpProperties.Controls.Add(this.tlpSamhengissvæði, 0, 2);
            this.tlpProperties.Controls.Add(this.tlpInnihaldssvæði, 0, 3);
            this.tlpProperties.Controls.Add(this.tlpAðgengissvæði, 0, 4);
            this.tlpProperties.Controls.Add(this.tlpTengslasvæði, 0, 5);
            this.tlpProperties.Controls.Add(this.tlpAthugasemdir, 0, 6);
            this.tlpProperties.Controls.Add(this.tlpStjórnsvæði, 0, 7);
            this.tlpProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpProperties.Location = new System.Drawing.Point(0, 24);
            this.tlpProperties.Name = "tlpProperties";
            this.tlpProperties.RowCount = 9;
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProperties.Size = new System.Drawing.Size(866, 444);
            this.tlpProperties.TabIndex = 1;
            // 
            // tlpKennisvæði
            // 
            this.tlpKennisvæði.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpKennisvæði.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpKennisvæði.ColumnCount = 2;
            this.tlpKennisvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpKennisvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpKennisvæði.Controls.Add(this.btnKennisvæðiSýna, 0, 0);
            this.tlpKennisvæði.Controls.Add(this.m_lblAuðkenni, 0, 1);
            this.tlpKennisvæði.Controls.Add(this.tboAuðkenni, 1, 1);
            this.tlpKennisvæði.Controls.Add(this.m_lblHeiti, 0, 2);
            this.tlpKennisvæði.Controls.Add(this.tboHeiti, 1, 2);
            this.tlpKennisvæði.Controls.Add(this.m_lblTímabil, 0, 3);
            this.tlpKennisvæði.Controls.Add(this.tboTímabil, 1, 3);
            this.tlpKennisvæði.Controls.Add(this.m_lblUpplýsingastig, 0, 4);
            this.tlpKennisvæði.Controls.Add(this.tboUpplýsingastig, 1, 4);
            this.tlpKennisvæði.Controls.Add(this.m_lblMagn_lýsing, 0, 5);
            this.tlpKennisvæði.Controls.Add(this.tboMagn_lýsing, 1, 5);
            this.tlpKennisvæði.Location = new System.Drawing.Point(3, 3);
            this.tlpKennisvæði.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tlpKennisvæði.Name = "tlpKennisvæði";
            this.tlpKennisvæði.RowCount = 6;
            this.tlpKennisvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKennisvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKennisvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKennisvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKennisvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKennisvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpKennisvæði.Size = new System.Drawing.Size(860, 127);
            this.tlpKennisvæði.TabIndex = 0;
            // 
            // btnKennisvæðiSýna
            // 
            this.tlpKennisvæði.SetColumnSpan(this.btnKennisvæðiSýna, 2);
            this.btnKennisvæðiSýna.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnKennisvæðiSýna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKennisvæðiSýna.FlatAppearance.BorderSize = 0;
            this.btnKennisvæðiSýna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKennisvæðiSýna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKennisvæðiSýna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKennisvæðiSýna.ImageIndex = 0;
            this.btnKennisvæðiSýna.ImageList = this.m_imlSvæði;
            this.btnKennisvæðiSýna.Location = new System.Drawing.Point(1, 1);
            this.btnKennisvæðiSýna.Margin = new System.Windows.Forms.Padding(0);
            this.btnKennisvæðiSýna.Name = "btnKennisvæðiSýna";
            this.btnKennisvæðiSýna.Size = new System.Drawing.Size(858, 20);
            this.btnKennisvæðiSýna.TabIndex = 0;
            this.btnKennisvæðiSýna.TabStop = false;
            this.btnKennisvæðiSýna.Text = "Kennisvæði";
            this.btnKennisvæðiSýna.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKennisvæðiSýna.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKennisvæðiSýna.UseVisualStyleBackColor = false;
            this.btnKennisvæðiSýna.Click += new System.EventHandler(this.btnDefaultSvæðiSýna_Click);
            // 
            // m_lblAuðkenni
            // 
            this.m_lblAuðkenni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblAuðkenni.Location = new System.Drawing.Point(1, 22);
            this.m_lblAuðkenni.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblAuðkenni.Name = "m_lblAuðkenni";
            this.m_lblAuðkenni.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblAuðkenni.Size = new System.Drawing.Size(230, 20);
            this.m_lblAuðkenni.TabIndex = 1;
            this.m_lblAuðkenni.Text = "3.1.1 Auðkenni";
            // 
            // tboAuðkenni
            // 
            this.tboAuðkenni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboAuðkenni.EditValue = "";
            this.tboAuðkenni.Location = new System.Drawing.Point(232, 22);
            this.tboAuðkenni.Margin = new System.Windows.Forms.Padding(0);
            this.tboAuðkenni.Name = "tboAuðkenni";
            this.tboAuðkenni.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboAuðkenni.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboAuðkenni.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboAuðkenni.Size = new System.Drawing.Size(627, 20);
            this.tboAuðkenni.TabIndex = 2;
            this.tboAuðkenni.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblHeiti
            // 
            this.m_lblHeiti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblHeiti.Location = new System.Drawing.Point(1, 43);
            this.m_lblHeiti.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblHeiti.Name = "m_lblHeiti";
            this.m_lblHeiti.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblHeiti.Size = new System.Drawing.Size(230, 20);
            this.m_lblHeiti.TabIndex = 3;
            this.m_lblHeiti.Text = "3.1.2 Titill";
            // 
            // tboHeiti
            // 
            this.tboHeiti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboHeiti.EditValue = "";
            this.tboHeiti.Location = new System.Drawing.Point(232, 43);
            this.tboHeiti.Margin = new System.Windows.Forms.Padding(0);
            this.tboHeiti.Name = "tboHeiti";
            this.tboHeiti.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboHeiti.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboHeiti.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboHeiti.Size = new System.Drawing.Size(627, 20);
            this.tboHeiti.TabIndex = 4;
            this.tboHeiti.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblTímabil
            // 
            this.m_lblTímabil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblTímabil.Location = new System.Drawing.Point(1, 64);
            this.m_lblTímabil.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblTímabil.Name = "m_lblTímabil";
            this.m_lblTímabil.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblTímabil.Size = new System.Drawing.Size(230, 20);
            this.m_lblTímabil.TabIndex = 5;
            this.m_lblTímabil.Text = "3.1.3 Tímabil";
            // 
            // tboTímabil
            // 
            this.tboTímabil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboTímabil.EditValue = "";
            this.tboTímabil.Location = new System.Drawing.Point(232, 64);
            this.tboTímabil.Margin = new System.Windows.Forms.Padding(0);
            this.tboTímabil.Name = "tboTímabil";
            this.tboTímabil.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboTímabil.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboTímabil.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboTímabil.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboTímabil.Size = new System.Drawing.Size(627, 20);
            this.tboTímabil.TabIndex = 6;
            this.tboTímabil.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblUpplýsingastig
            // 
            this.m_lblUpplýsingastig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblUpplýsingastig.Location = new System.Drawing.Point(1, 85);
            this.m_lblUpplýsingastig.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblUpplýsingastig.Name = "m_lblUpplýsingastig";
            this.m_lblUpplýsingastig.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblUpplýsingastig.Size = new System.Drawing.Size(230, 20);
            this.m_lblUpplýsingastig.TabIndex = 7;
            this.m_lblUpplýsingastig.Text = "3.1.4 Upplýsingastig";
            // 
            // tboUpplýsingastig
            // 
            this.tboUpplýsingastig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboUpplýsingastig.EditValue = "";
            this.tboUpplýsingastig.Location = new System.Drawing.Point(232, 85);
            this.tboUpplýsingastig.Margin = new System.Windows.Forms.Padding(0);
            this.tboUpplýsingastig.Name = "tboUpplýsingastig";
            this.tboUpplýsingastig.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboUpplýsingastig.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboUpplýsingastig.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboUpplýsingastig.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboUpplýsingastig.Size = new System.Drawing.Size(627, 20);
            this.tboUpplýsingastig.TabIndex = 8;
            this.tboUpplýsingastig.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblMagn_lýsing
            // 
            this.m_lblMagn_lýsing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblMagn_lýsing.Location = new System.Drawing.Point(1, 106);
            this.m_lblMagn_lýsing.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblMagn_lýsing.Name = "m_lblMagn_lýsing";
            this.m_lblMagn_lýsing.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblMagn_lýsing.Size = new System.Drawing.Size(230, 20);
            this.m_lblMagn_lýsing.TabIndex = 9;
            this.m_lblMagn_lýsing.Text = "3.1.5 Lýsing á magni og tegund";
            // 
            // tboMagn_lýsing
            // 
            this.tboMagn_lýsing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboMagn_lýsing.EditValue = "";
            this.tboMagn_lýsing.Location = new System.Drawing.Point(232, 106);
            this.tboMagn_lýsing.Margin = new System.Windows.Forms.Padding(0);
            this.tboMagn_lýsing.Name = "tboMagn_lýsing";
            this.tboMagn_lýsing.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboMagn_lýsing.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboMagn_lýsing.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboMagn_lýsing.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboMagn_lýsing.Size = new System.Drawing.Size(627, 20);
            this.tboMagn_lýsing.TabIndex = 10;
            this.tboMagn_lýsing.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // tlpStaðsetningarsvæði
            // 
            this.tlpStaðsetningarsvæði.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpStaðsetningarsvæði.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpStaðsetningarsvæði.ColumnCount = 2;
            this.tlpStaðsetningarsvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpStaðsetningarsvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStaðsetningarsvæði.Controls.Add(this.btnStaðsetningarsvæðiSýna, 0, 0);
            this.tlpStaðsetningarsvæði.Controls.Add(this.m_lblStaðsetningar, 0, 1);
            this.tlpStaðsetningarsvæði.Controls.Add(this.tboStaðsetningar, 1, 1);
            this.tlpStaðsetningarsvæði.Controls.Add(this.m_lblStaðsetningarsaga, 0, 2);
            this.tlpStaðsetningarsvæði.Controls.Add(this.lboStaðsetningarsaga, 1, 2);
            this.tlpStaðsetningarsvæði.Location = new System.Drawing.Point(3, 133);
            this.tlpStaðsetningarsvæði.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tlpStaðsetningarsvæði.Name = "tlpStaðsetningarsvæði";
            this.tlpStaðsetningarsvæði.RowCount = 3;
            this.tlpStaðsetningarsvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStaðsetningarsvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStaðsetningarsvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStaðsetningarsvæði.Size = new System.Drawing.Size(860, 64);
            this.tlpStaðsetningarsvæði.TabIndex = 1;
            // 
            // btnStaðsetningarsvæðiSýna
            // 
            this.tlpStaðsetningarsvæði.SetColumnSpan(this.btnStaðsetningarsvæðiSýna, 2);
            this.btnStaðsetningarsvæðiSýna.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnStaðsetningarsvæðiSýna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStaðsetningarsvæðiSýna.FlatAppearance.BorderSize = 0;
            this.btnStaðsetningarsvæðiSýna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStaðsetningarsvæðiSýna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaðsetningarsvæðiSýna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStaðsetningarsvæðiSýna.ImageIndex = 0;
            this.btnStaðsetningarsvæðiSýna.ImageList = this.m_imlSvæði;
            this.btnStaðsetningarsvæðiSýna.Location = new System.Drawing.Point(1, 1);
            this.btnStaðsetningarsvæðiSýna.Margin = new System.Windows.Forms.Padding(0);
            this.btnStaðsetningarsvæðiSýna.Name = "btnStaðsetningarsvæðiSýna";
            this.btnStaðsetningarsvæðiSýna.Size = new System.Drawing.Size(858, 20);
            this.btnStaðsetningarsvæðiSýna.TabIndex = 0;
            this.btnStaðsetningarsvæðiSýna.TabStop = false;
            this.btnStaðsetningarsvæðiSýna.Text = "Staðsetningarsvæði";
            this.btnStaðsetningarsvæðiSýna.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStaðsetningarsvæðiSýna.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStaðsetningarsvæðiSýna.UseVisualStyleBackColor = false;
            this.btnStaðsetningarsvæðiSýna.Click += new System.EventHandler(this.btnDefaultSvæðiSýna_Click);
            // 
            // m_lblStaðsetningar
            // 
            this.m_lblStaðsetningar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblStaðsetningar.Location = new System.Drawing.Point(1, 22);
            this.m_lblStaðsetningar.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblStaðsetningar.Name = "m_lblStaðsetningar";
            this.m_lblStaðsetningar.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblStaðsetningar.Size = new System.Drawing.Size(230, 20);
            this.m_lblStaðsetningar.TabIndex = 1;
            this.m_lblStaðsetningar.Text = "Staðsetningar";
            // 
            // tboStaðsetningar
            // 
            this.tboStaðsetningar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboStaðsetningar.EditValue = "";
            this.tboStaðsetningar.Location = new System.Drawing.Point(232, 22);
            this.tboStaðsetningar.Margin = new System.Windows.Forms.Padding(0);
            this.tboStaðsetningar.Name = "tboStaðsetningar";
            this.tboStaðsetningar.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboStaðsetningar.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboStaðsetningar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboStaðsetningar.Size = new System.Drawing.Size(627, 20);
            this.tboStaðsetningar.TabIndex = 2;
            this.tboStaðsetningar.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblStaðsetningarsaga
            // 
            this.m_lblStaðsetningarsaga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblStaðsetningarsaga.Location = new System.Drawing.Point(1, 43);
            this.m_lblStaðsetningarsaga.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblStaðsetningarsaga.Name = "m_lblStaðsetningarsaga";
            this.m_lblStaðsetningarsaga.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblStaðsetningarsaga.Size = new System.Drawing.Size(230, 20);
            this.m_lblStaðsetningarsaga.TabIndex = 3;
            this.m_lblStaðsetningarsaga.Text = "Staðsetningarsaga";
            // 
            // lboStaðsetningarsaga
            // 
            this.lboStaðsetningarsaga.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lboStaðsetningarsaga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lboStaðsetningarsaga.IntegralHeight = false;
            this.lboStaðsetningarsaga.Location = new System.Drawing.Point(232, 43);
            this.lboStaðsetningarsaga.Margin = new System.Windows.Forms.Padding(0);
            this.lboStaðsetningarsaga.Name = "lboStaðsetningarsaga";
            this.lboStaðsetningarsaga.Size = new System.Drawing.Size(627, 20);
            this.lboStaðsetningarsaga.TabIndex = 4;
            // 
            // tlpSamhengissvæði
            // 
            this.tlpSamhengissvæði.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSamhengissvæði.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpSamhengissvæði.ColumnCount = 2;
            this.tlpSamhengissvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpSamhengissvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSamhengissvæði.Controls.Add(this.btnSamhengissvæðiSýna, 0, 0);
            this.tlpSamhengissvæði.Controls.Add(this.m_lblHeiti_skjalamyndara, 0, 1);
            this.tlpSamhengissvæði.Controls.Add(this.tboHeiti_skjalamyndara, 1, 1);
            this.tlpSamhengissvæði.Controls.Add(this.m_lblSaga_skjalamyndara, 0, 2);
            this.tlpSamhengissvæði.Controls.Add(this.tboSaga_skjalamyndara, 1, 2);
            this.tlpSamhengissvæði.Controls.Add(this.m_lblSaga_skjalanna, 0, 3);
            this.tlpSamhengissvæði.Controls.Add(this.tboSaga_skjalanna, 1, 3);
            this.tlpSamhengissvæði.Controls.Add(this.m_lblAfhendingar_tilfærslur, 0, 4);
            this.tlpSamhengissvæði.Controls.Add(this.tboAfhendingar_tilfærslur, 1, 4);
            this.tlpSamhengissvæði.Location = new System.Drawing.Point(3, 200);
            this.tlpSamhengissvæði.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tlpSamhengissvæði.Name = "tlpSamhengissvæði";
            this.tlpSamhengissvæði.RowCount = 5;
            this.tlpSamhengissvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSamhengissvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSamhengissvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSamhengissvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSamhengissvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSamhengissvæði.Size = new System.Drawing.Size(860, 106);
            this.tlpSamhengissvæði.TabIndex = 2;
            // 
            // btnSamhengissvæðiSýna
            // 
            this.tlpSamhengissvæði.SetColumnSpan(this.btnSamhengissvæðiSýna, 2);
            this.btnSamhengissvæðiSýna.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSamhengissvæðiSýna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSamhengissvæðiSýna.FlatAppearance.BorderSize = 0;
            this.btnSamhengissvæðiSýna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSamhengissvæðiSýna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSamhengissvæðiSýna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSamhengissvæðiSýna.ImageIndex = 0;
            this.btnSamhengissvæðiSýna.ImageList = this.m_imlSvæði;
            this.btnSamhengissvæðiSýna.Location = new System.Drawing.Point(1, 1);
            this.btnSamhengissvæðiSýna.Margin = new System.Windows.Forms.Padding(0);
            this.btnSamhengissvæðiSýna.Name = "btnSamhengissvæðiSýna";
            this.btnSamhengissvæðiSýna.Size = new System.Drawing.Size(858, 20);
            this.btnSamhengissvæðiSýna.TabIndex = 0;
            this.btnSamhengissvæðiSýna.TabStop = false;
            this.btnSamhengissvæðiSýna.Text = "Samhengissvæði";
            this.btnSamhengissvæðiSýna.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSamhengissvæðiSýna.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSamhengissvæðiSýna.UseVisualStyleBackColor = false;
            this.btnSamhengissvæðiSýna.Click += new System.EventHandler(this.btnDefaultSvæðiSýna_Click);
            // 
            // m_lblHeiti_skjalamyndara
            // 
            this.m_lblHeiti_skjalamyndara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblHeiti_skjalamyndara.Location = new System.Drawing.Point(1, 22);
            this.m_lblHeiti_skjalamyndara.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblHeiti_skjalamyndara.Name = "m_lblHeiti_skjalamyndara";
            this.m_lblHeiti_skjalamyndara.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblHeiti_skjalamyndara.Size = new System.Drawing.Size(230, 20);
            this.m_lblHeiti_skjalamyndara.TabIndex = 1;
            this.m_lblHeiti_skjalamyndara.Text = "3.2.1 Nafn skjalamyndara";
            // 
            // tboHeiti_skjalamyndara
            // 
            this.tboHeiti_skjalamyndara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboHeiti_skjalamyndara.EditValue = "";
            this.tboHeiti_skjalamyndara.Location = new System.Drawing.Point(232, 22);
            this.tboHeiti_skjalamyndara.Margin = new System.Windows.Forms.Padding(0);
            this.tboHeiti_skjalamyndara.Name = "tboHeiti_skjalamyndara";
            this.tboHeiti_skjalamyndara.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboHeiti_skjalamyndara.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboHeiti_skjalamyndara.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboHeiti_skjalamyndara.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboHeiti_skjalamyndara.Size = new System.Drawing.Size(627, 20);
            this.tboHeiti_skjalamyndara.TabIndex = 2;
            this.tboHeiti_skjalamyndara.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblSaga_skjalamyndara
            // 
            this.m_lblSaga_skjalamyndara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblSaga_skjalamyndara.Location = new System.Drawing.Point(1, 43);
            this.m_lblSaga_skjalamyndara.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblSaga_skjalamyndara.Name = "m_lblSaga_skjalamyndara";
            this.m_lblSaga_skjalamyndara.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblSaga_skjalamyndara.Size = new System.Drawing.Size(230, 20);
            this.m_lblSaga_skjalamyndara.TabIndex = 3;
            this.m_lblSaga_skjalamyndara.Text = "3.2.2 Saga skjalamyndara";
            // 
            // tboSaga_skjalamyndara
            // 
            this.tboSaga_skjalamyndara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboSaga_skjalamyndara.EditValue = "";
            this.tboSaga_skjalamyndara.Location = new System.Drawing.Point(232, 43);
            this.tboSaga_skjalamyndara.Margin = new System.Windows.Forms.Padding(0);
            this.tboSaga_skjalamyndara.Name = "tboSaga_skjalamyndara";
            this.tboSaga_skjalamyndara.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboSaga_skjalamyndara.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboSaga_skjalamyndara.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboSaga_skjalamyndara.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboSaga_skjalamyndara.Size = new System.Drawing.Size(627, 20);
            this.tboSaga_skjalamyndara.TabIndex = 4;
            this.tboSaga_skjalamyndara.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblSaga_skjalanna
            // 
            this.m_lblSaga_skjalanna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblSaga_skjalanna.Location = new System.Drawing.Point(1, 64);
            this.m_lblSaga_skjalanna.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblSaga_skjalanna.Name = "m_lblSaga_skjalanna";
            this.m_lblSaga_skjalanna.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblSaga_skjalanna.Size = new System.Drawing.Size(230, 20);
            this.m_lblSaga_skjalanna.TabIndex = 5;
            this.m_lblSaga_skjalanna.Text = "3.2.3 Saga skjalanna";
            // 
            // tboSaga_skjalanna
            // 
            this.tboSaga_skjalanna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboSaga_skjalanna.EditValue = "";
            this.tboSaga_skjalanna.Location = new System.Drawing.Point(232, 64);
            this.tboSaga_skjalanna.Margin = new System.Windows.Forms.Padding(0);
            this.tboSaga_skjalanna.Name = "tboSaga_skjalanna";
            this.tboSaga_skjalanna.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboSaga_skjalanna.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboSaga_skjalanna.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboSaga_skjalanna.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboSaga_skjalanna.Size = new System.Drawing.Size(627, 20);
            this.tboSaga_skjalanna.TabIndex = 6;
            this.tboSaga_skjalanna.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblAfhendingar_tilfærslur
            // 
            this.m_lblAfhendingar_tilfærslur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblAfhendingar_tilfærslur.Location = new System.Drawing.Point(1, 85);
            this.m_lblAfhendingar_tilfærslur.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblAfhendingar_tilfærslur.Name = "m_lblAfhendingar_tilfærslur";
            this.m_lblAfhendingar_tilfærslur.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblAfhendingar_tilfærslur.Size = new System.Drawing.Size(230, 20);
            this.m_lblAfhendingar_tilfærslur.TabIndex = 7;
            this.m_lblAfhendingar_tilfærslur.Text = "3.2.4 Afhendingar/tilfærslur";
            // 
            // tboAfhendingar_tilfærslur
            // 
            this.tboAfhendingar_tilfærslur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboAfhendingar_tilfærslur.EditValue = "";
            this.tboAfhendingar_tilfærslur.Location = new System.Drawing.Point(232, 85);
            this.tboAfhendingar_tilfærslur.Margin = new System.Windows.Forms.Padding(0);
            this.tboAfhendingar_tilfærslur.Name = "tboAfhendingar_tilfærslur";
            this.tboAfhendingar_tilfærslur.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboAfhendingar_tilfærslur.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboAfhendingar_tilfærslur.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboAfhendingar_tilfærslur.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboAfhendingar_tilfærslur.Size = new System.Drawing.Size(627, 20);
            this.tboAfhendingar_tilfærslur.TabIndex = 8;
            this.tboAfhendingar_tilfærslur.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // tlpInnihaldssvæði
            // 
            this.tlpInnihaldssvæði.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpInnihaldssvæði.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpInnihaldssvæði.ColumnCount = 2;
            this.tlpInnihaldssvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpInnihaldssvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInnihaldssvæði.Controls.Add(this.btnInnihaldssvæðiSýna, 0, 0);
            this.tlpInnihaldssvæði.Controls.Add(this.m_lblYfirlit_innihald, 0, 1);
            this.tlpInnihaldssvæði.Controls.Add(this.tboYfirlit_innihald, 1, 1);
            this.tlpInnihaldssvæði.Controls.Add(this.m_lblTímaáætlanir, 0, 2);
            this.tlpInnihaldssvæði.Controls.Add(this.tboTímaáætlanir, 1, 2);
            this.tlpInnihaldssvæði.Controls.Add(this.m_lblFyrirsjáanlegar_viðbætur, 0, 3);
            this.tlpInnihaldssvæði.Controls.Add(this.tboFyrirsjáanlegar_viðbætur, 1, 3);
            this.tlpInnihaldssvæði.Controls.Add(this.m_lblInnri_skipan, 0, 4);
            this.tlpInnihaldssvæði.Controls.Add(this.tboInnri_skipan, 1, 4);
            this.tlpInnihaldssvæði.Location = new System.Drawing.Point(3, 309);
            this.tlpInnihaldssvæði.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tlpInnihaldssvæði.Name = "tlpInnihaldssvæði";
            this.tlpInnihaldssvæði.RowCount = 5;
            this.tlpInnihaldssvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpInnihaldssvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpInnihaldssvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpInnihaldssvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpInnihaldssvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpInnihaldssvæði.Size = new System.Drawing.Size(860, 106);
            this.tlpInnihaldssvæði.TabIndex = 3;
            // 
            // btnInnihaldssvæðiSýna
            // 
            this.tlpInnihaldssvæði.SetColumnSpan(this.btnInnihaldssvæðiSýna, 2);
            this.btnInnihaldssvæðiSýna.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnInnihaldssvæðiSýna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInnihaldssvæðiSýna.FlatAppearance.BorderSize = 0;
            this.btnInnihaldssvæðiSýna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInnihaldssvæðiSýna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInnihaldssvæðiSýna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInnihaldssvæðiSýna.ImageIndex = 0;
            this.btnInnihaldssvæðiSýna.ImageList = this.m_imlSvæði;
            this.btnInnihaldssvæðiSýna.Location = new System.Drawing.Point(1, 1);
            this.btnInnihaldssvæðiSýna.Margin = new System.Windows.Forms.Padding(0);
            this.btnInnihaldssvæðiSýna.Name = "btnInnihaldssvæðiSýna";
            this.btnInnihaldssvæðiSýna.Size = new System.Drawing.Size(858, 20);
            this.btnInnihaldssvæðiSýna.TabIndex = 0;
            this.btnInnihaldssvæðiSýna.TabStop = false;
            this.btnInnihaldssvæðiSýna.Text = "Innihalds- og uppbyggingarsvæði";
            this.btnInnihaldssvæðiSýna.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInnihaldssvæðiSýna.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInnihaldssvæðiSýna.UseVisualStyleBackColor = false;
            this.btnInnihaldssvæðiSýna.Click += new System.EventHandler(this.btnDefaultSvæðiSýna_Click);
            // 
            // m_lblYfirlit_innihald
            // 
            this.m_lblYfirlit_innihald.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblYfirlit_innihald.Location = new System.Drawing.Point(1, 22);
            this.m_lblYfirlit_innihald.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblYfirlit_innihald.Name = "m_lblYfirlit_innihald";
            this.m_lblYfirlit_innihald.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblYfirlit_innihald.Size = new System.Drawing.Size(230, 20);
            this.m_lblYfirlit_innihald.TabIndex = 1;
            this.m_lblYfirlit_innihald.Text = "3.3.1 Yfirlit og innihald";
            // 
            // tboYfirlit_innihald
            // 
            this.tboYfirlit_innihald.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboYfirlit_innihald.EditValue = "";
            this.tboYfirlit_innihald.Location = new System.Drawing.Point(232, 22);
            this.tboYfirlit_innihald.Margin = new System.Windows.Forms.Padding(0);
            this.tboYfirlit_innihald.Name = "tboYfirlit_innihald";
            this.tboYfirlit_innihald.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboYfirlit_innihald.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboYfirlit_innihald.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboYfirlit_innihald.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboYfirlit_innihald.Size = new System.Drawing.Size(627, 20);
            this.tboYfirlit_innihald.TabIndex = 2;
            this.tboYfirlit_innihald.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblTímaáætlanir
            // 
            this.m_lblTímaáætlanir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblTímaáætlanir.Location = new System.Drawing.Point(1, 43);
            this.m_lblTímaáætlanir.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblTímaáætlanir.Name = "m_lblTímaáætlanir";
            this.m_lblTímaáætlanir.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblTímaáætlanir.Size = new System.Drawing.Size(230, 20);
            this.m_lblTímaáætlanir.TabIndex = 3;
            this.m_lblTímaáætlanir.Text = "3.3.2 Tímaáætlanir mat/eyðing";
            // 
            // tboTímaáætlanir
            // 
            this.tboTímaáætlanir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboTímaáætlanir.EditValue = "";
            this.tboTímaáætlanir.Location = new System.Drawing.Point(232, 43);
            this.tboTímaáætlanir.Margin = new System.Windows.Forms.Padding(0);
            this.tboTímaáætlanir.Name = "tboTímaáætlanir";
            this.tboTímaáætlanir.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboTímaáætlanir.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboTímaáætlanir.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboTímaáætlanir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboTímaáætlanir.Size = new System.Drawing.Size(627, 20);
            this.tboTímaáætlanir.TabIndex = 4;
            this.tboTímaáætlanir.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblFyrirsjáanlegar_viðbætur
            // 
            this.m_lblFyrirsjáanlegar_viðbætur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblFyrirsjáanlegar_viðbætur.Location = new System.Drawing.Point(1, 64);
            this.m_lblFyrirsjáanlegar_viðbætur.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblFyrirsjáanlegar_viðbætur.Name = "m_lblFyrirsjáanlegar_viðbætur";
            this.m_lblFyrirsjáanlegar_viðbætur.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblFyrirsjáanlegar_viðbætur.Size = new System.Drawing.Size(230, 20);
            this.m_lblFyrirsjáanlegar_viðbætur.TabIndex = 5;
            this.m_lblFyrirsjáanlegar_viðbætur.Text = "3.3.3 Fyrirsjáanlegar viðbætur";
            // 
            // tboFyrirsjáanlegar_viðbætur
            // 
            this.tboFyrirsjáanlegar_viðbætur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboFyrirsjáanlegar_viðbætur.EditValue = "";
            this.tboFyrirsjáanlegar_viðbætur.Location = new System.Drawing.Point(232, 64);
            this.tboFyrirsjáanlegar_viðbætur.Margin = new System.Windows.Forms.Padding(0);
            this.tboFyrirsjáanlegar_viðbætur.Name = "tboFyrirsjáanlegar_viðbætur";
            this.tboFyrirsjáanlegar_viðbætur.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboFyrirsjáanlegar_viðbætur.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboFyrirsjáanlegar_viðbætur.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboFyrirsjáanlegar_viðbætur.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboFyrirsjáanlegar_viðbætur.Size = new System.Drawing.Size(627, 20);
            this.tboFyrirsjáanlegar_viðbætur.TabIndex = 6;
            this.tboFyrirsjáanlegar_viðbætur.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblInnri_skipan
            // 
            this.m_lblInnri_skipan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblInnri_skipan.Location = new System.Drawing.Point(1, 85);
            this.m_lblInnri_skipan.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblInnri_skipan.Name = "m_lblInnri_skipan";
            this.m_lblInnri_skipan.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblInnri_skipan.Size = new System.Drawing.Size(230, 20);
            this.m_lblInnri_skipan.TabIndex = 7;
            this.m_lblInnri_skipan.Text = "3.3.4 Innri skipan";
            // 
            // tboInnri_skipan
            // 
            this.tboInnri_skipan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboInnri_skipan.EditValue = "";
            this.tboInnri_skipan.Location = new System.Drawing.Point(232, 85);
            this.tboInnri_skipan.Margin = new System.Windows.Forms.Padding(0);
            this.tboInnri_skipan.Name = "tboInnri_skipan";
            this.tboInnri_skipan.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboInnri_skipan.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboInnri_skipan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboInnri_skipan.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboInnri_skipan.Size = new System.Drawing.Size(627, 20);
            this.tboInnri_skipan.TabIndex = 8;
            this.tboInnri_skipan.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // tlpAðgengissvæði
            // 
            this.tlpAðgengissvæði.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpAðgengissvæði.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpAðgengissvæði.ColumnCount = 2;
            this.tlpAðgengissvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpAðgengissvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAðgengissvæði.Controls.Add(this.btnAðgengissvæðiSýna, 0, 0);
            this.tlpAðgengissvæði.Controls.Add(this.m_lblSkilyrði_aðgengi, 0, 1);
            this.tlpAðgengissvæði.Controls.Add(this.tboSkilyrði_aðgengi, 1, 1);
            this.tlpAðgengissvæði.Controls.Add(this.m_lblSkilyrði_endurprentun, 0, 2);
            this.tlpAðgengissvæði.Controls.Add(this.tboSkilyrði_endurprentun, 1, 2);
            this.tlpAðgengissvæði.Controls.Add(this.m_lblTungumál, 0, 3);
            this.tlpAðgengissvæði.Controls.Add(this.tboTungumál, 1, 3);
            this.tlpAðgengissvæði.Controls.Add(this.m_lblYtri_einkenni, 0, 4);
            this.tlpAðgengissvæði.Controls.Add(this.tboYtri_einkenni, 1, 4);
            this.tlpAðgengissvæði.Controls.Add(this.m_lblHjálpargögn, 0, 5);
            this.tlpAðgengissvæði.Controls.Add(this.tboHjálpargögn, 1, 5);
            this.tlpAðgengissvæði.Location = new System.Drawing.Point(3, 418);
            this.tlpAðgengissvæði.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tlpAðgengissvæði.Name = "tlpAðgengissvæði";
            this.tlpAðgengissvæði.RowCount = 6;
            this.tlpAðgengissvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAðgengissvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAðgengissvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAðgengissvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAðgengissvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAðgengissvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAðgengissvæði.Size = new System.Drawing.Size(860, 127);
            this.tlpAðgengissvæði.TabIndex = 4;
            // 
            // btnAðgengissvæðiSýna
            // 
            this.tlpAðgengissvæði.SetColumnSpan(this.btnAðgengissvæðiSýna, 2);
            this.btnAðgengissvæðiSýna.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAðgengissvæðiSýna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAðgengissvæðiSýna.FlatAppearance.BorderSize = 0;
            this.btnAðgengissvæðiSýna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAðgengissvæðiSýna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAðgengissvæðiSýna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAðgengissvæðiSýna.ImageIndex = 0;
            this.btnAðgengissvæðiSýna.ImageList = this.m_imlSvæði;
            this.btnAðgengissvæðiSýna.Location = new System.Drawing.Point(1, 1);
            this.btnAðgengissvæðiSýna.Margin = new System.Windows.Forms.Padding(0);
            this.btnAðgengissvæðiSýna.Name = "btnAðgengissvæðiSýna";
            this.btnAðgengissvæðiSýna.Size = new System.Drawing.Size(858, 20);
            this.btnAðgengissvæðiSýna.TabIndex = 0;
            this.btnAðgengissvæðiSýna.TabStop = false;
            this.btnAðgengissvæðiSýna.Text = "Aðgengis- og notkunarsvæði";
            this.btnAðgengissvæðiSýna.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAðgengissvæðiSýna.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAðgengissvæðiSýna.UseVisualStyleBackColor = false;
            this.btnAðgengissvæðiSýna.Click += new System.EventHandler(this.btnDefaultSvæðiSýna_Click);
            // 
            // m_lblSkilyrði_aðgengi
            // 
            this.m_lblSkilyrði_aðgengi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblSkilyrði_aðgengi.Location = new System.Drawing.Point(1, 22);
            this.m_lblSkilyrði_aðgengi.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblSkilyrði_aðgengi.Name = "m_lblSkilyrði_aðgengi";
            this.m_lblSkilyrði_aðgengi.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblSkilyrði_aðgengi.Size = new System.Drawing.Size(230, 20);
            this.m_lblSkilyrði_aðgengi.TabIndex = 1;
            this.m_lblSkilyrði_aðgengi.Text = "3.4.1 Skilyrði fyrir aðgengi";
            // 
            // tboSkilyrði_aðgengi
            // 
            this.tboSkilyrði_aðgengi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboSkilyrði_aðgengi.Location = new System.Drawing.Point(232, 22);
            this.tboSkilyrði_aðgengi.Margin = new System.Windows.Forms.Padding(0);
            this.tboSkilyrði_aðgengi.Name = "tboSkilyrði_aðgengi";
            this.tboSkilyrði_aðgengi.Size = new System.Drawing.Size(627, 20);
            this.tboSkilyrði_aðgengi.TabIndex = 2;
            this.tboSkilyrði_aðgengi.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblSkilyrði_endurprentun
            // 
            this.m_lblSkilyrði_endurprentun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblSkilyrði_endurprentun.Location = new System.Drawing.Point(1, 43);
            this.m_lblSkilyrði_endurprentun.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblSkilyrði_endurprentun.Name = "m_lblSkilyrði_endurprentun";
            this.m_lblSkilyrði_endurprentun.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblSkilyrði_endurprentun.Size = new System.Drawing.Size(230, 20);
            this.m_lblSkilyrði_endurprentun.TabIndex = 3;
            this.m_lblSkilyrði_endurprentun.Text = "3.4.2 Skilyrði um endurprentun";
            // 
            // tboSkilyrði_endurprentun
            // 
            this.tboSkilyrði_endurprentun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboSkilyrði_endurprentun.EditValue = "";
            this.tboSkilyrði_endurprentun.Location = new System.Drawing.Point(232, 43);
            this.tboSkilyrði_endurprentun.Margin = new System.Windows.Forms.Padding(0);
            this.tboSkilyrði_endurprentun.Name = "tboSkilyrði_endurprentun";
            this.tboSkilyrði_endurprentun.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboSkilyrði_endurprentun.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboSkilyrði_endurprentun.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboSkilyrði_endurprentun.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboSkilyrði_endurprentun.Size = new System.Drawing.Size(627, 20);
            this.tboSkilyrði_endurprentun.TabIndex = 4;
            this.tboSkilyrði_endurprentun.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblTungumál
            // 
            this.m_lblTungumál.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblTungumál.Location = new System.Drawing.Point(1, 64);
            this.m_lblTungumál.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblTungumál.Name = "m_lblTungumál";
            this.m_lblTungumál.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblTungumál.Size = new System.Drawing.Size(230, 20);
            this.m_lblTungumál.TabIndex = 5;
            this.m_lblTungumál.Text = "3.4.3 Tungumál";
            // 
            // tboTungumál
            // 
            this.tboTungumál.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboTungumál.EditValue = "";
            this.tboTungumál.Location = new System.Drawing.Point(232, 64);
            this.tboTungumál.Margin = new System.Windows.Forms.Padding(0);
            this.tboTungumál.Name = "tboTungumál";
            this.tboTungumál.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboTungumál.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboTungumál.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboTungumál.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboTungumál.Size = new System.Drawing.Size(627, 20);
            this.tboTungumál.TabIndex = 6;
            this.tboTungumál.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblYtri_einkenni
            // 
            this.m_lblYtri_einkenni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblYtri_einkenni.Location = new System.Drawing.Point(1, 85);
            this.m_lblYtri_einkenni.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblYtri_einkenni.Name = "m_lblYtri_einkenni";
            this.m_lblYtri_einkenni.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblYtri_einkenni.Size = new System.Drawing.Size(230, 20);
            this.m_lblYtri_einkenni.TabIndex = 7;
            this.m_lblYtri_einkenni.Text = "3.4.4 Ytri einkenni og tæknileg skilyrði";
            // 
            // tboYtri_einkenni
            // 
            this.tboYtri_einkenni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboYtri_einkenni.EditValue = "";
            this.tboYtri_einkenni.Location = new System.Drawing.Point(232, 85);
            this.tboYtri_einkenni.Margin = new System.Windows.Forms.Padding(0);
            this.tboYtri_einkenni.Name = "tboYtri_einkenni";
            this.tboYtri_einkenni.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboYtri_einkenni.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboYtri_einkenni.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboYtri_einkenni.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboYtri_einkenni.Size = new System.Drawing.Size(627, 20);
            this.tboYtri_einkenni.TabIndex = 8;
            this.tboYtri_einkenni.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblHjálpargögn
            // 
            this.m_lblHjálpargögn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblHjálpargögn.Location = new System.Drawing.Point(1, 106);
            this.m_lblHjálpargögn.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblHjálpargögn.Name = "m_lblHjálpargögn";
            this.m_lblHjálpargögn.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblHjálpargögn.Size = new System.Drawing.Size(230, 20);
            this.m_lblHjálpargögn.TabIndex = 9;
            this.m_lblHjálpargögn.Text = "3.4.5 Hjálpargögn";
            // 
            // tboHjálpargögn
            // 
            this.tboHjálpargögn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboHjálpargögn.EditValue = "";
            this.tboHjálpargögn.Location = new System.Drawing.Point(232, 106);
            this.tboHjálpargögn.Margin = new System.Windows.Forms.Padding(0);
            this.tboHjálpargögn.Name = "tboHjálpargögn";
            this.tboHjálpargögn.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboHjálpargögn.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboHjálpargögn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboHjálpargögn.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboHjálpargögn.Size = new System.Drawing.Size(627, 20);
            this.tboHjálpargögn.TabIndex = 10;
            this.tboHjálpargögn.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // tlpTengslasvæði
            // 
            this.tlpTengslasvæði.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTengslasvæði.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpTengslasvæði.ColumnCount = 2;
            this.tlpTengslasvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpTengslasvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTengslasvæði.Controls.Add(this.btnTengslasvæðiSýna, 0, 0);
            this.tlpTengslasvæði.Controls.Add(this.m_lblTilvist_frumrita, 0, 1);
            this.tlpTengslasvæði.Controls.Add(this.tboTilvist_frumrita, 1, 1);
            this.tlpTengslasvæði.Controls.Add(this.m_lblTilvist_afrita, 0, 2);
            this.tlpTengslasvæði.Controls.Add(this.tboTilvist_afrita, 1, 2);
            this.tlpTengslasvæði.Controls.Add(this.m_lblSkyld_skjöl, 0, 3);
            this.tlpTengslasvæði.Controls.Add(this.tboSkyld_skjöl, 1, 3);
            this.tlpTengslasvæði.Controls.Add(this.m_lblÚtgáfuupplýsingar, 0, 4);
            this.tlpTengslasvæði.Controls.Add(this.tboÚtgáfuupplýsingar, 1, 4);
            this.tlpTengslasvæði.Location = new System.Drawing.Point(3, 548);
            this.tlpTengslasvæði.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tlpTengslasvæði.Name = "tlpTengslasvæði";
            this.tlpTengslasvæði.RowCount = 5;
            this.tlpTengslasvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTengslasvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTengslasvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTengslasvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTengslasvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTengslasvæði.Size = new System.Drawing.Size(860, 106);
            this.tlpTengslasvæði.TabIndex = 5;
            // 
            // btnTengslasvæðiSýna
            // 
            this.tlpTengslasvæði.SetColumnSpan(this.btnTengslasvæðiSýna, 2);
            this.btnTengslasvæðiSýna.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnTengslasvæðiSýna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTengslasvæðiSýna.FlatAppearance.BorderSize = 0;
            this.btnTengslasvæðiSýna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTengslasvæðiSýna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTengslasvæðiSýna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTengslasvæðiSýna.ImageIndex = 0;
            this.btnTengslasvæðiSýna.ImageList = this.m_imlSvæði;
            this.btnTengslasvæðiSýna.Location = new System.Drawing.Point(1, 1);
            this.btnTengslasvæðiSýna.Margin = new System.Windows.Forms.Padding(0);
            this.btnTengslasvæðiSýna.Name = "btnTengslasvæðiSýna";
            this.btnTengslasvæðiSýna.Size = new System.Drawing.Size(858, 20);
            this.btnTengslasvæðiSýna.TabIndex = 0;
            this.btnTengslasvæðiSýna.TabStop = false;
            this.btnTengslasvæðiSýna.Text = "Tengslasvæði";
            this.btnTengslasvæðiSýna.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTengslasvæðiSýna.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTengslasvæðiSýna.UseVisualStyleBackColor = false;
            this.btnTengslasvæðiSýna.Click += new System.EventHandler(this.btnDefaultSvæðiSýna_Click);
            // 
            // m_lblTilvist_frumrita
            // 
            this.m_lblTilvist_frumrita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblTilvist_frumrita.Location = new System.Drawing.Point(1, 22);
            this.m_lblTilvist_frumrita.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblTilvist_frumrita.Name = "m_lblTilvist_frumrita";
            this.m_lblTilvist_frumrita.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblTilvist_frumrita.Size = new System.Drawing.Size(230, 20);
            this.m_lblTilvist_frumrita.TabIndex = 1;
            this.m_lblTilvist_frumrita.Text = "3.5.1 Tilvist og staðsetning frumrita";
            // 
            // tboTilvist_frumrita
            // 
            this.tboTilvist_frumrita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboTilvist_frumrita.EditValue = "";
            this.tboTilvist_frumrita.Location = new System.Drawing.Point(232, 22);
            this.tboTilvist_frumrita.Margin = new System.Windows.Forms.Padding(0);
            this.tboTilvist_frumrita.Name = "tboTilvist_frumrita";
            this.tboTilvist_frumrita.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboTilvist_frumrita.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboTilvist_frumrita.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboTilvist_frumrita.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboTilvist_frumrita.Size = new System.Drawing.Size(627, 20);
            this.tboTilvist_frumrita.TabIndex = 2;
            this.tboTilvist_frumrita.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblTilvist_afrita
            // 
            this.m_lblTilvist_afrita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblTilvist_afrita.Location = new System.Drawing.Point(1, 43);
            this.m_lblTilvist_afrita.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblTilvist_afrita.Name = "m_lblTilvist_afrita";
            this.m_lblTilvist_afrita.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblTilvist_afrita.Size = new System.Drawing.Size(230, 20);
            this.m_lblTilvist_afrita.TabIndex = 3;
            this.m_lblTilvist_afrita.Text = "3.5.2 Tilvist og staðsetning afrita";
            // 
            // tboTilvist_afrita
            // 
            this.tboTilvist_afrita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboTilvist_afrita.EditValue = "";
            this.tboTilvist_afrita.Location = new System.Drawing.Point(232, 43);
            this.tboTilvist_afrita.Margin = new System.Windows.Forms.Padding(0);
            this.tboTilvist_afrita.Name = "tboTilvist_afrita";
            this.tboTilvist_afrita.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboTilvist_afrita.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboTilvist_afrita.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboTilvist_afrita.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboTilvist_afrita.Size = new System.Drawing.Size(627, 20);
            this.tboTilvist_afrita.TabIndex = 4;
            this.tboTilvist_afrita.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblSkyld_skjöl
            // 
            this.m_lblSkyld_skjöl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblSkyld_skjöl.Location = new System.Drawing.Point(1, 64);
            this.m_lblSkyld_skjöl.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblSkyld_skjöl.Name = "m_lblSkyld_skjöl";
            this.m_lblSkyld_skjöl.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblSkyld_skjöl.Size = new System.Drawing.Size(230, 20);
            this.m_lblSkyld_skjöl.TabIndex = 5;
            this.m_lblSkyld_skjöl.Text = "3.5.3 Skyld skjöl";
            // 
            // tboSkyld_skjöl
            // 
            this.tboSkyld_skjöl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboSkyld_skjöl.EditValue = "";
            this.tboSkyld_skjöl.Location = new System.Drawing.Point(232, 64);
            this.tboSkyld_skjöl.Margin = new System.Windows.Forms.Padding(0);
            this.tboSkyld_skjöl.Name = "tboSkyld_skjöl";
            this.tboSkyld_skjöl.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboSkyld_skjöl.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboSkyld_skjöl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboSkyld_skjöl.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboSkyld_skjöl.Size = new System.Drawing.Size(627, 20);
            this.tboSkyld_skjöl.TabIndex = 6;
            this.tboSkyld_skjöl.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblÚtgáfuupplýsingar
            // 
            this.m_lblÚtgáfuupplýsingar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblÚtgáfuupplýsingar.Location = new System.Drawing.Point(1, 85);
            this.m_lblÚtgáfuupplýsingar.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblÚtgáfuupplýsingar.Name = "m_lblÚtgáfuupplýsingar";
            this.m_lblÚtgáfuupplýsingar.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblÚtgáfuupplýsingar.Size = new System.Drawing.Size(230, 20);
            this.m_lblÚtgáfuupplýsingar.TabIndex = 7;
            this.m_lblÚtgáfuupplýsingar.Text = "3.5.4 Útgáfuupplýsingar";
            // 
            // tboÚtgáfuupplýsingar
            // 
            this.tboÚtgáfuupplýsingar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboÚtgáfuupplýsingar.EditValue = "";
            this.tboÚtgáfuupplýsingar.Location = new System.Drawing.Point(232, 85);
            this.tboÚtgáfuupplýsingar.Margin = new System.Windows.Forms.Padding(0);
            this.tboÚtgáfuupplýsingar.Name = "tboÚtgáfuupplýsingar";
            this.tboÚtgáfuupplýsingar.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboÚtgáfuupplýsingar.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboÚtgáfuupplýsingar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboÚtgáfuupplýsingar.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboÚtgáfuupplýsingar.Size = new System.Drawing.Size(627, 20);
            this.tboÚtgáfuupplýsingar.TabIndex = 8;
            this.tboÚtgáfuupplýsingar.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // tlpAthugasemdir
            // 
            this.tlpAthugasemdir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpAthugasemdir.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpAthugasemdir.ColumnCount = 2;
            this.tlpAthugasemdir.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpAthugasemdir.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAthugasemdir.Controls.Add(this.btnAthugasemdirSýna, 0, 0);
            this.tlpAthugasemdir.Controls.Add(this.m_lblAthugasemdir, 0, 1);
            this.tlpAthugasemdir.Controls.Add(this.tboAthugasemdir, 1, 1);
            this.tlpAthugasemdir.Location = new System.Drawing.Point(3, 657);
            this.tlpAthugasemdir.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tlpAthugasemdir.Name = "tlpAthugasemdir";
            this.tlpAthugasemdir.RowCount = 2;
            this.tlpAthugasemdir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAthugasemdir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAthugasemdir.Size = new System.Drawing.Size(860, 43);
            this.tlpAthugasemdir.TabIndex = 6;
            // 
            // btnAthugasemdirSýna
            // 
            this.tlpAthugasemdir.SetColumnSpan(this.btnAthugasemdirSýna, 2);
            this.btnAthugasemdirSýna.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAthugasemdirSýna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAthugasemdirSýna.FlatAppearance.BorderSize = 0;
            this.btnAthugasemdirSýna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAthugasemdirSýna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAthugasemdirSýna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAthugasemdirSýna.ImageIndex = 0;
            this.btnAthugasemdirSýna.ImageList = this.m_imlSvæði;
            this.btnAthugasemdirSýna.Location = new System.Drawing.Point(1, 1);
            this.btnAthugasemdirSýna.Margin = new System.Windows.Forms.Padding(0);
            this.btnAthugasemdirSýna.Name = "btnAthugasemdirSýna";
            this.btnAthugasemdirSýna.Size = new System.Drawing.Size(858, 20);
            this.btnAthugasemdirSýna.TabIndex = 0;
            this.btnAthugasemdirSýna.TabStop = false;
            this.btnAthugasemdirSýna.Text = "Athugasemdir";
            this.btnAthugasemdirSýna.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAthugasemdirSýna.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAthugasemdirSýna.UseVisualStyleBackColor = false;
            this.btnAthugasemdirSýna.Click += new System.EventHandler(this.btnDefaultSvæðiSýna_Click);
            // 
            // m_lblAthugasemdir
            // 
            this.m_lblAthugasemdir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblAthugasemdir.Location = new System.Drawing.Point(1, 22);
            this.m_lblAthugasemdir.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblAthugasemdir.Name = "m_lblAthugasemdir";
            this.m_lblAthugasemdir.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblAthugasemdir.Size = new System.Drawing.Size(230, 20);
            this.m_lblAthugasemdir.TabIndex = 1;
            this.m_lblAthugasemdir.Text = "3.6.1 Minnispunktar";
            // 
            // tboAthugasemdir
            // 
            this.tboAthugasemdir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboAthugasemdir.EditValue = "";
            this.tboAthugasemdir.Location = new System.Drawing.Point(232, 22);
            this.tboAthugasemdir.Margin = new System.Windows.Forms.Padding(0);
            this.tboAthugasemdir.Name = "tboAthugasemdir";
            this.tboAthugasemdir.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboAthugasemdir.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboAthugasemdir.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboAthugasemdir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboAthugasemdir.Size = new System.Drawing.Size(627, 20);
            this.tboAthugasemdir.TabIndex = 2;
            this.tboAthugasemdir.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // tlpStjórnsvæði
            // 
            this.tlpStjórnsvæði.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpStjórnsvæði.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpStjórnsvæði.ColumnCount = 2;
            this.tlpStjórnsvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpStjórnsvæði.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStjórnsvæði.Controls.Add(this.btnStjórnsvæðiSýna, 0, 0);
            this.tlpStjórnsvæði.Controls.Add(this.m_lblAthugasemdir_skjalavarðar, 0, 1);
            this.tlpStjórnsvæði.Controls.Add(this.tboAthugasemdir_skjalavarðar, 1, 1);
            this.tlpStjórnsvæði.Controls.Add(this.m_lblReglur_venjur, 0, 2);
            this.tlpStjórnsvæði.Controls.Add(this.tboReglur_venjur, 1, 2);
            this.tlpStjórnsvæði.Controls.Add(this.m_lblDagsetningar, 0, 3);
            this.tlpStjórnsvæði.Controls.Add(this.lboDagsetningar, 1, 3);
            this.tlpStjórnsvæði.Location = new System.Drawing.Point(3, 703);
            this.tlpStjórnsvæði.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tlpStjórnsvæði.Name = "tlpStjórnsvæði";
            this.tlpStjórnsvæði.RowCount = 4;
            this.tlpStjórnsvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStjórnsvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStjórnsvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStjórnsvæði.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStjórnsvæði.Size = new System.Drawing.Size(860, 85);
            this.tlpStjórnsvæði.TabIndex = 7;
            // 
            // btnStjórnsvæðiSýna
            // 
            this.tlpStjórnsvæði.SetColumnSpan(this.btnStjórnsvæðiSýna, 2);
            this.btnStjórnsvæðiSýna.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnStjórnsvæðiSýna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStjórnsvæðiSýna.FlatAppearance.BorderSize = 0;
            this.btnStjórnsvæðiSýna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStjórnsvæðiSýna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStjórnsvæðiSýna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStjórnsvæðiSýna.ImageIndex = 0;
            this.btnStjórnsvæðiSýna.ImageList = this.m_imlSvæði;
            this.btnStjórnsvæðiSýna.Location = new System.Drawing.Point(1, 1);
            this.btnStjórnsvæðiSýna.Margin = new System.Windows.Forms.Padding(0);
            this.btnStjórnsvæðiSýna.Name = "btnStjórnsvæðiSýna";
            this.btnStjórnsvæðiSýna.Size = new System.Drawing.Size(858, 20);
            this.btnStjórnsvæðiSýna.TabIndex = 0;
            this.btnStjórnsvæðiSýna.TabStop = false;
            this.btnStjórnsvæðiSýna.Text = "Stjórnsvæði";
            this.btnStjórnsvæðiSýna.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStjórnsvæðiSýna.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStjórnsvæðiSýna.UseVisualStyleBackColor = false;
            this.btnStjórnsvæðiSýna.Click += new System.EventHandler(this.btnDefaultSvæðiSýna_Click);
            // 
            // m_lblAthugasemdir_skjalavarðar
            // 
            this.m_lblAthugasemdir_skjalavarðar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblAthugasemdir_skjalavarðar.Location = new System.Drawing.Point(1, 22);
            this.m_lblAthugasemdir_skjalavarðar.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblAthugasemdir_skjalavarðar.Name = "m_lblAthugasemdir_skjalavarðar";
            this.m_lblAthugasemdir_skjalavarðar.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblAthugasemdir_skjalavarðar.Size = new System.Drawing.Size(230, 20);
            this.m_lblAthugasemdir_skjalavarðar.TabIndex = 1;
            this.m_lblAthugasemdir_skjalavarðar.Text = "3.7.1 Athugasemdir skjalavarðar";
            // 
            // tboAthugasemdir_skjalavarðar
            // 
            this.tboAthugasemdir_skjalavarðar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboAthugasemdir_skjalavarðar.EditValue = "";
            this.tboAthugasemdir_skjalavarðar.Location = new System.Drawing.Point(232, 22);
            this.tboAthugasemdir_skjalavarðar.Margin = new System.Windows.Forms.Padding(0);
            this.tboAthugasemdir_skjalavarðar.Name = "tboAthugasemdir_skjalavarðar";
            this.tboAthugasemdir_skjalavarðar.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboAthugasemdir_skjalavarðar.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboAthugasemdir_skjalavarðar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboAthugasemdir_skjalavarðar.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboAthugasemdir_skjalavarðar.Size = new System.Drawing.Size(627, 20);
            this.tboAthugasemdir_skjalavarðar.TabIndex = 2;
            this.tboAthugasemdir_skjalavarðar.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblReglur_venjur
            // 
            this.m_lblReglur_venjur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblReglur_venjur.Location = new System.Drawing.Point(1, 43);
            this.m_lblReglur_venjur.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblReglur_venjur.Name = "m_lblReglur_venjur";
            this.m_lblReglur_venjur.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblReglur_venjur.Size = new System.Drawing.Size(230, 20);
            this.m_lblReglur_venjur.TabIndex = 3;
            this.m_lblReglur_venjur.Text = "3.7.2 Reglur og venjur";
            // 
            // tboReglur_venjur
            // 
            this.tboReglur_venjur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tboReglur_venjur.EditValue = "";
            this.tboReglur_venjur.Location = new System.Drawing.Point(232, 43);
            this.tboReglur_venjur.Margin = new System.Windows.Forms.Padding(0);
            this.tboReglur_venjur.Name = "tboReglur_venjur";
            this.tboReglur_venjur.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.tboReglur_venjur.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tboReglur_venjur.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tboReglur_venjur.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tboReglur_venjur.Size = new System.Drawing.Size(627, 20);
            this.tboReglur_venjur.TabIndex = 4;
            this.tboReglur_venjur.Enter += new System.EventHandler(this.tboReitur_Enter);
            // 
            // m_lblDagsetningar
            // 
            this.m_lblDagsetningar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblDagsetningar.Location = new System.Drawing.Point(1, 64);
            this.m_lblDagsetningar.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblDagsetningar.Name = "m_lblDagsetningar";
            this.m_lblDagsetningar.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_lblDagsetningar.Size = new System.Drawing.Size(230, 20);
            this.m_lblDagsetningar.TabIndex = 5;
            this.m_lblDagsetningar.Text = "3.7.3 Dagsetningar";
            // 
            // lboDagsetningar
            // 
            this.lboDagsetningar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lboDagsetningar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lboDagsetningar.IntegralHeight = false;
            this.lboDagsetningar.Location = new System.Drawing.Point(232, 64);
            this.lboDagsetningar.Margin = new System.Windows.Forms.Padding(0);
            this.lboDagsetningar.Name = "lboDagsetningar";
            this.lboDagsetningar.Size = new System.Drawing.Size(627, 20);
            this.lboDagsetningar.TabIndex = 6;
            // 
            // m_imlSvæði
            // 
            this.m_imlSvæði.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.m_imlSvæði.ImageSize = new System.Drawing.Size(16, 16);
            this.m_imlSvæði.TransparentColor = System.Drawing.Color.Transparent;
            this.m_imlSvæði.Images.Add(((System.Drawing.Image)(resources.GetObject("m_imlSvæði.Opið"))));
            this.m_imlSvæði.Images.Add(((System.Drawing.Image)(resources.GetObject("m_imlSvæði.Lokað"))));
            // 
            // m_pnlFærslur
            // 
            this.m_pnlFærslur.Controls.Add(this.m_btnFinnaBreyta);
            this.m_pnlFærslur.Controls.Add(this.m_btnMynd);
            this.m_pnlFærslur.Controls.Add(this.m_lblFaerslaAf);
            this.m_pnlFærslur.Controls.Add(this.m_btnSíðasta);
            this.m_pnlFærslur.Controls.Add(this.m_btnFyrsta);
            this.m_pnlFærslur.Controls.Add(this.m_btnNæsta);
            this.m_pnlFærslur.Controls.Add(this.m_tboFærsla);
            this.m_pnlFærslur.Controls.Add(this.m_btnFyrri);
            this.m_pnlFærslur.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_pnlFærslur.Location = new System.Drawing.Point(0, 468);
            this.m_pnlFærslur.Name = "m_pnlFærslur";
            this.m_pnlFærslur.Size = new System.Drawing.Size(866, 26);
            this.m_pnlFærslur.TabIndex = 2;
            // 
            // m_btnFinnaBreyta
            // 
            this.m_btnFinnaBreyta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnFinnaBreyta.Enabled = false;
            this.m_btnFinnaBreyta.Location = new System.Drawing.Point(753, 1);
            this.m_btnFinnaBreyta.Name = "m_btnFinnaBreyta";
            this.m_btnFinnaBreyta.Size = new System.Drawing.Size(110, 23);
            this.m_btnFinnaBreyta.TabIndex = 7;
            this.m_btnFinnaBreyta.Text = "Finna og breyta";
            this.m_btnFinnaBreyta.UseVisualStyleBackColor = true;
            this.m_btnFinnaBreyta.Click += new System.EventHandler(this.m_btnFinnaBreyta_Click);
            // 
            // m_btnMynd
            // 
            this.m_btnMynd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnMynd.Location = new System.Drawing.Point(675, 1);
            this.m_btnMynd.Name = "m_btnMynd";
            this.m_btnMynd.Size = new System.Drawing.Size(75, 23);
            this.m_btnMynd.TabIndex = 6;
            this.m_btnMynd.Text = "Mynd";
            this.m_btnMynd.UseVisualStyleBackColor = true;
            this.m_btnMynd.Visible = false;
            // 
            // m_lblFaerslaAf
            // 
            this.m_lblFaerslaAf.AutoSize = true;
            this.m_lblFaerslaAf.Location = new System.Drawing.Point(163, 6);
            this.m_lblFaerslaAf.Name = "m_lblFaerslaAf";
            this.m_lblFaerslaAf.Size = new System.Drawing.Size(18, 13);
            this.m_lblFaerslaAf.TabIndex = 5;
            this.m_lblFaerslaAf.Text = "/?";
            // 
            // m_btnFyrsta
            // 
            this.m_btnFyrsta.Enabled = false;
            this.m_btnFyrsta.Location = new System.Drawing.Point(3, 1);
            this.m_btnFyrsta.Name = "m_btnFyrsta";
            this.m_btnFyrsta.Size = new System.Drawing.Size(44, 23);
            this.m_btnFyrsta.TabIndex = 0;
            this.m_btnFyrsta.Text = "|<";
            this.m_btnFyrsta.UseVisualStyleBackColor = true;
            this.m_btnFyrsta.Click += new System.EventHandler(this.m_btnFyrsta_Click);
            // 
            // m_btnFyrri
            // 
            this.m_btnFyrri.Enabled = false;
            this.m_btnFyrri.Location = new System.Drawing.Point(50, 1);
            this.m_btnFyrri.Name = "m_btnFyrri";
            this.m_btnFyrri.Size = new System.Drawing.Size(75, 23);
            this.m_btnFyrri.TabIndex = 1;
            this.m_btnFyrri.Text = "Fyrri";
            this.m_btnFyrri.UseVisualStyleBackColor = true;
            this.m_btnFyrri.Click += new System.EventHandler(this.m_btnFyrri_Click);
            // 
            // m_btnNæsta
            // 
            this.m_btnNæsta.CausesValidation = false;
            this.m_btnNæsta.Enabled = false;
            this.m_btnNæsta.Location = new System.Drawing.Point(200, 1);
            this.m_btnNæsta.Name = "m_btnNæsta";
            this.m_btnNæsta.Size = new System.Drawing.Size(75, 23);
            this.m_btnNæsta.TabIndex = 3;
            this.m_btnNæsta.Text = "næsta";
            this.m_btnNæsta.UseVisualStyleBackColor = true;
            this.m_btnNæsta.Click += new System.EventHandler(this.m_btnNæsta_Click);
            // 
            // m_btnSíðasta
            // 
            this.m_btnSíðasta.Enabled = false;
            this.m_btnSíðasta.Location = new System.Drawing.Point(278, 1);
            this.m_btnSíðasta.Name = "m_btnSíðasta";
            this.m_btnSíðasta.Size = new System.Drawing.Size(50, 23);
            this.m_btnSíðasta.TabIndex = 4;
            this.m_btnSíðasta.Text = ">|";
            this.m_btnSíðasta.UseVisualStyleBackColor = true;
            this.m_btnSíðasta.Click += new System.EventHandler(this.m_btnSíðasta_Click);
            // 
            // m_tboFærsla
            // 
            this.m_tboFærsla.Enabled = false;
            this.m_tboFærsla.Location = new System.Drawing.Point(128, 2);
            this.m_tboFærsla.Name = "m_tboFærsla";
            this.m_tboFærsla.Size = new System.Drawing.Size(32, 20);
            this.m_tboFærsla.TabIndex = 2;
            this.m_tboFærsla.Leave += new System.EventHandler(this.m_tboFærsla_Leave);
            // 
            // uclSkráning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpProperties);
            this.Controls.Add(this.m_pnlFærslur);
            this.Controls.Add(this.lblTitill);
            this.Name = "uclSkráning";
            this.Size = new System.Drawing.Size(866, 494);
            this.tlpProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tboAuðkenni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboHeiti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboTímabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboUpplýsingastig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboMagn_lýsing.Properties)).EndInit();
            this.tlpKennisvæði.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tboStaðsetningar.Properties)).EndInit();
            this.tlpStaðsetningarsvæði.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tboHeiti_skjalamyndara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboSaga_skjalamyndara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboSaga_skjalanna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboAfhendingar_tilfærslur.Properties)).EndInit();
            this.tlpSamhengissvæði.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tboYfirlit_innihald.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboTímaáætlanir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboFyrirsjáanlegar_viðbætur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboInnri_skipan.Properties)).EndInit();
            this.tlpInnihaldssvæði.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tboSkilyrði_aðgengi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboSkilyrði_endurprentun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboTungumál.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboYtri_einkenni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboHjálpargögn.Properties)).EndInit();
            this.tlpAðgengissvæði.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tboTilvist_frumrita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboTilvist_afrita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboSkyld_skjöl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboÚtgáfuupplýsingar.Properties)).EndInit();
            this.tlpTengslasvæði.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tboAthugasemdir.Properties)).EndInit();
            this.tlpAthugasemdir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tboAthugasemdir_skjalavarðar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tboReglur_venjur.Properties)).EndInit();
            this.tlpStjórnsvæði.ResumeLayout(false);
            this.m_pnlFærslur.ResumeLayout(false);
            this.m_pnlFærslur.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitill;
        private System.Windows.Forms.TableLayoutPanel tlpProperties;
        private System.Windows.Forms.TableLayoutPanel tlpKennisvæði;
        private System.Windows.Forms.Button btnKennisvæðiSýna;
        private System.Windows.Forms.Label m_lblAuðkenni;
        private DevExpress.XtraEditors.TextEdit tboAuðkenni;
        private System.Windows.Forms.Label m_lblHeiti;
        private DevExpress.XtraEditors.TextEdit tboHeiti;
        private System.Windows.Forms.Label m_lblTímabil;
        private DevExpress.XtraEditors.MemoEdit tboTímabil;
        private System.Windows.Forms.Label m_lblUpplýsingastig;
        private DevExpress.XtraEditors.MemoEdit tboUpplýsingastig;
        private System.Windows.Forms.Label m_lblMagn_lýsing;
        private DevExpress.XtraEditors.MemoEdit tboMagn_lýsing;
        private System.Windows.Forms.TableLayoutPanel tlpStaðsetningarsvæði;
        private System.Windows.Forms.Button btnStaðsetningarsvæðiSýna;
        private System.Windows.Forms.Label m_lblStaðsetningar;
        private DevExpress.XtraEditors.TextEdit tboStaðsetningar;
        private System.Windows.Forms.Label m_lblStaðsetningarsaga;
        private DevExpress.XtraEditors.ListBoxControl lboStaðsetningarsaga;
        private System.Windows.Forms.TableLayoutPanel tlpSamhengissvæði;
        private System.Windows.Forms.Button btnSamhengissvæðiSýna;
        private System.Windows.Forms.Label m_lblHeiti_skjalamyndara;
        private DevExpress.XtraEditors.MemoEdit tboHeiti_skjalamyndara;
        private System.Windows.Forms.Label m_lblSaga_skjalamyndara;
        private DevExpress.XtraEditors.MemoEdit tboSaga_skjalamyndara;
        private System.Windows.Forms.Label m_lblSaga_skjalanna;
        private DevExpress.XtraEditors.MemoEdit tboSaga_skjalanna;
        private System.Windows.Forms.Label m_lblAfhendingar_tilfærslur;
        private DevExpress.XtraEditors.MemoEdit tboAfhendingar_tilfærslur;
        private System.Windows.Forms.TableLayoutPanel tlpInnihaldssvæði;
        private System.Windows.Forms.Button btnInnihaldssvæðiSýna;
        private System.Windows.Forms.Label m_lblYfirlit_innihald;
        private DevExpress.XtraEditors.MemoEdit tboYfirlit_innihald;
        private System.Windows.Forms.Label m_lblTímaáætlanir;
        private DevExpress.XtraEditors.MemoEdit tboTímaáætlanir;
        private System.Windows.Forms.Label m_lblFyrirsjáanlegar_viðbætur;
        private DevExpress.XtraEditors.MemoEdit tboFyrirsjáanlegar_viðbætur;
        private System.Windows.Forms.Label m_lblInnri_skipan;
        private DevExpress.XtraEditors.MemoEdit tboInnri_skipan;
        private System.Windows.Forms.TableLayoutPanel tlpAðgengissvæði;
        private System.Windows.Forms.Button btnAðgengissvæðiSýna;
        private System.Windows.Forms.Label m_lblSkilyrði_aðgengi;
        private DevExpress.XtraEditors.LookUpEdit tboSkilyrði_aðgengi;
        private System.Windows.Forms.Label m_lblSkilyrði_endurprentun;
        private DevExpress.XtraEditors.MemoEdit tboSkilyrði_endurprentun;
        private System.Windows.Forms.Label m_lblTungumál;
        private DevExpress.XtraEditors.MemoEdit tboTungumál;
        private System.Windows.Forms.Label m_lblYtri_einkenni;
        private DevExpress.XtraEditors.MemoEdit tboYtri_einkenni;
        private System.Windows.Forms.Label m_lblHjálpargögn;
        private DevExpress.XtraEditors.MemoEdit tboHjálpargögn;
        private System.Windows.Forms.TableLayoutPanel tlpTengslasvæði;
        private System.Windows.Forms.Button btnTengslasvæðiSýna;
        private System.Windows.Forms.Label m_lblTilvist_frumrita;
        private DevExpress.XtraEditors.MemoEdit tboTilvist_frumrita;
        private System.Windows.Forms.Label m_lblTilvist_afrita;
        private DevExpress.XtraEditors.MemoEdit tboTilvist_afrita;
        private System.Windows.Forms.Label m_lblSkyld_skjöl;
        private DevExpress.XtraEditors.MemoEdit tboSkyld_skjöl;
        private System.Windows.Forms.Label m_lblÚtgáfuupplýsingar;
        private DevExpress.XtraEditors.MemoEdit tboÚtgáfuupplýsingar;
        private System.Windows.Forms.TableLayoutPanel tlpAthugasemdir;
        private System.Windows.Forms.Button btnAthugasemdirSýna;
        private System.Windows.Forms.Label m_lblAthugasemdir;
        private DevExpress.XtraEditors.MemoEdit tboAthugasemdir;
        private System.Windows.Forms.TableLayoutPanel tlpStjórnsvæði;
        private System.Windows.Forms.Button btnStjórnsvæðiSýna;
        private System.Windows.Forms.Label m_lblAthugasemdir_skjalavarðar;
        private DevExpress.XtraEditors.MemoEdit tboAthugasemdir_skjalavarðar;
        private System.Windows.Forms.Label m_lblReglur_venjur;
        private DevExpress.XtraEditors.MemoEdit tboReglur_venjur;
        private System.Windows.Forms.Label m_lblDagsetningar;
        private DevExpress.XtraEditors.ListBoxControl lboDagsetningar;
        private System.Windows.Forms.ImageList m_imlSvæði;
        private System.Windows.Forms.Panel m_pnlFærslur;
        private System.Windows.Forms.Button m_btnFinnaBreyta;
        private System.Windows.Forms.Button m_btnMynd;
        private System.Windows.Forms.Label m_lblFaerslaAf;
        private System.Windows.Forms.Button m_btnFyrsta;
        private System.Windows.Forms.Button m_btnFyrri;
        private System.Windows.Forms.Button m_btnNæsta;
        private System.Windows.Forms.Button m_btnSíðasta;
        private System.Windows.Forms.TextBox m_tboFærsla;
    }
}
