// Stand-in for DevExpress (DevExpress.XtraEditors.TextEdit), which can't be had here: a BaseEdit over a
// plain TextBox whose edit value is its text, with the RegEx mask checked as the user types.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        readonly TextBox kassi;
        readonly RepositoryItemTextEdit properties;
        bool sýnir;

        public TextEdit() : this(new TextBox())
        {
        }

        TextEdit(TextBox kassi) : this(kassi, new RepositoryItemTextEdit(kassi))
        {
        }

        internal TextEdit(TextBox kassi, RepositoryItemTextEdit properties) : base(kassi)
        {
            this.kassi = kassi;
            this.properties = properties;
            kassi.TextChanged += kassi_TextChanged;
        }

        public RepositoryItemTextEdit Properties
        {
            get { return properties; }
        }

        /// <summary>
        /// The text shown in the editor, which holds a keystroke already while EditValueChanging runs;
        /// setting it sets the edit value.
        /// </summary>
        public override string Text
        {
            get { return kassi.Text; }
            set { EditValue = value ?? ""; }
        }

        internal TextBox Kassi
        {
            get { return kassi; }
        }

        /// <summary>
        /// The user changed the text: a text the mask can't lead to, or a change the EditValueChanging
        /// handlers cancel, is put back to the old one; any other becomes the edit value.
        /// </summary>
        void kassi_TextChanged(object sender, EventArgs e)
        {
            if (sýnir)
                return;
            if (!properties.Mask.leyfir(kassi.Text))
                sýnaGildi();
            else
                setjaGildi(kassi.Text);
        }

        internal override void sýnaGildi()
        {
            string texti = Convert.ToString(EditValue);
            if (kassi.Text == texti)
                return;
            // The caret keeps its place counted from the end, so a refused keystroke leaves it where it was.
            int bendill = kassi.SelectionStart - (kassi.Text.Length - texti.Length);
            sýnir = true;
            kassi.Text = texti;
            sýnir = false;
            kassi.SelectionStart = Math.Max(0, Math.Min(bendill, texti.Length));
        }
    }
}
