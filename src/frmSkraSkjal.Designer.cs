namespace Geymsluskrá
{
    partial class frmSkraSkjal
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
            this.components = new System.ComponentModel.Container();
            this.m_tboSlodMynda = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.listView1 = new System.Windows.Forms.ListView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.m_btnSækjaMyndir = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.m_btnStaðfesta = new System.Windows.Forms.Button();
            this.m_tboHeitiSkjals = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.m_pgbFlytjaInn = new System.Windows.Forms.ProgressBar();
            this.m_lblStatus = new System.Windows.Forms.Label();
            this.m_lbFjoldiMynda = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.m_tboInnhald = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_tboVefsida = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_tboSlodMynda
            // 
            this.m_tboSlodMynda.Location = new System.Drawing.Point(123, 51);
            this.m_tboSlodMynda.Name = "m_tboSlodMynda";
            this.m_tboSlodMynda.Size = new System.Drawing.Size(313, 20);
            this.m_tboSlodMynda.TabIndex = 0;
            this.m_tboSlodMynda.TextChanged += new System.EventHandler(this.m_tboSlodMynda_TextChanged);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(36, 213);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(495, 207);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(36, 459);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(495, 168);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // m_btnSækjaMyndir
            // 
            this.m_btnSækjaMyndir.Location = new System.Drawing.Point(456, 48);
            this.m_btnSækjaMyndir.Name = "m_btnSækjaMyndir";
            this.m_btnSækjaMyndir.Size = new System.Drawing.Size(129, 23);
            this.m_btnSækjaMyndir.TabIndex = 4;
            this.m_btnSækjaMyndir.Text = "Sækja myndir";
            this.m_btnSækjaMyndir.UseVisualStyleBackColor = true;
            this.m_btnSækjaMyndir.Click += new System.EventHandler(this.m_btnSækjaMyndir_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Multiselect = true;
            // 
            // m_btnStaðfesta
            // 
            this.m_btnStaðfesta.Enabled = false;
            this.m_btnStaðfesta.Location = new System.Drawing.Point(456, 631);
            this.m_btnStaðfesta.Name = "m_btnStaðfesta";
            this.m_btnStaðfesta.Size = new System.Drawing.Size(75, 23);
            this.m_btnStaðfesta.TabIndex = 5;
            this.m_btnStaðfesta.Text = "Staðfesta";
            this.m_btnStaðfesta.UseVisualStyleBackColor = true;
            this.m_btnStaðfesta.Click += new System.EventHandler(this.m_btnStaðfesta_Click);
            // 
            // m_tboHeitiSkjals
            // 
            this.m_tboHeitiSkjals.Location = new System.Drawing.Point(123, 86);
            this.m_tboHeitiSkjals.Name = "m_tboHeitiSkjals";
            this.m_tboHeitiSkjals.Size = new System.Drawing.Size(313, 20);
            this.m_tboHeitiSkjals.TabIndex = 6;
            this.m_tboHeitiSkjals.TextChanged += new System.EventHandler(this.m_tboHeitiSkjals_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Slóð:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Heiti skjals:";
            // 
            // m_pgbFlytjaInn
            // 
            this.m_pgbFlytjaInn.Location = new System.Drawing.Point(36, 417);
            this.m_pgbFlytjaInn.Name = "m_pgbFlytjaInn";
            this.m_pgbFlytjaInn.Size = new System.Drawing.Size(495, 23);
            this.m_pgbFlytjaInn.TabIndex = 9;
            this.m_pgbFlytjaInn.Visible = false;
            // 
            // m_lblStatus
            // 
            this.m_lblStatus.AutoSize = true;
            this.m_lblStatus.Location = new System.Drawing.Point(538, 426);
            this.m_lblStatus.Name = "m_lblStatus";
            this.m_lblStatus.Size = new System.Drawing.Size(35, 13);
            this.m_lblStatus.TabIndex = 10;
            this.m_lblStatus.Text = "label3";
            this.m_lblStatus.Visible = false;
            // 
            // m_lbFjoldiMynda
            // 
            this.m_lbFjoldiMynda.AutoSize = true;
            this.m_lbFjoldiMynda.Location = new System.Drawing.Point(33, 443);
            this.m_lbFjoldiMynda.Name = "m_lbFjoldiMynda";
            this.m_lbFjoldiMynda.Size = new System.Drawing.Size(35, 13);
            this.m_lbFjoldiMynda.TabIndex = 11;
            this.m_lbFjoldiMynda.Text = "label3";
            this.m_lbFjoldiMynda.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Innhald:";
            // 
            // m_tboInnhald
            // 
            this.m_tboInnhald.Location = new System.Drawing.Point(123, 123);
            this.m_tboInnhald.Multiline = true;
            this.m_tboInnhald.Name = "m_tboInnhald";
            this.m_tboInnhald.Size = new System.Drawing.Size(313, 50);
            this.m_tboInnhald.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Vefsíða:";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // m_tboVefsida
            // 
            this.m_tboVefsida.Location = new System.Drawing.Point(123, 187);
            this.m_tboVefsida.Name = "m_tboVefsida";
            this.m_tboVefsida.Size = new System.Drawing.Size(313, 20);
            this.m_tboVefsida.TabIndex = 14;
            // 
            // frmSkraSkjal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 678);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.m_tboVefsida);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_tboInnhald);
            this.Controls.Add(this.m_lbFjoldiMynda);
            this.Controls.Add(this.m_lblStatus);
            this.Controls.Add(this.m_pgbFlytjaInn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_tboHeitiSkjals);
            this.Controls.Add(this.m_btnStaðfesta);
            this.Controls.Add(this.m_btnSækjaMyndir);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.m_tboSlodMynda);
            this.Name = "frmSkraSkjal";
            this.Text = "frmSkraSkjal";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox m_tboSlodMynda;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button m_btnSækjaMyndir;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button m_btnStaðfesta;
        private System.Windows.Forms.TextBox m_tboHeitiSkjals;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar m_pgbFlytjaInn;
        private System.Windows.Forms.Label m_lblStatus;
        private System.Windows.Forms.Label m_lbFjoldiMynda;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox m_tboInnhald;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox m_tboVefsida;
    }
}
