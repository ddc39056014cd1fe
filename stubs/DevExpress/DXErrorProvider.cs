// Stand-in for DevExpress (DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider and ErrorType), which
// can't be had here: a plain ErrorProvider that also remembers the type of each control's error.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType
    {
        Default,
        Warning,
        Critical
    }

    public class DXErrorProvider : ErrorProvider
    {
        readonly Dictionary<Control, ErrorType> villur = new Dictionary<Control, ErrorType>();

        public DXErrorProvider(IContainer container) : base(container)
        {
        }

        /// <summary>Sets a Default error on the control; an empty text clears its error.</summary>
        public new void SetError(Control control, string text)
        {
            SetError(control, text, ErrorType.Default);
        }

        /// <summary>Sets an error of the given type on the control; an empty text clears its error.</summary>
        public void SetError(Control control, string text, ErrorType errorType)
        {
            if (string.IsNullOrEmpty(text))
                villur.Remove(control);
            else
                villur[control] = errorType;
            base.SetError(control, text);
        }

        /// <summary>Whether some control has an error of this type.</summary>
        public bool HasErrorsOfType(ErrorType errorType)
        {
            return villur.Values.Contains(errorType);
        }

        /// <summary>Clears every control's error.</summary>
        public void ClearErrors()
        {
            villur.Clear();
            Clear();
        }
    }
}
