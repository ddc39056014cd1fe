/*
 * Shows a local RDLC report in a ReportViewer docked over the whole form. Each data-taking
 * constructor builds a relative path to the report file, binds DataTables under the dataset names
 * the report defines and sets any report parameters. When the form loads, the report is rendered
 * with whatever the constructor configured.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;

namespace Geymsluskrá
{
    public partial class frmSkýrslaBirta : Form
    {

        /// <summary>
        /// Created, docked and added to the form in InitializeComponent, so it exists only after
        /// that call.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;

        /// <summary>
        /// Sets no report path, data source or parameter, so the Load refresh has no report
        /// configured.
        /// </summary>
        public frmSkýrslaBirta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Birtir skýrslu vinnuskýrslu
        /// </summary>
        public frmSkýrslaBirta(DataTable dtFjoldAfhAr, DataTable dtHilluMetrar, DataTable dtGeymsluAfh, DataTable dtAfhendingTegund, DataTable dtSkraFjoldi, DataTable dtHillurAfhendingTegund, DataTable dtSkraAdgangur, string strTegund, int iFjoldiAlls, string strFra, string strTil)
        {
            InitializeComponent();
            // Clears any existing report definition and settings before the path and data sources
            // are set.
            reportViewer1.Reset();

            // When running from a bin\Debug folder, the path climbs two folders to the project's
            // Reports folder. For example, strTegund "Vinnuskýrsla" gives
            // "..\..\Reports\Vinnuskýrsla.rdlc". Otherwise the path is
            // "Reports\Vinnuskýrsla.rdlc".
            if (Application.ExecutablePath.Contains("bin\\Debug\\"))
            {
                reportViewer1.LocalReport.ReportPath = "..\\..\\Reports\\" + strTegund + ".rdlc";
                reportViewer1.LocalReport.EnableExternalImages = true;
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = "Reports\\" + strTegund + ".rdlc";
                reportViewer1.LocalReport.EnableExternalImages = true;
            }

            //Setja vinnuskýrslu
            if (strTegund == "Vinnuskýrsla")
            {
                // Parameter names must match those declared in the .rdlc. The year bounds are
                // passed on as the caller's strings, unparsed.
                List<ReportParameter> myParameters = new List<ReportParameter>(2);
                myParameters.Add(new ReportParameter("fraAr", strFra));
                myParameters.Add(new ReportParameter("tilAr", strTil));
                reportViewer1.LocalReport.SetParameters(myParameters);

                // Data source names must match the dataset names in the .rdlc. The first table is
                // named "fjoldEftirAri" here but "fjoldiAfhAr" in the other branch, and only this
                // branch binds dtHillurAfhendingTegund.
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("fjoldEftirAri", dtFjoldAfhAr));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("hillumetrar", dtHilluMetrar));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("geymslaafh", dtGeymsluAfh));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("afhendingarTegund", dtAfhendingTegund));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("skraningFjoldi", dtSkraFjoldi));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("tegundHillumetrar", dtHillurAfhendingTegund));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("skraAdgangur", dtSkraAdgangur));
            }
            else
            {
                // Taken for any strTegund other than "Vinnuskýrsla". No report parameters are set.
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("fjoldiAfhAr", dtFjoldAfhAr));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("hillumetrar", dtHilluMetrar));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("geymslaafh", dtGeymsluAfh));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("afhendingarTegund", dtAfhendingTegund));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("skraningFjoldi", dtSkraFjoldi));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("skraAdgangur", dtSkraAdgangur));
            }         
        }

        /// <summary>
        /// strSKýrsla is the full file name including ".rdlc", unlike strTegund in the other
        /// constructor. The checks below are independent ifs, so a name matching none binds no
        /// data, though landscape and print layout still apply. strSafn is read only by the two
        /// import-error reports.
        /// </summary>
        public frmSkýrslaBirta(DataTable dt, string strSKýrsla, string strSafn)
        {
            InitializeComponent();
            reportViewer1.Reset();

            if(Application.ExecutablePath.Contains("bin\\Debug\\"))
            {
                reportViewer1.LocalReport.ReportPath = "..\\..\\Reports\\" + strSKýrsla;
                reportViewer1.LocalReport.EnableExternalImages = true;
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = "Reports\\" + strSKýrsla;
                reportViewer1.LocalReport.EnableExternalImages = true;
            }

            //Staðsetningaskýrsla saga
            if (strSKýrsla == "msrStadsetningaSaga.rdlc")
            {
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("staðsetningaSaga", dt));
            }

            // Afhending og kvittun fyrir henni
            if (strSKýrsla == "Afhending.rdlc" || strSKýrsla == "AfhendingKvittun.rdlc")
            {
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("afhending", dt));
            }

            // Prenta út villulista fyrir innflutning
            if (strSKýrsla == "msrImportVillur.rdlc")
            {
                // Supplies the "safn" parameter. Here the data source is added before the
                // parameters are set.
                List<ReportParameter> myParameters = new List<ReportParameter>(1);
                myParameters.Add(new ReportParameter("safn", strSafn));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("villurImport", dt));
                reportViewer1.LocalReport.SetParameters(myParameters);
            }

            // Prenta út villulista fyrir innihaldslista putta
            if (strSKýrsla == "msrImportInnihaldVillur.rdlc")
            {
                List<ReportParameter> myParameters = new List<ReportParameter>(1);
                myParameters.Add(new ReportParameter("safn", strSafn));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("villurInnihald", dt));
                reportViewer1.LocalReport.SetParameters(myParameters);
            }

            //Skýrsla í landslagi
            PageSettings ps = new PageSettings();
            // PageSettings margins are in hundredths of an inch, so each margin is 0.01 inch.
            ps.Landscape = true;
            ps.Margins.Bottom = 1;
            ps.Margins.Top = 1;
            ps.Margins.Left = 1;
            ps.Margins.Right = 1;
            reportViewer1.SetPageSettings(ps);

            //Setja skýrslu í prentun, mun líka setja skýrslu í breiddina
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
        }
        /// <summary>
        /// Þegar forminu er hlaðið inn þá á að refresha skýrsluna.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSkýrslaBirta_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has set the path, data sources and parameters, so the
            // report renders with that setup.
            this.reportViewer1.RefreshReport();
        }
    }
}
