/*
 * Two UI tests: one shows the main window and checks its caption, the other opens a modal message
 * box and reads its button texts while it is up. Both set Localizer.Active first, and the second
 * relies on a Windows Forms timer whose Tick runs inside the message box's modal loop.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Geymsluskrá;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Geymsluskra.Tests
{
    public class GluggiTests
    {
        [Fact]
        public void ForritiðOpnarAðalglugganMeðTitli()
        {
            Localizer.Active = new MyLocalizer();
            using (frmGluggi frm = new frmGluggi())
            {
                frm.Show();
                // DoEvents lets pending show and paint messages run before Visible is checked.
                Application.DoEvents();
                Assert.True(frm.Visible);
                Assert.Equal("Geymsluskrá", frm.Text);
                frm.Close();
            }
        }

        [Fact]
        public void SkilaboðagluggiBerÍslenskaTextaÞýðandans()
        {
            Localizer.Active = new MyLocalizer();
            string[] arrTextar = null;
            Timer tímamælir = new Timer { Interval = 50 };
            // XtraMessageBox.Show blocks, so the box is looked up by its caption from this tick,
            // which repeats every 50 ms until the box appears; setting DialogResult then closes it
            // with No.
            tímamælir.Tick += (s, e) =>
            {
                Form frmSkilaboð = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Spurning");
                if (frmSkilaboð == null) return;
                tímamælir.Stop();
                arrTextar = allirTakkar(frmSkilaboð).Select(b => b.Text).ToArray();
                frmSkilaboð.DialogResult = DialogResult.No;
            };
            tímamælir.Start();
            using (Form eigandi = new Form())
            {
                eigandi.Show();
                DialogResult svar = XtraMessageBox.Show(eigandi, "Vista breytingar?", "Spurning", MessageBoxButtons.YesNoCancel);
                Assert.Equal(DialogResult.No, svar);
            }
            Assert.Equal(new[] { "Já", "Nei", "Hætta við" }, arrTextar);
        }

        /// <summary>
        /// Walks the control tree depth-first, so buttons nested in panels are found as well.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Button> allirTakkar(Control stjórn)
        {
            foreach (Control c in stjórn.Controls)
            {
                if (c is Button b) yield return b;
                foreach (Button bb in allirTakkar(c)) yield return bb;
            }
        }
    }
}
