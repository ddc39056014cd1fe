// Stand-in for DevExpress (DevExpress.XtraEditors.SimpleButton), which can't be had here: a plain Button.
namespace DevExpress.XtraEditors
{
    public class SimpleButton : System.Windows.Forms.Button
    {
    }
}
