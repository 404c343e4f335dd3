/*
 * Exercises the demo dialog through pen input: signing and accepting, toggling radio buttons and a
 * check box, pen moves that must not trigger a button, and hit testing on a pad type chosen
 * through PRIRAVO_DEVICE. Screen pixels are compared with resource image colours.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace SDialogTest1.Tests
{
    public class PriraVoDemoTests
    {
        [Fact]
        public void SignAndAcceptGoesBackToTheMenuWithTheSignatureSaved()
        {
            File.Delete("sig.bmp");
            using (Form1 form = Pad.Start(true))
            {
                form.buttonPriraVoDemo.PerformClick();
                // The tap at (200, 420) opens the signing step, 3, and the tap at (960, 455)
                // accepts and returns to step 0.
                form.Device().Tap(200, 420);
                Assert.Equal(3, form.dialog.CurrentStep);
                form.Device().Stroke(100, 300, 300, 350, 500, 250);
                form.Device().Tap(960, 455);

                Assert.Equal(0, form.dialog.CurrentStep);
                Assert.Equal(Pad.ImageColour("simple-sign.png"), form.Device().Screen.GetPixel(260, 440));
                using (Bitmap sig = new Bitmap("sig.bmp"))
                {
                    Assert.Equal(new Size(300, 200), sig.Size);
                    Assert.True(Pad.HoldsInk(sig));
                }
            }
        }

        [Fact]
        public void RadioButtonAndCheckBoxToggle()
        {
            using (Form1 form = Pad.Start(false))
            {
                form.buttonPriraVoDemo.PerformClick();
                form.Device().Tap(200, 150);
                Color normal = Pad.ImageColour("radio.png");
                Color active = Pad.ImageColour("radio-active.png");

                // Choosing 312 and then 212 leaves only 212 active while 447 keeps its state.
                // Tapping 212 and 447 again clears both, so every row at x 137 ends up normal.
                form.Device().Tap(137, 212);
                form.Device().Tap(137, 447);
                Assert.Equal(active, form.Device().Screen.GetPixel(137, 212));
                Assert.Equal(active, form.Device().Screen.GetPixel(137, 447));

                form.Device().Tap(137, 312);
                form.Device().Tap(137, 212);
                Assert.Equal(active, form.Device().Screen.GetPixel(137, 212));
                Assert.Equal(normal, form.Device().Screen.GetPixel(137, 312));
                Assert.Equal(active, form.Device().Screen.GetPixel(137, 447));

                form.Device().Tap(137, 212);
                form.Device().Tap(137, 447);
                Assert.Equal(normal, form.Device().Screen.GetPixel(137, 212));
                Assert.Equal(normal, form.Device().Screen.GetPixel(137, 262));
                Assert.Equal(normal, form.Device().Screen.GetPixel(137, 312));
                Assert.Equal(normal, form.Device().Screen.GetPixel(137, 447));
            }
        }

        [Fact]
        public void PenReleasedOverAButtonThatWasNotPressedLeavesTheMenu()
        {
            using (Form1 form = Pad.Start(false))
            {
                form.buttonPriraVoDemo.PerformClick();
                // The first press starts at (10, 10) and is released at (200, 150); the second
                // starts at (200, 150) and is released at (700, 150). Neither may act, so the step
                // stays 0 and the button keeps its fill image.
                form.Device().Pen(1, 10, 10);
                form.Device().Pen(0, 200, 150);
                form.Device().Pen(1, 200, 150);
                form.Device().Pen(0, 700, 150);

                Assert.Equal(0, form.dialog.CurrentStep);
                Assert.Equal(Pad.ImageColour("button-fill.png"), form.Device().Screen.GetPixel(260, 160));
            }
        }

        [Fact]
        public void BrilliancePadPenHitsTheButtonWhereItIsDrawn()
        {
            // The variable is set before Pad.Start builds the form. The finally block clears it so
            // later tests, which the assembly runs one at a time, see no override.
            Environment.SetEnvironmentVariable("PRIRAVO_DEVICE", "PriraVo duraSign Pad Brilliance");
            try
            {
                using (Form1 form = Pad.Start(false))
                {
                    form.buttonPriraVoDemo.PerformClick();
                    form.Device().Pen(1, 450, 100);
                    Assert.Equal(Pad.ImageColour("button-view-hover.png"), form.Device().Screen.GetPixel(585, 137));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PRIRAVO_DEVICE", null);
            }
        }
    }
}
