/*
 * Builds a register identifier from the institution code, the typed creator code and the
 * delivery's year and number, and shows it live in a label. On confirm it saves a record under
 * that identifier, copies it to the web and links it to the delivery, with m_afhending shared by
 * every step.
 */
using System;
using System.Windows.Forms;
using ClassLibrary;

namespace Geymsluskrá
{
    /// <summary>
    /// Creates a temporary ("dummy") storage register for a delivery: a root record
    /// IS-institution-creator-year-number in the internal database and the web copy, linked to the
    /// delivery. uclAfhendingar deletes it by that identifier from all three.
    /// </summary>
    public partial class frmDummyGeymsluSkra : Form
    {
        /// <summary>
        /// Left at this default when the parameterless constructor is used.
        /// </summary>
        cAfhendingaskra m_afhending = new cAfhendingaskra();

        public frmDummyGeymsluSkra()
        {
            InitializeComponent();
        }

        public frmDummyGeymsluSkra(cAfhendingaskra afhending)
        {
            InitializeComponent();
            m_afhending = afhending;
            m_lblAfhending.Text = afhending.Heiti + " " + afhending.Afhendingaár + "/" + afhending.Afhendinganúmer.ToString("000");
            m_tboHeiti.Text = afhending.Heiti;
            // Called directly so the identifier label is filled before the user types anything.
            m_tboSkjalamyndari_TextChanged(this, EventArgs.Empty);
        }

        private void m_tboSkjalamyndari_TextChanged(object sender, EventArgs e)
        {
            // Example: creator "ABC", year 2015, number 7 gives IS-<institution>-ABC-2015-007.
            m_lblAuðkenni.Text = "IS-" + cVörslustofnun.sækjaEinindi(cNotandi.VirkurNotandi.VörslustofnunID, "auðkenni") + "-" + m_tboSkjalamyndari.Text.Trim()
                + "-" + m_afhending.Afhendingaár.ToString("0000") + "-" + m_afhending.Afhendinganúmer.ToString("000");
        }

        private void m_btnSkrá_Click(object sender, EventArgs e)
        {
            // Only the creator code is checked; an empty Heiti is saved as is.
            if (m_tboSkjalamyndari.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Vantar auðkenni skjalamyndara.", "Villa");
                return;
            }
            // Auðkenni is read back from the label, so it holds whatever the last TextChanged
            // built.
            cSkráning skráning = new cSkráning
            {
                Auðkenni = m_lblAuðkenni.Text,
                Heiti = m_tboHeiti.Text,
                Upplýsingastig = "Afhending",
                Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID,
                AfhendingarOgTilfærslur = m_afhending.Afhendingaár + "-" + m_afhending.Afhendinganúmer.ToString("000")
            };
            skráning.Vista(cNotandi.VirkurNotandi.ID, "opið");
            skráning.VistaVefur(cNotandi.VirkurNotandi.ID);
            // Runs after both saves, passing the record's ID as it stands then.
            cAfhendingaskra.uppfæraAfhendingVegnaGeymsluskráar(m_afhending.Afhendingaár, m_afhending.Afhendinganúmer, skráning.Auðkenni, skráning.ID);
            Close();
        }

        private void m_btnHættaVið_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
