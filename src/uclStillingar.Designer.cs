namespace Geymsluskrá
{
    partial class uclStillingar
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
            this.m_btnBreyta = new System.Windows.Forms.Button();
            this.m_lblServer = new System.Windows.Forms.Label();
            this.m_tboServer = new System.Windows.Forms.TextBox();
            this.m_grbServer = new System.Windows.Forms.GroupBox();
            this.m_lblVefSlod = new System.Windows.Forms.Label();
            this.m_tboVefSlod = new System.Windows.Forms.TextBox();
            this.m_lblUser = new System.Windows.Forms.Label();
            this.m_lblPass = new System.Windows.Forms.Label();
            this.m_tboPass = new System.Windows.Forms.TextBox();
            this.m_tboUser = new System.Windows.Forms.TextBox();
            this.m_grbSamskipti = new System.Windows.Forms.GroupBox();
            this.m_lblMyndirStadur = new System.Windows.Forms.Label();
            this.m_tboMyndirStadur = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_tboTolvuPostur = new System.Windows.Forms.TextBox();
            this.m_grbPantanir = new System.Windows.Forms.GroupBox();
            this.m_comUppStig = new System.Windows.Forms.ComboBox();
            this.m_tboFjoldiPantana = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_lblFylgiskjol = new System.Windows.Forms.Label();
            this.m_tboFylgiSkjol = new System.Windows.Forms.TextBox();
            this.m_grbServer.SuspendLayout();
            this.m_grbSamskipti.SuspendLayout();
            this.m_grbPantanir.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btnBreyta
            // 
            this.m_btnBreyta.Location = new System.Drawing.Point(623, 480);
            this.m_btnBreyta.Name = "m_btnBreyta";
            this.m_btnBreyta.Size = new System.Drawing.Size(75, 23);
            this.m_btnBreyta.TabIndex = 0;
            this.m_btnBreyta.Text = "Breyta";
            this.m_btnBreyta.UseVisualStyleBackColor = true;
            this.m_btnBreyta.Click += new System.EventHandler(this.m_btnBreyta_Click);
            // 
            // m_lblServer
            // 
            this.m_lblServer.AutoSize = true;
            this.m_lblServer.Location = new System.Drawing.Point(66, 18);
            this.m_lblServer.Name = "m_lblServer";
            this.m_lblServer.Size = new System.Drawing.Size(82, 13);
            this.m_lblServer.TabIndex = 7;
            this.m_lblServer.Text = "Nafn eða ip-tala";
            // 
            // m_tboServer
            // 
            this.m_tboServer.Location = new System.Drawing.Point(165, 15);
            this.m_tboServer.Name = "m_tboServer";
            this.m_tboServer.Size = new System.Drawing.Size(153, 20);
            this.m_tboServer.TabIndex = 6;
            // 
            // m_grbServer
            // 
            this.m_grbServer.Controls.Add(this.m_lblVefSlod);
            this.m_grbServer.Controls.Add(this.m_tboVefSlod);
            this.m_grbServer.Controls.Add(this.m_lblUser);
            this.m_grbServer.Controls.Add(this.m_lblPass);
            this.m_grbServer.Controls.Add(this.m_tboPass);
            this.m_grbServer.Controls.Add(this.m_tboUser);
            this.m_grbServer.Controls.Add(this.m_lblServer);
            this.m_grbServer.Controls.Add(this.m_tboServer);
            this.m_grbServer.Location = new System.Drawing.Point(58, 342);
            this.m_grbServer.Name = "m_grbServer";
            this.m_grbServer.Size = new System.Drawing.Size(671, 132);
            this.m_grbServer.TabIndex = 8;
            this.m_grbServer.TabStop = false;
            this.m_grbServer.Text = "Netþjónn";
            // 
            // m_lblVefSlod
            // 
            this.m_lblVefSlod.AutoSize = true;
            this.m_lblVefSlod.Location = new System.Drawing.Point(18, 19);
            this.m_lblVefSlod.Name = "m_lblVefSlod";
            this.m_lblVefSlod.Size = new System.Drawing.Size(42, 13);
            this.m_lblVefSlod.TabIndex = 13;
            this.m_lblVefSlod.Text = "Vefslóð";
            // 
            // m_tboVefSlod
            // 
            this.m_tboVefSlod.Location = new System.Drawing.Point(66, 16);
            this.m_tboVefSlod.Name = "m_tboVefSlod";
            this.m_tboVefSlod.Size = new System.Drawing.Size(565, 20);
            this.m_tboVefSlod.TabIndex = 12;
            // 
            // m_lblUser
            // 
            this.m_lblUser.AutoSize = true;
            this.m_lblUser.Location = new System.Drawing.Point(90, 61);
            this.m_lblUser.Name = "m_lblUser";
            this.m_lblUser.Size = new System.Drawing.Size(69, 13);
            this.m_lblUser.TabIndex = 11;
            this.m_lblUser.Text = "Notendanafn";
            // 
            // m_lblPass
            // 
            this.m_lblPass.AutoSize = true;
            this.m_lblPass.Location = new System.Drawing.Point(120, 98);
            this.m_lblPass.Name = "m_lblPass";
            this.m_lblPass.Size = new System.Drawing.Size(39, 13);
            this.m_lblPass.TabIndex = 10;
            this.m_lblPass.Text = "lykilorð";
            // 
            // m_tboPass
            // 
            this.m_tboPass.Location = new System.Drawing.Point(165, 91);
            this.m_tboPass.Name = "m_tboPass";
            this.m_tboPass.Size = new System.Drawing.Size(153, 20);
            this.m_tboPass.TabIndex = 9;
            // 
            // m_tboUser
            // 
            this.m_tboUser.Location = new System.Drawing.Point(165, 54);
            this.m_tboUser.Name = "m_tboUser";
            this.m_tboUser.Size = new System.Drawing.Size(153, 20);
            this.m_tboUser.TabIndex = 8;
            // 
            // m_grbSamskipti
            // 
            this.m_grbSamskipti.Controls.Add(this.m_lblFylgiskjol);
            this.m_grbSamskipti.Controls.Add(this.m_tboFylgiSkjol);
            this.m_grbSamskipti.Controls.Add(this.m_lblMyndirStadur);
            this.m_grbSamskipti.Controls.Add(this.m_tboMyndirStadur);
            this.m_grbSamskipti.Controls.Add(this.label2);
            this.m_grbSamskipti.Controls.Add(this.m_tboTolvuPostur);
            this.m_grbSamskipti.Location = new System.Drawing.Point(58, 164);
            this.m_grbSamskipti.Name = "m_grbSamskipti";
            this.m_grbSamskipti.Size = new System.Drawing.Size(671, 172);
            this.m_grbSamskipti.TabIndex = 9;
            this.m_grbSamskipti.TabStop = false;
            this.m_grbSamskipti.Text = "Samskipti/Myndir/Fylgiskjöl";
            // 
            // m_lblMyndirStadur
            // 
            this.m_lblMyndirStadur.AutoSize = true;
            this.m_lblMyndirStadur.Location = new System.Drawing.Point(47, 46);
            this.m_lblMyndirStadur.Name = "m_lblMyndirStadur";
            this.m_lblMyndirStadur.Size = new System.Drawing.Size(97, 13);
            this.m_lblMyndirStadur.TabIndex = 5;
            this.m_lblMyndirStadur.Text = "Staðsetning mynda";
            // 
            // m_tboMyndirStadur
            // 
            this.m_tboMyndirStadur.Location = new System.Drawing.Point(165, 43);
            this.m_tboMyndirStadur.Name = "m_tboMyndirStadur";
            this.m_tboMyndirStadur.Size = new System.Drawing.Size(215, 20);
            this.m_tboMyndirStadur.TabIndex = 4;
            this.m_tboMyndirStadur.Text = "Staðsetning mynda";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(85, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tölvupóstur";
            // 
            // m_tboTolvuPostur
            // 
            this.m_tboTolvuPostur.Location = new System.Drawing.Point(165, 96);
            this.m_tboTolvuPostur.Name = "m_tboTolvuPostur";
            this.m_tboTolvuPostur.Size = new System.Drawing.Size(215, 20);
            this.m_tboTolvuPostur.TabIndex = 0;
            // 
            // m_grbPantanir
            // 
            this.m_grbPantanir.Controls.Add(this.m_comUppStig);
            this.m_grbPantanir.Controls.Add(this.m_tboFjoldiPantana);
            this.m_grbPantanir.Controls.Add(this.label1);
            this.m_grbPantanir.Location = new System.Drawing.Point(58, 14);
            this.m_grbPantanir.Name = "m_grbPantanir";
            this.m_grbPantanir.Size = new System.Drawing.Size(671, 129);
            this.m_grbPantanir.TabIndex = 10;
            this.m_grbPantanir.TabStop = false;
            this.m_grbPantanir.Text = "Pantanir";
            // 
            // m_comUppStig
            // 
            this.m_comUppStig.FormattingEnabled = true;
            this.m_comUppStig.Items.AddRange(new object[] {
            "Afhending",
            "Yfir skjalaflokkur",
            "Skjalaflokkur",
            "Kassi",
            "Arkir",
            "Skjal"});
            this.m_comUppStig.Location = new System.Drawing.Point(238, 32);
            this.m_comUppStig.Name = "m_comUppStig";
            this.m_comUppStig.Size = new System.Drawing.Size(120, 21);
            this.m_comUppStig.TabIndex = 2;
            // 
            // m_tboFjoldiPantana
            // 
            this.m_tboFjoldiPantana.Location = new System.Drawing.Point(165, 33);
            this.m_tboFjoldiPantana.Name = "m_tboFjoldiPantana";
            this.m_tboFjoldiPantana.Size = new System.Drawing.Size(44, 20);
            this.m_tboFjoldiPantana.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Hámarksfjöldi pantana";
            // 
            // m_lblFylgiskjol
            // 
            this.m_lblFylgiskjol.AutoSize = true;
            this.m_lblFylgiskjol.Location = new System.Drawing.Point(85, 140);
            this.m_lblFylgiskjol.Name = "m_lblFylgiskjol";
            this.m_lblFylgiskjol.Size = new System.Drawing.Size(49, 13);
            this.m_lblFylgiskjol.TabIndex = 7;
            this.m_lblFylgiskjol.Text = "Fylgiskjöl";
            // 
            // m_tboFylgiSkjol
            // 
            this.m_tboFylgiSkjol.Location = new System.Drawing.Point(165, 133);
            this.m_tboFylgiSkjol.Name = "m_tboFylgiSkjol";
            this.m_tboFylgiSkjol.Size = new System.Drawing.Size(215, 20);
            this.m_tboFylgiSkjol.TabIndex = 6;
            // 
            // uclStillingar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_grbPantanir);
            this.Controls.Add(this.m_grbSamskipti);
            this.Controls.Add(this.m_btnBreyta);
            this.Controls.Add(this.m_grbServer);
            this.Name = "uclStillingar";
            this.Size = new System.Drawing.Size(782, 535);
            this.m_grbServer.ResumeLayout(false);
            this.m_grbServer.PerformLayout();
            this.m_grbSamskipti.ResumeLayout(false);
            this.m_grbSamskipti.PerformLayout();
            this.m_grbPantanir.ResumeLayout(false);
            this.m_grbPantanir.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
