using System.Windows.Forms;
using ClassLibrary;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Geymsluskrá
{
    /// <summary>
    /// Notanda contról til að fá upp nýtt skjalasafn
    /// </summary>
    public partial class uclNýSkrá : UserControl
    {
        #region frum_skilgreiningar
        /// <summary>
        /// Navigation callback taking a string followed by a record number; handlers must match
        /// this parameter order.
        /// </summary>
        public delegate void SkráningNavDelegate(string struUppStig, int iFærsla);
        /// <summary>
        /// Notað þegar ferlill er settur af stað til að opna skjalamyndara frá gunnlýsingu. Upplýsingarnar eru sóttar til að geta opnað controlinn með réttum upplýsingum eftir leið
        /// </summary>
        /// <param name="iFærsluID"></param>
        /// <param name="bBreyta"></param>
        public delegate void skjalamyndariOpnaðurDelegate(int iFærsluID, bool bBreyta);
        /// <summary>
        /// Callback carrying one text string, named for the status bar.
        /// </summary>
        public delegate void sýnaBotnsláTextaDelegate(string strTexti);
        /// <summary>
        /// Callback carrying two strings, with the title first and the help text second.
        /// </summary>
        public delegate void sýnaHjálpDelegate(string strTitill, string strHjálp);
        #endregion
    }
}
