using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using ClassLibrary;

namespace Geymsluskrá
{
    public partial class uclAfhendingar : UserControl
    {
        void m_chlStaðsetningar_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck also fires when items are checked from code, so only a user click on the
            // list updates m_arrStaðir. The event runs before the box changes, so e.NewValue is
            // the state being requested.
            if (m_chlStaðsetningar.Focused == true)
            {
                int nr = e.Index;
                string NewValue = e.NewValue.ToString();                // Nyja gildið = checked/unchecked
                string Item = m_chlStaðsetningar.Items[nr].ToString();  // Hluturinn sem er að fá nýtt gildi

                string strFlokkur = ClassLibrary.cNotandi.VirkurNotandi.Réttindi;

                #region <Móttaka og vinnusvæðið, nýji herbergin>
                if (NewValue == "Unchecked" && Item == "móttaka 02 216")
                {
                    m_arrStaðir.Remove("02 216 000 0000");
                }

                if (NewValue == "Checked" && Item == "móttaka 02 216")
                {
                    // The Contains guard keeps one copy per code, so a single Remove on untick
                    // clears it.
                    if (m_arrStaðir.Contains("02 216 000 0000") == false)
                    {
                        m_arrStaðir.Add("02 216 000 0000");
                    }
                }
                //<vinnusvæði>
                if (NewValue == "Unchecked" && Item.Contains("vinnusvæði") == true)
                {
                    // Needs at least three space-separated words, or split[2] throws. "vinnusvæði
                    // 14 216" gives "14 216 000 0000".
                    string[] split = Item.Split(' ');       // split[1] = '14' ; split[2] = '216'
                    m_arrStaðir.Remove(split[1] + " " + split[2] + " 000 0000");
                }

                if (NewValue == "Checked" && Item.Contains("vinnusvæði") == true)
                {
                    string[] split = Item.Split(' ');
                    if (m_arrStaðir.Contains(split[1] + " " + split[2] + " 000 0000") == false)
                    {
                        m_arrStaðir.Add(split[1] + " " + split[2] + " 000 0000");
                    }
                }
                //</vinnusvæði>
                #endregion

                #region <original móttakan>
                if (NewValue == "Checked" && nr != 0)
                {
                    // Ticking any item other than the first drops the original reception code "00
                    // 000 000 0000". That location only stays while nothing else is ticked after
                    // it.
                    m_arrStaðir.Remove("00 000 000 0000");
                }

                if (NewValue == "Unchecked" && nr == 0)
                {
                    m_arrStaðir.Remove("00 000 000 0000");
                }

                if (NewValue == "Checked" && nr == 0)
                {
                    if (m_arrStaðir.Contains("00 000 000 0000") == false)
                    {
                        m_arrStaðir.Add("00 000 000 0000");
                    }
                }
                #endregion

                #region <Athugun þessa eigins könnunar>

                // Only reception, work-area and "ekki komið í hús" items can be unticked.
                // Unticking any other location is undone by putting back the current value.
                if (NewValue == "Unchecked" && Item.Contains("móttaka") == false && Item.Contains("vinnusvæði") == false && Item.Contains("ekki komið í hús") == false)
                {
                    e.NewValue = e.CurrentValue;
                }

                #endregion
            }
        }

        void m_btnChangeView_Click(object sender, EventArgs e)
        {
            String strStaðaTakki;

            strStaðaTakki = m_btnStaðsetningarChangeView.Text;

            // The button caption doubles as the view state, so changing either caption text
            // without changing this case breaks the toggle.
            switch (strStaðaTakki)
            {
                case "Fela bretti":
                    m_chlStaðsetningar.BringToFront();

                    //Svo breytist skráarnafnið á takkanum líka
                    m_btnStaðsetningarChangeView.Text = "Sjá bretti";
                    break;

                case "Sjá bretti":
                    m_dgvStadsetningar.BringToFront();
                    // The grid may start hidden. Going back to the list relies only on z-order and
                    // leaves the grid visible behind it.
                    m_dgvStadsetningar.Visible = true;

                    //Svo breytist skráarnafnið á takkanum líka
                    m_btnStaðsetningarChangeView.Text = "Fela bretti";
                    break;
            }

        }

        void m_btnViðgerðir_Click(object sender, EventArgs e)
        {
            frmVidgerdir f = new frmVidgerdir(m_dtVidgerdir, skra);

            f.ShowDialog();
        }

        void m_btnFlytjaInn_Click_1(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult dr;
            dr = m_opdFylgiskjöl.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                // The workbook is read in en-US; its values are written in the user's culture, which is put back after it.
                CultureInfo ciNotandi = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                bool boolTokstkv = true;
                string strErr = string.Empty;

                // Velja skránna og fleira
                object misValue = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Excel.ApplicationClass ex1 = new Microsoft.Office.Interop.Excel.ApplicationClass();

                // The third argument opens the workbook read-only.
                Microsoft.Office.Interop.Excel.Workbook book1 = ex1.Workbooks.Open(m_opdFylgiskjöl.FileName,
                    0, true, 5, "", "",
                    true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);

                int sheetCount = book1.Worksheets.Count;
                Microsoft.Office.Interop.Excel.Worksheet sheet1 = (Microsoft.Office.Interop.Excel.Worksheet)book1.Worksheets[1];  // Sækjum gögnin af fyrsta blaðinu. Index byrjar í 1.
                Microsoft.Office.Interop.Excel.Range rng1 = sheet1.UsedRange;

                int colCount = 0;
                int rnCount = 0;

                //BÚIÐ TIL DATATABLE SEM INNIHELDUR FRÆÐIN er búin var til HÉR
                DataTable dtYfirlit = new DataTable();

                //BÚIÐ TIL COLUMN/HAUS og SVO ER DATATABLE MEÐ FRÆÐIN tengt við DATAGRIDVIEW efst.
                dtYfirlit.Columns.Add("id");
                dtYfirlit.Columns.Add("afhending");
                dtYfirlit.Columns.Add("heiti");
                dtYfirlit.Columns.Add("skiptalok");
                dtYfirlit.Columns.Add("hillumetrar");

                // Bound once filled (below): Mono's grid drops a row added to a bound table.
                // Lets the grid repaint and the form respond while rows are read.
                Application.DoEvents();

                // Row 1 is taken as the header row. Data starts at row 2 of the used range.
                for (rnCount = 2; rnCount <= rng1.Rows.Count; rnCount++)
                {
                    DataRow dr2 = dtYfirlit.NewRow(); //NÝR DATATABLE
                    for (colCount = 1; colCount <= rng1.Columns.Count; colCount++)
                    {
                        // Empty cells become empty strings, which are later counted as 0 shelf
                        // metres.
                        if ((rng1.Cells[rnCount, colCount] as Microsoft.Office.Interop.Excel.Range).Value2 == null)
                        {
                            // Sheet column 1 goes to table column 2 ("heiti"), then "skiptalok",
                            // then "hillumetrar". More than three used columns overruns the table
                            // and throws.
                            dr2[colCount + 1] = string.Empty;
                        }
                        else
                        {
                            dr2[colCount + 1] = Convert.ToString((rng1.Cells[rnCount, colCount] as Microsoft.Office.Interop.Excel.Range).get_Value(misValue), ciNotandi);
                        }
                    }

                    // Every imported row is tied to this record, whatever the sheet held.
                    dr2["afhending"] = this.RecordId;

                    dtYfirlit.Rows.Add(dr2);
                    dtYfirlit.AcceptChanges();
                    Application.DoEvents();
                }

                ex1.Quit();  // Loka excel og sleppa

                releaseObject(sheet1);
                releaseObject(book1);
                releaseObject(ex1);
                Thread.CurrentThread.CurrentCulture = ciNotandi;

                //Reikna út heildarhillumetra
                double totalHillumetrar = 0.0;

                foreach (DataRow dr2 in dtYfirlit.Rows)
                {
                    if (dr2["hillumetrar"].ToString() == string.Empty)
                        dr2["hillumetrar"] = 0;

                    // Non-numeric text in the shelf-metre column throws here. An example of a
                    // valid value in the Icelandic culture is "1,5".
                    totalHillumetrar = totalHillumetrar + Convert.ToDouble(dr2["hillumetrar"]);
                }

                if (boolTokstkv == true)
                {
                    m_dgvThrottabu.DataSource = dtYfirlit;
                    MessageBox.Show("Búið að sækja", "Búið");
                }
                else
                {
                    MessageBox.Show(strErr, "Vinsamlegast laga");
                    m_dgvThrottabu.DataSource = dtYfirlit;
                }

                //Kveikja svo á gögnunum sem voru í þessum reit áður til baka og gera hann ósýnilegan.
                m_tboInniHald.Visible = false;
                m_dgvThrottabu.Visible = true;
                m_tboHilluMetrar.Text = totalHillumetrar.ToString();
                m_lblThrottabuFjoldi.Text = String.Format("{0} þrotabú", dtYfirlit.Rows.Count);
            }
        }

        private void releaseObject(object obj)
        {
            try
            {
                if (System.Runtime.InteropServices.Marshal.IsComObject(obj)) System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Unable to release the Object " + ex.ToString());
            }
            finally
            {
                // Forces a collection so released COM wrappers are cleaned up and Excel can exit.
                GC.Collect();
            }
        }

        void m_btnVinnuSkjol_Click(object sender, EventArgs e)
        {
            ClassLibrary.cVörslustofnun vs = new ClassLibrary.cVörslustofnun(ClassLibrary.cNotandi.VirkurNotandi.VörslustofnunID);
            //Bý til slóðina fyrir skráarnúmerin 
            string strRotPath = vs.Fylgiskjol;
            string strHeiti = string.Empty;
            string strPath = string.Empty;

            //Ef aðlagaða afhendingin er til þá þarf að tengja 
            if (skra.Adalskra.Rows.Count != 0)
            {
                // When the main register has rows, the folder is named after the first row's
                // accession, not this record.
                ClassLibrary.cAfhendingaskra afhend = new ClassLibrary.cAfhendingaskra(Convert.ToInt32(skra.Adalskra.Rows[0]["ID"]));

                strHeiti = afhend.Heiti;

                // Removes characters Windows forbids in folder names, as the save that makes the
                // folder does. "Skjöl: A/B?" becomes "Skjöl A_B". A name left empty falls back to
                // the placeholder.
                strHeiti = strHeiti.Replace("?", "");
                strHeiti = strHeiti.Replace(":", "");
                strHeiti = strHeiti.Replace("\"", "");
                strHeiti = strHeiti.Replace("/", "_");

                if (strHeiti == string.Empty)
                    strHeiti = "[Vantar heiti]";

                //Tengja svo
                strPath = strRotPath + "\\" + strHeiti + " " + afhend.Afhendingaár + "_" + afhend.Afhendinganúmer;

            }
            else
            {
                strHeiti = skra.Heiti;

                strHeiti = strHeiti.Replace("?", "");
                strHeiti = strHeiti.Replace(":", "");
                strHeiti = strHeiti.Replace("\"", "");
                strHeiti = strHeiti.Replace("/", "_");

                if (strHeiti == string.Empty)
                    strHeiti = "[Vantar heiti]";

                //Tengja svo
                strPath = strRotPath + "\\" + strHeiti + " " + skra.Afhendingaár + "_" + skra.Afhendinganúmer;

            }

            // The folder name follows the pattern "<root>\<heiti> <ár>_<númer>". Starting a folder
            // path opens it in Explorer; a folder not made yet is named to the user instead.
            if (!System.IO.Directory.Exists(strPath))
            {
                MessageBox.Show("Vinnumappa afhendingarinnar er ekki til:\r\n" + strPath, "Villa");
                return;
            }
            System.Diagnostics.Process.Start(strPath);
        }

        private void m_trwFylgskjol_DoubleClick(object sender, EventArgs e)
        {
            if (m_trwFylgskjol.SelectedNode != null)
            {
                if (m_trwFylgskjol.SelectedNode.Tag != null)
                {
                    // The Tag holds a file path. Nodes without one reload the tree from m_strMappa
                    // instead.
                    System.Diagnostics.Process.Start(m_trwFylgskjol.SelectedNode.Tag.ToString());
                }
                else
                {
                    populateTreeView(m_strMappa);
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
