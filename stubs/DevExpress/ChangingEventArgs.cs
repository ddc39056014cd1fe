// Stand-in for DevExpress (DevExpress.XtraEditors.Controls.ChangingEventArgs and ChangingEventHandler),
// which can't be had here: the arguments of an editor's EditValueChanging event.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>The value an editor holds and the one it is about to take; Cancel keeps the old one.</summary>
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; }
    }
}
