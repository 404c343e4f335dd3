/*
 * Holds the settings for one piece of text to be drawn: its position, a separate offset, font size
 * and type, the string itself, and foreground and background colours stored as ints. It is a plain
 * mutable holder. One constructor sets all nine fields at once, while the parameterless one leaves
 * the defaults. Each property reads and writes exactly one field. The properties ending in 1 share
 * fields with the unsuffixed ones, so writing through either name changes both.
 */
using System;

namespace SDialogTest1
{
    class dText
    {
        /// <summary>
        /// Unlike the other fields this has no initializer, but as an int it still starts at 0.
        /// </summary>
        private int fontSize;
        private int xTextPos = 0;
        private int yTextPos = 0;
        /// <summary>
        /// Offsets are stored apart from the base position, and nothing in this class adds them
        /// together.
        /// </summary>
        private int xTextPosOffset = 0;
        private int yTextPosOffset = 0;
        private String fontType = "";
        private String text = "";
        /// <summary>
        /// Colours are kept as raw ints, and this class does not interpret or check them.
        /// </summary>
        private int textColour = 0;
        private int textBGColour = 0;


        /// <summary>
        /// Leaves the defaults in place: positions, offsets, colours and font size are 0, and
        /// fontType and text are empty strings.
        /// </summary>
        public dText()
        {
        }

        /// <summary>
        /// Strings are stored exactly as passed, so a null argument replaces the empty-string
        /// default with null.
        /// </summary>
        public dText(int xTextPos, int yTextPos, int xTextPosOffset, int yTextPosOffset, int fontSize, String fontType, String text, int textColour, int textBGColour)
        {
            this.xTextPos       = xTextPos;
            this.yTextPos       = yTextPos;
            this.xTextPosOffset = xTextPosOffset;
            this.yTextPosOffset = yTextPosOffset;
            this.fontSize       = fontSize;
            this.fontType       = fontType;
            this.text           = text;
            this.textColour     = textColour;
            this.textBGColour   = textBGColour;
        }

        //Gettters and Setters....

        public int XTextPos
        {
            set { xTextPos = value;}
            get { return xTextPos;   }
        }

        public int YTextPos
        {
            set { yTextPos = value; }
            get { return yTextPos; }
        }

        public int XTextPosOffset
        {
            set { xTextPosOffset = value; }
            get { return xTextPosOffset; }
        }

        public int YTextPosOffset
        {
            set { yTextPosOffset = value; }
            get { return yTextPosOffset; }
        }

        public int FontSize
        {
            set { fontSize = value; }
            get { return fontSize; }
        }

        public String FontType
        {
            set { fontType = value; }
            get { return fontType; }
        }

        public String Text
        {
            set { text = value; }
            get { return text; }
        }

        /// <summary>
        /// XTextPos1 through Text1 are second names for the same fields, so setting YTextPos1 to 5
        /// makes YTextPos return 5 as well.
        /// </summary>
        public int XTextPos1
        {
            set { xTextPos = value; }
            get { return xTextPos; }
        }

        public int YTextPos1
        {
            set { yTextPos = value; }
            get { return yTextPos; }
        }

        public int XTextPosOffset1
        {
            set { xTextPosOffset = value; }
            get { return xTextPosOffset; }
        }

        public int YTextPosOffset1
        {
            set { yTextPosOffset = value; }
            get { return yTextPosOffset; }
        }

        public int FontSize1
        {
            set { fontSize = value; }
            get { return fontSize; }
        }

        public String FontType1
        {
            set { fontType = value; }
            get { return fontType; }
        }

        public String Text1
        {
            set { text = value; }
            get { return text; }
        }

        /// <summary>
        /// The two colour properties have no duplicate accessor, unlike the properties above.
        /// </summary>
        public int TextColour
        {
            set { textColour = value; }
            get { return textColour; }
        }

        public int TextBGColour
        {
            set { textBGColour = value; }
            get { return textBGColour; }
        }
    }
}
