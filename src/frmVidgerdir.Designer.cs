namespace Geymsluskrá
{
    partial class frmVidgerdir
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
            this.m_dgvVidgerdir = new System.Windows.Forms.DataGridView();
            this.colUpplysing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKassi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colÖrk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFjoldi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMedferd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFramkvæmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSkráð = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.m_lblAfhending = new System.Windows.Forms.Label();
            this.m_dgvGeymsluSkra = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvVidgerdir)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvGeymsluSkra)).BeginInit();
            this.SuspendLayout();
            // 
            // m_dgvVidgerdir
            // 
            this.m_dgvVidgerdir.AllowUserToAddRows = false;
            this.m_dgvVidgerdir.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvVidgerdir.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUpplysing,
            this.colKassi,
            this.colÖrk,
            this.colFjoldi,
            this.colMedferd,
            this.colFramkvæmt,
            this.colSkráð});
            this.m_dgvVidgerdir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_dgvVidgerdir.Location = new System.Drawing.Point(0, 0);
            this.m_dgvVidgerdir.Name = "m_dgvVidgerdir";
            this.m_dgvVidgerdir.ReadOnly = true;
            this.m_dgvVidgerdir.RowHeadersVisible = false;
            this.m_dgvVidgerdir.Size = new System.Drawing.Size(836, 482);
            this.m_dgvVidgerdir.TabIndex = 0;
            // 
            // colUpplysing
            // 
            this.colUpplysing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUpplysing.DataPropertyName = "Upplýsingastig";
            this.colUpplysing.HeaderText = "Upplýsingastig";
            this.colUpplysing.Name = "colUpplysing";
            this.colUpplysing.ReadOnly = true;
            // 
            // colKassi
            // 
            this.colKassi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colKassi.DataPropertyName = "Kassi";
            this.colKassi.HeaderText = "Askja";
            this.colKassi.Name = "colKassi";
            this.colKassi.ReadOnly = true;
            this.colKassi.Width = 58;
            // 
            // colÖrk
            // 
            this.colÖrk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colÖrk.DataPropertyName = "Örk";
            this.colÖrk.HeaderText = "Örk";
            this.colÖrk.Name = "colÖrk";
            this.colÖrk.ReadOnly = true;
            this.colÖrk.Width = 49;
            // 
            // colFjoldi
            // 
            this.colFjoldi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFjoldi.DataPropertyName = "fj_skjala";
            this.colFjoldi.HeaderText = "fj. skjala";
            this.colFjoldi.Name = "colFjoldi";
            this.colFjoldi.ReadOnly = true;
            this.colFjoldi.Width = 70;
            // 
            // colMedferd
            // 
            this.colMedferd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMedferd.DataPropertyName = "Meðferð";
            this.colMedferd.HeaderText = "Meðferð";
            this.colMedferd.Name = "colMedferd";
            this.colMedferd.ReadOnly = true;
            // 
            // colFramkvæmt
            // 
            this.colFramkvæmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFramkvæmt.DataPropertyName = "Framkvæmt af";
            this.colFramkvæmt.HeaderText = "Framkvæmt af";
            this.colFramkvæmt.Name = "colFramkvæmt";
            this.colFramkvæmt.ReadOnly = true;
            // 
            // colSkráð
            // 
            this.colSkráð.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colSkráð.DataPropertyName = "Skráð";
            this.colSkráð.HeaderText = "Dags. skráð";
            this.colSkráð.Name = "colSkráð";
            this.colSkráð.ReadOnly = true;
            this.colSkráð.Width = 89;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.m_dgvGeymsluSkra);
            this.splitContainer1.Panel1.Controls.Add(this.m_lblAfhending);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.m_dgvVidgerdir);
            this.splitContainer1.Size = new System.Drawing.Size(836, 642);
            this.splitContainer1.SplitterDistance = 156;
            this.splitContainer1.TabIndex = 1;
            // 
            // m_lblAfhending
            // 
            this.m_lblAfhending.AutoSize = true;
            this.m_lblAfhending.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblAfhending.Location = new System.Drawing.Point(45, 49);
            this.m_lblAfhending.Name = "m_lblAfhending";
            this.m_lblAfhending.Size = new System.Drawing.Size(66, 24);
            this.m_lblAfhending.TabIndex = 0;
            this.m_lblAfhending.Text = "label1";
            this.m_lblAfhending.Click += new System.EventHandler(this.m_lblAfhending_Click);
            // 
            // m_dgvGeymsluSkra
            // 
            this.m_dgvGeymsluSkra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvGeymsluSkra.Location = new System.Drawing.Point(49, 76);
            this.m_dgvGeymsluSkra.Name = "m_dgvGeymsluSkra";
            this.m_dgvGeymsluSkra.Size = new System.Drawing.Size(755, 77);
            this.m_dgvGeymsluSkra.TabIndex = 1;
            // 
            // frmVidgerdir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 642);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmVidgerdir";
            this.Text = "frmVidgerdir";
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvVidgerdir)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvGeymsluSkra)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView m_dgvVidgerdir;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUpplysing;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKassi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colÖrk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFjoldi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMedferd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFramkvæmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSkráð;
        private System.Windows.Forms.Label m_lblAfhending;
        private System.Windows.Forms.DataGridView m_dgvGeymsluSkra;
    }
}
