using System.Drawing;
using PriraVoSignatureDevice1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SDialogTest1.Tests
{
    // Form1 as the program starts it, with the pad stand-in that it creates.
    static class Pad
    {
        internal static Form1 Start(bool startCapture)
        {
            Form1 form = new Form1();
            form.Show();
            form.checkBoxStartCapture.Checked = startCapture;
            return form;
        }

        internal static PriraVoSignatureDeviceClass Device(this Form1 form) => (PriraVoSignatureDeviceClass)form.sigDev;

        internal static void Tap(this PriraVoSignatureDeviceClass pad, int x, int y)
        {
            pad.Pen(1, x, y);
            pad.Pen(0, x, y);
        }

        internal static void Stroke(this PriraVoSignatureDeviceClass pad, params int[] xy)
        {
            for (int i = 0; i < xy.Length; i += 2)
                pad.Pen(1, xy[i], xy[i + 1]);
            pad.Pen(0, xy[xy.Length - 2], xy[xy.Length - 1]);
        }

        // the colour of a resource image, as the program ships it
        internal static Color ImageColour(string name)
        {
            using (Bitmap img = new Bitmap("ressources/PriraVo duraSign 10.0/" + name))
                return img.GetPixel(img.Width / 2, img.Height / 2);
        }

        internal static bool HoldsInk(Bitmap bmp)
        {
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (bmp.GetPixel(x, y).ToArgb() == Color.DarkBlue.ToArgb())
                        return true;
            return false;
        }
    }
}
