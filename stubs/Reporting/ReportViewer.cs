// Stand-in for Microsoft.Reporting.WinForms (ReportViewer, LocalReport, ReportDataSource,
// ReportParameter, DisplayMode), which can't be had here. No renderer: the viewer opens the .rdlc at
// LocalReport.ReportPath, shows the parameters the report declares with the values set, and each data
// set the report declares as a grid of the rows of the data source of that name, in the report's fields.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }

    public class ReportViewer : UserControl
    {
        LocalReport m_skýrsla = new LocalReport();
        PageSettings m_síðustillingar;
        DisplayMode m_birting = DisplayMode.Normal;

        readonly Label m_lblFæribreytur = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(4) };
        readonly TabControl m_tabGagnasöfn = new TabControl { Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(m_tabGagnasöfn);
            Controls.Add(m_lblFæribreytur);
        }

        public LocalReport LocalReport
        {
            get { return m_skýrsla; }
        }

        /// <summary>Forgets the report, its parameters and data sources, and empties the view.</summary>
        public void Reset()
        {
            m_skýrsla = new LocalReport();
            hreinsa();
        }

        public void SetPageSettings(PageSettings pageSettings)
        {
            m_síðustillingar = pageSettings;
        }

        public void SetDisplayMode(DisplayMode mode)
        {
            m_birting = mode;
        }

        /// <summary>
        /// Shows the report. As in the real viewer, an error in processing the report (no such file,
        /// a data set with no data source) is shown in the view, not thrown.
        /// </summary>
        public void RefreshReport()
        {
            hreinsa();
            try
            {
                Skýrsluskilgreining skilgreining = m_skýrsla.sækjaSkilgreiningu();
                List<string> arrLínur = new List<string>();
                foreach (string strNafn in skilgreining.Færibreytur)
                {
                    string strGildi;
                    m_skýrsla.Færibreytur.TryGetValue(strNafn, out strGildi);
                    arrLínur.Add(strNafn + ": " + strGildi);
                }
                m_lblFæribreytur.Text = string.Join(Environment.NewLine, arrLínur);

                foreach (Gagnasafn gagnasafn in skilgreining.Gagnasöfn)
                {
                    ReportDataSource uppspretta = m_skýrsla.finnaUppsprettu(gagnasafn.Nafn);
                    if (uppspretta == null)
                        throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + gagnasafn.Nafn + "'.");
                    m_tabGagnasöfn.TabPages.Add(búaTilSíðu(gagnasafn, uppspretta.Value as DataTable));
                }
            }
            catch (Exception ex)
            {
                hreinsa();
                m_lblFæribreytur.Text = "An error occurred during local report processing." + Environment.NewLine + ex.Message;
            }
        }

        static TabPage búaTilSíðu(Gagnasafn gagnasafn, DataTable tafla)
        {
            DataGridView dgv = new DataGridView
            {
                Name = gagnasafn.Nafn,
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false
            };
            foreach (KeyValuePair<string, string> svið in gagnasafn.Svið)
                dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = svið.Key, HeaderText = svið.Key, DataPropertyName = svið.Value });
            dgv.DataSource = tafla;

            TabPage síða = new TabPage(gagnasafn.Nafn) { Name = gagnasafn.Nafn };
            síða.Controls.Add(dgv);
            return síða;
        }

        void hreinsa()
        {
            m_lblFæribreytur.Text = string.Empty;
            foreach (TabPage síða in m_tabGagnasöfn.TabPages)
                síða.Dispose();
            m_tabGagnasöfn.TabPages.Clear();
        }
    }
}
