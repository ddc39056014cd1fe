/*
 * Event handlers for the delivery-record form: typed values are checked on every change and errors
 * are set or cleared on eprVillur, and the paper, electronic and mixed radio buttons switch which
 * fields show and which masks the range boxes use. Some fields are kept in step with others: the
 * delivery number with the highest stored number for the year, shelf metres with the per-part
 * grid, and packet count with data size. Other handlers open dialogs, reports, mail and linked
 * records through delegates. RecordId picks the record that the lookups, printing and flags work
 * on. m_currentColor is shared between the group backgrounds and the save and restore of grid row
 * colours.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ClassLibrary;
using System.Collections.Generic;
using System.Drawing;

namespace Geymsluskrá
{
    public partial class uclAfhendingar : UserControl
    {
        /// <summary>
        /// Shared EditValueChanging handler for many editors. It works out which control fired by
        /// comparing names, so each control needs a distinct Name. Later blocks may overwrite the
        /// error an earlier block set for the same control. The block that runs last wins.
        /// </summary>
        private void default_EditValueChanging(object sender, ChangingEventArgs e)
        {
            BaseEdit c1 = sender as BaseEdit;
            // Accepts digits with at most one decimal dot or comma followed by more digits. For
            // example, "12", "12.5" and "12," match, while "1.2.3" and ".5" do not.
            Regex r = new Regex("^[0-9]+\\.?[0-9]*$|^[0-9]+\\,?[0-9]*$");
            // Only the first matching branch of this else-if chain runs. The final else clears the
            // control's error, so any editor with no rule of its own, or one that now passes, gets
            // a cleared error.
            if (c1.Name == m_tboHeitiSafns.Name && e.NewValue.ToString() == "")

                eprVillur.SetError(c1, "Verður að hafa heiti", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            else if (c1.Name == m_tboAfhendingár.Name && e.NewValue.ToString() == "")

                eprVillur.SetError(c1, "Vantar afhendingar ár", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            else if (c1.Name == m_tboAfhendingár.Name && e.NewValue.ToString().Length != 4)

                eprVillur.SetError(c1, "Afhendingaár verður að vera 4 tölustafir", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            else if (c1.Name == m_tboAfhendingNumer.Name && e.NewValue.ToString() == "")

                eprVillur.SetError(c1, "Vantar afhendingarnúmer", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            else if (c1.Name == m_tboAfhendingNumer.Name && e.NewValue.ToString().Length != 3)

                eprVillur.SetError(c1, "Afhendinganúmer verður að vera 3 tölustafir", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            else if (c1.Name == m_tboHilluMetrar.Name && !r.IsMatch(e.NewValue.ToString()))

                eprVillur.SetError(c1, "Hillumetrar á röngu formi", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            else if (c1.Name == m_tboAfhendingNumer.Name && e.NewValue.ToString().Length == 3 && m_tboAfhendingár.Text.Length == 4)
            {
                // Looks up stored deliveries with the same year and number. The typed number and
                // the year box's text are both parsed as integers, so "042" becomes 42.
                DataTable tbl = cAfhendingaskra.sækjaIDfraAriNrDataTable(Convert.ToInt32(m_tboAfhendingár.Text), Convert.ToInt32(e.NewValue.ToString()));
                // A match counts as a duplicate only when it is a different record. Re-entering
                // the current record's own year and number therefore stays error-free, because its
                // ID equals RecordId.
                if (tbl.Rows.Count != 0 && RecordId != Convert.ToInt32(tbl.Rows[0]["ID"]))
                {
                    // The error names the other delivery through its "heiti" column, so the user
                    // can see which record holds the pair.
                    eprVillur.SetError(c1, string.Format("Afhending með heiti \"{0}\" hefur sama afhendingaár og afhendinganúmer", tbl.Rows[0]["heiti"]), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                }
                else
                {
                    // Reached when no other record has the pair, which clears a duplicate error
                    // set by an earlier keystroke.
                    eprVillur.SetError(c1, "");
                }
            }
            else if (c1.Name == m_tboMottakandi.Name && e.NewValue.ToString() == "")

                eprVillur.SetError(c1, "Vantar að skrá mótttakanda", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            else if (c1.Name == m_tboDagsMott.Name && e.NewValue.ToString() == "")

                eprVillur.SetError(c1, "Vantar dagsetningu mótttöku", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            else if (c1.Name == m_tboAfhendingarAdili.Name && e.NewValue.ToString() == "")

                eprVillur.SetError(c1, "Vantar afhendingaraðila", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            else if (m_rdbThrotabu.Checked == false && c1.Name == m_tboInniHald.Name && e.NewValue.ToString() == "")

                eprVillur.SetError(c1, "Vantar innhaldslýsingu", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            else
                eprVillur.SetError(c1, "");
            // Pattern for a vörslunúmer accepted in electronic mode, checked in addition to the
            // two allowed lengths.
            Regex vorslunumer = new Regex("AVID.THI.[0-9]");
            // Electronic mode only. The error is set when the length is neither 8 nor 14 and the
            // pattern also fails, so any one of the three is enough to pass. When this condition
            // is false in electronic or mixed mode, the box's error is left unchanged.
            if ((m_rdbRafraent.Checked && c1.Name == m_tboVorsluNumer.Name && (e.NewValue.ToString().Length != 8 && e.NewValue.ToString().Length != 14 && !vorslunumer.IsMatch(e.NewValue.ToString()))))

                eprVillur.SetError(m_tboVorsluNumer, "Vörslunúmer verður að vera 8 eða 14 stafir að lengd", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            else if (m_rdbPappir.Checked == true)

                eprVillur.SetError(m_tboVorsluNumer, "");
            // Runs after the per-field checks and may overwrite their result for the year fields.
            // It applies only to the two range boxes, and only when both hold exactly four digits
            // once the mask placeholders "_" are stripped, which is the paper (year-only) mask.
            if ((c1.Name == m_tboTilar.Name || c1.Name == m_tboFráÁr.Name) && e.NewValue.ToString().Length == 4 && m_tboFráÁr.Text.Replace("_", "").Length == 4 && m_tboTilar.Text.Replace("_", "").Length == 4)
            {
                // Both values are four digits here, so they compare as plain integers. For
                // example, with Frá ár 2010, typing 2005 into Til ár fails because 2005 < 2010.
                // The Frá box is compared against the Til box's text in the same way in the next
                // branch.
                if (m_tboFráÁr.Text != string.Empty && c1.Name == m_tboTilar.Name && Convert.ToInt32(e.NewValue) < Convert.ToInt32(m_tboFráÁr.Text.Replace("_", "")))

                    eprVillur.SetError(c1, "Til ár er lægra en frá ár ", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                else if (m_tboFráÁr.Text != string.Empty && c1.Name == m_tboFráÁr.Name && Convert.ToInt32(e.NewValue) > Convert.ToInt32(m_tboTilar.Text.Replace("_", "")))

                    eprVillur.SetError(c1, "Til ár er lægra en frá ár ", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                else
                {
                    // The pair is in order, so both boxes are cleared, including an error left on
                    // the box not being edited.
                    eprVillur.SetError(m_tboTilar, "");
                    eprVillur.SetError(m_tboFráÁr, "");
                }
            }
            // Input longer than four characters is only possible under the day.month.year mask
            // used in electronic and mixed modes. That makes this the date form of the range
            // check.
            if (e.NewValue.ToString().Length > 4 && c1.Name == m_tboFráÁr.Name)
            {

                // Parsing can fail while the other box is still empty or partly typed. The catch
                // then clears both errors rather than flag an incomplete pair.
                try
                {
                    // Converted with the current culture's date rules. For example, "01.05.2020"
                    // against a Til of "01.01.2020" gives Fra > Til and sets the error.
                    DateTime Fra = Convert.ToDateTime(e.NewValue);
                    DateTime Til = Convert.ToDateTime(m_tboTilar.Text);
                    if (Fra > Til)
                    {

                        // Unlike the other range errors, this one is set without
                        // ErrorType.Critical.
                        eprVillur.SetError(c1, "Til dagsetning er lægra en frá dagsetning");
                    }
                    else
                    {
                        eprVillur.SetError(m_tboTilar, "");
                        eprVillur.SetError(m_tboFráÁr, "");
                    }
                }
                catch
                {
                    eprVillur.SetError(m_tboTilar, "");
                    eprVillur.SetError(m_tboFráÁr, "");
                }

            }
            // Mirror of the block above for edits made in the Til box, which compares the Frá
            // box's text against the new value.
            if (e.NewValue.ToString().Length > 4 && c1.Name == m_tboTilar.Name)
            {
                // As above, a failed parse of either box clears both errors instead of reporting
                // one.
                try
                {

                    DateTime Fra = Convert.ToDateTime(m_tboFráÁr.Text);
                    DateTime Til = Convert.ToDateTime(e.NewValue);
                    if (Fra > Til)
                    {


                        // The error is placed on the Til box because it is the one being edited.
                        eprVillur.SetError(c1, "Til dagsetning er lægra en frá dagsetning");
                    }
                    else
                    {
                        eprVillur.SetError(m_tboTilar, "");
                        eprVillur.SetError(m_tboFráÁr, "");
                    }
                }
                catch
                {
                    // Swallowing the parse failure keeps partial date entry from leaving stale
                    // errors on either box.
                    eprVillur.SetError(m_tboTilar, "");
                    eprVillur.SetError(m_tboFráÁr, "");
                }
            }
            // In paper mode a year box that is neither four characters nor empty gets a length
            // error. This runs last, so it overrides an earlier clear for the same box. An emptied
            // year box clears both year boxes' errors; other boxes leave them as they are.
            if (m_rdbPappir.Checked == true && e.NewValue.ToString().Length != 4)
            {
                // Only non-empty values are flagged. An empty year box falls through to the branch
                // that clears both range errors.
                if (c1.Name == m_tboTilar.Name && e.NewValue.ToString().Length != 4 && e.NewValue.ToString() != string.Empty)

                    eprVillur.SetError(c1, "Til ár þarf að vera 4 tölustafir ", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                else if (c1.Name == m_tboFráÁr.Name && e.NewValue.ToString().Length != 4 && e.NewValue.ToString() != string.Empty)

                    eprVillur.SetError(c1, "Frá ár þarf að vera 4 tölustafir ", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                else if (c1.Name == m_tboTilar.Name || c1.Name == m_tboFráÁr.Name)
                {
                    // Clearing both boxes keeps a range error from staying on the other box after
                    // this one is emptied.
                    eprVillur.SetError(m_tboTilar, "");
                    eprVillur.SetError(m_tboFráÁr, "");
                }
            }

        }

        /// <summary>
        /// When the year changes, proposes the next free delivery number for that year as three
        /// digits. For example, if the highest stored number for 2015 is 41, the box becomes "042".
        /// </summary>
        private void m_tboAfhendingár_EditValueChanged(object sender, EventArgs e)
        {
            // Any failure, such as a year box that does not parse as an integer or a failed
            // lookup, falls back to "001".
            try
            {
                int NyrAfnr = cAfhendingaskra.sækjaHæstaAfhnrAr(Convert.ToInt32(m_tboAfhendingár.Text)) + 1;
                m_tboAfhendingNumer.Text = NyrAfnr.ToString("000");

            }
            catch (Exception)
            {

                m_tboAfhendingNumer.Text = "001";
            }
        }

        /// <summary>
        /// Paper mode: hides the electronic-only fields, shows shelf metres and switches both range
        /// boxes to a year-only mask.
        /// </summary>
        private void m_rdbPappir_CheckedChanged(object sender, EventArgs e)
        {

            if (m_rdbPappir.Checked == true)
            {

                m_tboVorsluNumer.Visible = false;
                m_lblVorslunumer.Visible = false;
                m_lblMB.Visible = false;

                m_lblGagnStaerd.Visible = false;
                m_tboGagnastaerd.Visible = false;
                m_lblHillumetrar.Visible = true;
                m_tboHilluMetrar.Visible = true;
                m_tboPakkFjoldi.Visible = false;
                m_lblPakkaFjoldi.Visible = false;
                // Resets the group background to the colour held in the shared m_currentColor
                // field.
                m_grbGerd.BackColor = m_currentColor;
                m_lblGerdVorslu.Visible = false;
                m_comGerdVorsluUtgafu.Visible = false;
                // Year-only mask that accepts two or four digits, for example "15" or "2015". The
                // length checks in the validator expect the four-digit form.
                m_tboFráÁr.Properties.Mask.EditMask = "([0-9][0-9])?[0-9][0-9]";
                m_tboTilar.Properties.Mask.EditMask = "([0-9][0-9])?[0-9][0-9]";
            }
        }

        /// <summary>
        /// Electronic mode: shows the size and vörslunúmer fields, hides shelf metres and binds the
        /// type combo before switching the range boxes to date masks.
        /// </summary>
        private void m_rdbRafraent_CheckedChanged(object sender, EventArgs e)
        {

            if (m_rdbRafraent.Checked == true)
            {
                m_tboVorsluNumer.Visible = true;
                m_lblVorslunumer.Visible = true;
                m_lblMB.Visible = true;
                m_lblGagnStaerd.Visible = true;
                m_tboGagnastaerd.Visible = true;
                m_lblHillumetrar.Visible = false;
                m_tboHilluMetrar.Visible = false;
                m_grbGerd.BackColor = m_currentColor;
                // Display and value both use the "heiti" column of skra.VorsluGerd, so the stored
                // value is the name shown.
                m_comGerdVorsluUtgafu.Properties.DisplayMember = "heiti";
                m_comGerdVorsluUtgafu.Properties.ValueMember = "heiti";
                m_comGerdVorsluUtgafu.Properties.DataSource = skra.VorsluGerd;
                // Selects the record's current type after the data source is set, so the value can
                // be found in the bound list.
                m_comGerdVorsluUtgafu.EditValue = skra.VorsuGerd;   
                m_lblGerdVorslu.Visible = true;
                m_comGerdVorsluUtgafu.Visible = true;
                // Day.month.year mask with a two- or four-digit year, for example "1.5.15" or
                // "01.05.2015". Values longer than four characters make the validator use its date
                // comparison.
                m_tboFráÁr.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)\\.(0?[1-9]|1[012])\\.([123][0-9])?[0-9][0-9]";
                m_tboTilar.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)\\.(0?[1-9]|1[012])\\.([123][0-9])?[0-9][0-9]";
            }
        }

        /// <summary>
        /// Mixed paper-and-electronic mode: the same as electronic mode, except that shelf metres
        /// stay visible. The packet-count box and its label are not touched here.
        /// </summary>
        private void m_rdbPappirRafraent_CheckedChanged(object sender, EventArgs e)
        {

            if (m_rdbPappirRafraent.Checked == true)
            {
                m_tboVorsluNumer.Visible = true;
                m_lblVorslunumer.Visible = true;
                m_lblMB.Visible = true;
                m_lblGagnStaerd.Visible = true;
                m_tboGagnastaerd.Visible = true;
                m_lblHillumetrar.Visible = true;
                m_tboHilluMetrar.Visible = true;
                m_grbGerd.BackColor = m_currentColor;
                m_comGerdVorsluUtgafu.Properties.DisplayMember = "heiti";
                m_comGerdVorsluUtgafu.Properties.ValueMember = "heiti";
                m_comGerdVorsluUtgafu.Properties.DataSource = skra.VorsluGerd;
                m_comGerdVorsluUtgafu.EditValue = skra.VorsuGerd;            
                m_lblGerdVorslu.Visible = true;
                m_comGerdVorsluUtgafu.Visible = true;
                m_tboFráÁr.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)\\.(0?[1-9]|1[012])\\.([123][0-9])?[0-9][0-9]";
                m_tboTilar.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)\\.(0?[1-9]|1[012])\\.([123][0-9])?[0-9][0-9]";
            }
        }

        /// <summary>
        /// Keeps a typed number from skipping past the next free one. For example, with 41 the
        /// highest for the year, typing "050" is replaced by "042". Typing a lower number is left
        /// as typed.
        /// </summary>
        private void m_tboAfhendingNumer_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only once both boxes are complete: three digits for the number and four for the
            // year.
            if (m_tboAfhendingNumer.Text.Length == 3 && m_tboAfhendingár.Text.Length == 4)
            {
                int NyrAfnr = cAfhendingaskra.sækjaHæstaAfhnrAr(Convert.ToInt32(m_tboAfhendingár.Text)) + 1;
                if (NyrAfnr < Convert.ToInt32(m_tboAfhendingNumer.Text))
                {
                    // The new text equals NyrAfnr, so if this change raises the handler again, the
                    // comparison is false and nothing more is rewritten.
                    m_tboAfhendingNumer.Text = NyrAfnr.ToString("000");
                }
            }
        }

        private void m_btnKvittun_Click(object sender, EventArgs e)
        {
            Prenta("AfhendingKvittun");
        }

        /// <summary>
        /// Loads the single delivery for RecordId and hands it, with the report name, to the
        /// prentaSkýrslu delegate. The delegate must be assigned before printing.
        /// </summary>
        public void Prenta(string strSkýrsla)
        {
            DataTable tbl = cSkýrslur.sækjaStakaAfhendingu(this.RecordId);
            prentaSkýrslu.Invoke(strSkýrsla, tbl);
        }

        private void m_btnPrentaAfhendingu_Click(object sender, EventArgs e)
        {
            Prenta("Afhending");
        }

        /// <summary>
        /// The button's caption chooses the action: with the delete caption it removes the
        /// temporary register record, and otherwise it opens the dialog that creates one.
        /// </summary>
        private void m_btnGeymsluSkraSkra_Click(object sender, EventArgs e)
        {

            if (m_btnGeymsluSkraSkra.Text == "Eyða dummy skrá")
            {
                DialogResult result = MessageBox.Show("Viltu eyða þessari bráðarbirgðageymsluská?", "Eyða skrá", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    DataTable tbl = (DataTable)m_dgvGeymsluSkrar.DataSource;
                    // The register identifier is read from the first row of the grid's table, so
                    // the grid is expected to hold at least one row in delete mode.
                    string s = tbl.Rows[0]["skraning"].ToString();
                    // Removes the record, its web copy and its link to the delivery, in that
                    // order, all keyed by the same identifier.
                    cSkráning.eyðaEftirAuðkenni(s);
                    cSkráning.eyðaEftirAuðkenniVefur(s);
                    cAfhendingaskra.eyðaTengslumSkraningar(s);
                    MessageBox.Show("Búin að eyða");
                }
            }
            else
            {
                frmDummyGeymsluSkra frm = new frmDummyGeymsluSkra(this.skra);
                frm.ShowDialog();
            }
            // The view is reloaded after either branch, including a declined delete, so the grid
            // and caption match the stored state.
            this.sýna(this.RecordId, this.m_bReadOnly);
        }

        /// <summary>
        /// Forwards the delivery to the skráGeymsluskrá delegate.
        /// </summary>
        public void skraGeymslu(cAfhendingaskra skra)
        {
            this.skráGeymsluskrá.Invoke(skra);
        }

        /// <summary>
        /// Starts a mail message to the first address found in the text and does nothing when there
        /// is none. The subject is built from the collection name, year and number, for example
        /// "Heiti 2015/042".
        /// </summary>
        public void OpnaPostLink(string strTexti)
        {
            // Case-insensitive address pattern whose top-level part must be 2 to 4 letters.
            Regex regexObj = new Regex(@"\b[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,4}\b", RegexOptions.IgnoreCase);
            MatchCollection matchResults = regexObj.Matches(strTexti);
            if (matchResults.Count != 0)
            {
                string Subject = this.m_tboHeitiSafns.Text+" "+this.m_tboAfhendingár.Text+"/"+this.m_tboAfhendingNumer.Text;
                // Opened through the shell as a mailto link. The subject is inserted as it is,
                // without URL encoding.
                System.Diagnostics.Process.Start(string.Format("mailto:{0}?Subject={1}", matchResults[0].Value, Subject));
            }
        }

        private void m_tboTengill_DoubleClick(object sender, EventArgs e)
        {
            OpnaPostLink(this.m_tboTengill.Text);
        }

        /// <summary>
        /// Sets three visibility states for the content box, the per-part grid and the related
        /// buttons. A saved record shows the text box and the registration button. An unsaved
        /// record, with RecordId 0, shows the grid. When the radio is unchecked, the grid is
        /// hidden.
        /// </summary>
        private void m_rdbThrotabu_CheckedChanged(object sender, EventArgs e)
        {
            // Selecting Sjúkraskrá also fills the access field with a fixed value.
            if (m_rdbSjúkraskrá.Checked == true)
            {
                m_tboAdgengi.EditValue = "Vegna laga";
            }
            m_grbTegund.BackColor = m_currentColor;
            if (this.m_rdbThrotabu.Checked && this.RecordId != 0)
            {
                this.m_tboInniHald.Visible = true;
                this.m_dgvThrottabu.Visible = false;
                this.m_btnSkraGjaldThrott.Visible =  true;
                m_btnFlytjaInn.Visible = true;
            }
            else if (this.m_rdbThrotabu.Checked && this.RecordId == 0)
            {
                this.m_tboInniHald.Visible = false;
                this.m_dgvThrottabu.Visible = true;
                this.m_btnSkraGjaldThrott.Visible = false;
                // The content box is hidden here, so any missing-content error on it is cleared.
                eprVillur.SetError(this.m_tboInniHald, "");
                m_btnFlytjaInn.Visible = true;
            }
            else
            {
                m_btnFlytjaInn.Visible = false;
                this.m_tboInniHald.Visible = true;
                this.m_dgvThrottabu.Visible = false;
                this.m_btnSkraGjaldThrott.Visible = false;
                // Outside this mode, content is required again, so an empty content box gets its
                // error at once rather than on the next edit.
                if (!(this.m_rdbThrotabu.Checked) && this.m_tboInniHald.Text == "")
                    eprVillur.SetError(this.m_tboInniHald, "Vantar innhaldslýsingu", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
        }

        /// <summary>
        /// After the dialog, the original content and shelf metres are added to the remarks before
        /// shelf metres are replaced with the sum of the parts. Null metre values are skipped.
        /// </summary>
        private void m_btnSkraGjaldThrott_Click(object sender, EventArgs e)
        {
            // Opens the per-part registration dialog for the current record modally and reads its
            // table once it closes.
            frmThrottabuSkra frm = new frmThrottabuSkra(RecordId);
            frm.ShowDialog();

            // An empty result leaves the form unchanged, including the remarks and shelf metres.
            if (frm.m_dt.Rows.Count != 0)
            {
                this.m_dgvThrottabu.Visible = true;
                this.m_tboInniHald.Visible = false;
                this.m_dgvThrottabu.DataSource = frm.m_dt;
                // The remarks get the old content and metres appended on a new line, and the line
                // break is added only when the remarks were not empty.
                m_tboAthugasemdir.Text = (m_tboAthugasemdir.Text == string.Empty ? string.Empty : m_tboAthugasemdir.Text + "\r\n") + "Upphafleg innhaldskráning: \r\n" + m_tboInniHald.Text + "\r\n Skráðir hillumetar: \r\n" + this.m_tboHilluMetrar.Text;
                // Sums the parts' metres. For example, rows of 1.5, null and 2 give 3.5.
                double Metrar = 0;
                this.m_tboHilluMetrar.Text = string.Empty;
                foreach (DataRow item in frm.m_dt.Rows)
                {
                    if (item["hillumetrar"] != DBNull.Value)
                    {
                        Metrar = Metrar + Convert.ToDouble(item["hillumetrar"]);
                    }
                }
                this.m_tboHilluMetrar.Text = Metrar.ToString();
            }
        }

        /// <summary>
        /// Saves the row's colour before highlighting it. A red (error) row is not saved, so
        /// m_currentColor keeps the last non-error colour to restore later.
        /// </summary>
        private void m_dgvThrottabu_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (m_dgvThrottabu.CurrentRow.DefaultCellStyle.BackColor != Color.Red)
            {
                m_currentColor = m_dgvThrottabu.CurrentRow.DefaultCellStyle.BackColor;
            }
            m_dgvThrottabu.CurrentRow.DefaultCellStyle.BackColor = Color.NavajoWhite;
        }

        /// <summary>
        /// Clears the row error and restores the colour saved in CellBeginEdit.
        /// </summary>
        private void m_dgvThrottabu_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            m_dgvThrottabu.Rows[e.RowIndex].ErrorText = string.Empty;
            m_dgvThrottabu.CurrentRow.DefaultCellStyle.BackColor = m_currentColor;
            // Column 4 is taken to be the shelf-metre column. Its total is recomputed over every
            // row; an empty value (null or database null) counts as 0.
            if (e.ColumnIndex == 4)
            {
                double Metrarsum = 0;
                foreach (DataGridViewRow item in this.m_dgvThrottabu.Rows)
                {
                    if (item.Cells[4].Value != DBNull.Value)
                        Metrarsum = Metrarsum + Convert.ToDouble(item.Cells[4].Value);
                }
                this.m_tboHilluMetrar.Text = Metrarsum.ToString();
            }
        }

        /// <summary>
        /// Per-column validation of the parts grid. Setting e.Cancel keeps the user in the cell
        /// until the value passes. The new (placeholder) row is not checked.
        /// </summary>
        private void m_dgvThrottabu_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.m_dgvThrottabu.CurrentRow.IsNewRow == false)
            {
                string Value;
                // Each check finds its column by cell name, so it does not depend on column order.
                if (e.ColumnIndex == this.m_dgvThrottabu.Rows[e.RowIndex].Cells["colHeiti"].ColumnIndex)
                {
                    Value = e.FormattedValue.ToString();
                    m_dgvThrottabu.Rows[e.RowIndex].Cells["colHeiti"].ErrorText = string.Empty;
                    if (string.IsNullOrEmpty(Value))
                    {
                        m_dgvThrottabu.Rows[e.RowIndex].Cells["colHeiti"].ErrorText = "Verður að hafa nafn";
                        this.m_dgvThrottabu.CurrentRow.DefaultCellStyle.BackColor = Color.Red;
                        e.Cancel = true;
                    }

                }
                if (e.ColumnIndex == this.m_dgvThrottabu.Rows[e.RowIndex].Cells["colSkiptalok"].ColumnIndex)
                {
                    Value = e.FormattedValue.ToString();
                    try
                    {
                        // Any value Convert.ToDateTime accepts passes. The message asks for
                        // dd.mm.áááá.
                        DateTime SkiptaLok = Convert.ToDateTime(Value);
                        m_dgvThrottabu.Rows[e.RowIndex].Cells["colSkiptalok"].ErrorText = string.Empty;
                    }
                    catch (Exception)
                    {
                        m_dgvThrottabu.Rows[e.RowIndex].Cells["colSkiptalok"].ErrorText = "Verðu að vera ártal á forminu dd.mm.áááá";
                        this.m_dgvThrottabu.CurrentRow.DefaultCellStyle.BackColor = Color.Red;
                        e.Cancel = true;
                    }
                }
                if (e.ColumnIndex == this.m_dgvThrottabu.Rows[e.RowIndex].Cells["colHillumetrar"].ColumnIndex)
                {
                    Value = e.FormattedValue.ToString();
                    try
                    {
                        // Integers and decimals accepted by the current culture pass, and anything
                        // else cancels the edit.
                        double Metrar = Convert.ToDouble(Value);
                        m_dgvThrottabu.Rows[e.RowIndex].Cells["colHillumetrar"].ErrorText = string.Empty;
                        // Fills shelf metres from the first valid part only while the total box is
                        // still empty. CellEndEdit recomputes the full sum.
                        if (this.m_tboHilluMetrar.Text == string.Empty)
                        {
                            this.m_tboHilluMetrar.Text = e.FormattedValue.ToString();
                        }
                    }
                    catch (Exception)
                    {
                        m_dgvThrottabu.Rows[e.RowIndex].Cells["colHillumetrar"].ErrorText = "Verður að vera tala heiltala eða tugabrot";

                        this.m_dgvThrottabu.CurrentRow.DefaultCellStyle.BackColor = Color.Red;
                        e.Cancel = true;
                    }


                }

            }
        }

        /// <summary>
        /// Delete removes the selected part row only for users with the afhending_breyta right and
        /// when the form is not read-only.
        /// </summary>
        private void m_dgvThrottabu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && cNotandi.VirkurNotandi.Réttindi_Exists("afhending_breyta") && this.m_bReadOnly == false)
            {
                if (m_dgvThrottabu.CurrentRow != null)
                {
                    // The new (placeholder) row is skipped, since it is not a data row that can be
                    // removed.
                    if (m_dgvThrottabu.CurrentRow.IsNewRow == false)
                    {
                        this.m_dgvThrottabu.Rows.Remove(m_dgvThrottabu.CurrentRow);
                    }
                }
            }

        }

        /// <summary>
        /// Resets the status group's background to the shared m_currentColor.
        /// </summary>
        private void m_rdbFrágengið_CheckedChanged(object sender, EventArgs e)
        {
            m_grbStada.BackColor = m_currentColor;
        }

        /// <summary>
        /// Only user typing, while the editor is active, updates the data size, so setting this box
        /// from the other handler does not start a loop. For example, 3 packets times 700 gives
        /// 2100.
        /// </summary>
        private void m_tboPakkFjoldi_EditValueChanged(object sender, EventArgs e)
        {
            if (this.m_tboPakkFjoldi.IsEditorActive == true && this.m_tboPakkFjoldi.Text != string.Empty)
            {
                int Gagnastaerd = Convert.ToInt32(this.m_tboPakkFjoldi.Text) * 700;
                this.m_tboGagnastaerd.Text = Gagnastaerd.ToString();
            }
        }

        /// <summary>
        /// Reverse of the packet handler. Dots are removed first, so "1.500" is read as 1500, and
        /// the packet count is rounded up: 1500 / 700 ≈ 2.14, which gives 3.
        /// </summary>
        private void m_tboGagnastaerd_EditValueChanged(object sender, EventArgs e)
        {
            if (this.m_tboGagnastaerd.IsEditorActive == true)
            {
                if (m_tboGagnastaerd.Text != string.Empty)
                {
                    try
                    {
                        int bytestærð = Convert.ToInt32(m_tboGagnastaerd.Text.Replace(".", ""));
                        int PakkaFjoldi = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(bytestærð) / Convert.ToDecimal(700)));
                        m_tboPakkFjoldi.Text = PakkaFjoldi.ToString();
                    }
                    catch (Exception)
                    {

                        // Non-numeric input only shows a message naming the current user. The
                        // packet box keeps its old value.
                        MessageBox.Show(string.Format("Heyrðu nú mig {0} þetta er ekki tala ", cNotandi.VirkurNotandi.Nafn));
                    }
                }
            }
        }

        /// <summary>
        /// Writes the reviewed flag for RecordId straight away, as 1 when checked and 0 when not,
        /// with no separate save step.
        /// </summary>
        private void m_chbYfirlesid_CheckedChanged(object sender, EventArgs e)
        {
            if (this.m_chbYfirlesid.Checked)
            {
                cAfhendingaskra.merkjaYfirlesid(1, RecordId);

            }
            else
            {
                cAfhendingaskra.merkjaYfirlesid(0, RecordId);
            }
        }

        /// <summary>
        /// Double-clicking a location row opens the linked register record through the
        /// sýnaSkráningu delegate. Header clicks (row -1) and tables with three columns are
        /// ignored.
        /// </summary>
        private void m_dgvStadsetningar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            m_dgvStadsetningar.Enabled = true;
            DataTable tbl = (DataTable)m_dgvStadsetningar.DataSource;

            if (e.RowIndex != -1 && tbl.Columns.Count != 3)
            {
                // Read through DefaultView so the row index matches the grid's current sort and
                // filter.
                string NR = ((DataTable)m_dgvStadsetningar.DataSource).DefaultView[e.RowIndex]["auðkenni"].ToString();
                // A location that holds no register record of the delivery opens nothing.
                if (NR == string.Empty) return;
                // Loads the register record by its identifier to get the numeric ID that the
                // delegate expects.
                cSkráning tmpSkráning = new cSkráning();
                tmpSkráning.sækjaSkráningu(NR);
                this.sýnaSkráningu.Invoke(tmpSkráning.ID);
            }
        }

        /// <summary>
        /// Same colour save and highlight as the parts grid, using the same shared m_currentColor.
        /// </summary>
        private void m_dgvStadsetningar_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (m_dgvStadsetningar.CurrentRow.DefaultCellStyle.BackColor != Color.Red)
            {
                m_currentColor = m_dgvStadsetningar.CurrentRow.DefaultCellStyle.BackColor;
            }
            m_dgvStadsetningar.CurrentRow.DefaultCellStyle.BackColor = Color.NavajoWhite;
        }

        private void m_dgvStadsetningar_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Shown when a cell value cannot be converted. The row is marked red, and CellBeginEdit
        /// will then keep its earlier colour in m_currentColor.
        /// </summary>
        private void m_dgvStadsetningar_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            m_dgvStadsetningar.Rows[e.RowIndex].ErrorText = "Verður að vera tala";
            this.m_dgvStadsetningar.CurrentRow.DefaultCellStyle.BackColor = Color.Red;
            MessageBox.Show("Brettanúmer verður að vera tala", "Villa", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void m_chlStaðsetningar_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces each registrar identifier with that user's name before the location history is
        /// shown in the msrStadsetningaSaga report.
        /// </summary>
        private void m_btnStaðsetingaSaga_Click(object sender, EventArgs e)
        {
            DataTable Saga = cAfhendingaskra.sækjaStaðsetningarSögu(RecordId);
            foreach (DataRow row in Saga.Rows)
            {
                row["hver_skráði"] = cNotandi.sækjaEinindi(row["hver_skráði"].ToString(), "nafn");
            }
            frmSkýrslaBirta frm = new frmSkýrslaBirta(Saga, "msrStadsetningaSaga.rdlc", "");
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the location picker modally and keeps the list it returns in m_arrStaðir even when
        /// the user cancels. The check list is refreshed only when the picker does not return
        /// "hætta".
        /// </summary>
        private void m_btnFrágengið_Click(object sender, EventArgs e)
        {
            frmStaðsetningaListi frm = new frmStaðsetningaListi(m_arrStaðir, "frágangur");
            frm.ShowDialog();
            m_arrStaðir = frm.m_arrList;
            string strStaður;
            string strTmp;
            string[] strSplit;
            int i;
            if (frm.m_strStaður != "hætta")
            {
                // Called before the loop, which then checks existing items in m_chlStaðsetningar
                // or adds new ones.
                fyllaStaðsetningar();
                foreach (string str in m_arrStaðir)
                {
                    // The location type is looked up by the trimmed entry.
                    strStaður = cStaðsetning.sækjaEinindi(str.Trim(),"tegund");
                    strTmp = string.Empty;
                    strSplit = str.Split(' ');
                    if (strStaður == "vinnusvæði" || strStaður == "móttaka")
                    {
                        // For work-area and reception locations, the label is the type followed by
                        // the first two space-separated parts of the entry, so such entries need
                        // at least two parts. Other types leave the label empty.
                        strTmp = strStaður + " " + strSplit[0] + " " + strSplit[1];
                    }
                    // A matching label only checks the existing item, so no duplicate is added.
                    if (m_chlStaðsetningar.Items.Contains(strTmp))
                    {
                        i = m_chlStaðsetningar.Items.IndexOf(strTmp);
                        m_chlStaðsetningar.SetItemChecked(i, true);

                    }
                    else
                    {
                        // This exact entry is not added. The first item in the list is checked in
                        // its place.
                        if (str == "00 000 000 0000")
                        {
                            m_chlStaðsetningar.SetItemChecked(0, true);
                        }
                        else
                        {
                            // Any other unmatched entry is added to the list already checked.
                            m_chlStaðsetningar.Items.Add(str, true);
                        }
                        
                    }
                }
            }

        }



    }
}
