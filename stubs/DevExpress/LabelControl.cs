// Stand-in for DevExpress (DevExpress.XtraEditors.LabelControl), which can't be had here: a plain Label.
namespace DevExpress.XtraEditors
{
    public class LabelControl : System.Windows.Forms.Label
    {
        /// <summary>Kept; the plain label draws no line beside its text.</summary>
        public bool LineVisible { get; set; }
    }
}
