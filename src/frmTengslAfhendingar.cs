/*
 * Links the delivery whose ID the constructor receives to another delivery chosen in a combo box.
 * The combo lists all deliveries of the active user. Confirming saves the pair with a label for
 * each side, or shows a message and keeps the form open.
 */
using System;
using System.Windows.Forms;
using ClassLibrary;

namespace Geymsluskrá
{
    public partial class frmTengslAfhendingar : Form
    {
        /// <summary>
        /// The parameterless constructor leaves this at 0 and never calls sýna, so the combo stays
        /// empty.
        /// </summary>
        int m_iID = 0;

        public frmTengslAfhendingar()
        {
            InitializeComponent();
        }

        public frmTengslAfhendingar(int iID)
        {
            InitializeComponent();
            this.m_iID = iID;
            this.sýna();
        }

        public void sýna()
        {
            System.Data.DataTable dt = cAfhendingaskra.sækjaAllarAfhendingar(cNotandi.VirkurNotandi.ID);
            // The combo shows this added column, built as name, year, " - " and number. The ID
            // column is used as the value.
            dt.Columns.Add("birta");
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                dr["birta"] = dr["heiti"] + " " + dr["afhendingaar"] + " - " + dr["afhendinganr"];
            }
            this.m_comAdal.DisplayMember = "birta";
            this.m_comAdal.ValueMember = "ID";
            this.m_comAdal.DataSource = dt;
        }

        private void m_btnStaðFesta_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, SelectedValue is null, and Convert.ToInt32 turns that
                // into 0. Picking the same delivery only shows a message.
                if (this.m_iID == Convert.ToInt32(this.m_comAdal.SelectedValue))
                {
                    System.Windows.Forms.MessageBox.Show("Allir eru tengdir sjálfum sér", "Spaug hið mikla");
                }
                else
                {
                    cAfhendingaskra afhendingaskra = new cAfhendingaskra(this.m_iID);
                    string strHeiti = afhendingaskra.Heiti + " " + afhendingaskra.Afhendingaár + " - " + afhendingaskra.Afhendinganúmer;
                    // The chosen delivery's ID comes first and this delivery's ID second, each
                    // followed by its display label.
                    cAfhendingaskra.VistaTengsl(Convert.ToInt32(this.m_comAdal.SelectedValue), this.m_iID, strHeiti, this.m_comAdal.Text);
                    // The form closes only after a successful save.
                    Close();
                }
            }
            catch (MySql.Data.MySqlClient.MySqlException ex) when (ex.Number == (int)MySql.Data.MySqlClient.MySqlErrorCode.DuplicateKeyEntry)
            {
                // A duplicate key: the pair is already linked.
                System.Windows.Forms.MessageBox.Show("Þessi tengsl eru þegar skráð", "Villa");
            }
            catch (Exception ex)
            {
                // Any other failure, such as a lookup or database error, is shown as it is.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Villa");
            }
        }
    }
}
