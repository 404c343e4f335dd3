/*
 * Models a text input box on a pad screen. A character is added only while the measured pixel
 * width of the whole text fits inside the box minus the text offset on both sides. The cursor
 * position comes from the same measurement.
 */
using System;
using System.Drawing;
using static SDialogTest1.Dialog;

namespace SDialogTest1
{
    class TextField : RessourceImages
    {
        private int widthTextField;
        private int heightTextField;
        private bool activ;
        private dText textSettings;

        /// <summary>
        /// Uses the base default constructor, so ImageID stays -1 and the image names stay empty
        /// until they are filled; the text starts empty.
        /// </summary>
        public TextField(int xTextStartOffset, int yTextStartOffset, int widthTextField, int heightTextField, bool activ, int fontSize, String fontType, int textColour, int textBGColour)
        {
            RessourceImagesTyp = RessourceTyp.Textfield;
            this.widthTextField = widthTextField;
            this.heightTextField = heightTextField;
            this.activ = activ;
            textSettings = new dText(0, 0, xTextStartOffset, yTextStartOffset, fontSize, fontType, "", textColour, textBGColour);
        }

        public void setRessourceImages(int imageX, int imageY, String imageName_enabled, String imageName_disabled, String imageName_pressed, RessourceState currentRessourceState)
        {
            ImageX = imageX;
            ImageY = imageY;
            ImageName_enabled = imageName_enabled;
            ImageName_disabled = imageName_disabled;
            ImageName_pressed = imageName_pressed;
            CurrentRessourceState = currentRessourceState;
        }

        //passt noch ein Zeichen in die Breite des Textfelds?
        public bool checkAddKeyPossible(String letter)
        {
            // Measures the text with the letter appended. For example, a width of 280 and an
            // offset of 4 leave 272 pixels, so a letter that brings the text to 273 is refused.
            return textWidth(Textvalue + letter) <= widthTextField - 2 * textSettings.XTextPosOffset;
        }

        public bool addNewLetter(String letter)
        {
            if (!checkAddKeyPossible(letter))
                return false;
            Textvalue += letter;
            return true;
        }

        /// <summary>
        /// Cuts count characters from the end, or all of them when count is larger; "aB A" with
        /// count 1 becomes "aB ". An empty field returns false unchanged.
        /// </summary>
        public bool removeLetter(int count)
        {
            if (Textvalue.Length == 0)
                return false;
            Textvalue = Textvalue.Substring(0, Math.Max(0, Textvalue.Length - count));
            return true;
        }

        private int textWidth(String text)
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontType, FontSize, GraphicsUnit.Pixel))
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                // Without MeasureTrailingSpaces a trailing space would add no width, so the fit
                // check and the cursor would ignore a typed space. Ceiling rounds fractional
                // widths up, so the check never undercounts.
                format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                return (int)Math.Ceiling(g.MeasureString(text, font, PointF.Empty, format).Width);
            }
        }

        public String Textvalue { get => textSettings.Text; set => textSettings.Text = value; }
        public int XTextStartOffset => ImageX + textSettings.XTextPosOffset;
        public int YTextStartOffset => ImageY + textSettings.YTextPosOffset;
        public int XCoursorPos => XTextStartOffset + textWidth(Textvalue);
        public int YCoursorPos => YTextStartOffset;
        public int FontSize => textSettings.FontSize;
        public String FontType => textSettings.FontType;
        public int TextColour => textSettings.TextColour;
        public int TextBGColour => textSettings.TextBGColour;
    }
}
