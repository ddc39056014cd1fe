using System.Collections.Generic;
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
