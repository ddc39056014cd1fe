namespace Geymsluskrá
{
    partial class frmGluggi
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Stillingar");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("APE EAG");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Vörslustofnun", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.m_trwValmynd = new System.Windows.Forms.TreeView();
            this.m_pnlInnihald = new System.Windows.Forms.Panel();
            this.m_stsBotnslá = new System.Windows.Forms.StatusStrip();
            this.m_tslBotnslá = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_stsBotnslá.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_trwValmynd
            // 
            this.m_trwValmynd.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_trwValmynd.HideSelection = false;
            this.m_trwValmynd.Location = new System.Drawing.Point(0, 0);
            this.m_trwValmynd.Name = "m_trwValmynd";
            treeNode1.Name = "m_nodStillingar";
            treeNode1.Text = "Stillingar";
            treeNode2.Name = "m_nodApeEAG";
            treeNode2.Text = "APE EAG";
            treeNode3.Name = "m_nodVörslustofnun";
            treeNode3.Text = "Vörslustofnun";
            this.m_trwValmynd.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.m_trwValmynd.Size = new System.Drawing.Size(220, 647);
            this.m_trwValmynd.TabIndex = 0;
            this.m_trwValmynd.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.m_trwValmynd_NodeMouseClick);
            // 
            // m_pnlInnihald
            // 
            this.m_pnlInnihald.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pnlInnihald.Location = new System.Drawing.Point(220, 0);
            this.m_pnlInnihald.Name = "m_pnlInnihald";
            this.m_pnlInnihald.Size = new System.Drawing.Size(763, 647);
            this.m_pnlInnihald.TabIndex = 1;
            // 
            // m_stsBotnslá
            // 
            this.m_stsBotnslá.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_tslBotnslá});
            this.m_stsBotnslá.Location = new System.Drawing.Point(0, 647);
            this.m_stsBotnslá.Name = "m_stsBotnslá";
            this.m_stsBotnslá.Size = new System.Drawing.Size(983, 22);
            this.m_stsBotnslá.TabIndex = 2;
            // 
            // m_tslBotnslá
            // 
            this.m_tslBotnslá.Name = "m_tslBotnslá";
            this.m_tslBotnslá.Size = new System.Drawing.Size(0, 17);
            // 
            // frmGluggi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 669);
            this.Controls.Add(this.m_pnlInnihald);
            this.Controls.Add(this.m_trwValmynd);
            this.Controls.Add(this.m_stsBotnslá);
            this.Name = "frmGluggi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Geymsluskrá";
            this.m_stsBotnslá.ResumeLayout(false);
            this.m_stsBotnslá.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView m_trwValmynd;
        private System.Windows.Forms.Panel m_pnlInnihald;
        private System.Windows.Forms.StatusStrip m_stsBotnslá;
        private System.Windows.Forms.ToolStripStatusLabel m_tslBotnslá;
    }
}
