/*
 * Shows one image at a time from a DataTable whose column 4 holds file paths, and lets the user
 * step through the rows with first, previous, next and last buttons or by typing a 1-based
 * position. sýna is the single entry point: it loads the image, finds the row with a matching
 * path, writes the position and total, and sets which controls are enabled. Every navigation
 * handler takes a path from m_dtbPath and calls sýna again. m_dtbPath and m_strPath are shared
 * state, so sýna must run before any button or the textbox is used. A static helper cuts an RDF
 * block out of a file's raw text, and LoadDoc parses such a block.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using ClassLibrary;
using System.Collections;
using System.Data;
using System.Xml;

namespace Geymsluskrá
{
    public partial class uclSkjal : UserControl
    {
        /// <summary>
        /// The table being browsed, set by sýna. Column 4 holds the path and column 1 the title
        /// text.
        /// </summary>
        DataTable m_dtbPath;
        /// <summary>
        /// Path of the image currently shown. The Leave and double-click handlers fall back to it,
        /// and LoadDoc reuses the field to gather the text it collects.
        /// </summary>
        string m_strPath;

        public uclSkjal()
        {
            InitializeComponent();
        }

        public void sýna(string strPath, DataTable dtbPath)
        {
            // Clearing Image and setting ImageLocation makes the picture box load the file from
            // the path itself.
            m_pibSkjal.Image = null;
            m_pibSkjal.ImageLocation = strPath;
            //Opna skjalið
            m_dtbPath = dtbPath;
            // The bitmap is opened only to read its property items and throws if the path is not a
            // readable image.
            System.Drawing.Image img = new System.Drawing.Bitmap(strPath);
            System.Drawing.Imaging.PropertyItem[] propItems = img.PropertyItems;
            ArrayList arlEigindi = new ArrayList();
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();

            // Each property value's bytes are decoded as ASCII text and added to the list.
            for (int i = 0; i < propItems.Length; i++)
            {
                Int16 iTegund = propItems[i].Type;
                string strTemp = string.Empty;
                strTemp = enc.GetString(propItems[i].Value);
                arlEigindi.Add(strTemp);
            }
            // The properties are read, so the image and its file are released.
            img.Dispose();
            m_strPath = strPath;
            // iRöð stays 0 when no row matches. With duplicate paths the last matching row wins,
            // and a match at index 2 gives position 3.
            int iRöð = 0;
            for (int i = 0; i < m_dtbPath.Rows.Count; i++)
            {
                if (m_dtbPath.Rows[i][4].ToString()== strPath)
                {
                    iRöð = i + 1;
                    lblTitill.Text = m_dtbPath.Rows[i][1].ToString() + " eftir að laga";
                    lblTitill.ForeColor = System.Drawing.Color.White;
                }
            }
            // Shows the total beside the position box, for example "/5".
            m_lblFaerslaAf.Text = "/" + m_dtbPath.Rows.Count.ToString();
            m_tboFærsla.Text = iRöð.ToString();


            // With 0 or 1 row all navigation is disabled, and the later blocks need at least 2
            // rows, so nothing re-enables it.
            if (m_dtbPath.Rows.Count == 1 || m_dtbPath.Rows.Count == 0)
            {
                m_btnFyrsta.Enabled = false;
                m_btnFyrri.Enabled = false;
                m_btnSíðasta.Enabled = false;
                m_btnNæsta.Enabled = false;
                m_tboFærsla.Enabled = false;
            }

            // When there are at least 2 rows, exactly one of these three blocks applies. With 5
            // rows, position 1 disables first and previous, position 5 disables next and last, and
            // position 3 enables everything. An unmatched position 0 also enables everything.
            if (m_tboFærsla.Text == "1" && m_dtbPath.Rows.Count >= 2)
            {
                m_btnFyrsta.Enabled = false;
                m_btnFyrri.Enabled = false;
                m_btnSíðasta.Enabled = true;
                m_btnNæsta.Enabled = true;
                m_tboFærsla.Enabled = true;
            }
            if (m_tboFærsla.Text == m_dtbPath.Rows.Count.ToString() && m_dtbPath.Rows.Count >= 2)
            {
                m_btnFyrsta.Enabled = true;
                m_btnFyrri.Enabled = true;
                m_btnSíðasta.Enabled = false;
                m_btnNæsta.Enabled = false;
                m_tboFærsla.Enabled = true;
            }
            if ( m_tboFærsla.Text != "1" && m_tboFærsla.Text != m_dtbPath.Rows.Count.ToString() && m_dtbPath.Rows.Count >= 2)
            {
                m_btnFyrsta.Enabled = true;
                m_btnFyrri.Enabled = true;
                m_btnSíðasta.Enabled = true;
                m_btnNæsta.Enabled = true;
                m_tboFærsla.Enabled = true;
            }
        }

        private void m_btnFyrsta_Click(object sender, EventArgs e)
        {
            // Row 0 is the first entry.
            int iID = Convert.ToInt32(m_dtbPath.Rows[0]["id"]);
            string strPath = m_dtbPath.Rows[0][4].ToString();
            sýna(strPath, m_dtbPath);
            // Reasserts the states that sýna has just set for position 1.
            m_btnFyrri.Enabled = false;
            m_btnFyrsta.Enabled = false;

        }

        private void m_btnSíðasta_Click(object sender, EventArgs e)
        {
            // The last row's index is Count - 1, for example 4 of 5.
            int iHæð = m_dtbPath.Rows.Count - 1;
            string strPath = m_dtbPath.Rows[iHæð][4].ToString();
            sýna(strPath, m_dtbPath);
            m_btnNæsta.Enabled = false;
            m_btnSíðasta.Enabled = false;
        }

        private void m_btnFyrri_Click(object sender, EventArgs e)
        {
            // The textbox holds a 1-based position, so the previous row's 0-based index is
            // position - 2. For example, position 3 reads Rows[1] and sets the text to "2".
            int iNúmer = Convert.ToInt32(m_tboFærsla.Text);
            string strNúmerMinus = (iNúmer - 1).ToString();

            iNúmer = iNúmer - 2;

            string strPath = m_dtbPath.Rows[iNúmer][4].ToString();
            sýna(strPath, m_dtbPath);
            // Writing the number after sýna keeps the stepped-to position even if sýna matched a
            // different row with the same path.
            m_tboFærsla.Text = strNúmerMinus;
            if (m_tboFærsla.Text == "1")
            {
                m_btnFyrri.Enabled = false;
                m_btnFyrsta.Enabled = false;
            }
            if (m_tboFærsla.Text != "1")
            {
                m_btnFyrri.Enabled = true;
                m_btnFyrsta.Enabled = true;
            }
        }

        private void m_btnNæsta_Click(object sender, EventArgs e)
        {
            // The current 1-based position equals the next row's 0-based index. For example,
            // position 3 reads Rows[3] and sets the text to "4".
            int iNúmer = Convert.ToInt32(m_tboFærsla.Text);
            string strNúmerPlus = (iNúmer + 1).ToString();

            string strPath = m_dtbPath.Rows[iNúmer][4].ToString();
            sýna(strPath, m_dtbPath);
            m_tboFærsla.Text = strNúmerPlus;

            // Reaching the row count disables next and last; any other position enables them.
            if (m_tboFærsla.Text == m_dtbPath.Rows.Count.ToString())
            {
                m_btnNæsta.Enabled = false;
                m_btnSíðasta.Enabled = false;
            }
            if (m_tboFærsla.Text != m_dtbPath.Rows.Count.ToString())
            {
                m_btnNæsta.Enabled = true;
                m_btnSíðasta.Enabled = true;
            }
        }

        private void m_tboFærsla_Leave(object sender, EventArgs e)
        {
            try
            {
                // Typed numbers are 1-based. Non-numeric or out-of-range entries, or a missing
                // image, show the current image again with its number, so the buttons read a number.
                int iNúmer = (Convert.ToInt32(m_tboFærsla.Text) - 1);
                string strPath = m_dtbPath.Rows[iNúmer][4].ToString();
                sýna(strPath, m_dtbPath);
            }
            catch { sýna(m_strPath, m_dtbPath); }
        }

        private void m_pibSkjal_DoubleClick(object sender, EventArgs e)
        {
            // Each double-click opens a new, separate window showing the current path.
            frmSkjal frmSkoða = new frmSkjal(m_strPath);
            frmSkoða.Show();
        }

        /// <summary>
        /// Reads the whole file as text and returns everything from the first "&lt;rdf:RDF" through
        /// the first "&lt;/rdf:RDF&gt;" after it. Returns empty when either marker is absent.
        /// </summary>
        public static string GetXmpXmlDocFromImage(string filename)
        {
            string strFile;
            string strXmlDoc = string.Empty;

            const string strStartMarker = "<rdf:RDF";
            const string strEndMarker = "</rdf:RDF>";

            using (System.IO.StreamReader sr = new System.IO.StreamReader(filename))
            {
                // The whole file is read as text with the reader's default encoding, so binary
                // image data is included.
                strFile = sr.ReadToEnd();
                sr.Close();
            }

            int iStart, iEnd;
            iStart = strFile.IndexOf(strStartMarker, 0);
            // Math.Max keeps the start index at 0 or above when the start marker is missing,
            // because IndexOf throws on -1.
            iEnd = strFile.IndexOf(strEndMarker, Math.Max(iStart, 0));

            string strTemp = "xml found at pos: " + iStart.ToString() + " - " + iEnd.ToString();

            if (iStart != -1 && iEnd != -1)
            {
                // The length includes the end marker. For example, start 100, end 500 and marker
                // length 10 give 410 characters, covering positions 100 to 509.
                strXmlDoc = strFile.Substring(iStart, (iEnd - iStart + strEndMarker.Length));
            }
            return strXmlDoc;
        }

        /// <summary>
        /// Does nothing on an empty string. Otherwise it clears m_strPath and appends one "Efni: "
        /// line per subject item and the "lýsing: " text for each description item, also collecting
        /// them in a local list.
        /// </summary>
        private void LoadDoc(string xmpXmlDoc)
        {
            if (xmpXmlDoc != "")
            {
                m_strPath = string.Empty;
                // Create an instance of the XmlDocument class.
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the XML are not
                // fetched.
                doc.XmlResolver = null;
                // A parse failure is rethrown as an ApplicationException carrying the parser's
                // message.
                try
                {
                    // Load the XML file into the XmlDocument object.
                    doc.LoadXml(xmpXmlDoc);
                }
                catch (Exception ex)
                {
                    // Throw error
                    throw new ApplicationException("An error occured while loading XML metadata from image. The error was: " + ex.Message);
                }
                try
                {
                    // Any failure while loading or querying is wrapped in an ApplicationException
                    // with its message.
                    try
                    {

                        // Load the XML file into the XmlDocument object.
                        doc.LoadXml(xmpXmlDoc);

                        // Add nameSpace manager.
                        XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                        // XPath prefixes only resolve if they are registered here, so queries
                        // using an unregistered prefix throw.
                        nsmgr.AddNamespace("rdf", "http://www.w3.org/1999/02/22-rdf-syntax-ns#");
                        nsmgr.AddNamespace("exif", "http://ns.adobe.com/exif/1.0/");
                        nsmgr.AddNamespace("x", "adobe:ns:meta/");
                        nsmgr.AddNamespace("xap", "http://ns.adobe.com/xap/1.0/");
                        nsmgr.AddNamespace("tiff", "http://ns.adobe.com/tiff/1.0/");
                        nsmgr.AddNamespace("dc", "http://purl.org/dc/elements/1.1/");

                        // Get rating
                        XmlNode node;
                        // Rating is looked up first as a child element, then as an attribute on
                        // the Description element.
                        node = doc.SelectSingleNode("/rdf:RDF/rdf:Description/xap:Rating", nsmgr);
                        if (node == null)
                        {
                            node = doc.SelectSingleNode("/rdf:RDF/rdf:Description", nsmgr);
                            node = node.Attributes["xap:Rating"];
                        }

                        if (node != null)
                        {
                        }
                        ArrayList arlTemp = new ArrayList();

                        // Each child of the subject Bag is added as its own line.
                        node = doc.SelectSingleNode("/rdf:RDF/rdf:Description/dc:subject/rdf:Bag", nsmgr);
                        if (node != null)
                        {
                            foreach (XmlNode xnTemp in node)
                            {
                                m_strPath = m_strPath + "Efni: " + xnTemp.InnerText + "\n";
                                arlTemp.Add(xnTemp.InnerText);
                            }
                        };
                        // Description entries are appended with no separator between them.
                        node = doc.SelectSingleNode("/rdf:RDF/rdf:Description/dc:description/rdf:Alt", nsmgr);
                        if (node != null)
                        {
                            foreach (XmlNode xnTemp in node)
                            {
                                m_strPath = m_strPath + "lýsing: " + xnTemp.InnerText;
                                arlTemp.Add(xnTemp.InnerText);
                            }
                        };
                    }
                    catch (Exception ex)
                    {
                        // Throw error
                        throw new ApplicationException("Error occured while readning meta-data from image. The error was: " + ex.Message);
                    }
                }
                finally
                {
                    doc = null;
                }
            }
        }
    }
}
