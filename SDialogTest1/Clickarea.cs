/*
 * Stores plain data for one click area: x, y, height and width values, a target step id, a
 * resource id and two signature flags. Every value is exposed through a read-write property with
 * no validation.
 */
namespace SDialogTest1
{
    class Clickarea
    {
        /// <summary>
        /// No constructor sets this; it stays 0 unless assigned through IdClickarea.
        /// </summary>
        private int idClickarea;
        private int xClickarea;
        private int yClickarea;
        private int heightClickarea;
        private int widthClickarea;
        private int tostepID;
        /// <summary>
        /// Both flags start false and no constructor touches them, so only their property setters
        /// change them.
        /// </summary>
        private bool signatureConfirm = false;
        private bool signatureCancel = false;
        /// <summary>
        /// Stays -1 after the parameterless or five-argument constructor; only the six-argument
        /// constructor or the ResourceID setter replaces it.
        /// </summary>
        private int resourceID = -1;

        /// <summary>
        /// Leaves every int field at 0 except resourceID, which keeps -1.
        /// </summary>
        public Clickarea()
        { 

        }

        public Clickarea(int xClickarea, int yClickarea, int heightClickarea, int widthClickarea, int tostepID)
        {
            this.xClickarea = xClickarea;
            this.yClickarea = yClickarea;
            this.heightClickarea = heightClickarea;
            this.widthClickarea = widthClickarea;
            this.tostepID = tostepID;
        }


        public Clickarea(int xClickarea, int yClickarea, int heightClickarea, int widthClickarea, int tostepID, int resID)
        {
            this.xClickarea = xClickarea;
            this.yClickarea = yClickarea;
            this.heightClickarea = heightClickarea;
            this.widthClickarea = widthClickarea;
            this.tostepID = tostepID;
            // Goes through the property, which writes the same resourceID field.
            this.ResourceID = resID;
        }


        public int IdClickarea { get => idClickarea; set => idClickarea = value; }
        public int XClickarea { get => xClickarea; set => xClickarea = value; }
        public int YClickarea { get => yClickarea; set => yClickarea = value; }
        public int HeightClickarea { get => heightClickarea; set => heightClickarea = value; }
        public int WidthClickarea { get => widthClickarea; set => widthClickarea = value; }
        public int ToStepID { get => tostepID; set => tostepID = value; }
        public int ResourceID { get => resourceID; set => resourceID = value; }
        public bool SignatureCancel { get => signatureCancel; set => signatureCancel = value; }
        public bool SignatureConfirm { get => signatureConfirm; set => signatureConfirm = value; }
    }
}
