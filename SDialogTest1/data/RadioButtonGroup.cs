/*
 * Holds the image IDs of one radio button group, and IsPartofGroup answers by checking that list.
 */
using System.Collections.Generic;

namespace SDialogTest1
{
    class RadioButtonGroup
    {
        private List<int> imageIDs;

        public RadioButtonGroup(List<int> imageIDs)
        {
            this.imageIDs = imageIDs;
        }

        public bool IsPartofGroup(int imageID, List<RadioButtonGroup> groups)
        {
            return imageIDs.Contains(imageID);
        }
    }
}
