using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Geymsluskrá;

namespace Geymsluskra.Tests
{
    /// <summary>
    /// Opnar aðalgluggann eins og forritið gerir og velur í valmynd hans, svo prófin fari um
    /// sömu leið og notandinn.
    /// </summary>
    static class Prufugluggi
    {
        internal static frmGluggi opna()
        {
            Localizer.Active = new MyLocalizer();
            frmGluggi frm = new frmGluggi();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        /// <summary>Smellir á færslu valmyndarinnar sem ber nafnið strNóða.</summary>
        internal static void velja(frmGluggi frm, string strNóða)
        {
            TreeView trw = stýring<TreeView>(frm, "m_trwValmynd");
            TreeNode nóða = trw.Nodes.Find(strNóða, true)[0];
            typeof(frmGluggi).GetMethod("m_trwValmynd_NodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(frm, new object[] { trw, new TreeNodeMouseClickEventArgs(nóða, MouseButtons.Left, 1, 0, 0) });
            Application.DoEvents();
        }

        /// <summary>
        /// Svarar skráarglugganum dlg þegar hann opnast: mappa og nafn skrárinnar strSkrá, svo
        /// "Open"/"Save". (Skráargluggi Mono neitar ef mappan sem hann man er ekki lengur til.)
        /// </summary>
        internal static void svaraSkráarglugga(FileDialog dlg, string strSkrá)
        {
            BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
            dlg.InitialDirectory = Path.GetDirectoryName(strSkrá);
            Timer tímamælir = new Timer { Interval = 50 };
            tímamælir.Tick += (s, e) =>
            {
                Form frm = (Form)typeof(FileDialog).GetField("form", bf).GetValue(dlg);
                if (frm == null || !frm.Visible) return;
                tímamælir.Stop();
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", bf).GetValue(dlg)).Text = Path.GetFileName(strSkrá);
                ((Button)typeof(FileDialog).GetField("openSaveButton", bf).GetValue(dlg)).PerformClick();
            };
            tímamælir.Start();
        }

        /// <summary>
        /// Vinnur verk í glugganum T (opnuðum sem ShowDialog) þegar hann birtist og lokar honum svo,
        /// nema bLoka sé ósatt.
        /// </summary>
        internal static void viðGlugga<T>(Action<T> verk, bool bLoka = true) where T : Form
        {
            Timer tímamælir = new Timer { Interval = 50 };
            tímamælir.Tick += (s, e) =>
            {
                T glugginn = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (glugginn == null) return;
                tímamælir.Stop();
                verk(glugginn);
                if (bLoka) glugginn.Close();
            };
            tímamælir.Start();
        }

        /// <summary>Gildi einkasviðs strNafn í hlutnum o.</summary>
        internal static T svið<T>(object o, string strNafn)
        {
            return (T)o.GetType().GetField(strNafn, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        internal static T stýring<T>(Control c, string strNafn) where T : Control
        {
            return (T)c.Controls.Find(strNafn, true)[0];
        }

        internal static IEnumerable<Control> allar(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in allar(x)) yield return y;
            }
        }
    }
}
