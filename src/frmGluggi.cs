using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Geymsluskrá
{
    public partial class frmGluggi : XtraForm
    {
        /// <summary>
        /// Static, so one value is shared by every frmGluggi and outlives each window.
        /// </summary>
        private static String strLast = "";

        public frmGluggi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows a text in the status bar; the controls' sýnaBotnsláTexta callbacks point here.
        /// </summary>
        public void sýnaBotnsláTexta(string strTexti)
        {
            m_tslBotnslá.Text = strTexti;
        }
    }
}
