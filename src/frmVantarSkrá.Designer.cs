namespace Geymsluskrá
{
    partial class frmVantarSkrá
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_dgvAthugasemdir = new System.Windows.Forms.DataGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.m_chbAfgreitt = new System.Windows.Forms.CheckBox();
            this.m_chbÓafgreitt = new System.Windows.Forms.CheckBox();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeiti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHerbergi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStæða = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHilla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStaður = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDags_skráð = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSkrað_af = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStaða = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colHillaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvAthugasemdir)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_dgvAthugasemdir
            // 
            this.m_dgvAthugasemdir.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_dgvAthugasemdir.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.m_dgvAthugasemdir.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvAthugasemdir.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colHeiti,
            this.colAth,
            this.colHus,
            this.colHerbergi,
            this.colStæða,
            this.colHilla,
            this.colStaður,
            this.colDags_skráð,
            this.colSkrað_af,
            this.colStaða,
            this.colHillaID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_dgvAthugasemdir.DefaultCellStyle = dataGridViewCellStyle2;
            this.m_dgvAthugasemdir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_dgvAthugasemdir.Location = new System.Drawing.Point(0, 0);
            this.m_dgvAthugasemdir.MultiSelect = false;
            this.m_dgvAthugasemdir.Name = "m_dgvAthugasemdir";
            this.m_dgvAthugasemdir.ReadOnly = true;
            this.m_dgvAthugasemdir.RowHeadersVisible = false;
            this.m_dgvAthugasemdir.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.m_dgvAthugasemdir.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_dgvAthugasemdir.RowTemplate.Height = 40;
            this.m_dgvAthugasemdir.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_dgvAthugasemdir.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dgvAthugasemdir.Size = new System.Drawing.Size(900, 490);
            this.m_dgvAthugasemdir.TabIndex = 2;
            this.m_dgvAthugasemdir.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvAthugasemdir_CellContentClick);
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
            this.splitContainer1.Panel1.Controls.Add(this.m_chbÓafgreitt);
            this.splitContainer1.Panel1.Controls.Add(this.m_chbAfgreitt);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.m_dgvAthugasemdir);
            this.splitContainer1.Size = new System.Drawing.Size(900, 571);
            this.splitContainer1.SplitterDistance = 77;
            this.splitContainer1.TabIndex = 3;
            // 
            // m_chbAfgreitt
            // 
            this.m_chbAfgreitt.AutoSize = true;
            this.m_chbAfgreitt.Location = new System.Drawing.Point(53, 22);
            this.m_chbAfgreitt.Name = "m_chbAfgreitt";
            this.m_chbAfgreitt.Size = new System.Drawing.Size(59, 17);
            this.m_chbAfgreitt.TabIndex = 0;
            this.m_chbAfgreitt.Text = "Afgreitt";
            this.m_chbAfgreitt.UseVisualStyleBackColor = true;
            this.m_chbAfgreitt.CheckedChanged += new System.EventHandler(this.m_chbAfgreitt_CheckedChanged);
            // 
            // m_chbÓafgreitt
            // 
            this.m_chbÓafgreitt.AutoSize = true;
            this.m_chbÓafgreitt.Checked = true;
            this.m_chbÓafgreitt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_chbÓafgreitt.Location = new System.Drawing.Point(53, 45);
            this.m_chbÓafgreitt.Name = "m_chbÓafgreitt";
            this.m_chbÓafgreitt.Size = new System.Drawing.Size(66, 17);
            this.m_chbÓafgreitt.TabIndex = 1;
            this.m_chbÓafgreitt.Text = "Óafgreitt";
            this.m_chbÓafgreitt.UseVisualStyleBackColor = true;
            this.m_chbÓafgreitt.CheckedChanged += new System.EventHandler(this.m_chbAfgreitt_CheckedChanged);
            // 
            // colID
            // 
            this.colID.DataPropertyName = "id";
            this.colID.HeaderText = "id";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // colHeiti
            // 
            this.colHeiti.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colHeiti.DataPropertyName = "heiti";
            this.colHeiti.HeaderText = "Heiti";
            this.colHeiti.Name = "colHeiti";
            this.colHeiti.ReadOnly = true;
            // 
            // colAth
            // 
            this.colAth.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAth.DataPropertyName = "athugasemd";
            this.colAth.HeaderText = "Athugasemd";
            this.colAth.Name = "colAth";
            this.colAth.ReadOnly = true;
            // 
            // colHus
            // 
            this.colHus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colHus.DataPropertyName = "hús";
            this.colHus.HeaderText = "Hús";
            this.colHus.Name = "colHus";
            this.colHus.ReadOnly = true;
            this.colHus.Width = 51;
            // 
            // colHerbergi
            // 
            this.colHerbergi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colHerbergi.DataPropertyName = "herbergi";
            this.colHerbergi.HeaderText = "Herbergi";
            this.colHerbergi.Name = "colHerbergi";
            this.colHerbergi.ReadOnly = true;
            this.colHerbergi.Width = 72;
            // 
            // colStæða
            // 
            this.colStæða.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStæða.DataPropertyName = "stæða";
            this.colStæða.HeaderText = "Stæða/rekki";
            this.colStæða.Name = "colStæða";
            this.colStæða.ReadOnly = true;
            this.colStæða.Width = 92;
            // 
            // colHilla
            // 
            this.colHilla.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colHilla.DataPropertyName = "hilla2";
            this.colHilla.HeaderText = "Hilla";
            this.colHilla.Name = "colHilla";
            this.colHilla.ReadOnly = true;
            this.colHilla.Width = 52;
            // 
            // colStaður
            // 
            this.colStaður.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStaður.DataPropertyName = "hilla";
            this.colStaður.HeaderText = "Staðsetning";
            this.colStaður.Name = "colStaður";
            this.colStaður.ReadOnly = true;
            this.colStaður.Width = 88;
            // 
            // colDags_skráð
            // 
            this.colDags_skráð.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDags_skráð.DataPropertyName = "dags_skrað";
            this.colDags_skráð.HeaderText = "Skráð";
            this.colDags_skráð.Name = "colDags_skráð";
            this.colDags_skráð.ReadOnly = true;
            this.colDags_skráð.Width = 60;
            // 
            // colSkrað_af
            // 
            this.colSkrað_af.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colSkrað_af.DataPropertyName = "skrað_af";
            this.colSkrað_af.HeaderText = "Skráð af";
            this.colSkrað_af.Name = "colSkrað_af";
            this.colSkrað_af.ReadOnly = true;
            this.colSkrað_af.Width = 72;
            // 
            // colStaða
            // 
            this.colStaða.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStaða.DataPropertyName = "staða";
            this.colStaða.HeaderText = "Staða";
            this.colStaða.Name = "colStaða";
            this.colStaða.ReadOnly = true;
            this.colStaða.Width = 41;
            // 
            // colHillaID
            // 
            this.colHillaID.DataPropertyName = "hillaID";
            this.colHillaID.HeaderText = "hillaID";
            this.colHillaID.Name = "colHillaID";
            this.colHillaID.ReadOnly = true;
            this.colHillaID.Visible = false;
            // 
            // frmVantarSkrá
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 571);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmVantarSkrá";
            this.Text = "frmVantarSkrá";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVantarSkrá_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvAthugasemdir)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView m_dgvAthugasemdir;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckBox m_chbÓafgreitt;
        private System.Windows.Forms.CheckBox m_chbAfgreitt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeiti;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHerbergi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStæða;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHilla;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStaður;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDags_skráð;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSkrað_af;
        private System.Windows.Forms.DataGridViewButtonColumn colStaða;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHillaID;
    }
}
