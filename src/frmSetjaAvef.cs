/*
 * Publishes the records of the selected deliveries to the web, one delivery at a time, and shows
 * the progress in a dialog. The constructor takes the selected grid rows and the rows already on
 * the web, counts every record to publish, and lists the deliveries in three nav-bar groups
 * through fyllaAfhendingar. setjaAvef walks each delivery's records and saves each one to the web
 * under the web id of its parent. It updates two progress bars and the time labels, and calls
 * fyllaAfhendingar after each delivery. All work runs on the UI thread: m_bHaetta, set by the
 * cancel button, is polled between records, and a cancel or an exception leads to hreinsa, which
 * deletes the web records of this run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraNavBar;
using ClassLibrary;

namespace Geymsluskrá
{
    public partial class frmSetjaAvef : Form
    {
        /// <summary>
        /// After the constructor runs, m_arrList and m_arrEftir refer to the same ArrayList, so a
        /// Clear on either one empties both.
        /// </summary>
        private ArrayList m_arrList = new ArrayList();
        private ArrayList m_arrEftir = new ArrayList();
        /// <summary>
        /// Holds the delivery rows handled in this run, in list order; its count against m_arrEftir
        /// gives the number still left.
        /// </summary>
        private ArrayList m_arrBuin = new ArrayList();
        /// <summary>
        /// Holds the rows of deliveries that were already on the web before this dialog opened;
        /// hreinsa never deletes these.
        /// </summary>
        private ArrayList m_arrKomið = new ArrayList();
        private Boolean m_bHaetta = false;
        private int iFjoldiAfhendinga = 0;
        /// <summary>
        /// Counts the deliveries handled so far; fyllaAfhendingar lists only the m_arrEftir entries
        /// at or after this index as remaining.
        /// </summary>
        private int m_iFjoldi = 0;
        /// <summary>
        /// Sums the records of all selected deliveries; it sets the maximum of the overall bar and
        /// the one-second-per-record time estimates.
        /// </summary>
        private int m_iHeildarFjoldi = 0;

        /// <summary>
        /// Cells[1] of each row is read as the delivery's Auðkenni, here and in every other method.
        /// </summary>
        public frmSetjaAvef(ArrayList arrSelected, ArrayList arrKomið)
        {
            InitializeComponent();
            m_arrList = arrSelected;
            m_arrEftir = arrSelected;
            m_arrKomið = arrKomið;
            iFjoldiAfhendinga = arrSelected.Count;
            // Runs one query per delivery before the window is filled in. With an empty selection
            // the total stays 0, and fyllaAfhendingar at once finds nothing left to publish.
            foreach (DataGridViewRow dgvRow in m_arrList)
            {
                String strAuðkenni = dgvRow.Cells[1].Value.ToString();
                DataTable dt = cSkráning.sækjaIDListaEftirAuðkenni(strAuðkenni);
                m_iHeildarFjoldi += dt.Rows.Count;
            }
            fyllaAfhendingar();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Drives the whole run. Deliveries that already have web rows are counted as done without
        /// being published, and they do not advance the overall bar.
        /// </summary>
        public void setjaAvef()
        {
            m_btnSetjaAvef.Enabled = false;
            DateTime e = DateTime.Now;
            int iHeildarFramgangur = 0;
            // Only rows of deliveries that get published advance this bar, so it can stop short of
            // its maximum when some deliveries are skipped.
            pbcFramgangaHeild.Properties.Maximum = m_iHeildarFjoldi;

            try
            { 
                // A copy is walked: answering Yes to close the window (fyllaAfhendingar) clears
                // m_arrList after the last delivery.
                foreach (DataGridViewRow dgvRow in m_arrList.ToArray())
                {    
                    DateTime d = DateTime.Now;
                    String strAuðkenni = dgvRow.Cells[1].Value.ToString();

                    // A delivery that already has any web rows is skipped. It still reaches
                    // m_arrBuin below, but its records are not counted in the progress.
                    if (cSkráning.sækjaIDListaEftirAuðkenniVefur(strAuðkenni).Rows.Count == 0)
                    {
                        if (m_bHaetta)
                        {
                            hreinsa();
                            break;
                        }

                        // The rows must come back with each parent before its children. Each level
                        // reads the web id saved by the level above, so a child that comes before
                        // its parent gets the previous id, or 0.
                        DataTable dtTblIDLista = cSkráning.sækjaIDListaEftirAuðkenni(strAuðkenni);
                        
                        // Declared inside the loop, so every delivery starts with all parent ids
                        // at 0 and all path parts empty.
                        int iDeiliskrarinnId = 0;
                        String aStrDeiliskrain = String.Empty;
                        String strAuðkenniDeiliskraar = String.Empty;
                        int iAfhendingarskraId = 0;
                        String strAuðkenniSkjalaflokks = String.Empty;
                        int iSkjalaflokkurID = 0;
                        String strAuðkenniKassa = String.Empty;
                        int iKassiId = 0;
                        String strAuðkenniAskjunar = String.Empty;
                        int iAskjaId = 0;
                        String strAuðkenniArkar = String.Empty;
                        int iOrkId = 0;

                        pbcFramganga.Properties.Maximum = dtTblIDLista.Rows.Count;
                        int iFramgangur = 0;

                        foreach (DataRow dr in dtTblIDLista.Rows)
                        {
                            // Each row is loaded in full by id. Its Upplýsingastig picks at most
                            // one of the six level blocks below; a row whose level matches none is
                            // only counted.
                            cSkráning oSkráning = new cSkráning(Convert.ToInt32(dr["id"]));
                            if (oSkráning.Upplýsingastig == "Afhending")
                            {
                                iDeiliskrarinnId = oSkráning.Skjalamyndari;
                                strAuðkenniDeiliskraar = oSkráning.Auðkenni;

                                // A delivery is the top of the tree, so it is saved with no
                                // parent.
                                oSkráning.TilheyrirSkráningu = 0;

                                oSkráning.VistaVefur(cNotandi.VirkurNotandi.ID);
                                // The record's new web id is read back by its Auðkenni. It becomes
                                // the parent of the Yfirskjalaflokkur rows that follow.
                                iAfhendingarskraId = Convert.ToInt32(cSkráning.sækjaAfVef(oSkráning.Auðkenni));
                                cSkráning.merkjaTilbúiðVef(oSkráning.Auðkenni, 0);

                                aStrDeiliskrain = (oSkráning.Heiti + " (" + oSkráning.AfhendingarOgTilfærslur + ")");
                                m_lblVefurHeitiSkraHeild.Text = aStrDeiliskrain;
                                m_lblVefurHeitiSkraa.Text = aStrDeiliskrain;

                                m_grbStokSkraEftir.Visible = true;
                                m_grbHeildSkraEftir.Visible = true;

                                // The break leaves only the row loop; the check after it ends the
                                // run, so the delivery is neither registered nor counted as done.
                                if (m_bHaetta)
                                {
                                    hreinsa();
                                    break;
                                }
                                // The work runs on the UI thread. DoEvents lets m_btnHaettaVid_Click set
                                // m_bHaetta and lets the labels repaint, so a cancel is seen after
                                // the next saved record.
                                Application.DoEvents();
                            }
                            
                            if (oSkráning.Upplýsingastig == "Yfirskjalaflokkur")
                            {
                                oSkráning.TilheyrirSkráningu = iAfhendingarskraId;
                            
                                oSkráning.VistaVefur(cNotandi.VirkurNotandi.ID);
                                iSkjalaflokkurID = Convert.ToInt32(cSkráning.sækjaAfVef(oSkráning.Auðkenni));
                                cSkráning.merkjaTilbúiðVef(oSkráning.Auðkenni, 0);

                                m_lblVefurHeitiSkraa.Text =aStrDeiliskrain + "\\" + oSkráning.Heiti;
                                strAuðkenniSkjalaflokks = oSkráning.Heiti;

                                if (m_bHaetta)
                                {
                                    hreinsa();
                                    break;
                                }
                                Application.DoEvents();
                            }

                            if (oSkráning.Upplýsingastig == "Skjalaflokkur")
                            {
                                // The parent is the latest Yfirskjalaflokkur; the web id read back
                                // into iKassiId then becomes the parent of the Kassi rows.
                                oSkráning.TilheyrirSkráningu = iSkjalaflokkurID;

                                oSkráning.VistaVefur(cNotandi.VirkurNotandi.ID);
                                iKassiId = Convert.ToInt32(cSkráning.sækjaAfVef(oSkráning.Auðkenni));
                                cSkráning.merkjaTilbúiðVef(oSkráning.Auðkenni, 0);

                                m_lblVefurHeitiSkraa.Text = aStrDeiliskrain + "\\" + strAuðkenniSkjalaflokks + "\\" + oSkráning.Heiti;
                                strAuðkenniKassa = oSkráning.Heiti;

                                if (m_bHaetta)
                                {
                                    hreinsa();
                                    break;
                                }
                                Application.DoEvents();
                            }

                            if (oSkráning.Upplýsingastig == "Kassi")
                            {
                                // Takes the web id of the latest Skjalaflokkur row, which the
                                // block above stored in iKassiId.
                                oSkráning.TilheyrirSkráningu = iKassiId;
                            
                                oSkráning.VistaVefur(cNotandi.VirkurNotandi.ID);
                                iAskjaId = Convert.ToInt32(cSkráning.sækjaAfVef(oSkráning.Auðkenni));
                                cSkráning.merkjaTilbúiðVef(oSkráning.Auðkenni, 0);

                                m_lblVefurHeitiSkraa.Text = aStrDeiliskrain + "\\" + strAuðkenniSkjalaflokks + "\\" + strAuðkenniKassa + "\\" + oSkráning.Heiti;
                                strAuðkenniAskjunar = oSkráning.Heiti;

                                if (m_bHaetta)
                                {
                                    hreinsa();
                                    break;
                                }
                                Application.DoEvents();
                            }

                            if (oSkráning.Upplýsingastig == "Örk")
                            {
                                // Takes the web id of the latest Kassi row, stored in iAskjaId.
                                oSkráning.TilheyrirSkráningu = iAskjaId;

                                oSkráning.VistaVefur(cNotandi.VirkurNotandi.ID);
                                iOrkId = Convert.ToInt32(cSkráning.sækjaAfVef(oSkráning.Auðkenni));
                                cSkráning.merkjaTilbúiðVef(oSkráning.Auðkenni, 0);

                                m_lblVefurHeitiSkraa.Text = aStrDeiliskrain + "\\" + strAuðkenniSkjalaflokks + "\\" + strAuðkenniKassa + "\\" + strAuðkenniAskjunar + "\\" + oSkráning.Heiti;
                                strAuðkenniArkar = oSkráning.Heiti;

                                if (m_bHaetta)
                                {
                                    hreinsa();
                                    break;
                                }
                                Application.DoEvents();
                            }

                            if (oSkráning.Upplýsingastig == "Skjal")
                            {
                                // iOrkId keeps the last Örk seen in this delivery, so a Skjal
                                // takes that Örk as its parent even when it belongs to a different
                                // branch further up.
                                oSkráning.TilheyrirSkráningu = iOrkId;

                                // When no Örk has been seen, the parent's Auðkenni is taken as the
                                // first nine dash-separated parts of the document's own. For
                                // example, "1-2-3-4-5-6-7-8-9-10" gives "1-2-3-4-5-6-7-8-9". An
                                // Auðkenni with fewer than nine parts throws
                                // IndexOutOfRangeException, which goes to the catch and so to
                                // hreinsa.
                                if (iOrkId == 0)
                                {
                                    String iTest = oSkráning.Auðkenni;
                                    String[] iNumar = iTest.Split('-');
                                    string iTest3 = iNumar[0] + "-" + iNumar[1] + "-" + iNumar[2] + "-" + iNumar[3] + "-" + iNumar[4] + "-" + iNumar[5] + "-" + iNumar[6] + "-" + iNumar[7] + "-" + iNumar[8];
                                    oSkráning.TilheyrirSkráningu = Convert.ToInt32(cSkráning.sækjaEinindiVefur(iTest3, "id"));
                                }
                                // Documents are saved with VistaVefurSpeglun, while every other
                                // level uses VistaVefur and then reads the new id back.
                                oSkráning.VistaVefurSpeglun(cNotandi.VirkurNotandi.ID);

                                if (iOrkId != 0)
                                {
                                    cSkráning.merkjaTilbúiðVef(oSkráning.Auðkenni, 0);
                                }
                                else
                                {
                                    // The last argument is 1 only for a document saved without an
                                    // Örk parent; every other save passes 0.
                                    cSkráning.merkjaTilbúiðVef(oSkráning.Auðkenni, 1);
                                }

                                m_lblVefurHeitiSkraa.Text = aStrDeiliskrain + "\\" + strAuðkenniSkjalaflokks + "\\" + strAuðkenniKassa + "\\" + strAuðkenniAskjunar + "\\" + strAuðkenniArkar + "\\" + oSkráning.Heiti;
                          
                                if (m_bHaetta)
                                {
                                    hreinsa();
                                    break;
                                }
                                Application.DoEvents();
                            }

                            // Runs for every row, whatever its level, so both bars count records
                            // and not levels.
                            iFramgangur += 1;
                            iHeildarFramgangur += 1;
                            pbcFramganga.Position = iFramgangur;
                            pbcFramgangaHeild.Position = iHeildarFramgangur;

                            m_lblVefurFarinnCount.Text = iFramgangur.ToString() + "/" + pbcFramganga.Properties.Maximum.ToString();
                            m_lblVefurFarinCountHeild.Text = iHeildarFramgangur.ToString() + "/" + pbcFramgangaHeild.Properties.Maximum.ToString();
           
                            TimeSpan ts = DateTime.Now - d;
                            TimeSpan tsAll = DateTime.Now - e;
                            // The estimate assumes one second per record still to go. For example,
                            // 120 rows with 30 done gives 90 seconds, shown as 00:01:30.
                            TimeSpan remainingTime = new TimeSpan(0, 0, 0, dtTblIDLista.Rows.Count - iFramgangur);
                            TimeSpan remainingTimeAll = new TimeSpan(0, 0, 0, m_iHeildarFjoldi - iHeildarFramgangur);

                            // Only the Hours component is shown, so any full days are left out.
                            // For example, 90000 seconds left shows as 01:00:00.
                            String iHourLeft = remainingTime.Hours.ToString("00");
                            String iMinLeft = remainingTime.Minutes.ToString("00");
                            String iSecLeft = remainingTime.Seconds.ToString("00");

                            String iHourLeftAll = remainingTimeAll.Hours.ToString("00");
                            String iMinLeftAll = remainingTimeAll.Minutes.ToString("00");
                            String iSecLeftAll = remainingTimeAll.Seconds.ToString("00");

                            m_grbStokSkraEftir.Text = "Áætlaður tími eftir: " + iHourLeft + ":" + iMinLeft + ":" + iSecLeft;
                            m_grbHeildSkraEftir.Text = "Áætlaður heildartími eftir:  " + iHourLeftAll + ":" + iMinLeftAll + ":" + iSecLeftAll;

                            m_lblTimeElapsed.Text = "Tími liðinn: " + ts.Hours.ToString("00") + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
                            m_lblTimiHeildLiðinn.Text = "Heildartími:" + tsAll.Hours.ToString("00") + ":" + tsAll.Minutes.ToString("00") + ":" + tsAll.Seconds.ToString("00");

                            Application.DoEvents();
                        }
                        // A cancel during this delivery takes what the run published off the web
                        // (again, if a break above did so) and ends the run.
                        if (m_bHaetta)
                        {
                            hreinsa();
                            break;
                        }
                        // Runs once per published delivery. It uses the Skjalamyndari and Auðkenni
                        // of the last delivery-level row seen.
                        cSkjalamyndari.vistaTilvistAfhendingSkjalamyndara(strAuðkenniDeiliskraar, iDeiliskrarinnId, cNotandi.VirkurNotandi.VörslustofnunID, cNotandi.VirkurNotandi.ID, DateTime.Now);
                    }

                    // Reached both after a delivery is published and when one is skipped at the
                    // web check above. fyllaAfhendingar then moves the delivery to the done group.
                    m_arrBuin.Add(dgvRow);
                    m_iFjoldi += 1;
                    fyllaAfhendingar();
                }
            }
            catch (Exception ex)
            {
                // A failure partway takes what the run published off the web, as a cancel does,
                // and is shown.
                hreinsa();
                MessageBox.Show("Villa við að setja á vef; það sem sett var á vef í þessari keyrslu var tekið af vef aftur.\r\n" + ex.Message, "Setja á vef");
            }
            // Also reached after a cancel or an exception, so once a run has ended the cancel
            // button reads as a close button.
            m_btnHaettaVid.Text = "Loka glugga";
            m_btnSetjaAvef.Enabled = false;
        }

        /// <summary>
        /// Rebuilds all three groups from the lists every time it is called. The constructor calls
        /// it, and setjaAvef calls it after each delivery.
        /// </summary>
        public void fyllaAfhendingar()
        {
            // Uses the TimeSpan(hours, minutes, seconds) constructor with one second per record.
            // For example, 3725 records shows 01:02:05.
            TimeSpan remainingTime = new TimeSpan(0, 0, m_iHeildarFjoldi);
            m_lblHeildarFjoldi.Text = string.Format("Áætlaður heildartími {0}:{1}:{2} við flutning á {3} færslum", remainingTime.Hours.ToString("00"), remainingTime.Minutes.ToString("00"), remainingTime.Seconds.ToString("00"), m_iHeildarFjoldi);

            Cursor.Current = Cursors.Default;

            this.m_nbgAfhendingarSetjaAvef.ItemLinks.Clear();
            this.m_nbgAhendingarBúnar.ItemLinks.Clear();
            this.m_ngbAfhendinarKomnar.ItemLinks.Clear();
            // Remaining is m_arrEftir.Count minus m_arrBuin.Count. This holds only while each
            // delivery is added to m_arrBuin once.
            this.m_nbgAfhendingarSetjaAvef.Caption = "Afhendingar eftir að setja á vef (" + (m_arrEftir.Count - m_arrBuin.Count) + ")";
            this.m_nbgAhendingarBúnar.Caption = "Afhendingar búið að setja á vef (" + m_arrBuin.Count + ")";
            this.m_ngbAfhendinarKomnar.Caption = "Afhendingar sem eru komnar á vef fyrir (" + m_arrKomið.Count + ")";

            // With nothing left, the user is asked whether to close the window. This happens after
            // the last delivery, and also from the constructor when the selection is empty.
            if ((m_arrEftir.Count - m_arrBuin.Count) == 0)
            {
                m_nbgAfhendingarSetjaAvef.Expanded = false;
                DialogResult dr = MessageBox.Show("Engar afhendingar eftir að setja á vef, loka glugga?", "Setja á vef", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    // These lists are the ArrayList objects the caller passed in, so the caller's
                    // selection and already-on-web lists are emptied too. After this hreinsa has
                    // nothing to delete.
                    m_arrBuin.Clear();
                    m_arrEftir.Clear();
                    m_arrKomið.Clear();
                    m_arrList.Clear();
                    this.Close();
                }
                else
                {
                    m_btnHaettaVid.Text = "Loka glugga";
                    m_btnSetjaAvef.Enabled = false;
                }
            }
            // All groups are hidden here, and each one is made visible again only when an item is
            // added to it.
            this.m_nbgAfhendingarSetjaAvef.Visible = false;
            this.m_nbgAhendingarBúnar.Visible = false;
            this.m_ngbAfhendinarKomnar.Visible = false;

            int i = 0;
            foreach (DataGridViewRow dgvRow in m_arrEftir)
            {
                // This relies on deliveries being handled in list order. The first m_iFjoldi
                // entries are the ones done, so only those after them are listed, and listing any
                // of them re-enables the publish button.
                if ((m_arrEftir.Count != 0) && (m_iFjoldi <= i))
                {
                    m_nbgAfhendingarSetjaAvef.Visible = true;
                    String a = (dgvRow.Cells[1].Value.ToString() + " | " + dgvRow.Cells[2].Value.ToString() + " | " + dgvRow.Cells[3].Value.ToString());
                    NavBarItem aLinks = new NavBarItem(a);
                    m_nbgAfhendingarSetjaAvef.ItemLinks.Add(aLinks);
                    m_nbgAfhendingarSetjaAvef.Expanded = true;
                    m_btnHaettaVid.Text = "Hætta við";
                    m_btnSetjaAvef.Enabled = true;
                }
                i += 1;
            }
 
            foreach (DataGridViewRow dgvRow in m_arrBuin)
            {
                if (m_arrBuin.Count != 0)
                {
                    m_nbgAhendingarBúnar.Visible = true;
                    String a = (dgvRow.Cells[1].Value.ToString() + " | " + dgvRow.Cells[2].Value.ToString() + " | " + dgvRow.Cells[3].Value.ToString());
                    NavBarItem aLinks = new NavBarItem(a);
                    m_nbgAhendingarBúnar.ItemLinks.Add(aLinks);
                }
            }

            foreach (DataGridViewRow dgvRow in m_arrKomið)
            {
                if (m_arrKomið.Count != 0)
                {
                    m_ngbAfhendinarKomnar.Visible = true;
                    // Each item in this group also shows the total count of already-on-web
                    // deliveries, not a per-delivery value.
                    String a = (dgvRow.Cells[1].Value.ToString() + " | " + dgvRow.Cells[2].Value.ToString() + " | " + dgvRow.Cells[3].Value.ToString() + " (" + m_arrKomið.Count + ")");
                    NavBarItem aLinks = new NavBarItem(a);
                    m_ngbAfhendinarKomnar.ItemLinks.Add(aLinks);
                }
            }
        }

        private void m_btnSetjaAvef_Click(object sender, EventArgs e)
        {
            // If cancel was pressed before publishing started, this runs hreinsa and closes
            // instead of publishing.
            if (!m_bHaetta)
            {
                setjaAvef();
            }
            else
            {
                hreinsa();
                this.Close();

            }

        }

        /// <summary>
        /// Pressing Esc also lands here, because the designer makes this button the form's
        /// CancelButton. The flag is read only between records in setjaAvef and in
        /// m_btnSetjaAvef_Click.
        /// </summary>
        private void m_btnHaettaVid_Click(object sender, EventArgs e)
        {
            this.m_bHaetta = true;
        }

        /// <summary>
        /// Removes the web records of every selected delivery by Auðkenni, except those that were
        /// on the web before this run (m_arrKomið), which stay there. A delivery done in this run
        /// loses its registration with the creator too.
        /// </summary>
        public void hreinsa()
        {
            //fara í gegnum SELECTED og eyða öllu af vef sem er búið að senda
            foreach (DataGridViewRow dgvRow in m_arrList)
            {
                // Runs the delete for selected deliveries that have not been published yet as
                // well. A delivery finished in this run is in both lists, so its records are
                // deleted twice.
                if (m_arrKomið.Contains(dgvRow)) continue;
                String strAuðkenni = dgvRow.Cells[1].Value.ToString();
                cSkráning.eyðaEftirAuðkenniVefur(strAuðkenni);
            }

            foreach (DataGridViewRow dgvRow in m_arrBuin)
            {
                if (m_arrKomið.Contains(dgvRow)) continue;
                String strAuðkenni = dgvRow.Cells[1].Value.ToString();
                cSkráning.eyðaEftirAuðkenniVefur(strAuðkenni);
                // Only deliveries in m_arrBuin had vistaTilvistAfhendingSkjalamyndara run for
                // them, so only they have that registration removed.
                cSkjalamyndari.eydaTilvistAfhendingar(strAuðkenni);
            }

            
        }

        /// <summary>
        /// Builds a cache-clearing address from the web address of the active user's Vörslustofnun
        /// and passes it to Process.Start, which opens it with the shell's default handler.
        /// </summary>
        private void m_btnSetjaVef_Click(object sender, EventArgs e)
        {
            cVörslustofnun aVörslustofnun = new cVörslustofnun(cNotandi.VirkurNotandi.VörslustofnunID);
            System.Diagnostics.Process.Start(aVörslustofnun.Vefslod + "/default.aspx?cache=clear");
        }
    }
}
