namespace Geymsluskrá
{
    partial class ImportControl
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
            this.m_lblTitill = new System.Windows.Forms.Label();
            this.m_lblRitskoðun = new System.Windows.Forms.Label();
            this.m_comRitskoðun = new System.Windows.Forms.ComboBox();
            this.m_btnVeljaSkra = new System.Windows.Forms.Button();
            this.txtVilluboð = new System.Windows.Forms.TextBox();
            this.m_opdSkra = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // m_lblTitill
            // 
            this.m_lblTitill.AutoSize = true;
            this.m_lblTitill.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.m_lblTitill.Location = new System.Drawing.Point(12, 12);
            this.m_lblTitill.Name = "m_lblTitill";
            this.m_lblTitill.TabIndex = 0;
            this.m_lblTitill.Text = "Flytja inn geymsluskrá (EAD, FileMaker XML eða Excel)";
            // 
            // m_lblRitskoðun
            // 
            this.m_lblRitskoðun.AutoSize = true;
            this.m_lblRitskoðun.Location = new System.Drawing.Point(12, 52);
            this.m_lblRitskoðun.Name = "m_lblRitskoðun";
            this.m_lblRitskoðun.TabIndex = 1;
            this.m_lblRitskoðun.Text = "Ritskoðun";
            // 
            // m_comRitskoðun
            // 
            this.m_comRitskoðun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_comRitskoðun.Items.AddRange(new object[] {
            "opið",
            "læst",
            "ritskoðað"});
            this.m_comRitskoðun.Location = new System.Drawing.Point(90, 48);
            this.m_comRitskoðun.Name = "m_comRitskoðun";
            this.m_comRitskoðun.Size = new System.Drawing.Size(120, 21);
            this.m_comRitskoðun.TabIndex = 2;
            // 
            // m_btnVeljaSkra
            // 
            this.m_btnVeljaSkra.Location = new System.Drawing.Point(225, 46);
            this.m_btnVeljaSkra.Name = "m_btnVeljaSkra";
            this.m_btnVeljaSkra.Size = new System.Drawing.Size(160, 25);
            this.m_btnVeljaSkra.TabIndex = 3;
            this.m_btnVeljaSkra.Text = "Velja skrá...";
            this.m_btnVeljaSkra.UseVisualStyleBackColor = true;
            this.m_btnVeljaSkra.Click += new System.EventHandler(this.m_btnVeljaSkra_Click);
            // 
            // txtVilluboð
            // 
            this.txtVilluboð.Location = new System.Drawing.Point(12, 84);
            this.txtVilluboð.Multiline = true;
            this.txtVilluboð.Name = "txtVilluboð";
            this.txtVilluboð.ReadOnly = true;
            this.txtVilluboð.Size = new System.Drawing.Size(560, 80);
            this.txtVilluboð.TabIndex = 4;
            // 
            // m_opdSkra
            // 
            this.m_opdSkra.Filter = "Geymsluskrár (*.xml;*.xls;*.xlsx)|*.xml;*.xls;*.xlsx|Allar skrár (*.*)|*.*";
            this.m_opdSkra.Title = "Velja geymsluskrá";
            // 
            // ImportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtVilluboð);
            this.Controls.Add(this.m_btnVeljaSkra);
            this.Controls.Add(this.m_comRitskoðun);
            this.Controls.Add(this.m_lblRitskoðun);
            this.Controls.Add(this.m_lblTitill);
            this.Name = "ImportControl";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_lblTitill;
        private System.Windows.Forms.Label m_lblRitskoðun;
        private System.Windows.Forms.ComboBox m_comRitskoðun;
        private System.Windows.Forms.Button m_btnVeljaSkra;
        private System.Windows.Forms.TextBox txtVilluboð;
        private System.Windows.Forms.OpenFileDialog m_opdSkra;
    }
}
