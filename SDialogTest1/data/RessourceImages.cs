/*
 * Describes one image placed on a pad screen: its type, its position, a file name for each state,
 * and its current state. Step.AddRessourceImage assigns the ID. TextField and vKeyButton extend
 * the class with text settings.
 */
using System;
using static SDialogTest1.Dialog;

namespace SDialogTest1
{
    class RessourceImages
    {
        /// <summary>
        /// Stays -1 until Step.AddRessourceImage replaces it with the image's index in the step.
        /// </summary>
        private int imageID = -1;
        private RessourceTyp ressourceImagesTyp;
        private int imageX;
        private int imageY;
        private String imageName_enabled = "";
        private String imageName_disabled = "";
        private String imageName_pressed = "";
        private String imageName_checked = "";
        private RessourceState currentRessourceState;
        private dText buttonTextSettings = null;

        /// <summary>
        /// Leaves the type, position and state at their defaults and the names empty; TextField
        /// builds on this and fills them through setRessourceImages.
        /// </summary>
        public RessourceImages()
        {
        }

        /// <summary>
        /// Takes the state the image starts in; ImageID is not set here.
        /// </summary>
        public RessourceImages(RessourceTyp ressourceImagesTyp, int imageX, int imageY, String imageName_enabled, String imageName_disabled, String imageName_pressed, String imageName_checked, RessourceState currentRessourceState)
        {
            this.ressourceImagesTyp = ressourceImagesTyp;
            this.imageX = imageX;
            this.imageY = imageY;
            this.imageName_enabled = imageName_enabled;
            this.imageName_disabled = imageName_disabled;
            this.imageName_pressed = imageName_pressed;
            this.imageName_checked = imageName_checked;
            this.currentRessourceState = currentRessourceState;
        }

        public int ImageID { get => imageID; set => imageID = value; }
        public RessourceTyp RessourceImagesTyp { get => ressourceImagesTyp; set => ressourceImagesTyp = value; }
        public int ImageX { get => imageX; set => imageX = value; }
        public int ImageY { get => imageY; set => imageY = value; }
        public String ImageName_enabled { get => imageName_enabled; set => imageName_enabled = value; }
        public String ImageName_disabled { get => imageName_disabled; set => imageName_disabled = value; }
        public String ImageName_pressed { get => imageName_pressed; set => imageName_pressed = value; }
        /// <summary>
        /// ImageName_checked has no setter, so only the constructor sets it; vKeyButton passes an
        /// empty name.
        /// </summary>
        public String ImageName_checked => imageName_checked;
        public RessourceState CurrentRessourceState { get => currentRessourceState; set => currentRessourceState = value; }
        public dText ButtonTextSettings => buttonTextSettings;
    }
}
