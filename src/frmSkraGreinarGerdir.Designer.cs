namespace Geymsluskrá
{
    partial class frmSkraGreinarGerdir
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.m_lblStaðaVefur = new System.Windows.Forms.Label();
            this.m_lblStaða = new System.Windows.Forms.Label();
            this.m_btnSækja = new System.Windows.Forms.Button();
            this.m_btnStaðfestaAllt = new System.Windows.Forms.Button();
            this.m_btnStaðfesta = new System.Windows.Forms.Button();
            this.m_dgvGreinarGerðir = new System.Windows.Forms.DataGridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.m_chbSjaAllt = new System.Windows.Forms.CheckBox();
            this.uclSkráning1 = new uclSkráning();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvGreinarGerðir)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.uclSkráning1);
            this.splitContainer1.Size = new System.Drawing.Size(1025, 494);
            this.splitContainer1.SplitterDistance = 155;
            this.splitContainer1.TabIndex = 0;
            // 
            // treeView1
            // 
            this.treeView1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(155, 494);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.m_chbSjaAllt);
            this.splitContainer2.Panel1.Controls.Add(this.m_lblStaðaVefur);
            this.splitContainer2.Panel1.Controls.Add(this.m_lblStaða);
            this.splitContainer2.Panel1.Controls.Add(this.m_btnSækja);
            this.splitContainer2.Panel1.Controls.Add(this.m_btnStaðfestaAllt);
            this.splitContainer2.Panel1.Controls.Add(this.m_btnStaðfesta);
            this.splitContainer2.Panel1.Controls.Add(this.m_dgvGreinarGerðir);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(1025, 616);
            this.splitContainer2.SplitterDistance = 118;
            this.splitContainer2.TabIndex = 1;
            // 
            // m_lblStaðaVefur
            // 
            this.m_lblStaðaVefur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblStaðaVefur.AutoSize = true;
            this.m_lblStaðaVefur.Location = new System.Drawing.Point(871, 98);
            this.m_lblStaðaVefur.Name = "m_lblStaðaVefur";
            this.m_lblStaðaVefur.Size = new System.Drawing.Size(35, 13);
            this.m_lblStaðaVefur.TabIndex = 5;
            this.m_lblStaðaVefur.Text = "label1";
            // 
            // m_lblStaða
            // 
            this.m_lblStaða.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblStaða.AutoSize = true;
            this.m_lblStaða.Location = new System.Drawing.Point(871, 85);
            this.m_lblStaða.Name = "m_lblStaða";
            this.m_lblStaða.Size = new System.Drawing.Size(35, 13);
            this.m_lblStaða.TabIndex = 4;
            this.m_lblStaða.Text = "label1";
            // 
            // m_btnSækja
            // 
            this.m_btnSækja.Location = new System.Drawing.Point(31, 12);
            this.m_btnSækja.Name = "m_btnSækja";
            this.m_btnSækja.Size = new System.Drawing.Size(75, 23);
            this.m_btnSækja.TabIndex = 0;
            this.m_btnSækja.Text = "Sækja greinargerðir";
            this.m_btnSækja.UseVisualStyleBackColor = true;
            this.m_btnSækja.Click += new System.EventHandler(this.m_btnSækja_Click);
            // 
            // m_btnStaðfestaAllt
            // 
            this.m_btnStaðfestaAllt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnStaðfestaAllt.Location = new System.Drawing.Point(874, 59);
            this.m_btnStaðfestaAllt.Name = "m_btnStaðfestaAllt";
            this.m_btnStaðfestaAllt.Size = new System.Drawing.Size(117, 23);
            this.m_btnStaðfestaAllt.TabIndex = 3;
            this.m_btnStaðfestaAllt.Text = "Vista allar breytingar";
            this.m_btnStaðfestaAllt.UseVisualStyleBackColor = true;
            this.m_btnStaðfestaAllt.Click += new System.EventHandler(this.m_btnStaðfestaAllt_Click);
            // 
            // m_btnStaðfesta
            // 
            this.m_btnStaðfesta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnStaðfesta.Location = new System.Drawing.Point(874, 30);
            this.m_btnStaðfesta.Name = "m_btnStaðfesta";
            this.m_btnStaðfesta.Size = new System.Drawing.Size(75, 23);
            this.m_btnStaðfesta.TabIndex = 2;
            this.m_btnStaðfesta.Text = "Staðfesta";
            this.m_btnStaðfesta.UseVisualStyleBackColor = true;
            this.m_btnStaðfesta.Click += new System.EventHandler(this.m_btnStaðfesta_Click);
            // 
            // m_dgvGreinarGerðir
            // 
            this.m_dgvGreinarGerðir.AllowUserToAddRows = false;
            this.m_dgvGreinarGerðir.AllowUserToDeleteRows = false;
            this.m_dgvGreinarGerðir.AllowUserToOrderColumns = true;
            this.m_dgvGreinarGerðir.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_dgvGreinarGerðir.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.m_dgvGreinarGerðir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_dgvGreinarGerðir.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.m_dgvGreinarGerðir.BackgroundColor = System.Drawing.Color.DarkGray;
            this.m_dgvGreinarGerðir.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_dgvGreinarGerðir.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.m_dgvGreinarGerðir.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvGreinarGerðir.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_dgvGreinarGerðir.DefaultCellStyle = dataGridViewCellStyle3;
            this.m_dgvGreinarGerðir.Location = new System.Drawing.Point(159, 9);
            this.m_dgvGreinarGerðir.Margin = new System.Windows.Forms.Padding(0);
            this.m_dgvGreinarGerðir.MultiSelect = false;
            this.m_dgvGreinarGerðir.Name = "m_dgvGreinarGerðir";
            this.m_dgvGreinarGerðir.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_dgvGreinarGerðir.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.m_dgvGreinarGerðir.RowHeadersVisible = false;
            this.m_dgvGreinarGerðir.RowTemplate.Height = 23;
            this.m_dgvGreinarGerðir.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dgvGreinarGerðir.Size = new System.Drawing.Size(686, 104);
            this.m_dgvGreinarGerðir.TabIndex = 1;
            this.m_dgvGreinarGerðir.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvGreinarGerðir_CellContentDoubleClick);
            this.m_dgvGreinarGerðir.SelectionChanged += new System.EventHandler(this.m_dgvGreinarGerðir_SelectionChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Multiselect = true;
            // 
            // m_chbSjaAllt
            // 
            this.m_chbSjaAllt.AutoSize = true;
            this.m_chbSjaAllt.Location = new System.Drawing.Point(31, 84);
            this.m_chbSjaAllt.Name = "m_chbSjaAllt";
            this.m_chbSjaAllt.Size = new System.Drawing.Size(88, 17);
            this.m_chbSjaAllt.TabIndex = 6;
            this.m_chbSjaAllt.Text = "Sjá allt safnið";
            this.m_chbSjaAllt.UseVisualStyleBackColor = true;
            this.m_chbSjaAllt.CheckedChanged += new System.EventHandler(this.m_chbSjaAllt_CheckedChanged);
            // 
            // uclSkráning1
            // 
            this.uclSkráning1.AutoScroll = true;
            this.uclSkráning1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uclSkráning1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uclSkráning1.Location = new System.Drawing.Point(0, 0);
            this.uclSkráning1.Margin = new System.Windows.Forms.Padding(0);
            this.uclSkráning1.Name = "uclSkráning1";
            this.uclSkráning1.ReadOnly = false;
            this.uclSkráning1.Size = new System.Drawing.Size(866, 494);
            this.uclSkráning1.TabIndex = 0;
            // 
            // frmSkraGreinarGerdir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 616);
            this.Controls.Add(this.splitContainer2);
            this.Name = "frmSkraGreinarGerdir";
            this.Text = "frmSkraGreinarGerdir";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvGreinarGerðir)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button m_btnSækja;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.DataGridView m_dgvGreinarGerðir;
        private System.Windows.Forms.Button m_btnStaðfestaAllt;
        private System.Windows.Forms.Button m_btnStaðfesta;
        private uclSkráning uclSkráning1;
        private System.Windows.Forms.Label m_lblStaða;
        private System.Windows.Forms.Label m_lblStaðaVefur;
        private System.Windows.Forms.CheckBox m_chbSjaAllt;
    }
}
