// Stand-in for DevExpress (DevExpress.XtraEditors.BaseEdit), which can't be had here: a plain Control
// that holds one WinForms control doing the editing, with the edit value and its two events.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public abstract class BaseEdit : Control
    {
        readonly Control ritill;
        object gildi;

        /// <summary>Raised before the edit value changes, by the user or from code; Cancel keeps the old value.</summary>
        public event ChangingEventHandler EditValueChanging;

        /// <summary>Raised after the edit value has changed, by the user or from code.</summary>
        public event EventHandler EditValueChanged;

        internal BaseEdit(Control ritill)
        {
            this.ritill = ritill;
            // Tabbing goes straight to the inner control; Focus() on the editor is passed on to it.
            SetStyle(ControlStyles.Selectable, false);
            ritill.KeyPress += (sender, e) => OnKeyPress(e);
            ritill.DoubleClick += (sender, e) => OnDoubleClick(e);
            Controls.Add(ritill);
        }

        public object EditValue
        {
            get { return gildi; }
            set { setjaGildi(value); }
        }

        /// <summary>True while the editor has the focus, i.e. the user is editing it.</summary>
        public bool IsEditorActive
        {
            get { return ritill.Focused; }
        }

        /// <summary>The inner control fills the editor. (Its bounds are set, not docked: Mono's TextBox
        /// puts back its own height when its handle is made, and only set bounds survive that.)</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            ritill.Bounds = ClientRectangle;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            ritill.Focus();
        }

        /// <summary>
        /// Raises EditValueChanging; unless it is cancelled, takes the value, shows it and raises
        /// EditValueChanged. A cancelled change shows the old value again. Returns whether the value was taken.
        /// </summary>
        internal bool setjaGildi(object nýtt)
        {
            if (Equals(gildi, nýtt))
                return true;
            ChangingEventArgs e = new ChangingEventArgs(gildi, nýtt);
            EditValueChanging?.Invoke(this, e);
            if (e.Cancel)
            {
                sýnaGildi();
                return false;
            }
            gildi = nýtt;
            sýnaGildi();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Puts the edit value into the inner control.</summary>
        internal abstract void sýnaGildi();
    }
}
