/*
 * Holds the rectangle in which a step captures a signature, fixed at construction.
 */
using System;

namespace SDialogTest1
{
    class SignArea
    {
        private int xSignArea;
        private int ySignArea;
        private int widthSignArea;
        private int heightSignArea;
        private String saveImagePath = "";
        private String imageResolution = "";

        public SignArea(int xSignArea, int ySignArea, int widthSignArea, int heightSignArea)
        {
            this.xSignArea = xSignArea;
            this.ySignArea = ySignArea;
            this.widthSignArea = widthSignArea;
            this.heightSignArea = heightSignArea;
        }

        public int XSignArea => xSignArea;
        public int YSignArea => ySignArea;
        public int WidthSignArea => widthSignArea;
        public int HeightSignArea => heightSignArea;
        /// <summary>
        /// The save path and the resolution string start empty and are the only parts that can
        /// change later.
        /// </summary>
        public String SaveImagePath { get => saveImagePath; set => saveImagePath = value; }
        public String ImageResolution { get => imageResolution; set => imageResolution = value; }
    }
}
