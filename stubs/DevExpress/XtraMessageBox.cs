// Stand-in for DevExpress (DevExpress.XtraEditors.XtraMessageBox), which can't be had here: a plain
// WinForms dialog whose button captions come from Localizer.Active.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return Show(owner, text, caption, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The icon argument is dropped, so this stub never shows an icon, whereas
            // XtraMessageBox shows the icon that was asked for.
            using (Form frm = búaTil(text, caption, buttons))
                return frm.ShowDialog(owner);
        }

        /// <summary>Builds the dialog: the text above, one button per result, captions from Localizer.Active.</summary>
        internal static Form búaTil(string text, string caption, MessageBoxButtons buttons)
        {
            Form frm = new Form
            {
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(12)
            };
            FlowLayoutPanel flp = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill };
            flp.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(0, 0, 0, 12) });
            FlowLayoutPanel flpTakkar = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
            foreach (DialogResult niðurstaða in niðurstöður(buttons))
            {
                Button btn = new Button { Text = texti(niðurstaða), DialogResult = niðurstaða, AutoSize = true };
                flpTakkar.Controls.Add(btn);
                if (frm.AcceptButton == null) frm.AcceptButton = btn;
                if (niðurstaða == DialogResult.Cancel || niðurstaða == DialogResult.No || buttons == MessageBoxButtons.OK) frm.CancelButton = btn;
            }
            flp.Controls.Add(flpTakkar);
            frm.Controls.Add(flp);
            return frm;
        }

        static DialogResult[] niðurstöður(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        static string texti(DialogResult niðurstaða)
        {
            switch (niðurstaða)
            {
                case DialogResult.Cancel: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxCancelButtonText);
                case DialogResult.Yes: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxYesButtonText);
                case DialogResult.No: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxNoButtonText);
                case DialogResult.Abort: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxAbortButtonText);
                case DialogResult.Retry: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxRetryButtonText);
                case DialogResult.Ignore: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxIgnoreButtonText);
                default: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxOkButtonText);
            }
        }
    }
}
