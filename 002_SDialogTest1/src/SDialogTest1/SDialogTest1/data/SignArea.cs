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

        public int XSignArea { get => xSignArea; set => xSignArea = value; }
        public int YSignArea { get => ySignArea; set => ySignArea = value; }
        public int WidthSignArea { get => widthSignArea; set => widthSignArea = value; }
        public int HeightSignArea { get => heightSignArea; set => heightSignArea = value; }
        public String SaveImagePath { get => saveImagePath; set => saveImagePath = value; }
        public String ImageResolution { get => imageResolution; set => imageResolution = value; }
    }
}
