// Stand-in for iTextSharp (iTextSharp.text.pdf.parser: PdfTextExtractor, ITextExtractionStrategy,
// SimpleTextExtractionStrategy), which can't be had here: a page's text in the order it is drawn, read by
// the served package PdfPig. As iTextSharp's SimpleTextExtractionStrategy does, it keeps the spaces the
// page draws (leading and trailing ones too), starts a new line where the baseline moves, and puts a
// space into a gap between letters that draw none.
using System;
using System.Text;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Util;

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
            Letter fyrri = null;
            foreach (Letter stafur in síða.Letters)
            {
                if (string.IsNullOrEmpty(stafur.Value))
                    continue;
                if (fyrri != null)
                {
                    if (Math.Abs(stafur.StartBaseLine.Y - fyrri.EndBaseLine.Y) > 1)
                    {
                        m_sbTexti.Append('\n');
                    }
                    else if (m_sbTexti[m_sbTexti.Length - 1] != ' ' && stafur.Value[0] != ' '
                             && WhitespaceSizeStatistics.IsProbablyWhitespace(stafur.StartBaseLine.X - fyrri.EndBaseLine.X, fyrri))
                    {
                        m_sbTexti.Append(' ');
                    }
                }
                m_sbTexti.Append(stafur.Value);
                fyrri = stafur;
            }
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
