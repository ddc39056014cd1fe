/*
 * Opens frmSkjal on a freshly saved 120x80 JPEG and checks that its PictureBox ends up showing
 * that image and that a Label shows the file's path. The image loads asynchronously, so the test
 * pumps the message loop until the box holds a real image or five seconds pass. The temporary file
 * is deleted in a finally block.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Geymsluskrá;
using Xunit;

namespace Geymsluskra.Tests
{
    public class SkjalTests
    {
        [Fact]
        public void SkönnuðMyndSéstMeðSlóðSinni()
        {
            string strSkjal = Path.Combine(Path.GetTempPath(), "geymsluskra-skjal-" + Guid.NewGuid().ToString("N") + ".jpg");
            // A blank bitmap is enough, because only the loaded size is checked.
            using (Bitmap bmp = new Bitmap(120, 80))
                bmp.Save(strSkjal, ImageFormat.Jpeg);
            try
            {
                using (frmSkjal frm = new frmSkjal(strSkjal))
                {
                    frm.Show();
                    PictureBox pib = frm.Controls.OfType<PictureBox>().Single();
                    Stopwatch klukka = Stopwatch.StartNew();
                    // While the file loads, the box shows its InitialImage (from frmSkjal.resx).
                    while ((pib.Image == null || pib.Image == pib.InitialImage) && klukka.ElapsedMilliseconds < 5000)
                        Application.DoEvents();

                    // After a timeout the box still holds the initial image, so the size check
                    // fails instead of the test hanging.
                    Assert.Equal(new Size(120, 80), pib.Image.Size);
                    Assert.Contains(frm.Controls.OfType<Label>(), l => l.Text == strSkjal);
                    frm.Close();
                }
            }
            finally
            {
                File.Delete(strSkjal);
            }
        }
    }
}
