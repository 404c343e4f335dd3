/*
 * Gathers what one dialog step shows and reacts to: images, click areas, radio groups, text
 * elements, an optional signature area, and the text field that receives typed keys. Images are
 * numbered as they are added, and the lookups by ID or by type search that list.
 */
using System.Collections.Generic;
using static SDialogTest1.Dialog;

namespace SDialogTest1
{
    class Step
    {
        private int stepID;
        private bool startSignMode;
        private bool viewDocument;
        private bool swtichToIdle;
        private List<RessourceImages> stepRessources = new List<RessourceImages>();
        private List<Clickarea> clickAreas = new List<Clickarea>();
        private List<RadioButtonGroup> radioButtonGroups = new List<RadioButtonGroup>();
        private List<dText> textElements = new List<dText>();
        private SignArea stepSigningArea = null;
        private TextField activeTextField = null;
        private int textInputXCoordinate = 0;
        private int textInputYCoordinate = 0;

        public Step(int stepID, bool startSignMode, bool viewDocument, bool swtichToIdle)
        {
            this.stepID = stepID;
            this.startSignMode = startSignMode;
            this.viewDocument = viewDocument;
            this.swtichToIdle = swtichToIdle;
        }

        /// <summary>
        /// Assigns the current count as the ID before adding, so IDs run 0, 1, 2 in the order added
        /// and match list indexes; the third image added gets ID 2.
        /// </summary>
        public int AddRessourceImage(RessourceImages resImg)
        {
            resImg.ImageID = stepRessources.Count;
            stepRessources.Add(resImg);
            return resImg.ImageID;
        }

        public void AddClickArea(Clickarea ca)
        {
            clickAreas.Add(ca);
        }

        public RessourceImages getResImgwithID(int imageID)
        {
            // Returns null when no image has that ID, as List.Find does.
            return stepRessources.Find(resImg => resImg.ImageID == imageID);
        }

        public RessourceImages getKeyboardBG()
        {
            // Returns the first image of type KeyboardBG, or null if the step has none.
            return stepRessources.Find(resImg => resImg.RessourceImagesTyp == RessourceTyp.KeyboardBG);
        }

        /// <summary>
        /// Sets the field that ActiveTextField returns; the keyboard tests read typed text from it.
        /// Passing null clears it.
        /// </summary>
        public void setTextFieldOutput(TextField textField)
        {
            activeTextField = textField;
        }

        public bool StartSignMode { get => startSignMode; set => startSignMode = value; }
        public bool SwtichToIdle => swtichToIdle;
        public List<RessourceImages> StepRessources => stepRessources;
        public List<Clickarea> ClickAreas => clickAreas;
        public List<RadioButtonGroup> RadioButtonGroups => radioButtonGroups;
        public List<dText> TextElements => textElements;
        public SignArea StepSigningArea { get => stepSigningArea; set => stepSigningArea = value; }
        public TextField ActiveTextField => activeTextField;
        public int TextInputXCoordinate => textInputXCoordinate;
        public int TextInputYCoordinate => textInputYCoordinate;
    }
}
