/*
 * Loads the current user's deposit list and, on request, walks every deposit to recalculate time
 * periods for its boxes, document classes, upper document classes and finally the deposit itself,
 * calling an inner and an outer ("Ytri") setter for each. Sýna fills m_dtAllt and m_iAllt, which
 * Reikna then iterates. All loop positions live in fields rather than locals, so when a call
 * throws and the user retries, Reikna resumes at the item that failed instead of starting over.
 * Application.DoEvents is called throughout so the two progress bars and labels repaint while the
 * work runs on the UI thread.
 */
using System;
using System.Data;

namespace Geymsluskrá
{
  public partial class frmTimabilAllt : System.Windows.Forms.Form
  {
    /// <summary>
    /// Deposit rows for the current user, each read for its "id" and "auðkenni" columns; replaced
    /// on each Sýna call.
    /// </summary>
    private DataTable m_dtAllt          = new DataTable();
    private int       m_iAllt           = 0;
    /// <summary>
    /// Index of the current deposit row; it is never reset, so once every row is done a further
    /// Reikna call does no deposit work.
    /// </summary>
    private int       m_iFærslaNr       = 0;
    private int       m_iFjoldiFaersla  = 0;
    /// <summary>
    /// Items processed within the current deposit, driving m_pgbEitt; set back to 0 after each
    /// deposit.
    /// </summary>
    private int       m_iNumerFaersla   = 0;
    private int       m_iNumerAllt      = 0;
    /// <summary>
    /// Positions within the box, document-class and upper-class tables; each returns to 0 only
    /// after its loop finishes, so an interrupted loop keeps its place.
    /// </summary>
    private int       m_iNumerKassa     = 0;
    private int       m_iNumerSkjalaflokkur   = 0;
    private int       m_iNumerYfirskjalaflokkur = 0;

    /// <summary>
    /// The list is loaded at construction, so the totals are shown before Reikna is pressed.
    /// </summary>
    public frmTimabilAllt()
    {
      InitializeComponent();
      Sýna();
    }


    public void Sýna()
    {
      // Fetched for the active user's ID; the row count becomes m_iAllt and later m_pgbAllt's
      // maximum.
      m_dtAllt = global::ClassLibrary.cSkráning.sækjaAfhendingarlistaAlltInnriVefurSamthykkt(global::ClassLibrary.cNotandi.VirkurNotandi.ID);
    
      m_iAllt = m_dtAllt.Rows.Count;
      m_lblTitill.Text = string.Format("Heildarfjöldi afhending: {0}", m_iAllt);
      m_lblEittStada.Text = "";
      m_lbKassi.Text = "";
      m_lbSkjalaflokka.Text = "";
      m_lbYfirskjalaflokka.Text = "";

      m_lblTitllStada.Text = "";
      m_lblAlltStada.Text = "";
    }


    public void Reikna()
    {
      // Disabled while running so a click processed during DoEvents cannot start an overlapping
      // Reikna; it is enabled again only in the catch block, and the text replaces a previous
      // "Reyna aftur".
      m_btnReikna.Enabled = false;
      m_btnReikna.Text = "Reikna";

      try
      {
        m_pgbAllt.Properties.Maximum = m_iAllt;

        // No initializer: the loop starts at whatever m_iFærslaNr holds, which is 0 on the first
        // run and the failed deposit's index after an error.
        for (; m_iFærslaNr < m_dtAllt.Rows.Count; m_iFærslaNr++)
        {
          System.Windows.Forms.Application.DoEvents();

          string sAuðkenni = m_dtAllt.Rows[m_iFærslaNr]["auðkenni"].ToString();
          global::ClassLibrary.cSkráning oSkráning = new global::ClassLibrary.cSkráning(Convert.ToInt32(m_dtAllt.Rows[m_iFærslaNr]["id"]));

          DataTable dtKassaUndirAfhendingu = new DataTable();
          DataTable dtSkjalaflokkaUndirAfhendingu = new DataTable();
          DataTable dtYfirskjalaflokkaUndirAfhendingu = new DataTable();

          dtKassaUndirAfhendingu = global::ClassLibrary.cSkráning.sækjaKassaUndirAfhendingu(sAuðkenni);
          dtSkjalaflokkaUndirAfhendingu = global::ClassLibrary.cSkráning.sækjaSkjalaflokkaUndirAfhendingu(sAuðkenni);
          dtYfirskjalaflokkaUndirAfhendingu = global::ClassLibrary.cSkráning.sækjaYfirskjalaflokkaUndirAfhendingu(sAuðkenni);

          m_lbKassi.Text = string.Format("Kassi {0}/{1}", m_iNumerKassa, dtKassaUndirAfhendingu.Rows.Count);
          m_lbSkjalaflokka.Text = string.Format("Skjalaflokkur {0}/{1}", m_iNumerSkjalaflokkur,dtSkjalaflokkaUndirAfhendingu.Rows.Count);
          m_lbYfirskjalaflokka.Text = string.Format("Yfirskjalaflokkur {0}/{1}", m_iNumerYfirskjalaflokkur,dtYfirskjalaflokkaUndirAfhendingu.Rows.Count);
          m_lblAlltStada.Text = string.Format("{0}/{1}", m_iNumerAllt, m_iAllt);
          // The per-deposit bar's maximum is the sum of the three child tables, e.g. 3 boxes, 2
          // document classes and 1 upper class give 6, and m_iNumerFaersla counts through them in
          // that order.
          m_iFjoldiFaersla = dtKassaUndirAfhendingu.Rows.Count+ dtSkjalaflokkaUndirAfhendingu.Rows.Count+ dtYfirskjalaflokkaUndirAfhendingu.Rows.Count;
          m_pgbEitt.Properties.Maximum = m_iFjoldiFaersla;

          System.Windows.Forms.Application.DoEvents();

          string sKassaauðkenni;
          // As with the outer loop, the start is the field's current value; a box whose setter
          // threw is redone on retry because the loop increment had not yet run.
          for (; m_iNumerKassa < dtKassaUndirAfhendingu.Rows.Count; m_iNumerKassa++)
          {
            sKassaauðkenni = dtKassaUndirAfhendingu.Rows[m_iNumerKassa]["auðkenni"].ToString();
            global::ClassLibrary.cSkráning.setjaTímabilKassa(sKassaauðkenni);
            global::ClassLibrary.cSkráning.setjaTímabilKassaYtri(sKassaauðkenni);
            
            m_pgbEitt.Position = m_iNumerFaersla;
            m_lblEittStada.Text= string.Format("Færsla {0}/{1}", m_iNumerFaersla, m_iFjoldiFaersla);
            m_lbKassi.Text = string.Format("Kassi {0}/{1}", m_iNumerKassa, dtKassaUndirAfhendingu.Rows.Count);
            m_iNumerFaersla++;

            m_lblTitllStada.Text = string.Format("Reikna fyrir {0} ({1}) - {2}", oSkráning.HeitiSkjalamyndara, oSkráning.Auðkenni, dtKassaUndirAfhendingu.Rows[m_iNumerKassa]["heiti"]); ;
            System.Windows.Forms.Application.DoEvents();
          }

          // After the loop the labels show the finished totals, e.g. "Kassi 3/3", before the index
          // is cleared for the next deposit.
          m_lblEittStada.Text = string.Format("Færsla {0}/{1}", m_iNumerFaersla, m_iFjoldiFaersla);
          m_lbKassi.Text = string.Format("Kassi {0}/{1}", m_iNumerKassa, dtKassaUndirAfhendingu.Rows.Count);
          m_iNumerKassa = 0;

          string sSkjalaflokkauðkenni;
          for (; m_iNumerSkjalaflokkur < dtSkjalaflokkaUndirAfhendingu.Rows.Count; m_iNumerSkjalaflokkur++)
          {
            sSkjalaflokkauðkenni = dtSkjalaflokkaUndirAfhendingu.Rows[m_iNumerSkjalaflokkur]["auðkenni"].ToString();
            global::ClassLibrary.cSkráning.setjaTímabilSkjalaflokks(sSkjalaflokkauðkenni);
            global::ClassLibrary.cSkráning.setjaTímabilSkjalaflokksYtri(sSkjalaflokkauðkenni);
           
            m_pgbEitt.Position = m_iNumerFaersla;
            m_lblEittStada.Text = string.Format("Færsla {0}/{1}", m_iNumerFaersla, m_iFjoldiFaersla);
            m_lbSkjalaflokka.Text = string.Format("Skjalaflokkur {0}/{1}", m_iNumerSkjalaflokkur, dtSkjalaflokkaUndirAfhendingu.Rows.Count);
            m_lblTitllStada.Text = string.Format("Reikna fyrir {0}", dtSkjalaflokkaUndirAfhendingu.Rows[m_iNumerSkjalaflokkur]["heiti"]); ;
            m_iNumerFaersla++;
            System.Windows.Forms.Application.DoEvents();
          }

          m_lblEittStada.Text = string.Format("Færsla {0}/{1}", m_iNumerFaersla, m_iFjoldiFaersla);
          m_lbSkjalaflokka.Text = string.Format("Skjalaflokkur {0}/{1}", m_iNumerSkjalaflokkur, dtSkjalaflokkaUndirAfhendingu.Rows.Count);
          m_iNumerSkjalaflokkur = 0;

          string sYfirskjalaauðkenni;
          for (; m_iNumerYfirskjalaflokkur < dtYfirskjalaflokkaUndirAfhendingu.Rows.Count; m_iNumerYfirskjalaflokkur++)
          {
            sYfirskjalaauðkenni = dtYfirskjalaflokkaUndirAfhendingu.Rows[m_iNumerYfirskjalaflokkur]["auðkenni"].ToString();
            global::ClassLibrary.cSkráning.setjaTímabilYfirSkjalaflokks(sYfirskjalaauðkenni);
            global::ClassLibrary.cSkráning.setjaTímabilYfirSkjalaflokksYtri(sYfirskjalaauðkenni);

            m_pgbEitt.Position = m_iNumerFaersla;
            m_lblEittStada.Text = string.Format("Færsla {0}/{1}", m_iNumerFaersla, m_iFjoldiFaersla);
            m_lbYfirskjalaflokka.Text = string.Format("Yfirskjalaflokkur {0}/{1}", m_iNumerYfirskjalaflokkur, dtYfirskjalaflokkaUndirAfhendingu.Rows.Count);
            m_lblTitllStada.Text = string.Format("Reikna fyrir {0}", dtYfirskjalaflokkaUndirAfhendingu.Rows[m_iNumerYfirskjalaflokkur]["heiti"]); ;
            m_iNumerFaersla++;
            System.Windows.Forms.Application.DoEvents();
          }

          m_lblEittStada.Text = string.Format("Færsla {0}/{1}", m_iNumerFaersla, m_iFjoldiFaersla);
          m_lbYfirskjalaflokka.Text = string.Format("Yfirskjalaflokkur {0}/{1}", m_iNumerYfirskjalaflokkur, dtYfirskjalaflokkaUndirAfhendingu.Rows.Count);
          m_iNumerYfirskjalaflokkur = 0;

          // The deposit's own periods are set only after all its boxes and classes have been
          // processed.
          global::ClassLibrary.cSkráning.setjaTímabilAfhendingar(sAuðkenni);
          global::ClassLibrary.cSkráning.setjaTímabilAfhendingarYtri(sAuðkenni);
          m_iNumerFaersla++;
          m_pgbEitt.Position = m_iNumerFaersla;
          // The per-deposit count starts again from 0 for the next deposit.
          m_iNumerFaersla = 0;

          System.Windows.Forms.Application.DoEvents();

          // m_iNumerAllt counts completed deposits and is raised only here, so m_pgbAllt reaches
          // m_iAllt when the last deposit finishes.
          m_iNumerAllt++;
          m_pgbAllt.Position = m_iNumerAllt;
          m_lblAlltStada.Text = string.Format("{0}/{1}", m_iNumerAllt, m_iAllt);

          m_lblTitllStada.Text = string.Format("Reikna fyrir {0}", "afhendingu");
          System.Windows.Forms.Application.DoEvents();
        }
      }
      catch (Exception e)
      {
        // On any exception the button is offered as a retry; the counters are left as they were so
        // the next call continues from the failing item.
        m_btnReikna.Enabled = true;
        m_btnReikna.Text = "Reyna aftur";

        // The message shows the full exception text; answering No leaves the form waiting on the
        // retry button.
        System.Windows.Forms.DialogResult oSvar = System.Windows.Forms.MessageBox.Show(string.Format("Missti samband við grunn vegna \n {0} \n halda áfram?", e.ToString()), "Villa", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
        if (oSvar == System.Windows.Forms.DialogResult.No)
          return;
        // Yes retries at once by recursion, so repeated failures each answered with Yes nest
        // further Reikna calls on the stack.
        Reikna();
      }
    }

    private void m_btnReikna_Click_1(object sender, EventArgs e)
    {
      Reikna();
    }

    /// <summary>
    /// Closes the form; because Reikna calls DoEvents, this click is processed even while a run is
    /// in progress.
    /// </summary>
    private void m_btnHaetta_Click(object sender, EventArgs e)
    {
      this.Close();
    }
  }
}
