// Stand-in for DevExpress (DevExpress.XtraEditors.Controls.Localizer and StringId), which can't be had
// here: only the members that src/ uses, giving the message box's button captions.
namespace DevExpress.XtraEditors.Controls
{
    public enum StringId
    {
        XtraMessageBoxOkButtonText,
        XtraMessageBoxCancelButtonText,
        XtraMessageBoxYesButtonText,
        XtraMessageBoxNoButtonText,
        XtraMessageBoxAbortButtonText,
        XtraMessageBoxRetryButtonText,
        XtraMessageBoxIgnoreButtonText
    }

    public class Localizer
    {
        static Localizer active = new Localizer();

        /// <summary>The localizer whose strings the editors show.</summary>
        public static Localizer Active
        {
            get { return active; }
            set { active = value ?? new Localizer(); }
        }

        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.XtraMessageBoxOkButtonText: return "OK";
                case StringId.XtraMessageBoxCancelButtonText: return "Cancel";
                case StringId.XtraMessageBoxYesButtonText: return "&Yes";
                case StringId.XtraMessageBoxNoButtonText: return "&No";
                case StringId.XtraMessageBoxAbortButtonText: return "&Abort";
                case StringId.XtraMessageBoxRetryButtonText: return "&Retry";
                case StringId.XtraMessageBoxIgnoreButtonText: return "&Ignore";
            }
            return id.ToString();
        }
    }
}
