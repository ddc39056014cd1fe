/*
 * Registers a new document under the registration whose ID the constructor loads into skra.
 * Choosing a file in the dialog, or typing a folder path, lists that folder's pdf and jpg files as
 * 64-pixel thumbnails, and clicking one previews it. Confirm is enabled once a name is typed and
 * at least one file is listed. Confirming uploads each listed file through ftpSenda into a remote
 * folder built from the parent's creator and identifier, and gathers the returned addresses. It
 * then builds the child record from the parent's fields and saves it locally, and also on the web
 * when the parent is found there.
 */
using System;
using System.Windows.Forms;
using ClassLibrary;
using System.Drawing;
using System.IO;
using Geymsluskrá.Properties;

namespace Geymsluskrá
{
    public partial class frmSkraSkjal : Form
    {
        /// <summary>
        /// The parent registration. It is filled by the constructor and read by the confirm handler
        /// for the remote folder, the copied fields and the new identifier.
        /// </summary>
        cSkráning skra = new cSkráning();


        public frmSkraSkjal(int id)
        {
            
            skra.sækjaSkráningu(id);
            
            
            
            InitializeComponent();
        }

        private void m_tboSlodMynda_TextChanged(object sender, EventArgs e)
        {
            // An empty path, or one that is not an existing folder (as each key of a path typed by
            // hand leaves it), gives an empty array, so the list is still cleared.
            string[] fnames = Directory.Exists(m_tboSlodMynda.Text) ? Directory.GetFiles(m_tboSlodMynda.Text) : new string[0];
            
            // A new image list is made on each change, so old thumbnails go with it, and the image
            // indexes of the items start again at 0.
            ImageList il = new ImageList();
            Size s = new Size(64, 64);
            // An off-screen picture box, used only to draw each image zoomed into a 64 by 64
            // bitmap through DrawToBitmap.
            PictureBox p = new PictureBox();
            listView1.Items.Clear();

            il.ImageSize = s;
            il.ColorDepth = ColorDepth.Depth32Bit;
            listView1.View = View.LargeIcon;
            listView1.LargeImageList = il;
            p.Size = il.ImageSize;
            p.SizeMode = PictureBoxSizeMode.Zoom;


            // With an empty path nothing is listed, and the count label keeps whatever it showed
            // before.
            if (m_tboSlodMynda.Text != string.Empty)
            {

                // Maximum is the count of all files in the folder, but only pdf and jpg files step
                // the bar.
                m_pgbFlytjaInn.Maximum = fnames.Length;
                m_pgbFlytjaInn.Value = 0;
                m_pgbFlytjaInn.Step = 1;
                
                
                for (int i = 0; i < fnames.Length; i++)
                    {

                        // The test is a plain suffix in two fixed cases, so "scan.PDF" and
                        // "scan.pdf" match but "scan.Pdf" is not listed.
                        if(fnames[i].EndsWith("pdf") || fnames[i].EndsWith("PDF"))
                        {
                             Bitmap b = new Bitmap(p.Width, p.Height);
                             // A PDF's page is not rendered; each PDF gets the same resource icon.
                             p.Image = Geymsluskrá.Properties.Resources.pdf_imate;
                             p.DrawToBitmap(b, p.ClientRectangle);
                             il.Images.Add(b);
                             // The item points at the bitmap just added. For example, the third
                             // added thumbnail has index 3 - 1 = 2.
                             ListViewItem liend = new ListViewItem(Path.GetFileName(fnames[i]), il.Images.Count - 1);

                            

                             listView1.Items.Add(liend);

                             this.m_pgbFlytjaInn.Visible = true;
                             this.m_lblStatus.Visible = true;

                             this.m_pgbFlytjaInn.PerformStep();
                             // i is zero-based here, so after the first listed file the label
                             // reads "0/5" for a folder of five files.
                             m_lblStatus.Text = string.Format("{0}/{1}",i,m_pgbFlytjaInn.Maximum);
                             // Lets the bar and label repaint during the loop. It also lets other
                             // input events run before the loop ends.
                             Application.DoEvents();
                        }

                        if (fnames[i].EndsWith("jpg") || fnames[i].EndsWith("JPG"))
                        {
                            

                            Bitmap b = new Bitmap(p.Width, p.Height);

                            // Image.FromFile holds the file open until the image is disposed.
                            p.Image = System.Drawing.Image.FromFile(fnames[i]);
                            
                            p.DrawToBitmap(b, p.ClientRectangle);
                            // The thumbnail is drawn, so the image and its file are released.
                            p.Image.Dispose();
                            il.Images.Add(b);
                            ListViewItem li = new ListViewItem(Path.GetFileName(fnames[i]), il.Images.Count -1);
                            
                            listView1.Items.Add(li);
    
                            this.m_pgbFlytjaInn.Visible = true;
                            this.m_lblStatus.Visible = true;
                            this.m_pgbFlytjaInn.PerformStep();
                            m_lblStatus.Text = string.Format("{0}/{1}", i, m_pgbFlytjaInn.Maximum);
                            Application.DoEvents();
                        }
                }
                
                
                m_pgbFlytjaInn.Visible = false;
                m_lblStatus.Visible = false;

                this.m_lbFjoldiMynda.Visible = true;
                // This counts the listed pdf and jpg items, not every file in the folder.
                this.m_lbFjoldiMynda.Text = string.Format("Skjalið innheldur {0} myndir", listView1.Items.Count);
            }
            // The listed items changed, so confirm is checked again.
            m_tboHeitiSkjals_TextChanged(sender, e);
        }

        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            // The full path is rebuilt from the folder box and the item text, joined with the
            // system's separator (under Mono '\' is no separator). A selected item is required.
            pictureBox1.Image = System.Drawing.Image.FromFile(Path.Combine(m_tboSlodMynda.Text, listView1.SelectedItems[0].Text));
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
        }

        private void m_btnSækjaMyndir_Click(object sender, EventArgs e)
        {

            

            // Multiselect is on, but only the folder of the first chosen file is used. Setting the
            // path text raises TextChanged, which lists that whole folder.
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                this.m_tboSlodMynda.Text = Path.GetDirectoryName(openFileDialog1.FileName);
            }
        }
        private void m_tboHeitiSkjals_TextChanged(object sender, EventArgs e)
        {
            // Confirm needs a name and at least one listed item. This is checked when the name or
            // the folder changes.
            if (m_tboHeitiSkjals.Text != string.Empty && listView1.Items.Count != 0)
            {
                m_btnStaðfesta.Enabled = true;
            }
            else
            {
                m_btnStaðfesta.Enabled = false;
            }
        }

        // Loka skráningu
        private void m_btnStaðfesta_Click(object sender, EventArgs e)
        {
            // DoEvents below lets clicks through while the files upload; a second click would
            // upload them and register the document again.
            m_btnStaðfesta.Enabled = false;
            // The new child record. TilheyrirSkráningu first holds the parent's local ID.
            cSkráning skjal = new cSkráning();
            skjal.TilheyrirSkráningu = skra.ID;
            cVörslustofnun vördun = new cVörslustofnun(cNotandi.VirkurNotandi.VörslustofnunID);
            string strSlodir = string.Empty;

            m_pgbFlytjaInn.Maximum = listView1.Items.Count;
            m_pgbFlytjaInn.Value = 0;
            m_pgbFlytjaInn.Step = 1;
            int i = 0;
			foreach(ListViewItem item in listView1.Items)
            {
                string strSlodMyndLocalt = Path.Combine(m_tboSlodMynda.Text, item.Text);
                String[] sl = strSlodMyndLocalt.Split('\\');
                // Every file goes to the same remote folder, "<creator>/<identifier>", with each
                // part passed through cMisc.geraUtlenskt.
                string strSlodMynd = cMisc.geraUtlenskt(skra.HeitiSkjalamyndara) + "/" + cMisc.geraUtlenskt(skra.Auðkenni);

                strSlodir = strSlodir + ftpSenda(item.Text, strSlodMynd, strSlodMyndLocalt).Replace("ftp://", "http://") + " \r\n";

				m_pgbFlytjaInn.Visible = true;
                m_lblStatus.Visible = true;
                m_lbFjoldiMynda.Visible = true;
                m_lbFjoldiMynda.Text = "Hleð myndum upp á server";
                this.m_pgbFlytjaInn.PerformStep();
                i++;
                // i counts the files already sent, so after the first of three the label reads
                // "1/3".
                m_lblStatus.Text = string.Format("{0}/{1}", i, m_pgbFlytjaInn.Maximum);
                Application.DoEvents();
            }

            // The optional web page is appended after the last line break, with no break of its
            // own.
            if(m_tboVefsida.Text != string.Empty)
            {
                strSlodir = strSlodir + this.m_tboVefsida.Text;
            }

            m_pgbFlytjaInn.Visible = false;
            m_lblStatus.Visible = false;
            m_lbFjoldiMynda.Visible = true;
            m_lbFjoldiMynda.Text = "Skrái skjal";
            Application.DoEvents();
                        
            skjal.TilvistOgStaðsetningAfrita = strSlodir;
            // Standardgildi

            skjal.Upplýsingastig = "Skjal";
            skjal.AfhendingarOgTilfærslur = skra.AfhendingarOgTilfærslur;

            skjal.Tilbuin = skra.Tilbuin;

            skjal.Skjalamyndari = skra.Skjalamyndari;
            skjal.Ritskoðun = skra.Ritskoðun;
            skjal.Heiti = m_tboHeitiSkjals.Text;
            skjal.YfirlitOgInnihald = m_tboInnhald.Text;

            // The new number is the count of documents already under the parent's identifier plus
            // one, padded to three digits. With 4 existing, the suffix is "-005"; from 1000 on it
            // has four digits.
            int newID = Convert.ToInt32(cSkráning.sækjaFjöldaSkjalaUndir(skra.Auðkenni))+1;
            skjal.Auðkenni = skra.Auðkenni + "-" + newID.ToString("000");
            skjal.Vörslustofnun = this.skra.Vörslustofnun;
            skjal.HeitiVörslustofnunar = this.skra.HeitiVörslustofnunar;
            skjal.HeitiSkjalamyndara = this.skra.HeitiSkjalamyndara;
            
            // The entry is saved locally first. The web parent's ID, looked up by identifier, then
            // replaces TilheyrirSkráningu before the web save. A folder not on the web yet has no
            // ID there; the entry goes to the web with its delivery ("Setja á vef").
            skjal.Vista(cNotandi.VirkurNotandi.ID, skjal.Ritskoðun);

            string strSkráID = cSkráning.sækjaEinindiVefur(skra.Auðkenni,"ID");

            if (strSkráID != string.Empty)
            {
                skjal.TilheyrirSkráningu = Convert.ToInt32(strSkráID);
                skjal.VistaVefur(cNotandi.VirkurNotandi.ID);
            }
            System.Windows.Forms.MessageBox.Show("Skráningu lokið", "Skráningu lokið");

            this.Close();

        }

        

        /// <summary>
        /// Uploads one local file and returns its address. It first creates each level of the
        /// remote folder in turn, then sends the whole file in one request.
        /// </summary>
        public string ftpSenda(string skra, string strSlod, string strSlodMyndLocalt)
        {
            string strIP = string.Empty;
            cVörslustofnun cVörsla = new cVörslustofnun(cNotandi.VirkurNotandi.VörslustofnunID);

            // Ath hvaðan myndin er sótt
            string ftpServer = cVörsla.MyndServer.Replace("http://", "ftp://") + "geymsluskrar_stafraen_afrit/";
            strIP = ftpServer;
            ftpServer = ftpServer.Replace("/myndir", "");
            // Strips a leading share prefix of that exact form from the remote path, if it is
            // there.
            strSlod = strSlod.Replace("\\\\server01\\myndir\\", "");

            string[] slodir = strSlod.Split('/');
            string strURI = string.Empty;
            // strURI grows one level per pass, "a" then "a/b", so each parent folder is created
            // before its child.
            foreach (string strDirectory in slodir)
            {
                if (strURI == string.Empty)
                {
                    strURI = strDirectory;
                }
                else
                {
                    strURI = strURI + "/" + strDirectory;
                }
                // Any failure, such as a folder that already exists, is swallowed so the remaining
                // levels and the upload still run.
                try
                {
                    System.Net.WebRequest request = System.Net.WebRequest.Create(ftpServer + strURI);
                    request.Method = System.Net.WebRequestMethods.Ftp.MakeDirectory;
					request.Credentials = new System.Net.NetworkCredential(Properties.Settings.Default.ftpNotandi, Properties.Settings.Default.ftpLykilorð);
					System.Net.WebResponse response = request.GetResponse();
					response.Close();
                }
                catch (Exception)
                {
                }

            }

			// After the loop, strURI is the full remote folder, and the file goes directly inside
			// it.
			Uri serverUri = new Uri(ftpServer + strURI);
			strIP = strIP + strURI;

			//Get the object used to communicate with the server.
			System.Net.FtpWebRequest reqFTP;
			// The file name goes through cMisc.geraUtlenskt both here and in the returned address,
			// so the two match.
			reqFTP = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(serverUri + "/" + cMisc.geraUtlenskt(skra));
			reqFTP.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
			reqFTP.Credentials = new System.Net.NetworkCredential(Properties.Settings.Default.ftpNotandi, Properties.Settings.Default.ftpLykilorð);
			reqFTP.UsePassive = true;
			reqFTP.UseBinary = true;
			reqFTP.KeepAlive = false;
			// -1 means the request never times out, so a stalled upload blocks the form.
			reqFTP.Timeout = -1;

			// Any newline is removed from the local path before it is opened. The whole file is
			// read into memory with one Read call.
			FileStream fs = File.OpenRead(strSlodMyndLocalt.Replace("\n", ""));
			byte[] buffer = new byte[fs.Length];
			fs.Read(buffer, 0, buffer.Length);
			fs.Close();
                
	        System.IO.Stream requestStream = reqFTP.GetRequestStream();
			requestStream.Write(buffer, 0, buffer.Length);
			requestStream.Close();
                

            // The address is built from the base that still has "/myndir", plus the folder path
            // and the converted file name.
            return strIP + "/" + cMisc.geraUtlenskt(skra);
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

    }
}
