namespace Geymsluskrá
{
    partial class uclAfhendingar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_grbAfhending = new System.Windows.Forms.GroupBox();
            this.m_lblHeitiSafns = new System.Windows.Forms.Label();
            this.m_tboHeitiSafns = new DevExpress.XtraEditors.TextEdit();
            this.m_lblAfhendingár = new System.Windows.Forms.Label();
            this.m_tboAfhendingár = new DevExpress.XtraEditors.TextEdit();
            this.m_lblAfhendingNumer = new System.Windows.Forms.Label();
            this.m_tboAfhendingNumer = new DevExpress.XtraEditors.TextEdit();
            this.m_lblAfhendingarAdili = new System.Windows.Forms.Label();
            this.m_tboAfhendingarAdili = new DevExpress.XtraEditors.TextEdit();
            this.m_lblHeimilisfang = new System.Windows.Forms.Label();
            this.m_tboHeimilisfang = new DevExpress.XtraEditors.TextEdit();
            this.m_lblTengill = new System.Windows.Forms.Label();
            this.m_tboTengill = new DevExpress.XtraEditors.TextEdit();
            this.m_lblAfhentAnnad = new System.Windows.Forms.Label();
            this.m_tboAfhentAnnad = new DevExpress.XtraEditors.TextEdit();
            this.m_lblMottakandi = new System.Windows.Forms.Label();
            this.m_tboMottakandi = new DevExpress.XtraEditors.TextEdit();
            this.m_lblDagsMott = new System.Windows.Forms.Label();
            this.m_tboDagsMott = new DevExpress.XtraEditors.TextEdit();
            this.m_lblTimabil = new System.Windows.Forms.Label();
            this.m_tboFráÁr = new DevExpress.XtraEditors.TextEdit();
            this.m_lblBandstrik = new System.Windows.Forms.Label();
            this.m_tboTilar = new DevExpress.XtraEditors.TextEdit();
            this.m_lblAdgengi = new System.Windows.Forms.Label();
            this.m_tboAdgengi = new DevExpress.XtraEditors.TextEdit();
            this.m_chbYfirlesid = new System.Windows.Forms.CheckBox();
            this.m_grbTegund = new System.Windows.Forms.GroupBox();
            this.m_rdbEinka = new System.Windows.Forms.RadioButton();
            this.m_rdbOpinbert = new System.Windows.Forms.RadioButton();
            this.m_rdbThrotabu = new System.Windows.Forms.RadioButton();
            this.m_rdbSjúkraskrá = new System.Windows.Forms.RadioButton();
            this.m_grbGerd = new System.Windows.Forms.GroupBox();
            this.m_rdbPappir = new System.Windows.Forms.RadioButton();
            this.m_rdbRafraent = new System.Windows.Forms.RadioButton();
            this.m_rdbPappirRafraent = new System.Windows.Forms.RadioButton();
            this.m_grbStada = new System.Windows.Forms.GroupBox();
            this.m_rdbOfragengid = new System.Windows.Forms.RadioButton();
            this.m_rdbFrágengið = new System.Windows.Forms.RadioButton();
            this.m_rdbIvinnslu = new System.Windows.Forms.RadioButton();
            this.m_grbMagn = new System.Windows.Forms.GroupBox();
            this.m_lblHillumetrar = new System.Windows.Forms.Label();
            this.m_tboHilluMetrar = new DevExpress.XtraEditors.TextEdit();
            this.m_lblVorslunumer = new System.Windows.Forms.Label();
            this.m_tboVorsluNumer = new DevExpress.XtraEditors.TextEdit();
            this.m_lblGagnStaerd = new System.Windows.Forms.Label();
            this.m_tboGagnastaerd = new DevExpress.XtraEditors.TextEdit();
            this.m_lblMB = new System.Windows.Forms.Label();
            this.m_lblPakkaFjoldi = new System.Windows.Forms.Label();
            this.m_tboPakkFjoldi = new DevExpress.XtraEditors.TextEdit();
            this.m_lblGerdVorslu = new System.Windows.Forms.Label();
            this.m_comGerdVorsluUtgafu = new DevExpress.XtraEditors.LookUpEdit();
            this.m_grbInnihald = new System.Windows.Forms.GroupBox();
            this.m_tboInniHald = new DevExpress.XtraEditors.MemoEdit();
            this.m_dgvThrottabu = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAfhending = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeiti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSkiptalok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHillumetrar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_btnSkraGjaldThrott = new System.Windows.Forms.Button();
            this.m_btnFlytjaInn = new System.Windows.Forms.Button();
            this.m_lblThrottabuFjoldi = new System.Windows.Forms.Label();
            this.m_grbAthugasemdir = new System.Windows.Forms.GroupBox();
            this.m_tboAthugasemdir = new DevExpress.XtraEditors.MemoEdit();
            this.m_grbStaðsetningar = new System.Windows.Forms.GroupBox();
            this.m_chlStaðsetningar = new System.Windows.Forms.CheckedListBox();
            this.m_dgvStadsetningar = new System.Windows.Forms.DataGridView();
            this.colStaðsetning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBrettanúmer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_btnStaðsetningarChangeView = new System.Windows.Forms.Button();
            this.m_btnFrágengið = new System.Windows.Forms.Button();
            this.m_btnStaðsetingaSaga = new System.Windows.Forms.Button();
            this.m_grbGeymsluskrár = new System.Windows.Forms.GroupBox();
            this.m_dgvGeymsluSkrar = new System.Windows.Forms.DataGridView();
            this.m_btnGeymsluSkraSkra = new System.Windows.Forms.Button();
            this.m_grbFylgiskjöl = new System.Windows.Forms.GroupBox();
            this.m_trwFylgskjol = new System.Windows.Forms.TreeView();
            this.m_btnVinnuSkjol = new System.Windows.Forms.Button();
            this.m_btnKvittun = new System.Windows.Forms.Button();
            this.m_btnPrentaAfhendingu = new System.Windows.Forms.Button();
            this.m_btnViðgerðir = new System.Windows.Forms.Button();
            this.m_opdFylgiskjöl = new System.Windows.Forms.OpenFileDialog();
            this.eprVillur = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_grbAfhending.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboHeitiSafns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAfhendingár.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAfhendingNumer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAfhendingarAdili.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboHeimilisfang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboTengill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAfhentAnnad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboMottakandi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboDagsMott.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboFráÁr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboTilar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAdgengi.Properties)).BeginInit();
            this.m_grbTegund.SuspendLayout();
            this.m_grbGerd.SuspendLayout();
            this.m_grbStada.SuspendLayout();
            this.m_grbMagn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboHilluMetrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboVorsluNumer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboGagnastaerd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboPakkFjoldi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comGerdVorsluUtgafu.Properties)).BeginInit();
            this.m_grbInnihald.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboInniHald.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvThrottabu)).BeginInit();
            this.m_grbAthugasemdir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAthugasemdir.Properties)).BeginInit();
            this.m_grbStaðsetningar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvStadsetningar)).BeginInit();
            this.m_grbGeymsluskrár.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvGeymsluSkrar)).BeginInit();
            this.m_grbFylgiskjöl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eprVillur)).BeginInit();
            this.SuspendLayout();
            // 
            // m_grbAfhending
            // 
            this.m_grbAfhending.Controls.Add(this.m_chbYfirlesid);
            this.m_grbAfhending.Controls.Add(this.m_tboAdgengi);
            this.m_grbAfhending.Controls.Add(this.m_lblAdgengi);
            this.m_grbAfhending.Controls.Add(this.m_tboTilar);
            this.m_grbAfhending.Controls.Add(this.m_lblBandstrik);
            this.m_grbAfhending.Controls.Add(this.m_tboFráÁr);
            this.m_grbAfhending.Controls.Add(this.m_lblTimabil);
            this.m_grbAfhending.Controls.Add(this.m_tboDagsMott);
            this.m_grbAfhending.Controls.Add(this.m_lblDagsMott);
            this.m_grbAfhending.Controls.Add(this.m_tboMottakandi);
            this.m_grbAfhending.Controls.Add(this.m_lblMottakandi);
            this.m_grbAfhending.Controls.Add(this.m_tboAfhentAnnad);
            this.m_grbAfhending.Controls.Add(this.m_lblAfhentAnnad);
            this.m_grbAfhending.Controls.Add(this.m_tboTengill);
            this.m_grbAfhending.Controls.Add(this.m_lblTengill);
            this.m_grbAfhending.Controls.Add(this.m_tboHeimilisfang);
            this.m_grbAfhending.Controls.Add(this.m_lblHeimilisfang);
            this.m_grbAfhending.Controls.Add(this.m_tboAfhendingarAdili);
            this.m_grbAfhending.Controls.Add(this.m_lblAfhendingarAdili);
            this.m_grbAfhending.Controls.Add(this.m_tboAfhendingNumer);
            this.m_grbAfhending.Controls.Add(this.m_lblAfhendingNumer);
            this.m_grbAfhending.Controls.Add(this.m_tboAfhendingár);
            this.m_grbAfhending.Controls.Add(this.m_lblAfhendingár);
            this.m_grbAfhending.Controls.Add(this.m_tboHeitiSafns);
            this.m_grbAfhending.Controls.Add(this.m_lblHeitiSafns);
            this.m_grbAfhending.Location = new System.Drawing.Point(3, 3);
            this.m_grbAfhending.Name = "m_grbAfhending";
            this.m_grbAfhending.Size = new System.Drawing.Size(337, 290);
            this.m_grbAfhending.TabIndex = 25;
            this.m_grbAfhending.TabStop = false;
            this.m_grbAfhending.Text = "Afhending";
            // 
            // m_lblHeitiSafns
            // 
            this.m_lblHeitiSafns.AutoSize = true;
            this.m_lblHeitiSafns.Location = new System.Drawing.Point(6, 23);
            this.m_lblHeitiSafns.Name = "m_lblHeitiSafns";
            this.m_lblHeitiSafns.Size = new System.Drawing.Size(95, 13);
            this.m_lblHeitiSafns.TabIndex = 0;
            this.m_lblHeitiSafns.Text = "Heiti safns";
            // 
            // m_tboHeitiSafns
            // 
            this.m_tboHeitiSafns.EditValue = "";
            this.m_tboHeitiSafns.Location = new System.Drawing.Point(105, 20);
            this.m_tboHeitiSafns.Name = "m_tboHeitiSafns";
            this.m_tboHeitiSafns.Size = new System.Drawing.Size(225, 20);
            this.m_tboHeitiSafns.TabIndex = 1;
            this.m_tboHeitiSafns.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.default_EditValueChanging);
            // 
            // m_lblAfhendingár
            // 
            this.m_lblAfhendingár.AutoSize = true;
            this.m_lblAfhendingár.Location = new System.Drawing.Point(6, 47);
            this.m_lblAfhendingár.Name = "m_lblAfhendingár";
            this.m_lblAfhendingár.Size = new System.Drawing.Size(95, 13);
            this.m_lblAfhendingár.TabIndex = 2;
            this.m_lblAfhendingár.Text = "Afhendingaár";
            // 
            // m_tboAfhendingár
            // 
            this.m_tboAfhendingár.EditValue = "";
            this.m_tboAfhendingár.Location = new System.Drawing.Point(105, 44);
            this.m_tboAfhendingár.Name = "m_tboAfhendingár";
            this.m_tboAfhendingár.Properties.Mask.EditMask = "[0-9]{0,4}";
            this.m_tboAfhendingár.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_tboAfhendingár.Size = new System.Drawing.Size(50, 20);
            this.m_tboAfhendingár.TabIndex = 3;
            this.m_tboAfhendingár.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.default_EditValueChanging);
            this.m_tboAfhendingár.EditValueChanged += new System.EventHandler(this.m_tboAfhendingár_EditValueChanged);
            // 
            // m_lblAfhendingNumer
            // 
            this.m_lblAfhendingNumer.AutoSize = true;
            this.m_lblAfhendingNumer.Location = new System.Drawing.Point(165, 47);
            this.m_lblAfhendingNumer.Name = "m_lblAfhendingNumer";
            this.m_lblAfhendingNumer.Size = new System.Drawing.Size(25, 13);
            this.m_lblAfhendingNumer.TabIndex = 4;
            this.m_lblAfhendingNumer.Text = "Nr.";
            // 
            // m_tboAfhendingNumer
            // 
            this.m_tboAfhendingNumer.EditValue = "";
            this.m_tboAfhendingNumer.Location = new System.Drawing.Point(195, 44);
            this.m_tboAfhendingNumer.Name = "m_tboAfhendingNumer";
            this.m_tboAfhendingNumer.Properties.Mask.EditMask = "[0-9]{0,3}";
            this.m_tboAfhendingNumer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_tboAfhendingNumer.Size = new System.Drawing.Size(40, 20);
            this.m_tboAfhendingNumer.TabIndex = 5;
            this.m_tboAfhendingNumer.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.default_EditValueChanging);
            this.m_tboAfhendingNumer.EditValueChanged += new System.EventHandler(this.m_tboAfhendingNumer_EditValueChanged);
            // 
            // m_lblAfhendingarAdili
            // 
            this.m_lblAfhendingarAdili.AutoSize = true;
            this.m_lblAfhendingarAdili.Location = new System.Drawing.Point(6, 71);
            this.m_lblAfhendingarAdili.Name = "m_lblAfhendingarAdili";
            this.m_lblAfhendingarAdili.Size = new System.Drawing.Size(95, 13);
            this.m_lblAfhendingarAdili.TabIndex = 6;
            this.m_lblAfhendingarAdili.Text = "Afhendingaraðili";
            // 
            // m_tboAfhendingarAdili
            // 
            this.m_tboAfhendingarAdili.EditValue = "";
            this.m_tboAfhendingarAdili.Location = new System.Drawing.Point(105, 68);
            this.m_tboAfhendingarAdili.Name = "m_tboAfhendingarAdili";
            this.m_tboAfhendingarAdili.Size = new System.Drawing.Size(225, 20);
            this.m_tboAfhendingarAdili.TabIndex = 7;
            this.m_tboAfhendingarAdili.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.default_EditValueChanging);
            // 
            // m_lblHeimilisfang
            // 
            this.m_lblHeimilisfang.AutoSize = true;
            this.m_lblHeimilisfang.Location = new System.Drawing.Point(6, 95);
            this.m_lblHeimilisfang.Name = "m_lblHeimilisfang";
            this.m_lblHeimilisfang.Size = new System.Drawing.Size(95, 13);
            this.m_lblHeimilisfang.TabIndex = 8;
            this.m_lblHeimilisfang.Text = "Heimilisfang";
            // 
            // m_tboHeimilisfang
            // 
            this.m_tboHeimilisfang.EditValue = "";
            this.m_tboHeimilisfang.Location = new System.Drawing.Point(105, 92);
            this.m_tboHeimilisfang.Name = "m_tboHeimilisfang";
            this.m_tboHeimilisfang.Size = new System.Drawing.Size(225, 20);
            this.m_tboHeimilisfang.TabIndex = 9;
            // 
            // m_lblTengill
            // 
            this.m_lblTengill.AutoSize = true;
            this.m_lblTengill.Location = new System.Drawing.Point(6, 119);
            this.m_lblTengill.Name = "m_lblTengill";
            this.m_lblTengill.Size = new System.Drawing.Size(95, 13);
            this.m_lblTengill.TabIndex = 10;
            this.m_lblTengill.Text = "Tengill";
            // 
            // m_tboTengill
            // 
            this.m_tboTengill.EditValue = "";
            this.m_tboTengill.Location = new System.Drawing.Point(105, 116);
            this.m_tboTengill.Name = "m_tboTengill";
            this.m_tboTengill.Size = new System.Drawing.Size(225, 20);
            this.m_tboTengill.TabIndex = 11;
            this.m_tboTengill.DoubleClick += new System.EventHandler(this.m_tboTengill_DoubleClick);
            // 
            // m_lblAfhentAnnad
            // 
            this.m_lblAfhentAnnad.AutoSize = true;
            this.m_lblAfhentAnnad.Location = new System.Drawing.Point(6, 143);
            this.m_lblAfhentAnnad.Name = "m_lblAfhentAnnad";
            this.m_lblAfhentAnnad.Size = new System.Drawing.Size(95, 13);
            this.m_lblAfhentAnnad.TabIndex = 12;
            this.m_lblAfhentAnnad.Text = "Afhent annað";
            // 
            // m_tboAfhentAnnad
            // 
            this.m_tboAfhentAnnad.EditValue = "";
            this.m_tboAfhentAnnad.Location = new System.Drawing.Point(105, 140);
            this.m_tboAfhentAnnad.Name = "m_tboAfhentAnnad";
            this.m_tboAfhentAnnad.Size = new System.Drawing.Size(225, 20);
            this.m_tboAfhentAnnad.TabIndex = 13;
            // 
            // m_lblMottakandi
            // 
            this.m_lblMottakandi.AutoSize = true;
            this.m_lblMottakandi.Location = new System.Drawing.Point(6, 167);
            this.m_lblMottakandi.Name = "m_lblMottakandi";
            this.m_lblMottakandi.Size = new System.Drawing.Size(95, 13);
            this.m_lblMottakandi.TabIndex = 14;
            this.m_lblMottakandi.Text = "Móttakandi";
            // 
            // m_tboMottakandi
            // 
            this.m_tboMottakandi.EditValue = "";
            this.m_tboMottakandi.Location = new System.Drawing.Point(105, 164);
            this.m_tboMottakandi.Name = "m_tboMottakandi";
            this.m_tboMottakandi.Size = new System.Drawing.Size(225, 20);
            this.m_tboMottakandi.TabIndex = 15;
            this.m_tboMottakandi.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.default_EditValueChanging);
            // 
            // m_lblDagsMott
            // 
            this.m_lblDagsMott.AutoSize = true;
            this.m_lblDagsMott.Location = new System.Drawing.Point(6, 191);
            this.m_lblDagsMott.Name = "m_lblDagsMott";
            this.m_lblDagsMott.Size = new System.Drawing.Size(95, 13);
            this.m_lblDagsMott.TabIndex = 16;
            this.m_lblDagsMott.Text = "Dags. móttöku";
            // 
            // m_tboDagsMott
            // 
            this.m_tboDagsMott.EditValue = "";
            this.m_tboDagsMott.Location = new System.Drawing.Point(105, 188);
            this.m_tboDagsMott.Name = "m_tboDagsMott";
            this.m_tboDagsMott.Size = new System.Drawing.Size(100, 20);
            this.m_tboDagsMott.TabIndex = 17;
            this.m_tboDagsMott.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.default_EditValueChanging);
            // 
            // m_lblTimabil
            // 
            this.m_lblTimabil.AutoSize = true;
            this.m_lblTimabil.Location = new System.Drawing.Point(6, 215);
            this.m_lblTimabil.Name = "m_lblTimabil";
            this.m_lblTimabil.Size = new System.Drawing.Size(95, 13);
            this.m_lblTimabil.TabIndex = 18;
            this.m_lblTimabil.Text = "Tímabil";
            // 
            // m_tboFráÁr
            // 
            this.m_tboFráÁr.EditValue = "";
            this.m_tboFráÁr.Location = new System.Drawing.Point(105, 212);
            this.m_tboFráÁr.Name = "m_tboFráÁr";
            this.m_tboFráÁr.Properties.Mask.EditMask = "([0-9][0-9])?[0-9][0-9]";
            this.m_tboFráÁr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_tboFráÁr.Size = new System.Drawing.Size(100, 20);
            this.m_tboFráÁr.TabIndex = 19;
            this.m_tboFráÁr.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.default_EditValueChanging);
            // 
            // m_lblBandstrik
            // 
            this.m_lblBandstrik.AutoSize = true;
            this.m_lblBandstrik.Location = new System.Drawing.Point(210, 215);
            this.m_lblBandstrik.Name = "m_lblBandstrik";
            this.m_lblBandstrik.Size = new System.Drawing.Size(12, 13);
            this.m_lblBandstrik.TabIndex = 20;
            this.m_lblBandstrik.Text = "–";
            // 
            // m_tboTilar
            // 
            this.m_tboTilar.EditValue = "";
            this.m_tboTilar.Location = new System.Drawing.Point(225, 212);
            this.m_tboTilar.Name = "m_tboTilar";
            this.m_tboTilar.Properties.Mask.EditMask = "([0-9][0-9])?[0-9][0-9]";
            this.m_tboTilar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_tboTilar.Size = new System.Drawing.Size(100, 20);
            this.m_tboTilar.TabIndex = 21;
            this.m_tboTilar.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.default_EditValueChanging);
            // 
            // m_lblAdgengi
            // 
            this.m_lblAdgengi.AutoSize = true;
            this.m_lblAdgengi.Location = new System.Drawing.Point(6, 239);
            this.m_lblAdgengi.Name = "m_lblAdgengi";
            this.m_lblAdgengi.Size = new System.Drawing.Size(95, 13);
            this.m_lblAdgengi.TabIndex = 22;
            this.m_lblAdgengi.Text = "Aðgengi";
            // 
            // m_tboAdgengi
            // 
            this.m_tboAdgengi.EditValue = "";
            this.m_tboAdgengi.Location = new System.Drawing.Point(105, 236);
            this.m_tboAdgengi.Name = "m_tboAdgengi";
            this.m_tboAdgengi.Size = new System.Drawing.Size(225, 20);
            this.m_tboAdgengi.TabIndex = 23;
            // 
            // m_chbYfirlesid
            // 
            this.m_chbYfirlesid.AutoSize = true;
            this.m_chbYfirlesid.Location = new System.Drawing.Point(105, 260);
            this.m_chbYfirlesid.Name = "m_chbYfirlesid";
            this.m_chbYfirlesid.Size = new System.Drawing.Size(70, 17);
            this.m_chbYfirlesid.TabIndex = 24;
            this.m_chbYfirlesid.Text = "Yfirlesið";
            this.m_chbYfirlesid.UseVisualStyleBackColor = true;
            this.m_chbYfirlesid.CheckedChanged += new System.EventHandler(this.m_chbYfirlesid_CheckedChanged);
            // 
            // m_grbTegund
            // 
            this.m_grbTegund.Controls.Add(this.m_rdbSjúkraskrá);
            this.m_grbTegund.Controls.Add(this.m_rdbThrotabu);
            this.m_grbTegund.Controls.Add(this.m_rdbOpinbert);
            this.m_grbTegund.Controls.Add(this.m_rdbEinka);
            this.m_grbTegund.Location = new System.Drawing.Point(3, 296);
            this.m_grbTegund.Name = "m_grbTegund";
            this.m_grbTegund.Size = new System.Drawing.Size(337, 64);
            this.m_grbTegund.TabIndex = 30;
            this.m_grbTegund.TabStop = false;
            this.m_grbTegund.Text = "Tegund";
            // 
            // m_rdbEinka
            // 
            this.m_rdbEinka.AutoSize = true;
            this.m_rdbEinka.Location = new System.Drawing.Point(8, 18);
            this.m_rdbEinka.Name = "m_rdbEinka";
            this.m_rdbEinka.Size = new System.Drawing.Size(98, 17);
            this.m_rdbEinka.TabIndex = 26;
            this.m_rdbEinka.TabStop = true;
            this.m_rdbEinka.Text = "Einkaskjalasafn";
            this.m_rdbEinka.UseVisualStyleBackColor = true;
            this.m_rdbEinka.CheckedChanged += new System.EventHandler(this.m_rdbThrotabu_CheckedChanged);
            // 
            // m_rdbOpinbert
            // 
            this.m_rdbOpinbert.AutoSize = true;
            this.m_rdbOpinbert.Location = new System.Drawing.Point(170, 18);
            this.m_rdbOpinbert.Name = "m_rdbOpinbert";
            this.m_rdbOpinbert.Size = new System.Drawing.Size(88, 17);
            this.m_rdbOpinbert.TabIndex = 27;
            this.m_rdbOpinbert.TabStop = true;
            this.m_rdbOpinbert.Text = "Opinbert safn";
            this.m_rdbOpinbert.UseVisualStyleBackColor = true;
            this.m_rdbOpinbert.CheckedChanged += new System.EventHandler(this.m_rdbThrotabu_CheckedChanged);
            // 
            // m_rdbThrotabu
            // 
            this.m_rdbThrotabu.AutoSize = true;
            this.m_rdbThrotabu.Location = new System.Drawing.Point(8, 40);
            this.m_rdbThrotabu.Name = "m_rdbThrotabu";
            this.m_rdbThrotabu.Size = new System.Drawing.Size(62, 17);
            this.m_rdbThrotabu.TabIndex = 28;
            this.m_rdbThrotabu.TabStop = true;
            this.m_rdbThrotabu.Text = "Þrotabú";
            this.m_rdbThrotabu.UseVisualStyleBackColor = true;
            this.m_rdbThrotabu.CheckedChanged += new System.EventHandler(this.m_rdbThrotabu_CheckedChanged);
            // 
            // m_rdbSjúkraskrá
            // 
            this.m_rdbSjúkraskrá.AutoSize = true;
            this.m_rdbSjúkraskrá.Location = new System.Drawing.Point(170, 40);
            this.m_rdbSjúkraskrá.Name = "m_rdbSjúkraskrá";
            this.m_rdbSjúkraskrá.Size = new System.Drawing.Size(76, 17);
            this.m_rdbSjúkraskrá.TabIndex = 29;
            this.m_rdbSjúkraskrá.TabStop = true;
            this.m_rdbSjúkraskrá.Text = "Sjúkraskrá";
            this.m_rdbSjúkraskrá.UseVisualStyleBackColor = true;
            this.m_rdbSjúkraskrá.CheckedChanged += new System.EventHandler(this.m_rdbThrotabu_CheckedChanged);
            // 
            // m_grbGerd
            // 
            this.m_grbGerd.Controls.Add(this.m_rdbPappirRafraent);
            this.m_grbGerd.Controls.Add(this.m_rdbRafraent);
            this.m_grbGerd.Controls.Add(this.m_rdbPappir);
            this.m_grbGerd.Location = new System.Drawing.Point(3, 363);
            this.m_grbGerd.Name = "m_grbGerd";
            this.m_grbGerd.Size = new System.Drawing.Size(337, 44);
            this.m_grbGerd.TabIndex = 34;
            this.m_grbGerd.TabStop = false;
            this.m_grbGerd.Text = "Gerð";
            // 
            // m_rdbPappir
            // 
            this.m_rdbPappir.AutoSize = true;
            this.m_rdbPappir.Location = new System.Drawing.Point(8, 18);
            this.m_rdbPappir.Name = "m_rdbPappir";
            this.m_rdbPappir.Size = new System.Drawing.Size(56, 17);
            this.m_rdbPappir.TabIndex = 31;
            this.m_rdbPappir.TabStop = true;
            this.m_rdbPappir.Text = "Pappír";
            this.m_rdbPappir.UseVisualStyleBackColor = true;
            this.m_rdbPappir.CheckedChanged += new System.EventHandler(this.m_rdbPappir_CheckedChanged);
            // 
            // m_rdbRafraent
            // 
            this.m_rdbRafraent.AutoSize = true;
            this.m_rdbRafraent.Location = new System.Drawing.Point(90, 18);
            this.m_rdbRafraent.Name = "m_rdbRafraent";
            this.m_rdbRafraent.Size = new System.Drawing.Size(62, 17);
            this.m_rdbRafraent.TabIndex = 32;
            this.m_rdbRafraent.TabStop = true;
            this.m_rdbRafraent.Text = "Rafrænt";
            this.m_rdbRafraent.UseVisualStyleBackColor = true;
            this.m_rdbRafraent.CheckedChanged += new System.EventHandler(this.m_rdbRafraent_CheckedChanged);
            // 
            // m_rdbPappirRafraent
            // 
            this.m_rdbPappirRafraent.AutoSize = true;
            this.m_rdbPappirRafraent.Location = new System.Drawing.Point(180, 18);
            this.m_rdbPappirRafraent.Name = "m_rdbPappirRafraent";
            this.m_rdbPappirRafraent.Size = new System.Drawing.Size(98, 17);
            this.m_rdbPappirRafraent.TabIndex = 33;
            this.m_rdbPappirRafraent.TabStop = true;
            this.m_rdbPappirRafraent.Text = "Pappír/Rafrænt";
            this.m_rdbPappirRafraent.UseVisualStyleBackColor = true;
            this.m_rdbPappirRafraent.CheckedChanged += new System.EventHandler(this.m_rdbPappirRafraent_CheckedChanged);
            // 
            // m_grbStada
            // 
            this.m_grbStada.Controls.Add(this.m_rdbIvinnslu);
            this.m_grbStada.Controls.Add(this.m_rdbFrágengið);
            this.m_grbStada.Controls.Add(this.m_rdbOfragengid);
            this.m_grbStada.Location = new System.Drawing.Point(3, 410);
            this.m_grbStada.Name = "m_grbStada";
            this.m_grbStada.Size = new System.Drawing.Size(337, 44);
            this.m_grbStada.TabIndex = 38;
            this.m_grbStada.TabStop = false;
            this.m_grbStada.Text = "Staða";
            // 
            // m_rdbOfragengid
            // 
            this.m_rdbOfragengid.AutoSize = true;
            this.m_rdbOfragengid.Location = new System.Drawing.Point(8, 18);
            this.m_rdbOfragengid.Name = "m_rdbOfragengid";
            this.m_rdbOfragengid.Size = new System.Drawing.Size(78, 17);
            this.m_rdbOfragengid.TabIndex = 35;
            this.m_rdbOfragengid.TabStop = true;
            this.m_rdbOfragengid.Text = "Ófrágengið";
            this.m_rdbOfragengid.UseVisualStyleBackColor = true;
            this.m_rdbOfragengid.CheckedChanged += new System.EventHandler(this.m_rdbFrágengið_CheckedChanged);
            // 
            // m_rdbFrágengið
            // 
            this.m_rdbFrágengið.AutoSize = true;
            this.m_rdbFrágengið.Location = new System.Drawing.Point(105, 18);
            this.m_rdbFrágengið.Name = "m_rdbFrágengið";
            this.m_rdbFrágengið.Size = new System.Drawing.Size(72, 17);
            this.m_rdbFrágengið.TabIndex = 36;
            this.m_rdbFrágengið.TabStop = true;
            this.m_rdbFrágengið.Text = "Frágengið";
            this.m_rdbFrágengið.UseVisualStyleBackColor = true;
            this.m_rdbFrágengið.CheckedChanged += new System.EventHandler(this.m_rdbFrágengið_CheckedChanged);
            // 
            // m_rdbIvinnslu
            // 
            this.m_rdbIvinnslu.AutoSize = true;
            this.m_rdbIvinnslu.Location = new System.Drawing.Point(205, 18);
            this.m_rdbIvinnslu.Name = "m_rdbIvinnslu";
            this.m_rdbIvinnslu.Size = new System.Drawing.Size(68, 17);
            this.m_rdbIvinnslu.TabIndex = 37;
            this.m_rdbIvinnslu.TabStop = true;
            this.m_rdbIvinnslu.Text = "Í vinnslu";
            this.m_rdbIvinnslu.UseVisualStyleBackColor = true;
            this.m_rdbIvinnslu.CheckedChanged += new System.EventHandler(this.m_rdbFrágengið_CheckedChanged);
            // 
            // m_grbMagn
            // 
            this.m_grbMagn.Controls.Add(this.m_comGerdVorsluUtgafu);
            this.m_grbMagn.Controls.Add(this.m_lblGerdVorslu);
            this.m_grbMagn.Controls.Add(this.m_tboPakkFjoldi);
            this.m_grbMagn.Controls.Add(this.m_lblPakkaFjoldi);
            this.m_grbMagn.Controls.Add(this.m_lblMB);
            this.m_grbMagn.Controls.Add(this.m_tboGagnastaerd);
            this.m_grbMagn.Controls.Add(this.m_lblGagnStaerd);
            this.m_grbMagn.Controls.Add(this.m_tboVorsluNumer);
            this.m_grbMagn.Controls.Add(this.m_lblVorslunumer);
            this.m_grbMagn.Controls.Add(this.m_tboHilluMetrar);
            this.m_grbMagn.Controls.Add(this.m_lblHillumetrar);
            this.m_grbMagn.Location = new System.Drawing.Point(3, 457);
            this.m_grbMagn.Name = "m_grbMagn";
            this.m_grbMagn.Size = new System.Drawing.Size(337, 144);
            this.m_grbMagn.TabIndex = 50;
            this.m_grbMagn.TabStop = false;
            this.m_grbMagn.Text = "Magn og varsla";
            // 
            // m_lblHillumetrar
            // 
            this.m_lblHillumetrar.AutoSize = true;
            this.m_lblHillumetrar.Location = new System.Drawing.Point(6, 23);
            this.m_lblHillumetrar.Name = "m_lblHillumetrar";
            this.m_lblHillumetrar.Size = new System.Drawing.Size(95, 13);
            this.m_lblHillumetrar.TabIndex = 39;
            this.m_lblHillumetrar.Text = "Hillumetrar";
            // 
            // m_tboHilluMetrar
            // 
            this.m_tboHilluMetrar.EditValue = "";
            this.m_tboHilluMetrar.Location = new System.Drawing.Point(105, 20);
            this.m_tboHilluMetrar.Name = "m_tboHilluMetrar";
            this.m_tboHilluMetrar.Size = new System.Drawing.Size(80, 20);
            this.m_tboHilluMetrar.TabIndex = 40;
            this.m_tboHilluMetrar.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.default_EditValueChanging);
            // 
            // m_lblVorslunumer
            // 
            this.m_lblVorslunumer.AutoSize = true;
            this.m_lblVorslunumer.Location = new System.Drawing.Point(6, 47);
            this.m_lblVorslunumer.Name = "m_lblVorslunumer";
            this.m_lblVorslunumer.Size = new System.Drawing.Size(95, 13);
            this.m_lblVorslunumer.TabIndex = 41;
            this.m_lblVorslunumer.Text = "Vörslunúmer";
            // 
            // m_tboVorsluNumer
            // 
            this.m_tboVorsluNumer.EditValue = "";
            this.m_tboVorsluNumer.Location = new System.Drawing.Point(105, 44);
            this.m_tboVorsluNumer.Name = "m_tboVorsluNumer";
            this.m_tboVorsluNumer.Size = new System.Drawing.Size(150, 20);
            this.m_tboVorsluNumer.TabIndex = 42;
            this.m_tboVorsluNumer.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.default_EditValueChanging);
            // 
            // m_lblGagnStaerd
            // 
            this.m_lblGagnStaerd.AutoSize = true;
            this.m_lblGagnStaerd.Location = new System.Drawing.Point(6, 71);
            this.m_lblGagnStaerd.Name = "m_lblGagnStaerd";
            this.m_lblGagnStaerd.Size = new System.Drawing.Size(95, 13);
            this.m_lblGagnStaerd.TabIndex = 43;
            this.m_lblGagnStaerd.Text = "Gagnastærð";
            // 
            // m_tboGagnastaerd
            // 
            this.m_tboGagnastaerd.EditValue = "";
            this.m_tboGagnastaerd.Location = new System.Drawing.Point(105, 68);
            this.m_tboGagnastaerd.Name = "m_tboGagnastaerd";
            this.m_tboGagnastaerd.Size = new System.Drawing.Size(100, 20);
            this.m_tboGagnastaerd.TabIndex = 44;
            this.m_tboGagnastaerd.EditValueChanged += new System.EventHandler(this.m_tboGagnastaerd_EditValueChanged);
            // 
            // m_lblMB
            // 
            this.m_lblMB.AutoSize = true;
            this.m_lblMB.Location = new System.Drawing.Point(210, 71);
            this.m_lblMB.Name = "m_lblMB";
            this.m_lblMB.Size = new System.Drawing.Size(25, 13);
            this.m_lblMB.TabIndex = 45;
            this.m_lblMB.Text = "MB";
            // 
            // m_lblPakkaFjoldi
            // 
            this.m_lblPakkaFjoldi.AutoSize = true;
            this.m_lblPakkaFjoldi.Location = new System.Drawing.Point(6, 95);
            this.m_lblPakkaFjoldi.Name = "m_lblPakkaFjoldi";
            this.m_lblPakkaFjoldi.Size = new System.Drawing.Size(95, 13);
            this.m_lblPakkaFjoldi.TabIndex = 46;
            this.m_lblPakkaFjoldi.Text = "Fjöldi pakka";
            // 
            // m_tboPakkFjoldi
            // 
            this.m_tboPakkFjoldi.EditValue = "";
            this.m_tboPakkFjoldi.Location = new System.Drawing.Point(105, 92);
            this.m_tboPakkFjoldi.Name = "m_tboPakkFjoldi";
            this.m_tboPakkFjoldi.Properties.Mask.EditMask = "[0-9]*";
            this.m_tboPakkFjoldi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_tboPakkFjoldi.Size = new System.Drawing.Size(60, 20);
            this.m_tboPakkFjoldi.TabIndex = 47;
            this.m_tboPakkFjoldi.EditValueChanged += new System.EventHandler(this.m_tboPakkFjoldi_EditValueChanged);
            // 
            // m_lblGerdVorslu
            // 
            this.m_lblGerdVorslu.AutoSize = true;
            this.m_lblGerdVorslu.Location = new System.Drawing.Point(6, 119);
            this.m_lblGerdVorslu.Name = "m_lblGerdVorslu";
            this.m_lblGerdVorslu.Size = new System.Drawing.Size(95, 13);
            this.m_lblGerdVorslu.TabIndex = 48;
            this.m_lblGerdVorslu.Text = "Gerð vörsluútgáfu";
            // 
            // m_comGerdVorsluUtgafu
            // 
            this.m_comGerdVorsluUtgafu.Location = new System.Drawing.Point(105, 116);
            this.m_comGerdVorsluUtgafu.Name = "m_comGerdVorsluUtgafu";
            this.m_comGerdVorsluUtgafu.Size = new System.Drawing.Size(225, 20);
            this.m_comGerdVorsluUtgafu.TabIndex = 49;
            // 
            // m_grbInnihald
            // 
            this.m_grbInnihald.Controls.Add(this.m_lblThrottabuFjoldi);
            this.m_grbInnihald.Controls.Add(this.m_btnFlytjaInn);
            this.m_grbInnihald.Controls.Add(this.m_btnSkraGjaldThrott);
            this.m_grbInnihald.Controls.Add(this.m_dgvThrottabu);
            this.m_grbInnihald.Controls.Add(this.m_tboInniHald);
            this.m_grbInnihald.Location = new System.Drawing.Point(345, 3);
            this.m_grbInnihald.Name = "m_grbInnihald";
            this.m_grbInnihald.Size = new System.Drawing.Size(340, 190);
            this.m_grbInnihald.TabIndex = 56;
            this.m_grbInnihald.TabStop = false;
            this.m_grbInnihald.Text = "Innihald";
            // 
            // m_tboInniHald
            // 
            this.m_tboInniHald.EditValue = "";
            this.m_tboInniHald.Location = new System.Drawing.Point(6, 18);
            this.m_tboInniHald.Name = "m_tboInniHald";
            this.m_tboInniHald.Size = new System.Drawing.Size(328, 138);
            this.m_tboInniHald.TabIndex = 51;
            this.m_tboInniHald.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.default_EditValueChanging);
            // 
            // m_dgvThrottabu
            // 
            this.m_dgvThrottabu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvThrottabu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colAfhending,
            this.colHeiti,
            this.colSkiptalok,
            this.colHillumetrar});
            this.m_dgvThrottabu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_dgvThrottabu.Location = new System.Drawing.Point(6, 18);
            this.m_dgvThrottabu.Name = "m_dgvThrottabu";
            this.m_dgvThrottabu.RowHeadersVisible = false;
            this.m_dgvThrottabu.Size = new System.Drawing.Size(328, 138);
            this.m_dgvThrottabu.TabIndex = 52;
            this.m_dgvThrottabu.Visible = false;
            this.m_dgvThrottabu.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.m_dgvThrottabu_CellBeginEdit);
            this.m_dgvThrottabu.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvThrottabu_CellEndEdit);
            this.m_dgvThrottabu.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.m_dgvThrottabu_CellValidating);
            this.m_dgvThrottabu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_dgvThrottabu_KeyDown);
            // 
            // colID
            // 
            this.colID.DataPropertyName = "id";
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // colAfhending
            // 
            this.colAfhending.DataPropertyName = "afhending";
            this.colAfhending.HeaderText = "Afhending";
            this.colAfhending.Name = "colAfhending";
            this.colAfhending.Visible = false;
            // 
            // colHeiti
            // 
            this.colHeiti.DataPropertyName = "heiti";
            this.colHeiti.HeaderText = "Heiti";
            this.colHeiti.Name = "colHeiti";
            // 
            // colSkiptalok
            // 
            this.colSkiptalok.DataPropertyName = "skiptalok";
            this.colSkiptalok.HeaderText = "Skiptalok";
            this.colSkiptalok.Name = "colSkiptalok";
            // 
            // colHillumetrar
            // 
            this.colHillumetrar.DataPropertyName = "hillumetrar";
            this.colHillumetrar.HeaderText = "Hillumetrar";
            this.colHillumetrar.Name = "colHillumetrar";
            // 
            // m_btnSkraGjaldThrott
            // 
            this.m_btnSkraGjaldThrott.Location = new System.Drawing.Point(6, 160);
            this.m_btnSkraGjaldThrott.Name = "m_btnSkraGjaldThrott";
            this.m_btnSkraGjaldThrott.Size = new System.Drawing.Size(100, 23);
            this.m_btnSkraGjaldThrott.TabIndex = 53;
            this.m_btnSkraGjaldThrott.Text = "Skrá þrotabú";
            this.m_btnSkraGjaldThrott.UseVisualStyleBackColor = true;
            this.m_btnSkraGjaldThrott.Visible = false;
            this.m_btnSkraGjaldThrott.Click += new System.EventHandler(this.m_btnSkraGjaldThrott_Click);
            // 
            // m_btnFlytjaInn
            // 
            this.m_btnFlytjaInn.Location = new System.Drawing.Point(110, 160);
            this.m_btnFlytjaInn.Name = "m_btnFlytjaInn";
            this.m_btnFlytjaInn.Size = new System.Drawing.Size(120, 23);
            this.m_btnFlytjaInn.TabIndex = 54;
            this.m_btnFlytjaInn.Text = "Flytja inn úr Excel";
            this.m_btnFlytjaInn.UseVisualStyleBackColor = true;
            this.m_btnFlytjaInn.Visible = false;
            this.m_btnFlytjaInn.Click += new System.EventHandler(this.m_btnFlytjaInn_Click_1);
            // 
            // m_lblThrottabuFjoldi
            // 
            this.m_lblThrottabuFjoldi.AutoSize = true;
            this.m_lblThrottabuFjoldi.Location = new System.Drawing.Point(236, 165);
            this.m_lblThrottabuFjoldi.Name = "m_lblThrottabuFjoldi";
            this.m_lblThrottabuFjoldi.Size = new System.Drawing.Size(95, 13);
            this.m_lblThrottabuFjoldi.TabIndex = 55;
            this.m_lblThrottabuFjoldi.Text = "";
            // 
            // m_grbAthugasemdir
            // 
            this.m_grbAthugasemdir.Controls.Add(this.m_tboAthugasemdir);
            this.m_grbAthugasemdir.Location = new System.Drawing.Point(345, 196);
            this.m_grbAthugasemdir.Name = "m_grbAthugasemdir";
            this.m_grbAthugasemdir.Size = new System.Drawing.Size(340, 80);
            this.m_grbAthugasemdir.TabIndex = 58;
            this.m_grbAthugasemdir.TabStop = false;
            this.m_grbAthugasemdir.Text = "Athugasemdir";
            // 
            // m_tboAthugasemdir
            // 
            this.m_tboAthugasemdir.EditValue = "";
            this.m_tboAthugasemdir.Location = new System.Drawing.Point(6, 18);
            this.m_tboAthugasemdir.Name = "m_tboAthugasemdir";
            this.m_tboAthugasemdir.Size = new System.Drawing.Size(328, 56);
            this.m_tboAthugasemdir.TabIndex = 57;
            // 
            // m_grbStaðsetningar
            // 
            this.m_grbStaðsetningar.Controls.Add(this.m_btnStaðsetingaSaga);
            this.m_grbStaðsetningar.Controls.Add(this.m_btnFrágengið);
            this.m_grbStaðsetningar.Controls.Add(this.m_btnStaðsetningarChangeView);
            this.m_grbStaðsetningar.Controls.Add(this.m_dgvStadsetningar);
            this.m_grbStaðsetningar.Controls.Add(this.m_chlStaðsetningar);
            this.m_grbStaðsetningar.Location = new System.Drawing.Point(345, 279);
            this.m_grbStaðsetningar.Name = "m_grbStaðsetningar";
            this.m_grbStaðsetningar.Size = new System.Drawing.Size(340, 150);
            this.m_grbStaðsetningar.TabIndex = 64;
            this.m_grbStaðsetningar.TabStop = false;
            this.m_grbStaðsetningar.Text = "Staðsetningar";
            // 
            // m_chlStaðsetningar
            // 
            this.m_chlStaðsetningar.CheckOnClick = true;
            this.m_chlStaðsetningar.FormattingEnabled = true;
            this.m_chlStaðsetningar.Location = new System.Drawing.Point(6, 18);
            this.m_chlStaðsetningar.Name = "m_chlStaðsetningar";
            this.m_chlStaðsetningar.Size = new System.Drawing.Size(328, 94);
            this.m_chlStaðsetningar.TabIndex = 59;
            this.m_chlStaðsetningar.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.m_chlStaðsetningar_ItemCheck);
            this.m_chlStaðsetningar.SelectedIndexChanged += new System.EventHandler(this.m_chlStaðsetningar_SelectedIndexChanged);
            // 
            // m_dgvStadsetningar
            // 
            this.m_dgvStadsetningar.AllowUserToAddRows = false;
            this.m_dgvStadsetningar.AllowUserToDeleteRows = false;
            this.m_dgvStadsetningar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvStadsetningar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStaðsetning,
            this.colBrettanúmer});
            this.m_dgvStadsetningar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_dgvStadsetningar.Location = new System.Drawing.Point(6, 18);
            this.m_dgvStadsetningar.Name = "m_dgvStadsetningar";
            this.m_dgvStadsetningar.RowHeadersVisible = false;
            this.m_dgvStadsetningar.Size = new System.Drawing.Size(328, 94);
            this.m_dgvStadsetningar.TabIndex = 60;
            this.m_dgvStadsetningar.Visible = false;
            this.m_dgvStadsetningar.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.m_dgvStadsetningar_CellBeginEdit);
            this.m_dgvStadsetningar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvStadsetningar_CellDoubleClick);
            this.m_dgvStadsetningar.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvStadsetningar_CellEndEdit);
            this.m_dgvStadsetningar.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.m_dgvStadsetningar_DataError);
            // 
            // colStaðsetning
            // 
            this.colStaðsetning.DataPropertyName = "Staðsetning";
            this.colStaðsetning.HeaderText = "Staðsetning";
            this.colStaðsetning.Name = "colStaðsetning";
            this.colStaðsetning.ReadOnly = true;
            // 
            // colBrettanúmer
            // 
            this.colBrettanúmer.DataPropertyName = "Brettanúmer";
            this.colBrettanúmer.HeaderText = "Brettanúmer";
            this.colBrettanúmer.Name = "colBrettanúmer";
            // 
            // m_btnStaðsetningarChangeView
            // 
            this.m_btnStaðsetningarChangeView.Location = new System.Drawing.Point(6, 118);
            this.m_btnStaðsetningarChangeView.Name = "m_btnStaðsetningarChangeView";
            this.m_btnStaðsetningarChangeView.Size = new System.Drawing.Size(80, 23);
            this.m_btnStaðsetningarChangeView.TabIndex = 61;
            this.m_btnStaðsetningarChangeView.Text = "Sjá bretti";
            this.m_btnStaðsetningarChangeView.UseVisualStyleBackColor = true;
            this.m_btnStaðsetningarChangeView.Click += new System.EventHandler(this.m_btnChangeView_Click);
            // 
            // m_btnFrágengið
            // 
            this.m_btnFrágengið.Location = new System.Drawing.Point(90, 118);
            this.m_btnFrágengið.Name = "m_btnFrágengið";
            this.m_btnFrágengið.Size = new System.Drawing.Size(100, 23);
            this.m_btnFrágengið.TabIndex = 62;
            this.m_btnFrágengið.Text = "Frágangur...";
            this.m_btnFrágengið.UseVisualStyleBackColor = true;
            this.m_btnFrágengið.Click += new System.EventHandler(this.m_btnFrágengið_Click);
            // 
            // m_btnStaðsetingaSaga
            // 
            this.m_btnStaðsetingaSaga.Location = new System.Drawing.Point(194, 118);
            this.m_btnStaðsetingaSaga.Name = "m_btnStaðsetingaSaga";
            this.m_btnStaðsetingaSaga.Size = new System.Drawing.Size(140, 23);
            this.m_btnStaðsetingaSaga.TabIndex = 63;
            this.m_btnStaðsetingaSaga.Text = "Staðsetningasaga";
            this.m_btnStaðsetingaSaga.UseVisualStyleBackColor = true;
            this.m_btnStaðsetingaSaga.Click += new System.EventHandler(this.m_btnStaðsetingaSaga_Click);
            // 
            // m_grbGeymsluskrár
            // 
            this.m_grbGeymsluskrár.Controls.Add(this.m_btnGeymsluSkraSkra);
            this.m_grbGeymsluskrár.Controls.Add(this.m_dgvGeymsluSkrar);
            this.m_grbGeymsluskrár.Location = new System.Drawing.Point(345, 432);
            this.m_grbGeymsluskrár.Name = "m_grbGeymsluskrár";
            this.m_grbGeymsluskrár.Size = new System.Drawing.Size(340, 86);
            this.m_grbGeymsluskrár.TabIndex = 67;
            this.m_grbGeymsluskrár.TabStop = false;
            this.m_grbGeymsluskrár.Text = "Geymsluskrár";
            // 
            // m_dgvGeymsluSkrar
            // 
            this.m_dgvGeymsluSkrar.AllowUserToAddRows = false;
            this.m_dgvGeymsluSkrar.AllowUserToDeleteRows = false;
            this.m_dgvGeymsluSkrar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvGeymsluSkrar.Location = new System.Drawing.Point(6, 18);
            this.m_dgvGeymsluSkrar.Name = "m_dgvGeymsluSkrar";
            this.m_dgvGeymsluSkrar.ReadOnly = true;
            this.m_dgvGeymsluSkrar.RowHeadersVisible = false;
            this.m_dgvGeymsluSkrar.Size = new System.Drawing.Size(328, 38);
            this.m_dgvGeymsluSkrar.TabIndex = 65;
            // 
            // m_btnGeymsluSkraSkra
            // 
            this.m_btnGeymsluSkraSkra.Location = new System.Drawing.Point(6, 58);
            this.m_btnGeymsluSkraSkra.Name = "m_btnGeymsluSkraSkra";
            this.m_btnGeymsluSkraSkra.Size = new System.Drawing.Size(150, 23);
            this.m_btnGeymsluSkraSkra.TabIndex = 66;
            this.m_btnGeymsluSkraSkra.Text = "Búa til dummy skrá";
            this.m_btnGeymsluSkraSkra.UseVisualStyleBackColor = true;
            this.m_btnGeymsluSkraSkra.Click += new System.EventHandler(this.m_btnGeymsluSkraSkra_Click);
            // 
            // m_grbFylgiskjöl
            // 
            this.m_grbFylgiskjöl.Controls.Add(this.m_btnVinnuSkjol);
            this.m_grbFylgiskjöl.Controls.Add(this.m_trwFylgskjol);
            this.m_grbFylgiskjöl.Location = new System.Drawing.Point(345, 521);
            this.m_grbFylgiskjöl.Name = "m_grbFylgiskjöl";
            this.m_grbFylgiskjöl.Size = new System.Drawing.Size(340, 80);
            this.m_grbFylgiskjöl.TabIndex = 70;
            this.m_grbFylgiskjöl.TabStop = false;
            this.m_grbFylgiskjöl.Text = "Fylgiskjöl";
            // 
            // m_trwFylgskjol
            // 
            this.m_trwFylgskjol.Location = new System.Drawing.Point(6, 18);
            this.m_trwFylgskjol.Name = "m_trwFylgskjol";
            this.m_trwFylgskjol.Size = new System.Drawing.Size(240, 56);
            this.m_trwFylgskjol.TabIndex = 68;
            this.m_trwFylgskjol.DoubleClick += new System.EventHandler(this.m_trwFylgskjol_DoubleClick);
            // 
            // m_btnVinnuSkjol
            // 
            this.m_btnVinnuSkjol.Location = new System.Drawing.Point(250, 18);
            this.m_btnVinnuSkjol.Name = "m_btnVinnuSkjol";
            this.m_btnVinnuSkjol.Size = new System.Drawing.Size(84, 23);
            this.m_btnVinnuSkjol.TabIndex = 69;
            this.m_btnVinnuSkjol.Text = "Vinnumappa";
            this.m_btnVinnuSkjol.UseVisualStyleBackColor = true;
            this.m_btnVinnuSkjol.Click += new System.EventHandler(this.m_btnVinnuSkjol_Click);
            // 
            // m_btnKvittun
            // 
            this.m_btnKvittun.Location = new System.Drawing.Point(3, 606);
            this.m_btnKvittun.Name = "m_btnKvittun";
            this.m_btnKvittun.Size = new System.Drawing.Size(110, 23);
            this.m_btnKvittun.TabIndex = 71;
            this.m_btnKvittun.Text = "Prenta kvittun";
            this.m_btnKvittun.UseVisualStyleBackColor = true;
            this.m_btnKvittun.Click += new System.EventHandler(this.m_btnKvittun_Click);
            // 
            // m_btnPrentaAfhendingu
            // 
            this.m_btnPrentaAfhendingu.Location = new System.Drawing.Point(117, 606);
            this.m_btnPrentaAfhendingu.Name = "m_btnPrentaAfhendingu";
            this.m_btnPrentaAfhendingu.Size = new System.Drawing.Size(120, 23);
            this.m_btnPrentaAfhendingu.TabIndex = 72;
            this.m_btnPrentaAfhendingu.Text = "Prenta afhendingu";
            this.m_btnPrentaAfhendingu.UseVisualStyleBackColor = true;
            this.m_btnPrentaAfhendingu.Click += new System.EventHandler(this.m_btnPrentaAfhendingu_Click);
            // 
            // m_btnViðgerðir
            // 
            this.m_btnViðgerðir.Location = new System.Drawing.Point(241, 606);
            this.m_btnViðgerðir.Name = "m_btnViðgerðir";
            this.m_btnViðgerðir.Size = new System.Drawing.Size(90, 23);
            this.m_btnViðgerðir.TabIndex = 73;
            this.m_btnViðgerðir.Text = "Viðgerðir";
            this.m_btnViðgerðir.UseVisualStyleBackColor = true;
            this.m_btnViðgerðir.Click += new System.EventHandler(this.m_btnViðgerðir_Click);
            // 
            // m_opdFylgiskjöl
            // 
            this.m_opdFylgiskjöl.Filter = "Excel|*.xls;*.xlsx";
            // 
            // eprVillur
            // 
            this.eprVillur.ContainerControl = this;
            // 
            // uclAfhendingar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.m_btnViðgerðir);
            this.Controls.Add(this.m_btnPrentaAfhendingu);
            this.Controls.Add(this.m_btnKvittun);
            this.Controls.Add(this.m_grbFylgiskjöl);
            this.Controls.Add(this.m_grbGeymsluskrár);
            this.Controls.Add(this.m_grbStaðsetningar);
            this.Controls.Add(this.m_grbAthugasemdir);
            this.Controls.Add(this.m_grbInnihald);
            this.Controls.Add(this.m_grbMagn);
            this.Controls.Add(this.m_grbStada);
            this.Controls.Add(this.m_grbGerd);
            this.Controls.Add(this.m_grbTegund);
            this.Controls.Add(this.m_grbAfhending);
            this.Name = "uclAfhendingar";
            this.Size = new System.Drawing.Size(690, 635);
            ((System.ComponentModel.ISupportInitialize)(this.m_tboHeitiSafns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAfhendingár.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAfhendingNumer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAfhendingarAdili.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboHeimilisfang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboTengill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAfhentAnnad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboMottakandi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboDagsMott.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboFráÁr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboTilar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAdgengi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboHilluMetrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboVorsluNumer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboGagnastaerd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboPakkFjoldi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comGerdVorsluUtgafu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboInniHald.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvThrottabu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboAthugasemdir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvStadsetningar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvGeymsluSkrar)).EndInit();
            this.m_grbAfhending.ResumeLayout(false);
            this.m_grbAfhending.PerformLayout();
            this.m_grbTegund.ResumeLayout(false);
            this.m_grbTegund.PerformLayout();
            this.m_grbGerd.ResumeLayout(false);
            this.m_grbGerd.PerformLayout();
            this.m_grbStada.ResumeLayout(false);
            this.m_grbStada.PerformLayout();
            this.m_grbMagn.ResumeLayout(false);
            this.m_grbMagn.PerformLayout();
            this.m_grbInnihald.ResumeLayout(false);
            this.m_grbInnihald.PerformLayout();
            this.m_grbAthugasemdir.ResumeLayout(false);
            this.m_grbAthugasemdir.PerformLayout();
            this.m_grbStaðsetningar.ResumeLayout(false);
            this.m_grbStaðsetningar.PerformLayout();
            this.m_grbGeymsluskrár.ResumeLayout(false);
            this.m_grbGeymsluskrár.PerformLayout();
            this.m_grbFylgiskjöl.ResumeLayout(false);
            this.m_grbFylgiskjöl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eprVillur)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox m_grbAfhending;
        private System.Windows.Forms.Label m_lblHeitiSafns;
        private DevExpress.XtraEditors.TextEdit m_tboHeitiSafns;
        private System.Windows.Forms.Label m_lblAfhendingár;
        private DevExpress.XtraEditors.TextEdit m_tboAfhendingár;
        private System.Windows.Forms.Label m_lblAfhendingNumer;
        private DevExpress.XtraEditors.TextEdit m_tboAfhendingNumer;
        private System.Windows.Forms.Label m_lblAfhendingarAdili;
        private DevExpress.XtraEditors.TextEdit m_tboAfhendingarAdili;
        private System.Windows.Forms.Label m_lblHeimilisfang;
        private DevExpress.XtraEditors.TextEdit m_tboHeimilisfang;
        private System.Windows.Forms.Label m_lblTengill;
        private DevExpress.XtraEditors.TextEdit m_tboTengill;
        private System.Windows.Forms.Label m_lblAfhentAnnad;
        private DevExpress.XtraEditors.TextEdit m_tboAfhentAnnad;
        private System.Windows.Forms.Label m_lblMottakandi;
        private DevExpress.XtraEditors.TextEdit m_tboMottakandi;
        private System.Windows.Forms.Label m_lblDagsMott;
        private DevExpress.XtraEditors.TextEdit m_tboDagsMott;
        private System.Windows.Forms.Label m_lblTimabil;
        private DevExpress.XtraEditors.TextEdit m_tboFráÁr;
        private System.Windows.Forms.Label m_lblBandstrik;
        private DevExpress.XtraEditors.TextEdit m_tboTilar;
        private System.Windows.Forms.Label m_lblAdgengi;
        private DevExpress.XtraEditors.TextEdit m_tboAdgengi;
        private System.Windows.Forms.CheckBox m_chbYfirlesid;
        private System.Windows.Forms.GroupBox m_grbTegund;
        private System.Windows.Forms.RadioButton m_rdbEinka;
        private System.Windows.Forms.RadioButton m_rdbOpinbert;
        private System.Windows.Forms.RadioButton m_rdbThrotabu;
        private System.Windows.Forms.RadioButton m_rdbSjúkraskrá;
        private System.Windows.Forms.GroupBox m_grbGerd;
        private System.Windows.Forms.RadioButton m_rdbPappir;
        private System.Windows.Forms.RadioButton m_rdbRafraent;
        private System.Windows.Forms.RadioButton m_rdbPappirRafraent;
        private System.Windows.Forms.GroupBox m_grbStada;
        private System.Windows.Forms.RadioButton m_rdbOfragengid;
        private System.Windows.Forms.RadioButton m_rdbFrágengið;
        private System.Windows.Forms.RadioButton m_rdbIvinnslu;
        private System.Windows.Forms.GroupBox m_grbMagn;
        private System.Windows.Forms.Label m_lblHillumetrar;
        private DevExpress.XtraEditors.TextEdit m_tboHilluMetrar;
        private System.Windows.Forms.Label m_lblVorslunumer;
        private DevExpress.XtraEditors.TextEdit m_tboVorsluNumer;
        private System.Windows.Forms.Label m_lblGagnStaerd;
        private DevExpress.XtraEditors.TextEdit m_tboGagnastaerd;
        private System.Windows.Forms.Label m_lblMB;
        private System.Windows.Forms.Label m_lblPakkaFjoldi;
        private DevExpress.XtraEditors.TextEdit m_tboPakkFjoldi;
        private System.Windows.Forms.Label m_lblGerdVorslu;
        private DevExpress.XtraEditors.LookUpEdit m_comGerdVorsluUtgafu;
        private System.Windows.Forms.GroupBox m_grbInnihald;
        private DevExpress.XtraEditors.MemoEdit m_tboInniHald;
        private System.Windows.Forms.DataGridView m_dgvThrottabu;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAfhending;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeiti;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSkiptalok;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHillumetrar;
        private System.Windows.Forms.Button m_btnSkraGjaldThrott;
        private System.Windows.Forms.Button m_btnFlytjaInn;
        private System.Windows.Forms.Label m_lblThrottabuFjoldi;
        private System.Windows.Forms.GroupBox m_grbAthugasemdir;
        private DevExpress.XtraEditors.MemoEdit m_tboAthugasemdir;
        private System.Windows.Forms.GroupBox m_grbStaðsetningar;
        private System.Windows.Forms.CheckedListBox m_chlStaðsetningar;
        private System.Windows.Forms.DataGridView m_dgvStadsetningar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStaðsetning;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBrettanúmer;
        private System.Windows.Forms.Button m_btnStaðsetningarChangeView;
        private System.Windows.Forms.Button m_btnFrágengið;
        private System.Windows.Forms.Button m_btnStaðsetingaSaga;
        private System.Windows.Forms.GroupBox m_grbGeymsluskrár;
        private System.Windows.Forms.DataGridView m_dgvGeymsluSkrar;
        private System.Windows.Forms.Button m_btnGeymsluSkraSkra;
        private System.Windows.Forms.GroupBox m_grbFylgiskjöl;
        private System.Windows.Forms.TreeView m_trwFylgskjol;
        private System.Windows.Forms.Button m_btnVinnuSkjol;
        private System.Windows.Forms.Button m_btnKvittun;
        private System.Windows.Forms.Button m_btnPrentaAfhendingu;
        private System.Windows.Forms.Button m_btnViðgerðir;
        private System.Windows.Forms.OpenFileDialog m_opdFylgiskjöl;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider eprVillur;
    }
}
