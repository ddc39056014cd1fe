using ClassLibrary;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Geymsluskrá
{
    public partial class ImportControl : UserControl
    {
        /// <summary>
        /// Callback the import screen calls to put a single line of text in the status bar.
        /// </summary>
        public delegate void sýnaBotnsláTextaDelegate(string strTexti);
        /// <summary>
        /// Callback for showing help: first argument is the title, second the help body.
        /// </summary>
        public delegate void sýnaHjálpDelegate(string strHeiti, string strHjálp);
    }
}
