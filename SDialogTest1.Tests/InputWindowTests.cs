/*
 * Drives the input-window flow from the menu. A tap at (400, 150) opens step 1 and a stroke is
 * written. The tap at (450, 520) accepts and the one at (700, 520) cancels; both must return to
 * step 0.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace SDialogTest1.Tests
{
    public class InputWindowTests
    {
        /// <summary>
        /// Resolved against the working directory; the accept flow writes the scaled signature to
        /// this path.
        /// </summary>
        const string SignResize1 = "ressources/PriraVo duraSign 10.0/vKeyboard/signResize1.png";

        [Fact]
        public void AcceptWritesTheSignatureScaledIntoTheField()
        {
            File.Delete(SignResize1);
            using (Form1 form = Pad.Start(true))
            {
                form.buttonInputWindow.PerformClick();
                form.Device().Tap(400, 150);
                Assert.Equal(1, form.dialog.CurrentStep);
                form.Device().Stroke(200, 300, 400, 420, 600, 250, 800, 400);
                form.Device().Tap(450, 520);

                Assert.Equal(0, form.dialog.CurrentStep);
                using (Bitmap sign = new Bitmap(SignResize1))
                {
                    Assert.InRange(sign.Width, 1, 280);
                    Assert.InRange(sign.Height, 1, 30);
                    Assert.True(Pad.HoldsInk(sign));
                    // Every pixel of the saved image must equal the screen at offset (280, 135),
                    // so the field shows exactly the scaled copy that was written.
                    for (int x = 0; x < sign.Width; x++)
                        for (int y = 0; y < sign.Height; y++)
                            Assert.Equal(sign.GetPixel(x, y).ToArgb(), form.Device().Screen.GetPixel(280 + x, 135 + y).ToArgb());
                }
            }
        }

        [Fact]
        public void CancelGoesBackWithTheFieldAsItWas()
        {
            File.Delete(SignResize1);
            using (Form1 form = Pad.Start(true))
            {
                form.buttonInputWindow.PerformClick();
                form.Device().Tap(400, 150);
                form.Device().Stroke(200, 300, 400, 420, 600, 250, 800, 400);
                form.Device().Tap(700, 520);

                Assert.Equal(0, form.dialog.CurrentStep);
                Assert.False(File.Exists(SignResize1));
                Assert.Equal(Pad.ImageColour("vKeyboard/TextField_idle280.png"), form.Device().Screen.GetPixel(420, 150));
                // The rectangle sits one pixel inside the 280 by 30 box at (280, 135), which keeps
                // the field border out of the ink check.
                Assert.False(Pad.HoldsInk(form.Device().Screen, new Rectangle(281, 136, 278, 28)));
            }
        }
    }
}
