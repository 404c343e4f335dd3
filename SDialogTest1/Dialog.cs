/*
 * Drives a multi-screen dialog on a signature pad. Builder methods fill a list of Step objects
 * with images, click areas and signing areas for the detected device, and runStep sends one step's
 * images and text to the pad through the driver object. A caller builds the dialog, sets
 * RessourcePath, calls one builder and shows a step with runStep. Each pen position then goes to
 * checkClick, and the returned area goes to updateRessource with a status. Signature capture
 * starts when runStep enters a sign-mode step and ends when it leaves one.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;

namespace SDialogTest1
{
    /// <summary>
    /// Holds all dialog state between pen events. Steps are addressed only by their position in
    /// stepList, and every handler reads the step at currentStep. A click area given to
    /// updateRessource must therefore come from checkClick on that same step. The two enums at the
    /// end are nested in this class, so code elsewhere names them through Dialog.
    /// </summary>
    class Dialog
    {
        /// <summary>
        /// Steps in display order. The builders only append and never clear, so calling two
        /// builders puts the second one's steps after the first's and shifts their positions. The
        /// number passed to each Step constructor is not what runStep, checkClick or
        /// updateRessource index by.
        /// </summary>
        List<Step> stepList = new List<Step>();
        /// <summary>
        /// Pad driver. Every image, font, text, capture and display call in this class goes through
        /// it.
        /// </summary>
        PriraVoSignatureDevice1.PriraVoSignatureDevice SigDev;
        /// <summary>
        /// Prefix for every image path, joined as RessourcePath + device string + separator + file
        /// name, with nothing inserted before the device string. With "ressources/" and a file
        /// background.png, the path is "ressources/" followed by the device string, a backslash and
        /// background.png. The value must therefore end in a separator for the device folder to be
        /// a subfolder.
        /// </summary>
        string ressourcePath = "";
        /// <summary>
        /// Passed by reference to startCapture each time a sign-mode step opens.
        /// </summary>
        string padSettings = "";
        /// <summary>
        /// Driver string 0, read at construction. The builders compare it with exact device strings
        /// and build nothing when it matches none of them. runStep and the update methods use it as
        /// the device folder in each image path.
        /// </summary>
        string deviceTyp = "";
        /// <summary>
        /// Owning form. runStep asks its getCheckStartCapture before starting signature capture.
        /// </summary>
        Form1 parentForm;

        /// <summary>
        /// Position in stepList of the step on display. It starts at 0 and runStep sets it only
        /// after the new step has been drawn. It stays unchanged when runStep returns early or
        /// switches to idle.
        /// </summary>
        int currentStep = 0;
        /// <summary>
        /// Resource drawn as pressed by the last status-1 event on a button or key. A status-0
        /// event on a Button compares against it to tell a press and release on the same button
        /// from a slide onto another one.
        /// </summary>
        RessourceImages currentButtonPressActiv = null;
        /// <summary>
        /// Button whose release opened the current step, or null when the step was reached through
        /// an area without a resource. The signature-confirm path writes the captured signature
        /// into this button's disabled image file.
        /// </summary>
        RessourceImages lastStepButtonRessource = null;
        SignArea activeSignArea = null;

        /// <summary>
        /// True once runStep has started capture on a sign-mode step. runStep checks it when
        /// leaving that step to save the signature and stop, then resets it to false.
        /// </summary>
        public bool bstartcapStatus = false;
        
        /// <summary>
        /// Selects which of each key's two label sets is shown and typed. runvKeyboard and
        /// writewithInputWindow set it to LowerCase, and each Shift key press toggles it.
        /// </summary>
        private vKeyButton.ShiftTyp currentShiftKeyboardSetting;

        /// <summary>
        /// Reads driver string 0 at once, so the driver must already answer GetDriverString when
        /// the dialog is built. That string alone decides which layout each builder produces.
        /// </summary>
        public Dialog(PriraVoSignatureDevice1.PriraVoSignatureDevice sd, string ps, Form1 form)
        {

            padSettings = ps;
            SigDev = sd;
            parentForm = form;
            deviceTyp = sd.GetDriverString(0);
        }

        /// <summary>
        /// Builds the main demo. For the first device string it appends five steps: a menu, a form
        /// with grouped radio buttons, a check box and accept and cancel buttons, a document page,
        /// a signing screen, and a final step with no resources. For the second device string only
        /// the menu is built.
        /// </summary>
        public void runPriraVoDemo()
        {
            // Exact, case-sensitive string match. Any other device leaves this method without
            // adding a step.
            if (deviceTyp == "PriraVo duraSign 10.0")
            {
                Step Step0 = new Step(0, false, false, false);

                // Each builder adds the background before the other images, and runStep sends a
                // step's resources in the order they were added.
                int backgroundImg = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Image, 0, 0, "background.png", "", "", "", RessourceState.Enabled));
                // The four file names after the position follow the pattern plain, _disabled,
                // -hover, -active used throughout. An empty name marks a state this resource does
                // not use.
                int buttonFill = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 40, 40, "button-fill.png", "", "button-fill-hover.png", "", RessourceState.Enabled));
                int buttonSign = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 40, 320, "simple-sign.png", "", "simple-sign-hover.png", "", RessourceState.Enabled));
                int buttonView = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 530, 40, "button-view.png", "", "button-view-hover.png", "", RessourceState.Enabled));
                int buttonSend = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 530, 320, "button-send.png", "", "button-send-hover.png", "", RessourceState.Enabled));

                stepList.Add(Step0);
                // The fifth values 1, 3, 2 and 4 are the stepList positions of the form, signing,
                // document and final steps built below. updateRessource hands ca.ToStepID to
                // runStep on release.
                Step0.AddClickArea(new Clickarea(40, 40, 240, 450, 1, buttonFill));
                Step0.AddClickArea(new Clickarea(40, 320, 240, 450, 3, buttonSign));
                Step0.AddClickArea(new Clickarea(530, 40, 240, 450, 2, buttonView));
                Step0.AddClickArea(new Clickarea(530, 320, 240, 450, 4, buttonSend));

                Step Step1 = new Step(1, false, false, false);

                int backgroundImg1 = Step1.AddRessourceImage(new RessourceImages(RessourceTyp.Image, 0, 0, "background-payment.png", "", "", "", RessourceState.Enabled));
                // Radio buttons start Enabled, meaning unselected. A click turns one Checked, and
                // updateRessource then draws its -active image.
                int radio0 = Step1.AddRessourceImage(new RessourceImages(RessourceTyp.RadioButton, 125, 200, "radio.png", "", "", "radio-active.png", RessourceState.Enabled));
                int radio1 = Step1.AddRessourceImage(new RessourceImages(RessourceTyp.RadioButton, 125, 250, "radio.png", "", "", "radio-active.png", RessourceState.Enabled));
                int radio2 = Step1.AddRessourceImage(new RessourceImages(RessourceTyp.RadioButton, 125, 300, "radio.png", "", "", "radio-active.png", RessourceState.Enabled));
                int checker0 = Step1.AddRessourceImage(new RessourceImages(RessourceTyp.CheckBox, 125, 435, "checkbox.png", "", "", "checkbox-active.png", RessourceState.Enabled));
                // The accept button starts Disabled, so runStep draws its _disabled image.
                // updateRessource does not consult that state, so a press and release on it still
                // follow the Button path back to position 0.
                int buttonAccept = Step1.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 350, 490, "button-accept.png", "button-accept_disabled.png", "button-accept-hover.png", "", RessourceState.Disabled));
                int buttonCancel = Step1.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 600, 490, "button-cancel.png", "button-cancel_disabled.png", "button-cancel-hover.png", "", RessourceState.Enabled));

                stepList.Add(Step1);
                // Only these three radio buttons form a group. updateRadioButton resets the other
                // members of a clicked button's group to unselected.
                RadioButtonGroup group0 = new RadioButtonGroup(new List<int>() { radio0, radio1, radio2 });
                Step1.RadioButtonGroups.Add(group0);
                // Radio and check box areas carry 1, this step's own position. The Button path
                // navigates only when the target differs from currentStep, and the check box and
                // radio handling never navigate.
                Step1.AddClickArea(new Clickarea(125, 200, 25, 25, 1, radio0));
                Step1.AddClickArea(new Clickarea(125, 250, 25, 25, 1, radio1));
                Step1.AddClickArea(new Clickarea(125, 300, 25, 25, 1, radio2));
                Step1.AddClickArea(new Clickarea(125, 435, 25, 25, 1, checker0));
                Step1.AddClickArea(new Clickarea(350, 490, 60, 200, 0, buttonAccept));
                Step1.AddClickArea(new Clickarea(600, 490, 60, 200, 0, buttonCancel));

                Step Step2 = new Step(2, false, true, false);

                int backgroundDoc = Step2.AddRessourceImage(new RessourceImages(RessourceTyp.Image, 0, 0, "doc_p1.png", "", "", "", RessourceState.Enabled));
                int buttonSignAccept = Step2.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 930, 500, "button-sign-accept.png", "", "button-sign-accept-hover.png", "", RessourceState.Enabled));

                stepList.Add(Step2);
                // Leads back to the menu at position 0.
                Step2.AddClickArea(new Clickarea(930, 500, 75, 75, 0, buttonSignAccept));

                Step Step3 = new Step(3, true, false, false);

                int backgroundImg2 = Step3.AddRessourceImage(new RessourceImages(RessourceTyp.Image, 0, 0, "signing_bg.png", "", "", "", RessourceState.Enabled));
                int buttonAcceptSign = Step3.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 925, 420, "button-sign-accept.png", "", "button-sign-accept-hover.png", "button-sign-accept-hover.png", RessourceState.Enabled));
                int buttonCancel2 = Step3.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 925, 500, "button-sign-cancel.png", "", "button-sign-cancel-hover.png", "button-sign-cancel-hover.png", RessourceState.Enabled));
                // When the step opens, runStep passes this area's position and size to
                // CreateSignatureRectangle.
                Step3.StepSigningArea = new SignArea(0, 0, 925, 600);

                stepList.Add(Step3);
                Clickarea cAcceptSign = new Clickarea(925, 420, 75, 75, 0, buttonAcceptSign);
                Clickarea cCancel = new Clickarea(925, 500, 75, 75, 0, buttonCancel2);
                // SignatureConfirm makes updateRessource stop capture before navigating. This step
                // is reached from the menu's simple-sign button, whose disabled name is empty, so
                // confirming here writes no image and just returns to position 0.
                cAcceptSign.SignatureConfirm = true;
                cCancel.SignatureCancel = true;
                Step3.AddClickArea(cAcceptSign);
                Step3.AddClickArea(cCancel);

                // No resources or click areas are added to this step.
                Step Step4 = new Step(4, false, false, true);
                stepList.Add(Step4);
            }
            else if (deviceTyp == "PriraVo duraSign Pad Brilliance")
            {
                // This layout uses smaller buttons at other positions and builds only the menu
                // step.
                Step Step0 = new Step(0, false, false, false);

                int backgroundImg = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Image, 0, 0, "background.png", "", "", "", RessourceState.Enabled));
                int buttonFill = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 40, 45, "button-fill.png", "", "button-fill-hover.png", "", RessourceState.Enabled));
                int buttonSign = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 40, 250, "simple-sign.png", "", "simple-sign-hover.png", "", RessourceState.Enabled));
                int buttonView = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 410, 45, "button-view.png", "", "button-view-hover.png", "", RessourceState.Enabled));
                int buttonSend = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 410, 250, "button-send.png", "", "button-send-hover.png", "", RessourceState.Enabled));

                stepList.Add(Step0);
                // These areas carry targets 1 to 4, but only position 0 exists for this device.
                // runStep therefore returns on them without changing CurrentStep.
                Step0.AddClickArea(new Clickarea(40, 45, 185, 350, 1, buttonFill));
                Step0.AddClickArea(new Clickarea(40, 250, 185, 350, 3, buttonSign));
                Step0.AddClickArea(new Clickarea(410, 45, 185, 350, 2, buttonView));
                Step0.AddClickArea(new Clickarea(410, 250, 185, 350, 4, buttonSend));
            }
        }

        /// <summary>
        /// Builds a form with three signature fields for the first device string. Step 0 shows all
        /// three fields, and tapping one moves to step 1, 2 or 3. That step draws the field's
        /// active image and opens a signature rectangle on it. Each signing step also holds
        /// resource-less areas over the other two fields, so tapping another field goes straight to
        /// its step. runStep ends the running capture, saving sig.bmp, before opening the next one.
        /// </summary>
        public void runDemoInputDrawing()
        {
            if (deviceTyp == "PriraVo duraSign 10.0")
            {
                Step Step0 = new Step(0, false, false, false);

                int backgroundImg = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Image, 0, 0, "VALRODEX_BG1.png", "", "", "", RessourceState.Enabled));
                // These field images are typed Button, so a press and release on them navigates
                // like any other button.
                int signArea0 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 480, 122, "VALRODEX_signArea0_rdy4click.png", "", "", "", RessourceState.Enabled));
                int signArea1 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 30, 257, "VALRODEX_signArea1_rdy4click.png", "", "", "", RessourceState.Enabled));
                int signArea2 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 30, 370, "VALRODEX_signArea2_rdy4click.png", "", "", "", RessourceState.Enabled));

                stepList.Add(Step0);
                // The same pair of sizes appears in opposite order in the matching SignArea: 65,
                // 400 here and 400, 65 on step 1. Change both together when resizing a field.
                Step0.AddClickArea(new Clickarea(480, 120, 65, 400, 1, signArea0));
                Step0.AddClickArea(new Clickarea(30, 257, 65, 380, 2, signArea1));
                Step0.AddClickArea(new Clickarea(30, 370, 182, 861, 3, signArea2));

                Step Step1 = new Step(1, true, false, false);

                // SigningPlace has no case of its own in runStep. It is drawn through the state
                // switch like any image, here with its Enabled name.
                int startSignArea0_rect = Step1.AddRessourceImage(new RessourceImages(RessourceTyp.SigningPlace, 480, 122, "VALRODEX_signArea0_activ.png", "", "", "", RessourceState.Enabled));
                Step1.StepSigningArea = new SignArea(480, 120, 400, 65);
                // StartSignMode makes runStep start capture on entry, when the form allows it, and
                // save and stop it on leaving.
                Step1.StartSignMode = true;
                // These areas have no resource ID. updateRessource's null-resource branch
                // therefore calls runStep at once with the target, before looking at the status.
                Step1.AddClickArea(new Clickarea(30, 257, 65, 380, 2));
                Step1.AddClickArea(new Clickarea(30, 370, 182, 861, 3));
                stepList.Add(Step1);
                
                Step Step2 = new Step(2, true, false, false);

                int startSignArea1_rect = Step2.AddRessourceImage(new RessourceImages(RessourceTyp.SigningPlace, 30, 257, "VALRODEX_signArea1_activ.png", "", "", "", RessourceState.Enabled));
                Step2.StepSigningArea = new SignArea(30, 257, 380, 65);
                Step2.StartSignMode = true;
                Step2.AddClickArea(new Clickarea(480, 120, 65, 400, 1));
                Step2.AddClickArea(new Clickarea(30, 370, 182, 861, 3));
                stepList.Add(Step2);

                Step Step3 = new Step(3, true, false, false);

                int startSignArea2_rect = Step3.AddRessourceImage(new RessourceImages(RessourceTyp.SigningPlace, 30, 370, "VALRODEX_signArea2_activ.png", "", "", "", RessourceState.Enabled));
                Step3.StepSigningArea = new SignArea(30, 370, 861, 180);
                Step3.StartSignMode = true;
                Step3.AddClickArea(new Clickarea(480, 120, 65, 400, 1));
                Step3.AddClickArea(new Clickarea(30, 257, 65, 380, 2));
                stepList.Add(Step3);
            }
        }

        /// <summary>
        /// Builds one form step with an on-screen keyboard for the first device string. It holds a
        /// background, a blank keyboard image, 42 key resources in four rows, seven text fields and
        /// three check boxes. Each key carries a lower-case and an upper-case label set, and the
        /// shared currentShiftKeyboardSetting picks which one is shown and typed.
        /// </summary>
        public void runvKeyboard()
        {
            if (deviceTyp == "PriraVo duraSign 10.0")
            {
                Step Step0 = new Step(0, false, false, false);

                // Paths under the vKeyboard subfolder are joined onto the device folder like any
                // other file name.
                int backgroundImg = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Image, 0, 0, "vKeyboard//background.png", "", "", "", RessourceState.Enabled));
                int keyboardBG = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.KeyboardBG, 0, 440, "vKeyboard//keyboard_empty.png", "", "", "", RessourceState.Enabled));

                // Keys sit 92 pixels apart from x 6, and rows sit 40 pixels apart from y 440 to
                // 560. Shift and Space use the double-width image and a click area with 184 in
                // place of 92. Marked NoPreLoad, so runStep draws only the label over the blank
                // keyboard. The key's own image appears when it is pressed, released, or redrawn
                // after Shift.
                vKeyButton vKey = new vKeyButton(vKeyButton.KeyTyp.Letter, 6, 440, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKey01 = new vKeyButton(vKeyButton.KeyTyp.Letter, 98, 440, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKey02 = new vKeyButton(vKeyButton.KeyTyp.Letter, 190, 440, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKey03 = new vKeyButton(vKeyButton.KeyTyp.Letter, 282, 440, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKey04 = new vKeyButton(vKeyButton.KeyTyp.Letter, 374, 440, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKey05 = new vKeyButton(vKeyButton.KeyTyp.Letter, 466, 440, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKey06 = new vKeyButton(vKeyButton.KeyTyp.Letter, 558, 440, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKey07 = new vKeyButton(vKeyButton.KeyTyp.Letter, 650, 440, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKey08 = new vKeyButton(vKeyButton.KeyTyp.Letter, 742, 440, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKey09 = new vKeyButton(vKeyButton.KeyTyp.Letter, 834, 440, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyDEL = new vKeyButton(vKeyButton.KeyTyp.Del, 926, 440, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);

                vKeyButton vKeyQ = new vKeyButton(vKeyButton.KeyTyp.Letter, 6, 480, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyW = new vKeyButton(vKeyButton.KeyTyp.Letter, 98, 480, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyE = new vKeyButton(vKeyButton.KeyTyp.Letter, 190, 480, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyR = new vKeyButton(vKeyButton.KeyTyp.Letter, 282, 480, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyT = new vKeyButton(vKeyButton.KeyTyp.Letter, 374, 480, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyZ = new vKeyButton(vKeyButton.KeyTyp.Letter, 466, 480, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyU = new vKeyButton(vKeyButton.KeyTyp.Letter, 558, 480, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyI = new vKeyButton(vKeyButton.KeyTyp.Letter, 650, 480, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyO = new vKeyButton(vKeyButton.KeyTyp.Letter, 742, 480, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyP = new vKeyButton(vKeyButton.KeyTyp.Letter, 834, 480, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyÜ = new vKeyButton(vKeyButton.KeyTyp.Letter, 926, 480, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);

                vKeyButton vKeyA = new vKeyButton(vKeyButton.KeyTyp.Letter, 6, 520, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyS = new vKeyButton(vKeyButton.KeyTyp.Letter, 98, 520, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyD = new vKeyButton(vKeyButton.KeyTyp.Letter, 190, 520, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyF = new vKeyButton(vKeyButton.KeyTyp.Letter, 282, 520, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyG = new vKeyButton(vKeyButton.KeyTyp.Letter, 374, 520, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyH = new vKeyButton(vKeyButton.KeyTyp.Letter, 466, 520, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyJ = new vKeyButton(vKeyButton.KeyTyp.Letter, 558, 520, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyK = new vKeyButton(vKeyButton.KeyTyp.Letter, 650, 520, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyL = new vKeyButton(vKeyButton.KeyTyp.Letter, 742, 520, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyÖ = new vKeyButton(vKeyButton.KeyTyp.Letter, 834, 520, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyÄ = new vKeyButton(vKeyButton.KeyTyp.Letter, 926, 520, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);

                vKeyButton vKeyShift = new vKeyButton(vKeyButton.KeyTyp.Shift, 6, 560, "UnvKeyboard//UnPressKeyDouble.png", "", "vKeyboard//PressKeyDouble.png", RessourceState.NoPreLoad);
                vKeyButton vKeyY = new vKeyButton(vKeyButton.KeyTyp.Letter, 190, 560, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyX = new vKeyButton(vKeyButton.KeyTyp.Letter, 282, 560, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyC = new vKeyButton(vKeyButton.KeyTyp.Letter, 374, 560, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyV = new vKeyButton(vKeyButton.KeyTyp.Letter, 466, 560, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyB = new vKeyButton(vKeyButton.KeyTyp.Letter, 558, 560, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyN = new vKeyButton(vKeyButton.KeyTyp.Letter, 650, 560, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeyM = new vKeyButton(vKeyButton.KeyTyp.Letter, 742, 560, "UnvKeyboard//UnPressKey.png", "", "vKeyboard//PressKey.png", RessourceState.NoPreLoad);
                vKeyButton vKeySpace = new vKeyButton(vKeyButton.KeyTyp.Space, 834, 560, "UnvKeyboard//UnPressKeyDouble.png", "", "vKeyboard//PressKeyDouble.png", RessourceState.NoPreLoad);

                // All keys get the same placement values except Shift and Space, whose first value
                // is 30 instead of 40.
                vKey09.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKey.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKey01.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKey02.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKey03.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKey04.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKey05.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKey06.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKey07.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKey08.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyDEL.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);

                vKeyQ.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyW.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyE.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyR.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyT.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyZ.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyU.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyI.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyO.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyP.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyÜ.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);

                vKeyA.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyS.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyD.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyF.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyG.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyH.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyJ.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyK.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyL.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyÖ.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyÄ.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);

                vKeyShift.addvKeyButtonPlacement(30, 10, 16, "arial", 0, 0);
                vKeyY.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyX.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyC.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyV.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyB.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyN.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeyM.addvKeyButtonPlacement(40, 10, 16, "arial", 0, 0);
                vKeySpace.addvKeyButtonPlacement(30, 10, 16, "arial", 0, 0);

                // Each key's LowerCase set is shown at start. runStep and the press handler ask
                // getKeyText for the label of the current setting, and writeIntoTextField asks
                // getKeyValue for what to store.
                vKey.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "1", "1");
                vKey01.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "2", "2");
                vKey02.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "3", "3");
                vKey03.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "4", "4");
                vKey04.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "5", "5");
                vKey05.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "6", "6");
                vKey06.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "7", "7");
                vKey07.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "8", "8");
                vKey08.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "9", "9");
                vKey09.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "0", "0");

                // DEL, Shift and Space get the same label in both sets, so their caption stays the
                // same when Shift toggles the case.
                vKeyDEL.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "DEL", "DEL");
                vKeyDEL.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "DEL", "DEL");
                
                vKeyQ.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "q", "q");
                vKeyW.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "w", "w");
                vKeyE.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "e", "e");
                vKeyR.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "r", "r");
                vKeyT.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "t", "t");
                vKeyZ.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "z", "z");
                vKeyU.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "u", "u");
                vKeyI.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "i", "i");
                vKeyO.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "o", "o");
                vKeyP.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "p", "p");
                vKeyÜ.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "ü", "ü");

                vKeyA.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "a", "a");
                vKeyS.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "s", "s");
                vKeyD.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "d", "d");
                vKeyF.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "f", "f");
                vKeyG.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "g", "g");
                vKeyH.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "h", "h");
                vKeyJ.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "j", "j");
                vKeyK.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "k", "k");
                vKeyL.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "l", "l");
                vKeyÖ.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "ö", "ö");
                vKeyÄ.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "ä", "ä");

                vKeyShift.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "Shift", "Shift");
                vKeyShift.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "Shift", "Shift");
                vKeyY.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "y", "y");
                vKeyX.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "x", "x");
                vKeyC.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "c", "c");
                vKeyV.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "v", "v");
                vKeyB.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "b", "b");
                vKeyN.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "n", "n");
                vKeyM.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "m", "m");
                vKeySpace.addKeyShiftSet(vKeyButton.ShiftTyp.LowerCase, "Space", "Space");
                vKeySpace.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "Space", "Space");

                // With Shift active, the digit row types and shows these symbols instead of the
                // numbers.
                vKey.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "!", "!");
                vKey01.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "\"", "\"");
                vKey02.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "§", "§");
                vKey03.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "$", "$");
                vKey04.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "%", "%");
                vKey05.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "&", "&");
                vKey06.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "/", "/");
                vKey07.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "(", "(");
                vKey08.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, ")", ")");
                vKey09.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "=", "=");

                vKeyQ.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "Q", "Q");
                vKeyW.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "W", "W");
                vKeyE.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "E", "E");
                vKeyR.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "R", "R");
                vKeyT.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "T", "T");
                vKeyZ.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "Z", "Z");
                vKeyU.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "U", "U");
                vKeyI.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "I", "I");
                vKeyO.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "O", "O");
                vKeyP.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "P", "P");
                vKeyÜ.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "Ü", "Ü");

                vKeyA.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "A", "A");
                vKeyS.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "S", "S");
                vKeyD.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "D", "D");
                vKeyF.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "F", "F");
                vKeyG.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "G", "G");
                vKeyH.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "H", "H");
                vKeyJ.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "J", "J");
                vKeyK.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "K", "K");
                vKeyL.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "L", "L");
                vKeyÖ.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "Ö", "Ö");
                vKeyÄ.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "Ä", "Ä");

                vKeyY.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "Y", "Y");
                vKeyX.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "X", "X");
                vKeyC.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "C", "C");
                vKeyV.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "V", "V");
                vKeyB.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "B", "B");
                vKeyN.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "N", "N");
                vKeyM.addKeyShiftSet(vKeyButton.ShiftTyp.UpperCase, "M", "M");

                // Each ID returned here is the one the matching click area below refers to.
                // checkClick finds an area, and updateRessource looks that ID up in the step.
                int keyRessourceID = Step0.AddRessourceImage(vKey);
                int keyRessourceID1 = Step0.AddRessourceImage(vKey01);
                int keyRessourceID2 = Step0.AddRessourceImage(vKey02);
                int keyRessourceID3 = Step0.AddRessourceImage(vKey03);
                int keyRessourceID4 = Step0.AddRessourceImage(vKey04);
                int keyRessourceID5 = Step0.AddRessourceImage(vKey05);
                int keyRessourceID6 = Step0.AddRessourceImage(vKey06);
                int keyRessourceID7 = Step0.AddRessourceImage(vKey07);
                int keyRessourceID8 = Step0.AddRessourceImage(vKey08);
                int keyRessourceID9 = Step0.AddRessourceImage(vKey09);

                int keyRessourceID10 = Step0.AddRessourceImage(vKeyDEL);

                int keyRessourceIDQ = Step0.AddRessourceImage(vKeyQ);
                int keyRessourceIDW = Step0.AddRessourceImage(vKeyW);
                int keyRessourceIDE = Step0.AddRessourceImage(vKeyE);
                int keyRessourceIDR = Step0.AddRessourceImage(vKeyR);
                int keyRessourceIDT = Step0.AddRessourceImage(vKeyT);
                int keyRessourceIDZ = Step0.AddRessourceImage(vKeyZ);
                int keyRessourceIDU = Step0.AddRessourceImage(vKeyU);
                int keyRessourceIDI = Step0.AddRessourceImage(vKeyI);
                int keyRessourceIDO = Step0.AddRessourceImage(vKeyO);
                int keyRessourceIDP = Step0.AddRessourceImage(vKeyP);
                int keyRessourceIDÜ = Step0.AddRessourceImage(vKeyÜ);

                int keyRessourceIDA = Step0.AddRessourceImage(vKeyA);
                int keyRessourceIDS = Step0.AddRessourceImage(vKeyS);
                int keyRessourceIDD = Step0.AddRessourceImage(vKeyD);
                int keyRessourceIDF = Step0.AddRessourceImage(vKeyF);
                int keyRessourceIDG = Step0.AddRessourceImage(vKeyG);
                int keyRessourceIDH = Step0.AddRessourceImage(vKeyH);
                int keyRessourceIDJ = Step0.AddRessourceImage(vKeyJ);
                int keyRessourceIDK = Step0.AddRessourceImage(vKeyK);
                int keyRessourceIDL = Step0.AddRessourceImage(vKeyL);
                int keyRessourceIDÖ = Step0.AddRessourceImage(vKeyÖ);
                int keyRessourceIDÄ = Step0.AddRessourceImage(vKeyÄ);
                
                int keyRessourceIDShift = Step0.AddRessourceImage(vKeyShift);
                int keyRessourceIDY = Step0.AddRessourceImage(vKeyY);
                int keyRessourceIDX = Step0.AddRessourceImage(vKeyX);
                int keyRessourceIDC = Step0.AddRessourceImage(vKeyC);
                int keyRessourceIDV = Step0.AddRessourceImage(vKeyV);
                int keyRessourceIDB = Step0.AddRessourceImage(vKeyB);
                int keyRessourceIDN = Step0.AddRessourceImage(vKeyN);
                int keyRessourceIDM = Step0.AddRessourceImage(vKeyM);
                int keyRessourceIDSpace = Step0.AddRessourceImage(vKeySpace);

                //1-0 Zahlen
                Step0.AddClickArea(new Clickarea(6, 440, 40, 92, 1, keyRessourceID));
                Step0.AddClickArea(new Clickarea(98, 440, 40, 92, 1, keyRessourceID1));
                Step0.AddClickArea(new Clickarea(190, 440, 40, 92, 1, keyRessourceID2));
                Step0.AddClickArea(new Clickarea(282, 440, 40, 92, 1, keyRessourceID3));
                Step0.AddClickArea(new Clickarea(374, 440, 40, 92, 1, keyRessourceID4));
                Step0.AddClickArea(new Clickarea(466, 440, 40, 92, 1, keyRessourceID5));
                Step0.AddClickArea(new Clickarea(558, 440, 40, 92, 1, keyRessourceID6));
                Step0.AddClickArea(new Clickarea(650, 440, 40, 92, 1, keyRessourceID7));
                Step0.AddClickArea(new Clickarea(742, 440, 40, 92, 1, keyRessourceID8));
                Step0.AddClickArea(new Clickarea(834, 440, 40, 92, 1, keyRessourceID9));
                Step0.AddClickArea(new Clickarea(926, 440, 40, 92, 1, keyRessourceID10));

                //QWERT...
                Step0.AddClickArea(new Clickarea(6, 480, 40, 92, 1, keyRessourceIDQ));
                Step0.AddClickArea(new Clickarea(98, 480, 40, 92, 1, keyRessourceIDW));
                Step0.AddClickArea(new Clickarea(190, 480, 40, 92, 1, keyRessourceIDE));
                Step0.AddClickArea(new Clickarea(282, 480, 40, 92, 1, keyRessourceIDR));
                Step0.AddClickArea(new Clickarea(374, 480, 40, 92, 1, keyRessourceIDT));
                Step0.AddClickArea(new Clickarea(466, 480, 40, 92, 1, keyRessourceIDZ));
                Step0.AddClickArea(new Clickarea(558, 480, 40, 92, 1, keyRessourceIDU));
                Step0.AddClickArea(new Clickarea(650, 480, 40, 92, 1, keyRessourceIDI));
                Step0.AddClickArea(new Clickarea(742, 480, 40, 92, 1, keyRessourceIDO));
                Step0.AddClickArea(new Clickarea(834, 480, 40, 92, 1, keyRessourceIDP));
                Step0.AddClickArea(new Clickarea(926, 480, 40, 92, 1, keyRessourceIDÜ));

                //ASDFGHJKL...
                Step0.AddClickArea(new Clickarea(6, 520, 40, 92, 1, keyRessourceIDA));
                Step0.AddClickArea(new Clickarea(98, 520, 40, 92, 1, keyRessourceIDS));
                Step0.AddClickArea(new Clickarea(190, 520, 40, 92, 1, keyRessourceIDD));
                Step0.AddClickArea(new Clickarea(282, 520, 40, 92, 1, keyRessourceIDF));
                Step0.AddClickArea(new Clickarea(374, 520, 40, 92, 1, keyRessourceIDG));
                Step0.AddClickArea(new Clickarea(466, 520, 40, 92, 1, keyRessourceIDH));
                Step0.AddClickArea(new Clickarea(558, 520, 40, 92, 1, keyRessourceIDJ));
                Step0.AddClickArea(new Clickarea(650, 520, 40, 92, 1, keyRessourceIDK));
                Step0.AddClickArea(new Clickarea(742, 520, 40, 92, 1, keyRessourceIDL));
                Step0.AddClickArea(new Clickarea(834, 520, 40, 92, 1, keyRessourceIDÖ));
                Step0.AddClickArea(new Clickarea(926, 520, 40, 92, 1, keyRessourceIDÄ));

                //SHIFT YXCVBNM Leerzeichen...
                Step0.AddClickArea(new Clickarea(6, 560, 40, 184, 1, keyRessourceIDShift));
                Step0.AddClickArea(new Clickarea(190, 560, 40, 92, 1, keyRessourceIDY));
                Step0.AddClickArea(new Clickarea(282, 560, 40, 92, 1, keyRessourceIDX));
                Step0.AddClickArea(new Clickarea(374, 560, 40, 92, 1, keyRessourceIDC));
                Step0.AddClickArea(new Clickarea(466, 560, 40, 92, 1, keyRessourceIDV));
                Step0.AddClickArea(new Clickarea(558, 560, 40, 92, 1, keyRessourceIDB));
                Step0.AddClickArea(new Clickarea(650, 560, 40, 92, 1, keyRessourceIDN));
                Step0.AddClickArea(new Clickarea(742, 560, 40, 92, 1, keyRessourceIDM));
                Step0.AddClickArea(new Clickarea(834, 560, 40, 184, 1, keyRessourceIDSpace));
          

                // Lower case is set before the first runStep so each key's LowerCase labels are
                // drawn first.
                currentShiftKeyboardSetting = vKeyButton.ShiftTyp.LowerCase;

                // All seven fields share text offset, height, font and colours. Only the third
                // number differs, and it matches the width in the field's image names (280, 115,
                // 355).
                TextField textField = new TextField(4, 4, 280, 30, false, 16, "Arial", 0, 0);
                TextField textField01 = new TextField(4, 4, 115, 30, false, 16, "Arial", 0, 0);
                TextField textField02 = new TextField(4, 4, 115, 30, false, 16, "Arial", 0, 0);
                TextField textField03 = new TextField(4, 4, 280, 30, false, 16, "Arial", 0, 0);
                TextField textField04 = new TextField(4, 4, 355, 30, false, 16, "Arial", 0, 0);
                TextField textField05 = new TextField(4, 4, 355, 30, false, 16, "Arial", 0, 0);
                TextField textField06 = new TextField(4, 4, 280, 30, false, 16, "Arial", 0, 0);

                // Field positions here must agree with their click areas below. checkClick finds
                // the field through the area, but updateRessource draws the field at its own
                // ImageX and ImageY.
                textField.setRessourceImages(280, 135, "vKeyboard//TextField_idle280.png", "vKeyboard//TextField_idle208.png", "vKeyboard//TextField_activ_red280.png", RessourceState.Enabled);
                textField01.setRessourceImages(700, 135, "vKeyboard//TextField_idle115.png", "vKeyboard//TextField_idle115.png", "vKeyboard//TextField_activ_red115.png", RessourceState.Enabled);
                textField02.setRessourceImages(845, 135, "vKeyboard//TextField_idle115.png", "vKeyboard//TextField_idle115.png", "vKeyboard//TextField_activ_red115.png", RessourceState.Enabled);
                textField03.setRessourceImages(360, 214, "vKeyboard//TextField_idle280.png", "vKeyboard//TextField_idle280.png", "vKeyboard//TextField_activ_red280.png", RessourceState.Enabled);
                textField04.setRessourceImages(176, 247, "vKeyboard//TextField_idle355.png", "vKeyboard//TextField_idle355.png", "vKeyboard//TextField_activ_red355.png", RessourceState.Enabled);
                textField05.setRessourceImages(615, 247, "vKeyboard//TextField_idle355.png", "vKeyboard//TextField_idle355.png", "vKeyboard//TextField_activ_red355.png", RessourceState.Enabled);
                textField06.setRessourceImages(700, 313, "vKeyboard//TextField_idle280.png", "vKeyboard//TextField_idle280.png", "vKeyboard//TextField_activ_red280.png", RessourceState.Enabled);

                int textFieldRessourceID = Step0.AddRessourceImage(textField);
                int textFieldRessourceID01 = Step0.AddRessourceImage(textField01);
                int textFieldRessourceID02 = Step0.AddRessourceImage(textField02);
                int textFieldRessourceID03 = Step0.AddRessourceImage(textField03);
                int textFieldRessourceID04 = Step0.AddRessourceImage(textField04);
                int textFieldRessourceID05 = Step0.AddRessourceImage(textField05);
                int textFieldRessourceID06 = Step0.AddRessourceImage(textField06);

                // A status-1 event on one of these areas makes that field the typing target and
                // redraws all fields.
                Step0.AddClickArea(new Clickarea(280, 135, 30, 280, 1, textFieldRessourceID));
                Step0.AddClickArea(new Clickarea(700, 135, 30, 115, 1, textFieldRessourceID01));
                Step0.AddClickArea(new Clickarea(845, 135, 30, 115, 1, textFieldRessourceID02));
                Step0.AddClickArea(new Clickarea(360, 214, 30, 280, 1, textFieldRessourceID03));
                Step0.AddClickArea(new Clickarea(180, 247, 30, 355, 1, textFieldRessourceID04));
                Step0.AddClickArea(new Clickarea(615, 247, 30, 355, 1, textFieldRessourceID05));
                Step0.AddClickArea(new Clickarea(700, 313, 30, 280, 1, textFieldRessourceID06));

                // Check boxes toggle between their plain and -active images on release.
                int CheckBox0 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.CheckBox, 78, 224, "vKeyboard//checkbox.png", "", "", "vKeyboard//checkbox-active.png", RessourceState.Enabled));
                int CheckBox1 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.CheckBox, 113, 286, "vKeyboard//checkbox.png", "", "", "vKeyboard//checkbox-active.png", RessourceState.Enabled));
                int CheckBox2 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.CheckBox, 488, 286, "vKeyboard//checkbox.png", "", "", "vKeyboard//checkbox-active.png", RessourceState.Enabled));

                Step0.AddClickArea(new Clickarea(78, 224, 25, 25, 1, CheckBox0));
                Step0.AddClickArea(new Clickarea(113, 286, 25, 25, 1, CheckBox1));
                Step0.AddClickArea(new Clickarea(488, 286, 25, 25, 1, CheckBox2));
                
                // Passes the first field to setTextFieldOutput before any tap, the same call a
                // tapped field triggers in updateRessource. Key presses are handled only while
                // step.ActiveTextField is non-null.
                Step0.setTextFieldOutput(textField);

                stepList.Add(Step0);

                
            }
        }

        /// <summary>
        /// Builds a two-step handwriting form for the first device string. Step 0 shows seven
        /// field-shaped buttons and three check boxes. Releasing on a field button records it as
        /// lastStepButtonRessource and opens step 1, an input window with a signing area and accept
        /// and cancel buttons. Accepting scales the signature to the field button's enabled image
        /// and saves it over that button's disabled image, signResizeN.png. It then marks the
        /// button Disabled and returns to step 0, where runStep draws the saved signature in the
        /// field's place.
        /// </summary>
        public void writewithInputWindow()
        {
            if (deviceTyp == "PriraVo duraSign 10.0")
            {
                Step Step0 = new Step(0, false, false, false);

                int backgroundImg = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Image, 0, 0, "vKeyboard//background.png", "", "", "", RessourceState.Enabled));

                currentShiftKeyboardSetting = vKeyButton.ShiftTyp.LowerCase;

                // Each field button's click area leads to position 1, the input window step.
                int buttonResize1 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 280, 135, "vKeyboard//TextField_idle280.png", "vKeyboard//signResize1.png", "vKeyboard//TextField_idle208.png", "vKeyboard//TextField_activ_red280.png", RessourceState.Enabled));
                int buttonResize2 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 700, 135, "vKeyboard//TextField_idle115.png", "vKeyboard//signResize2.png" , "vKeyboard//TextField_idle115.png", "vKeyboard//TextField_activ_red115.png", RessourceState.Enabled));
                int buttonResize3 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 845, 135, "vKeyboard//TextField_idle115.png", "vKeyboard//signResize3.png", "vKeyboard//TextField_idle115.png", "vKeyboard//TextField_activ_red115.png", RessourceState.Enabled));
                int buttonResize4 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 360, 214, "vKeyboard//TextField_idle280.png", "vKeyboard//signResize4.png", "vKeyboard//TextField_idle280.png", "vKeyboard//TextField_activ_red280.png", RessourceState.Enabled));
                int buttonResize5 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 176, 247, "vKeyboard//TextField_idle355.png", "vKeyboard//signResize5.png", "vKeyboard//TextField_idle355.png", "vKeyboard//TextField_activ_red355.png", RessourceState.Enabled));
                int buttonResize6 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 615, 247, "vKeyboard//TextField_idle355.png", "vKeyboard//signResize6.png", "vKeyboard//TextField_idle355.png", "vKeyboard//TextField_activ_red355.png", RessourceState.Enabled));
                int buttonResize7 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 700, 313, "vKeyboard//TextField_idle280.png", "vKeyboard//signResize7.png", "vKeyboard//TextField_idle280.png", "vKeyboard//TextField_activ_red280.png", RessourceState.Enabled));

                Step0.AddClickArea(new Clickarea(280, 135, 30, 280, 1, buttonResize1));
                Step0.AddClickArea(new Clickarea(700, 135, 30, 115, 1, buttonResize2));
                Step0.AddClickArea(new Clickarea(845, 135, 30, 115, 1, buttonResize3));
                Step0.AddClickArea(new Clickarea(360, 214, 30, 280, 1, buttonResize4));
                Step0.AddClickArea(new Clickarea(176, 247, 30, 355, 1, buttonResize5));
                Step0.AddClickArea(new Clickarea(615, 247, 30, 355, 1, buttonResize6));
                Step0.AddClickArea(new Clickarea(700, 313, 30, 280, 1, buttonResize7));


                int CheckBox0 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.CheckBox, 78, 224, "vKeyboard//checkbox.png", "", "", "vKeyboard//checkbox-active.png", RessourceState.Enabled));
                int CheckBox1 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.CheckBox, 113, 286, "vKeyboard//checkbox.png", "", "", "vKeyboard//checkbox-active.png", RessourceState.Enabled));
                int CheckBox2 = Step0.AddRessourceImage(new RessourceImages(RessourceTyp.CheckBox, 488, 286, "vKeyboard//checkbox.png", "", "", "vKeyboard//checkbox-active.png", RessourceState.Enabled));

                Step0.AddClickArea(new Clickarea(78, 224, 25, 25, 1, CheckBox0));
                Step0.AddClickArea(new Clickarea(113, 286, 25, 25, 1, CheckBox1));
                Step0.AddClickArea(new Clickarea(488, 286, 25, 25, 1, CheckBox2));

                // Stored at position 0.
                stepList.Add(Step0);

                // Stored at position 1. The 0 passed to this constructor is not what runStep or
                // checkClick use for lookup.
                Step Step1 = new Step(0, false, false, false);

                int backgroundImg1 = Step1.AddRessourceImage(new RessourceImages(RessourceTyp.Image, 0, 0, "vKeyboard//background.png", "", "", "", RessourceState.Enabled));
                int textInputWin = Step1.AddRessourceImage(new RessourceImages(RessourceTyp.Image, 162, 125, "vKeyboard//TextInputWindow.png", "", "", "", RessourceState.Enabled));

                int buttonAccept = Step1.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 350, 490, "button-accept.png", "button-accept_disabled.png", "button-accept-hover.png", "", RessourceState.Disabled));
                int buttonCancel = Step1.AddRessourceImage(new RessourceImages(RessourceTyp.Button, 600, 490, "button-cancel.png", "button-cancel_disabled.png", "button-cancel-hover.png", "", RessourceState.Enabled));

                // Both buttons lead back to position 0. Only the confirm flag triggers the
                // signature save. Either release leaves a sign-mode step, so runStep also ends
                // capture for both.
                Clickarea cAcceptSign = new Clickarea(350, 490, 60, 200, 0, buttonAccept);
                Clickarea cCancel = new Clickarea(600, 490, 60, 200, 0, buttonCancel);
                cAcceptSign.SignatureConfirm = true;
                cCancel.SignatureCancel = true;

                Step1.AddClickArea(cAcceptSign);
                Step1.AddClickArea(cCancel);

                SignArea StepSigningArea = new SignArea(162, 200, 700, 275);
                StepSigningArea.SaveImagePath = "ressources/PriraVo duraSign 10.0/vKeyboard//sign.png";
                // ImageX and ImageY are the coordinates at which runStep draws buttonResize1, so
                // this string is "280x135".
                StepSigningArea.ImageResolution = Step0.getResImgwithID(buttonResize1).ImageX + "x" + Step0.getResImgwithID(buttonResize1).ImageY;

                Step1.StepSigningArea = StepSigningArea;
                // Capture starts on entry only if the parent form's check allows it.
                Step1.StartSignMode = true;
                
                stepList.Add(Step1);
            }
        }

        /// <summary>
        /// Set this before runStep so the first step's images resolve.
        /// </summary>
        public string RessourcePath
        {
            get => ressourcePath;
            set => ressourcePath = value;
        }

        /// <summary>
        /// Setting this directly only changes which step the handlers read. Nothing is redrawn, and
        /// no capture is started or stopped.
        /// </summary>
        public int CurrentStep
        {
            get => currentStep;
            set => currentStep = value;
        }
        /// <summary>
        /// Leaves the current step and shows stepList[stepID]. If the current step is in sign mode
        /// with capture running, the signature is saved to sig.bmp and capture stopped first, even
        /// when stepID then proves out of range. An idle step only stops reading. Otherwise every
        /// resource of the target is drawn for its state, text elements are added and CurrentStep
        /// is updated. For a sign-mode step, a signature rectangle is then created and capture
        /// started if the form allows it.
        /// </summary>
        public void runStep(int stepID)
        {
            System.Console.WriteLine("currentStep: " + CurrentStep + "nextStep:" + stepID);
            Step curStep;
            Step step;
            // Guarded because CurrentStep starts at 0 while stepList is empty until a builder has
            // run.
            if (CurrentStep < stepList.Count)
            {
                // The step being left. Its sign mode and the capture flag decide whether a
                // signature is saved.
                curStep = stepList[CurrentStep];
                if (curStep.StartSignMode)
                {
                    if (bstartcapStatus)
                    {
                        string savePath = "sig.bmp";
                        // The relative path sig.bmp is written again each time a sign step with
                        // running capture is left.
                        SigDev.savePic(ref savePath, "stretch-300x200", true);
                        bstartcapStatus = false;
                        SigDev.SetDriverLong(48, 0);
                    }
                }
            }
            

            // An out-of-range target returns here, after any capture on the current step has
            // already been ended. CurrentStep keeps its old value.
            if (stepID < stepList.Count)
                step = stepList[stepID];
            else
                return;

            // An idle step only calls stopRead. None of its resources are drawn, and CurrentStep
            // keeps the old position.
            if (step.SwtichToIdle)
            {
                SigDev.stopRead();
            }
            else
            {
                // Resources are sent in the order they were added to the step.
                foreach (RessourceImages resImg in step.StepRessources)
                {
                    // Keys are drawn as label text on top of the keyboard background. Only keys
                    // not marked NoPreLoad also get their enabled image sent first.
                    if (resImg.RessourceImagesTyp == RessourceTyp.KeyboardButton)
                    {
                        vKeyButton vKey = (vKeyButton)resImg;

                        //falls auf NoPreload gesetzt -> nur bei unerlässlichen wiederholten Ressourcen benutzen (z.B. Text)
                        if (RessourceState.NoPreLoad != vKey.CurrentRessourceState)
                        {
                            string path = ressourcePath+deviceTyp+"\\" + vKey.ImageName_enabled;
                            int ress = SigDev.SetSimpleDialogResourceImage("", path, vKey.ImageX, resImg.ImageY, 0);
                        }

                        // Font resources are named font type plus size plus ".sof". A FontType of
                        // "arial" with FontSize 16 gives "arial16.sof".
                        int fontRes = SigDev.SetSimpleDialogResourceFont(vKey.FontType+vKey.FontSize+".sof", "", 0);
                        // The label goes at the key's position plus its text offsets.
                        int textRes = SigDev.SetSimpleDialogResourceText(vKey.getKeyText(currentShiftKeyboardSetting), vKey.ImageX + vKey.XTextPosOffset, vKey.ImageY + vKey.YTextPosOffset, vKey.TextColour, vKey.TextBGColour, 0);

                    }
                    else
                    {
                        string path = "";
                        // The saved state picks the picture. A check box or radio button left
                        // Checked, or a field button made Disabled by the signature save, keeps
                        // that look each time the step is shown again.
                        switch (resImg.CurrentRessourceState)
                        {
                            case RessourceState.Checked:
                                path = ressourcePath+deviceTyp+"\\" + resImg.ImageName_checked;
                                break;
                            case RessourceState.Disabled:
                                path = ressourcePath+deviceTyp+"\\" + resImg.ImageName_disabled;
                                break;
                            case RessourceState.Enabled:
                                path = ressourcePath+deviceTyp+"\\" + resImg.ImageName_enabled;
                                break;
                            case RessourceState.Pressed:
                                path = ressourcePath+deviceTyp+"\\" + resImg.ImageName_pressed;
                                break;
                            default:
                                break;
                        }

                        int ress = SigDev.SetSimpleDialogResourceImage("", path, resImg.ImageX, resImg.ImageY, 0);
                        // Button captions are drawn after the image, at the button position plus
                        // the caption offsets.
                        if (resImg.ButtonTextSettings != null)
                        {
                            int fontRes = SigDev.SetSimpleDialogResourceFont(resImg.ButtonTextSettings.FontType+resImg.ButtonTextSettings.FontSize+".sof", "", 0);
                            int textRes = SigDev.SetSimpleDialogResourceText(resImg.ButtonTextSettings.Text, resImg.ImageX + resImg.ButtonTextSettings.XTextPosOffset, resImg.ImageY + resImg.ButtonTextSettings.YTextPosOffset, resImg.ButtonTextSettings.TextColour, resImg.ButtonTextSettings.TextBGColour, 0);
                        }
                    }
                }
                SigDev.SetSimpleDialogDisplayOption(1, 0);


                foreach (dText txtElem in step.TextElements)
                {
                    int fontRes = SigDev.SetSimpleDialogResourceFont(txtElem.FontType+txtElem.FontSize+".sof", "", 0);
                    int textRes = SigDev.SetSimpleDialogResourceText(txtElem.Text, txtElem.XTextPos, txtElem.YTextPos, txtElem.TextColour, txtElem.TextBGColour, 0);

                    SigDev.SetSimpleDialogDisplayOption(1, 0);
                }

                // CurrentStep changes before capture starts, so any click during capture is
                // handled against the new step.
                CurrentStep = stepID;
                if (step.StartSignMode)
                {
                    // With the form's check off, a sign-mode step is drawn but no capture starts.
                    // bstartcapStatus stays false, and leaving the step saves nothing.
                    if (parentForm.getCheckStartCapture())
                    {
                        //relevance for png/bmp signature
                        SigDev.SetDriverLong(0, (SigDev.GetDriverLong(0) | 2176));

                        // The rectangle is the step's SignArea, passed as X, Y, width and height.
                        bool signRect = SigDev.CreateSignatureRectangle(step.StepSigningArea.XSignArea, step.StepSigningArea.YSignArea, step.StepSigningArea.WidthSignArea, step.StepSigningArea.HeightSignArea, 0);
                        // The result is kept so the next runStep knows whether there is a capture
                        // to save.
                        bstartcapStatus = SigDev.startCapture("", false, false, false, false, ref padSettings);
                    }
                }
                else
                {
                    // Every non-sign step writes this driver value, the same one written when
                    // capture ends.
                    SigDev.SetDriverLong(48, 0);
                }
            }
        }

        /// <summary>
        /// Returns the first click area of step stepID that contains the pen point, or null. Both
        /// edges are inclusive: an area at X 6 with width 92 accepts penX 6 through 98. A point at
        /// 98 also lies in an area starting at 98, and the area added first wins. An out-of-range
        /// stepID throws from the list indexer.
        /// </summary>
        public Clickarea checkClick(int stepID, int penStatus, int penX, int penY)
        {
            Step step = stepList[stepID];
            foreach (Clickarea CA in step.ClickAreas)
            {
                if ((penX >= CA.XClickarea) && !(penX > (CA.XClickarea + CA.WidthClickarea)))
                {
                    if ((penY >= CA.YClickarea) && !(penY > (CA.YClickarea + CA.HeightClickarea)))
                    {
                        return CA;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Redraws the current step's radio buttons around a click on resImg. It must run before
        /// updateRessource toggles resImg's state, because it reads that state to decide the
        /// direction. If resImg is still Enabled, its checked image is drawn and the other members
        /// of its group are reset to the enabled image and state. If resImg is Checked, it is drawn
        /// unselected and the other checked radio buttons are redrawn checked.
        /// </summary>
        public void updateRadioButton(RessourceImages resImg)
        {
            Step step = stepList[currentStep];
            RadioButtonGroup curGroup = null;

            // Takes the first group that reports resImg as a member. curGroup stays null when no
            // group does.
            foreach (RadioButtonGroup group in step.RadioButtonGroups)
            {
                if (group.IsPartofGroup(resImg.ImageID, step.RadioButtonGroups))
                {
                    curGroup = group;
                    break;
                }
            }

            foreach (RessourceImages resImg2 in step.StepRessources)
            {
                // When curGroup is null, radio buttons other than resImg are left untouched.
                if (resImg.CurrentRessourceState == RessourceState.Enabled && resImg2.RessourceImagesTyp == RessourceTyp.RadioButton)
                {
                    if (resImg2.ImageID == resImg.ImageID)
                        SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + resImg2.ImageName_checked, resImg2.ImageX, resImg2.ImageY, 1);
                    else if (curGroup != null && curGroup.IsPartofGroup(resImg2.ImageID, step.RadioButtonGroups))
                    {
                        SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + resImg2.ImageName_enabled, resImg2.ImageX, resImg2.ImageY, 1);
                        resImg2.CurrentRessourceState = RessourceState.Enabled;
                    }
                }
                else if (resImg.CurrentRessourceState == RessourceState.Checked && resImg2.RessourceImagesTyp == RessourceTyp.RadioButton)
                {
                    if (resImg2.ImageID == resImg.ImageID)
                        SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + resImg2.ImageName_enabled, resImg2.ImageX, resImg2.ImageY, 1);
                    else if (resImg2.CurrentRessourceState == RessourceState.Checked)
                        SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + resImg2.ImageName_checked, resImg2.ImageX, resImg2.ImageY, 1);
                }
            }
            SigDev.SetSimpleDialogDisplayOption(2, 0);
        }

        /// <summary>
        /// Applies one pen event to the resource under click area ca in the current step. Status 1
        /// shows a press: a button or key is drawn pressed and recorded, a key also types, and a
        /// text field becomes the typing target. Status 0 completes it: a button released on the
        /// resource it was pressed on is drawn enabled and then may confirm a signature and
        /// navigate. Check boxes and radio buttons toggle. Other types restore the recorded pressed
        /// resource.
        /// </summary>
        public void updateRessource(int status, Clickarea ca)
        {
            // ca.ResourceID is looked up in the current step, so ca must have come from checkClick
            // on that step.
            Step step = stepList[currentStep];
            RessourceImages resImg = step.getResImgwithID(ca.ResourceID);
            
            // An area without a resource navigates at once on any status value and clears
            // lastStepButtonRessource, since resImg is null here.
            if (resImg == null)
            {
                runStep(ca.ToStepID);
                lastStepButtonRessource = resImg;
                return;
            }

            if (status == 0)
            {
                switch (resImg.RessourceImagesTyp)
                {
                    case RessourceTyp.Button:
                        // Pressing the menu's fill button records it. Releasing on it here draws
                        // the enabled image. Its area's target 1 differs from currentStep 0, so
                        // the button becomes lastStepButtonRessource and runStep(1) is called.
                        if (currentButtonPressActiv == resImg)
                        {
                            int ress = SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + resImg.ImageName_enabled, resImg.ImageX, resImg.ImageY, 1);
                            if (resImg.ButtonTextSettings != null)
                            {

                                int fontRes = SigDev.SetSimpleDialogResourceFont(resImg.ButtonTextSettings.FontType + resImg.ButtonTextSettings.FontSize + ".sof", "", 0);
                                int textRes = SigDev.SetSimpleDialogResourceText(resImg.ButtonTextSettings.Text, resImg.ButtonTextSettings.XTextPos, resImg.ButtonTextSettings.YTextPos, resImg.ButtonTextSettings.TextColour, resImg.ButtonTextSettings.TextBGColour, 0);
                                int display = SigDev.SetSimpleDialogDisplayOption(1, 0);
                            }
                            resImg.CurrentRessourceState = RessourceState.Enabled;



                            // Capture is stopped first. Then, if the button that led to the
                            // signing step has a disabled image name, the signature is written
                            // over that file.
                            if (ca.SignatureConfirm)
                            {
                                SigDev.SetDriverLong(48, 0);
                                if (lastStepButtonRessource != null && lastStepButtonRessource.ImageName_disabled != "")
                                {
                                    // The bit is ORed into the driver's existing value so its
                                    // other settings are kept.
                                    SigDev.SetDriverLong(0, (SigDev.GetDriverLong(0) | 65536));
                                    string tempWriteImg = ressourcePath + deviceTyp + "/vKeyboard/tempSignature.png";
                                    string path = ressourcePath + deviceTyp + "/" + lastStepButtonRessource.ImageName_disabled;
                                    // The signature is written as a bitmap to a temporary file in
                                    // the device's vKeyboard folder and read back with Bitmap.
                                    // Bitmap keeps the file open until img is disposed below.
                                    SigDev.savePic(ref tempWriteImg, "bmp", false);


                                    Bitmap img = new Bitmap(tempWriteImg);
                                    // The field button's enabled image is opened only to read its
                                    // size, the box the signature must fit into.
                                    Bitmap img2 = new Bitmap(ressourcePath + deviceTyp + "/" + lastStepButtonRessource.ImageName_enabled);

                                    int width = img2.Width;
                                    int height = img2.Height;
                                    img2.Dispose();

                                    Size originalSize = new Size(img.Size.Width,img.Size.Height);

                                    // The first ratio fits the box width. A 560x200 signature and
                                    // a 280x30 box give min(280/560, 280/200) = 0.5, so the
                                    // signature becomes 280x100.
                                    float ratioWidth = new List<float> { (float)width / img.Width, (float)width / img.Height }.Min();

                                    Size scaledSize = new Size(
                                            (int)Math.Floor(originalSize.Width * ratioWidth),
                                            (int)Math.Floor(originalSize.Height * ratioWidth)
                                        );


                                    // If the width-based size is still too tall, the height alone
                                    // decides. With a box 30 high, 30/200 = 0.15 turns 560x200
                                    // into 84x30. Both list entries are the same quotient, so the
                                    // minimum is just height over the original height.
                                    if (scaledSize.Height > height)
                                    {
                                        float ratioHeight = new List<float> { (float)height / originalSize.Height, (float)height / originalSize.Height }.Min();

                                         Size scaledSize2 = new Size(
                                            (int)Math.Floor(originalSize.Width * ratioHeight),
                                            (int)Math.Floor(originalSize.Height * ratioHeight)
                                       );

                                        Bitmap img4 = new Bitmap(img, scaledSize2);
                                        // Saved under the button's disabled image name, which
                                        // runStep draws once the button is marked Disabled below.
                                        img4.Save(path);
                                        img4.Dispose();
                                    }
                                    else
                                    {

                                        Bitmap img3 = new Bitmap(img, scaledSize);
                                        img3.Save(path);
                                        img3.Dispose();
                                    }

                                    img.Dispose();

                                    // The Disabled state makes runStep draw the saved signature
                                    // when the earlier step is shown again.
                                    lastStepButtonRessource.CurrentRessourceState = RessourceState.Disabled;
                                }
                            }
                            // Navigation comes after the save, so the file exists before the next
                            // step draws it. A button whose target is the current step is only
                            // redrawn.
                            if (ca.ToStepID != currentStep)
                            {
                                // Recorded before runStep so the next signing step knows which
                                // button opened it.
                                lastStepButtonRessource = resImg;
                                runStep(ca.ToStepID);
                            }
                        }
                        else if (currentButtonPressActiv != null)
                        {
                            // The release landed on a different resource than the pressed one. The
                            // pressed resource is drawn enabled again, and nothing navigates.
                            int ress = SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + currentButtonPressActiv.ImageName_enabled, currentButtonPressActiv.ImageX, currentButtonPressActiv.ImageY, 1);
                            if (resImg.ButtonTextSettings != null)
                            {

                                int fontRes = SigDev.SetSimpleDialogResourceFont(resImg.ButtonTextSettings.FontType + resImg.ButtonTextSettings.FontSize + ".sof", "", 0);
                                int textRes = SigDev.SetSimpleDialogResourceText(resImg.ButtonTextSettings.Text, resImg.ButtonTextSettings.XTextPos, resImg.ButtonTextSettings.YTextPos, resImg.ButtonTextSettings.TextColour, resImg.ButtonTextSettings.TextBGColour, 0);
                                int display = SigDev.SetSimpleDialogDisplayOption(1, 0);
                            }
                            currentButtonPressActiv.CurrentRessourceState = RessourceState.Enabled;
                        }
                        // Cleared on every Button release, matched or not.
                        currentButtonPressActiv = null;
                        break;
                    // Check boxes toggle only between Enabled and Checked on release. Disabled or
                    // Pressed boxes are left alone.
                    case RessourceTyp.CheckBox:
                        if (resImg.CurrentRessourceState == RessourceState.Enabled)
                        {
                            int ress = SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + resImg.ImageName_checked, resImg.ImageX, resImg.ImageY, 1);
                            resImg.CurrentRessourceState = RessourceState.Checked;
                        }
                        else if (resImg.CurrentRessourceState == RessourceState.Checked)
                        {
                            int ress = SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + resImg.ImageName_enabled, resImg.ImageX, resImg.ImageY, 1);
                            resImg.CurrentRessourceState = RessourceState.Enabled;
                        }
                        break;
                    case RessourceTyp.RadioButton:
                        // Called before the toggle below, which draws resImg once more for its new
                        // state.
                        updateRadioButton(resImg);
                        if (resImg.CurrentRessourceState == RessourceState.Enabled)
                        {
                            int ress = SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + resImg.ImageName_checked, resImg.ImageX, resImg.ImageY, 0);
                            resImg.CurrentRessourceState = RessourceState.Checked;
                        }
                        else if (resImg.CurrentRessourceState == RessourceState.Checked)
                        {
                            int ress = SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + resImg.ImageName_enabled, resImg.ImageX, resImg.ImageY, 0);
                            resImg.CurrentRessourceState = RessourceState.Enabled;
                        }
                        break;
                    // Keys and other types restore the recorded pressed resource to its enabled
                    // image on release. currentButtonPressActiv is not reset here. It keeps
                    // pointing at that resource until a Button release clears it or a new press
                    // replaces it.
                    default:
                        if (currentButtonPressActiv != null)
                        {
                            int ress = SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + currentButtonPressActiv.ImageName_enabled, currentButtonPressActiv.ImageX, currentButtonPressActiv.ImageY, 1);
                            currentButtonPressActiv.CurrentRessourceState = RessourceState.Enabled;
                        }
                        break;
                }
            }
            else if (status == 1)
            {
                switch (resImg.RessourceImagesTyp)
                {
                    case RessourceTyp.Button:
                        // The pressed image is drawn, and the button is recorded so the matching
                        // release can be recognised.
                        SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + resImg.ImageName_pressed, resImg.ImageX, resImg.ImageY, 1);
                        resImg.CurrentRessourceState = RessourceState.Pressed;
                       

                        if (resImg.ButtonTextSettings != null)
                        {

                            int fontRes = SigDev.SetSimpleDialogResourceFont(resImg.ButtonTextSettings.FontType + resImg.ButtonTextSettings.FontSize + ".sof", "", 0);
                            // On press, a button caption is placed at the step's text input
                            // coordinates rather than at the button.
                            int textRes = SigDev.SetSimpleDialogResourceText(resImg.ButtonTextSettings.Text, step.TextInputXCoordinate, step.TextInputYCoordinate, resImg.ButtonTextSettings.TextColour, resImg.ButtonTextSettings.TextBGColour, 0);
                            int display = SigDev.SetSimpleDialogDisplayOption(1, 0);
                        }
                        currentButtonPressActiv = resImg;
                        break;
                    case RessourceTyp.KeyboardButton:
                         // Without an active text field nothing is drawn or typed. The key is
                         // still recorded below and restored to its enabled image on release.
                         if (step.ActiveTextField != null)
                         {
                            vKeyButton vKey = (vKeyButton)resImg;

                            string path = ressourcePath + deviceTyp + "\\" + vKey.ImageName_pressed;
                            int ress = SigDev.SetSimpleDialogResourceImage("", path, vKey.ImageX, vKey.ImageY, 1);
                            vKey.CurrentRessourceState = RessourceState.Pressed;

                            int fontRes = SigDev.SetSimpleDialogResourceFont(vKey.FontType + vKey.FontSize + ".sof", "", 0);
                            int textRes = SigDev.SetSimpleDialogResourceText(vKey.getKeyText(currentShiftKeyboardSetting), vKey.ImageX + vKey.XTextPosOffset, vKey.ImageY + vKey.YTextPosOffset, vKey.TextColour, vKey.TextBGColour, 0);

                            // Typing runs before the Shift toggle, so a Shift key also passes
                            // through writeIntoTextField, which ignores it.
                            writeIntoTextField(vKey);

                            // Shift flips the case, then redraws the blank keyboard and every key
                            // with its enabled image and its label in the new case.
                            if (vKey.KTyp == vKeyButton.KeyTyp.Shift)
                            {
                                if (currentShiftKeyboardSetting == vKeyButton.ShiftTyp.LowerCase)
                                    currentShiftKeyboardSetting = vKeyButton.ShiftTyp.UpperCase;
                                else
                                    currentShiftKeyboardSetting = vKeyButton.ShiftTyp.LowerCase;

                                RessourceImages keyboardBG = step.getKeyboardBG();
                                int res = SigDev.SetSimpleDialogResourceImage("", ressourcePath + deviceTyp + "\\" + keyboardBG.ImageName_enabled, keyboardBG.ImageX, keyboardBG.ImageY, 0);

                                foreach (RessourceImages resImg2 in step.StepRessources)
                                {
                                    if (resImg2.RessourceImagesTyp == RessourceTyp.KeyboardButton)
                                    {
                                        vKeyButton vKey2 = (vKeyButton)resImg2;
                                        string path2 = ressourcePath + deviceTyp + "\\" + vKey2.ImageName_enabled;
                                        int ress2 = SigDev.SetSimpleDialogResourceImage("", path2, vKey2.ImageX, vKey2.ImageY, 0);

                                        int fontRes2 = SigDev.SetSimpleDialogResourceFont(vKey2.FontType + vKey2.FontSize + ".sof", "", 0);
                                        int textRes2 = SigDev.SetSimpleDialogResourceText(vKey2.getKeyText(currentShiftKeyboardSetting), vKey2.ImageX + vKey2.XTextPosOffset, vKey2.ImageY + vKey2.YTextPosOffset, vKey2.TextColour, vKey2.TextBGColour, 0);

                                    }
                                }
                            }

                            int display = SigDev.SetSimpleDialogDisplayOption(1, 0);
                            
                        }
                        currentButtonPressActiv = resImg;
                        break;
                    case RessourceTyp.CheckBox:
                        break;
                    case RessourceTyp.RadioButton:
                        break;
                    // Tapping a text field makes it the typing target and redraws every text field
                    // with its current text. The tapped one gets its pressed image, and the rest
                    // get the enabled image and state.
                    case RessourceTyp.Textfield:
                        TextField textfield = (TextField)resImg;
                        step.setTextFieldOutput(textfield);

                        foreach (RessourceImages resImg2 in step.StepRessources)
                        {
                            if (resImg2.RessourceImagesTyp == RessourceTyp.Textfield)
                            {
                                TextField textfield2 = (TextField)resImg2;
                                if (textfield.ImageID == textfield2.ImageID)
                                {
                                    string path = ressourcePath + deviceTyp + "\\" + textfield2.ImageName_pressed;
                                    int ress = SigDev.SetSimpleDialogResourceImage("", path, textfield2.ImageX, textfield2.ImageY, 0);
                                    int fontRes = SigDev.SetSimpleDialogResourceFont(textfield2.FontType + textfield2.FontSize + ".sof", "", 0);
                                    // Field text is drawn at the field's text start offsets.
                                    int textRes = SigDev.SetSimpleDialogResourceText(textfield2.Textvalue, textfield2.XTextStartOffset, textfield2.YTextStartOffset, textfield2.TextColour, textfield2.TextBGColour, 0);
                                }
                                else
                                {
                                    textfield2.CurrentRessourceState = RessourceState.Enabled;
                                    string path = ressourcePath + deviceTyp + "\\" + textfield2.ImageName_enabled;
                                    int ress = SigDev.SetSimpleDialogResourceImage("", path, textfield2.ImageX, textfield2.ImageY, 0);
                                    int fontRes = SigDev.SetSimpleDialogResourceFont(textfield2.FontType + textfield2.FontSize + ".sof", "", 0);
                                    int textRes = SigDev.SetSimpleDialogResourceText(textfield2.Textvalue, textfield2.XTextStartOffset, textfield2.YTextStartOffset, textfield2.TextColour, textfield2.TextBGColour, 0);
                                }
                                int display = SigDev.SetSimpleDialogDisplayOption(1, 0);
                            }
                        }
                       
                        int display2 = SigDev.SetSimpleDialogDisplayOption(1, 0);
                        break;
                }
            }
        }


        /// <summary>
        /// Types one key into the current step's active text field and returns at once when there
        /// is none. A letter is drawn at the field's cursor only if checkAddKeyPossible allows it;
        /// addNewLetter is then called either way with the same value. DEL removes one character
        /// and, when that succeeds, redraws the field with its pressed image and the whole
        /// remaining text. Space appends a blank without drawing it. Other key types, Shift
        /// included, change nothing.
        /// </summary>
        public void writeIntoTextField(vKeyButton vkeyboardButton)
        {
            Step curStep = stepList[currentStep];
            TextField curTextField = curStep.ActiveTextField;
            if (curTextField == null)
                return;

            
            bool status = false;
            switch (vkeyboardButton.KTyp)
            {
                case vKeyButton.KeyTyp.Letter:
                   // getKeyValue in the current case supplies what is checked and stored, and
                   // getKeyText supplies what is drawn.
                   status = curTextField.checkAddKeyPossible(vkeyboardButton.getKeyValue(currentShiftKeyboardSetting));
                    if (status)
                    {
                        int fontRes = SigDev.SetSimpleDialogResourceFont(vkeyboardButton.FontType + vkeyboardButton.FontSize + ".sof", "", 0);
                        // The cursor position is read before addNewLetter runs, so the glyph lands
                        // where the new character goes.
                        int textRes = SigDev.SetSimpleDialogResourceText(vkeyboardButton.getKeyText(currentShiftKeyboardSetting), curTextField.XCoursorPos, curTextField.YCoursorPos, vkeyboardButton.TextColour, vkeyboardButton.TextBGColour, 0);
                    }
                    status = curTextField.addNewLetter(vkeyboardButton.getKeyValue(currentShiftKeyboardSetting));
                    break;
                case vKeyButton.KeyTyp.Del:

                    // A DEL that removes nothing leaves the field's display unchanged.
                    status = curTextField.removeLetter(1);
                    if (status)
                    {
                        string path = ressourcePath + deviceTyp + "\\" + curTextField.ImageName_pressed;
                        int ress = SigDev.SetSimpleDialogResourceImage("", path, curTextField.ImageX, curTextField.ImageY, 0);
                        int fontRes = SigDev.SetSimpleDialogResourceFont(vkeyboardButton.FontType + vkeyboardButton.FontSize + ".sof", "", 0);
                        int textRes = SigDev.SetSimpleDialogResourceText(curTextField.Textvalue, curTextField.XTextStartOffset, curTextField.YTextStartOffset, vkeyboardButton.TextColour, vkeyboardButton.TextBGColour, 0);
                    }
                    break;
                case vKeyButton.KeyTyp.Space:
                    status = curTextField.addNewLetter(" ");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Kind of each step resource. runStep and updateRessource branch on it, and kinds without
        /// a case of their own are drawn by state like plain images.
        /// </summary>
        public enum RessourceTyp
        {
            Image,
            Button,
            CheckBox,
            RadioButton,
            SigningPlace,
            ButtonWithText,
            KeyboardButton,
            KeyboardBG,
            Textfield
        }

        /// <summary>
        /// Display state of a resource, kept on the resource between events so runStep draws it the
        /// same way later. Radio buttons and check boxes switch between Enabled and Checked, and
        /// buttons between Enabled and Pressed. NoPreLoad stops runStep from sending a keyboard
        /// key's image.
        /// </summary>
        public enum RessourceState
        {
            Disabled,
            Enabled,
            Pressed,
            Checked,
            NoPreLoad
        }
    }
}
