// Stand-in for DevExpress (DevExpress.LookAndFeel.UserLookAndFeel), which can't be had here: the skin name
// is kept, and nothing is painted by it; the controls look as plain WinForms ones.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }
}
