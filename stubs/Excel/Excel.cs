// Stand-in for Microsoft.Office.Interop.Excel (ApplicationClass, Workbooks, Workbook, Sheets,
// Worksheet, Range, XlPlatform), which can't be had here (Excel is a host program reached by COM):
// Workbooks.Open reads the whole workbook (.xls or .xlsx) through the served package ExcelDataReader;
// sheets and ranges then read those cells. Read only; the objects are plain .NET objects, not COM ones.
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlWindows = 2
    }

    public class ApplicationClass
    {
        readonly Workbooks m_bækur = new Workbooks();

        public Workbooks Workbooks
        {
            get { return m_bækur; }
        }

        /// <summary>There is no Excel process to end: the workbooks were read whole when opened.</summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>
        /// Reads the workbook at Filename. The other arguments are Excel's opening options (read-only,
        /// text-file format and delimiter, …); the file is only read, so they change nothing here.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            List<Worksheet> arrBlöð = new List<Worksheet>();
            using (FileStream straumur = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader lesari = ExcelReaderFactory.CreateReader(straumur))
            {
                do
                {
                    List<object[]> arrLínur = new List<object[]>();
                    while (lesari.Read())
                    {
                        object[] arrGildi = new object[lesari.FieldCount];
                        for (int i = 0; i < arrGildi.Length; i++)
                            arrGildi[i] = lesari.GetValue(i);
                        arrLínur.Add(arrGildi);
                    }
                    arrBlöð.Add(new Worksheet(arrLínur));
                } while (lesari.NextResult());
            }
            return new Workbook(arrBlöð);
        }
    }

    public class Workbook
    {
        readonly Sheets m_blöð;

        internal Workbook(List<Worksheet> arrBlöð)
        {
            m_blöð = new Sheets(arrBlöð);
        }

        public Sheets Worksheets
        {
            get { return m_blöð; }
        }
    }

    public class Sheets
    {
        readonly List<Worksheet> m_arrBlöð;

        internal Sheets(List<Worksheet> arrBlöð)
        {
            m_arrBlöð = arrBlöð;
        }

        public int Count
        {
            get { return m_arrBlöð.Count; }
        }

        /// <summary>The sheet at Index, numbered from 1.</summary>
        public object this[object Index]
        {
            get { return m_arrBlöð[Convert.ToInt32(Index) - 1]; }
        }
    }

    public class Worksheet
    {
        readonly List<object[]> m_arrLínur;

        internal Worksheet(List<object[]> arrLínur)
        {
            m_arrLínur = arrLínur;
        }

        /// <summary>The smallest block holding every cell that has a value (A1 alone on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                int iEfst = int.MaxValue, iNeðst = 0, iVinstri = int.MaxValue, iHægri = 0;
                for (int l = 0; l < m_arrLínur.Count; l++)
                    for (int d = 0; d < m_arrLínur[l].Length; d++)
                    {
                        if (erTómt(m_arrLínur[l][d])) continue;
                        iEfst = Math.Min(iEfst, l + 1);
                        iNeðst = Math.Max(iNeðst, l + 1);
                        iVinstri = Math.Min(iVinstri, d + 1);
                        iHægri = Math.Max(iHægri, d + 1);
                    }
                if (iNeðst == 0)
                    return new Range(this, 1, 1, 1, 1, 1);
                int iLínur = iNeðst - iEfst + 1, iDálkar = iHægri - iVinstri + 1;
                return new Range(this, iEfst, iVinstri, iLínur, iDálkar, iLínur * iDálkar);
            }
        }

        /// <summary>The value of the cell at line iLína and column iDálkur (from 1), null if it is empty.</summary>
        internal object gildi(int iLína, int iDálkur)
        {
            if (iLína > m_arrLínur.Count || iDálkur > m_arrLínur[iLína - 1].Length) return null;
            object o = m_arrLínur[iLína - 1][iDálkur - 1];
            return erTómt(o) ? null : o;
        }

        static bool erTómt(object o)
        {
            return o == null || o is DBNull || (o is string && (string)o == string.Empty);
        }
    }

    /// <summary>A block of cells of a sheet, from line m_iLína and column m_iDálkur (from 1).</summary>
    public class Range
    {
        readonly Worksheet m_blað;
        readonly int m_iLína, m_iDálkur, m_iLínur, m_iDálkar, m_iFjöldi;

        internal Range(Worksheet blað, int iLína, int iDálkur, int iLínur, int iDálkar, int iFjöldi)
        {
            m_blað = blað;
            m_iLína = iLína;
            m_iDálkur = iDálkur;
            m_iLínur = iLínur;
            m_iDálkar = iDálkar;
            m_iFjöldi = iFjöldi;
        }

        /// <summary>The block seen as lines: its Count is the number of lines.</summary>
        public Range Rows
        {
            get { return new Range(m_blað, m_iLína, m_iDálkur, m_iLínur, m_iDálkar, m_iLínur); }
        }

        /// <summary>The block seen as columns: its Count is the number of columns.</summary>
        public Range Columns
        {
            get { return new Range(m_blað, m_iLína, m_iDálkur, m_iLínur, m_iDálkar, m_iDálkar); }
        }

        public Range Cells
        {
            get { return new Range(m_blað, m_iLína, m_iDálkur, m_iLínur, m_iDálkar, m_iLínur * m_iDálkar); }
        }

        public int Count
        {
            get { return m_iFjöldi; }
        }

        /// <summary>The cell at RowIndex, ColumnIndex (from 1) counted from the block's top left cell.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(m_blað, m_iLína + Convert.ToInt32(RowIndex) - 1, m_iDálkur + Convert.ToInt32(ColumnIndex) - 1, 1, 1, 1); }
        }

        /// <summary>The top left cell's value, a date as its serial number (as Excel's Value2 gives it).</summary>
        public object Value2
        {
            get
            {
                object o = m_blað.gildi(m_iLína, m_iDálkur);
                return o is DateTime ? (object)((DateTime)o).ToOADate() : o;
            }
        }

        /// <summary>The top left cell's value, a date as a DateTime.</summary>
        public object get_Value(object RangeValueDataType)
        {
            return m_blað.gildi(m_iLína, m_iDálkur);
        }
    }
}
