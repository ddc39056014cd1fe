/*
 * Handlers for a form that previews an imported register and saves it. Selecting a tree node shows
 * one record's fields and scrolls the error grid to that record. The save button turns each table
 * into a "|"-delimited file under c:\kyndill, bulk-loads it and then updates the accession's name,
 * period, locations and repair requests. The table groups written depend on m_strRitskoðun: "opið"
 * writes all of them, "læst" all but the external one, and "ritskoðað" only the external one.
 * m_strAuðkenni is set by the creator button handler here, and the save uses it as the key for
 * every bulk load.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClassLibrary;

namespace Geymsluskrá
{
    public partial class frmForskoða : Form
    {
        /// <summary>
        /// Shows the record whose auðkenni equals the selected node's Name. It takes that record
        /// from EadTable when that table is named "EAD", otherwise from m_dtVerdurYtri when
        /// m_strRitskoðun is "ritskoðað", and otherwise from m_dtVerdur. Each non-empty column
        /// except id, vörslustofnun, tilheyrir_skráningu and skjalamyndari is appended as a bold
        /// label line followed by an indented value line.
        /// </summary>
        void m_trwForskoða_AfterSelect(object sender, TreeViewEventArgs e)
        {
            m_libFærslur.Text = "";
            // The node Name is the record key, used both for the table lookup and for the later
            // search of the error grid.
            string strÞráður = e.Node.Name;
            try
            {
                DataRow[] rbaÞráðFærslur;
                // Column position counter that runs alongside the foreach, because values are read
                // from ItemArray by index. It is incremented for skipped columns too, so it stays
                // aligned with the column being tested.
                int nTeljari = 0;
                if (EadTable.TableName != "EAD")
                {
                    // Innri
                    if (m_strRitskoðun != "ritskoðað")
                    {
                        // Single quotes are doubled so the key stays one string literal in the
                        // Select filter; for example O'Neil becomes 'O''Neil'. Only the first
                        // matching row, [0], is shown. If no row matches, the index throws and the
                        // catch below prints its message.
                        rbaÞráðFærslur = m_dtVerdur.Select("auðkenni = '" + strÞráður.Replace("'", "''") + "'");
                        foreach (DataColumn col in m_dtVerdur.Columns)
                        {
                            // Empty values are skipped as well as the four hidden columns, so a
                            // record shows only the fields it actually fills.
                            if (col.ColumnName != "id" && col.ColumnName != "vörslustofnun" && col.ColumnName != "tilheyrir_skráningu" && col.ColumnName != "skjalamyndari" && rbaÞráðFærslur[0].ItemArray[nTeljari].ToString() != "")
                            {

                                string strLabel = col.ColumnName + ":\r\n";
                                m_libFærslur.SelectionFont = new Font(FontFamily.GenericSerif, 10, FontStyle.Bold);
                                m_libFærslur.AppendText(strLabel);
                                string strValue = " " + rbaÞráðFærslur[0].ItemArray[nTeljari].ToString() + "\r\n";
                                m_libFærslur.AppendText(strValue);
                                m_libFærslur.SelectionFont = new Font(FontFamily.GenericSerif, 12, FontStyle.Regular);
                                m_libFærslur.SelectedText.IndexOf(strValue);
                            }
                            ++nTeljari;

                        }
                    }
                    else
                    { // Ytri
                        // Same display as the internal branch, but it reads the external table,
                        // which is the one chosen when the register is marked "ritskoðað".
                        rbaÞráðFærslur = m_dtVerdurYtri.Select("auðkenni = '" + strÞráður.Replace("'", "''") + "'");
                        foreach (DataColumn col in m_dtVerdurYtri.Columns)
                        {
                            if (col.ColumnName != "id" && col.ColumnName != "vörslustofnun" && col.ColumnName != "tilheyrir_skráningu" && col.ColumnName != "skjalamyndari" && rbaÞráðFærslur[0].ItemArray[nTeljari].ToString() != "")
                            {

                                string strLabel = col.ColumnName + ":\r\n";
                                m_libFærslur.SelectionFont = new Font(FontFamily.GenericSerif, 10, FontStyle.Bold);
                                m_libFærslur.AppendText(strLabel);
                                string strValue = " " + rbaÞráðFærslur[0].ItemArray[nTeljari].ToString() + "\r\n";
                                m_libFærslur.AppendText(strValue);
                                m_libFærslur.SelectionFont = new Font(FontFamily.GenericSerif, 12, FontStyle.Regular);
                                m_libFærslur.SelectedText.IndexOf(strValue);
                            }
                            ++nTeljari;

                        }
                    }

                }
                else
                { // EAD
                    // EAD imports keep everything in EadTable, so m_strRitskoðun is not consulted
                    // in this branch.
                    rbaÞráðFærslur = EadTable.Select("auðkenni = '" + strÞráður.Replace("'", "''") + "'");
                    foreach (DataColumn col in EadTable.Columns)
                    {
                        if (col.ColumnName != "id" && col.ColumnName != "vörslustofnun" && col.ColumnName != "tilheyrir_skráningu" && col.ColumnName != "skjalamyndari" && rbaÞráðFærslur[0].ItemArray[nTeljari].ToString() != "")
                        {

                            string strLabel = col.ColumnName + ":\r\n";
                            m_libFærslur.SelectionFont = new Font(FontFamily.GenericSerif, 10, FontStyle.Bold);
                            m_libFærslur.AppendText(strLabel);
                            // Line breaks inside a value are removed before appending, so "a\r\nb"
                            // is shown as "ab" on the value's single line.
                            string strTexti = rbaÞráðFærslur[0].ItemArray[nTeljari].ToString();
                            strTexti = strTexti.Replace("\r\n", ""); // Þetta virðist hjálpa eitthvað við að fjarlægja innihald XML-skráa í reitum sem eru ekki gerði fyrir slíkt innihald
                            string strValue = " " + strTexti + "\r\n";
                            m_libFærslur.AppendText(strValue);
                            m_libFærslur.SelectionFont = new Font(FontFamily.GenericSerif, 12, FontStyle.Regular);
                            m_libFærslur.SelectedText.IndexOf(strValue);
                        }
                        ++nTeljari;

                    }
                }
            }
            catch (Exception Ex)
            {
                // Reached on any exception in the lookup, including a key with no matching row.
                // The text written so far stays in place and the dark red note is appended after
                // it.
                m_libFærslur.SelectionFont = new Font(FontFamily.GenericSerif, 10, FontStyle.Bold);
                m_libFærslur.SelectionColor = Color.DarkRed;
                m_libFærslur.AppendText("Þar sem villur eru í skránni er innihald ekki til staðar");
            }

            // Scrolls the error grid to rows for the same key. The loop does not stop at the first
            // hit, so when several rows match, the last one ends up as the first displayed row.
            foreach (DataGridViewRow drVilla in m_dgvVillur.Rows)
            {
                if (drVilla.Cells["auðkenni"].Value.ToString() == strÞráður)
                {
                    m_dgvVillur.FirstDisplayedScrollingRowIndex = drVilla.Index;
                }
            }
        }

        /// <summary>
        /// Saves the register after the user confirms. Steps run in order: rewrite copy paths,
        /// clear the export files, write and bulk-load each table group allowed by m_strRitskoðun,
        /// move storage locations, recompute the accession's name and period, update repair
        /// requests, report counts, then move or copy the folder via flytjaSkra.
        /// </summary>
        private void m_btnVista_Click(object sender, EventArgs e)
        {
            // Placeholders: {0} is the collection name, {1}–{3} are the handover's name, year and
            // number, {4} is the creator label and {5} is the label naming which form of the
            // creator's name matched.
            string strSpurðu = "Viltu tengja þetta safn \"{0}\" við afhendingu \"{1} {2}/{3}\". \r\n Tengja skjalamyndara \"{4}\" tekið úr {5}";
            DialogResult drRitskoðun = MessageBox.Show(string.Format(strSpurðu, m_tboHeitiSafns.Text, Handover.Heiti, Handover.Afhendingaár, Handover.Afhendinganúmer, m_lblSkjalamyndari.Text, m_lblSkjalNafnFra.Text), "Vista skjalaskrá", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (drRitskoðun == DialogResult.OK)
            {
                // Per-table counts shown in the final message. nFærsla is a row counter that each
                // export section resets before use.
                int nUtHlaðið = 0;
                int nUtHlaðið2 = 0;
                int nTmbStadur = 0;
                int nTmbPantanir = 0;
                int nFærsla = 0;
                // The button is disabled for the whole save and this method does not turn it back
                // on. Because Application.DoEvents runs during the export loops, a second click
                // could otherwise start another save.
                m_btnVista.Enabled = false;

                // Búum til kyndils möppuna ef hún er ekki þar fyrir
                if (!Directory.Exists(@"c:\kyndill"))
                {
                    // Export folder for the delimited files that the bulk loads read.
                    Directory.CreateDirectory(@"c:\kyndill");
                }

                // Only for spreadsheet imports. Copy paths are rewritten in m_dtVerdur itself
                // before the internal export, so the rewritten value is what gets loaded. For
                // example, D:\x\y\z\w\2019\A\B\img.jpg splits into 9 parts, and parts 5–8 give
                // 2019/A/B/img.jpg as the URL path.
                if (m_bExcell)
                {
                    foreach (DataRow dr in m_dtVerdur.Rows)
                    {
                        if (dr["tilvist_afrita"].ToString() != "")
                        {
                            string strAfrit = dr["tilvist_afrita"].ToString();
                            string[] strTmb = strAfrit.Split('\\');
                            string strTungulykill = strAfrit;
                            // A copy path split on backslashes into 9 parts has its last four made
                            // the URL path, one of 10 or more parts 5 to 9 (anything after part 9
                            // is dropped); a shorter path is kept as it is.
                            if (strTmb.Length == 9)
                            {
                                strTungulykill = "http://myndir.example/myndir/Tunakort/" + strTmb[5] + "/" + strTmb[6] + "/" + strTmb[7] + "/" + strTmb[8];
                            }
                            else if (strTmb.Length > 9)
                            {
                                strTungulykill = "http://myndir.example/myndir/Tunakort/" + strTmb[5] + "/" + strTmb[6] + "/" + strTmb[7] + "/" + strTmb[8] + "/" + strTmb[9];
                            }
                            // A value that was already rewritten contains no backslash and splits
                            // into one part, so running this again leaves it unchanged.
                            dr["tilvist_afrita"] = strTungulykill;
                        }
                    }
                }

                // Hreinsum CSV skrárnar til að koma megi inn nýjum gögnum
                File.Delete(@"c:\kyndill\innri.txt");
                // Every row below is appended with AppendAllText, so a leftover file would load
                // its old rows again ahead of the new ones. File.Delete does nothing when the file
                // is absent.
                File.Delete(@"c:\kyndill\ytri.txt");
                File.Delete(@"c:\kyndill\stadur.txt");
                File.Delete(@"c:\kyndill\pantanir.txt");
                // Vista gögn fyrir innri og/eða ytri grunn, með tilliti til stöðunar skráningar
                if (m_dtVerdur.Rows.Count != 0 && (m_strRitskoðun == "opið" || m_strRitskoðun == "læst"))
                {
                    #region innri

                    // The progress bar counts internal rows one step per written row.
                    m_prgBuaTil.Value = 0;
                    m_prgBuaTil.Maximum = m_dtVerdur.Rows.Count;
                    m_prgBuaTil.Step = 1;
                    // Each row becomes one line: values joined by "|" (a "\", "|" or "#" in them
                    // escaped by "\"), true as 1 and false as 0, dates as yyyy-MM-dd HH:mm:ss, a
                    // null date as \N, and a "#" terminator with a line break after every row
                    // except the last.
                    foreach (DataRow dr in m_dtVerdur.Rows)
                    {
                        // Fyrirspurn vistuð
                        bool fyrstaLína = true;
                        // Each row is built from scratch. fyrstaLína keeps a separator off the
                        // front, so n columns give n−1 "|".
                        string strTexti = string.Empty;
                        foreach (DataColumn dcDálkur in m_dtVerdur.Columns)
                        {
                            if (!fyrstaLína)
                                strTexti += "|";
                            // Booleans are tested on their text: DBNull gives "", which is written
                            // as 0. For example, columns (5, true, null date, "a|b") produce
                            // 5|1|\N|a\|b#.
                            if (dcDálkur.DataType.ToString() == "System.Boolean")
                            {
                                if (dr[dcDálkur].ToString() == "True")
                                {
                                    strTexti += "1";
                                }
                                else
                                {
                                    strTexti += "0";
                                }
                            }
                            // This is a separate if, not an else. The else-if after it excludes
                            // Boolean explicitly, so a Boolean column is still written once only.
                            if (dcDálkur.DataType.ToString() == "System.DateTime")
                            {
                                if (dr[dcDálkur] != DBNull.Value)
                                {
                                    DateTime datagildi = (DateTime)dr[dcDálkur];
                                    strTexti += datagildi.ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                else
                                {
                                    strTexti += @"\N";
                                }
                            }
                            else if (dcDálkur.DataType.ToString() != "System.Boolean" && dcDálkur.DataType.ToString() != "System.DateTime")
                            {
                                // Other values are written with the bulk file's escape "\" before
                                // each "\", "|" and "#" in them, so they load as they stand.
                                strTexti += dr[dcDálkur].ToString().Replace("\\", "\\\\").Replace("|", "\\|").Replace("#", "\\#");
                            }
                            fyrstaLína = false;
                        }
                        // nFærsla decides the line ending. With 3 rows, rows 1 and 2 end with "#"
                        // plus a newline and row 3 ends with "#" alone, so the file has no
                        // trailing empty line.
                        ++nFærsla;
                        if (nFærsla != m_dtVerdur.Rows.Count)
                        {
                            File.AppendAllText(@"c:\kyndill\innri.txt", strTexti + "#" + Environment.NewLine);
                        }
                        else
                        {
                            File.AppendAllText(@"c:\kyndill\innri.txt", strTexti + "#");
                        }
                        m_lblBuaTil.Text = string.Format("Innri grunnur {0}/{1}", nFærsla, m_prgBuaTil.Maximum);
                        m_prgBuaTil.PerformStep();
                        // Lets the form repaint the label and progress bar during a long export.
                        // Other queued UI events can also run here.
                        Application.DoEvents();
                    }

                    // The return value is reported as the number of records written to the
                    // internal database.
                    nUtHlaðið = ClassLibrary.cMisc.bulkLoad(@"c:\kyndill\innri.txt", m_strAuðkenni, "skráningar", null);
                    // Upplýsingar um skjalamyndarann færðar
                    try
                    {
                        // The record is reloaded by m_strAuðkenni and the active user. The creator
                        // link for the accession is deleted first and then saved again from the
                        // reloaded record's fields. Any exception in this block is caught and the
                        // save continues.
                        ClassLibrary.cSkráning skrá = new cSkráning(m_strAuðkenni, ClassLibrary.cNotandi.VirkurNotandi.ID);
                        cSkjalamyndari.eydaTilvistAfhendingar(m_strAuðkenni);
                        cSkjalamyndari.vistaTilvistAfhendingSkjalamyndara(skrá.Auðkenni, skrá.Skjalamyndari, skrá.Vörslustofnun, cNotandi.VirkurNotandi.Nafn, skrá.Dags_skráð);
                    }
                    catch (Exception)
                    {
                    }
                    // Upplýsingum færðar um innri skráningar í ytri töflu
                    try
                    {
                        // Links the accession (year, number) to the newly loaded record's ID.
                        // Failures are caught here too, so the external export still runs.
                        ClassLibrary.cSkráning skrá = new cSkráning(m_strAuðkenni, ClassLibrary.cNotandi.VirkurNotandi.ID);
                        cAfhendingaskra.uppfæraAfhendingVegnaGeymsluskráar(Handover.Afhendingaár, Handover.Afhendinganúmer, m_strAuðkenni, skrá.ID);
                    }
                    catch (Exception Ex)
                    {
                    }
                    #endregion innri
                }

                // The external export runs for "opið" and "ritskoðað".
                if (m_dtVerdurYtri.Rows.Count != 0 && (m_strRitskoðun == "opið" || m_strRitskoðun == "ritskoðað"))
                {
                    #region ytri
                    m_prgBuaTil.Value = 0;
                    m_prgBuaTil.Maximum = m_dtVerdurYtri.Rows.Count;
                    m_prgBuaTil.Step = 1;
                    // Reset is required: the internal loop left nFærsla at its row count, and
                    // without the reset the last-row check would place the final newline wrongly.
                    nFærsla = 0;
                    foreach (DataRow dr in m_dtVerdurYtri.Rows)
                    {
                        // Fyrirspurn vistuð
                        bool fyrstaLína = true;
                        string strTexti = string.Empty;
                        foreach (DataColumn dcDálkur in m_dtVerdurYtri.Columns)
                        {
                            if (!fyrstaLína)
                                strTexti += "|";

                            if (dcDálkur.DataType.ToString() == "System.Boolean")
                            {
                                if (dr[dcDálkur].ToString() == "True")
                                {
                                    strTexti += "1";
                                }
                                else
                                {
                                    strTexti += "0";
                                }
                            }
                            if (dcDálkur.DataType.ToString() == "System.DateTime")
                            {
                                if (dr[dcDálkur] != DBNull.Value)
                                {
                                    DateTime datagildi = (DateTime)dr[dcDálkur];
                                    strTexti += datagildi.ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                else
                                {
                                    strTexti += @"\N";
                                }
                            }
                            else if (dcDálkur.DataType.ToString() != "System.Boolean" && dcDálkur.DataType.ToString() != "System.DateTime")
                            {
                                strTexti += dr[dcDálkur].ToString().Replace("\\", "\\\\").Replace("|", "\\|").Replace("#", "\\#");
                            }
                            fyrstaLína = false;
                        }
                        ++nFærsla;
                        if (nFærsla != m_dtVerdurYtri.Rows.Count)
                        {
                            File.AppendAllText(@"c:\kyndill\ytri.txt", strTexti + "#" + Environment.NewLine);
                        }
                        else
                        {
                            File.AppendAllText(@"c:\kyndill\ytri.txt", strTexti + "#");
                        }
                        m_lblBuaTil.Text = string.Format("Ytri grunnur {0}/{1}", nFærsla, m_prgBuaTil.Maximum);
                        m_prgBuaTil.PerformStep();
                        Application.DoEvents();
                    }

                    // Its result becomes the external count in the summary.
                    nUtHlaðið2 = ClassLibrary.cMisc.bulkLoadYtri(@"c:\kyndill\ytri.txt", m_strAuðkenni, "skráningar");
                    #endregion ytri
                }

                // Location rows use the same line format but no progress bar. Their table is also
                // passed to bulkLoad.
                if (m_dtStadGeymsla.Rows.Count != 0 && (m_strRitskoðun == "opið" || m_strRitskoðun == "læst"))
                {
                    #region staðsetningar
                    // Staðsetningar
                    if (m_dtStadGeymsla.Rows.Count != 0)
                    {
                        nFærsla = 0;
                        foreach (DataRow dr in m_dtStadGeymsla.Rows)
                        {
                            // Fyrirspurn vistuð
                            bool fyrstaLína = true;
                            string strTexti = string.Empty;
                            foreach (DataColumn dcDálkur in m_dtStadGeymsla.Columns)
                            {
                                if (!fyrstaLína)
                                    strTexti += "|";
                                if (dcDálkur.DataType.ToString() == "System.Boolean")
                                {
                                    if (dr[dcDálkur].ToString() == "True")
                                    {
                                        strTexti += "1";
                                    }
                                    else
                                    {
                                        strTexti += "0";
                                    }
                                }
                                if (dcDálkur.DataType.ToString() == "System.DateTime")
                                {
                                    if (dr[dcDálkur] != DBNull.Value)
                                    {
                                        DateTime datagildi = (DateTime)dr[dcDálkur];
                                        strTexti += datagildi.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    else
                                    {
                                        strTexti += @"\N";
                                    }
                                }
                                else if (dcDálkur.DataType.ToString() != "System.Boolean" && dcDálkur.DataType.ToString() != "System.DateTime")
                                {
                                    strTexti += dr[dcDálkur].ToString().Replace("\\", "\\\\").Replace("|", "\\|").Replace("#", "\\#");
                                }
                                fyrstaLína = false;
                            }
                            ++nFærsla;
                            if (nFærsla != m_dtStadGeymsla.Rows.Count)
                            {
                                File.AppendAllText(@"c:\kyndill\stadur.txt", strTexti + "#" + Environment.NewLine);
                            }
                            else
                            {
                                File.AppendAllText(@"c:\kyndill\stadur.txt", strTexti + "#");
                            }
                        }

                        // The load result is the location count shown in the summary and used
                        // below to colour the location panel.
                        nTmbStadur = ClassLibrary.cMisc.bulkLoad(@"c:\kyndill\stadur.txt", m_strAuðkenni, "skráningar_staðsetningar", m_dtStadGeymsla);
                    }
                    #endregion staðsetningar
                }

                // When the register brings no storage locations of its own, the accession's
                // locations are moved to the first internal record instead, if there is one.
                if ((m_strRitskoðun == "opið" || m_strRitskoðun == "læst") && (m_dtStadGeymsla.Rows.Count == 0 && Handover.Staðsetningar.Rows.Count != 0) && m_dtVerdur.Rows.Count != 0)
                {
                    // Each accession location is added to the id of m_dtVerdur's first row and
                    // then removed from the accession by Handover.ID, so the location moves from
                    // the accession to the record.
                    nFærsla = 0;
                    foreach (DataRow dr in Handover.Staðsetningar.Rows)
                    {
                        cStaðsetning staðsetning = new cStaðsetning(dr["Staðsetning"].ToString());
                        staðsetning.Skráning_Add(Convert.ToInt32(m_dtVerdur.Rows[0]["id"]));
                        staðsetning.Skráning_DelAfhending(Handover.ID);
                    }
                    // Reports how many accession locations were moved, not a bulk-load result.
                    nTmbStadur = Handover.Staðsetningar.Rows.Count;
                }

                // MyndaPantanir
                if (m_dtPantanir.Rows.Count != 0 && (m_strRitskoðun == "opið" || m_strRitskoðun == "læst"))
                {
                    if (m_dtPantanir.Rows.Count != 0)
                    {
                        // Order rows use the same format as the other exports, without a progress
                        // bar, and go to the "pontun" table.
                        nFærsla = 0;
                        foreach (DataRow dr in m_dtPantanir.Rows)
                        {
                            // Fyrirspurn vistuð
                            bool fyrstaLína = true;
                            string strTexti = string.Empty;
                            foreach (DataColumn dcDálkur in m_dtPantanir.Columns)
                            {
                                if (!fyrstaLína)
                                    strTexti += "|";
                                if (dcDálkur.DataType.ToString() == "System.Boolean")
                                {
                                    if (dr[dcDálkur].ToString() == "True")
                                    {
                                        strTexti += "1";
                                    }
                                    else
                                    {
                                        strTexti += "0";
                                    }
                                }
                                if (dcDálkur.DataType.ToString() == "System.DateTime")
                                {
                                    if (dr[dcDálkur] != DBNull.Value)
                                    {
                                        DateTime datagildi = (DateTime)dr[dcDálkur];
                                        strTexti += datagildi.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    else
                                    {
                                        strTexti += @"\N";
                                    }
                                }
                                else if (dcDálkur.DataType.ToString() != "System.Boolean" && dcDálkur.DataType.ToString() != "System.DateTime")
                                {
                                    strTexti += dr[dcDálkur].ToString().Replace("\\", "\\\\").Replace("|", "\\|").Replace("#", "\\#");
                                }
                                fyrstaLína = false;
                            }
                            ++nFærsla;
                            if (nFærsla != m_dtPantanir.Rows.Count)
                            {
                                File.AppendAllText(@"c:\kyndill\pantanir.txt", strTexti + "#" + Environment.NewLine);
                            }
                            else
                            {
                                File.AppendAllText(@"c:\kyndill\pantanir.txt", strTexti + "#");
                            }
                        }
                        nTmbPantanir = ClassLibrary.cMisc.bulkLoad(@"c:\kyndill\pantanir.txt", m_strAuðkenni, "pontun", null);
                    }

                }

                // The accession is reloaded after the loads above, so its register list includes
                // the register just saved.
                cAfhendingaskra afh2 = new cAfhendingaskra(Handover.ID);
                // Sentinels: any parsed start year below 3000 replaces start_year, and any end
                // year above 0 replaces end_year. If no period parses, 3000 and 0 are what get
                // stored.
                int start_year = 3000;
                int end_year = 0;

                DataTable dtGeymslu = afh2.Geymsluskrár;
                string nafnaRunan = string.Empty;
                if (dtGeymslu.Rows.Count != 0)
                {
                    int nTeljari = 0;
                    foreach (DataRow rowFæra in dtGeymslu.Rows)
                    {
                        // Regular expression
                        Regex re = new Regex(@"^\d{4}$");
                        // A period of one year ("1950", no "-") is both its first and its second
                        // half; only halves that are exactly four digits once trimmed count.
                        string[] words = rowFæra["tímabil"].ToString().Split('-');
                        // For example, periods "1950-1960", "1945" and "ca. 1900" give start 1945
                        // and end 1960; "ca. 1900" matches neither regex. "1950 - 1960" also
                        // counts, because Trim is applied before matching and Convert.ToInt32
                        // accepts surrounding spaces.
                        string firstHalf = words[0];
                        string secondHalf = words[words.Length - 1];
                        if (re.IsMatch(firstHalf.Trim()))
                        {
                            if (Convert.ToInt32(firstHalf) < start_year)
                            {
                                start_year = Convert.ToInt32(firstHalf);
                            }
                        }
                        if (re.IsMatch(secondHalf.Trim()))
                        {
                            if (Convert.ToInt32(secondHalf) > end_year)
                            {
                                end_year = Convert.ToInt32(secondHalf);
                            }
                        }
                        // Register names are joined with " / ", so "A" and "B" give "A / B".
                        // nTeljari only distinguishes the first row.
                        if (nTeljari == 0)
                        {
                            nafnaRunan = rowFæra["heiti"].ToString();
                            nTeljari += 1;
                        }
                        else
                        {
                            nafnaRunan = nafnaRunan + " / " + rowFæra["heiti"].ToString();
                        }
                        nTeljari += 1;
                    }
                }
                else
                {
                    // Ef safn er að koma í fyrsta sinn 
                    nafnaRunan = m_lblSkjalamyndari.Text;
                }
                // Uppfærslum heiti og tímabil afhendinga
                cAfhendingaskra.uppfæraHeitiAfhendingar(Handover.ID, nafnaRunan);
                // Stores the recomputed years; see the sentinels above.
                cAfhendingaskra.uppfæraTimabilAfhendingar(Handover.ID, start_year, end_year);

                // Only repair rows whose beidni is "1" are passed on, with their auðkenni and id,
                // and only those are counted in the summary.
                int nViðgerðir = 0;
                if (m_dtViðgerðir.Rows.Count != 0)
                {
                    foreach (DataRow dr in m_dtViðgerðir.Rows)
                    {
                        if (dr["beidni"].ToString() == "1")
                        {
                            string strÚtId = dr["auðkenni"].ToString();
                            string strId = dr["id"].ToString();
                            cMisc.uppFæraAuðkenniViðgerð(strÚtId, strId);
                            ++nViðgerðir;
                        }
                    }
                }

                // The five counts are internal, external, locations, orders and repairs. A section
                // that did not run reports 0.
                string strMsg = "Skráði {0} færslum á innri grunn \r\n Skráði {1} færslum á ytri grunn \r\n uppfærði {2} staðsetningar, {3} pantanir og {4} viðgerðarskýrslur";
                MessageBox.Show(string.Format(strMsg, nUtHlaðið, nUtHlaðið2, nTmbStadur, nTmbPantanir, nViðgerðir));
                // The location panel turns green only when locations were loaded or moved. The
                // register panel turns green after every confirmed save.
                if (nTmbStadur != 0)
                {
                    m_lblStadurGeymsla.Text = string.Format("Safn Skráð á {0} staði", nTmbStadur);
                    m_grbStaðsetningar.ForeColor = Color.DarkGreen;
                    m_flpStaðsetning.ForeColor = Color.Black;
                }
                m_grbGeymsluskra.ForeColor = Color.DarkGreen;
                m_flpGeymsluskra.ForeColor = Color.Black;
                // The joined register name becomes the folder name.
                flytjaSkra(nafnaRunan);
            }
        }

        /// <summary>
        /// Builds the target folder as the institution's Fylgiskjol path plus the cleaned name and
        /// " year_number". If that differs from m_strMappa, the folder is moved there and any
        /// failure is ignored. If it is the same, the folder and its xml subfolder are ensured and
        /// the source file m_strSlod is copied into xml, overwriting any older copy.
        /// </summary>
        private void flytjaSkra(string strHeiti)
        {
            FileInfo fiUpphafsstaður = new FileInfo(m_strSlod);
            cVörslustofnun vs = new cVörslustofnun(ClassLibrary.cNotandi.VirkurNotandi.VörslustofnunID);
            // Removes ':' and '"' and turns '/' into '_'. For example, "A / B" with year 2021 and
            // number 7 becomes "A _ B 2021_7".
            strHeiti = strHeiti.Replace(":", "");
            strHeiti = strHeiti.Replace("\"", "");
            strHeiti = strHeiti.Replace("/", "_");
            // An empty name is replaced by a placeholder so the folder name never starts with the
            // space before the year.
            if(strHeiti == string.Empty) { strHeiti = "[Vantar heiti]"; }
            string strÁfangasvæði = vs.Fylgiskjol + "\\" + strHeiti + " " + Handover.Afhendingaár + "_" + Handover.Afhendinganúmer;
            // The source file is copied only in the else branch, where the folder already sits at
            // its target path.
            if (strÁfangasvæði != m_strMappa)
                { try { Directory.Move(m_strMappa, strÁfangasvæði); } catch (Exception Ex) { } }
            else
            {
                // The xml subfolder is created here only together with a newly created target
                // folder.
                if (!Directory.Exists(strÁfangasvæði))
                {
                    Directory.CreateDirectory(strÁfangasvæði);
                    if (!Directory.Exists(strÁfangasvæði + @"\xml"))
                    {
                        Directory.CreateDirectory(strÁfangasvæði + @"\xml");
                    }
                }
                strÁfangasvæði = strÁfangasvæði + @"\xml";
                // The file keeps its original name; true overwrites an earlier copy.
                fiUpphafsstaður.CopyTo(strÁfangasvæði + @"\" + fiUpphafsstaður.Name, true);
            }
            
        }

        /// <summary>
        /// Skrá eða velja skjalamyndara
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnSkraSkjalamyndara_Click(object sender, EventArgs e)
        {
            // When no creator is chosen yet (ID 0), the name is seeded from the first row: non-EAD
            // tables pass "Skjalamyndari" through cMisc.convertCharsMacToWin, and EAD tables use
            // "heiti_skjalamyndara" as it is.
            stillaViðmót(m_flpSkjalamyndari.Name);
            if (EadTable.TableName != "EAD" && Creator.ID == 0)
            {
                Creator.Heiti = cMisc.convertCharsMacToWin(EadTable.Rows[0]["Skjalamyndari"].ToString());
            }
            else if (EadTable.TableName == "EAD" && Creator.ID == 0)
            {
                Creator.Heiti = EadTable.Rows[0]["heiti_skjalamyndara"].ToString();
            }
            
            // The name is captured before the dialog so it can afterwards be compared with the
            // name forms of whichever creator the dialog returns.
            string strHeitiSkjalamyndara = Creator.Heiti;
            Creator.Tungumál = "isl";
            frmSkraSkjalamyndara frmSkjalamyndari = new frmSkraSkjalamyndara(Creator);
            frmSkjalamyndari.ShowDialog();
            // The dialog's result replaces Creator even if the user picked a different creator
            // than the seeded one.
            Creator = frmSkjalamyndari.skjalagaur;
            // The comparisons ignore case and each one can overwrite the label. If several name
            // forms match, the last one wins: 5.1.5 beats 5.1.4, which beats 5.1.3 and 5.1.2.
            bool fannstAthugun = false;
            // Ef skjalamyndari fannst þá er nafn gerðar birt fyrir ofan heiti
            if (strHeitiSkjalamyndara.ToLower() == Creator.Heiti.ToLower())
            {
                m_lblSkjalNafnFra.Text = "5.1.2. Opinbert heiti";
                fannstAthugun = true;
            }
            if (strHeitiSkjalamyndara.ToLower() == Creator.ErlentHeiti.ToLower())
            {
                m_lblSkjalNafnFra.Text = "5.1.3. Erlent heiti";
                fannstAthugun = true;
            }
            if (strHeitiSkjalamyndara.ToLower() == Creator.AnnaðHeitiAðlagað.ToLower())
            {
                m_lblSkjalNafnFra.Text = "5.1.4. Annað heiti aðlagað";
                fannstAthugun = true;
            }
            if (strHeitiSkjalamyndara.ToLower() == Creator.AnnaðHeiti.ToLower())
            {
                m_lblSkjalNafnFra.Text = "5.1.5. Annað heiti";
                fannstAthugun = true;
            }
            if (fannstAthugun == false)
            {
                m_lblSkjalNafnFra.Text = "Ath - nafn skjalamyndara er ekki í þessari skrá";
            }
            // The identifier is built as IS-institution-creator-year-number, with the year padded
            // to four digits and the number to three, e.g. 2021 and 7 give "-2021-007". An EAD
            // table has no year and number columns; its root row carries the identifier.
            m_strAuðkenni = EadTable.TableName == "EAD" ? EadTable.Rows[0]["auðkenni"].ToString() : "IS-" + cVörslustofnun.sækjaEinindi(cNotandi.VirkurNotandi.VörslustofnunID, "auðkenni") + "-" + Creator.Auðkenni + "-" + Convert.ToInt32(EadTable.Rows[0]["Afh._ár"]).ToString("0000") + "-" + Convert.ToInt32(EadTable.Rows[0]["Afh._nr"]).ToString("000");
            // The save handler uses this key for every bulk load and for reloading the record.
            m_lblAuðkenni.Text = m_strAuðkenni;
            m_btnSkraSkjalamyndara.Text = "Breyta skjalamyndara";
            // The creator counts as set only when it has a database ID and one of its name forms
            // matched the imported name. Otherwise m_strSkjalamyndari is cleared and the panel
            // turns red.
            if (Creator.ID != 0 && fannstAthugun)
            {
                m_grbSkjalamyndari.ForeColor = Color.DarkGreen;
                m_flpSkjalamyndari.ForeColor = Color.Black;
                m_lblSkjalamyndari.Text = strHeitiSkjalamyndara;
                m_strSkjalamyndari = Creator.Auðkenni;
                m_lblSkjalamyndariGerð.Text = Creator.Gerð;
            }
            else
            {
                // Reached both for an unsaved creator (ID 0) and for a saved one whose names do
                // not include the imported name.
                m_grbSkjalamyndari.ForeColor = Color.DarkRed;
                m_flpSkjalamyndari.ForeColor = Color.Black;
                m_lblSkjalamyndari.Text = string.Format("Skjalamyndari {0} ekki skráður", strHeitiSkjalamyndara);
                m_strSkjalamyndari = string.Empty;
                m_lblSkjalamyndariGerð.Text = "";
            }
        }

        private void m_chbViðvörun_CheckedChanged(object sender, EventArgs e)
        {
            // Refreshes the grid and counts whenever the warning box is toggled.
            sýnaViðvaranir();
        }

        /// <summary>
        /// LIKE with a trailing % is a prefix match. The warning count in the checkbox text is
        /// refreshed on every call. Checked shows all of m_dtVillur; unchecked shows only the rows
        /// starting with "Villa:".
        /// </summary>
        private void sýnaViðvaranir()
        {
            // Gerum filter til að geta sýnt alla villu línuna 
            string filter = string.Format("villa like '{0}'", "Viðvörun:%");

            // ToTable gives a separate copy, so the filtered count never changes m_dtVillur.
            DataView dv = new DataView(m_dtVillur);
            dv.RowFilter = filter;
            DataTable Result = dv.ToTable();
            m_chbViðvörun.Text = string.Format("Sýna viðvaranir ({0})", Result.Rows.Count);

            // When checked, rows starting with neither prefix are also shown, and the label counts
            // every row.
            if (m_chbViðvörun.Checked)
            {
                m_dgvVillur.DataSource = m_dtVillur;
                m_lblFjVilla.Text = "Villur og viðvaranir: " + m_dtVillur.Rows.Count;
            }
            else
            {

                // When unchecked, the grid is bound to a copy holding only the error rows.
                filter = string.Format("villa like '{0}'", "Villa:%");

                DataView dv2 = new DataView(m_dtVillur);
                dv2.RowFilter = filter;
                DataTable Result2 = dv2.ToTable();
                m_dgvVillur.DataSource = Result2;
                m_lblFjVilla.Text = "Villur: " + Result2.Rows.Count;
            }
        }

        /// <summary>
        /// Ef smellt er á einhvern hluta í flowLayoutPanel:number er viðmótið stillt rétt
        /// </summary>
        private void m_flpAfhending_Click(object sender, EventArgs e)
        {
            // The cast requires that this handler is attached only to FlowLayoutPanel controls.
            // The panel's Name selects the interface state in stillaViðmót.
            FlowLayoutPanel flp = (FlowLayoutPanel)sender;
            string sName = flp.Name;
            stillaViðmót(sName);
        }
    }
}
