namespace Geymsluskrá
{
    partial class frmThrottabu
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
            this.m_btnReikna = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.m_lblFjoldi = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_btnReikna
            // 
            this.m_btnReikna.Location = new System.Drawing.Point(547, 226);
            this.m_btnReikna.Name = "m_btnReikna";
            this.m_btnReikna.Size = new System.Drawing.Size(75, 23);
            this.m_btnReikna.TabIndex = 0;
            this.m_btnReikna.Text = "Reikna fjölda";
            this.m_btnReikna.UseVisualStyleBackColor = true;
            this.m_btnReikna.Click += new System.EventHandler(this.m_btnReikna_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(56, 100);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(514, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // m_lblFjoldi
            // 
            this.m_lblFjoldi.AutoSize = true;
            this.m_lblFjoldi.Location = new System.Drawing.Point(56, 140);
            this.m_lblFjoldi.Name = "m_lblFjoldi";
            this.m_lblFjoldi.Size = new System.Drawing.Size(0, 13);
            this.m_lblFjoldi.TabIndex = 2;
            // 
            // frmThrottabu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 273);
            this.Controls.Add(this.m_lblFjoldi);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.m_btnReikna);
            this.Name = "frmThrottabu";
            this.Text = "frmThrottabu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button m_btnReikna;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label m_lblFjoldi;
    }
}
