/*
 * Shows a grid of records from cAfhendingaskra.sækjaVantarSkra, filtered by two checkboxes, and
 * lets the user flip a record's Staða between Afgreitt and Óafgreitt by clicking its button cell.
 * The constructor, every checkbox change and every toggle work out the same filter and rebind the
 * grid from a fresh fetch. When the user closes the form, it is only hidden.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace Geymsluskrá
{
    public partial class frmVantarSkrá : Form
    {
        public frmVantarSkrá(string strAfgreitt)
        {
            InitializeComponent();

            strAfgreitt = string.Empty;

            // Exactly one checked box selects that status, while both or neither leaves the filter
            // empty. With the designer defaults (only Óafgreitt checked), the first load asks for
            // Óafgreitt.
            if (m_chbAfgreitt.Checked && !m_chbÓafgreitt.Checked)
            { strAfgreitt = "Afgreitt"; }
            if (!m_chbAfgreitt.Checked && m_chbÓafgreitt.Checked)
            { strAfgreitt = "Óafgreitt"; }

            m_dgvAthugasemdir.DataSource = ClassLibrary.cAfhendingaskra.sækjaVantarSkra("0000000000", strAfgreitt);

            // Rows start at the template height of 40, so each one is resized to fit its wrapped
            // text.
            for (int i = 0; i < m_dgvAthugasemdir.RowCount; i++)
            {
                m_dgvAthugasemdir.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                m_dgvAthugasemdir.Rows[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.m_dgvAthugasemdir.AutoResizeRow(i);
            }
        }

        private void frmVantarSkrá_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the user's close keeps the form from being disposed, so the same instance
            // can be shown again. Any other close (the application exiting, Windows shutting
            // down) goes ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void m_dgvAthugasemdir_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a cell showing one of the two status words acts as a toggle. Clicks elsewhere
            // go straight to the row resize.
            if (m_dgvAthugasemdir.CurrentCell.FormattedValue.ToString() == "Afgreitt" || m_dgvAthugasemdir.CurrentCell.FormattedValue.ToString() == "Óafgreitt")
            {
                string strAfgr = m_dgvAthugasemdir.CurrentRow.Cells["colStaða"].Value.ToString();
                int athID = Convert.ToInt32(m_dgvAthugasemdir.CurrentRow.Cells["colID"].Value.ToString());

                // The record is saved with the opposite status under the active user's ID. Any
                // other status value changes nothing.
                switch (strAfgr)
                {
                    case "Óafgreitt":
                        {
                            ClassLibrary.cSkráning.merkjaOafgreittAfgreittAfhendingarVantar(athID, "Afgreitt", ClassLibrary.cNotandi.VirkurNotandi.ID);
                            break;
                        }
                    case "Afgreitt":
                        {
                            ClassLibrary.cSkráning.merkjaOafgreittAfgreittAfhendingarVantar(athID, "Óafgreitt", ClassLibrary.cNotandi.VirkurNotandi.ID);
                            break;
                        }
                }

                // Rebinding shows the change. A row whose new status no longer matches the filter
                // drops out of the grid.
                string strAfgreitt = string.Empty;

                if (m_chbAfgreitt.Checked && !m_chbÓafgreitt.Checked)
                { strAfgreitt = "Afgreitt"; }
                if (!m_chbAfgreitt.Checked && m_chbÓafgreitt.Checked)
                { strAfgreitt = "Óafgreitt"; }

                m_dgvAthugasemdir.DataSource = ClassLibrary.cAfhendingaskra.sækjaVantarSkra("0000000000", strAfgreitt);
            }

            // e.RowIndex is -1 for a header click and may point past the rebound rows. The
            // exception this throws is discarded, so only the resize is skipped.
            try
            {
                m_dgvAthugasemdir.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                m_dgvAthugasemdir.Rows[e.RowIndex].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.m_dgvAthugasemdir.AutoResizeRow(e.RowIndex);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Both checkboxes use this handler. It rebinds without the per-row resize done in the
        /// constructor.
        /// </summary>
        private void m_chbAfgreitt_CheckedChanged(object sender, EventArgs e)
        {
            string strAfgreitt = string.Empty;

            if (m_chbAfgreitt.Checked && !m_chbÓafgreitt.Checked)
            {
                strAfgreitt = "Afgreitt";
            }
            if (!m_chbAfgreitt.Checked && m_chbÓafgreitt.Checked)
            {
                strAfgreitt = "Óafgreitt";
            }

            m_dgvAthugasemdir.DataSource = ClassLibrary.cAfhendingaskra.sækjaVantarSkra("0000000000", strAfgreitt);
        }
    }
}
