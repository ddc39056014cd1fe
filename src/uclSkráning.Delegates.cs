/*
 * Declares two delegate types nested in this partial user control, both returning void.
 */
using System.Windows.Forms;

namespace Geymsluskrá
{
    public partial class uclSkráning : UserControl
    {
        public delegate void sýnaBotnsláTextaDelegate(string strTexti);
        /// <summary>
        /// Title string comes first, then the help text.
        /// </summary>
        public delegate void sýnaHjálpDelegate(string strTitill, string strHjálp);
    }
}
