/*
 * Saves a delivery record edited in this control. vistaBreytingar validates the form, copies its
 * fields onto skra, keeps a working folder on disk named after the record's title, year and
 * number, and stores the bankruptcy-estate rows and the locations. A new record gets its folder
 * created. For an existing record the folder is moved when the title, year or number change, and
 * if that move fails, ErSkjalOpið, NaMoppur and IsFileLocked list the files held open.
 * populateTreeView and GetDirectory fill the attachments tree from such a folder.
 * skraStaðsetningar must run after RecordId holds the saved record's ID, because it links
 * locations and pallet numbers to that ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ClassLibrary;
using DevExpress.XtraEditors.Repository;
using System.IO;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Globalization;
using RestSharp;

namespace Geymsluskrá
{
    public partial class uclAfhendingar : UserControl
    {
        /// <summary>
        /// Returns true only when every check passes, the record and its related rows are stored,
        /// and the cache POST ends without an exception. Each failed check shows a message box and
        /// returns false before anything is written. The checks run in a fixed order: type, form,
        /// location (new records only), shelf metres, status, custody number, then the year/number
        /// clash, then the bankruptcy grid. strNotandi is not read; the user ID comes from
        /// cNotandi.VirkurNotandi.
        /// </summary>
        public bool vistaBreytingar(string strNotandi)
        {
            ClassLibrary.cVörslustofnun vörslustofnun = new ClassLibrary.cVörslustofnun(cNotandi.VirkurNotandi.VörslustofnunID);
            // The old title, year and number are kept so that a failed folder move can put them
            // back on skra. strFullPath below is also built from these old values, before the form
            // is copied onto skra.
            string strTmpHeiti = skra.Heiti;
            int iTmpAfhendingaAr = skra.Afhendingaár;
            int iTmpAfhendinganr = skra.Afhendinganúmer;
            string strMappa = vörslustofnun.Fylgiskjol;
            string strFullPath = string.Empty;
            // Builds the folder name: ?, : and " are removed and / becomes _, so the title Bréf:
            // A/B? gives Bréf A_B, and an empty result becomes [Vantar heiti]. With year 2020 and
            // number 5 the path is the Fylgiskjol folder plus \Bréf A_B 2020_5. The rename check
            // further down builds the new path with the same steps and compares the two.
            string strTmpSkoðaNafnMöppu = skra.Heiti.Replace("?", "");
            strTmpSkoðaNafnMöppu = strTmpSkoðaNafnMöppu.Replace(":", "");
            strTmpSkoðaNafnMöppu = strTmpSkoðaNafnMöppu.Replace("\"", "");
            strTmpSkoðaNafnMöppu = strTmpSkoðaNafnMöppu.Replace("/", "_");
            if (strTmpSkoðaNafnMöppu == string.Empty)
            {
                strTmpSkoðaNafnMöppu = "[Vantar heiti]";
            }
            strFullPath = strMappa + @"\" + strTmpSkoðaNafnMöppu + " " + skra.Afhendingaár + "_" + skra.Afhendinganúmer;


            // Marks left from an earlier attempt are cleared, so HasErrorsOfType below sees only
            // this run's marks.
            eprVillur.ClearErrors();

            #region athugun á tegund afhendingar

            bool blnTegund = false;
            // Every control in the group box is cast to RadioButton, so any other kind of control
            // placed in it would throw InvalidCastException. One checked button is enough.
            foreach (Control grbControl in m_grbTegund.Controls)
            {
                RadioButton rdbTmp = (RadioButton)grbControl;
                if (rdbTmp.Checked)
                {
                    blnTegund = true;
                }
            }
            if (!blnTegund)
            {
                XtraMessageBox.Show(this, "Vantar að velja tegund afhendingar.", "Villa!", MessageBoxButtons.OK);
                eprVillur.SetError(m_grbTegund, "Vantar tegund", ErrorType.Critical);
                // The group's colour is kept in m_currentColor before it is painted Azure. Each
                // failed check returns at once, so at most one control is painted per call.
                m_currentColor = m_grbTegund.BackColor;
                m_grbTegund.BackColor = Color.Azure;
                return false;
            }
            #endregion

            #region athugun á gerð afhendingar

            bool blnGerd = false;
            foreach (Control grbControl in m_grbGerd.Controls)
            {
                RadioButton rdbTmp = (RadioButton)grbControl;
                if (rdbTmp.Checked)
                {
                    blnGerd = true;
                }
            }
            if (!blnGerd)
            {
                XtraMessageBox.Show(this, "Vantar að velja gerð afhendingar.", "Villa!", MessageBoxButtons.OK);
                eprVillur.SetError(m_grbGerd, "Vantar gerð", ErrorType.Critical);
                m_currentColor = m_grbGerd.BackColor;
                m_grbGerd.BackColor = Color.Azure;
                return false;
            }
            #endregion


            #region athugun á stöðu afhendingar


            // Status is gathered here but reported only after the location and shelf-metre checks.
            bool blnStada = false;
            foreach (Control grbControl in m_grbStada.Controls)
            {
                RadioButton rdbTmp = (RadioButton)grbControl;
                if (rdbTmp.Checked)
                {
                    blnStada = true;
                }
            }


            // Locations are required only for a new record (RecordId 0); an existing record can be
            // saved with none checked.
            if (RecordId == 0)
            {
                bool blnHefurStadsetningu = false;
                for (int intI = 0; intI < m_chlStaðsetningar.Items.Count; intI++)
                {
                    CheckState state = m_chlStaðsetningar.GetItemCheckState(intI);


                    // Compares the enum's name, so only CheckState.Checked counts and
                    // Indeterminate does not.
                    if (state.ToString() == "Checked")
                    {
                        blnHefurStadsetningu = true;
                    }
                }
                if (!blnHefurStadsetningu)
                {
                    XtraMessageBox.Show(this, "Vantar að skrá staðsetningu.", "Villa!", MessageBoxButtons.OK);
                    eprVillur.SetError(m_chlStaðsetningar, "Vantar staðsetningu", ErrorType.Critical);
                    m_currentColor = m_chlStaðsetningar.BackColor;
                    m_chlStaðsetningar.BackColor = Color.Azure;
                    return false;
                }
            }
            #endregion




            #region athuga hillumetraformattið
            // Accepts digits optionally followed by one dot or one comma and more digits: 12,
            // 12.5, 12,5 and 12. pass, while 1.2.3 and 1,2.5 fail. An empty box is allowed and
            // later stores an empty string. This check returns without colouring the box.
            Regex HilluMetrarformat = new Regex(@"^[0-9]+\.?[0-9]*$|^[0-9]+\,?[0-9]*$");
            if (!HilluMetrarformat.IsMatch(m_tboHilluMetrar.Text) && m_tboHilluMetrar.Text != string.Empty)
            {
                XtraMessageBox.Show(this, "Hillumetrar eru á röngu formi. Aðeins leyfð heiltala eða tugabrot", "Villa!", MessageBoxButtons.OK);
                eprVillur.SetError(m_tboHilluMetrar, "Rangt form á hillumetrum", ErrorType.Critical);
                return false;
            }
            #endregion

            #region staða
            if (!blnStada)
            {
                XtraMessageBox.Show(this, "Vantar að velja stöðu afhendingar.", "Villa!", MessageBoxButtons.OK);
                eprVillur.SetError(m_grbStada, "Vantar stöðu", ErrorType.Critical);
                m_currentColor = m_grbStada.BackColor;
                m_grbStada.BackColor = Color.Azure;
                return false;
            }
            #endregion


            #region vörslunúmer
            if (m_rdbRafraent.Checked)
            {
                // For electronic deliveries the number is marked when its length is neither 8 nor
                // 14 and it has no match for this pattern. The mark does not return here; it is
                // caught by the HasErrorsOfType check below.
                Regex rxVöruMerki = new Regex(@"AVID.[0-9]{5}.[0-9]");
                if (m_tboVorsluNumer.Text.Length != 8 && m_tboVorsluNumer.Text.Length != 14 && !rxVöruMerki.IsMatch(m_tboVorsluNumer.Text))
                {
                    eprVillur.SetError(m_tboVorsluNumer, "Vörslunúmer verður að vera 8 eða 14 stafir að lengd", ErrorType.Critical);

                }
            }
            else
            {
                // Other forms clear only this control's mark, since ClearErrors already ran above.
                eprVillur.SetError(m_tboVorsluNumer, "");
            }
            #endregion

            #region athuga hvort villur hafi fundist



            // The custody-number mark is the only one set without returning, so this is where it
            // stops the save.
            if (eprVillur.HasErrorsOfType(ErrorType.Critical))
            {
                XtraMessageBox.Show(this, "það er ekki hægt að vista skráningu með innsláttarvillum.", "Villa!", MessageBoxButtons.OK);
                return false;
            }
            #endregion

            #region Athugum þvi næst athendingaár og númer vistun
            // Convert.ToInt32 throws on an empty or non-numeric year or number. A matching
            // year/number pair blocks the save unless it is the record's own (a new record, ID 0,
            // has none), so an existing record can keep its own pair but not take another's.
            System.Data.DataTable dtTmp = cAfhendingaskra.sækjaIDfraAriNrDataTable(Convert.ToInt32(m_tboAfhendingár.Text), Convert.ToInt32(m_tboAfhendingNumer.Text));
            if (dtTmp.Rows.Count != 0 && Convert.ToInt32(dtTmp.Rows[0]["ID"]) != skra.ID)
            {
                XtraMessageBox.Show(this, string.Format("Afhending með heitið \"{0}\" hefur sama afhendingaár og afhendinganúmer", dtTmp.Rows[0]["heiti"]), "Villa!", MessageBoxButtons.OK);
                return false;
            }
            #endregion

            #region Athugum Afhendingaaðila
            // The grid's last row is treated as its empty new-entry row, so a count of 1 means no
            // estates were entered. The loops below skip that last row for the same reason.
            if (m_rdbThrotabu.Checked && m_dgvThrottabu.Rows.Count == 1)
            {
                XtraMessageBox.Show(this, string.Format("Þarf að skrá a.m.k. 1 þrotabú"), "Villa!", MessageBoxButtons.OK);
                return false;
            }
            #endregion
            #region Vistum hlutinn
            // From here the form is copied onto skra; nothing is persisted until Vista.
            // m_tboAdgengi.EditValue must not be null here, and the Convert.ToInt32 calls repeat
            // the parse already done for the clash check.
            skra.Adgangur = m_tboAdgengi.EditValue.ToString();
            skra.Afhendingaár = Convert.ToInt32(m_tboAfhendingár.Text);
            skra.Afhendinganúmer = Convert.ToInt32(m_tboAfhendingNumer.Text);
            skra.Afhendingaraðili = m_tboAfhendingarAdili.Text;
            skra.Heimilifang = m_tboHeimilisfang.Text;
            skra.Tengill = m_tboTengill.Text;
            skra.Afhent_annað = m_tboAfhentAnnad.Text;

            skra.Athugasemdir = m_tboAthugasemdir.Text;
            skra.Dags_mótt = m_tboDagsMott.Text;
            skra.FráÁr = m_tboFráÁr.Text;
            skra.Heiti = m_tboHeitiSafns.Text;
            string strHillumetrar = string.Empty;
            if (m_tboHilluMetrar.Text != string.Empty)
            {
                // The text is parsed with the current culture and written back in Icelandic N
                // format, so a parsed value of 1234.5 is stored as 1.234,50. The regex allows a
                // comma or a dot, and which one is read as the decimal mark depends on the current
                // culture.
                strHillumetrar = Convert.ToDouble(m_tboHilluMetrar.Text).ToString("N", CultureInfo.GetCultureInfo("is-IS"));
            }
            skra.Hillumetrar = strHillumetrar;

            skra.Innihald = m_tboInniHald.Text;
            skra.Móttakandi = m_tboMottakandi.Text;
            skra.TilÁr = m_tboTilar.Text;

            // The radio buttons are tested one by one, so with none checked skra would keep its
            // earlier Tegundin. The validation above makes sure one is checked.
            if (m_rdbEinka.Checked) { skra.Tegundin = "einkaskjalasafn"; }
            if (m_rdbOpinbert.Checked) { skra.Tegundin = "Opinbert safn"; }
            if (m_rdbThrotabu.Checked)
            {
                skra.Tegundin = "þrotabú";
      
                // For bankruptcy estates, Innihald is replaced by a tab-separated table: a header,
                // a blank line, then one line per grid row, such as Estate A \t 2019 \t 3. A blank
                // shelf cell counts as 0, while a null name or settlement cell throws on ToString.
                string strTmpThrotHeiti = string.Empty;
                string strTmpSkiptalok = string.Empty;
                double dTmpHillu = 0;
                int counter = 0;
                skra.Innihald = string.Empty;
                foreach (DataGridViewRow row in m_dgvThrottabu.Rows)
                {
                    if (counter == 0)
                    {
                        skra.Innihald = "Heiti þrotabús \t Skiptalok \t hillumetrar \r\n\r\n";

                    }
                    if (counter < m_dgvThrottabu.Rows.Count - 1)
                    {
                        strTmpThrotHeiti = row.Cells["colHeiti"].Value.ToString();
                        strTmpSkiptalok = row.Cells["colSkiptalok"].Value.ToString();

                        dTmpHillu = 0;
                        if (row.Cells["colHillumetrar"].Value != DBNull.Value)
                        {

                            dTmpHillu = Convert.ToDouble(row.Cells["colHillumetrar"].Value);
                        }
                        skra.Innihald = skra.Innihald + strTmpThrotHeiti + " \t " + strTmpSkiptalok + " \t " + dTmpHillu.ToString() + "\r\n";
                    }
                    counter++;
                }


            }
            if (m_rdbSjúkraskrá.Checked) { skra.Tegundin = "Sjúkraskrá"; }


            if (m_rdbPappir.Checked) { skra.Gerðin = "Pappir"; }
            if (m_rdbRafraent.Checked)
            {
                skra.Gerðin = "Rafrænt";
                // Electronic-only deliveries keep no shelf metres, which overrides the value
                // stored above.
                skra.Hillumetrar = "";
            }

            if (m_rdbPappirRafraent.Checked) { skra.Gerðin = "Pappír/Rafrænt"; }
            // Both Rafrænt and Pappír/Rafrænt read the custody fields. Gagnamagn drops dots before
            // parsing, so 1.234 becomes 1234, and an empty box throws FormatException.
            if (!m_rdbPappir.Checked)
            {
                skra.Vörslunúmer = m_tboVorsluNumer.Text;
                skra.Gagnamagn = Convert.ToInt32(m_tboGagnastaerd.Text.Replace(".", ""));
                skra.VorsuGerd = m_comGerdVorsluUtgafu.Text;
            }
            else
            {
                skra.Vörslunúmer = "";
                skra.Gagnamagn = 0;
                skra.VorsuGerd = "";
            }


            if (m_rdbOfragengid.Checked) { skra.Staða = "Ofragengið"; }

            if (m_rdbFrágengið.Checked) { skra.Staða = "Frágengið"; }


            if (m_rdbIvinnslu.Checked) { skra.Staða = "Í vinnslu"; }

            // The owning archive comes from the signed-in user, not from the form.
            skra.Vörslustofnun = cNotandi.VirkurNotandi.VörslustofnunID;

            // A new record (ID 0) gets its folder tree before it is saved, using the path built
            // from the values just copied onto skra.
            if (skra.ID == 0)
            {
                // Búum til slóð og möppur
                string strMappa2 = vörslustofnun.Fylgiskjol;
                strFullPath = string.Empty;
                string strTmpSkoðaNafnMöppu2 = skra.Heiti.Replace("?", "");
                strTmpSkoðaNafnMöppu2 = strTmpSkoðaNafnMöppu2.Replace(":", "");
                strTmpSkoðaNafnMöppu2 = strTmpSkoðaNafnMöppu2.Replace("\"", "");
                strTmpSkoðaNafnMöppu2 = strTmpSkoðaNafnMöppu2.Replace("/", "_");
                if (strTmpSkoðaNafnMöppu2 == string.Empty)
                {
                    strTmpSkoðaNafnMöppu2 = "[Vantar heiti]";
                }
                strFullPath = strMappa2 + @"\" + strTmpSkoðaNafnMöppu2 + " " + skra.Afhendingaár + "_" + skra.Afhendinganúmer;
                // Creates the record folder and the Samningar, the two Greinagerðir, Geymsluskrá
                // and xml subfolders. CreateDirectory does nothing for folders that already exist,
                // so a reused name keeps its old contents.
                System.IO.Directory.CreateDirectory(strFullPath);
                System.IO.Directory.CreateDirectory(strFullPath + @"\Samningar");
                System.IO.Directory.CreateDirectory(strFullPath + @"\Greinagerðir_skjalaflokkar");
                System.IO.Directory.CreateDirectory(strFullPath + @"\Greinagerðir_skjalamyndari");
                System.IO.Directory.CreateDirectory(strFullPath + @"\Geymsluskrá");
                System.IO.Directory.CreateDirectory(strFullPath + @"\xml");


                // Both answers save the record. Yes saves the estates before the locations and
                // then reloads the control through sýna; No saves the locations first.
                DialogResult result = XtraMessageBox.Show(this, "Viltu prenta út kvittun, afhendinguna, fylgiskjöl eða tengsl við afhendinguna?", "Skrá viðbótar upplýsingar", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // Vista must run first, because the later calls read skra.ID as the new
                    // record's key.
                    skra.Vista(cNotandi.VirkurNotandi.ID);
                    if (skra.Tegundin == "þrotabú")
                    {
                        string strTmpGjaldthrotHeiti = string.Empty;
                        string strTmpGjaldthrotSkiptalok = string.Empty;
                        double dTmpGjaldthrotHillumetrar = 0;
                        int counter1 = 0;

                        foreach (DataGridViewRow row in m_dgvThrottabu.Rows)
                        {

                            if (counter1 < m_dgvThrottabu.Rows.Count - 1)
                            {

                                strTmpGjaldthrotHeiti = row.Cells["colHeiti"].Value.ToString();
                                strTmpGjaldthrotSkiptalok = row.Cells["colSkiptalok"].Value.ToString().Trim();

                                dTmpGjaldthrotHillumetrar = 0;
                                if (row.Cells["colHillumetrar"].Value != DBNull.Value)
                                {
                                    dTmpGjaldthrotHillumetrar = Convert.ToDouble(row.Cells["colHillumetrar"].Value);
                                }
                                cAfhendingaskra.VistaGjaldþrot(cNotandi.VirkurNotandi.ID, skra.ID, strTmpGjaldthrotHeiti, strTmpGjaldthrotSkiptalok, dTmpGjaldthrotHillumetrar);
                            }
                            counter1++;
                        }

                    }
                    // RecordId is set before skraStaðsetningar, which links locations to it.
                    RecordId = skra.ID;

                    skraStaðsetningar();
                    sýna(skra.ID, false);
                    // Returns false even though the record is stored and reloaded. Only the No
                    // answer goes on to the cache POST and returns true.
                    return false;
                }
                else
                {
                    skra.Vista(cNotandi.VirkurNotandi.ID);
                    RecordId = skra.ID;

                    skraStaðsetningar();
                    if (skra.Tegundin == "þrotabú")
                    {
                        string strTmpGjaldTmpHheiti = string.Empty;
                        string strTmpGjaldTmpSkiptalok = string.Empty;
                        double dTmpGjaldTmpHillumetrar = 0;
                        int counter = 0;

                        foreach (DataGridViewRow row in m_dgvThrottabu.Rows)
                        {

                            if (counter < m_dgvThrottabu.Rows.Count - 1)
                            {
                                strTmpGjaldTmpHheiti = row.Cells["colHeiti"].Value.ToString();
                                strTmpGjaldTmpSkiptalok = row.Cells["colSkiptalok"].Value.ToString();

                                dTmpGjaldTmpHillumetrar = 0;
                                if (row.Cells["colHillumetrar"].Value != DBNull.Value)
                                {
                                    dTmpGjaldTmpHillumetrar = Convert.ToDouble(row.Cells["colHillumetrar"].Value);
                                }
                                cAfhendingaskra.VistaGjaldþrot(cNotandi.VirkurNotandi.ID, skra.ID, strTmpGjaldTmpHheiti, strTmpGjaldTmpSkiptalok, dTmpGjaldTmpHillumetrar);
                            }

                            counter++;

                        }

                    }
                }
            }
            else
            {
                // skoða hvort nafnið sé það sama
                string strTmpNyttNafnMappa = string.Empty;
                // The new folder name is built the same way from skra's new title, year and
                // number; strFullPath still holds the path built from the old values.
                strTmpSkoðaNafnMöppu = skra.Heiti.Replace("?", "");
                strTmpSkoðaNafnMöppu = strTmpSkoðaNafnMöppu.Replace(":", "");
                strTmpSkoðaNafnMöppu = strTmpSkoðaNafnMöppu.Replace("\"", "");
                strTmpSkoðaNafnMöppu = strTmpSkoðaNafnMöppu.Replace("/", "_");
                if (strTmpSkoðaNafnMöppu == string.Empty)
                {
                    strTmpSkoðaNafnMöppu = "[Vantar heiti]";
                }


                strTmpNyttNafnMappa = strMappa + @"\" + strTmpSkoðaNafnMöppu + " " + skra.Afhendingaár + "_" + skra.Afhendinganúmer;
                if (strFullPath != strTmpNyttNafnMappa)
                {
                    try
                    {
                        // Directory.Move throws when a file inside is held open, when the target
                        // exists or when the old folder is missing. In every case the catch lists
                        // the locked files, restores the three old values and returns before
                        // anything is saved.
                        System.IO.Directory.Move(strFullPath, strTmpNyttNafnMappa);
                    }
                    catch (Exception ex)
                    {
                        string strLæstarSkrár;
                        strLæstarSkrár = ErSkjalOpið(strFullPath);
                        System.Windows.Forms.MessageBox.Show("Ekki hægt að breyta vinnumöppu, loka þarf eftirfarandi skrám " + Environment.NewLine + " " + strLæstarSkrár, "Villa");
                        skra.Heiti = strTmpHeiti;
                        skra.Afhendingaár = iTmpAfhendingaAr;
                        skra.Afhendinganúmer = iTmpAfhendinganr;
                        return false;
                    }
                }

                // Existing records are saved only after any move, so the stored title matches the
                // folder name.
                skra.Vista(cNotandi.VirkurNotandi.ID);
                skraStaðsetningar();
                if (skra.Tegundin == "þrotabú")
                {
                    // Called before the grid's rows are written with VistaGjaldþrot, so the grid
                    // is the full list of estates passed for this ID.
                    cAfhendingaskra.eyðaÞrotabúumFráAfhendingu(skra.ID);
                    string strTmpGjaldTmpHheiti = string.Empty;
                    string strTmpGjaldTmpSkiptalok = string.Empty;
                    double dTmpGjaldTmpHillumetrar = 0;
                    int counter = 0;

                    foreach (DataGridViewRow row in m_dgvThrottabu.Rows)
                    {

                        if (counter < m_dgvThrottabu.Rows.Count - 1)
                        {
                            strTmpGjaldTmpHheiti = row.Cells["colHeiti"].Value.ToString();
                            strTmpGjaldTmpSkiptalok = row.Cells["colSkiptalok"].Value.ToString();

                            dTmpGjaldTmpHillumetrar = 0;
                            if (row.Cells["colHillumetrar"].Value != DBNull.Value)
                            {
                                dTmpGjaldTmpHillumetrar = Convert.ToDouble(row.Cells["colHillumetrar"].Value);
                            }
                            cAfhendingaskra.VistaGjaldþrot(cNotandi.VirkurNotandi.ID, skra.ID, strTmpGjaldTmpHheiti, strTmpGjaldTmpSkiptalok, dTmpGjaldTmpHillumetrar);
                        }

                        counter++;

                    }

                }
            }



            try
            {
                // After a completed save, an empty form POST goes to the cacheSlóð address from
                // settings. The response is not read, and any exception reaches the caller after
                // the record is already stored.
                string url = global::Geymsluskrá.Properties.Settings.Default.cacheSlóð;
                var client = new RestClient(url);
                var request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/x-www-form-urlencoded");

                request.AddHeader("cache-control", "no-cache");

                IRestResponse response = client.Execute(request);
            }
            catch (Exception e)
            {
                throw;
            }
            return true;

            #endregion
        }

        #region Fylgiskjöl

        /// <summary>
        /// Rebuilds the attachment tree for the folder strDrif: a green ENDURHLAÐA node comes
        /// first, then one node for the folder with its files as children, and its subfolders are
        /// added by GetDirectory. Each node's Tag holds the path of its file or folder. A missing
        /// folder leaves only the ENDURHLAÐA node. The returned string is always empty, since
        /// GetDirectory only returns an empty string.
        /// </summary>
        private string populateTreeView(string strDrif)
        {

            String output = string.Empty;
            m_trwFylgskjol.Nodes.Clear();

            TreeNode tn = new TreeNode("ENDURHLAÐA");
            tn.ForeColor = Color.Green;
            m_trwFylgskjol.Nodes.Add(tn);



            DirectoryInfo dinfo = new DirectoryInfo(strDrif);
            if (dinfo.Exists)
            {
                FileInfo[] Files = dinfo.GetFiles();
                TreeNode newNode = new TreeNode();

                // The count is shown only when the folder has files, so three files give name (3)
                // and none gives just the name. Subfolders always show a count, even (0).
                if (Files.Length == 0)
                {
                    newNode = new TreeNode(dinfo.Name);
                }
                else
                {
                    newNode = new TreeNode(dinfo.Name + " (" + Files.Length + ")");
                }

                newNode.Tag = strDrif;

                m_trwFylgskjol.Nodes.Add(newNode);


                foreach (FileInfo file in Files)
                {
                    TreeNode newFileNode = new TreeNode(file.Name);
                    newFileNode.Tag = file.FullName;
                    newNode.Nodes.Add(newFileNode);

                }

                output = output + GetDirectory(dinfo.GetDirectories(), newNode);

                newNode.Expand();
            }
            return output;
        }
        /// <summary>
        /// Adds one node per subfolder, titled with its file count and holding its files as
        /// children. Deeper folders are handled by recursing with the same nodeToAddTo before this
        /// folder's own node is added.
        /// </summary>
        private string GetDirectory(System.IO.DirectoryInfo[] subDirs, TreeNode nodeToAddTo)
        {

            string strNodeText = string.Empty;

            System.IO.DirectoryInfo[] subSubDirs;
            foreach (System.IO.DirectoryInfo subDir in subDirs)
            {

                // Array with Files
                System.IO.FileInfo[] Files = subDir.GetFiles();

                TreeNode aNode = new TreeNode(subDir.Name + " (" + Files.Length + ")");
                aNode.Tag = subDir.FullName;
                subSubDirs = subDir.GetDirectories();
                foreach (System.IO.FileInfo file in Files)
                {
                    TreeNode newFileNode = new TreeNode(file.Name);
                    newFileNode.Tag = file.FullName;
                    aNode.Nodes.Add(newFileNode);

                }

                if (subSubDirs.Length != 0)
                {
                    GetDirectory(subSubDirs, nodeToAddTo);
                }
                nodeToAddTo.Nodes.Add(aNode);

            }
            return strNodeText;
        }

        /// <summary>
        /// Returns the paths of files that IsFileLocked reports in strDrif and, through NaMoppur,
        /// in all its subfolders, one per line. It returns an empty string if the folder is missing
        /// or no file is held. It is used after a failed folder move to tell the user which files
        /// to close.
        /// </summary>
        private string ErSkjalOpið(string strDrif)
        {
            string strSkraNr = string.Empty;
            DirectoryInfo dinfo = new DirectoryInfo(strDrif);
            if (dinfo.Exists)
            {
                String[] FilesArray = System.IO.Directory.GetFiles(strDrif);
                foreach (String file in FilesArray)
                {
                    FileInfo f = new FileInfo(file);

                    if (IsFileLocked(f))
                    {
                        strSkraNr = strSkraNr + file + System.Environment.NewLine;
                    }
                }

                strSkraNr = strSkraNr + NaMoppur(dinfo.GetDirectories());

            }
            return strSkraNr;
        }

        /// <summary>
        /// Walks each subfolder depth first, adding the folder's locked files before those of its
        /// subfolders, each followed by a newline.
        /// </summary>
        private string NaMoppur(System.IO.DirectoryInfo[] subDirs)
        {

            string strNodeText = string.Empty;

            System.IO.DirectoryInfo[] subSubDirs;
            System.IO.DirectoryInfo subDir;
            foreach (System.IO.DirectoryInfo subDir1 in subDirs)
            {
                subDir = subDir1;
                subSubDirs = subDir.GetDirectories();

                // Array with Files
                System.IO.FileInfo[] Files = subDir.GetFiles();

                foreach (System.IO.FileInfo file in Files)
                {
                    if (IsFileLocked(file))
                    {
                        strNodeText = strNodeText + file.ToString() + System.Environment.NewLine;
                    }
                }

                if (subSubDirs.Length != 0)
                {
                    strNodeText = strNodeText + NaMoppur(subSubDirs);
                }

            }
            return strNodeText;
        }

        /// <summary>
        /// Opens the file for reading with FileShare.None and closes it at once. Any IOException,
        /// including one for a file that no longer exists, counts as locked. Because the method is
        /// virtual, a subclass can replace the test.
        /// </summary>
        protected virtual bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);

            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }


        #endregion


        /// <summary>
        /// Syncs the record's locations and pallet numbers with RecordId, so it must run after
        /// RecordId is set. Entries in m_arrStaðirVoru that are no longer in m_arrStaðir are
        /// unlinked, every non-empty entry in m_arrStaðir is linked, and each row of the locations
        /// grid is written back.
        /// </summary>
        private void skraStaðsetningar()
        {
            string strStaðsetning;
            string strStaðsetningTmp;
            foreach (string strTmp in m_arrStaðirVoru)
            {
                strStaðsetning = strTmp;


                if (strStaðsetning != string.Empty)
                {
                    strStaðsetningTmp = strStaðsetning.Trim();

                    // The trimmed old entry is compared with m_arrStaðir as stored, so a stored
                    // entry with extra spaces does not match and the location is unlinked.
                    if (!m_arrStaðir.Contains(strStaðsetningTmp))
                    {

                        ClassLibrary.cStaðsetning staðsetning = new ClassLibrary.cStaðsetning(strStaðsetningTmp);
                        staðsetning.Skráning_DelAfhending(RecordId);
                    }
                }

            }


            string[] arrTmp = m_strStaðsetningarVerða.Split('&');
            // Each current location is passed to Skráning_AddAfhending whether or not it was
            // linked before.
            foreach (string strTmp in m_arrStaðir)
            {
                strStaðsetning = strTmp;


                if (strStaðsetning != string.Empty)
                {
                    strStaðsetningTmp = strStaðsetning.Trim();
                    ClassLibrary.cStaðsetning staðsetning = new ClassLibrary.cStaðsetning(strStaðsetningTmp);
                    staðsetning.Skráning_AddAfhending(RecordId, strStaðsetningTmp);
                }
            }

            if (m_dgvStadsetningar.Rows.Count != 0)
            {
                // The grid's DataSource must be a DataTable; each row's Brettanúmer and
                // Staðsetning are written for this record.
                System.Data.DataTable dtTmp = (System.Data.DataTable)m_dgvStadsetningar.DataSource;


                foreach (DataRow row in dtTmp.Rows)
                {
                    ClassLibrary.cAfhendingaskra.uppfæraAfhendinguVegnaBrettaNumers(RecordId, row["Brettanúmer"].ToString(), row["Staðsetning"].ToString());
                }
            }
        }
    }
}
