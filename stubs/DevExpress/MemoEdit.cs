// Stand-in for DevExpress (DevExpress.XtraEditors.MemoEdit), which can't be had here: a TextEdit whose
// TextBox takes several lines.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, AutoSize = false })
        {
        }

        MemoEdit(TextBox kassi) : base(kassi, new RepositoryItemMemoEdit(kassi))
        {
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        /// <summary>The memo's layout as it is now, for measuring its text.</summary>
        public MemoEditViewInfo GetViewInfo()
        {
            return new MemoEditViewInfo(this);
        }
    }
}
