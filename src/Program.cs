using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Geymsluskrá
{
    static class Program
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetProcessDPIAware();

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // SetProcessDPIAware exists only on Windows, from version 6 onward; calling it on older
            // or other systems throws EntryPointNotFoundException.
            if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT && System.Environment.OSVersion.Version.Major >= 6) SetProcessDPIAware();


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Localizer.Active = new MyLocalizer();
            Application.Run(new frmGluggi());
            
            // Runs only after the main window closes; an unhandled exception skips saving.
            Geymsluskrá.Properties.Settings.Default.Save();
        }
    }
}
