namespace Geymsluskrá
{
  partial class frmTimabilAllt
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
      this.m_pgbEitt = new DevExpress.XtraEditors.ProgressBarControl();
      this.m_pgbAllt = new DevExpress.XtraEditors.ProgressBarControl();
      this.m_lblAlltStada = new System.Windows.Forms.Label();
      this.m_lblEittStada = new System.Windows.Forms.Label();
      this.m_lblTitllStada = new System.Windows.Forms.Label();
      this.m_lblTitill = new System.Windows.Forms.Label();
      this.m_btnReikna = new System.Windows.Forms.Button();
      this.m_btnHaetta = new System.Windows.Forms.Button();
      this.m_lbKassi = new System.Windows.Forms.Label();
      this.m_lbSkjalaflokka = new System.Windows.Forms.Label();
      this.m_lbYfirskjalaflokka = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.m_pgbEitt.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_pgbAllt.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // m_pgbEitt
      // 
      this.m_pgbEitt.Location = new System.Drawing.Point(30, 313);
      this.m_pgbEitt.Name = "m_pgbEitt";
      this.m_pgbEitt.Size = new System.Drawing.Size(381, 18);
      this.m_pgbEitt.TabIndex = 1;
      // 
      // m_pgbAllt
      // 
      this.m_pgbAllt.Location = new System.Drawing.Point(30, 116);
      this.m_pgbAllt.Name = "m_pgbAllt";
      this.m_pgbAllt.Size = new System.Drawing.Size(381, 18);
      this.m_pgbAllt.TabIndex = 2;
      // 
      // m_lblAlltStada
      // 
      this.m_lblAlltStada.AutoSize = true;
      this.m_lblAlltStada.Location = new System.Drawing.Point(426, 121);
      this.m_lblAlltStada.Name = "m_lblAlltStada";
      this.m_lblAlltStada.Size = new System.Drawing.Size(73, 13);
      this.m_lblAlltStada.TabIndex = 3;
      this.m_lblAlltStada.Text = "m_lblAlltStada";
      // 
      // m_lblEittStada
      // 
      this.m_lblEittStada.AutoSize = true;
      this.m_lblEittStada.Location = new System.Drawing.Point(417, 313);
      this.m_lblEittStada.Name = "m_lblEittStada";
      this.m_lblEittStada.Size = new System.Drawing.Size(74, 13);
      this.m_lblEittStada.TabIndex = 4;
      this.m_lblEittStada.Text = "m_lblEittStada";
      // 
      // m_lblTitllStada
      // 
      this.m_lblTitllStada.AutoSize = true;
      this.m_lblTitllStada.Location = new System.Drawing.Point(35, 80);
      this.m_lblTitllStada.Name = "m_lblTitllStada";
      this.m_lblTitllStada.Size = new System.Drawing.Size(77, 13);
      this.m_lblTitllStada.TabIndex = 5;
      this.m_lblTitllStada.Text = "m_lblTitillStada";
      // 
      // m_lblTitill
      // 
      this.m_lblTitill.AutoSize = true;
      this.m_lblTitill.Location = new System.Drawing.Point(35, 31);
      this.m_lblTitill.Name = "m_lblTitill";
      this.m_lblTitill.Size = new System.Drawing.Size(49, 13);
      this.m_lblTitill.TabIndex = 6;
      this.m_lblTitill.Text = "m_lblTitill";
      // 
      // m_btnReikna
      // 
      this.m_btnReikna.Location = new System.Drawing.Point(242, 337);
      this.m_btnReikna.Name = "m_btnReikna";
      this.m_btnReikna.Size = new System.Drawing.Size(75, 23);
      this.m_btnReikna.TabIndex = 7;
      this.m_btnReikna.Text = "Reikna";
      this.m_btnReikna.UseVisualStyleBackColor = true;
      this.m_btnReikna.Click += new System.EventHandler(this.m_btnReikna_Click_1);
      // 
      // m_btnHaetta
      // 
      this.m_btnHaetta.Location = new System.Drawing.Point(371, 337);
      this.m_btnHaetta.Name = "m_btnHaetta";
      this.m_btnHaetta.Size = new System.Drawing.Size(75, 23);
      this.m_btnHaetta.TabIndex = 8;
      this.m_btnHaetta.Text = "Hætta við";
      this.m_btnHaetta.UseVisualStyleBackColor = true;
      this.m_btnHaetta.Click += new System.EventHandler(this.m_btnHaetta_Click);
      // 
      // m_lbKassi
      // 
      this.m_lbKassi.AutoSize = true;
      this.m_lbKassi.Location = new System.Drawing.Point(35, 149);
      this.m_lbKassi.Name = "m_lbKassi";
      this.m_lbKassi.Size = new System.Drawing.Size(54, 13);
      this.m_lbKassi.TabIndex = 9;
      this.m_lbKassi.Text = "m_lbKassi";
      // 
      // m_lbSkjalaflokka
      // 
      this.m_lbSkjalaflokka.AutoSize = true;
      this.m_lbSkjalaflokka.Location = new System.Drawing.Point(35, 184);
      this.m_lbSkjalaflokka.Name = "m_lbSkjalaflokka";
      this.m_lbSkjalaflokka.Size = new System.Drawing.Size(87, 13);
      this.m_lbSkjalaflokka.TabIndex = 10;
      this.m_lbSkjalaflokka.Text = "m_lbSkjalaflokka";
      // 
      // m_lbYfirskjalaflokka
      // 
      this.m_lbYfirskjalaflokka.AutoSize = true;
      this.m_lbYfirskjalaflokka.Location = new System.Drawing.Point(35, 220);
      this.m_lbYfirskjalaflokka.Name = "m_lbYfirskjalaflokka";
      this.m_lbYfirskjalaflokka.Size = new System.Drawing.Size(100, 13);
      this.m_lbYfirskjalaflokka.TabIndex = 11;
      this.m_lbYfirskjalaflokka.Text = "m_lbYfirskjalaflokka";
      // 
      // frmTimabilAllt
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(512, 436);
      this.Controls.Add(this.m_lbYfirskjalaflokka);
      this.Controls.Add(this.m_lbSkjalaflokka);
      this.Controls.Add(this.m_lbKassi);
      this.Controls.Add(this.m_btnHaetta);
      this.Controls.Add(this.m_btnReikna);
      this.Controls.Add(this.m_lblTitill);
      this.Controls.Add(this.m_lblTitllStada);
      this.Controls.Add(this.m_lblEittStada);
      this.Controls.Add(this.m_lblAlltStada);
      this.Controls.Add(this.m_pgbAllt);
      this.Controls.Add(this.m_pgbEitt);
      this.Name = "frmTimabilAllt";
      this.Text = "Reikna tímabil fyrir allar afhendingar";
      ((System.ComponentModel.ISupportInitialize)(this.m_pgbEitt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_pgbAllt.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private DevExpress.XtraEditors.ProgressBarControl m_pgbEitt;
    private DevExpress.XtraEditors.ProgressBarControl m_pgbAllt;
    private System.Windows.Forms.Label m_lblAlltStada;
    private System.Windows.Forms.Label m_lblEittStada;
    private System.Windows.Forms.Label m_lblTitllStada;
    private System.Windows.Forms.Label m_lblTitill;
    private System.Windows.Forms.Button m_btnReikna;
    private System.Windows.Forms.Button m_btnHaetta;
    private System.Windows.Forms.Label m_lbKassi;
    private System.Windows.Forms.Label m_lbSkjalaflokka;
    private System.Windows.Forms.Label m_lbYfirskjalaflokka;
  }
}
