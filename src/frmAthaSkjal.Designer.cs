namespace Geymsluskrá
{
    partial class frmAthaSkjal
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
            this.m_spcAthugsemdir = new System.Windows.Forms.SplitContainer();
            this.m_chbAfhendingar = new System.Windows.Forms.CheckBox();
            this.m_chbGeymsluskra = new System.Windows.Forms.CheckBox();
            this.m_chbAfgreitt = new System.Windows.Forms.CheckBox();
            this.m_chbOafgreitt = new System.Windows.Forms.CheckBox();
            this.m_dgvAthugasemdir = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Auðkenni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Safn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Afhar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gagn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Athugasemd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skradAf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tegund = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dags_skrad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stada = new System.Windows.Forms.DataGridViewButtonColumn();
            this.athugasemdir_allt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_spcAthugsemdir.Panel1.SuspendLayout();
            this.m_spcAthugsemdir.Panel2.SuspendLayout();
            this.m_spcAthugsemdir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvAthugasemdir)).BeginInit();
            this.SuspendLayout();
            // 
            // m_spcAthugsemdir
            // 
            this.m_spcAthugsemdir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_spcAthugsemdir.Location = new System.Drawing.Point(0, 0);
            this.m_spcAthugsemdir.Name = "m_spcAthugsemdir";
            this.m_spcAthugsemdir.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // m_spcAthugsemdir.Panel1
            // 
            this.m_spcAthugsemdir.Panel1.Controls.Add(this.m_chbAfhendingar);
            this.m_spcAthugsemdir.Panel1.Controls.Add(this.m_chbGeymsluskra);
            this.m_spcAthugsemdir.Panel1.Controls.Add(this.m_chbAfgreitt);
            this.m_spcAthugsemdir.Panel1.Controls.Add(this.m_chbOafgreitt);
            // 
            // m_spcAthugsemdir.Panel2
            // 
            this.m_spcAthugsemdir.Panel2.Controls.Add(this.m_dgvAthugasemdir);
            this.m_spcAthugsemdir.Size = new System.Drawing.Size(1066, 600);
            this.m_spcAthugsemdir.SplitterDistance = 150;
            this.m_spcAthugsemdir.TabIndex = 1;
            // 
            // m_chbAfhendingar
            // 
            this.m_chbAfhendingar.AutoSize = true;
            this.m_chbAfhendingar.Checked = true;
            this.m_chbAfhendingar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_chbAfhendingar.Location = new System.Drawing.Point(332, 102);
            this.m_chbAfhendingar.Name = "m_chbAfhendingar";
            this.m_chbAfhendingar.Size = new System.Drawing.Size(142, 17);
            this.m_chbAfhendingar.TabIndex = 4;
            this.m_chbAfhendingar.Text = "Vegna afhendingaskráar";
            this.m_chbAfhendingar.UseVisualStyleBackColor = true;
            this.m_chbAfhendingar.CheckedChanged += new System.EventHandler(this.m_chbGeymsluskra_CheckedChanged);
            // 
            // m_chbGeymsluskra
            // 
            this.m_chbGeymsluskra.AutoSize = true;
            this.m_chbGeymsluskra.Checked = true;
            this.m_chbGeymsluskra.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_chbGeymsluskra.Location = new System.Drawing.Point(332, 79);
            this.m_chbGeymsluskra.Name = "m_chbGeymsluskra";
            this.m_chbGeymsluskra.Size = new System.Drawing.Size(124, 17);
            this.m_chbGeymsluskra.TabIndex = 3;
            this.m_chbGeymsluskra.Text = "Vegna geymsluskáar";
            this.m_chbGeymsluskra.UseVisualStyleBackColor = true;
            this.m_chbGeymsluskra.CheckedChanged += new System.EventHandler(this.m_chbGeymsluskra_CheckedChanged);
            // 
            // m_chbAfgreitt
            // 
            this.m_chbAfgreitt.AutoSize = true;
            this.m_chbAfgreitt.Location = new System.Drawing.Point(183, 102);
            this.m_chbAfgreitt.Name = "m_chbAfgreitt";
            this.m_chbAfgreitt.Size = new System.Drawing.Size(59, 17);
            this.m_chbAfgreitt.TabIndex = 1;
            this.m_chbAfgreitt.Text = "Afgreitt";
            this.m_chbAfgreitt.UseVisualStyleBackColor = true;
            this.m_chbAfgreitt.CheckedChanged += new System.EventHandler(this.m_chbOafgreitt_CheckedChanged);
            // 
            // m_chbOafgreitt
            // 
            this.m_chbOafgreitt.AutoSize = true;
            this.m_chbOafgreitt.Checked = true;
            this.m_chbOafgreitt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_chbOafgreitt.Location = new System.Drawing.Point(183, 79);
            this.m_chbOafgreitt.Name = "m_chbOafgreitt";
            this.m_chbOafgreitt.Size = new System.Drawing.Size(66, 17);
            this.m_chbOafgreitt.TabIndex = 0;
            this.m_chbOafgreitt.Text = "Óafgreitt";
            this.m_chbOafgreitt.UseVisualStyleBackColor = true;
            this.m_chbOafgreitt.CheckedChanged += new System.EventHandler(this.m_chbOafgreitt_CheckedChanged);
            // 
            // m_dgvAthugasemdir
            // 
            this.m_dgvAthugasemdir.AllowUserToAddRows = false;
            this.m_dgvAthugasemdir.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvAthugasemdir.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.Auðkenni,
            this.Safn,
            this.Afhar,
            this.gagn,
            this.Athugasemd,
            this.skradAf,
            this.tegund,
            this.dags_skrad,
            this.stada,
            this.athugasemdir_allt});
            this.m_dgvAthugasemdir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_dgvAthugasemdir.Location = new System.Drawing.Point(0, 0);
            this.m_dgvAthugasemdir.MultiSelect = false;
            this.m_dgvAthugasemdir.Name = "m_dgvAthugasemdir";
            this.m_dgvAthugasemdir.ReadOnly = true;
            this.m_dgvAthugasemdir.RowHeadersVisible = false;
            this.m_dgvAthugasemdir.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dgvAthugasemdir.Size = new System.Drawing.Size(1066, 446);
            this.m_dgvAthugasemdir.TabIndex = 1;
            this.m_dgvAthugasemdir.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvAthugasemdir_CellContentClick);
            this.m_dgvAthugasemdir.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvAthugasemdir_CellDoubleClick);
            // 
            // id
            // 
            this.id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "Nr.";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Width = 46;
            // 
            // Auðkenni
            // 
            this.Auðkenni.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Auðkenni.DataPropertyName = "auðkenni";
            this.Auðkenni.HeaderText = "Auðkenni";
            this.Auðkenni.Name = "Auðkenni";
            this.Auðkenni.ReadOnly = true;
            this.Auðkenni.Visible = false;
            // 
            // Safn
            // 
            this.Safn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Safn.DataPropertyName = "heiti";
            this.Safn.HeaderText = "Safn";
            this.Safn.Name = "Safn";
            this.Safn.ReadOnly = true;
            this.Safn.Width = 54;
            // 
            // Afhar
            // 
            this.Afhar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Afhar.DataPropertyName = "afhar_nr";
            this.Afhar.HeaderText = "Afhár.nr.";
            this.Afhar.Name = "Afhar";
            this.Afhar.ReadOnly = true;
            this.Afhar.Width = 72;
            // 
            // gagn
            // 
            this.gagn.DataPropertyName = "gagn";
            this.gagn.HeaderText = "Heiti";
            this.gagn.Name = "gagn";
            this.gagn.ReadOnly = true;
            // 
            // Athugasemd
            // 
            this.Athugasemd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Athugasemd.DataPropertyName = "athugasemd";
            this.Athugasemd.HeaderText = "Athugasemd";
            this.Athugasemd.Name = "Athugasemd";
            this.Athugasemd.ReadOnly = true;
            // 
            // skradAf
            // 
            this.skradAf.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.skradAf.DataPropertyName = "skrad_af";
            this.skradAf.HeaderText = "Skráð af";
            this.skradAf.Name = "skradAf";
            this.skradAf.ReadOnly = true;
            this.skradAf.Width = 72;
            // 
            // tegund
            // 
            this.tegund.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.tegund.DataPropertyName = "Skra";
            this.tegund.HeaderText = "Tegund";
            this.tegund.Name = "tegund";
            this.tegund.ReadOnly = true;
            this.tegund.Width = 69;
            // 
            // dags_skrad
            // 
            this.dags_skrad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dags_skrad.DataPropertyName = "dags_skrad";
            this.dags_skrad.HeaderText = "Dags. skráð.";
            this.dags_skrad.Name = "dags_skrad";
            this.dags_skrad.ReadOnly = true;
            this.dags_skrad.Width = 92;
            // 
            // stada
            // 
            this.stada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.stada.DataPropertyName = "afgreitt";
            this.stada.HeaderText = "Staða";
            this.stada.Name = "stada";
            this.stada.ReadOnly = true;
            this.stada.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.stada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.stada.Width = 60;
            // 
            // athugasemdir_allt
            // 
            this.athugasemdir_allt.DataPropertyName = "athugasemdir_oll";
            this.athugasemdir_allt.HeaderText = "athugasemd_allt";
            this.athugasemdir_allt.Name = "athugasemdir_allt";
            this.athugasemdir_allt.ReadOnly = true;
            this.athugasemdir_allt.Visible = false;
            // 
            // frmAthaSkjal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 600);
            this.Controls.Add(this.m_spcAthugsemdir);
            this.Name = "frmAthaSkjal";
            this.Text = "Athugasemdir skjalavarða";
            this.Activated += new System.EventHandler(this.frmAthaSkjal_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAthaSkjal_FormClosing);
            this.m_spcAthugsemdir.Panel1.ResumeLayout(false);
            this.m_spcAthugsemdir.Panel1.PerformLayout();
            this.m_spcAthugsemdir.Panel2.ResumeLayout(false);
            this.m_spcAthugsemdir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvAthugasemdir)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer m_spcAthugsemdir;
        private System.Windows.Forms.CheckBox m_chbAfgreitt;
        private System.Windows.Forms.CheckBox m_chbOafgreitt;
        private System.Windows.Forms.DataGridView m_dgvAthugasemdir;
        private System.Windows.Forms.CheckBox m_chbAfhendingar;
        private System.Windows.Forms.CheckBox m_chbGeymsluskra;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Auðkenni;
        private System.Windows.Forms.DataGridViewTextBoxColumn Safn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Afhar;
        private System.Windows.Forms.DataGridViewTextBoxColumn gagn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Athugasemd;
        private System.Windows.Forms.DataGridViewTextBoxColumn skradAf;
        private System.Windows.Forms.DataGridViewTextBoxColumn tegund;
        private System.Windows.Forms.DataGridViewTextBoxColumn dags_skrad;
        private System.Windows.Forms.DataGridViewButtonColumn stada;
        private System.Windows.Forms.DataGridViewTextBoxColumn athugasemdir_allt;
    }
}
