using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using PriraVoSignatureDevice1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SDialogTest1.Tests
{
    // Form1 as the program starts it, with the pad stand-in that it creates.
    static class Pad
    {
        /// <summary>
        /// The checkbox is set after Show, so the value the test asks for is the one in place when
        /// the test starts.
        /// </summary>
        internal static Form1 Start(bool startCapture)
        {
            Form1 form = new Form1();
            form.Show();
            form.checkBoxStartCapture.Checked = startCapture;
            return form;
        }

        /// <summary>
        /// The cast throws InvalidCastException if sigDev holds any other device type.
        /// </summary>
        internal static PriraVoSignatureDeviceClass Device(this Form1 form) => (PriraVoSignatureDeviceClass)form.sigDev;

        internal static void Tap(this PriraVoSignatureDeviceClass pad, int x, int y)
        {
            // A tap is a pen-down (1) followed by a pen-up (0) at the same point.
            pad.Pen(1, x, y);
            pad.Pen(0, x, y);
        }

        internal static void Stroke(this PriraVoSignatureDeviceClass pad, params int[] xy)
        {
            // The values are read as x, y pairs. For (500,150,700,150) this sends pen-down at both
            // points, then pen-up at (700,150). An odd count, or fewer than two values, throws
            // IndexOutOfRangeException.
            for (int i = 0; i < xy.Length; i += 2)
                pad.Pen(1, xy[i], xy[i + 1]);
            pad.Pen(0, xy[xy.Length - 2], xy[xy.Length - 1]);
        }

        internal static Step CurrentStep(this Form1 form)
        {
            // stepList is read by reflection. If that private field is renamed, GetField returns
            // null and this line throws NullReferenceException.
            List<Step> steps = (List<Step>)typeof(Dialog).GetField("stepList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form.dialog);
            return steps[form.dialog.CurrentStep];
        }

        // the colour of a resource image (at its middle, or at x, y), as the program ships it
        internal static Color ImageColour(string name, int x = -1, int y = -1)
        {
            using (Bitmap img = new Bitmap("ressources/PriraVo duraSign 10.0/" + name))
                return img.GetPixel(x < 0 ? img.Width / 2 : x, y < 0 ? img.Height / 2 : y);
        }

        // ink or text: dark pixels in the rectangle (the whole image where none is given)
        internal static bool HoldsInk(Bitmap bmp, Rectangle? rect = null)
        {
            // A pixel with brightness below 0.4 counts as ink. An empty rectangle returns false. A
            // rectangle that reaches outside the bitmap makes GetPixel throw.
            Rectangle r = rect ?? new Rectangle(Point.Empty, bmp.Size);
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (bmp.GetPixel(x, y).GetBrightness() < 0.4)
                        return true;
            return false;
        }
    }
}
