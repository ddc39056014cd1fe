// Stand-in for DevExpress (DevExpress.XtraEditors.Controls.BorderStyles), which can't be had here: the
// border an editor draws around its text.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder
    }
}
