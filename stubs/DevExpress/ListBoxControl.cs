// Stand-in for DevExpress (DevExpress.XtraEditors.ListBoxControl), which can't be had here: a plain ListBox.
namespace DevExpress.XtraEditors
{
    public class ListBoxControl : System.Windows.Forms.ListBox
    {
    }
}
