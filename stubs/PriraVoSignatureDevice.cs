// Stand-in for the PriraVo signature pad (a device) and its driver's interop PriraVoSignatureDevice1.
// The pad's screen (1024x600) is a bitmap shown in a window of its own, titled with the pad's type;
// the mouse on that window is the pen (down 1, up 0), and Pen() gives the same pen events without a mouse.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PriraVoSignatureDevice1
{
    [ComImport]
    [Guid("57ABDCFC-D9CC-41C1-8A92-426B7C98BEEE")]
    [CoClass(typeof(PriraVoSignatureDeviceClass))]
    public interface PriraVoSignatureDevice
    {
        string GetDriverString(int index);
        int SetSimpleDialogResourceImage(string id, string fileName, int x, int y, int option);
        int SetSimpleDialogResourceFont(string fileName, string id, int option);
        int SetSimpleDialogResourceText(string text, int x, int y, int textColour, int textBGColour, int option);
        int SetSimpleDialogDisplayOption(int option, int param);
        void SetDriverLong(int index, int value);
        int GetDriverLong(int index);
        bool CreateSignatureRectangle(int x, int y, int width, int height, int option);
        bool startCapture(string id, bool a, bool b, bool c, bool d, ref string padSettings);
        bool savePic(ref string fileName, string format, bool option);
        void stopRead();
        event IPriraVoSignatureDeviceEvents_OnDevicePenEventHandlerEventHandler OnDevicePenEventHandler;
    }

    public class PriraVoSignatureDeviceClass : PriraVoSignatureDevice
    {
        private Bitmap screen = new Bitmap(1024, 600);
        private Bitmap ink = new Bitmap(1024, 600);
        private PictureBox screenBox;
        private Font font = new Font("Arial", 16, GraphicsUnit.Pixel);
        private Dictionary<int, int> driverLongs = new Dictionary<int, int>();
        private Rectangle signRect = new Rectangle(0, 0, 1024, 600);
        private bool capturing = false;
        private bool reading = true;
        private bool penDown = false;
        private Point? stroke = null;

        public event IPriraVoSignatureDeviceEvents_OnDevicePenEventHandlerEventHandler OnDevicePenEventHandler;

        public PriraVoSignatureDeviceClass()
        {
            clear(screen);
            clear(ink);
            screenBox = new PictureBox { Image = screen, Size = screen.Size };
            screenBox.MouseDown += (s, e) => Pen(1, e.X, e.Y);
            screenBox.MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) Pen(1, e.X, e.Y); };
            screenBox.MouseUp += (s, e) => Pen(0, e.X, e.Y);
            Form window = new Form { Text = GetDriverString(0), ClientSize = screen.Size, FormBorderStyle = FormBorderStyle.FixedSingle };
            window.Controls.Add(screenBox);
            window.Show();
        }

        public Bitmap Screen => screen;

        // the pen: 1 = down (a move while it stays down draws ink in a capture), 0 = up
        public void Pen(int penState, int x, int y)
        {
            if (!reading)
                return;
            if (penState == 1 && penDown)
            {
                if (stroke != null)
                {
                    foreach (Bitmap bmp in new[] { screen, ink })
                        using (Graphics g = Graphics.FromImage(bmp))
                        using (Pen pen = new Pen(Color.DarkBlue, 3))
                        {
                            g.SetClip(signRect);
                            g.DrawLine(pen, stroke.Value, new Point(x, y));
                        }
                    stroke = new Point(x, y);
                    screenBox.Invalidate();
                }
                return;
            }
            penDown = penState == 1;
            stroke = (penDown && capturing && signRect.Contains(x, y)) ? new Point(x, y) : (Point?)null;
            OnDevicePenEventHandler?.Invoke(0, 0, penState, x, y, 0);
        }

        public string GetDriverString(int index)
        {
            return Environment.GetEnvironmentVariable("PRIRAVO_DEVICE") ?? "PriraVo duraSign 10.0";
        }

        public int SetSimpleDialogResourceImage(string id, string fileName, int x, int y, int option)
        {
            try
            {
                using (Image img = Image.FromFile(fileName.Replace('\\', '/')))
                using (Graphics g = Graphics.FromImage(screen))
                    g.DrawImage(img, x, y, img.Width, img.Height);
            }
            catch (Exception)
            {
                return -1;
            }
            if (option == 1)
                screenBox.Invalidate();
            return 0;
        }

        public int SetSimpleDialogResourceFont(string fileName, string id, int option)
        {
            Match m = Regex.Match(fileName, @"^(\D+?)(\d+)\.sof$");
            if (!m.Success)
                return -1;
            font = new Font(m.Groups[1].Value, int.Parse(m.Groups[2].Value), GraphicsUnit.Pixel);
            return 0;
        }

        public int SetSimpleDialogResourceText(string text, int x, int y, int textColour, int textBGColour, int option)
        {
            using (Graphics g = Graphics.FromImage(screen))
            using (Brush brush = new SolidBrush(ColorTranslator.FromWin32(textColour)))
                g.DrawString(text, font, brush, x, y, StringFormat.GenericTypographic);
            return 0;
        }

        public int SetSimpleDialogDisplayOption(int option, int param)
        {
            reading = true;
            screenBox.Invalidate();
            return 0;
        }

        public void SetDriverLong(int index, int value)
        {
            driverLongs[index] = value;
            if (index == 48 && value == 0)
                capturing = false;
        }

        public int GetDriverLong(int index)
        {
            return driverLongs.TryGetValue(index, out int value) ? value : 0;
        }

        public bool CreateSignatureRectangle(int x, int y, int width, int height, int option)
        {
            signRect = new Rectangle(x, y, width, height);
            return true;
        }

        public bool startCapture(string id, bool a, bool b, bool c, bool d, ref string padSettings)
        {
            clear(ink);
            capturing = true;
            return true;
        }

        public bool savePic(ref string fileName, string format, bool option)
        {
            Match m = Regex.Match(format, @"^stretch-(\d+)x(\d+)$");
            Size size = m.Success ? new Size(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value)) : signRect.Size;
            using (Bitmap pic = new Bitmap(size.Width, size.Height))
            {
                using (Graphics g = Graphics.FromImage(pic))
                    g.DrawImage(ink, new Rectangle(Point.Empty, size), signRect, GraphicsUnit.Pixel);
                pic.Save(fileName.Replace('\\', '/'), fileName.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase) ? ImageFormat.Bmp : ImageFormat.Png);
            }
            return true;
        }

        public void stopRead()
        {
            capturing = false;
            reading = false;
            clear(screen);
            screenBox.Invalidate();
        }

        private void clear(Bitmap bmp)
        {
            using (Graphics g = Graphics.FromImage(bmp))
                g.Clear(Color.White);
        }
    }
}
