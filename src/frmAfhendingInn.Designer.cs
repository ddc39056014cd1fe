namespace Geymsluskrá
{
    partial class frmAfhendingInn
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
            this.m_btnFlytjaInn = new System.Windows.Forms.Button();
            this.m_btnHaetta = new System.Windows.Forms.Button();
            this.m_pgbAfhending = new System.Windows.Forms.ProgressBar();
            this.m_ofdAfhendingar = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // m_btnFlytjaInn
            // 
            this.m_btnFlytjaInn.Location = new System.Drawing.Point(450, 126);
            this.m_btnFlytjaInn.Name = "m_btnFlytjaInn";
            this.m_btnFlytjaInn.Size = new System.Drawing.Size(75, 23);
            this.m_btnFlytjaInn.TabIndex = 0;
            this.m_btnFlytjaInn.Text = "Flytja inn";
            this.m_btnFlytjaInn.UseVisualStyleBackColor = true;
            this.m_btnFlytjaInn.Click += new System.EventHandler(this.m_btnFlytjaInn_Click);
            // 
            // m_btnHaetta
            // 
            this.m_btnHaetta.Location = new System.Drawing.Point(565, 126);
            this.m_btnHaetta.Name = "m_btnHaetta";
            this.m_btnHaetta.Size = new System.Drawing.Size(75, 23);
            this.m_btnHaetta.TabIndex = 1;
            this.m_btnHaetta.Text = "Hætta við";
            this.m_btnHaetta.UseVisualStyleBackColor = true;
            this.m_btnHaetta.Click += new System.EventHandler(this.m_btnHaetta_Click);
            // 
            // m_pgbAfhending
            // 
            this.m_pgbAfhending.Location = new System.Drawing.Point(60, 73);
            this.m_pgbAfhending.Name = "m_pgbAfhending";
            this.m_pgbAfhending.Size = new System.Drawing.Size(580, 23);
            this.m_pgbAfhending.TabIndex = 2;
            // 
            // m_ofdAfhendingar
            // 
            this.m_ofdAfhendingar.FileName = "openFileDialog1";
            // 
            // frmAfhendingInn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 214);
            this.Controls.Add(this.m_pgbAfhending);
            this.Controls.Add(this.m_btnHaetta);
            this.Controls.Add(this.m_btnFlytjaInn);
            this.Name = "frmAfhendingInn";
            this.Text = "Afhendingalisti flytja inn.";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button m_btnFlytjaInn;
        private System.Windows.Forms.Button m_btnHaetta;
        private System.Windows.Forms.ProgressBar m_pgbAfhending;
        private System.Windows.Forms.OpenFileDialog m_ofdAfhendingar;
    }
}
