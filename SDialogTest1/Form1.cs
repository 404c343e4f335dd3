/*
 * Hosts the pad device and a small window of demo buttons. Each button builds a fresh Dialog
 * around the device, lets the chosen demo fill it, and then shows step 0. After that, every pen
 * event from the device goes to the current Dialog for hit testing and redraw.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SDialogTest1
{
    class Form1 : Form
    {
        internal PriraVoSignatureDevice1.PriraVoSignatureDevice sigDev;
        internal Dialog dialog = null;
        internal Button buttonPriraVoDemo;
        internal Button buttonInputDrawing;
        internal Button buttonvKeyboard;
        internal Button buttonInputWindow;
        internal CheckBox checkBoxStartCapture;
        string padSettings = "";

        public Form1()
        {
            InitializeComponent();
            sigDev = new PriraVoSignatureDevice1.PriraVoSignatureDevice();
            Text = "SDialogTest1 - " + sigDev.GetDriverString(0);
            sigDev.OnDevicePenEventHandler += SigDev_OnDevicePenEventHandler;
        }

        private void InitializeComponent()
        {
            buttonPriraVoDemo = addButton("PriraVo Demo", 12, (s, e) => startDemo(d => d.runPriraVoDemo()));
            buttonInputDrawing = addButton("Input Drawing", 52, (s, e) => startDemo(d => d.runDemoInputDrawing()));
            buttonvKeyboard = addButton("Virtual Keyboard", 92, (s, e) => startDemo(d => d.runvKeyboard()));
            buttonInputWindow = addButton("Write with Input Window", 132, (s, e) => startDemo(d => d.writewithInputWindow()));
            checkBoxStartCapture = new CheckBox { Text = "start capture", Location = new Point(12, 172), AutoSize = true };
            Controls.Add(checkBoxStartCapture);
            ClientSize = new Size(236, 204);
        }

        private Button addButton(String text, int y, EventHandler click)
        {
            Button button = new Button { Text = text, Location = new Point(12, y), Size = new Size(212, 32) };
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Each click replaces dialog, so pen events act on the most recently started demo.
        /// RessourcePath is set before demo(dialog) runs.
        /// </summary>
        private void startDemo(Action<Dialog> demo)
        {
            dialog = new Dialog(sigDev, padSettings, this);
            dialog.RessourcePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ressources/");
            demo(dialog);
            dialog.runStep(0);
        }

        /// <summary>
        /// Exposes the start-capture checkbox; the tests set it through Pad.Start to turn ink
        /// capture on or off.
        /// </summary>
        public bool getCheckStartCapture()
        {
            return checkBoxStartCapture.Checked;
        }

        private void SigDev_OnDevicePenEventHandler(int PadMode, int SubMode, int PenState, int XPos, int YPos, int LParam)
        {
            // Pen events are ignored until a demo button has been pressed.
            if (dialog == null)
                return;
            Clickarea ca = dialog.checkClick(dialog.CurrentStep, PenState, XPos, YPos);
            if (ca != null)
                dialog.updateRessource(PenState, ca);
        }
    }
}
