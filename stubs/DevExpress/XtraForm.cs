// Stand-in for DevExpress (DevExpress.XtraEditors.XtraForm), which can't be had here: a plain Form.
namespace DevExpress.XtraEditors
{
    public class XtraForm : System.Windows.Forms.Form
    {
    }
}
