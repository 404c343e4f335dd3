/*
 * Checks the drawing demo through pen input. With capture on, tapping another area saves the
 * signature to sig.bmp and moves capture to the next step. Without capture, no ink is drawn.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace SDialogTest1.Tests
{
    public class InputDrawingTests
    {
        [Fact]
        public void TappingAnotherAreaSavesTheSignatureAndCapturesThere()
        {
            // Removing any earlier sig.bmp means the later load proves that this run wrote the
            // file.
            File.Delete("sig.bmp");
            using (Form1 form = Pad.Start(true))
            {
                form.buttonInputDrawing.PerformClick();
                form.Device().Tap(600, 150);
                form.Device().Stroke(500, 150, 700, 150);
                form.Device().Tap(200, 290);

                using (Bitmap sig = new Bitmap("sig.bmp"))
                {
                    Assert.Equal(new Size(300, 200), sig.Size);
                    Assert.True(Pad.HoldsInk(sig));
                }
                // Step 2 is where the second stroke must show dark blue at its midpoint; the
                // stroke runs from 50 to 150, so the midpoint is (100, 290).
                Assert.Equal(2, form.dialog.CurrentStep);
                form.Device().Stroke(50, 290, 150, 290);
                Assert.Equal(Color.DarkBlue.ToArgb(), form.Device().Screen.GetPixel(100, 290).ToArgb());
            }
        }

        [Fact]
        public void WithoutStartCaptureNoInkIsTaken()
        {
            using (Form1 form = Pad.Start(false))
            {
                form.buttonInputDrawing.PerformClick();
                form.Device().Tap(600, 150);
                form.Device().Stroke(500, 150, 700, 150);
                Assert.NotEqual(Color.DarkBlue.ToArgb(), form.Device().Screen.GetPixel(600, 150).ToArgb());
            }
        }
    }
}
