// Stand-in for DevExpress (DevExpress.XtraEditors.LookUpEdit), which can't be had here: a BaseEdit over a
// plain drop-down list holding the rows of Properties.DataSource; it shows each row's DisplayMember and its
// edit value is the chosen row's ValueMember.
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : BaseEdit
    {
        readonly ComboBox listi;
        readonly RepositoryItemLookUpEdit properties;

        public LookUpEdit() : this(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
        }

        LookUpEdit(ComboBox listi) : base(listi)
        {
            this.listi = listi;
            properties = new RepositoryItemLookUpEdit(fyllaLista);
            listi.SelectionChangeCommitted += (sender, e) => setjaGildi(gildiRaðar(listi.SelectedItem));
        }

        public RepositoryItemLookUpEdit Properties
        {
            get { return properties; }
        }

        /// <summary>The shown text of the chosen row; setting it chooses the row showing that text.</summary>
        public override string Text
        {
            get { return listi.Text; }
            set
            {
                object röð = null;
                foreach (object item in listi.Items)
                    if (listi.GetItemText(item) == value)
                    {
                        röð = item;
                        break;
                    }
                EditValue = gildiRaðar(röð);
            }
        }

        /// <summary>Puts the rows of the data source in the list (the list is not bound, so it may stay unchosen).</summary>
        void fyllaLista()
        {
            listi.BeginUpdate();
            listi.Items.Clear();
            listi.DisplayMember = properties.DisplayMember;
            IListSource uppspretta = properties.DataSource as IListSource;
            IEnumerable raðir = uppspretta != null ? uppspretta.GetList() : properties.DataSource as IEnumerable;
            if (raðir != null)
                foreach (object röð in raðir)
                    listi.Items.Add(röð);
            listi.EndUpdate();
            sýnaGildi();
        }

        /// <summary>The ValueMember field of a row (the row itself when there is no ValueMember).</summary>
        object gildiRaðar(object röð)
        {
            if (röð == null || string.IsNullOrEmpty(properties.ValueMember))
                return röð;
            return TypeDescriptor.GetProperties(röð).Find(properties.ValueMember, true).GetValue(röð);
        }

        internal override void sýnaGildi()
        {
            int i = listi.Items.Count - 1;
            while (i >= 0 && !Equals(gildiRaðar(listi.Items[i]), EditValue))
                i--;
            listi.SelectedIndex = i;
        }
    }
}
