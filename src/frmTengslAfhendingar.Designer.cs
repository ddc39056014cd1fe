namespace Geymsluskrá
{
    partial class frmTengslAfhendingar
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
            this.m_comAdal = new System.Windows.Forms.ComboBox();
            this.m_btnStaðFesta = new System.Windows.Forms.Button();
            this.m_lblFyrirsögn = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_comAdal
            // 
            this.m_comAdal.FormattingEnabled = true;
            this.m_comAdal.Location = new System.Drawing.Point(18, 41);
            this.m_comAdal.Name = "m_comAdal";
            this.m_comAdal.Size = new System.Drawing.Size(347, 21);
            this.m_comAdal.TabIndex = 2;
            // 
            // m_btnStaðFesta
            // 
            this.m_btnStaðFesta.Location = new System.Drawing.Point(290, 80);
            this.m_btnStaðFesta.Name = "m_btnStaðFesta";
            this.m_btnStaðFesta.Size = new System.Drawing.Size(75, 23);
            this.m_btnStaðFesta.TabIndex = 4;
            this.m_btnStaðFesta.Text = "Staðfesta";
            this.m_btnStaðFesta.UseVisualStyleBackColor = true;
            this.m_btnStaðFesta.Click += new System.EventHandler(this.m_btnStaðFesta_Click);
            // 
            // m_lblFyrirsögn
            // 
            this.m_lblFyrirsögn.AutoSize = true;
            this.m_lblFyrirsögn.Location = new System.Drawing.Point(15, 13);
            this.m_lblFyrirsögn.Name = "m_lblFyrirsögn";
            this.m_lblFyrirsögn.Size = new System.Drawing.Size(253, 13);
            this.m_lblFyrirsögn.TabIndex = 5;
            this.m_lblFyrirsögn.Text = "Veldu afhendingu sem þessi afhending er viðbót við.";
            // 
            // frmTengslAfhendingar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 131);
            this.Controls.Add(this.m_lblFyrirsögn);
            this.Controls.Add(this.m_btnStaðFesta);
            this.Controls.Add(this.m_comAdal);
            this.Name = "frmTengslAfhendingar";
            this.Text = "Búa til tengsl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox m_comAdal;
        private System.Windows.Forms.Button m_btnStaðFesta;
        private System.Windows.Forms.Label m_lblFyrirsögn;
    }
}
