/*
 * Describes one virtual keyboard key: a KeyboardButton image with a key kind, a text placement,
 * and a text and a value stored for each shift state.
 */
using System;
using System.Collections.Generic;
using static SDialogTest1.Dialog;

namespace SDialogTest1
{
    class vKeyButton : RessourceImages
    {
        public enum KeyTyp
        {
            Letter,
            Del,
            Shift,
            Space
        }

        public enum ShiftTyp
        {
            LowerCase,
            UpperCase
        }

        private KeyTyp kTyp;
        /// <summary>
        /// Starts as a default dText until addvKeyButtonPlacement replaces it, so the text getters
        /// read defaults before that call.
        /// </summary>
        private dText placement = new dText();
        private Dictionary<ShiftTyp, String> keyTexts = new Dictionary<ShiftTyp, String>();
        private Dictionary<ShiftTyp, String> keyValues = new Dictionary<ShiftTyp, String>();

        /// <summary>
        /// Passes an empty checked image name, so a key has no checked image.
        /// </summary>
        public vKeyButton(KeyTyp kTyp, int imageX, int imageY, String imageName_enabled, String imageName_disabled, String imageName_pressed, RessourceState currentRessourceState)
            : base(RessourceTyp.KeyboardButton, imageX, imageY, imageName_enabled, imageName_disabled, imageName_pressed, "", currentRessourceState)
        {
            this.kTyp = kTyp;
        }

        public void addvKeyButtonPlacement(int xTextPosOffset, int yTextPosOffset, int fontSize, String fontType, int textColour, int textBGColour)
        {
            placement = new dText(0, 0, xTextPosOffset, yTextPosOffset, fontSize, fontType, "", textColour, textBGColour);
        }

        /// <summary>
        /// Adding the same shift state again overwrites both strings. getKeyText and getKeyValue
        /// throw KeyNotFoundException for a state that was never added.
        /// </summary>
        public void addKeyShiftSet(ShiftTyp shiftTyp, String keyText, String keyValue)
        {
            keyTexts[shiftTyp] = keyText;
            keyValues[shiftTyp] = keyValue;
        }

        public String getKeyText(ShiftTyp shiftTyp) => keyTexts[shiftTyp];
        public String getKeyValue(ShiftTyp shiftTyp) => keyValues[shiftTyp];

        public KeyTyp KTyp => kTyp;
        public int XTextPosOffset => placement.XTextPosOffset;
        public int YTextPosOffset => placement.YTextPosOffset;
        public int FontSize => placement.FontSize;
        public String FontType => placement.FontType;
        public int TextColour => placement.TextColour;
        public int TextBGColour => placement.TextBGColour;
    }
}
