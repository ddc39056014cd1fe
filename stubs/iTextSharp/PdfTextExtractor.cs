// Stand-in for iTextSharp (iTextSharp.text.pdf.parser: PdfTextExtractor, ITextExtractionStrategy,
// SimpleTextExtractionStrategy), which can't be had here: a page's text in the order it is drawn, with
// a line break where a line ends, read by the served package PdfPig (ContentOrderTextExtractor).
using System.Text;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace iTextSharp.text.pdf.parser
{
    public interface ITextExtractionStrategy
    {
        string GetResultantText();
    }

    public class SimpleTextExtractionStrategy : ITextExtractionStrategy
    {
        readonly StringBuilder m_sbTexti = new StringBuilder();

        internal void lesaSíðu(Page síða)
        {
            m_sbTexti.Append(ContentOrderTextExtractor.GetText(síða));
        }

        public string GetResultantText()
        {
            return m_sbTexti.ToString();
        }
    }

    public static class PdfTextExtractor
    {
        /// <summary>The text of page iPage (from 1), gathered by the strategy.</summary>
        public static string GetTextFromPage(PdfReader reader, int pageNumber, ITextExtractionStrategy strategy)
        {
            ((SimpleTextExtractionStrategy)strategy).lesaSíðu(reader.sækjaSíðu(pageNumber));
            return strategy.GetResultantText();
        }
    }
}
