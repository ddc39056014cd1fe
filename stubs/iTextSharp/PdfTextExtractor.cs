// Stand-in for iTextSharp (iTextSharp.text.pdf.parser: PdfTextExtractor, ITextExtractionStrategy,
// SimpleTextExtractionStrategy), which can't be had here: a page's text in the order it is drawn, read by
// the served package PdfPig, laid out as iText's simple strategy does: the letters as they are (a line's
// trailing spaces kept), a line break where the next letter leaves the baseline, and a space where a gap
// is wider than half a space.
using System;
using System.Text;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;

namespace iTextSharp.text.pdf.parser
{
    public interface ITextExtractionStrategy
    {
        string GetResultantText();
    }

    public class SimpleTextExtractionStrategy : ITextExtractionStrategy
    {
        readonly StringBuilder m_sbTexti = new StringBuilder();
        Letter m_fyrri;

        internal void lesaSíðu(Page síða)
        {
            foreach (Letter stafur in síða.Letters)
            {
                if (m_fyrri != null)
                {
                    if (fjarlægðFráLínu(stafur.StartBaseLine, m_fyrri.StartBaseLine, m_fyrri.EndBaseLine) > 1)
                        m_sbTexti.Append('\n');
                    else if (m_fyrri.Value != " " && stafur.Value != " "
                             && stafur.StartBaseLine.X - m_fyrri.EndBaseLine.X > stafur.PointSize * 0.25 / 2)
                        m_sbTexti.Append(' ');
                }
                m_sbTexti.Append(stafur.Value);
                m_fyrri = stafur;
            }
        }

        /// <summary>The squared distance of point p from the line through a and b (iText's same-line test).</summary>
        static double fjarlægðFráLínu(PdfPoint p, PdfPoint a, PdfPoint b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double lengd = dx * dx + dy * dy;
            if (lengd == 0)
                return (p.Y - a.Y) * (p.Y - a.Y);
            double kross = dx * (a.Y - p.Y) - dy * (a.X - p.X);
            return kross * kross / lengd;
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
