/*
 * An immutable snapshot of a form's location and size, taken either from a Form's current
 * Location, Width and Height or from four explicit values. The setters are private, so the values
 * stay as captured even if the form later moves or is resized.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Common
{
    public class MIRAVELFormPositionData
    {
        public int LocationX
        {
            get;
            private set;
        }

        public int LocationY
        {
            get;
            private set;
        }

        public int Width
        {
            get;
            private set;
        }

        public int Height
        {
            get;
            private set;
        }

        public MIRAVELFormPositionData(Form aForm)
        {
            LocationX = aForm.Location.X;
            LocationY = aForm.Location.Y;

            Width = aForm.Width;
            Height = aForm.Height;
        }
        public MIRAVELFormPositionData(int locationX, int locationY, int formWidth, int formHeight)
        {
            LocationX = locationX;
            LocationY = locationY;

            Width = formWidth;
            Height = formHeight;
        }
    }
}
