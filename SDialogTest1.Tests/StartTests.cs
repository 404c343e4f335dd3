/*
 * Checks that the demo button draws the demo's first screen: the background at (5, 5), the fill
 * button at (260, 160) and the send button at (750, 440), each matching the middle colour of its
 * image.
 */
using Xunit;

namespace SDialogTest1.Tests
{
    public class StartTests
    {
        [Fact]
        public void DemoButtonDrawsTheDemosFirstScreenOnThePad()
        {
            using (Form1 form = Pad.Start(false))
            {
                form.buttonPriraVoDemo.PerformClick();
                Assert.Equal(Pad.ImageColour("background.png"), form.Device().Screen.GetPixel(5, 5));
                Assert.Equal(Pad.ImageColour("button-fill.png"), form.Device().Screen.GetPixel(260, 160));
                Assert.Equal(Pad.ImageColour("button-send.png"), form.Device().Screen.GetPixel(750, 440));
            }
        }
    }
}
