namespace Geymsluskrá
{
    partial class frmFinnaBreyta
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
            this.m_lblTitll = new System.Windows.Forms.Label();
            this.m_btnFinnaNaesta = new System.Windows.Forms.Button();
            this.m_btnBreytaEinum = new System.Windows.Forms.Button();
            this.m_btnBreytaOllum = new System.Windows.Forms.Button();
            this.m_btnFinnaFyrri = new System.Windows.Forms.Button();
            this.m_tboFinna = new System.Windows.Forms.RichTextBox();
            this.m_tboBreyta = new System.Windows.Forms.RichTextBox();
            this.m_tboFinnaFaerslur = new System.Windows.Forms.TextBox();
            this.m_tboBreytaFaerslur = new System.Windows.Forms.TextBox();
            this.m_grbFinna = new System.Windows.Forms.GroupBox();
            this.m_grbBreyta = new System.Windows.Forms.GroupBox();
            this.m_comDalkur = new System.Windows.Forms.ComboBox();
            this.m_btnAB = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.m_btnHaettaVid = new System.Windows.Forms.Button();
            this.m_btnFinnaFyrstu = new System.Windows.Forms.Button();
            this.m_btnFInnaSidustu = new System.Windows.Forms.Button();
            this.m_lblHeiti = new System.Windows.Forms.Label();
            this.m_grbFinna.SuspendLayout();
            this.m_grbBreyta.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_lblTitll
            // 
            this.m_lblTitll.AutoSize = true;
            this.m_lblTitll.Location = new System.Drawing.Point(72, 9);
            this.m_lblTitll.Name = "m_lblTitll";
            this.m_lblTitll.Size = new System.Drawing.Size(35, 13);
            this.m_lblTitll.TabIndex = 2;
            this.m_lblTitll.Text = "label1";
            // 
            // m_btnFinnaNaesta
            // 
            this.m_btnFinnaNaesta.Location = new System.Drawing.Point(536, 378);
            this.m_btnFinnaNaesta.Name = "m_btnFinnaNaesta";
            this.m_btnFinnaNaesta.Size = new System.Drawing.Size(75, 23);
            this.m_btnFinnaNaesta.TabIndex = 3;
            this.m_btnFinnaNaesta.Text = ">>";
            this.m_btnFinnaNaesta.UseVisualStyleBackColor = true;
            this.m_btnFinnaNaesta.Click += new System.EventHandler(this.m_btnFinnaNaesta_Click);
            // 
            // m_btnBreytaEinum
            // 
            this.m_btnBreytaEinum.Location = new System.Drawing.Point(718, 378);
            this.m_btnBreytaEinum.Name = "m_btnBreytaEinum";
            this.m_btnBreytaEinum.Size = new System.Drawing.Size(75, 23);
            this.m_btnBreytaEinum.TabIndex = 4;
            this.m_btnBreytaEinum.Text = "Breyta";
            this.m_btnBreytaEinum.UseVisualStyleBackColor = true;
            this.m_btnBreytaEinum.Click += new System.EventHandler(this.m_btnBreytaEinum_Click);
            // 
            // m_btnBreytaOllum
            // 
            this.m_btnBreytaOllum.Location = new System.Drawing.Point(637, 428);
            this.m_btnBreytaOllum.Name = "m_btnBreytaOllum";
            this.m_btnBreytaOllum.Size = new System.Drawing.Size(75, 23);
            this.m_btnBreytaOllum.TabIndex = 5;
            this.m_btnBreytaOllum.Text = "Breyta öllum";
            this.m_btnBreytaOllum.UseVisualStyleBackColor = true;
            this.m_btnBreytaOllum.Click += new System.EventHandler(this.m_btnBreytaOllum_Click);
            // 
            // m_btnFinnaFyrri
            // 
            this.m_btnFinnaFyrri.Location = new System.Drawing.Point(455, 378);
            this.m_btnFinnaFyrri.Name = "m_btnFinnaFyrri";
            this.m_btnFinnaFyrri.Size = new System.Drawing.Size(75, 23);
            this.m_btnFinnaFyrri.TabIndex = 6;
            this.m_btnFinnaFyrri.Text = "<<";
            this.m_btnFinnaFyrri.UseVisualStyleBackColor = true;
            this.m_btnFinnaFyrri.Click += new System.EventHandler(this.m_btnFinnaFyrri_Click);
            // 
            // m_tboFinna
            // 
            this.m_tboFinna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tboFinna.Location = new System.Drawing.Point(3, 16);
            this.m_tboFinna.Name = "m_tboFinna";
            this.m_tboFinna.Size = new System.Drawing.Size(714, 111);
            this.m_tboFinna.TabIndex = 7;
            this.m_tboFinna.Text = "";
            // 
            // m_tboBreyta
            // 
            this.m_tboBreyta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tboBreyta.Location = new System.Drawing.Point(3, 16);
            this.m_tboBreyta.Name = "m_tboBreyta";
            this.m_tboBreyta.Size = new System.Drawing.Size(714, 136);
            this.m_tboBreyta.TabIndex = 8;
            this.m_tboBreyta.Text = "";
            // 
            // m_tboFinnaFaerslur
            // 
            this.m_tboFinnaFaerslur.Location = new System.Drawing.Point(142, 362);
            this.m_tboFinnaFaerslur.Name = "m_tboFinnaFaerslur";
            this.m_tboFinnaFaerslur.Size = new System.Drawing.Size(182, 20);
            this.m_tboFinnaFaerslur.TabIndex = 9;
            this.m_tboFinnaFaerslur.TextChanged += new System.EventHandler(this.m_tboFinnaFaerslur_TextChanged);
            // 
            // m_tboBreytaFaerslur
            // 
            this.m_tboBreytaFaerslur.Location = new System.Drawing.Point(142, 388);
            this.m_tboBreytaFaerslur.Name = "m_tboBreytaFaerslur";
            this.m_tboBreytaFaerslur.Size = new System.Drawing.Size(182, 20);
            this.m_tboBreytaFaerslur.TabIndex = 10;
            this.m_tboBreytaFaerslur.TextChanged += new System.EventHandler(this.m_tboBreytaFaerslur_TextChanged);
            // 
            // m_grbFinna
            // 
            this.m_grbFinna.Controls.Add(this.m_tboFinna);
            this.m_grbFinna.Location = new System.Drawing.Point(75, 69);
            this.m_grbFinna.Name = "m_grbFinna";
            this.m_grbFinna.Size = new System.Drawing.Size(720, 130);
            this.m_grbFinna.TabIndex = 11;
            this.m_grbFinna.TabStop = false;
            this.m_grbFinna.Text = "Færslur sem innihalda orð";
            // 
            // m_grbBreyta
            // 
            this.m_grbBreyta.Controls.Add(this.m_tboBreyta);
            this.m_grbBreyta.Location = new System.Drawing.Point(75, 205);
            this.m_grbBreyta.Name = "m_grbBreyta";
            this.m_grbBreyta.Size = new System.Drawing.Size(720, 155);
            this.m_grbBreyta.TabIndex = 12;
            this.m_grbBreyta.TabStop = false;
            this.m_grbBreyta.Text = "Breytt færsla";
            // 
            // m_comDalkur
            // 
            this.m_comDalkur.FormattingEnabled = true;
            this.m_comDalkur.Items.AddRange(new object[] {
            "Heiti\t\t\t3.1.2",
            "Lýsing á magni og tegund\t3.1.5",
            "Nafn skjalamyndara\t\t3.2.1",
            "Saga skjalanna \t\t3.2.3",
            "Yfirlit innhald\t\t3.3.1",
            "Tímaáætlanir mat/eyðing \t3.3.2",
            "Fyrirsjáanlegar viðbætur\t3.3.3",
            "Innri skipan \t\t3.3.4",
            "Minnispunktar\t\t3.6.1",
            "Athugasemdir skjalavarðar\t3.7.1"});
            this.m_comDalkur.Location = new System.Drawing.Point(142, 430);
            this.m_comDalkur.Name = "m_comDalkur";
            this.m_comDalkur.Size = new System.Drawing.Size(219, 21);
            this.m_comDalkur.TabIndex = 13;
            this.m_comDalkur.SelectedIndexChanged += new System.EventHandler(this.m_comDalkur_SelectedIndexChanged);
            // 
            // m_btnAB
            // 
            this.m_btnAB.Location = new System.Drawing.Point(334, 4);
            this.m_btnAB.Name = "m_btnAB";
            this.m_btnAB.Size = new System.Drawing.Size(271, 23);
            this.m_btnAB.TabIndex = 14;
            this.m_btnAB.Text = "button1";
            this.m_btnAB.UseVisualStyleBackColor = true;
            this.m_btnAB.Click += new System.EventHandler(this.m_btnAB_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(83, 363);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Finna:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(83, 390);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Breyta í:";
            // 
            // m_btnHaettaVid
            // 
            this.m_btnHaettaVid.Enabled = false;
            this.m_btnHaettaVid.Location = new System.Drawing.Point(719, 428);
            this.m_btnHaettaVid.Name = "m_btnHaettaVid";
            this.m_btnHaettaVid.Size = new System.Drawing.Size(75, 23);
            this.m_btnHaettaVid.TabIndex = 17;
            this.m_btnHaettaVid.Text = "Hætta við";
            this.m_btnHaettaVid.UseVisualStyleBackColor = true;
            this.m_btnHaettaVid.Click += new System.EventHandler(this.m_btnHaettaVid_Click);
            // 
            // m_btnFinnaFyrstu
            // 
            this.m_btnFinnaFyrstu.Location = new System.Drawing.Point(374, 378);
            this.m_btnFinnaFyrstu.Name = "m_btnFinnaFyrstu";
            this.m_btnFinnaFyrstu.Size = new System.Drawing.Size(75, 23);
            this.m_btnFinnaFyrstu.TabIndex = 18;
            this.m_btnFinnaFyrstu.Text = "|<";
            this.m_btnFinnaFyrstu.UseVisualStyleBackColor = true;
            this.m_btnFinnaFyrstu.Click += new System.EventHandler(this.m_btnFinnaFyrstu_Click);
            // 
            // m_btnFInnaSidustu
            // 
            this.m_btnFInnaSidustu.Location = new System.Drawing.Point(617, 378);
            this.m_btnFInnaSidustu.Name = "m_btnFInnaSidustu";
            this.m_btnFInnaSidustu.Size = new System.Drawing.Size(75, 23);
            this.m_btnFInnaSidustu.TabIndex = 19;
            this.m_btnFInnaSidustu.Text = ">|";
            this.m_btnFInnaSidustu.UseVisualStyleBackColor = true;
            this.m_btnFInnaSidustu.Click += new System.EventHandler(this.m_btnFInnaSidustu_Click);
            // 
            // m_lblHeiti
            // 
            this.m_lblHeiti.AutoSize = true;
            this.m_lblHeiti.Location = new System.Drawing.Point(72, 22);
            this.m_lblHeiti.Name = "m_lblHeiti";
            this.m_lblHeiti.Size = new System.Drawing.Size(35, 13);
            this.m_lblHeiti.TabIndex = 20;
            this.m_lblHeiti.Text = "label1";
            // 
            // frmFinnaBreyta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 575);
            this.Controls.Add(this.m_lblHeiti);
            this.Controls.Add(this.m_btnFInnaSidustu);
            this.Controls.Add(this.m_btnFinnaFyrstu);
            this.Controls.Add(this.m_btnHaettaVid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_btnAB);
            this.Controls.Add(this.m_comDalkur);
            this.Controls.Add(this.m_tboBreytaFaerslur);
            this.Controls.Add(this.m_tboFinnaFaerslur);
            this.Controls.Add(this.m_btnFinnaFyrri);
            this.Controls.Add(this.m_btnBreytaOllum);
            this.Controls.Add(this.m_btnBreytaEinum);
            this.Controls.Add(this.m_btnFinnaNaesta);
            this.Controls.Add(this.m_lblTitll);
            this.Controls.Add(this.m_grbFinna);
            this.Controls.Add(this.m_grbBreyta);
            this.Name = "frmFinnaBreyta";
            this.Text = "frmFinnaBreyta";
            this.m_grbFinna.ResumeLayout(false);
            this.m_grbBreyta.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label m_lblTitll;
        private System.Windows.Forms.Button m_btnFinnaNaesta;
        private System.Windows.Forms.Button m_btnBreytaEinum;
        private System.Windows.Forms.Button m_btnBreytaOllum;
        private System.Windows.Forms.Button m_btnFinnaFyrri;
        private System.Windows.Forms.RichTextBox m_tboFinna;
        private System.Windows.Forms.RichTextBox m_tboBreyta;
        private System.Windows.Forms.TextBox m_tboFinnaFaerslur;
        private System.Windows.Forms.TextBox m_tboBreytaFaerslur;
        private System.Windows.Forms.GroupBox m_grbFinna;
        private System.Windows.Forms.GroupBox m_grbBreyta;
        private System.Windows.Forms.ComboBox m_comDalkur;
        private System.Windows.Forms.Button m_btnAB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button m_btnHaettaVid;
        private System.Windows.Forms.Button m_btnFinnaFyrstu;
        private System.Windows.Forms.Button m_btnFInnaSidustu;
        private System.Windows.Forms.Label m_lblHeiti;
    }
}
