using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ClassLibrary;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Geymsluskrá
{
    public partial class uclSkjalamyndari : UserControl
    {
        /// <summary>
        /// Callback the host window supplies so this control can show a status message in the
        /// window's bottom bar; the control holds no reference to the bar itself.
        /// </summary>
        public delegate void sýnaBotnsláTextaDelegate(string strTexti);
        /// <summary>
        /// Callback for showing help, with the title and the body text passed as separate strings
        /// so the host decides how to lay them out.
        /// </summary>
        public delegate void sýnaHjálpDelegate(string strTitill, string strHjálp);
    }
}
