// Stand-in for Microsoft.Reporting.WinForms (LocalReport, ReportDataSource, ReportParameter), which
// can't be had here: the report's path, its data sources and parameter values, and what the .rdlc
// file declares (data sets with their fields, parameters).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class LocalReport
    {
        readonly List<ReportDataSource> m_arrUppsprettur = new List<ReportDataSource>();
        internal readonly Dictionary<string, string> Færibreytur = new Dictionary<string, string>();

        /// <summary>The .rdlc file; relative to the working folder, with '\' read as a separator.</summary>
        public string ReportPath { get; set; }

        public bool EnableExternalImages { get; set; }

        public IList<ReportDataSource> DataSources
        {
            get { return m_arrUppsprettur; }
        }

        /// <summary>
        /// Sets parameter values. The report is read here, so a missing file throws, and a parameter
        /// that the report does not declare is refused, as in the real viewer.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            Skýrsluskilgreining skilgreining = sækjaSkilgreiningu();
            foreach (ReportParameter færibreyta in parameters)
            {
                if (!skilgreining.Færibreytur.Contains(færibreyta.Name))
                    throw new ArgumentException("An attempt was made to set a report parameter '" + færibreyta.Name + "' that is not defined in this report.");
                Færibreytur[færibreyta.Name] = færibreyta.Value;
            }
        }

        internal ReportDataSource finnaUppsprettu(string strNafn)
        {
            return m_arrUppsprettur.LastOrDefault(u => u.Name == strNafn);
        }

        internal Skýrsluskilgreining sækjaSkilgreiningu()
        {
            if (string.IsNullOrEmpty(ReportPath))
                throw new InvalidOperationException("The report definition for report '' has not been specified.");
            string strSlóð = Path.GetFullPath(ReportPath.Replace('\\', Path.DirectorySeparatorChar));
            return new Skýrsluskilgreining(XDocument.Load(strSlóð));
        }
    }

    /// <summary>What an .rdlc declares: its parameters, and its data sets with their fields.</summary>
    internal class Skýrsluskilgreining
    {
        internal readonly List<string> Færibreytur;
        internal readonly List<Gagnasafn> Gagnasöfn;

        internal Skýrsluskilgreining(XDocument skjal)
        {
            Færibreytur = stök(skjal.Root, "ReportParameter").Select(e => (string)e.Attribute("Name")).ToList();
            Gagnasöfn = stök(skjal.Root, "DataSet").Select(e => new Gagnasafn
            {
                Nafn = (string)e.Attribute("Name"),
                Svið = stök(e, "Field").Select(f => new KeyValuePair<string, string>(
                    (string)f.Attribute("Name"),
                    (string)stök(f, "DataField").FirstOrDefault() ?? (string)f.Attribute("Name"))).ToList()
            }).ToList();
        }

        static IEnumerable<XElement> stök(XElement foreldri, string strNafn)
        {
            return foreldri.Descendants().Where(e => e.Name.LocalName == strNafn);
        }
    }

    internal class Gagnasafn
    {
        internal string Nafn;
        /// <summary>Field name, and the column of the data source it reads.</summary>
        internal List<KeyValuePair<string, string>> Svið;
    }
}
