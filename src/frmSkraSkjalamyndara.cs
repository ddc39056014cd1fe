/*
 * A Windows Forms window for registering or editing one cSkjalamyndari record, shown and saved
 * through the uclSkjalamyndari control. The user can import an XML or PDF form: the file type is
 * chosen by extension, a PDF's text is checked for a known heading, and the data is then written
 * into the shared skjalagaur object. After an import the control is reloaded with forSkraning and
 * then Sýna, and the Hreinsa button is enabled. Saving goes through the control, and on success
 * its object replaces skjalagaur.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ClassLibrary;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;

namespace Geymsluskrá
{
	public class frmSkraSkjalamyndara : Form
	{
		/// <summary>
		/// Shows the record and saves it. It must get forSkraning before Sýna each time skjalagaur
		/// changes.
		/// </summary>
		private uclSkjalamyndari uclSkjalamyndari1;

		private SplitContainer splitContainer1;

		private Button m_btnVista;
		private OpenFileDialog openFileDialog1;
		private Button m_btnOpnaPdf;
		private Button m_btnHreinsa;
		/// <summary>
		/// Shows the submitter details taken from an import. It is cleared by the parameter
		/// constructor and by m_btnHreinsa_Click.
		/// </summary>
		private Label m_lblAfhending;
		/// <summary>
		/// Shared by both import methods, which write into it, and replaced by the constructor
		/// argument and after a successful save.
		/// </summary>
		public cSkjalamyndari skjalagaur = new cSkjalamyndari();
		private IContainer components = null;

		/// <summary>
		/// Leaves skjalagaur as a new object and does not load the control.
		/// </summary>
		public frmSkraSkjalamyndara()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loads the given record into the control. The button's text depends on whether the record
		/// is new (ID 0), but in both cases it stays disabled until an import enables it.
		/// </summary>
		public frmSkraSkjalamyndara(cSkjalamyndari skjal)
		{
			InitializeComponent();
			skjalagaur = skjal;
			uclSkjalamyndari1.forSkraning(skjal, true);
			uclSkjalamyndari1.Sýna(skjal.ID, cNotandi.VirkurNotandi.ID,true);
			m_lblAfhending.Text = string.Empty;
			if (skjalagaur.ID == 0)
			{
				m_btnHreinsa.Text = "Hreinsa";
				m_btnHreinsa.Enabled = false;
			}
			else
			{
				m_btnHreinsa.Text = "Taka til baka";
				m_btnHreinsa.Enabled = false;
			}

		}

		/// <summary>
		/// Saves under the current user's ID. On success the control's object becomes skjalagaur,
		/// so later imports write into the saved record. Only Yes closes the window; No or Cancel
		/// keep it open.
		/// </summary>
		private void m_btnVista_Click(object sender, EventArgs e)
		{
			string strFyrriStaða = uclSkjalamyndari1.Skjalamyndari.Skráningarstaða;
			string strStigFyrra = uclSkjalamyndari1.Skjalamyndari.Skráningarstig;
			bool b = uclSkjalamyndari1.vistaBreytingar(cNotandi.VirkurNotandi.ID);
			if (b)
			{
				skjalagaur = uclSkjalamyndari1.Skjalamyndari;
				DialogResult dr = MessageBox.Show(
					"Upplýsingar vistaðar, loka glugga?", "Skráning skjalamyndara",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
				if (dr == DialogResult.Yes)
				{
					Close();
				}
			}
		}

		private void m_btnOpnaPdf_Click(object sender, EventArgs e)
		{
			openFileDialog1.Filter = "Word skjöl (.xml)|*.xml|pdf skjöl (.pdf)|*.pdf";
			DialogResult x = openFileDialog1.ShowDialog(this.Parent);
			string s = string.Empty;
			string strTegund= string.Empty;
			DataSet ds = new DataSet();
			try
			{
				if (x == DialogResult.OK)
				{
					// The extension is read in any case, as the dialog's filter does. A cancelled
					// dialog leaves strTegund empty.
					if (openFileDialog1.FileName.EndsWith("xml", StringComparison.OrdinalIgnoreCase))
					{
						strTegund = "xml";
						ds.ReadXml(openFileDialog1.FileName, XmlReadMode.InferSchema);
					}
					if (openFileDialog1.FileName.EndsWith("pdf", StringComparison.OrdinalIgnoreCase))
					{
						s = ReadPdfFile(openFileDialog1.FileName);
						strTegund = "pdf";
						//Prufa hvort skjalið sé rétta skjalið
						if (!s.Contains("UPPLÝSINGAR UM STOFNUN"))
						{
							if (s.Contains("UM EINSTAKA SKJALAFLOKKA"))
							{
								MessageBox.Show("Þetta skjal inniheldur upplýsingar um skjalaflokka," +
								                " vinsamlegast veldu skrá sem inniheldur lýsingu á skjalamyndara");
							}
							else
							{
								MessageBox.Show("Þetta er óþekkt skjal, " +
								                "vinsamlegast veldu skrá sem inniheldur lýsingu á skjalamyndara");
							}
							return;
						}
					}
				}
					// A cancelled dialog, or a file with neither extension, leaves strTegund
					// empty, so neither case runs.
					switch (strTegund)
					{
						case "xml":
							fyllaFraXml(ds);
							break;
						case "pdf":
							fyllaFraPdf(s);
							break;
					}
			}
			catch (Exception err)
			{
				// Any exception during an XML import lands here, including a missing table in
				// fyllaFraXml. The table names read so far decide which message is shown. Other
				// failures (a PDF that can't be read, or its import) show the error.
				if (strTegund == "xml")
				{
					// The counts are checked because a failed read may leave fewer tables.
					string strFyrsta = ds.Tables.Count > 0 ? ds.Tables[0].TableName : string.Empty;
					string strAnnað = ds.Tables.Count > 1 ? ds.Tables[1].TableName : string.Empty;
					if (strFyrsta == "FMPDSORESULT")
					{
						MessageBox.Show("Þetta er geymsluskrá," +
							" vinsamlegast veldu skrá sem inniheldur lýsingu á skjalamyndara");
					}
					if (strAnnað == "Afhending_UpplUmStofnun")
					{
						MessageBox.Show("Þetta skjal inniheldur upplýsingar um skjalaflokka, " +
						                "vinsamlegast veldu skrá sem inniheldur lýsingu á skjalamyndara");
					}
					else if (strAnnað != "Afhending_UpplUmStofnun" && strFyrsta != "FMPDSORESULT")
					{
						MessageBox.Show("Þetta er óþekkt skjal," +
						                " vinsamlegast veldu skrá sem inniheldur lýsingu á skjalamyndara");
					}
				}
				else
				{
					MessageBox.Show("Ekki tókst að flytja inn skjalið: " + err.Message);
				}
			}

		}

		private void fyllaFraPdf(string strTexti)
		{
			if (skjalagaur.ID == 0)
			{
				skjalagaur.hreinsaHlut();
			}
			// Both line-ending styles give one entry per line, so the indexes match Array.IndexOf
			// below.
			var allLines = strTexti.Split(new[] {"\r\n", "\n"}, StringSplitOptions.None);
			int iParCounter = 0;
			int iSplitCounter = 0;
			var strReitur = string.Empty;
			var strTexturNulastilla = string.Empty;
			foreach (string s in allLines)
			{
				//stofnunin
				if (s.Trim() == "Afhendingaraðili:")
				{
					m_lblAfhending.Text = s + "\t";
					// Array.IndexOf needs an exact match of the untrimmed line and gives its first
					// occurrence.
					iSplitCounter = Array.IndexOf(allLines, "Heiti stofnunar/safns: Stofnár: ");
					var x = fyllaReit(iParCounter + 1, iSplitCounter - 1, strReitur, allLines);
					m_lblAfhending.Text += x;
				}
				if (s.Trim() == "Heiti stofnunar/safns: Stofnár:")
				{
					strReitur = "5.1.2. heiti";
					iSplitCounter = Array.IndexOf(allLines, "Erlent heiti: ");
					fyllaReit(iParCounter + 1, iSplitCounter - 1, strReitur, allLines);
				}
				if (s.Trim() == "Erlent heiti:")
				{
					strReitur = "5.1.3. Erlent heiti";
					iSplitCounter = Array.IndexOf(allLines, "Eldra heiti: ");
					fyllaReit(iParCounter + 1, iSplitCounter - 1, strReitur, allLines);
				}
				if (s.Trim() == "Eldra heiti:")
				{
					strReitur = "5.1.5. Annað heiti";
					iSplitCounter = Array.IndexOf(allLines, "Aðsetur: ");
					fyllaReit(iParCounter + 1, iSplitCounter - 1, strReitur, allLines);
				}
				if (s.Trim() == "Aðsetur:")
				{
					strReitur = "5.2.3. Aðsetur" ;
					iSplitCounter = Array.IndexOf(allLines, " Opinbert    Einka ");
					fyllaReit(iParCounter + 1, iSplitCounter - 1, strReitur, allLines);
				}
				if (s.Trim() == "1. Nöfn forstöðumanna: Starfstímabil:" +
				                 " Nöfn forstöðumanna: Starfstímabil:")
				{
					strReitur = "5.2.1 Saga";
					iSplitCounter = Array.IndexOf(allLines, "2. Helstu verkefni stofnunar: ");
					strTexturNulastilla = fyllaReit(iParCounter + 1, iSplitCounter - 1, strReitur, allLines);
				}
				if (s.Trim() == "c)  Tilflutningur á verkefnum frá stofnun. Hvaða verkefni voru flutt" +
				                      " frá stofnun, hvert og hvenær?")
				{
					strReitur = "5.2.1. Saga viðbót";
					iSplitCounter = Array.IndexOf(allLines, "d)  Annað ");
					// fyllaReit has no case for this key, so it only returns the text, which is
					// appended here. The earlier Saga heading must come first in the text, or its
					// assignment would replace this addition.
					skjalagaur.Saga += "\r\n" + fyllaReit(iParCounter + 1, iSplitCounter - 1,
						strReitur, allLines);
				}
				if (s.Trim() == "2. Helstu verkefni stofnunar:")
				{
					strReitur = "5.2.5 hlutverk";
					iSplitCounter = Array.IndexOf(allLines, "3. Breytingar á starfsemi" +
					                                        " (ef einhverjar), getið ártals: ");
					strTexturNulastilla = fyllaReit(iParCounter + 1, iSplitCounter - 1, strReitur, allLines);
				}
				// The value is on the same line as the label, so it is cut out of that line
				// instead of read from the lines below.
				if (s.Trim().Contains("4. Stofnunin starfar eftir lögum nr.:"))
				{
					strReitur = s.Replace("4. Stofnunin starfar eftir lögum nr.:", "");
					skjalagaur.Lagaleg_staða = strReitur.Trim();

				}

				if (s.Trim().Contains("6. Ráðuneyti sem stofnunin heyrir undir:"))
				{
					strReitur = s.Replace("6. Ráðuneyti sem stofnunin heyrir undir: ", "");
					string strYfirStofnun = strReitur.Trim();
					//auka færslu í Tengs töflu fyrir tengda stofnun
					uclSkjalamyndari1.tengslBætaVið(strYfirStofnun);
				}
				// The counter is the foreach line's index, which the ranges above start from.
				iParCounter = iParCounter + 1;
			}
			// The control is reloaded so it shows the parsed fields.
			uclSkjalamyndari1.forSkraning(skjalagaur, true);
			uclSkjalamyndari1.Sýna(skjalagaur.ID, cNotandi.VirkurNotandi.ID, true);
			m_btnHreinsa.Enabled = true;
		}

		/// <summary>
		/// Joins lines iByrja to iEnda with CRLF between them and none at the end: "a", "b", "c"
		/// give "a\r\nb\r\nc". If iEnda is below iByrja, as when IndexOf gives -1, the text is
		/// empty. The key chooses the field, and the joined text is returned even for keys with no
		/// case.
		/// </summary>
		string fyllaReit(int iByrja, int iEnda, string strReitur, string[] strSplit)
		{
			string x = string.Empty;
			for (int i = iByrja; i <= iEnda; i++)
			{
				if (i != iEnda)
				{
					x += strSplit[i] + "\r\n";
				}
				else
				{
					x += strSplit[i];
				}
			}
			// Skrifar upplýsingarnar inn i skjalamyndarann
			switch (strReitur)
			{
				case "5.1.2. heiti":
					skjalagaur.Heiti = x.TrimEnd();
					break;
				case "5.1.3. Erlent heiti":
					skjalagaur.ErlentHeiti = x.TrimEnd();
					break;
				case "5.1.5. Annað heiti":
					skjalagaur.AnnaðHeiti = x.TrimEnd();
					break;
				case "5.2.3. Aðsetur":
					skjalagaur.Staðsetning = x.TrimEnd();
					break;
				case "5.2.1 Saga":
					skjalagaur.Saga = "Forstöðumenn: \r\n" + x.TrimEnd();
					break;
				case "5.2.5 hlutverk":
					// Only CR and LF are trimmed here; the other fields lose all trailing
					// whitespace.
					skjalagaur.Hlutverk = x.TrimEnd('\r','\n');
					break;
			}

			return x;

		}

		/// <summary>
		/// Reads the first row of two named tables. If either table is missing, the access throws
		/// and the caller's catch picks the message. A new record (ID 0) is cleared first, while an
		/// existing one keeps values the form doesn't set.
		/// </summary>
		private void fyllaFraXml(DataSet ds)
		{
			if (skjalagaur.ID == 0)
			{
				skjalagaur.hreinsaHlut();
			}
			DataTable dt = ds.Tables["Afhending_upplUmStofnun"];
			DataTable dt2 = ds.Tables["Skjalavorslukerfi_Sida2"];
			m_lblAfhending.Text = "Stofnun /Afhendingarskyldur aðili: \t" +
			                      dt.Rows[0]["Textfield1"] + " ("
			                      + dt.Rows[0]["Kennitala"] + ")" + Environment.NewLine;
			var postnr = dt.Rows[0]["Postnumer"].ToString();
			// Anything from the first dot on is cut off: "101.0" gives "101".
			if (postnr.Contains("."))
			{
				var iPunktur = postnr.IndexOf('.');
				postnr = postnr.Remove(iPunktur);
			}
			m_lblAfhending.Text += "Heimilisfang: " + dt.Rows[0]["heimilisfang"] + ", "
			                       + postnr + " " + dt.Rows[0]["Sveitarfelag"] + Environment.NewLine;
			m_lblAfhending.Text += "Nafn starfsmanns sem fyllir út eyðublaðið: " + dt.Rows[0]["NafnStarfsmannas"] + Environment.NewLine;
			m_lblAfhending.Text += "Starfsheiti: " + dt.Rows[0]["Starfsheiti"] + Environment.NewLine;
			m_lblAfhending.Text += "Netfang: " + dt.Rows[0]["NetfangStarfsmanns"];

			skjalagaur.Heiti = dt.Rows[0]["heiti_5.1.2"].ToString();
			skjalagaur.ErlentHeiti = dt.Rows[0]["Erlentheiti_5.1.3"].ToString();
			skjalagaur.AnnaðHeitiAðlagað = dt.Rows[0]["Annaðheitiaðlagað_5.1.4"].ToString();
			skjalagaur.AnnaðHeiti = dt.Rows[0]["Annaðheiti_5.1.5"].ToString();
			var strStofnár = dt.Rows[0]["Stofnár_5.2.1"].ToString();
			if (strStofnár.Contains("."))
			{
				var iPunktur = strStofnár.IndexOf('.');
				strStofnár = strStofnár.Remove(iPunktur);
			}
			skjalagaur.Tímabil = strStofnár;
			skjalagaur.Saga = dt2.Rows[0]["Saga_5.2.2"].ToString();
			string s = string.Empty;
			bool b = false;
			// Every table whose name contains "Forst_Lina" adds one line, "name (from-to)", when
			// its first cell isn't empty. The heading is added only once, through b.
			foreach (DataTable x in ds.Tables)
			{
				if (x.TableName.Contains("Forst_Lina"))
				{
					if (!string.IsNullOrEmpty(x.Rows[0][0].ToString()))
					{
						if (!b)
						{
							s = " \r\n Forstöðumenn: \r\n ";
							b = true;
						}
						s = s + x.Rows[0][0] + " (" + x.Rows[0][1] + "-" + x.Rows[0][2] + ") \r\n";
					}
				}
			}
			if (s != string.Empty)
			{
				skjalagaur.Saga += s.TrimEnd();
			}
			string strTengsl = dt.Rows[0]["LagalegStaða_5.2.4"].ToString();
			if (strTengsl != string.Empty)
			{
				skjalagaur.Lagaleg_staða = "Heyrir undir: " + strTengsl;
			}

			// Dots are removed before the name is used for the lookup and the relation row, but
			// Lagaleg_staða keeps the original text.
			strTengsl = strTengsl.Replace(".", "");
			string strID = cSkjalamyndari.sækjaIdEftirNafni(strTengsl);
			var skjalamyndari = new cSkjalamyndari();
			// The relation row is added even when no record is found. It then carries the ID of a
			// new, empty cSkjalamyndari.
			if (strTengsl != string.Empty)
			{
				if (strID != string.Empty)
				{
					skjalamyndari = new cSkjalamyndari(Convert.ToInt32(strID));
				}

				//Bætir við tengslum sem vensl við yfirstofnun
				DataRow drow = skjalagaur.Tengs.NewRow();
				drow["skjalamyndari"] = skjalagaur.ID;
				drow["skjalID"] = skjalamyndari.ID;
				drow["heiti"] = strTengsl;
				drow["gerð_tengsla"] = "Yfirstofnun";
				skjalagaur.Tengs.Rows.Add(drow);
			}

			skjalagaur.Hlutverk = dt2.Rows[0]["Hlutverk_5.2.5"].ToString();
			skjalagaur.TilheyrandiLög = dt.Rows[0]["TilheyrandiLog_5.2.6"].ToString();
			skjalagaur.InnriStjórnun = dt2.Rows[0]["InnraSkipulag_5.2.7"].ToString();
			uclSkjalamyndari1.forSkraning(skjalagaur, true);
			uclSkjalamyndari1.Sýna(skjalagaur.ID, cNotandi.VirkurNotandi.ID, true);
			m_btnHreinsa.Enabled = true;
		}


		/// <summary>
		/// Returns all page text joined without separators, or an empty string if the file doesn't
		/// exist. The caller then shows the unknown-document message.
		/// </summary>
		public string ReadPdfFile(string fileName)
		{
			StringBuilder text = new StringBuilder();
			if (File.Exists(fileName))
			{
				PdfReader pdfReader = new PdfReader(fileName);
				try
				{
					// iTextSharp pages are numbered from 1.
					for (int page = 1; page <= pdfReader.NumberOfPages; page++)
					{
						ITextExtractionStrategy strategy = new SimpleTextExtractionStrategy();
						string currentText = PdfTextExtractor.GetTextFromPage(pdfReader, page, strategy);
						// The text makes a round trip through the system's default code page, so
						// characters that page can't hold are replaced before being appended.
						currentText = Encoding.UTF8.GetString(Encoding.Convert(
							Encoding.Default, Encoding.UTF8, Encoding.Default.GetBytes(currentText)));
						text.Append(currentText);
					}
				}
				finally
				{
					// The file is released also when a page can't be read.
					pdfReader.Close();
				}
			}
			return text.ToString();
		}			

		/// <summary>
		/// Undoes the control's changes through hættaVið and disables the button until the next
		/// import.
		/// </summary>
		private void m_btnHreinsa_Click(object sender, EventArgs e)
		{
			uclSkjalamyndari1.hættaVið();
			m_btnHreinsa.Enabled = false;
			m_lblAfhending.Text = string.Empty;
		}

		/// <summary>
		/// Disposes the designer's components container, if any, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The top panel holds the buttons and label, and the control fills the bottom panel. The
		/// label's text here stays until an import or the parameter constructor replaces it.
		/// </summary>
		private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.m_btnVista = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.m_btnOpnaPdf = new System.Windows.Forms.Button();
            this.m_btnHreinsa = new System.Windows.Forms.Button();
            this.uclSkjalamyndari1 = new Geymsluskrá.uclSkjalamyndari();
            this.m_lblAfhending = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.m_lblAfhending);
            this.splitContainer1.Panel1.Controls.Add(this.m_btnHreinsa);
            this.splitContainer1.Panel1.Controls.Add(this.m_btnOpnaPdf);
            this.splitContainer1.Panel1.Controls.Add(this.m_btnVista);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.uclSkjalamyndari1);
            this.splitContainer1.Size = new System.Drawing.Size(789, 714);
            this.splitContainer1.SplitterDistance = 130;
            this.splitContainer1.TabIndex = 1;
            // 
            // m_btnVista
            // 
            this.m_btnVista.Location = new System.Drawing.Point(55, 12);
            this.m_btnVista.Name = "m_btnVista";
            this.m_btnVista.Size = new System.Drawing.Size(75, 23);
            this.m_btnVista.TabIndex = 0;
            this.m_btnVista.Text = "Vista";
            this.m_btnVista.UseVisualStyleBackColor = true;
            this.m_btnVista.Click += new System.EventHandler(this.m_btnVista_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // m_btnOpnaPdf
            // 
            this.m_btnOpnaPdf.Location = new System.Drawing.Point(55, 41);
            this.m_btnOpnaPdf.Name = "m_btnOpnaPdf";
            this.m_btnOpnaPdf.Size = new System.Drawing.Size(118, 23);
            this.m_btnOpnaPdf.TabIndex = 1;
            this.m_btnOpnaPdf.Text = "Flytja inn skjal";
            this.m_btnOpnaPdf.UseVisualStyleBackColor = true;
            this.m_btnOpnaPdf.Click += new System.EventHandler(this.m_btnOpnaPdf_Click);
            // 
            // m_btnHreinsa
            // 
            this.m_btnHreinsa.Location = new System.Drawing.Point(55, 70);
            this.m_btnHreinsa.Name = "m_btnHreinsa";
            this.m_btnHreinsa.Size = new System.Drawing.Size(118, 23);
            this.m_btnHreinsa.TabIndex = 2;
            this.m_btnHreinsa.Text = "Hreinsa";
            this.m_btnHreinsa.UseVisualStyleBackColor = true;
            this.m_btnHreinsa.Click += new System.EventHandler(this.m_btnHreinsa_Click);
            // 
            // uclSkjalamyndari1
            // 
            this.uclSkjalamyndari1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uclSkjalamyndari1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uclSkjalamyndari1.Location = new System.Drawing.Point(0, 0);
            this.uclSkjalamyndari1.Margin = new System.Windows.Forms.Padding(0);
            this.uclSkjalamyndari1.Name = "uclSkjalamyndari1";
            this.uclSkjalamyndari1.ReadOnly = false;
            this.uclSkjalamyndari1.Size = new System.Drawing.Size(789, 580);
            this.uclSkjalamyndari1.TabIndex = 0;
            // 
            // m_lblAfhending
            // 
            this.m_lblAfhending.AutoSize = true;
            this.m_lblAfhending.Location = new System.Drawing.Point(260, 21);
            this.m_lblAfhending.Name = "m_lblAfhending";
            this.m_lblAfhending.Size = new System.Drawing.Size(72, 13);
            this.m_lblAfhending.TabIndex = 3;
            this.m_lblAfhending.Text = "Jamm og jæja";
            // 
            // frmSkraSkjalamyndara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 714);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmSkraSkjalamyndara";
            this.Text = "Form1";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


	}
}
