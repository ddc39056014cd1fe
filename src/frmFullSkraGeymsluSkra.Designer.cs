namespace Geymsluskrá
{
    partial class frmFullSkraGeymsluSkra
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFullSkraGeymsluSkra));
            this.m_tboYfirlit_innihald = new DevExpress.XtraEditors.MemoEdit();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.m_trwSkra = new System.Windows.Forms.TreeView();
            this.m_chbSjalfvirkt = new System.Windows.Forms.CheckBox();
            this.m_btnVista = new DevExpress.XtraEditors.SimpleButton();
            this.m_tboKassi = new DevExpress.XtraEditors.TextEdit();
            this.m_btnRada = new DevExpress.XtraEditors.SimpleButton();
            this.m_lblEldraSkraarAuðkenni = new System.Windows.Forms.Label();
            this.m_tboEldriAuðkenni = new DevExpress.XtraEditors.TextEdit();
            this.m_lblHeitiSafns = new System.Windows.Forms.Label();
            this.m_lblSkjalaMyndari = new System.Windows.Forms.Label();
            this.m_lblTimabil = new System.Windows.Forms.Label();
            this.m_lblBandstrik = new System.Windows.Forms.Label();
            this.m_lblFaerslaAf = new System.Windows.Forms.Label();
            this.m_btnSíðasta = new System.Windows.Forms.Button();
            this.m_btnNæsta = new System.Windows.Forms.Button();
            this.m_btnFyrsta = new System.Windows.Forms.Button();
            this.m_tboFærsla = new System.Windows.Forms.TextBox();
            this.m_btnFyrri = new System.Windows.Forms.Button();
            this.m_tboTilAr = new DevExpress.XtraEditors.TextEdit();
            this.m_tboFraAr = new DevExpress.XtraEditors.TextEdit();
            this.m_lblAthugasemdir = new System.Windows.Forms.Label();
            this.m_lblYfirSkjalaFlokkur = new System.Windows.Forms.Label();
            this.m_lblSkjalaFlokkur = new System.Windows.Forms.Label();
            this.m_lblInnihald = new System.Windows.Forms.Label();
            this.m_lblÖrk = new System.Windows.Forms.Label();
            this.m_lblKassi = new System.Windows.Forms.Label();
            this.m_tboOrk = new DevExpress.XtraEditors.TextEdit();
            this.m_tboAthugasemdir = new DevExpress.XtraEditors.MemoEdit();
            this.m_tboYfirSkjalaFlokkur = new DevExpress.XtraEditors.TextEdit();
            this.m_tboSkjalaFlokkur = new DevExpress.XtraEditors.TextEdit();
            this.eprVillur = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_tboYfirlit_innihald.Properties)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboKassi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboEldriAuðkenni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboTilAr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboFraAr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboOrk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAthugasemdir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboYfirSkjalaFlokkur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboSkjalaFlokkur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eprVillur)).BeginInit();
            this.SuspendLayout();
            // 
            // m_tboYfirlit_innihald
            // 
            this.m_tboYfirlit_innihald.EditValue = "";
            this.m_tboYfirlit_innihald.Location = new System.Drawing.Point(86, 144);
            this.m_tboYfirlit_innihald.Margin = new System.Windows.Forms.Padding(0);
            this.m_tboYfirlit_innihald.MinimumSize = new System.Drawing.Size(0, 18);
            this.m_tboYfirlit_innihald.Name = "m_tboYfirlit_innihald";
            this.m_tboYfirlit_innihald.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.m_tboYfirlit_innihald.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.m_tboYfirlit_innihald.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_tboYfirlit_innihald.Properties.LookAndFeel.SkinName = "Blue";
            this.m_tboYfirlit_innihald.Properties.MaxLength = 2000;
            this.m_tboYfirlit_innihald.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.m_tboYfirlit_innihald.Size = new System.Drawing.Size(657, 278);
            this.m_tboYfirlit_innihald.TabIndex = 6;
            this.m_tboYfirlit_innihald.EditValueChanged += new System.EventHandler(this.m_tboOrk_EditValueChanged);
            this.m_tboYfirlit_innihald.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.m_tboYfirlit_innihald_EditValueChanging);
            this.m_tboYfirlit_innihald.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_tboYfirlit_innihald_KeyPress);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.m_trwSkra);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.splitContainer1.Panel2.Controls.Add(this.m_chbSjalfvirkt);
            this.splitContainer1.Panel2.Controls.Add(this.m_btnVista);
            this.splitContainer1.Panel2.Controls.Add(this.m_tboKassi);
            this.splitContainer1.Panel2.Controls.Add(this.m_btnRada);
            this.splitContainer1.Panel2.Controls.Add(this.m_lblEldraSkraarAuðkenni);
            this.splitContainer1.Panel2.Controls.Add(this.m_tboEldriAuðkenni);
            this.splitContainer1.Panel2.Controls.Add(this.m_lblHeitiSafns);
            this.splitContainer1.Panel2.Controls.Add(this.m_lblSkjalaMyndari);
            this.splitContainer1.Panel2.Controls.Add(this.m_lblTimabil);
            this.splitContainer1.Panel2.Controls.Add(this.m_lblBandstrik);
            this.splitContainer1.Panel2.Controls.Add(this.m_lblFaerslaAf);
            this.splitContainer1.Panel2.Controls.Add(this.m_btnSíðasta);
            this.splitContainer1.Panel2.Controls.Add(this.m_btnNæsta);
            this.splitContainer1.Panel2.Controls.Add(this.m_btnFyrsta);
            this.splitContainer1.Panel2.Controls.Add(this.m_tboFærsla);
            this.splitContainer1.Panel2.Controls.Add(this.m_btnFyrri);
            this.splitContainer1.Panel2.Controls.Add(this.m_tboTilAr);
            this.splitContainer1.Panel2.Controls.Add(this.m_tboFraAr);
            this.splitContainer1.Panel2.Controls.Add(this.m_lblAthugasemdir);
            this.splitContainer1.Panel2.Controls.Add(this.m_lblYfirSkjalaFlokkur);
            this.splitContainer1.Panel2.Controls.Add(this.m_lblSkjalaFlokkur);
            this.splitContainer1.Panel2.Controls.Add(this.m_lblInnihald);
            this.splitContainer1.Panel2.Controls.Add(this.m_lblÖrk);
            this.splitContainer1.Panel2.Controls.Add(this.m_lblKassi);
            this.splitContainer1.Panel2.Controls.Add(this.m_tboOrk);
            this.splitContainer1.Panel2.Controls.Add(this.m_tboAthugasemdir);
            this.splitContainer1.Panel2.Controls.Add(this.m_tboYfirSkjalaFlokkur);
            this.splitContainer1.Panel2.Controls.Add(this.m_tboSkjalaFlokkur);
            this.splitContainer1.Panel2.Controls.Add(this.m_tboYfirlit_innihald);
            this.splitContainer1.Size = new System.Drawing.Size(1276, 653);
            this.splitContainer1.SplitterDistance = 231;
            this.splitContainer1.TabIndex = 8;
            // 
            // m_trwSkra
            // 
            this.m_trwSkra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_trwSkra.Location = new System.Drawing.Point(0, 0);
            this.m_trwSkra.Name = "m_trwSkra";
            this.m_trwSkra.Size = new System.Drawing.Size(231, 653);
            this.m_trwSkra.TabIndex = 0;
            // 
            // m_chbSjalfvirkt
            // 
            this.m_chbSjalfvirkt.AutoSize = true;
            this.m_chbSjalfvirkt.Location = new System.Drawing.Point(849, 52);
            this.m_chbSjalfvirkt.Name = "m_chbSjalfvirkt";
            this.m_chbSjalfvirkt.Size = new System.Drawing.Size(122, 17);
            this.m_chbSjalfvirkt.TabIndex = 32;
            this.m_chbSjalfvirkt.Text = "Sjálfvirkt arkarnúmer";
            this.m_chbSjalfvirkt.UseVisualStyleBackColor = true;
            // 
            // m_btnVista
            // 
            this.m_btnVista.Location = new System.Drawing.Point(849, 116);
            this.m_btnVista.Name = "m_btnVista";
            this.m_btnVista.Size = new System.Drawing.Size(139, 26);
            this.m_btnVista.TabIndex = 31;
            this.m_btnVista.Text = "Vista";
            this.m_btnVista.Click += new System.EventHandler(this.m_btnVista_Click);
            // 
            // m_tboKassi
            // 
            this.m_tboKassi.EditValue = "";
            this.m_tboKassi.Location = new System.Drawing.Point(141, 92);
            this.m_tboKassi.Margin = new System.Windows.Forms.Padding(0);
            this.m_tboKassi.MinimumSize = new System.Drawing.Size(0, 18);
            this.m_tboKassi.Name = "m_tboKassi";
            this.m_tboKassi.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.m_tboKassi.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.m_tboKassi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_tboKassi.Properties.LookAndFeel.SkinName = "Blue";
            this.m_tboKassi.Properties.Mask.EditMask = "[0-9]{1,}";
            this.m_tboKassi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_tboKassi.Properties.MaxLength = 2000;
            this.m_tboKassi.Size = new System.Drawing.Size(44, 18);
            this.m_tboKassi.TabIndex = 1;
            this.m_tboKassi.EditValueChanged += new System.EventHandler(this.m_tboOrk_EditValueChanged);
            // 
            // m_btnRada
            // 
            this.m_btnRada.Location = new System.Drawing.Point(849, 87);
            this.m_btnRada.Name = "m_btnRada";
            this.m_btnRada.Size = new System.Drawing.Size(139, 23);
            this.m_btnRada.TabIndex = 10;
            this.m_btnRada.Text = "Raða";
            this.m_btnRada.Click += new System.EventHandler(this.m_btnRada_Click);
            // 
            // m_lblEldraSkraarAuðkenni
            // 
            this.m_lblEldraSkraarAuðkenni.AutoSize = true;
            this.m_lblEldraSkraarAuðkenni.Location = new System.Drawing.Point(616, 67);
            this.m_lblEldraSkraarAuðkenni.Name = "m_lblEldraSkraarAuðkenni";
            this.m_lblEldraSkraarAuðkenni.Size = new System.Drawing.Size(127, 13);
            this.m_lblEldraSkraarAuðkenni.TabIndex = 30;
            this.m_lblEldraSkraarAuðkenni.Text = "Eldra skráningarauðkenni";
            // 
            // m_tboEldriAuðkenni
            // 
            this.m_tboEldriAuðkenni.EditValue = "";
            this.m_tboEldriAuðkenni.Location = new System.Drawing.Point(590, 89);
            this.m_tboEldriAuðkenni.Margin = new System.Windows.Forms.Padding(0);
            this.m_tboEldriAuðkenni.MinimumSize = new System.Drawing.Size(0, 18);
            this.m_tboEldriAuðkenni.Name = "m_tboEldriAuðkenni";
            this.m_tboEldriAuðkenni.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.m_tboEldriAuðkenni.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.m_tboEldriAuðkenni.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_tboEldriAuðkenni.Properties.LookAndFeel.SkinName = "Blue";
            this.m_tboEldriAuðkenni.Properties.Mask.EditMask = "n0";
            this.m_tboEldriAuðkenni.Properties.MaxLength = 2000;
            this.m_tboEldriAuðkenni.Size = new System.Drawing.Size(153, 18);
            this.m_tboEldriAuðkenni.TabIndex = 5;
            this.m_tboEldriAuðkenni.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.m_tboYfirlit_innihald_EditValueChanging);
            this.m_tboEldriAuðkenni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_tboYfirlit_innihald_KeyPress);
            // 
            // m_lblHeitiSafns
            // 
            this.m_lblHeitiSafns.AutoSize = true;
            this.m_lblHeitiSafns.Location = new System.Drawing.Point(83, 36);
            this.m_lblHeitiSafns.Name = "m_lblHeitiSafns";
            this.m_lblHeitiSafns.Size = new System.Drawing.Size(58, 13);
            this.m_lblHeitiSafns.TabIndex = 28;
            this.m_lblHeitiSafns.Text = "Heiti Safns";
            // 
            // m_lblSkjalaMyndari
            // 
            this.m_lblSkjalaMyndari.AutoSize = true;
            this.m_lblSkjalaMyndari.Location = new System.Drawing.Point(83, 9);
            this.m_lblSkjalaMyndari.Name = "m_lblSkjalaMyndari";
            this.m_lblSkjalaMyndari.Size = new System.Drawing.Size(72, 13);
            this.m_lblSkjalaMyndari.TabIndex = 27;
            this.m_lblSkjalaMyndari.Text = "skjalalmyndari";
            // 
            // m_lblTimabil
            // 
            this.m_lblTimabil.AutoSize = true;
            this.m_lblTimabil.Location = new System.Drawing.Point(395, 67);
            this.m_lblTimabil.Name = "m_lblTimabil";
            this.m_lblTimabil.Size = new System.Drawing.Size(42, 13);
            this.m_lblTimabil.TabIndex = 26;
            this.m_lblTimabil.Text = "Tímabil";
            // 
            // m_lblBandstrik
            // 
            this.m_lblBandstrik.AutoSize = true;
            this.m_lblBandstrik.Location = new System.Drawing.Point(412, 91);
            this.m_lblBandstrik.Name = "m_lblBandstrik";
            this.m_lblBandstrik.Size = new System.Drawing.Size(10, 13);
            this.m_lblBandstrik.TabIndex = 25;
            this.m_lblBandstrik.Text = "-";
            // 
            // m_lblFaerslaAf
            // 
            this.m_lblFaerslaAf.AutoSize = true;
            this.m_lblFaerslaAf.Location = new System.Drawing.Point(343, 607);
            this.m_lblFaerslaAf.Name = "m_lblFaerslaAf";
            this.m_lblFaerslaAf.Size = new System.Drawing.Size(18, 13);
            this.m_lblFaerslaAf.TabIndex = 24;
            this.m_lblFaerslaAf.Text = "/?";
            // 
            // m_btnSíðasta
            // 
            this.m_btnSíðasta.Location = new System.Drawing.Point(467, 602);
            this.m_btnSíðasta.Name = "m_btnSíðasta";
            this.m_btnSíðasta.Size = new System.Drawing.Size(50, 23);
            this.m_btnSíðasta.TabIndex = 14;
            this.m_btnSíðasta.Text = ">|";
            this.m_btnSíðasta.UseVisualStyleBackColor = true;
            this.m_btnSíðasta.Click += new System.EventHandler(this.m_btnSíðasta_Click);
            // 
            // m_btnNæsta
            // 
            this.m_btnNæsta.CausesValidation = false;
            this.m_btnNæsta.Location = new System.Drawing.Point(386, 601);
            this.m_btnNæsta.Name = "m_btnNæsta";
            this.m_btnNæsta.Size = new System.Drawing.Size(75, 23);
            this.m_btnNæsta.TabIndex = 13;
            this.m_btnNæsta.Text = "næsta";
            this.m_btnNæsta.UseVisualStyleBackColor = true;
            this.m_btnNæsta.Click += new System.EventHandler(this.m_btnNæsta_Click);
            // 
            // m_btnFyrsta
            // 
            this.m_btnFyrsta.Location = new System.Drawing.Point(160, 601);
            this.m_btnFyrsta.Name = "m_btnFyrsta";
            this.m_btnFyrsta.Size = new System.Drawing.Size(44, 23);
            this.m_btnFyrsta.TabIndex = 11;
            this.m_btnFyrsta.Text = "|<";
            this.m_btnFyrsta.UseVisualStyleBackColor = true;
            this.m_btnFyrsta.Click += new System.EventHandler(this.m_btnFyrsta_Click);
            // 
            // m_tboFærsla
            // 
            this.m_tboFærsla.Location = new System.Drawing.Point(305, 603);
            this.m_tboFærsla.Name = "m_tboFærsla";
            this.m_tboFærsla.Size = new System.Drawing.Size(32, 20);
            this.m_tboFærsla.TabIndex = 15;
            // 
            // m_btnFyrri
            // 
            this.m_btnFyrri.Location = new System.Drawing.Point(210, 602);
            this.m_btnFyrri.Name = "m_btnFyrri";
            this.m_btnFyrri.Size = new System.Drawing.Size(75, 23);
            this.m_btnFyrri.TabIndex = 12;
            this.m_btnFyrri.Text = "Fyrri";
            this.m_btnFyrri.UseVisualStyleBackColor = true;
            this.m_btnFyrri.Click += new System.EventHandler(this.m_btnFyrri_Click);
            // 
            // m_tboTilAr
            // 
            this.m_tboTilAr.EditValue = "";
            this.m_tboTilAr.Location = new System.Drawing.Point(425, 92);
            this.m_tboTilAr.Margin = new System.Windows.Forms.Padding(0);
            this.m_tboTilAr.MinimumSize = new System.Drawing.Size(0, 18);
            this.m_tboTilAr.Name = "m_tboTilAr";
            this.m_tboTilAr.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.m_tboTilAr.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.m_tboTilAr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_tboTilAr.Properties.LookAndFeel.SkinName = "Blue";
            this.m_tboTilAr.Properties.Mask.EditMask = "[0-9]{1,4}";
            this.m_tboTilAr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_tboTilAr.Properties.MaxLength = 2000;
            this.m_tboTilAr.Size = new System.Drawing.Size(44, 18);
            this.m_tboTilAr.TabIndex = 4;
            this.m_tboTilAr.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.m_tboYfirlit_innihald_EditValueChanging);
            this.m_tboTilAr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_tboYfirlit_innihald_KeyPress);
            // 
            // m_tboFraAr
            // 
            this.m_tboFraAr.EditValue = "";
            this.m_tboFraAr.Location = new System.Drawing.Point(365, 92);
            this.m_tboFraAr.Margin = new System.Windows.Forms.Padding(0);
            this.m_tboFraAr.MinimumSize = new System.Drawing.Size(0, 18);
            this.m_tboFraAr.Name = "m_tboFraAr";
            this.m_tboFraAr.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.m_tboFraAr.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.m_tboFraAr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_tboFraAr.Properties.LookAndFeel.SkinName = "Blue";
            this.m_tboFraAr.Properties.Mask.EditMask = "[0-9]{1,4}";
            this.m_tboFraAr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_tboFraAr.Properties.MaxLength = 2000;
            this.m_tboFraAr.Size = new System.Drawing.Size(44, 18);
            this.m_tboFraAr.TabIndex = 3;
            this.m_tboFraAr.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.m_tboYfirlit_innihald_EditValueChanging);
            this.m_tboFraAr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_tboYfirlit_innihald_KeyPress);
            // 
            // m_lblAthugasemdir
            // 
            this.m_lblAthugasemdir.AutoSize = true;
            this.m_lblAthugasemdir.Location = new System.Drawing.Point(83, 492);
            this.m_lblAthugasemdir.Name = "m_lblAthugasemdir";
            this.m_lblAthugasemdir.Size = new System.Drawing.Size(71, 13);
            this.m_lblAthugasemdir.TabIndex = 16;
            this.m_lblAthugasemdir.Text = "Athugasemdir";
            // 
            // m_lblYfirSkjalaFlokkur
            // 
            this.m_lblYfirSkjalaFlokkur.AutoSize = true;
            this.m_lblYfirSkjalaFlokkur.Location = new System.Drawing.Point(83, 424);
            this.m_lblYfirSkjalaFlokkur.Name = "m_lblYfirSkjalaFlokkur";
            this.m_lblYfirSkjalaFlokkur.Size = new System.Drawing.Size(85, 13);
            this.m_lblYfirSkjalaFlokkur.TabIndex = 15;
            this.m_lblYfirSkjalaFlokkur.Text = "YfirlSkjalaflokkur";
            // 
            // m_lblSkjalaFlokkur
            // 
            this.m_lblSkjalaFlokkur.AutoSize = true;
            this.m_lblSkjalaFlokkur.Location = new System.Drawing.Point(83, 457);
            this.m_lblSkjalaFlokkur.Name = "m_lblSkjalaFlokkur";
            this.m_lblSkjalaFlokkur.Size = new System.Drawing.Size(86, 13);
            this.m_lblSkjalaFlokkur.TabIndex = 14;
            this.m_lblSkjalaFlokkur.Text = "Heiti skjalaflokks";
            // 
            // m_lblInnihald
            // 
            this.m_lblInnihald.AutoSize = true;
            this.m_lblInnihald.Location = new System.Drawing.Point(83, 113);
            this.m_lblInnihald.Name = "m_lblInnihald";
            this.m_lblInnihald.Size = new System.Drawing.Size(44, 13);
            this.m_lblInnihald.TabIndex = 13;
            this.m_lblInnihald.Text = "Innihald";
            // 
            // m_lblÖrk
            // 
            this.m_lblÖrk.AutoSize = true;
            this.m_lblÖrk.Location = new System.Drawing.Point(213, 67);
            this.m_lblÖrk.Name = "m_lblÖrk";
            this.m_lblÖrk.Size = new System.Drawing.Size(24, 13);
            this.m_lblÖrk.TabIndex = 12;
            this.m_lblÖrk.Text = "Örk";
            // 
            // m_lblKassi
            // 
            this.m_lblKassi.AutoSize = true;
            this.m_lblKassi.Location = new System.Drawing.Point(137, 67);
            this.m_lblKassi.Name = "m_lblKassi";
            this.m_lblKassi.Size = new System.Drawing.Size(48, 13);
            this.m_lblKassi.TabIndex = 11;
            this.m_lblKassi.Text = "Kassanr.";
            // 
            // m_tboOrk
            // 
            this.m_tboOrk.EditValue = "";
            this.m_tboOrk.Location = new System.Drawing.Point(216, 92);
            this.m_tboOrk.Margin = new System.Windows.Forms.Padding(0);
            this.m_tboOrk.MinimumSize = new System.Drawing.Size(0, 18);
            this.m_tboOrk.Name = "m_tboOrk";
            this.m_tboOrk.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.m_tboOrk.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.m_tboOrk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_tboOrk.Properties.LookAndFeel.SkinName = "Blue";
            this.m_tboOrk.Properties.Mask.EditMask = "[0-9]{1,}";
            this.m_tboOrk.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_tboOrk.Properties.MaxLength = 2000;
            this.m_tboOrk.Size = new System.Drawing.Size(44, 18);
            this.m_tboOrk.TabIndex = 2;
            this.m_tboOrk.EditValueChanged += new System.EventHandler(this.m_tboOrk_EditValueChanged);
            this.m_tboOrk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_tboYfirlit_innihald_KeyPress);
            // 
            // m_tboAthugasemdir
            // 
            this.m_tboAthugasemdir.EditValue = "";
            this.m_tboAthugasemdir.Location = new System.Drawing.Point(83, 513);
            this.m_tboAthugasemdir.Margin = new System.Windows.Forms.Padding(0);
            this.m_tboAthugasemdir.MinimumSize = new System.Drawing.Size(0, 18);
            this.m_tboAthugasemdir.Name = "m_tboAthugasemdir";
            this.m_tboAthugasemdir.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.m_tboAthugasemdir.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.m_tboAthugasemdir.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_tboAthugasemdir.Properties.LookAndFeel.SkinName = "Blue";
            this.m_tboAthugasemdir.Properties.MaxLength = 2000;
            this.m_tboAthugasemdir.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.m_tboAthugasemdir.Size = new System.Drawing.Size(660, 70);
            this.m_tboAthugasemdir.TabIndex = 9;
            this.m_tboAthugasemdir.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.m_tboYfirlit_innihald_EditValueChanging);
            this.m_tboAthugasemdir.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_tboYfirlit_innihald_KeyPress);
            // 
            // m_tboYfirSkjalaFlokkur
            // 
            this.m_tboYfirSkjalaFlokkur.EditValue = "";
            this.m_tboYfirSkjalaFlokkur.Location = new System.Drawing.Point(86, 437);
            this.m_tboYfirSkjalaFlokkur.Margin = new System.Windows.Forms.Padding(0);
            this.m_tboYfirSkjalaFlokkur.MinimumSize = new System.Drawing.Size(0, 18);
            this.m_tboYfirSkjalaFlokkur.Name = "m_tboYfirSkjalaFlokkur";
            this.m_tboYfirSkjalaFlokkur.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.m_tboYfirSkjalaFlokkur.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.m_tboYfirSkjalaFlokkur.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_tboYfirSkjalaFlokkur.Properties.LookAndFeel.SkinName = "Blue";
            this.m_tboYfirSkjalaFlokkur.Properties.Mask.EditMask = resources.GetString("m_tboYfirSkjalaFlokkur.Properties.Mask.EditMask");
            this.m_tboYfirSkjalaFlokkur.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_tboYfirSkjalaFlokkur.Properties.MaxLength = 2000;
            this.m_tboYfirSkjalaFlokkur.Size = new System.Drawing.Size(660, 18);
            this.m_tboYfirSkjalaFlokkur.TabIndex = 7;
            this.m_tboYfirSkjalaFlokkur.EditValueChanged += new System.EventHandler(this.m_tboYfirSkjalaFlokkur_EditValueChanged);
            this.m_tboYfirSkjalaFlokkur.Leave += new System.EventHandler(this.m_tboOrk_EditValueChanged);
            // 
            // m_tboSkjalaFlokkur
            // 
            this.m_tboSkjalaFlokkur.EditValue = "";
            this.m_tboSkjalaFlokkur.Location = new System.Drawing.Point(86, 474);
            this.m_tboSkjalaFlokkur.Margin = new System.Windows.Forms.Padding(0);
            this.m_tboSkjalaFlokkur.MinimumSize = new System.Drawing.Size(0, 18);
            this.m_tboSkjalaFlokkur.Name = "m_tboSkjalaFlokkur";
            this.m_tboSkjalaFlokkur.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.m_tboSkjalaFlokkur.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.m_tboSkjalaFlokkur.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_tboSkjalaFlokkur.Properties.LookAndFeel.SkinName = "Blue";
            this.m_tboSkjalaFlokkur.Properties.Mask.EditMask = resources.GetString("m_tboSkjalaFlokkur.Properties.Mask.EditMask");
            this.m_tboSkjalaFlokkur.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_tboSkjalaFlokkur.Properties.MaxLength = 2000;
            this.m_tboSkjalaFlokkur.Size = new System.Drawing.Size(660, 18);
            this.m_tboSkjalaFlokkur.TabIndex = 8;
            this.m_tboSkjalaFlokkur.EditValueChanged += new System.EventHandler(this.m_tboSkjalaFlokkur_EditValueChanged);
            this.m_tboSkjalaFlokkur.Leave += new System.EventHandler(this.m_tboOrk_EditValueChanged);
            // 
            // eprVillur
            // 
            this.eprVillur.ContainerControl = this;
            // 
            // frmFullSkraGeymsluSkra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 653);
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.Name = "frmFullSkraGeymsluSkra";
            this.Text = "frmFullSkraGeymsluSkra";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFullSkraGeymsluSkra_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.m_tboYfirlit_innihald.Properties)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_tboKassi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboEldriAuðkenni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboTilAr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboFraAr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboOrk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAthugasemdir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboYfirSkjalaFlokkur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboSkjalaFlokkur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eprVillur)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.MemoEdit m_tboYfirlit_innihald;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView m_trwSkra;
        private DevExpress.XtraEditors.TextEdit m_tboKassi;
        private DevExpress.XtraEditors.MemoEdit m_tboAthugasemdir;
        private DevExpress.XtraEditors.TextEdit m_tboYfirSkjalaFlokkur;
        private DevExpress.XtraEditors.TextEdit m_tboSkjalaFlokkur;
        private DevExpress.XtraEditors.TextEdit m_tboOrk;
        private System.Windows.Forms.Label m_lblAthugasemdir;
        private System.Windows.Forms.Label m_lblYfirSkjalaFlokkur;
        private System.Windows.Forms.Label m_lblSkjalaFlokkur;
        private System.Windows.Forms.Label m_lblInnihald;
        private System.Windows.Forms.Label m_lblÖrk;
        private System.Windows.Forms.Label m_lblKassi;
        private DevExpress.XtraEditors.TextEdit m_tboTilAr;
        private DevExpress.XtraEditors.TextEdit m_tboFraAr;
        private System.Windows.Forms.Label m_lblTimabil;
        private System.Windows.Forms.Label m_lblBandstrik;
        private System.Windows.Forms.Label m_lblFaerslaAf;
        private System.Windows.Forms.Button m_btnSíðasta;
        private System.Windows.Forms.Button m_btnNæsta;
        private System.Windows.Forms.Button m_btnFyrsta;
        private System.Windows.Forms.TextBox m_tboFærsla;
        private System.Windows.Forms.Button m_btnFyrri;
        private System.Windows.Forms.Label m_lblSkjalaMyndari;
        private System.Windows.Forms.Label m_lblHeitiSafns;
        private System.Windows.Forms.Label m_lblEldraSkraarAuðkenni;
        private DevExpress.XtraEditors.TextEdit m_tboEldriAuðkenni;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider eprVillur;
        private DevExpress.XtraEditors.SimpleButton m_btnRada;
        private DevExpress.XtraEditors.SimpleButton m_btnVista;
        private System.Windows.Forms.CheckBox m_chbSjalfvirkt;
    }
}
