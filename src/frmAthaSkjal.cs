/*
 * Lists either archivist comments or lost boxes in a grid, chosen by m_strGerð, and keeps the list
 * in step with four checkboxes. The two status boxes reload m_dtAthSkjal from
 * ClassLibrary.cSkráning with a status filter, while the two source boxes only filter the rows
 * already loaded, through a DataView copy. Clicking a status button cell toggles that comment's
 * status for the current user and reloads. Double-clicking raises events so other code can open
 * the related record. Closing by the user only hides the form, and every activation reloads the
 * list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Geymsluskrá
{
    public partial class frmAthaSkjal : Form
    {

        /// <summary>
        /// "skjal" selects archivist comments and "týnt" lost boxes; any other value, including the
        /// empty default left by the DataTable constructor, makes sýnaAthugsemdir change nothing.
        /// </summary>
        string m_strGerð = string.Empty;
        /// <summary>
        /// Holds the rows last loaded by status; the source filter reads from it and never replaces
        /// it.
        /// </summary>
        System.Data.DataTable m_dtAthSkjal = new DataTable();


        
        
        /// <summary>
        /// The unhandled list is fetched before InitializeComponent, matching the designer defaults
        /// (Óafgreitt checked, Afgreitt not), but sýna must run after it because the grid does not
        /// exist until then.
        /// </summary>
        public frmAthaSkjal(string strGerð)
        {            
            m_strGerð = strGerð;
            m_dtAthSkjal = ClassLibrary.cSkráning.sækjaAthugasemdirSkjalavarða("Óafgreitt");            
            InitializeComponent();
            sýna();
        }

        /// <summary>
        /// The double-click handler raises afhendingOpnuð for delivery-register rows, and
        /// skráningNav then skráningOpnuð for all other rows.
        /// </summary>
        public delegate void AfhendinggOpnuðDelegate(int iFærsluID, bool bReadOnly);
        public event AfhendinggOpnuðDelegate afhendingOpnuð;

        public delegate void SkráningOpnuðDelegate(int iFærsluID, string strRitskoðað);
        public event SkráningOpnuðDelegate skráningOpnuð;

        public delegate void SkráningNavDelegate(int iFærsla);
        public event SkráningNavDelegate skráningNav;

        public delegate void SkráningTeljaDelegate();
        public event SkráningTeljaDelegate telja;

        /// <summary>
        /// m_strGerð stays empty here, so later Activated reloads leave the supplied table in the
        /// grid.
        /// </summary>
        public frmAthaSkjal(System.Data.DataTable dt)
        {
            m_dtAthSkjal = dt;
            InitializeComponent();
            sýna();
        }


        private void sýna()
        {
            m_dgvAthugasemdir.DataSource = m_dtAthSkjal;
        }

        private void m_dgvAthugasemdir_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
            // The status column is a button column, so its button text is either "Afgreitt" or
            // "Óafgreitt"; this check limits the toggle to clicks that land on such a cell.
            string strStada = m_dgvAthugasemdir.CurrentCell.FormattedValue.ToString();

            if (strStada == "Afgreitt" || strStada =="Óafgreitt")
            {
                string strSkra = m_dgvAthugasemdir.CurrentRow.Cells["tegund"].Value.ToString();                
                string strAfgreidd = m_dgvAthugasemdir.CurrentRow.Cells["stada"].Value.ToString();
                int iAthugasemdID = Convert.ToInt32(m_dgvAthugasemdir.CurrentRow.Cells["id"].Value.ToString());
                string strFærsluID = m_dgvAthugasemdir.CurrentRow.Cells["Auðkenni"].Value.ToString();
            
                string strAthugasemd = m_dgvAthugasemdir.CurrentRow.Cells["athugasemdir_allt"].Value.ToString();

                // Each case writes the opposite status, so a row showing "Óafgreitt" becomes
                // "Afgreitt" and the reverse. Delivery-register comments pass the record key as an
                // int, storage-register ones as the identifier string.
                if (strSkra == "Afhendingaskra")
                {
                    switch (strAfgreidd)
                    {
                        case "Óafgreitt":
                            ClassLibrary.cSkráning.merkjaOafgreittAfgreittAthugasemdInnraAfhendingar(Convert.ToInt32(strFærsluID) ,iAthugasemdID,"Afgreitt",ClassLibrary.cNotandi.VirkurNotandi.ID);   
                            break;
                        case "Afgreitt":
                            ClassLibrary.cSkráning.merkjaOafgreittAfgreittAthugasemdInnraAfhendingar(Convert.ToInt32(strFærsluID), iAthugasemdID, "Óafgreitt", ClassLibrary.cNotandi.VirkurNotandi.ID);   
                        break;
                    }
                    
                }
                if (strSkra == "Geymsluskra")
                {
                    switch (strAfgreidd)
                    {
                        case "Óafgreitt":
                            ClassLibrary.cSkráning.merkjaOafgreittAfgreittAthugasemdInnraSkráningar(strFærsluID, iAthugasemdID, "Afgreitt", ClassLibrary.cNotandi.VirkurNotandi.ID);   
                            break;
                        case "Afgreitt":
                            ClassLibrary.cSkráning.merkjaOafgreittAfgreittAthugasemdInnraSkráningar(strFærsluID, iAthugasemdID, "Óafgreitt", ClassLibrary.cNotandi.VirkurNotandi.ID);   
                            break;
                    }
                }

                // The reload rebinds the status-filtered table, so any source filter from the
                // other two boxes is no longer applied, although those boxes keep their state.
                sýnaAthugsemdir();
            }
        }
        private void m_dgvAthugasemdir_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string strSkra = m_dgvAthugasemdir.CurrentRow.Cells["tegund"].Value.ToString();
           
            string strAfgreidd = m_dgvAthugasemdir.CurrentRow.Cells["stada"].Value.ToString();
            int iID = Convert.ToInt32(m_dgvAthugasemdir.CurrentRow.Cells["id"].Value.ToString());
            string strFærsluID = m_dgvAthugasemdir.CurrentRow.Cells["Auðkenni"].Value.ToString();
            // Delivery rows open directly from their Auðkenni number. Other rows first have that
            // identifier looked up as a numeric "id", then are navigated to and opened with their
            // "ritskoðun" value.
            if (strSkra == "Afhendingaskra")
            {
                afhendingOpnuð(Convert.ToInt32(strFærsluID), false);
            }
            else
            {
                
                int iFærsluID = Convert.ToInt32(ClassLibrary.cSkráning.sækjaEinindiInnra(strFærsluID, "id", ClassLibrary.cNotandi.VirkurNotandi.ID));
                skráningNav(iFærsluID);
                skráningOpnuð(iFærsluID, ClassLibrary.cSkráning.sækjaEinindi(iFærsluID, "ritskoðun"));
            }
        }

        /// <summary>
        /// Hiding rather than disposing keeps the form and its event subscribers alive for reuse.
        /// </summary>
        private void frmAthaSkjal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the user's close is cancelled, to hide the list; the application exiting or
            // Windows shutting down goes ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
        private void m_chbOafgreitt_CheckedChanged(object sender, EventArgs e)
        {
            sýnaAthugsemdir();
        }
        /// <summary>
        /// Both status boxes checked send an empty filter, so all rows are fetched; only Afgreitt
        /// sends "Afgreitt", and only Óafgreitt sends "Óafgreitt". With neither checked no branch
        /// runs, so the previous rows are rebound unchanged.
        /// </summary>
        public void sýnaAthugsemdir()
        {
            if (m_strGerð == "skjal")
            {
                this.Text = "Athugsemdir skjalvarða";
                if (m_chbOafgreitt.Checked && m_chbAfgreitt.Checked)
                {
                    m_dtAthSkjal = ClassLibrary.cSkráning.sækjaAthugasemdirSkjalavarða(string.Empty);
                }
                if (!m_chbOafgreitt.Checked && m_chbAfgreitt.Checked)
                {
                    m_dtAthSkjal = ClassLibrary.cSkráning.sækjaAthugasemdirSkjalavarða("Afgreitt");
                }
                if (m_chbOafgreitt.Checked && !m_chbAfgreitt.Checked)
                {
                    m_dtAthSkjal = ClassLibrary.cSkráning.sækjaAthugasemdirSkjalavarða("Óafgreitt");
                }

                m_dgvAthugasemdir.DataSource = m_dtAthSkjal;
            }
            else if (m_strGerð == "týnt")
            {
                this.Text = "Týndar öskjur";
                if (m_chbOafgreitt.Checked && m_chbAfgreitt.Checked)
                {
                    m_dtAthSkjal = ClassLibrary.cSkráning.sækjaTyndaKassa(string.Empty);
                }
                if (!m_chbOafgreitt.Checked && m_chbAfgreitt.Checked)
                {
                    m_dtAthSkjal = ClassLibrary.cSkráning.sækjaTyndaKassa("Afgreitt");
                }
                if (m_chbOafgreitt.Checked && !m_chbAfgreitt.Checked)
                {
                    m_dtAthSkjal = ClassLibrary.cSkráning.sækjaTyndaKassa("Óafgreitt");
                }

                m_dgvAthugasemdir.DataSource = m_dtAthSkjal;

            }
        }

        /// <summary>
        /// Runs each time the form gains focus, so status changes made in other windows show up.
        /// </summary>
        private void frmAthaSkjal_Activated(object sender, EventArgs e)
        {
            sýnaAthugsemdir();
        }

        /// <summary>
        /// Only Geymsluskra checked gives "Skra = 'Geymsluskra'", and only Afhendingar checked
        /// gives "Skra = 'Afhendingaskra'". Both or neither leave the filter empty, which shows
        /// every loaded row.
        /// </summary>
        private void m_chbGeymsluskra_CheckedChanged(object sender, EventArgs e)
        {
            string skilyrði = string.Empty;

            if (m_chbGeymsluskra.Checked && !m_chbAfhendingar.Checked)
            {
                skilyrði = string.Format("Skra = 'Geymsluskra'");
                       
            }
            if (!m_chbGeymsluskra.Checked && m_chbAfhendingar.Checked)
            {
                skilyrði = string.Format("Skra = 'Afhendingaskra'");
            }

            System.Data.DataRow[] dr = m_dtAthSkjal.Select(skilyrði);

            DataView dv = new System.Data.DataView(m_dtAthSkjal);
            dv.RowFilter = skilyrði;

            // ToTable copies the filtered rows into a new table, so the grid shows the subset
            // while m_dtAthSkjal keeps all rows for the next filter change.
            DataTable dtben = dv.ToTable();

            
            m_dgvAthugasemdir.DataSource = dtben;
        }

    }
}
