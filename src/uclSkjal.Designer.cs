namespace Geymsluskrá
{
    partial class uclSkjal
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uclSkjal));
            this.m_pibSkjal = new System.Windows.Forms.PictureBox();
            this.m_pnlFærslur = new System.Windows.Forms.Panel();
            this.m_btnSkráNýtt = new System.Windows.Forms.Button();
            this.m_lblFaerslaAf = new System.Windows.Forms.Label();
            this.m_btnSíðasta = new System.Windows.Forms.Button();
            this.m_btnFyrsta = new System.Windows.Forms.Button();
            this.m_btnNæsta = new System.Windows.Forms.Button();
            this.m_tboFærsla = new System.Windows.Forms.TextBox();
            this.m_btnFyrri = new System.Windows.Forms.Button();
            this.lblTitill = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.m_pibSkjal)).BeginInit();
            this.m_pnlFærslur.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_pibSkjal
            // 
            this.m_pibSkjal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pibSkjal.InitialImage = ((System.Drawing.Image)(resources.GetObject("m_pibSkjal.InitialImage")));
            this.m_pibSkjal.Location = new System.Drawing.Point(0, 0);
            this.m_pibSkjal.Name = "m_pibSkjal";
            this.m_pibSkjal.Size = new System.Drawing.Size(841, 584);
            this.m_pibSkjal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pibSkjal.TabIndex = 0;
            this.m_pibSkjal.TabStop = false;
            this.m_pibSkjal.DoubleClick += new System.EventHandler(this.m_pibSkjal_DoubleClick);
            // 
            // m_pnlFærslur
            // 
            this.m_pnlFærslur.Controls.Add(this.m_btnSkráNýtt);
            this.m_pnlFærslur.Controls.Add(this.m_lblFaerslaAf);
            this.m_pnlFærslur.Controls.Add(this.m_btnSíðasta);
            this.m_pnlFærslur.Controls.Add(this.m_btnFyrsta);
            this.m_pnlFærslur.Controls.Add(this.m_btnNæsta);
            this.m_pnlFærslur.Controls.Add(this.m_tboFærsla);
            this.m_pnlFærslur.Controls.Add(this.m_btnFyrri);
            this.m_pnlFærslur.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_pnlFærslur.Location = new System.Drawing.Point(0, 558);
            this.m_pnlFærslur.Name = "m_pnlFærslur";
            this.m_pnlFærslur.Size = new System.Drawing.Size(841, 26);
            this.m_pnlFærslur.TabIndex = 7;
            // 
            // m_btnSkráNýtt
            // 
            this.m_btnSkráNýtt.Location = new System.Drawing.Point(546, 1);
            this.m_btnSkráNýtt.Name = "m_btnSkráNýtt";
            this.m_btnSkráNýtt.Size = new System.Drawing.Size(75, 23);
            this.m_btnSkráNýtt.TabIndex = 6;
            this.m_btnSkráNýtt.Text = "Skrá";
            this.m_btnSkráNýtt.UseVisualStyleBackColor = true;
            // 
            // m_lblFaerslaAf
            // 
            this.m_lblFaerslaAf.AutoSize = true;
            this.m_lblFaerslaAf.Location = new System.Drawing.Point(325, 6);
            this.m_lblFaerslaAf.Name = "m_lblFaerslaAf";
            this.m_lblFaerslaAf.Size = new System.Drawing.Size(18, 13);
            this.m_lblFaerslaAf.TabIndex = 5;
            this.m_lblFaerslaAf.Text = "/?";
            // 
            // m_btnSíðasta
            // 
            this.m_btnSíðasta.Location = new System.Drawing.Point(449, 1);
            this.m_btnSíðasta.Name = "m_btnSíðasta";
            this.m_btnSíðasta.Size = new System.Drawing.Size(50, 23);
            this.m_btnSíðasta.TabIndex = 4;
            this.m_btnSíðasta.Text = ">|";
            this.m_btnSíðasta.UseVisualStyleBackColor = true;
            this.m_btnSíðasta.Click += new System.EventHandler(this.m_btnSíðasta_Click);
            // 
            // m_btnFyrsta
            // 
            this.m_btnFyrsta.Location = new System.Drawing.Point(142, 0);
            this.m_btnFyrsta.Name = "m_btnFyrsta";
            this.m_btnFyrsta.Size = new System.Drawing.Size(44, 23);
            this.m_btnFyrsta.TabIndex = 3;
            this.m_btnFyrsta.Text = "|<";
            this.m_btnFyrsta.UseVisualStyleBackColor = true;
            this.m_btnFyrsta.Click += new System.EventHandler(this.m_btnFyrsta_Click);
            // 
            // m_btnNæsta
            // 
            this.m_btnNæsta.CausesValidation = false;
            this.m_btnNæsta.Location = new System.Drawing.Point(368, 0);
            this.m_btnNæsta.Name = "m_btnNæsta";
            this.m_btnNæsta.Size = new System.Drawing.Size(75, 23);
            this.m_btnNæsta.TabIndex = 2;
            this.m_btnNæsta.Text = "næsta";
            this.m_btnNæsta.UseVisualStyleBackColor = true;
            this.m_btnNæsta.Click += new System.EventHandler(this.m_btnNæsta_Click);
            // 
            // m_tboFærsla
            // 
            this.m_tboFærsla.Location = new System.Drawing.Point(287, 2);
            this.m_tboFærsla.Name = "m_tboFærsla";
            this.m_tboFærsla.Size = new System.Drawing.Size(32, 20);
            this.m_tboFærsla.TabIndex = 1;
            this.m_tboFærsla.Leave += new System.EventHandler(this.m_tboFærsla_Leave);
            // 
            // m_btnFyrri
            // 
            this.m_btnFyrri.Location = new System.Drawing.Point(192, 1);
            this.m_btnFyrri.Name = "m_btnFyrri";
            this.m_btnFyrri.Size = new System.Drawing.Size(75, 23);
            this.m_btnFyrri.TabIndex = 0;
            this.m_btnFyrri.Text = "Fyrri";
            this.m_btnFyrri.UseVisualStyleBackColor = true;
            this.m_btnFyrri.Click += new System.EventHandler(this.m_btnFyrri_Click);
            // 
            // lblTitill
            // 
            this.lblTitill.BackColor = System.Drawing.SystemColors.Desktop;
            this.lblTitill.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitill.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitill.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTitill.Location = new System.Drawing.Point(0, 0);
            this.lblTitill.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitill.Name = "lblTitill";
            this.lblTitill.Size = new System.Drawing.Size(841, 20);
            this.lblTitill.TabIndex = 8;
            this.lblTitill.Text = "Skráning";
            this.lblTitill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uclSkjal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitill);
            this.Controls.Add(this.m_pnlFærslur);
            this.Controls.Add(this.m_pibSkjal);
            this.Name = "uclSkjal";
            this.Size = new System.Drawing.Size(841, 584);
            ((System.ComponentModel.ISupportInitialize)(this.m_pibSkjal)).EndInit();
            this.m_pnlFærslur.ResumeLayout(false);
            this.m_pnlFærslur.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox m_pibSkjal;
        private System.Windows.Forms.Panel m_pnlFærslur;
        private System.Windows.Forms.Button m_btnSkráNýtt;
        private System.Windows.Forms.Label m_lblFaerslaAf;
        private System.Windows.Forms.Button m_btnSíðasta;
        private System.Windows.Forms.Button m_btnFyrsta;
        private System.Windows.Forms.Button m_btnNæsta;
        private System.Windows.Forms.TextBox m_tboFærsla;
        private System.Windows.Forms.Button m_btnFyrri;
        public System.Windows.Forms.Label lblTitill;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;




    }
}
