/*
 * Types on the virtual keyboard with pen taps and reads the active field's text through
 * Pad.CurrentStep, which pulls Dialog's private stepList by reflection.
 */
using System.Drawing;
using Xunit;

namespace SDialogTest1.Tests
{
    public class VirtualKeyboardTests
    {
        [Fact]
        public void KeysTypeIntoTheActiveFieldWithShiftSpaceAndDel()
        {
            using (Form1 form = Pad.Start(false))
            {
                form.buttonvKeyboard.PerformClick();
                form.Device().Tap(400, 150);
                // The five taps after the field at (400, 150) is activated must leave "aB A", so
                // they cover letter, Shift and Space keys.
                form.Device().Tap(50, 540);
                form.Device().Tap(90, 580);
                form.Device().Tap(600, 580);
                form.Device().Tap(920, 580);
                form.Device().Tap(50, 540);
                Assert.Equal("aB A", form.CurrentStep().ActiveTextField.Textvalue);

                // Del at (970, 460) removes one character, and the field must still show its red
                // active image at (280, 135) with text ink near its left edge.
                form.Device().Tap(970, 460);
                Assert.Equal("aB ", form.CurrentStep().ActiveTextField.Textvalue);
                Assert.Equal(Pad.ImageColour("vKeyboard/TextField_activ_red280.png", 0, 0), form.Device().Screen.GetPixel(280, 135));
                Assert.True(Pad.HoldsInk(form.Device().Screen, new Rectangle(284, 139, 10, 20)));
            }
        }

        [Fact]
        public void FullFieldTakesNoMoreLettersAndDelOnEmptyFieldDoesNothing()
        {
            using (Form1 form = Pad.Start(false))
            {
                form.buttonvKeyboard.PerformClick();
                form.Device().Tap(750, 150);
                // Twenty taps on one letter overfill the field, so the length must stop between 1
                // and 19 and the field's right end must stay free of ink.
                for (int i = 0; i < 20; i++)
                    form.Device().Tap(790, 580);
                TextField field = form.CurrentStep().ActiveTextField;
                Assert.InRange(field.Textvalue.Length, 1, 19);
                Assert.False(Pad.HoldsInk(form.Device().Screen, new Rectangle(816, 139, 28, 20)));

                // Twenty-one Dels exceed any length the field accepted, so Del is also tested on
                // an empty field, which must stay empty.
                for (int i = 0; i <= 20; i++)
                    form.Device().Tap(970, 460);
                Assert.Equal("", field.Textvalue);
            }
        }
    }
}
