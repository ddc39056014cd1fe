namespace Geymsluskrá
{
    partial class frmSetjaAvef
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button m_btnSetjaAvef;
        private DevExpress.XtraNavBar.NavBarControl nbcNavSlá;
        private DevExpress.XtraNavBar.NavBarGroup m_nbgAfhendingarSetjaAvef;
        private DevExpress.XtraNavBar.NavBarItem nbiVörslustofnun;
        private DevExpress.XtraNavBar.NavBarItem nbiSkjalamyndari;
        private DevExpress.XtraNavBar.NavBarItem nbiAfhending;
        private DevExpress.XtraNavBar.NavBarItem nbiSkjalaflokkur1;
        private DevExpress.XtraNavBar.NavBarItem nbiKassi;
        private DevExpress.XtraNavBar.NavBarItem nbiÖrk;
        private DevExpress.XtraNavBar.NavBarItem nbiSkjal;
        private DevExpress.XtraNavBar.NavBarItem nbiSkjalaflokkur2;
        private System.Windows.Forms.Button m_btnHaettaVid;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroup m_nbgAhendingarBúnar;
        private DevExpress.XtraNavBar.NavBarGroup m_ngbAfhendinarKomnar;
        private System.Windows.Forms.Label m_lblHeildarFjoldi;
        private System.Windows.Forms.GroupBox m_grbStokSkraEftir;
        private System.Windows.Forms.Label m_lblTimeElapsed;
        private System.Windows.Forms.Label m_lblVefurHeitiSkraa;
        private System.Windows.Forms.Label m_lblVefurFarinnCount;
        private DevExpress.XtraEditors.ProgressBarControl pbcFramganga;
        private System.Windows.Forms.Label m_lblVefurHeitiSkraHeild;
        private System.Windows.Forms.GroupBox m_grbHeildSkraEftir;
        private DevExpress.XtraEditors.ProgressBarControl pbcFramgangaHeild;
        private System.Windows.Forms.Label m_lblVefurFarinCountHeild;
        private System.Windows.Forms.Label m_lblTimiHeildLiðinn;
        private DevExpress.XtraEditors.SimpleButton m_btnSetjaVef;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetjaAvef));
            this.m_btnSetjaAvef = new System.Windows.Forms.Button();
            this.nbcNavSlá = new DevExpress.XtraNavBar.NavBarControl();
            this.m_nbgAfhendingarSetjaAvef = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_nbgAhendingarBúnar = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_ngbAfhendinarKomnar = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiVörslustofnun = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSkjalamyndari = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiAfhending = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSkjalaflokkur1 = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiKassi = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiÖrk = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSkjal = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSkjalaflokkur2 = new DevExpress.XtraNavBar.NavBarItem();
            this.m_btnHaettaVid = new System.Windows.Forms.Button();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.m_lblHeildarFjoldi = new System.Windows.Forms.Label();
            this.m_grbStokSkraEftir = new System.Windows.Forms.GroupBox();
            this.m_lblTimeElapsed = new System.Windows.Forms.Label();
            this.m_lblVefurHeitiSkraa = new System.Windows.Forms.Label();
            this.pbcFramganga = new DevExpress.XtraEditors.ProgressBarControl();
            this.m_lblVefurFarinnCount = new System.Windows.Forms.Label();
            this.m_lblVefurHeitiSkraHeild = new System.Windows.Forms.Label();
            this.m_grbHeildSkraEftir = new System.Windows.Forms.GroupBox();
            this.pbcFramgangaHeild = new DevExpress.XtraEditors.ProgressBarControl();
            this.m_lblVefurFarinCountHeild = new System.Windows.Forms.Label();
            this.m_lblTimiHeildLiðinn = new System.Windows.Forms.Label();
            this.m_btnSetjaVef = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.nbcNavSlá)).BeginInit();
            this.m_grbStokSkraEftir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbcFramganga.Properties)).BeginInit();
            this.m_grbHeildSkraEftir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbcFramgangaHeild.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnSetjaAvef
            // 
            resources.ApplyResources(this.m_btnSetjaAvef, "m_btnSetjaAvef");
            this.m_btnSetjaAvef.Name = "m_btnSetjaAvef";
            this.m_btnSetjaAvef.UseVisualStyleBackColor = true;
            this.m_btnSetjaAvef.Click += new System.EventHandler(this.m_btnSetjaAvef_Click);
            // 
            // nbcNavSlá
            // 
            this.nbcNavSlá.ActiveGroup = this.m_nbgAfhendingarSetjaAvef;
            this.nbcNavSlá.ContentButtonHint = null;
            this.nbcNavSlá.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.nbcNavSlá.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.m_nbgAfhendingarSetjaAvef,
            this.m_nbgAhendingarBúnar,
            this.m_ngbAfhendinarKomnar});
            this.nbcNavSlá.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiVörslustofnun,
            this.nbiSkjalamyndari,
            this.nbiAfhending,
            this.nbiSkjalaflokkur1,
            this.nbiKassi,
            this.nbiÖrk,
            this.nbiSkjal,
            this.nbiSkjalaflokkur2});
            resources.ApplyResources(this.nbcNavSlá, "nbcNavSlá");
            this.nbcNavSlá.Name = "nbcNavSlá";
            this.nbcNavSlá.OptionsNavPane.ExpandedWidth = 140;
            this.nbcNavSlá.ShowHintInterval = 500;
            this.nbcNavSlá.StoreDefaultPaintStyleName = true;
            // 
            // m_nbgAfhendingarSetjaAvef
            // 
            resources.ApplyResources(this.m_nbgAfhendingarSetjaAvef, "m_nbgAfhendingarSetjaAvef");
            this.m_nbgAfhendingarSetjaAvef.Expanded = true;
            this.m_nbgAfhendingarSetjaAvef.Name = "m_nbgAfhendingarSetjaAvef";
            // 
            // m_nbgAhendingarBúnar
            // 
            resources.ApplyResources(this.m_nbgAhendingarBúnar, "m_nbgAhendingarBúnar");
            this.m_nbgAhendingarBúnar.Expanded = true;
            this.m_nbgAhendingarBúnar.Name = "m_nbgAhendingarBúnar";
            // 
            // m_ngbAfhendinarKomnar
            // 
            resources.ApplyResources(this.m_ngbAfhendinarKomnar, "m_ngbAfhendinarKomnar");
            this.m_ngbAfhendinarKomnar.Expanded = true;
            this.m_ngbAfhendinarKomnar.Name = "m_ngbAfhendinarKomnar";
            // 
            // nbiVörslustofnun
            // 
            this.nbiVörslustofnun.CanDrag = false;
            resources.ApplyResources(this.nbiVörslustofnun, "nbiVörslustofnun");
            this.nbiVörslustofnun.Name = "nbiVörslustofnun";
            // 
            // nbiSkjalamyndari
            // 
            this.nbiSkjalamyndari.CanDrag = false;
            resources.ApplyResources(this.nbiSkjalamyndari, "nbiSkjalamyndari");
            this.nbiSkjalamyndari.Name = "nbiSkjalamyndari";
            // 
            // nbiAfhending
            // 
            this.nbiAfhending.CanDrag = false;
            resources.ApplyResources(this.nbiAfhending, "nbiAfhending");
            this.nbiAfhending.Name = "nbiAfhending";
            // 
            // nbiSkjalaflokkur1
            // 
            this.nbiSkjalaflokkur1.CanDrag = false;
            resources.ApplyResources(this.nbiSkjalaflokkur1, "nbiSkjalaflokkur1");
            this.nbiSkjalaflokkur1.Name = "nbiSkjalaflokkur1";
            // 
            // nbiKassi
            // 
            this.nbiKassi.CanDrag = false;
            resources.ApplyResources(this.nbiKassi, "nbiKassi");
            this.nbiKassi.Name = "nbiKassi";
            // 
            // nbiÖrk
            // 
            this.nbiÖrk.CanDrag = false;
            resources.ApplyResources(this.nbiÖrk, "nbiÖrk");
            this.nbiÖrk.Name = "nbiÖrk";
            // 
            // nbiSkjal
            // 
            this.nbiSkjal.CanDrag = false;
            resources.ApplyResources(this.nbiSkjal, "nbiSkjal");
            this.nbiSkjal.Name = "nbiSkjal";
            // 
            // nbiSkjalaflokkur2
            // 
            this.nbiSkjalaflokkur2.CanDrag = false;
            resources.ApplyResources(this.nbiSkjalaflokkur2, "nbiSkjalaflokkur2");
            this.nbiSkjalaflokkur2.Name = "nbiSkjalaflokkur2";
            // 
            // m_btnHaettaVid
            // 
            this.m_btnHaettaVid.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.m_btnHaettaVid, "m_btnHaettaVid");
            this.m_btnHaettaVid.Name = "m_btnHaettaVid";
            this.m_btnHaettaVid.UseVisualStyleBackColor = true;
            this.m_btnHaettaVid.Click += new System.EventHandler(this.m_btnHaettaVid_Click);
            // 
            // navBarGroup1
            // 
            resources.ApplyResources(this.navBarGroup1, "navBarGroup1");
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiVörslustofnun)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // m_lblHeildarFjoldi
            // 
            resources.ApplyResources(this.m_lblHeildarFjoldi, "m_lblHeildarFjoldi");
            this.m_lblHeildarFjoldi.ForeColor = System.Drawing.Color.Green;
            this.m_lblHeildarFjoldi.Name = "m_lblHeildarFjoldi";
            // 
            // m_grbStokSkraEftir
            // 
            this.m_grbStokSkraEftir.Controls.Add(this.m_lblTimeElapsed);
            this.m_grbStokSkraEftir.Controls.Add(this.m_lblVefurHeitiSkraa);
            this.m_grbStokSkraEftir.Controls.Add(this.pbcFramganga);
            this.m_grbStokSkraEftir.Controls.Add(this.m_lblVefurFarinnCount);
            this.m_grbStokSkraEftir.ForeColor = System.Drawing.Color.DarkBlue;
            resources.ApplyResources(this.m_grbStokSkraEftir, "m_grbStokSkraEftir");
            this.m_grbStokSkraEftir.Name = "m_grbStokSkraEftir";
            this.m_grbStokSkraEftir.TabStop = false;
            // 
            // m_lblTimeElapsed
            // 
            resources.ApplyResources(this.m_lblTimeElapsed, "m_lblTimeElapsed");
            this.m_lblTimeElapsed.Name = "m_lblTimeElapsed";
            // 
            // m_lblVefurHeitiSkraa
            // 
            this.m_lblVefurHeitiSkraa.AutoEllipsis = true;
            resources.ApplyResources(this.m_lblVefurHeitiSkraa, "m_lblVefurHeitiSkraa");
            this.m_lblVefurHeitiSkraa.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_lblVefurHeitiSkraa.Name = "m_lblVefurHeitiSkraa";
            // 
            // pbcFramganga
            // 
            resources.ApplyResources(this.pbcFramganga, "pbcFramganga");
            this.pbcFramganga.Name = "pbcFramganga";
            // 
            // m_lblVefurFarinnCount
            // 
            resources.ApplyResources(this.m_lblVefurFarinnCount, "m_lblVefurFarinnCount");
            this.m_lblVefurFarinnCount.Name = "m_lblVefurFarinnCount";
            // 
            // m_lblVefurHeitiSkraHeild
            // 
            resources.ApplyResources(this.m_lblVefurHeitiSkraHeild, "m_lblVefurHeitiSkraHeild");
            this.m_lblVefurHeitiSkraHeild.Name = "m_lblVefurHeitiSkraHeild";
            // 
            // m_grbHeildSkraEftir
            // 
            this.m_grbHeildSkraEftir.Controls.Add(this.m_lblVefurHeitiSkraHeild);
            this.m_grbHeildSkraEftir.Controls.Add(this.pbcFramgangaHeild);
            this.m_grbHeildSkraEftir.Controls.Add(this.m_lblVefurFarinCountHeild);
            this.m_grbHeildSkraEftir.Controls.Add(this.m_lblTimiHeildLiðinn);
            this.m_grbHeildSkraEftir.ForeColor = System.Drawing.Color.DarkBlue;
            resources.ApplyResources(this.m_grbHeildSkraEftir, "m_grbHeildSkraEftir");
            this.m_grbHeildSkraEftir.Name = "m_grbHeildSkraEftir";
            this.m_grbHeildSkraEftir.TabStop = false;
            // 
            // pbcFramgangaHeild
            // 
            resources.ApplyResources(this.pbcFramgangaHeild, "pbcFramgangaHeild");
            this.pbcFramgangaHeild.Name = "pbcFramgangaHeild";
            // 
            // m_lblVefurFarinCountHeild
            // 
            resources.ApplyResources(this.m_lblVefurFarinCountHeild, "m_lblVefurFarinCountHeild");
            this.m_lblVefurFarinCountHeild.Name = "m_lblVefurFarinCountHeild";
            // 
            // m_lblTimiHeildLiðinn
            // 
            resources.ApplyResources(this.m_lblTimiHeildLiðinn, "m_lblTimiHeildLiðinn");
            this.m_lblTimiHeildLiðinn.Name = "m_lblTimiHeildLiðinn";
            // 
            // m_btnSetjaVef
            // 
            resources.ApplyResources(this.m_btnSetjaVef, "m_btnSetjaVef");
            this.m_btnSetjaVef.Image = global::Geymsluskrá.Properties.Resources.setjaAvef;
            this.m_btnSetjaVef.Name = "m_btnSetjaVef";
            this.m_btnSetjaVef.Click += new System.EventHandler(this.m_btnSetjaVef_Click);
            // 
            // frmSetjaAvef
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.m_btnHaettaVid;
            this.ControlBox = false;
            this.Controls.Add(this.m_btnSetjaVef);
            this.Controls.Add(this.m_grbHeildSkraEftir);
            this.Controls.Add(this.m_grbStokSkraEftir);
            this.Controls.Add(this.m_btnHaettaVid);
            this.Controls.Add(this.m_lblHeildarFjoldi);
            this.Controls.Add(this.nbcNavSlá);
            this.Controls.Add(this.m_btnSetjaAvef);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmSetjaAvef";
            ((System.ComponentModel.ISupportInitialize)(this.nbcNavSlá)).EndInit();
            this.m_grbStokSkraEftir.ResumeLayout(false);
            this.m_grbStokSkraEftir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbcFramganga.Properties)).EndInit();
            this.m_grbHeildSkraEftir.ResumeLayout(false);
            this.m_grbHeildSkraEftir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbcFramgangaHeild.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
