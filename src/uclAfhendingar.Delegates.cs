/*
 * Declares three delegate types nested in the user control, taking a string and a DataTable, an
 * int, and a cAfhendingaskra respectively.
 */
namespace Geymsluskrá
{
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ClassLibrary;

    public partial class uclAfhendingar : UserControl
    {
        public delegate void PrentaSkýrsluDelegate(string strSkýrsla, DataTable dtbGögn);
        public delegate void SkráningNavDelegate(int iFærsla);
        public delegate void skráGeymsluskráDelegate(cAfhendingaskra skra);
    }
}
