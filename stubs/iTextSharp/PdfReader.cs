// Stand-in for iTextSharp (iTextSharp.text.pdf.PdfReader), which can't be had here: opens the PDF
// through the served package PdfPig.
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace iTextSharp.text.pdf
{
    public class PdfReader
    {
        readonly PdfDocument m_skjal;

        public PdfReader(string filename)
        {
            m_skjal = PdfDocument.Open(filename);
        }

        public int NumberOfPages
        {
            get { return m_skjal.NumberOfPages; }
        }

        /// <summary>Page iPage, numbered from 1.</summary>
        internal Page sækjaSíðu(int iPage)
        {
            return m_skjal.GetPage(iPage);
        }

        public void Close()
        {
            m_skjal.Dispose();
        }
    }
}
