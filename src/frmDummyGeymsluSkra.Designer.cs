namespace Geymsluskrá
{
    partial class frmDummyGeymsluSkra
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
            this.m_lblAfhending = new System.Windows.Forms.Label();
            this.m_lblSkjalamyndari = new System.Windows.Forms.Label();
            this.m_tboSkjalamyndari = new System.Windows.Forms.TextBox();
            this.m_lblHeiti = new System.Windows.Forms.Label();
            this.m_tboHeiti = new System.Windows.Forms.TextBox();
            this.m_lblAuðkenni = new System.Windows.Forms.Label();
            this.m_btnSkrá = new System.Windows.Forms.Button();
            this.m_btnHættaVið = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_lblAfhending
            // 
            this.m_lblAfhending.AutoSize = true;
            this.m_lblAfhending.Location = new System.Drawing.Point(12, 12);
            this.m_lblAfhending.Name = "m_lblAfhending";
            this.m_lblAfhending.Size = new System.Drawing.Size(57, 13);
            this.m_lblAfhending.TabIndex = 0;
            this.m_lblAfhending.Text = "Afhending";
            // 
            // m_lblSkjalamyndari
            // 
            this.m_lblSkjalamyndari.AutoSize = true;
            this.m_lblSkjalamyndari.Location = new System.Drawing.Point(12, 41);
            this.m_lblSkjalamyndari.Name = "m_lblSkjalamyndari";
            this.m_lblSkjalamyndari.Size = new System.Drawing.Size(121, 13);
            this.m_lblSkjalamyndari.TabIndex = 1;
            this.m_lblSkjalamyndari.Text = "Auðkenni skjalamyndara";
            // 
            // m_tboSkjalamyndari
            // 
            this.m_tboSkjalamyndari.Location = new System.Drawing.Point(150, 38);
            this.m_tboSkjalamyndari.Name = "m_tboSkjalamyndari";
            this.m_tboSkjalamyndari.Size = new System.Drawing.Size(120, 20);
            this.m_tboSkjalamyndari.TabIndex = 2;
            this.m_tboSkjalamyndari.TextChanged += new System.EventHandler(this.m_tboSkjalamyndari_TextChanged);
            // 
            // m_lblHeiti
            // 
            this.m_lblHeiti.AutoSize = true;
            this.m_lblHeiti.Location = new System.Drawing.Point(12, 67);
            this.m_lblHeiti.Name = "m_lblHeiti";
            this.m_lblHeiti.Size = new System.Drawing.Size(28, 13);
            this.m_lblHeiti.TabIndex = 3;
            this.m_lblHeiti.Text = "Heiti";
            // 
            // m_tboHeiti
            // 
            this.m_tboHeiti.Location = new System.Drawing.Point(150, 64);
            this.m_tboHeiti.Name = "m_tboHeiti";
            this.m_tboHeiti.Size = new System.Drawing.Size(260, 20);
            this.m_tboHeiti.TabIndex = 4;
            // 
            // m_lblAuðkenni
            // 
            this.m_lblAuðkenni.AutoSize = true;
            this.m_lblAuðkenni.Location = new System.Drawing.Point(147, 93);
            this.m_lblAuðkenni.Name = "m_lblAuðkenni";
            this.m_lblAuðkenni.Size = new System.Drawing.Size(0, 13);
            this.m_lblAuðkenni.TabIndex = 5;
            // 
            // m_btnSkrá
            // 
            this.m_btnSkrá.Location = new System.Drawing.Point(254, 118);
            this.m_btnSkrá.Name = "m_btnSkrá";
            this.m_btnSkrá.Size = new System.Drawing.Size(75, 23);
            this.m_btnSkrá.TabIndex = 6;
            this.m_btnSkrá.Text = "Skrá";
            this.m_btnSkrá.UseVisualStyleBackColor = true;
            this.m_btnSkrá.Click += new System.EventHandler(this.m_btnSkrá_Click);
            // 
            // m_btnHættaVið
            // 
            this.m_btnHættaVið.Location = new System.Drawing.Point(335, 118);
            this.m_btnHættaVið.Name = "m_btnHættaVið";
            this.m_btnHættaVið.Size = new System.Drawing.Size(75, 23);
            this.m_btnHættaVið.TabIndex = 7;
            this.m_btnHættaVið.Text = "Hætta við";
            this.m_btnHættaVið.UseVisualStyleBackColor = true;
            this.m_btnHættaVið.Click += new System.EventHandler(this.m_btnHættaVið_Click);
            // 
            // frmDummyGeymsluSkra
            // 
            this.AcceptButton = this.m_btnSkrá;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnHættaVið;
            this.ClientSize = new System.Drawing.Size(424, 153);
            this.Controls.Add(this.m_btnHættaVið);
            this.Controls.Add(this.m_btnSkrá);
            this.Controls.Add(this.m_lblAuðkenni);
            this.Controls.Add(this.m_tboHeiti);
            this.Controls.Add(this.m_lblHeiti);
            this.Controls.Add(this.m_tboSkjalamyndari);
            this.Controls.Add(this.m_lblSkjalamyndari);
            this.Controls.Add(this.m_lblAfhending);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDummyGeymsluSkra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bráðabirgðageymsluskrá";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label m_lblAfhending;
        private System.Windows.Forms.Label m_lblSkjalamyndari;
        private System.Windows.Forms.TextBox m_tboSkjalamyndari;
        private System.Windows.Forms.Label m_lblHeiti;
        private System.Windows.Forms.TextBox m_tboHeiti;
        private System.Windows.Forms.Label m_lblAuðkenni;
        private System.Windows.Forms.Button m_btnSkrá;
        private System.Windows.Forms.Button m_btnHættaVið;
    }
}
