/*
 * Recalculates periods for one delivery identifier and shows progress in a small dialog. The
 * compute button sets a running flag and calls skraLokid. It fetches three row sets through
 * cSkráning and calls two period setters for each row. One shared progress bar and one counter
 * label per set advance as rows finish. Application.DoEvents between rows lets the cancel button
 * clear the flag, and the form closes at the next row. After the rows, the delivery's own period
 * is written to its cAfhendingaskra record and the delivery is marked ready.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using ClassLibrary;

namespace Geymsluskrá
{
	/// <summary>
	/// Summary description for frmTimabil.
	/// </summary>
	public class frmTimabil : System.Windows.Forms.Form
	{
		public frmTimabil()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Stores the identifier that the compute button later passes to skraLokid; the
		/// parameterless constructor leaves it null.
		/// </summary>
		public frmTimabil(string strAudkenni)
		{
			InitializeComponent();
			m_strAudkenni = strAudkenni;
		}

		string m_strAudkenni;
		/// <summary>
		/// Running flag: the compute click sets it and the cancel click clears it. It is checked
		/// before each row and before the final step, and it is false again when skraLokid returns.
		/// </summary>
		bool m_booReikna;
		private DevExpress.XtraEditors.ProgressBarControl m_prbTimabil;
		private DevExpress.XtraEditors.SimpleButton m_btnReikna;
		private DevExpress.XtraEditors.LabelControl m_lbKassi;
		private DevExpress.XtraEditors.LabelControl m_lbSkjalaflokka;
		private DevExpress.XtraEditors.LabelControl m_lbYfirskjalaflokka;
		private DevExpress.XtraEditors.LabelControl m_lbHeild;
		private DevExpress.XtraEditors.SimpleButton m_btnHætta;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Runs on the UI thread; the DoEvents calls repaint the labels and let a cancel click be
		/// handled mid-run. Cancelling closes the form but leaves already processed rows as they
		/// are.
		/// </summary>
		public void skraLokid(string strAudkenni)
		{
			Application.DoEvents();
			int iSamtalsEftirStodu = 0;
			int iSamtalsEftirBindiklemmu = 0;
			int iSamtalsEftirStoduTeljari = 0;
			
			int iSamtalsEftirBindiklemmuTeljari = 0;
			int iYfirSamtalsEftirStoduTeljari = 0;

			string sAudkenniKassi = strAudkenni;

			DataTable dtKassaUndirAfhendingu = new DataTable();
			DataTable dtSkjalaflokkaUndirAfhendingu = new DataTable();
			DataTable dtYfirskjalaflokkaUndirAfhendingu = new DataTable();
			dtKassaUndirAfhendingu = ClassLibrary.cSkráning.sækjaKassaUndirAfhendingu(sAudkenniKassi);
			dtSkjalaflokkaUndirAfhendingu = ClassLibrary.cSkráning.sækjaSkjalaflokkaUndirAfhendingu(sAudkenniKassi);
			dtYfirskjalaflokkaUndirAfhendingu = ClassLibrary.cSkráning.sækjaYfirskjalaflokkaUndirAfhendingu(sAudkenniKassi);

			
			// The total is not computed yet, so this label shows 0/0 until the first row is done;
			// the other three show 0 over their row counts.
			m_lbHeild.Text = string.Format("Færsla {0}/{1}",iSamtalsEftirBindiklemmu,iSamtalsEftirStodu);
			m_lbKassi.Text = string.Format("Kassi {0}/{1}",iSamtalsEftirBindiklemmuTeljari,dtKassaUndirAfhendingu.Rows.Count);
			m_lbSkjalaflokka.Text =string.Format("Skjalaflokkur {0}/{1}",iSamtalsEftirStoduTeljari,dtSkjalaflokkaUndirAfhendingu.Rows.Count);
			m_lbYfirskjalaflokka.Text = string.Format("Yfirskjalaflokkur {0}/{1}",iYfirSamtalsEftirStoduTeljari,dtYfirskjalaflokkaUndirAfhendingu.Rows.Count);

			// The progress maximum is the sum of the three row counts, for example 3 + 2 + 1 = 6,
			// and the shared counter steps 1 to 6 across the three loops.
			iSamtalsEftirStodu = dtKassaUndirAfhendingu.Rows.Count + dtSkjalaflokkaUndirAfhendingu.Rows.Count + dtYfirskjalaflokkaUndirAfhendingu.Rows.Count;
			m_prbTimabil.Properties.Maximum = iSamtalsEftirStodu;
			Application.DoEvents();
			foreach (DataRow dr in dtKassaUndirAfhendingu.Rows)
			{
				if (m_booReikna == true)
				{
					string kassi = dr["auðkenni"].ToString();
					// For each row the plain setter runs before the Ytri one, both keyed on the
					// row's auðkenni column.
					cSkráning.setjaTímabilKassa(kassi);
					cSkráning.setjaTímabilKassaYtri(kassi);
					iSamtalsEftirBindiklemmu +=1 ;
					iSamtalsEftirBindiklemmuTeljari += 1;
					m_prbTimabil.Position = iSamtalsEftirBindiklemmu;

					m_lbHeild.Text = string.Format("Færsla {0}/{1}",iSamtalsEftirBindiklemmu,iSamtalsEftirStodu);
					m_lbKassi.Text = string.Format("Kassi {0}/{1}",iSamtalsEftirBindiklemmuTeljari,dtKassaUndirAfhendingu.Rows.Count);

					Application.DoEvents();
				}
				else
				{
					this.Close();
					return;
				}
			}
			foreach (DataRow dr in dtSkjalaflokkaUndirAfhendingu.Rows)
			{
				if (m_booReikna == true)
				{
					string kassi = dr["auðkenni"].ToString();
					cSkráning.setjaTímabilSkjalaflokks(kassi);
					cSkráning.setjaTímabilSkjalaflokksYtri(kassi);
					iSamtalsEftirBindiklemmu +=1 ;
					m_prbTimabil.Position = iSamtalsEftirBindiklemmu;

					iSamtalsEftirStoduTeljari += 1;

					m_lbHeild.Text = string.Format("Færsla {0}/{1}",iSamtalsEftirBindiklemmu,iSamtalsEftirStodu);
					m_lbSkjalaflokka.Text = string.Format("Skjalaflokkur {0}/{1}",iSamtalsEftirStoduTeljari,dtSkjalaflokkaUndirAfhendingu.Rows.Count);

					Application.DoEvents();
				}
				else
				{
					this.Close();
					return;
				}
			}
			foreach (DataRow dr in dtYfirskjalaflokkaUndirAfhendingu.Rows)
			{
				if (m_booReikna == true)
				{
					string kassi = dr["auðkenni"].ToString();
					cSkráning.setjaTímabilYfirSkjalaflokks(kassi);
					cSkráning.setjaTímabilYfirSkjalaflokksYtri(kassi);
					iSamtalsEftirBindiklemmu +=1 ;
					m_prbTimabil.Position = iSamtalsEftirBindiklemmu;

					iYfirSamtalsEftirStoduTeljari += 1;

					m_lbHeild.Text = string.Format("Færsla {0}/{1}",iSamtalsEftirBindiklemmu,iSamtalsEftirStodu);
					m_lbYfirskjalaflokka.Text = string.Format("Yfirskjalaflokkur {0}/{1}",iYfirSamtalsEftirStoduTeljari,dtYfirskjalaflokkaUndirAfhendingu.Rows.Count);

					Application.DoEvents();
				}
				else
				{
					this.Close();
					return;
				}
			}
			if(m_booReikna==true)
			{

				// The delivery-level period is set only when at least one row came back from the
				// Kassa query; the ready mark below runs either way.
				if (dtKassaUndirAfhendingu.Rows.Count!=0)
				{
					cSkráning.setjaTímabilAfhendingar(sAudkenniKassi);
					cSkráning.setjaTímabilAfhendingarYtri(sAudkenniKassi);
					cSkráning ski = new cSkráning();
					ski.sækjaSkráningu(strAudkenni);

					// The identifier needs at least five dash-separated parts, with numeric fourth
					// and fifth parts; otherwise indexing or Convert.ToInt32 throws.
					string[] getAfhendingaInfo = sAudkenniKassi.Split('-');
					int getAfhendingId = cAfhendingaskra.sækjaIDfraAriNrInnra(Convert.ToInt32(getAfhendingaInfo[3]),Convert.ToInt32(getAfhendingaInfo[4]),cNotandi.VirkurNotandi.ID);
					cAfhendingaskra afhend = new cAfhendingaskra(getAfhendingId);

					// Only a period of exactly two dash-separated parts, such as 1990-2005, is
					// copied into FráÁr and TilÁr and saved. A single value, or one with more
					// dashes, leaves the record unchanged.
					string[] getFraTil = ski.Tímabil.Split('-');
					if(getFraTil.Length == 2)
					{
						afhend.FráÁr = getFraTil[0];
						afhend.TilÁr = getFraTil[1];
						afhend.Vista(cNotandi.VirkurNotandi.ID);
					}
				}
				//Verð að hækka hér líka
				iSamtalsEftirBindiklemmu +=1 ;
					// One more progress step for the final phase, after all row steps.
					m_prbTimabil.Position = iSamtalsEftirBindiklemmu;
					Application.DoEvents();


					// An empty identifier is not marked ready; a message asks the user to choose a
					// delivery instead.
					if (strAudkenni != "")
						cSkráning.merkjaTilbúið(strAudkenni, 1);
					else
						MessageBox.Show("Veldu afhendingu til að merkja tilbúna", "Villa");
			}
			// Reached after a full run, or when the flag was cleared after the last row; either
			// way the form closes.
			m_booReikna = false;
			this.Close();
		}

		private void m_btnReikna_Click(object sender, System.EventArgs e)
		{
			m_booReikna = true;
			skraLokid(m_strAudkenni);
			
		}

		private void m_btnHætta_Click(object sender, System.EventArgs e)
		{
			// Only clears the flag, which the running loop sees at its next row. Outside a run
			// this has no visible effect.
			m_booReikna = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_prbTimabil = new DevExpress.XtraEditors.ProgressBarControl();
			this.m_btnReikna = new DevExpress.XtraEditors.SimpleButton();
			this.m_lbKassi = new DevExpress.XtraEditors.LabelControl();
			this.m_lbSkjalaflokka = new DevExpress.XtraEditors.LabelControl();
			this.m_lbYfirskjalaflokka = new DevExpress.XtraEditors.LabelControl();
			this.m_lbHeild = new DevExpress.XtraEditors.LabelControl();
			this.m_btnHætta = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.m_prbTimabil.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// m_prbTimabil
			// 
			this.m_prbTimabil.Location = new System.Drawing.Point(47, 139);
			this.m_prbTimabil.Name = "m_prbTimabil";
			this.m_prbTimabil.Size = new System.Drawing.Size(182, 18);
			this.m_prbTimabil.TabIndex = 0;
			// 
			// m_btnReikna
			// 
			this.m_btnReikna.Location = new System.Drawing.Point(71, 163);
			this.m_btnReikna.Name = "m_btnReikna";
			this.m_btnReikna.Size = new System.Drawing.Size(75, 23);
			this.m_btnReikna.TabIndex = 1;
			this.m_btnReikna.Text = "Reikna tímabil";
			this.m_btnReikna.Click += new System.EventHandler(this.m_btnReikna_Click);
			// 
			// m_lbKassi
			// 
			this.m_lbKassi.Location = new System.Drawing.Point(47, 22);
			this.m_lbKassi.Name = "m_lbKassi";
			this.m_lbKassi.Size = new System.Drawing.Size(55, 13);
			this.m_lbKassi.TabIndex = 2;
			this.m_lbKassi.Text = "Fjöldi kassa";
			// 
			// m_lbSkjalaflokka
			// 
			this.m_lbSkjalaflokka.Location = new System.Drawing.Point(47, 51);
			this.m_lbSkjalaflokka.Name = "m_lbSkjalaflokka";
			this.m_lbSkjalaflokka.Size = new System.Drawing.Size(83, 13);
			this.m_lbSkjalaflokka.TabIndex = 3;
			this.m_lbSkjalaflokka.Text = "Fjöldi skjalaflokka";
			// 
			// m_lbYfirskjalaflokka
			// 
			this.m_lbYfirskjalaflokka.LineVisible = true;
			this.m_lbYfirskjalaflokka.Location = new System.Drawing.Point(47, 85);
			this.m_lbYfirskjalaflokka.Name = "m_lbYfirskjalaflokka";
			this.m_lbYfirskjalaflokka.Size = new System.Drawing.Size(99, 13);
			this.m_lbYfirskjalaflokka.TabIndex = 4;
			this.m_lbYfirskjalaflokka.Text = "Fjöldi yfirskjalaflokka";
			// 
			// m_lbHeild
			// 
			this.m_lbHeild.LineVisible = true;
			this.m_lbHeild.Location = new System.Drawing.Point(49, 120);
			this.m_lbHeild.Name = "m_lbHeild";
			this.m_lbHeild.Size = new System.Drawing.Size(59, 13);
			this.m_lbHeild.TabIndex = 5;
			this.m_lbHeild.Text = "Heildar fjöldi";
			// 
			// m_btnHætta
			// 
			this.m_btnHætta.Location = new System.Drawing.Point(154, 163);
			this.m_btnHætta.Name = "m_btnHætta";
			this.m_btnHætta.Size = new System.Drawing.Size(75, 23);
			this.m_btnHætta.TabIndex = 6;
			this.m_btnHætta.Text = "Hætta við";
			this.m_btnHætta.Click += new System.EventHandler(this.m_btnHætta_Click);
			// 
			// frmTimabil
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(276, 220);
			this.Controls.Add(this.m_btnHætta);
			this.Controls.Add(this.m_lbHeild);
			this.Controls.Add(this.m_lbYfirskjalaflokka);
			this.Controls.Add(this.m_lbSkjalaflokka);
			this.Controls.Add(this.m_lbKassi);
			this.Controls.Add(this.m_btnReikna);
			this.Controls.Add(this.m_prbTimabil);
			this.Name = "frmTimabil";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Reikna tímabil afhendingar";
			((System.ComponentModel.ISupportInitialize)(this.m_prbTimabil.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
