/*
 * Changes the form's layout so that one of five group boxes is emphasised, and uploads a local
 * file to an FTP server. Click handlers on single controls pass a flow panel name to stillaViðmót.
 * That method widens the matching group box to 400 and narrows the others to 200, makes its font
 * bold, lays the boxes out left to right from m_grbAfhending and shades the matching flow panel.
 * ftpSenda has no link to the layout: it creates each directory level of a target path on the FTP
 * host, then sends the file's bytes there. Dispose releases the designer's component container.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ClassLibrary;

namespace Geymsluskrá
{
    public partial class frmForskoða : Form
    {
        // The two fonts stillaViðmót gives the panels, made once
        private static readonly Font m_fontGrTitil = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
        private static readonly Font m_fontGrLitill = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Regular);

        /// <summary>
        /// Every case follows the same order: widths, fonts, the left-to-right location chain, then
        /// panel colours. Locations are computed from widths set earlier in the same case, so the
        /// width assignments must stay ahead of the chain. A name that matches no case leaves the
        /// form unchanged.
        /// </summary>
        private void stillaViðmót(string strName)
        {
            switch (strName)
            {
                // Only this case sets the group heights and moves the progress bar and its label.
                // Every other case leaves them where the last call to this case put them.
                case "m_flpAfhending":
                    m_grbAfhending.Width = 400;
                    m_grbAfhGeymsluskrá.Width = 400;
                    m_grbAfhGeymsluskrá.Height = 120;
                    m_grbAfhStaðsetningar.Width = 400;
                    m_grbAfhStaðsetningar.Height = 120;
                    m_btnGreinGerd.Width = 300;

                    m_grbAfhending.Font = m_fontGrTitil;
                    m_lblAfhHeiti.Font = m_fontGrTitil;

                    m_grbSkjalamyndari.Font = m_fontGrLitill;
                    m_grbGeymsluskra.Font = m_fontGrLitill;
                    m_grbStaðsetningar.Font = m_fontGrLitill;
                    m_grbPantanir.Font = m_fontGrLitill;

                    m_grbSkjalamyndari.Width = 200;
                    m_grbGeymsluskra.Width = 200;
                    m_grbStaðsetningar.Width = 200;
                    m_grbPantanir.Width = 200;

                    // These heights are set before the progress bar is placed because the bar's Y
                    // is read from m_grbAfhending.Height. For example, with Location.Y 10 the bar
                    // lands at Y 240.
                    m_grbAfhending.Height = 230;
                    m_grbGeymsluskra.Height = 230;
                    m_grbSkjalamyndari.Height = 230;
                    m_grbStaðsetningar.Height = 230;
                    m_grbPantanir.Height = 230;

                    Point pLoc = new Point();
                    pLoc.Y = m_grbAfhending.Location.Y + m_grbAfhending.Height;
                    pLoc.X = m_grbAfhending.Location.X;
                    m_prgBuaTil.Location = pLoc;
                    pLoc.Y = m_grbAfhending.Location.Y + m_grbAfhending.Height;
                    // The label goes on the same row, 10 pixels to the right of the bar. pLoc.X
                    // still holds the group's X from just above, so the label's X is that X plus
                    // the bar's width plus 10.
                    pLoc.X = pLoc.X + m_prgBuaTil.Width + 10;
                    m_lblBuaTil.Location = pLoc;

                    // All boxes share m_grbAfhending's Y, and each box starts where the previous
                    // one ends, so the row has no gaps. With m_grbAfhending at X 10 and width 400,
                    // Skjalamyndari starts at 410, Geymsluskra at 610, Staðsetningar at 810 and
                    // Pantanir at 1010.
                    Point pLocSkjalamyndari = new Point();
                    pLocSkjalamyndari.Y = m_grbAfhending.Location.Y;
                    pLocSkjalamyndari.X = m_grbAfhending.Location.X + m_grbAfhending.Width;
                    m_grbSkjalamyndari.Location = pLocSkjalamyndari;

                    pLocSkjalamyndari.X = pLocSkjalamyndari.X + m_grbSkjalamyndari.Width;
                    m_grbGeymsluskra.Location = pLocSkjalamyndari;

                    pLocSkjalamyndari.X = pLocSkjalamyndari.X + m_grbGeymsluskra.Width;
                    m_grbStaðsetningar.Location = pLocSkjalamyndari;

                    pLocSkjalamyndari.X = pLocSkjalamyndari.X + m_grbStaðsetningar.Width;
                    m_grbPantanir.Location = pLocSkjalamyndari;

                    // The emphasised panel gets ControlLight and every other panel is reset to
                    // Control. After any number of calls, only one panel stays highlighted.
                    m_flpAfhending.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
                    m_flpSkjalamyndari.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpGeymsluskra.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpStaðsetning.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpPantanir.BackColor = Color.FromKnownColor(KnownColor.Control);
                    break;

                // Skjalamyndari becomes the wide, bold box and m_grbAfhending shrinks to 200, so
                // every later box shifts. With m_grbAfhending at X 10: Skjalamyndari 210,
                // Geymsluskra 610, Staðsetningar 810, Pantanir 1010.
                case "m_flpSkjalamyndari":
                    m_grbAfhending.Width = 200;
                    m_grbSkjalamyndari.Width = 400;
                    m_grbGeymsluskra.Width = 200;
                    m_grbStaðsetningar.Width = 200;
                    m_grbPantanir.Width = 200;
                    m_btnGreinGerd.Width = 300;
                    // Only this case resizes m_btnSkraSkjalamyndara; other cases leave it at
                    // whatever width it last had.
                    m_btnSkraSkjalamyndara.Width = 300;

                    m_grbAfhending.Font = m_fontGrLitill;
                    m_lblAfhHeiti.Font = m_fontGrLitill;

                    m_grbSkjalamyndari.Font = m_fontGrTitil;
                    m_grbGeymsluskra.Font = m_fontGrLitill;
                    m_grbStaðsetningar.Font = m_fontGrLitill;
                    m_grbPantanir.Font = m_fontGrLitill;

                    Point pLocSkjalamyndari2 = new Point();
                    pLocSkjalamyndari2.Y = m_grbAfhending.Location.Y;
                    pLocSkjalamyndari2.X = m_grbAfhending.Location.X + m_grbAfhending.Width;
                    m_grbSkjalamyndari.Location = pLocSkjalamyndari2;

                    pLocSkjalamyndari2.X = pLocSkjalamyndari2.X + m_grbSkjalamyndari.Width;
                    m_grbGeymsluskra.Location = pLocSkjalamyndari2;

                    pLocSkjalamyndari2.X = pLocSkjalamyndari2.X + m_grbGeymsluskra.Width;
                    m_grbStaðsetningar.Location = pLocSkjalamyndari2;

                    pLocSkjalamyndari2.X = pLocSkjalamyndari2.X + m_grbStaðsetningar.Width;
                    m_grbPantanir.Location = pLocSkjalamyndari2;

                    m_flpAfhending.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpSkjalamyndari.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
                    m_flpGeymsluskra.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpStaðsetning.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpPantanir.BackColor = Color.FromKnownColor(KnownColor.Control);

                    break;

                // Besides the group widths, m_tboHeitiSafns is widened to 400 here, the same as
                // its box's new width.
                case "m_flpGeymsluskra":
                    m_grbAfhending.Width = 200;
                    m_grbSkjalamyndari.Width = 200;
                    m_grbGeymsluskra.Width = 400;
                    m_grbStaðsetningar.Width = 200;
                    m_grbPantanir.Width = 200;
                    m_tboHeitiSafns.Width = 400;
                    m_btnGreinGerd.Width = 300;

                    m_grbAfhending.Font = m_fontGrLitill;
                    m_lblAfhHeiti.Font = m_fontGrLitill;

                    m_grbSkjalamyndari.Font = m_fontGrLitill;
                    m_grbGeymsluskra.Font = m_fontGrTitil;
                    m_grbStaðsetningar.Font = m_fontGrLitill;
                    m_grbPantanir.Font = m_fontGrLitill;

                    // With m_grbAfhending at X 10 and width 200, this chain gives Skjalamyndari
                    // 210, Geymsluskra 410, Staðsetningar 810 and Pantanir 1010.
                    Point pLocSkjalamyndari3 = new Point();
                    pLocSkjalamyndari3.Y = m_grbAfhending.Location.Y;
                    pLocSkjalamyndari3.X = m_grbAfhending.Location.X + m_grbAfhending.Width;
                    m_grbSkjalamyndari.Location = pLocSkjalamyndari3;

                    pLocSkjalamyndari3.X = pLocSkjalamyndari3.X + m_grbSkjalamyndari.Width;
                    m_grbGeymsluskra.Location = pLocSkjalamyndari3;

                    pLocSkjalamyndari3.X = pLocSkjalamyndari3.X + m_grbGeymsluskra.Width;
                    m_grbStaðsetningar.Location = pLocSkjalamyndari3;

                    pLocSkjalamyndari3.X = pLocSkjalamyndari3.X + m_grbStaðsetningar.Width;
                    m_grbPantanir.Location = pLocSkjalamyndari3;

                    m_flpAfhending.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpSkjalamyndari.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpGeymsluskra.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
                    m_flpStaðsetning.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpPantanir.BackColor = Color.FromKnownColor(KnownColor.Control);

                    break;


                // Like the m_flpAfhending case, this case also resizes m_grbAfhStaðsetningar to
                // 400 by 120, but it leaves m_grbAfhGeymsluskrá unchanged.
                case "m_flpStaðsetning":

                    m_grbAfhending.Width = 200;
                    m_grbSkjalamyndari.Width = 200;
                    m_grbGeymsluskra.Width = 200;
                    m_grbStaðsetningar.Width = 400;
                    m_grbPantanir.Width = 200;
                    m_grbAfhStaðsetningar.Width = 400;
                    m_grbAfhStaðsetningar.Height = 120;
                    m_btnGreinGerd.Width = 300;
                    

                    m_grbAfhending.Font = m_fontGrLitill;
                    m_lblAfhHeiti.Font = m_fontGrLitill;

                    m_grbSkjalamyndari.Font = m_fontGrLitill;
                    m_grbGeymsluskra.Font = m_fontGrLitill;
                    m_grbStaðsetningar.Font = m_fontGrTitil;
                    m_grbPantanir.Font = m_fontGrLitill;

                    Point pLocSkjalamyndari4 = new Point();
                    pLocSkjalamyndari4.Y = m_grbAfhending.Location.Y;
                    pLocSkjalamyndari4.X = m_grbAfhending.Location.X + m_grbAfhending.Width;
                    m_grbSkjalamyndari.Location = pLocSkjalamyndari4;

                    pLocSkjalamyndari4.X = pLocSkjalamyndari4.X + m_grbSkjalamyndari.Width;
                    m_grbGeymsluskra.Location = pLocSkjalamyndari4;

                    pLocSkjalamyndari4.X = pLocSkjalamyndari4.X + m_grbGeymsluskra.Width;
                    m_grbStaðsetningar.Location = pLocSkjalamyndari4;

                    pLocSkjalamyndari4.X = pLocSkjalamyndari4.X + m_grbStaðsetningar.Width;
                    m_grbPantanir.Location = pLocSkjalamyndari4;


                    m_flpAfhending.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpSkjalamyndari.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpGeymsluskra.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpStaðsetning.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
                    m_flpPantanir.BackColor = Color.FromKnownColor(KnownColor.Control);

                    break;

                // Apart from m_btnGreinGerd, no control inside the boxes is resized here; only the
                // five group widths and the fonts change.
                case "m_flpPantanir":
                    m_grbAfhending.Width = 200;
                    m_grbSkjalamyndari.Width = 200;
                    m_grbGeymsluskra.Width = 200;
                    m_grbStaðsetningar.Width = 200;
                    m_grbPantanir.Width = 400;

                    m_grbAfhending.Font = m_fontGrLitill;
                    m_lblAfhHeiti.Font = m_fontGrLitill;

                    m_grbSkjalamyndari.Font = m_fontGrLitill;
                    m_grbGeymsluskra.Font = m_fontGrLitill;
                    m_grbStaðsetningar.Font = m_fontGrLitill;
                    m_grbPantanir.Font = m_fontGrTitil;

                    m_btnGreinGerd.Width = 300;

                    Point pLocSkjalamyndari5 = new Point();
                    pLocSkjalamyndari5.Y = m_grbAfhending.Location.Y;
                    pLocSkjalamyndari5.X = m_grbAfhending.Location.X + m_grbAfhending.Width;
                    m_grbSkjalamyndari.Location = pLocSkjalamyndari5;

                    pLocSkjalamyndari5.X = pLocSkjalamyndari5.X + m_grbSkjalamyndari.Width;
                    m_grbGeymsluskra.Location = pLocSkjalamyndari5;

                    pLocSkjalamyndari5.X = pLocSkjalamyndari5.X + m_grbGeymsluskra.Width;
                    m_grbStaðsetningar.Location = pLocSkjalamyndari5;

                    pLocSkjalamyndari5.X = pLocSkjalamyndari5.X + m_grbStaðsetningar.Width;
                    m_grbPantanir.Location = pLocSkjalamyndari5;


                    m_flpAfhending.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpSkjalamyndari.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpGeymsluskra.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpStaðsetning.BackColor = Color.FromKnownColor(KnownColor.Control);
                    m_flpPantanir.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
                    break;
            }
        }




        /// <summary>
        /// Each of these four handlers only chooses which layout stillaViðmót applies. Clicking
        /// m_comSkjalTegund emphasises the m_flpSkjalamyndari layout.
        /// </summary>
        private void m_comSkjalTegund_Click(object sender, EventArgs e)
        {
            stillaViðmót("m_flpSkjalamyndari");
        }

        /// <summary>
        /// A mouse click anywhere on this grid selects the m_flpAfhending layout.
        /// </summary>
        private void m_dgvAfhGeymsluSkrar_MouseClick(object sender, MouseEventArgs e)
        {
            stillaViðmót("m_flpAfhending");
        }

        /// <summary>
        /// A mouse click on this grid selects the m_flpStaðsetning layout.
        /// </summary>
        private void m_dgvAfhStaðsetningar_MouseClick(object sender, MouseEventArgs e)
        {
            stillaViðmót("m_flpStaðsetning");
        }

        /// <summary>
        /// Clicking in the text box selects the m_flpGeymsluskra layout.
        /// </summary>
        private void m_tboHeitiSafns_Click(object sender, EventArgs e)
        {
            stillaViðmót("m_flpGeymsluskra");
        }

        /// <summary>
        /// Two new, empty tables go to the dialog along with the form's m_dtVerdur, m_dtVerdurYtri
        /// and m_strRitskoðun. ShowDialog blocks until the dialog closes, and nothing from it is
        /// read back here.
        /// </summary>
        private void m_btnGreinGerd_Click(object sender, EventArgs e)
        {
            DataTable dtGeym = new DataTable();
            DataTable dtGeymYtri = new DataTable();

            frmSkraGreinarGerdir form = new frmSkraGreinarGerdir(m_dtVerdur, m_dtVerdurYtri, dtGeym, dtGeymYtri, m_strRitskoðun, false);
            form.ShowDialog();

        }

        private void m_dgvAfhGeymsluSkrar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        
        }

        /// <summary>
        /// Creates every level of strSlod on the FTP host, then uploads the file at
        /// strSlodMyndLocalt under the name skra into the deepest directory. The method returns
        /// true whenever it reaches the end; a failed upload throws an exception instead of
        /// returning false. For example, strSlod "a/b" leads to MakeDirectory requests for a and
        /// a/b, then an upload to a/b/skra.
        /// </summary>
        public bool ftpSenda(string skra, string strSlod, string strSlodMyndLocalt)
        {
            ClassLibrary.cVörslustofnun FIni = new ClassLibrary.cVörslustofnun(ClassLibrary.cNotandi.VirkurNotandi.VörslustofnunID);
            string strFTPSlod = FIni.MyndServer.Replace("http://", "ftp://");
            // A fixed UNC prefix is stripped so that only the relative part is left. That part is
            // split only on forward slashes, so any backslashes left in it stay inside a single
            // segment.
            strSlod = strSlod.Replace(@"\\myndaserver.example\myndir\", "");

            //Búa til möppur á servernum 
            string[] strDir = strSlod.Split('/');
            // strFTPstring grows by one segment on each pass. After the loop it holds the full
            // relative path used for the upload.
            string strFTPstring = string.Empty;
            foreach (string strsla in strDir)
            {
                // The first segment is taken without a leading slash. If strSlod is empty, the
                // single empty segment leaves strFTPstring empty and the request targets the
                // server root itself.
                if (strFTPstring == string.Empty)
                    strFTPstring = strsla;
                else
                    strFTPstring = strFTPstring + "/" + strsla;
                // Any exception from MakeDirectory, such as the server refusing a directory that
                // already exists, is caught so the walk continues to deeper levels. Segments are
                // appended directly to strFTPSlod, so the URL is well formed only if MyndServer
                // ends with a slash.
                try
                {
                    System.Net.WebRequest request = System.Net.WebRequest.Create(strFTPSlod + strFTPstring);
                    request.Method = System.Net.WebRequestMethods.Ftp.MakeDirectory;
                    // Both the directory requests and the upload authenticate with ftpNotandi and
                    // ftpLykilorð from the application settings.
                    request.Credentials = new System.Net.NetworkCredential(Properties.Settings.Default.ftpNotandi, Properties.Settings.Default.ftpLykilorð);
                    System.Net.WebResponse response = request.GetResponse();
                    response.Close();
                }
                catch (Exception)
                {
                }
            }

            //senda skrá á server.
            Uri simpleUri = new Uri(strFTPSlod + strFTPstring);
            // The target is the deepest directory's Uri followed by a slash and skra. Unlike the
            // directory step, this request is cast to FtpWebRequest so the FTP-specific options
            // below can be set.
            System.Net.FtpWebRequest myFtpWebRequest =
                    (System.Net.FtpWebRequest)System.Net.WebRequest.Create(simpleUri + "/" + skra);
            myFtpWebRequest.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
            myFtpWebRequest.Credentials = new System.Net.NetworkCredential(Properties.Settings.Default.ftpNotandi, Properties.Settings.Default.ftpLykilorð);
            // Binary mode sends the bytes unchanged, and in passive mode the client opens the data
            // connection. Timeout -1 equals Timeout.Infinite, so the request never times out on
            // its own, and KeepAlive false closes the control connection afterwards.
            myFtpWebRequest.UsePassive = true;
            myFtpWebRequest.UseBinary = true;
            myFtpWebRequest.KeepAlive = false;
            myFtpWebRequest.Timeout = -1;
            // The whole file is loaded into one buffer sized to its length before any network
            // write, so memory use grows with the file size.
            FileStream fs = File.OpenRead(strSlodMyndLocalt);
            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, buffer.Length);
            fs.Close();
            // GetRequestStream opens the connection to the server. Closing the stream after the
            // single write completes the data transfer.
            System.IO.Stream requestStream = myFtpWebRequest.GetRequestStream();
            requestStream.Write(buffer, 0, buffer.Length);
            requestStream.Close();
            return true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // With disposing false, the designer's components are left alone; base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
