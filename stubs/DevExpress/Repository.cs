// Stand-in for DevExpress (the DevExpress.XtraEditors.Repository items behind each editor's .Properties),
// which can't be had here: each passes its settings on to the plain WinForms control inside the editor.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; the designer brackets them with BeginInit/EndInit.</summary>
    public abstract class RepositoryItem : ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        readonly TextBox kassi;
        BorderStyles borderStyle;

        internal RepositoryItemTextEdit(TextBox kassi)
        {
            this.kassi = kassi;
        }

        /// <summary>The back colour shown while ReadOnly, when Options.UseBackColor is set.</summary>
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

        /// <summary>Kept; the stand-in has no skins.</summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public MaskProperties Mask { get; } = new MaskProperties();

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                kassi.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        public int MaxLength
        {
            get { return kassi.MaxLength; }
            set { kassi.MaxLength = value; }
        }

        public bool ReadOnly
        {
            get { return kassi.ReadOnly; }
            set
            {
                kassi.ReadOnly = value;
                if (value && AppearanceReadOnly.Options.UseBackColor)
                    kassi.BackColor = AppearanceReadOnly.BackColor;
                else
                    kassi.ResetBackColor();
            }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        readonly TextBox kassi;

        internal RepositoryItemMemoEdit(TextBox kassi) : base(kassi)
        {
            this.kassi = kassi;
        }

        public ScrollBars ScrollBars
        {
            get { return kassi.ScrollBars; }
            set { kassi.ScrollBars = value; }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        readonly Action breytt;
        object dataSource;
        string displayMember;
        string valueMember;

        /// <param name="breytt">Run after each change, so the editor can fill its list anew.</param>
        internal RepositoryItemLookUpEdit(Action breytt)
        {
            this.breytt = breytt;
        }

        /// <summary>The rows offered (a DataTable, a list…).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; breytt(); }
        }

        /// <summary>The field of a row that is shown.</summary>
        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; breytt(); }
        }

        /// <summary>The field of a row that becomes the edit value.</summary>
        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; breytt(); }
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        readonly ProgressBar stika;

        internal RepositoryItemProgressBar(ProgressBar stika)
        {
            this.stika = stika;
        }

        public int Maximum
        {
            get { return stika.Maximum; }
            set { stika.Maximum = value; }
        }
    }
}
