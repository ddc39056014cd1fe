/*
 * Builds a flat register table from the tables held in m_ds and adds it back to m_ds under the
 * name "EAD". Each unitid row becomes one output row. Its level comes from how many dash-separated
 * segments its unitid_Text has. Its descriptive columns are filled from optional section tables
 * such as acqinfo, bioghist or processinfo, matched through the did table's c01_ID to c05_ID keys.
 * Every row takes a fresh id from a counter that starts above cSkráning.sækjaMaxID(), and points
 * to its parent through tilheyrir_skráningu. The parent is found by searching the rows already
 * added for the unitid minus its last segment, so input order matters. An Örk can add its
 * enclosing Kassi row on the fly.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;

namespace Geymsluskrá
{
    partial class ImportControl
    {
        /// <summary>
        /// Reads unitid, unittitle and persname unconditionally, and did for every level except
        /// Kassi, so those tables must exist. Every other section table and key column is probed
        /// first and skipped when absent. unittitle and persname are read by position, so the i-th
        /// row of each must belong to the i-th unitid row. The result is appended to m_ds at the
        /// very end, so running this again while a table named "EAD" is already in m_ds fails at
        /// that final Tables.Add.
        /// </summary>
        private void fyllEADTOFLU()
        {
            // Only this table's schema is used. Clone below copies its columns and constraints but
            // no rows, so dt starts empty with exactly the column names the writes further down
            // depend on.
            DataTable dtSkra = cSkráning.sækjaTomaGeymsluskra();    

            // Read once before the loop; the same value is stamped on every output row, including
            // every Kassi row created for an Örk.
            int vorslustofnun = cNotandi.VirkurNotandi.VörslustofnunID;
            // dt both collects the output and is searched with Select while it is being filled,
            // which is how parents are found. A row can only be linked to rows added in earlier
            // iterations, never to ones that come later in the unitid table.
            DataTable dt = dtSkra.Clone();
            // i is the zero-based position of the current unitid row. It is advanced at the very
            // end of each iteration, indexes unittitle and persname in step with the loop and
            // feeds the progress text.
            int icount = 0, i = 0;
            // Running id for every row added to dt, Kassi rows created for an Örk included.
            // Example: if sækjaMaxID() returns 120, the first unitid row gets 121. An Örk that
            // needs a new Kassi then consumes two ids, the Kassi taking the lower one and the Örk
            // the next.
            int flukerfisnumerallaskra = cSkráning.sækjaMaxID() + 1;

            // Rows are processed in table order and that order is load-bearing. An Afhending must
            // precede its Yfirskjalaflokkur, that its Skjalaflokkur, and so on down to Skjal,
            // because each child searches dt for a parent that is already there.
            foreach (DataRow item in m_ds.Tables["unitid"].Rows)
            {
                // Made from dt, so it has dt's columns. Any column no branch writes keeps the
                // column's default value, which is DBNull unless the schema sets something else.
                DataRow dr = dt.NewRow();

                // The segment count of this text drives every decision below. Example: "A-B-C-D-E"
                // splits into five parts and is handled as Afhending; "A-B-C-D-E-F" has six and is
                // a Yfirskjalaflokkur whose parent identifier is "A-B-C-D-E".
                string astr = item["unitid_Text"].ToString();
                // Split keeps empty entries, so a doubled or trailing dash adds a segment and
                // moves the row to a different level.
                string[] arr = astr.Split('-');
                // The third segment is passed to cSkjalamyndari.sækjaIdEftirAuðkenni. Its string
                // result is written to skjalamyndari on this row and on any Kassi created for it.
                // An identifier with fewer than three segments throws IndexOutOfRangeException
                // here, before any level is decided.
                string skjalamyndari = cSkjalamyndari.sækjaIdEftirAuðkenni(arr[2]);
                // Stays empty for Afhending, which is top-level. Every other level sets it to the
                // unitid without its last segment, which is exactly the auðkenni its parent row
                // was stored under.
                string auðkenniSkráningar = string.Empty;
                // Stays empty when the segment count is outside 5 to 10. Such a row still runs
                // through the shared code after the switch and is added with an empty
                // upplýsingastig, using the non-Afhending parent search with an empty
                // auðkenniSkráningar.
                string upplýsingastig = string.Empty;

                // did_id vísar í c0X_id hvers konar td er ef eitthvað er eða t.d. hvort sé is hluti af c0X.
                int did_id = Convert.ToInt32(item["did_Id"]);

                // Only the key of the row's own level is ever assigned. It stays 0 when the did
                // table has no row for did_id, and the section lookups then search for key 0.
                int c01_Id = 0, c02_Id = 0, c03_Id = 0, c04_Id = 0,  c05_Id = 0;

                // Levels 5, 6, 7, 9 and 10 run the same set of section lookups, keyed on c01_ID,
                // c02_ID, c03_ID, c04_ID and c05_ID respectively. Level 8 only sets its level and
                // parent identifier. A change to one section's mapping must be repeated in every
                // case to keep the levels consistent.
                switch (arr.Length)
                {
                    // Afhending is the root level. Only its descriptive columns are filled here;
                    // the shared code after the switch gives it an id and a tilheyrir_skráningu of
                    // 0 without any parent search.
                    case 5:
                        //XXXX-XXXX-XXXX F2014 000001 XX  Þetta er afhending      
                        //------------------Sækja upplýsingar í ead----------------------------//
                        upplýsingastig = "Afhending";
                        // The did row carries the structural key of this component. Select returns
                        // every match, but only the first is used. When a row matches, the did
                        // table must have a c01_ID column, or the indexer below throws.
                        DataRow[] rowDid = m_ds.Tables["did"].Select(string.Format("did_id = '{0}'", did_id));
                        if (rowDid.Length != 0)
                        {
                            // Convert.ToInt32 throws InvalidCastException if the matched did row
                            // holds DBNull in c01_ID, so every did row reached from an Afhending
                            // identifier needs that key filled.
                            c01_Id = Convert.ToInt32(rowDid[0]["c01_ID"]);
                        }
                        // Both the table and its key column are probed. A section that never
                        // occurs at this level may have no table at all, or a table without the
                        // c01_ID column, and in either case the section is skipped and
                        // afhendingar_tilfærslur keeps its default.
                        if (m_ds.Tables.Contains("acqinfo"))
                        {
                            if (m_ds.Tables["acqinfo"].Columns.Contains("c01_ID"))
                            {
                                // The key is written as a quoted literal in the filter expression.
                                // Only the first matching row's p text is kept; further acqinfo
                                // rows for the same component are ignored.
                                DataRow[] acqinfo = m_ds.Tables["acqinfo"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (acqinfo.Length != 0)
                                {
                                    // The matched row must have a p column; if the table has the
                                    // key column but no p column, the indexer throws.
                                    dr["afhendingar_tilfærslur"] = acqinfo[0]["p"].ToString();
                                }
                            }
                        }

                        // The date is looked up by did_id instead of by the level key, because
                        // unitdate hangs off the did row; this block is identical at every level
                        // that has one.
                        if (m_ds.Tables.Contains("unitdate"))
                        {
                            if (m_ds.Tables["unitdate"].Columns.Contains("did_id"))
                            {
                                DataRow[] unitdate = m_ds.Tables["unitdate"].Select(string.Format("did_id = '{0}'", did_id));

                                if (unitdate.Length != 0)
                                {
                                    // Only the first date row is used; a component with several
                                    // unitdate entries keeps just the first unitdate_text.
                                    dr["tímabil"] = unitdate[0]["unitdate_text"].ToString();
                                }
                            }
                        }
                        // From here each section follows one pattern: probe table and key column,
                        // select by c01_ID, copy the first row's p into one output column.
                        // bioghist feeds saga_skjalamyndara and custodhist below feeds
                        // saga_skjalanna.
                        if (m_ds.Tables.Contains("bioghist"))
                        {
                            if (m_ds.Tables["bioghist"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["bioghist"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["saga_skjalamyndara"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        // The array name scopecontent is reused across several sections. Each use
                        // sits in its own if block, so the names do not clash even though they
                        // share one switch section.
                        if (m_ds.Tables.Contains("custodhist"))
                        {
                            if (m_ds.Tables["custodhist"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["custodhist"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["saga_skjalanna"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        // scopecontent feeds yfirlit_innihald, appraisal feeds tímaáætlanir,
                        // accruals feeds fyrirsjáanlegar_viðbætur and arrangement feeds
                        // innri_skipan, each from the first matching row only.
                        if (m_ds.Tables.Contains("scopecontent"))
                        {
                            if (m_ds.Tables["scopecontent"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["scopecontent"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["yfirlit_innihald"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("appraisal"))
                        {

                            if (m_ds.Tables["appraisal"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["appraisal"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["tímaáætlanir"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("accruals"))
                        {
                            if (m_ds.Tables["accruals"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["accruals"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["fyrirsjáanlegar_viðbætur"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("arrangement"))
                        {
                            if (m_ds.Tables["arrangement"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["arrangement"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["innri_skipan"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        // accessrestrict feeds skilyrði_aðgengi and userestrict feeds
                        // skilyrði_endurprentun. As elsewhere, a second matching row is ignored
                        // rather than appended.
                        if (m_ds.Tables.Contains("accessrestrict"))
                        {
                            if (m_ds.Tables["accessrestrict"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] accessrestrict = m_ds.Tables["accessrestrict"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (accessrestrict.Length != 0)
                                {
                                    dr["skilyrði_aðgengi"] = accessrestrict[0]["p"].ToString();
                                }                                
                            }
                        }

                        if (m_ds.Tables.Contains("userestrict"))
                        {
                            if (m_ds.Tables["userestrict"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] userestrict = m_ds.Tables["userestrict"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (userestrict.Length != 0)
                                {
                                    dr["skilyrði_endurprentun"] = userestrict[0]["p"].ToString();
                                }
                            }
                        }

                        // phystech feeds ytri_einkenni, otherfindaid feeds hjálpargögn and
                        // originalsloc feeds tilvist_frumrita, with the same first-row-only rule.
                        if (m_ds.Tables.Contains("phystech"))
                        {
                            if (m_ds.Tables["phystech"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] phystech = m_ds.Tables["phystech"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (phystech.Length != 0)
                                {
                                    dr["ytri_einkenni"] = phystech[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("otherfindaid"))
                        {
                            if (m_ds.Tables["otherfindaid"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] otherfindaid = m_ds.Tables["otherfindaid"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (otherfindaid.Length != 0)
                                {
                                    dr["hjálpargögn"] = otherfindaid[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("originalsloc"))
                        {
                            if (m_ds.Tables["originalsloc"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] originalsloc = m_ds.Tables["originalsloc"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (originalsloc.Length != 0)
                                {
                                    dr["tilvist_frumrita"] = originalsloc[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("altformavail"))
                        {
                            if (m_ds.Tables["altformavail"].Columns.Contains("c01_ID"))
                            {
                                // Unlike the other sections, every matching altformavail row is
                                // used and their texts are joined into one value.
                                DataRow[] altformavail = m_ds.Tables["altformavail"].Select(string.Format("c01_ID = '{0}'", c01_Id));
                                // Declared outside the row check, but written to the output only
                                // when at least one row matched. With no match, tilvist_afrita
                                // keeps its default instead of becoming an empty string.
                                string str = string.Empty;
                                if (altformavail.Length != 0)
                                {
                                    foreach (DataRow item2 in altformavail)
                                    {
                                        // Rows whose p is empty are skipped so they add no blank
                                        // lines; DBNull also counts as empty because its ToString
                                        // returns an empty string.
                                        if (!string.IsNullOrEmpty(item2["p"].ToString()))
                                        {
                                            // Each kept text is followed by a space and
                                            // Environment.NewLine, so every entry starts on its
                                            // own line in the stored value.
                                            str += item2["p"].ToString() + " " + Environment.NewLine;
                                        }
                                    }

                                    // TrimEnd strips only the trailing space and newline of the
                                    // last entry. Example: p values "A", "" and "B" build "A \r\nB
                                    // \r\n" on Windows and store "A \r\nB". If every p was empty,
                                    // the column gets an empty string rather than DBNull.
                                    dr["tilvist_afrita"] = str.TrimEnd();
                                }
                            }
                        }

                        // relatedmaterial feeds skyld_skjöl and bibliography below feeds
                        // útgáfuupplýsingar, again from the first matching row only.
                        if (m_ds.Tables.Contains("relatedmaterial"))
                        {
                            if (m_ds.Tables["relatedmaterial"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] relatedmaterial = m_ds.Tables["relatedmaterial"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (relatedmaterial.Length != 0)
                                {
                                    dr["skyld_skjöl"] = relatedmaterial[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("bibliography"))
                        {
                            if (m_ds.Tables["bibliography"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] bibliography = m_ds.Tables["bibliography"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (bibliography.Length != 0)
                                {
                                    dr["útgáfuupplýsingar"] = bibliography[0]["p"].ToString();
                                }
                            }
                        }

                        // The odd section is two steps: the odd row for this component gives an
                        // odd_id, and the note rows with that odd_id hold the text.
                        if (m_ds.Tables.Contains("odd"))
                        {
                            if (m_ds.Tables["odd"].Columns.Contains("c01_ID"))
                            {
                                DataRow[] odd = m_ds.Tables["odd"].Select(string.Format("c01_ID = '{0}'", c01_Id));

                                if (odd.Length != 0)
                                {
                                    // Only the first odd row's odd_id is followed, so notes
                                    // hanging off a second odd row for the same component are
                                    // never read.
                                    string oddcnn = odd[0]["odd_id"].ToString();
                                    // Requires a note table with an odd_id column whenever an odd
                                    // row matches. The table is read here without a Contains
                                    // check, unlike the tables above.
                                    DataRow[] athugasemd = m_ds.Tables["note"].Select(string.Format("odd_id = '{0}'", oddcnn));

                                    if (athugasemd.Length != 0)
                                    {
                                        // Only the first matching note's p becomes athugasemdir,
                                        // even when one odd row has several notes.
                                        dr["athugasemdir"] = athugasemd[0]["p"].ToString();
                                    }
                                }

                            }
                        }

                        // processinfo rows for this component are split by their encodinganalog
                        // value into three groups, each feeding a different column. Once the key
                        // column exists, the table must also have an encodinganalog column, or
                        // these Select calls throw.
                        if (m_ds.Tables.Contains("processinfo"))
                        {
                            if (m_ds.Tables["processinfo"].Columns.Contains("c01_ID"))
                            {
                                // The "3.7.1" group does not hold the text itself: its first row's
                                // processinfo_id leads to descgrp rows.
                                DataRow[] processinfo = m_ds.Tables["processinfo"].Select(string.Format("c01_ID = '{0}' and encodinganalog = '3.7.1'", c01_Id));
                                DataRow[] processinfoReglur = m_ds.Tables["processinfo"].Select(string.Format("c01_ID = '{0}' and encodinganalog = '3.7.2'", c01_Id));
                                DataRow[] processinfoDagsetn = m_ds.Tables["processinfo"].Select(string.Format("c01_ID = '{0}' and encodinganalog = '3.7.3'", c01_Id));

                                if (processinfo.Length != 0)
                                {
                                    string odd = processinfo[0]["processinfo_id"].ToString();
                                    // descgrp is read here without a Contains check, so it must
                                    // exist whenever a "3.7.1" row matches; its first p becomes
                                    // athugasemdir_skjalavarðar.
                                    DataRow[] descgrp = m_ds.Tables["descgrp"].Select(string.Format("processinfo_id = '{0}'", odd));

                                    if (descgrp.Length != 0)
                                    {
                                        dr["athugasemdir_skjalavarðar"] = descgrp[0]["p"].ToString();
                                    }
                                }

                                // The "3.7.2" group takes the same route through descgrp, here
                                // behind a Contains check, and fills reglur_venjur.
                                if (processinfoReglur.Length != 0)
                                {
                                    string odd = processinfoReglur[0]["processinfo_id"].ToString();
                                    if (m_ds.Tables.Contains("descgrp"))
                                    {
                                        DataRow[] descgrp = m_ds.Tables["descgrp"].Select(string.Format("processinfo_id = '{0}'", odd));
                                        if (descgrp.Length != 0)
                                        {
                                            dr["reglur_venjur"] = descgrp[0]["p"].ToString();
                                        }
                                    }
                                }

                                // The "3.7.3" group carries its text in processinfo's own p
                                // column, copied to dagsetningar only when that column exists.
                                if (processinfoDagsetn.Length != 0)
                                {                                    
                                    if (m_ds.Tables["processinfo"].Columns.Contains("p"))
                                    {
                                        if (processinfoDagsetn.Length != 0)
                                        {
                                            dr["dagsetningar"] = processinfoDagsetn[0]["p"].ToString();
                                        }
                                    }                                    
                                }
                                
                            }
                        }

                        // Ends the level-specific work. Every level continues to the shared code
                        // after the switch, which sets the name, level, id and parent link.
                        break;

                    // Yfirskjalaflokkur sits directly below an Afhending. The same sections are
                    // read as for Afhending, keyed on c02_ID.
                    case 6:
                        //XXXX-XXXX-XXXX F2014 000001 XX F2015-006870-01 Þetta er skjalaflokkur (yfir-)
                        upplýsingastig = "Yfirskjalaflokkur";

                        // Parent identifier is the first five segments, the Afhending's own
                        // unitid. Example: "A-B-C-D-E-F" gives "A-B-C-D-E". Joining with '-'
                        // rebuilds the exact prefix because Split cut on the same character.
                        auðkenniSkráningar = arr[0] + "-" + arr[1] + "-" + arr[2] + "-" + arr[3] + "-" + arr[4];

                        // Named rowDid1 because all switch sections share one declaration space,
                        // so reusing rowDid from the Afhending case would not compile.
                        DataRow[] rowDid1 = m_ds.Tables["did"].Select(string.Format("did_id = '{0}'", did_id));
                        if (rowDid1.Length != 0)
                        {
                            // Only c02_ID is read, so sections attached to the enclosing Afhending
                            // under c01_ID are not copied down to this row. Each level shows only
                            // its own descriptive data.
                            c02_Id = Convert.ToInt32(rowDid1[0]["c02_ID"]);
                        }

                        if (m_ds.Tables.Contains("acqinfo"))
                        {
                            if (m_ds.Tables["acqinfo"].Columns.Contains("c02_ID"))
                            {
                                // A section table whose rows only carry c01_ID has no c02_ID
                                // column, so the probe above skips it at this level.
                                DataRow[] acqinfo = m_ds.Tables["acqinfo"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (acqinfo.Length != 0)
                                {
                                    dr["afhendingar_tilfærslur"] = acqinfo[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("unitdate"))
                        {
                            if (m_ds.Tables["unitdate"].Columns.Contains("did_id"))
                            {
                                // Same did_id lookup as at Afhending level. The date belongs to
                                // this component's own did row, not to its parent's.
                                DataRow[] unitdate = m_ds.Tables["unitdate"].Select(string.Format("did_id = '{0}'", did_id));

                                if (unitdate.Length != 0)
                                {
                                    dr["tímabil"] = unitdate[0]["unitdate_text"].ToString();
                                }
                            }
                        }
                        if (m_ds.Tables.Contains("bioghist"))
                        {
                            if (m_ds.Tables["bioghist"].Columns.Contains("c02_ID"))
                            {
                                // bioghist by c02_ID into saga_skjalamyndara; custodhist,
                                // scopecontent, appraisal, accruals and arrangement follow with
                                // the same column mapping as at Afhending level.
                                DataRow[] scopecontent = m_ds.Tables["bioghist"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["saga_skjalamyndara"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("custodhist"))
                        {
                            if (m_ds.Tables["custodhist"].Columns.Contains("c02_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["custodhist"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["saga_skjalanna"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("scopecontent"))
                        {
                            if (m_ds.Tables["scopecontent"].Columns.Contains("c02_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["scopecontent"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["yfirlit_innihald"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("appraisal"))
                        {

                            if (m_ds.Tables["appraisal"].Columns.Contains("c02_ID"))
                            {
                                DataRow[] appraisal = m_ds.Tables["appraisal"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (appraisal.Length != 0)
                                {
                                    dr["tímaáætlanir"] = appraisal[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("accruals"))
                        {
                            if (m_ds.Tables["accruals"].Columns.Contains("c02_ID"))
                            {
                                DataRow[] accruals = m_ds.Tables["accruals"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (accruals.Length != 0)
                                {
                                    dr["fyrirsjáanlegar_viðbætur"] = accruals[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("arrangement"))
                        {
                            if (m_ds.Tables["arrangement"].Columns.Contains("c02_ID"))
                            {
                                DataRow[] arrangement = m_ds.Tables["arrangement"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (arrangement.Length != 0)
                                {
                                    dr["innri_skipan"] = arrangement[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("accessrestrict"))
                        {
                            if (m_ds.Tables["accessrestrict"].Columns.Contains("c02_ID"))
                            {
                                // The restriction sections use the same first-row-only rule with
                                // the c02_ID key; text entered only on the Afhending does not
                                // reach a Yfirskjalaflokkur.
                                DataRow[] accessrestrict = m_ds.Tables["accessrestrict"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (accessrestrict.Length != 0)
                                {
                                    dr["skilyrði_aðgengi"] = accessrestrict[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("userestrict"))
                        {
                            if (m_ds.Tables["userestrict"].Columns.Contains("c02_ID"))
                            {
                                DataRow[] userestrict = m_ds.Tables["userestrict"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (userestrict.Length != 0)
                                {
                                    dr["skilyrði_endurprentun"] = userestrict[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("phystech"))
                        {
                            if (m_ds.Tables["phystech"].Columns.Contains("c02_ID"))
                            {
                                DataRow[] phystech = m_ds.Tables["phystech"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (phystech.Length != 0)
                                {
                                    dr["ytri_einkenni"] = phystech[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("otherfindaid"))
                        {
                            if (m_ds.Tables["otherfindaid"].Columns.Contains("c02_ID"))
                            {
                                DataRow[] otherfindaid = m_ds.Tables["otherfindaid"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (otherfindaid.Length != 0)
                                {
                                    dr["hjálpargögn"] = otherfindaid[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("originalsloc"))
                        {
                            if (m_ds.Tables["originalsloc"].Columns.Contains("c02_ID"))
                            {
                                DataRow[] originalsloc = m_ds.Tables["originalsloc"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (originalsloc.Length != 0)
                                {
                                    dr["tilvist_frumrita"] = originalsloc[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("altformavail"))
                        {
                            if (m_ds.Tables["altformavail"].Columns.Contains("c02_ID"))
                            {
                                // Same joining of all non-empty p texts as at Afhending level,
                                // restricted to rows carrying this component's c02_ID.
                                DataRow[] altformavail = m_ds.Tables["altformavail"].Select(string.Format("c02_ID = '{0}'", c02_Id));
                                string str = string.Empty;
                                if (altformavail.Length != 0)
                                {
                                    foreach (DataRow item2 in altformavail)
                                    {
                                        if (!string.IsNullOrEmpty(item2["p"].ToString()))
                                        {
                                            str += item2["p"].ToString() + " " + Environment.NewLine;
                                        }
                                    }

                                    dr["tilvist_afrita"] = str.TrimEnd();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("relatedmaterial"))
                        {
                            if (m_ds.Tables["relatedmaterial"].Columns.Contains("c02_ID"))
                            {
                                DataRow[] relatedmaterial = m_ds.Tables["relatedmaterial"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (relatedmaterial.Length != 0)
                                {
                                    dr["skyld_skjöl"] = relatedmaterial[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("bibliography"))
                        {
                            if (m_ds.Tables["bibliography"].Columns.Contains("c02_ID"))
                            {
                                DataRow[] bibliography = m_ds.Tables["bibliography"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (bibliography.Length != 0)
                                {
                                    dr["útgáfuupplýsingar"] = bibliography[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("odd"))
                        {
                            if (m_ds.Tables["odd"].Columns.Contains("c02_ID"))
                            {
                                // The odd-to-note chain works as at Afhending level. note must
                                // exist whenever an odd row with this c02_ID is found.
                                DataRow[] odd = m_ds.Tables["odd"].Select(string.Format("c02_ID = '{0}'", c02_Id));

                                if (odd.Length != 0)
                                {
                                    string oddcnn = odd[0]["odd_id"].ToString();
                                    DataRow[] athugasemd = m_ds.Tables["note"].Select(string.Format("odd_id = '{0}'", oddcnn));

                                    if (athugasemd.Length != 0)
                                    {
                                        dr["athugasemdir"] = athugasemd[0]["p"].ToString();
                                    }
                                }

                            }
                        }

                        if (m_ds.Tables.Contains("processinfo"))
                        {
                            if (m_ds.Tables["processinfo"].Columns.Contains("c02_ID"))
                            {
                                // Same three-way split by encodinganalog, keyed on c02_ID. The
                                // first group again requires descgrp to be present when it
                                // matches.
                                DataRow[] processinfo = m_ds.Tables["processinfo"].Select(string.Format("c02_ID = '{0}' and encodinganalog = '3.7.1'", c02_Id));
                                DataRow[] processinfoReglur = m_ds.Tables["processinfo"].Select(string.Format("c02_ID = '{0}' and encodinganalog = '3.7.2'", c02_Id));
                                DataRow[] processinfoDagsetn = m_ds.Tables["processinfo"].Select(string.Format("c02_ID = '{0}' and encodinganalog = '3.7.3'", c02_Id));

                                if (processinfo.Length != 0)
                                {
                                    string odd = processinfo[0]["processinfo_id"].ToString();
                                    DataRow[] descgrp = m_ds.Tables["descgrp"].Select(string.Format("processinfo_id = '{0}'", odd));

                                    if (descgrp.Length != 0)
                                    {
                                        dr["athugasemdir_skjalavarðar"] = descgrp[0]["p"].ToString();
                                    }
                                }

                                if (processinfoReglur.Length != 0)
                                {
                                    string odd = processinfoReglur[0]["processinfo_id"].ToString();
                                    if (m_ds.Tables.Contains("descgrp"))
                                    {
                                        DataRow[] descgrp = m_ds.Tables["descgrp"].Select(string.Format("processinfo_id = '{0}'", odd));
                                        if (descgrp.Length != 0)
                                        {
                                            dr["reglur_venjur"] = descgrp[0]["p"].ToString();
                                        }
                                    }
                                }

                                if (processinfoDagsetn.Length != 0)
                                {
                                    if (m_ds.Tables["processinfo"].Columns.Contains("p"))
                                    {
                                        if (processinfoDagsetn.Length != 0)
                                        {
                                            dr["dagsetningar"] = processinfoDagsetn[0]["p"].ToString();
                                        }
                                    }
                                }

                            }
                        }

                        break;
                    // Skjalaflokkur sits below a Yfirskjalaflokkur, and its sections are keyed on
                    // c03_ID.
                    case 7:
                        //XXXX-XXXX-XXXX F2014 000001 XX F2015-006870-01 F2015-007552-00 Þetta er skjalaflokkur
                        upplýsingastig = "Skjalaflokkur";

                        // Parent identifier is the first six segments, the Yfirskjalaflokkur.
                        // Example: "A-B-C-D-E-F-G" gives "A-B-C-D-E-F". This identifier is also
                        // what an Örk later uses to link a Kassi it creates, since the Kassi's
                        // parent is the first seven segments of the Örk.
                        auðkenniSkráningar = arr[0] + "-" + arr[1] + "-" + arr[2] + "-" + arr[3] + "-" + arr[4] + "-" + arr[5];
                        DataRow[] rowDid2 = m_ds.Tables["did"].Select(string.Format("did_id = '{0}'", did_id));

                        if (rowDid2.Length != 0)
                        {
                            // If no did row matches, c03_Id stays 0 and the lookups below search
                            // for c03_ID = '0'.
                            c03_Id = Convert.ToInt32(rowDid2[0]["c03_ID"]);
                        }

                        if (m_ds.Tables.Contains("acqinfo"))
                        {
                            if (m_ds.Tables["acqinfo"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] acqinfo = m_ds.Tables["acqinfo"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (acqinfo.Length != 0)
                                {
                                    dr["afhendingar_tilfærslur"] = acqinfo[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("unitdate"))
                        {
                            if (m_ds.Tables["unitdate"].Columns.Contains("did_id"))
                            {
                                // Date again by did_id; the date is not taken from the parent
                                // levels.
                                DataRow[] unitdate = m_ds.Tables["unitdate"].Select(string.Format("did_id = '{0}'", did_id));

                                if (unitdate.Length != 0)
                                {
                                    dr["tímabil"] = unitdate[0]["unitdate_text"].ToString();
                                }
                            }
                        }
                        if (m_ds.Tables.Contains("bioghist"))
                        {
                            if (m_ds.Tables["bioghist"].Columns.Contains("c03_ID"))
                            {
                                // Sections keyed on c03_ID feed the same columns as the upper
                                // levels; only rows attached to this Skjalaflokkur match.
                                DataRow[] scopecontent = m_ds.Tables["bioghist"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["saga_skjalamyndara"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("custodhist"))
                        {
                            if (m_ds.Tables["custodhist"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["custodhist"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["saga_skjalanna"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("scopecontent"))
                        {
                            if (m_ds.Tables["scopecontent"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["scopecontent"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["yfirlit_innihald"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("appraisal"))
                        {

                            if (m_ds.Tables["appraisal"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["appraisal"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["tímaáætlanir"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("accruals"))
                        {
                            if (m_ds.Tables["accruals"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["accruals"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["fyrirsjáanlegar_viðbætur"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("arrangement"))
                        {
                            if (m_ds.Tables["arrangement"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["arrangement"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["innri_skipan"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("accessrestrict"))
                        {
                            if (m_ds.Tables["accessrestrict"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] accessrestrict = m_ds.Tables["accessrestrict"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (accessrestrict.Length != 0)
                                {
                                    dr["skilyrði_aðgengi"] = accessrestrict[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("userestrict"))
                        {
                            if (m_ds.Tables["userestrict"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] userestrict = m_ds.Tables["userestrict"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (userestrict.Length != 0)
                                {
                                    dr["skilyrði_endurprentun"] = userestrict[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("phystech"))
                        {
                            if (m_ds.Tables["phystech"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] phystech = m_ds.Tables["phystech"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (phystech.Length != 0)
                                {
                                    dr["ytri_einkenni"] = phystech[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("otherfindaid"))
                        {
                            if (m_ds.Tables["otherfindaid"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] otherfindaid = m_ds.Tables["otherfindaid"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (otherfindaid.Length != 0)
                                {
                                    dr["hjálpargögn"] = otherfindaid[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("originalsloc"))
                        {
                            if (m_ds.Tables["originalsloc"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] originalsloc = m_ds.Tables["originalsloc"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (originalsloc.Length != 0)
                                {
                                    dr["tilvist_frumrita"] = originalsloc[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("altformavail"))
                        {
                            if (m_ds.Tables["altformavail"].Columns.Contains("c03_ID"))
                            {
                                // All non-empty altformavail texts for this c03_ID are joined and
                                // trimmed exactly as at the upper levels.
                                DataRow[] altformavail = m_ds.Tables["altformavail"].Select(string.Format("c03_ID = '{0}'", c03_Id));
                                string str = string.Empty;
                                if (altformavail.Length != 0)
                                {
                                    foreach (DataRow item2 in altformavail)
                                    {
                                        if (!string.IsNullOrEmpty(item2["p"].ToString()))
                                        {
                                            str += item2["p"].ToString() + " " + Environment.NewLine;
                                        }
                                    }

                                    dr["tilvist_afrita"] = str.TrimEnd();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("relatedmaterial"))
                        {
                            if (m_ds.Tables["relatedmaterial"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] relatedmaterial = m_ds.Tables["relatedmaterial"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (relatedmaterial.Length != 0)
                                {
                                    dr["skyld_skjöl"] = relatedmaterial[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("bibliography"))
                        {
                            if (m_ds.Tables["bibliography"].Columns.Contains("c03_ID"))
                            {
                                DataRow[] bibliography = m_ds.Tables["bibliography"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (bibliography.Length != 0)
                                {
                                    dr["útgáfuupplýsingar"] = bibliography[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("odd"))
                        {
                            if (m_ds.Tables["odd"].Columns.Contains("c03_ID"))
                            {
                                // Notes are reached through the first odd row with this c03_ID.
                                DataRow[] odd = m_ds.Tables["odd"].Select(string.Format("c03_ID = '{0}'", c03_Id));

                                if (odd.Length != 0)
                                {
                                    string oddcnn = odd[0]["odd_id"].ToString();
                                    DataRow[] athugasemd = m_ds.Tables["note"].Select(string.Format("odd_id = '{0}'", oddcnn));

                                    if (athugasemd.Length != 0)
                                    {
                                        dr["athugasemdir"] = athugasemd[0]["p"].ToString();
                                    }
                                }

                            }
                        }

                        if (m_ds.Tables.Contains("processinfo"))
                        {
                            if (m_ds.Tables["processinfo"].Columns.Contains("c03_ID"))
                            {
                                // processinfo split by encodinganalog as at the upper levels,
                                // keyed on c03_ID.
                                DataRow[] processinfo = m_ds.Tables["processinfo"].Select(string.Format("c03_ID = '{0}' and encodinganalog = '3.7.1'", c03_Id));
                                DataRow[] processinfoReglur = m_ds.Tables["processinfo"].Select(string.Format("c03_ID = '{0}' and encodinganalog = '3.7.2'", c03_Id));
                                DataRow[] processinfoDagsetn = m_ds.Tables["processinfo"].Select(string.Format("c03_ID = '{0}' and encodinganalog = '3.7.3'", c03_Id));

                                if (processinfo.Length != 0)
                                {
                                    string odd = processinfo[0]["processinfo_id"].ToString();
                                    DataRow[] descgrp = m_ds.Tables["descgrp"].Select(string.Format("processinfo_id = '{0}'", odd));

                                    if (descgrp.Length != 0)
                                    {
                                        dr["athugasemdir_skjalavarðar"] = descgrp[0]["p"].ToString();
                                    }
                                }

                                if (processinfoReglur.Length != 0)
                                {
                                    string odd = processinfoReglur[0]["processinfo_id"].ToString();
                                    if (m_ds.Tables.Contains("descgrp"))
                                    {
                                        DataRow[] descgrp = m_ds.Tables["descgrp"].Select(string.Format("processinfo_id = '{0}'", odd));
                                        if (descgrp.Length != 0)
                                        {
                                            dr["reglur_venjur"] = descgrp[0]["p"].ToString();
                                        }
                                    }
                                }

                                if (processinfoDagsetn.Length != 0)
                                {
                                    if (m_ds.Tables["processinfo"].Columns.Contains("p"))
                                    {
                                        if (processinfoDagsetn.Length != 0)
                                        {
                                            dr["dagsetningar"] = processinfoDagsetn[0]["p"].ToString();
                                        }
                                    }
                                }

                            }
                        }
                        break;

                    // Kassi rows from the input get no did lookup and no section data. Only the
                    // level, the parent identifier and, after the switch, heiti and auðkenni are
                    // set.
                    case 8:
                        upplýsingastig = "Kassi";

                        // Parent identifier is the first seven segments, the Skjalaflokkur. A
                        // Kassi row coming before its Örk rows is also what the Örk branch finds,
                        // so no second Kassi is created for it.
                        auðkenniSkráningar = arr[0] + "-" + arr[1] + "-" + arr[2] + "-" + arr[3] + "-" + arr[4] + "-" + arr[5] + "-" + arr[6];

                        break;

                    case 9:
                        // Hér er verið að skrá örk og kassa ef örk í tímaröð tilheyrir kassa sem ekki er þegar skráður
                        //XXXX-XXXX-XXXX F2014 000001 XX F2015-006870-01 F2015-007552-00 F2015-007551-00 X321-0004-17
                        upplýsingastig = "Örk";

                        // Parent identifier is the first eight segments. This is the same value as
                        // strAuðkenniKassa after the switch, so the Örk links to its Kassi whether
                        // that Kassi was already present or is created in this iteration.
                        auðkenniSkráningar = arr[0] + "-" + arr[1] + "-" + arr[2] + "-" + arr[3] + "-" + arr[4] + "-" + arr[5] + "-" + arr[6] + "-" + arr[7];


                        // Named rowDid4 for the same shared-scope reason as rowDid1; the did row's
                        // c04_ID is the key for this level.
                        DataRow[] rowDid4 = m_ds.Tables["did"].Select(string.Format("did_id = '{0}'", did_id));

                        if (rowDid4.Length != 0)
                        {
                            // Throws InvalidCastException if the matched did row has DBNull in
                            // c04_ID.
                            c04_Id = Convert.ToInt32(rowDid4[0]["c04_ID"]);
                        }

                        // At this level unitdate is read before acqinfo. The order makes no
                        // difference, because each block writes its own column.
                        if (m_ds.Tables.Contains("unitdate"))
                        {
                            if (m_ds.Tables["unitdate"].Columns.Contains("did_id"))
                            {
                                DataRow[] unitdate = m_ds.Tables["unitdate"].Select(string.Format("did_id = '{0}'", did_id));

                                if (unitdate.Length != 0)
                                {
                                    dr["tímabil"] = unitdate[0]["unitdate_text"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("acqinfo"))
                        {
                            if (m_ds.Tables["acqinfo"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] acqinfo = m_ds.Tables["acqinfo"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (acqinfo.Length != 0)
                                {
                                    dr["afhendingar_tilfærslur"] = acqinfo[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("bioghist"))
                        {
                            if (m_ds.Tables["bioghist"].Columns.Contains("c04_ID"))
                            {
                                // Sections keyed on c04_ID feed the same columns as the upper
                                // levels; a Kassi created for this Örk receives none of them.
                                DataRow[] scopecontent = m_ds.Tables["bioghist"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["saga_skjalamyndara"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("custodhist"))
                        {
                            if (m_ds.Tables["custodhist"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["custodhist"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["saga_skjalanna"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("scopecontent"))
                        {
                            if (m_ds.Tables["scopecontent"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["scopecontent"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["yfirlit_innihald"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("appraisal"))
                        {

                            if (m_ds.Tables["appraisal"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["appraisal"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["tímaáætlanir"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("accruals"))
                        {
                            if (m_ds.Tables["accruals"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["accruals"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["fyrirsjáanlegar_viðbætur"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("arrangement"))
                        {
                            if (m_ds.Tables["arrangement"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["arrangement"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["innri_skipan"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("accessrestrict"))
                        {
                            if (m_ds.Tables["accessrestrict"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] accessrestrict = m_ds.Tables["accessrestrict"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (accessrestrict.Length != 0)
                                {
                                    dr["skilyrði_aðgengi"] = accessrestrict[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("userestrict"))
                        {
                            if (m_ds.Tables["userestrict"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] userestrict = m_ds.Tables["userestrict"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (userestrict.Length != 0)
                                {
                                    dr["skilyrði_endurprentun"] = userestrict[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("phystech"))
                        {
                            if (m_ds.Tables["phystech"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] phystech = m_ds.Tables["phystech"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (phystech.Length != 0)
                                {
                                    dr["ytri_einkenni"] = phystech[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("otherfindaid"))
                        {
                            if (m_ds.Tables["otherfindaid"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] otherfindaid = m_ds.Tables["otherfindaid"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (otherfindaid.Length != 0)
                                {
                                    dr["hjálpargögn"] = otherfindaid[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("originalsloc"))
                        {
                            if (m_ds.Tables["originalsloc"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] originalsloc = m_ds.Tables["originalsloc"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (originalsloc.Length != 0)
                                {
                                    dr["tilvist_frumrita"] = originalsloc[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("altformavail"))
                        {
                            if (m_ds.Tables["altformavail"].Columns.Contains("c04_ID"))
                            {
                                // All non-empty altformavail texts for this c04_ID are joined as
                                // at the upper levels.
                                DataRow[] altformavail = m_ds.Tables["altformavail"].Select(string.Format("c04_ID = '{0}'", c04_Id));
                                string str = string.Empty;
                                if (altformavail.Length != 0)
                                {
                                    foreach (DataRow item2 in altformavail)
                                    {
                                        if (!string.IsNullOrEmpty(item2["p"].ToString()))
                                        {
                                            str += item2["p"].ToString() + " " + Environment.NewLine;
                                        }
                                    }

                                    dr["tilvist_afrita"] = str.TrimEnd();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("relatedmaterial"))
                        {
                            if (m_ds.Tables["relatedmaterial"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] relatedmaterial = m_ds.Tables["relatedmaterial"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (relatedmaterial.Length != 0)
                                {
                                    dr["skyld_skjöl"] = relatedmaterial[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("bibliography"))
                        {
                            if (m_ds.Tables["bibliography"].Columns.Contains("c04_ID"))
                            {
                                DataRow[] bibliography = m_ds.Tables["bibliography"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (bibliography.Length != 0)
                                {
                                    dr["útgáfuupplýsingar"] = bibliography[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("odd"))
                        {
                            if (m_ds.Tables["odd"].Columns.Contains("c04_ID"))
                            {
                                // Notes are reached through the first odd row with this c04_ID;
                                // note must exist once such an odd row matches.
                                DataRow[] odd = m_ds.Tables["odd"].Select(string.Format("c04_ID = '{0}'", c04_Id));

                                if (odd.Length != 0)
                                {
                                    string oddcnn = odd[0]["odd_id"].ToString();
                                    DataRow[] athugasemd = m_ds.Tables["note"].Select(string.Format("odd_id = '{0}'", oddcnn));

                                    if (athugasemd.Length != 0)
                                    {
                                        dr["athugasemdir"] = athugasemd[0]["p"].ToString();
                                    }
                                }

                            }
                        }

                        if (m_ds.Tables.Contains("processinfo"))
                        {
                            if (m_ds.Tables["processinfo"].Columns.Contains("c04_ID"))
                            {
                                // processinfo split by encodinganalog, keyed on c04_ID.
                                DataRow[] processinfo = m_ds.Tables["processinfo"].Select(string.Format("c04_ID = '{0}' and encodinganalog = '3.7.1'", c04_Id));
                                DataRow[] processinfoReglur = m_ds.Tables["processinfo"].Select(string.Format("c04_ID = '{0}' and encodinganalog = '3.7.2'", c04_Id));
                                DataRow[] processinfoDagsetn = m_ds.Tables["processinfo"].Select(string.Format("c04_ID = '{0}' and encodinganalog = '3.7.3'", c04_Id));


                                if (processinfo.Length != 0)
                                {
                                    string odd = processinfo[0]["processinfo_id"].ToString();
                                    DataRow[] descgrp = m_ds.Tables["descgrp"].Select(string.Format("processinfo_id = '{0}'", odd));

                                    if (descgrp.Length != 0)
                                    {
                                        dr["athugasemdir_skjalavarðar"] = descgrp[0]["p"].ToString();
                                    }
                                }

                                if (processinfoReglur.Length != 0)
                                {
                                    string odd = processinfoReglur[0]["processinfo_id"].ToString();
                                    if (m_ds.Tables.Contains("descgrp"))
                                    {
                                        DataRow[] descgrp = m_ds.Tables["descgrp"].Select(string.Format("processinfo_id = '{0}'", odd));
                                        if (descgrp.Length != 0)
                                        {
                                            dr["reglur_venjur"] = descgrp[0]["p"].ToString();
                                        }
                                    }
                                }

                                if (processinfoDagsetn.Length != 0)
                                {
                                    if (m_ds.Tables["processinfo"].Columns.Contains("p"))
                                    {
                                        if (processinfoDagsetn.Length != 0)
                                        {
                                            dr["dagsetningar"] = processinfoDagsetn[0]["p"].ToString();
                                        }
                                    }
                                }

                            }
                        }

                        break;

                    // Skjal sits below an Örk, and its sections are keyed on c05_ID.
                    case 10:
                        //XXXX-XXXX-XXXX F2014 000001 XX F2015-006870-01 F2015-007552-00 F2015-007551-00 X321-0004-17 
                        //X321-0004-17 X321-0004-0000
                        upplýsingastig = "Skjal";
                        // Parent identifier is the first nine segments, the Örk's full unitid,
                        // which is stored as that Örk's auðkenni.
                        auðkenniSkráningar = arr[0] + "-" + arr[1] + "-" + arr[2] + "-" + arr[3] + "-" + arr[4] + "-" + arr[5] + "-" + arr[6] + "-" + arr[7] + "-" + arr[8];

                        DataRow[] rowDid5 = m_ds.Tables["did"].Select(string.Format("did_id = '{0}'", did_id));

                        if (rowDid5.Length != 0)
                        {
                            // Throws InvalidCastException if the matched did row has DBNull in
                            // c05_ID; with no matching did row the key stays 0.
                            c05_Id = Convert.ToInt32(rowDid5[0]["c05_ID"]);
                        }

                        if (m_ds.Tables.Contains("acqinfo"))
                        {
                            if (m_ds.Tables["acqinfo"].Columns.Contains("c05_ID"))
                            {
                                DataRow[] acqinfo = m_ds.Tables["acqinfo"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (acqinfo.Length != 0)
                                {
                                    dr["afhendingar_tilfærslur"] = acqinfo[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("unitdate"))
                        {
                            if (m_ds.Tables["unitdate"].Columns.Contains("did_id"))
                            {
                                DataRow[] unitdate = m_ds.Tables["unitdate"].Select(string.Format("did_id = '{0}'", did_id));

                                if (unitdate.Length != 0)
                                {
                                    dr["tímabil"] = unitdate[0]["unitdate_text"].ToString();
                                }
                            }
                        }
                        if (m_ds.Tables.Contains("bioghist"))
                        {
                            if (m_ds.Tables["bioghist"].Columns.Contains("c05_ID"))
                            {
                                // Sections keyed on c05_ID feed the same columns as the upper
                                // levels.
                                DataRow[] scopecontent = m_ds.Tables["bioghist"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["saga_skjalamyndara"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("custodhist"))
                        {
                            if (m_ds.Tables["custodhist"].Columns.Contains("c05_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["custodhist"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["saga_skjalanna"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("scopecontent"))
                        {
                            if (m_ds.Tables["scopecontent"].Columns.Contains("c05_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["scopecontent"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["yfirlit_innihald"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("appraisal"))
                        {

                            if (m_ds.Tables["appraisal"].Columns.Contains("c05_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["appraisal"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["tímaáætlanir"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        // This level has no accruals block, so fyrirsjáanlegar_viðbætur is never
                        // filled for a Skjal; arrangement follows appraisal directly.
                        if (m_ds.Tables.Contains("arrangement"))
                        {
                            if (m_ds.Tables["arrangement"].Columns.Contains("c05_ID"))
                            {
                                DataRow[] scopecontent = m_ds.Tables["arrangement"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (scopecontent.Length != 0)
                                {
                                    dr["innri_skipan"] = scopecontent[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("accessrestrict"))
                        {
                            if (m_ds.Tables["accessrestrict"].Columns.Contains("c05_ID"))
                            {
                                DataRow[] accessrestrict = m_ds.Tables["accessrestrict"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (accessrestrict.Length != 0)
                                {
                                    dr["skilyrði_aðgengi"] = accessrestrict[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("userestrict"))
                        {
                            if (m_ds.Tables["userestrict"].Columns.Contains("c05_ID"))
                            {
                                DataRow[] userestrict = m_ds.Tables["userestrict"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (userestrict.Length != 0)
                                {
                                    dr["skilyrði_endurprentun"] = userestrict[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("phystech"))
                        {
                            if (m_ds.Tables["phystech"].Columns.Contains("c05_ID"))
                            {
                                DataRow[] phystech = m_ds.Tables["phystech"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (phystech.Length != 0)
                                {
                                    dr["ytri_einkenni"] = phystech[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("otherfindaid"))
                        {
                            if (m_ds.Tables["otherfindaid"].Columns.Contains("c05_ID"))
                            {
                                DataRow[] otherfindaid = m_ds.Tables["otherfindaid"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (otherfindaid.Length != 0)
                                {
                                    dr["hjálpargögn"] = otherfindaid[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("originalsloc"))
                        {
                            if (m_ds.Tables["originalsloc"].Columns.Contains("c05_ID"))
                            {
                                DataRow[] originalsloc = m_ds.Tables["originalsloc"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (originalsloc.Length != 0)
                                {
                                    dr["tilvist_frumrita"] = originalsloc[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("altformavail"))
                        {
                            if (m_ds.Tables["altformavail"].Columns.Contains("c05_ID"))
                            {
                                // All non-empty altformavail texts for this c05_ID are joined as
                                // at the upper levels.
                                DataRow[] altformavail = m_ds.Tables["altformavail"].Select(string.Format("c05_ID = '{0}'", c05_Id));
                                string str = string.Empty;
                                if (altformavail.Length != 0)
                                {
                                    foreach (DataRow item2 in altformavail)
                                    {
                                        if (!string.IsNullOrEmpty(item2["p"].ToString()))
                                        {
                                            str += item2["p"].ToString() + " " + Environment.NewLine;
                                        }
                                    }

                                    dr["tilvist_afrita"] = str.TrimEnd();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("relatedmaterial"))
                        {
                            if (m_ds.Tables["relatedmaterial"].Columns.Contains("c05_ID"))
                            {
                                DataRow[] relatedmaterial = m_ds.Tables["relatedmaterial"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (relatedmaterial.Length != 0)
                                {
                                    dr["skyld_skjöl"] = relatedmaterial[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("bibliography"))
                        {
                            if (m_ds.Tables["bibliography"].Columns.Contains("c05_ID"))
                            {
                                DataRow[] bibliography = m_ds.Tables["bibliography"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (bibliography.Length != 0)
                                {
                                    dr["útgáfuupplýsingar"] = bibliography[0]["p"].ToString();
                                }
                            }
                        }

                        if (m_ds.Tables.Contains("odd"))
                        {
                            if (m_ds.Tables["odd"].Columns.Contains("c05_ID"))
                            {
                                // Notes are reached through the first odd row with this c05_ID.
                                DataRow[] odd = m_ds.Tables["odd"].Select(string.Format("c05_ID = '{0}'", c05_Id));

                                if (odd.Length != 0)
                                {
                                    string oddcnn = odd[0]["odd_id"].ToString();
                                    DataRow[] athugasemd = m_ds.Tables["note"].Select(string.Format("odd_id = '{0}'", oddcnn));

                                    if (athugasemd.Length != 0)
                                    {
                                        dr["athugasemdir"] = athugasemd[0]["p"].ToString();
                                    }
                                }

                            }
                        }

                        if (m_ds.Tables.Contains("processinfo"))
                        {
                            if (m_ds.Tables["processinfo"].Columns.Contains("c05_ID"))
                            {
                                // processinfo split by encodinganalog, keyed on c05_ID.
                                DataRow[] processinfo = m_ds.Tables["processinfo"].Select(string.Format("c05_ID = '{0}' and encodinganalog = '3.7.1'", c05_Id));
                                DataRow[] processinfoReglur = m_ds.Tables["processinfo"].Select(string.Format("c05_ID = '{0}' and encodinganalog = '3.7.2'", c05_Id));
                                DataRow[] processinfoDagsetn = m_ds.Tables["processinfo"].Select(string.Format("c05_ID = '{0}' and encodinganalog = '3.7.3'", c05_Id));

                                if (processinfo.Length != 0)
                                {
                                    string odd = processinfo[0]["processinfo_id"].ToString();
                                    DataRow[] descgrp = m_ds.Tables["descgrp"].Select(string.Format("processinfo_id = '{0}'", odd));

                                    if (descgrp.Length != 0)
                                    {
                                        dr["athugasemdir_skjalavarðar"] = descgrp[0]["p"].ToString();
                                    }
                                }

                                if (processinfoReglur.Length != 0)
                                {
                                    string odd = processinfoReglur[0]["processinfo_id"].ToString();
                                    if (m_ds.Tables.Contains("descgrp"))
                                    {
                                        DataRow[] descgrp = m_ds.Tables["descgrp"].Select(string.Format("processinfo_id = '{0}'", odd));
                                        if (descgrp.Length != 0)
                                        {
                                            dr["reglur_venjur"] = descgrp[0]["p"].ToString();
                                        }
                                    }
                                }

                                if (processinfoDagsetn.Length != 0)
                                {
                                    if (m_ds.Tables["processinfo"].Columns.Contains("p"))
                                    {
                                        if (processinfoDagsetn.Length != 0)
                                        {
                                            dr["dagsetningar"] = processinfoDagsetn[0]["p"].ToString();
                                        }
                                    }
                                }
                            }
                        }

                        break;
                }

                // Title and name are taken by position i, not through a key. A unittitle or
                // persname table with fewer rows than unitid throws IndexOutOfRangeException, and
                // a different row order silently attaches another unit's title or name.
                string strHeiti = m_ds.Tables["unittitle"].Rows[i]["unittitle_text"].ToString();
                // The same persname text goes to heiti_skjalamyndara on this row and on any Kassi
                // made for it.
                string skjalamyndaririsl = m_ds.Tables["persname"].Rows[i]["persname_text"].ToString();

                // These four columns are set for every level, including Kassi and levels outside 5
                // to 10, after the switch has filled the level-specific columns.
                dr["vörslustofnun"] = vorslustofnun;
                dr["upplýsingastig"] = upplýsingastig;
                dr["heiti_skjalamyndara"] = skjalamyndaririsl;
                dr["skjalamyndari"] = skjalamyndari;

                // Only an Örk may create another row, its enclosing Kassi, and it stores just the
                // Örk part of the title as its own heiti.
                if (upplýsingastig == "Örk")
                {
                    // Kassi identifier is the first eight segments of the Örk, and the
                    // Skjalaflokkur identifier below is the first seven.
                    string strAuðkenniKassa = arr[0] + "-" + arr[1] + "-" + arr[2] + "-" + arr[3] + "-" + arr[4] + "-" + arr[5] + "-" + arr[6] + "-" + arr[7];

                    string strAuðkenniSkjalaflokks = arr[0] + "-" + arr[1] + "-" + arr[2] + "-" + arr[3] + "-" + arr[4] + "-" + arr[5] + "-" + arr[6];

                    // Searches only rows already in dt. A Kassi from an earlier unitid row or
                    // created by an earlier Örk of the same box is found here, so each box
                    // identifier gets a single row.
                    DataRow[] arrKassi = dt.Select(string.Format("auðkenni = '{0}'", strAuðkenniKassa));

                    string strHeitiKassa = string.Empty, strHeitiArkar = string.Empty;

                    // For this one exact title, fixed box and Örk titles are used instead of
                    // cutting the string.
                    if (strHeiti != "Örk: 17 Örk: 01")
                    {
                        // Cuts a combined title by fixed positions, which needs at least 19
                        // characters, or Substring throws ArgumentOutOfRangeException. Example:
                        // "Örk: 17 Kassi: 0004" gives the box title "Kassi: 0004" from characters
                        // 8 to 18 and the Örk title "Örk: 17" from characters 0 to 6.
                        strHeitiKassa = strHeiti.Substring(8, 11);
                        strHeitiArkar = strHeiti.Substring(0, 7);
                    }
                    else
                    {
                        strHeitiKassa = "Kassi: 0004";
                        strHeitiArkar = "Öerk: 17";
                    }

                    // Only when no row with the box identifier exists yet; an existing Kassi keeps
                    // its own title and id.
                    if (arrKassi.Length == 0)
                    {
                        // The created Kassi carries only identity, name and ownership columns. It
                        // gets no date or section text, like a Kassi read from the input.
                        DataRow drKassi = dt.NewRow();
                        drKassi["auðkenni"] = strAuðkenniKassa;
                        drKassi["heiti"] = strHeitiKassa;
                        drKassi["upplýsingastig"] = "Kassi";
                        drKassi["heiti_skjalamyndara"] = skjalamyndaririsl;
                        drKassi["skjalamyndari"] = skjalamyndari;
                        drKassi["vörslustofnun"] = vorslustofnun;

                        // Looked up before the box takes its id. If the Skjalaflokkur is not in dt
                        // yet, the box's tilheyrir_skráningu becomes 0, and the row is not
                        // revisited later.
                        DataRow[] arrSkjalaflokkur = dt.Select(string.Format("auðkenni = '{0}'", strAuðkenniSkjalaflokks));
                        // The box takes the current counter value, so it always gets a lower id
                        // than the Örk that caused it.
                        drKassi["id"] = flukerfisnumerallaskra;
                        flukerfisnumerallaskra++;

                        // With several rows sharing the Skjalaflokkur identifier, the first one
                        // found supplies the id.
                        drKassi["tilheyrir_skráningu"] = arrSkjalaflokkur.Length != 0 ? Convert.ToInt32(arrSkjalaflokkur[0]["id"]) : 0;

                        // Added before the Örk's own parent search at the bottom of the loop,
                        // which lets the Örk find this box within the same iteration.
                        dt.Rows.Add(drKassi);
                    }

                    // The Örk keeps its full unitid text as auðkenni, so a Skjal below it, whose
                    // parent identifier is its first nine segments, can find it later.
                    dr["auðkenni"] = item["unitid_Text"];
                    dr["heiti"] = strHeitiArkar;

                    icount++;
                }
                else
                {
                    // Every other level uses the whole title and its full unitid text as auðkenni.
                    dr["auðkenni"] = item["unitid_Text"];
                    dr["heiti"] = strHeiti;
                }

                // Afhending rows are roots: they take the next id and a parent of 0 without
                // searching dt.
                if (upplýsingastig == "Afhending")
                {
                    dr["id"] = flukerfisnumerallaskra;
                    dr["tilheyrir_skráningu"] = 0;
                    flukerfisnumerallaskra++;
                }
                else
                {
                    // The id is assigned before the parent search, but the row is not in dt yet,
                    // so it can never match itself.
                    dr["id"] = flukerfisnumerallaskra;
                    // The search uses the prefix built in the switch. With several rows carrying
                    // the same auðkenni, the first one added supplies the parent id.
                    DataRow[] tilheyrir = dt.Select(string.Format("auðkenni = '{0}'", auðkenniSkráningar));

                    // A parent not (yet) in the table is left at 0; the check reports the row (Foreldri finnst ekki)
                    dr["tilheyrir_skráningu"] = tilheyrir.Length != 0 ? Convert.ToInt32(tilheyrir[0]["id"]) : 0;
                    // One id per added row keeps ids unique within this run. Example: starting
                    // from 121, rows Afhending, Yfirskjalaflokkur and Skjalaflokkur get 121, 122
                    // and 123.
                    flukerfisnumerallaskra++;
                }

                // Added after the parent link is set, so later rows can find this one as their
                // parent.
                dt.Rows.Add(dr);
                // i is still zero-based here, so the first row shows " les 0/N". Example: the
                // third of 50 rows shows " les 2/50", and the last shows " les 49/50".
                txtVilluboð.Text =" les " + i + "/" +  m_ds.Tables["unitid"].Rows.Count;
                // Lets pending window messages run inside the loop so the progress text repaints
                // during a long import; user input can also be handled before the loop finishes.
                Application.DoEvents();

                // Advanced only after the row is added, keeping the positional reads of unittitle
                // and persname in step with unitid.
                i++;

            }

            // The name under which later code can find the result in m_ds.
            dt.TableName = "EAD";

            // DataSet.Tables.Add throws DuplicateNameException if m_ds already holds a table named
            // "EAD", so any earlier result must be removed before this runs again.
            m_ds.Tables.Add(dt);
        }
    }
}
