/*
 * Inserts pages into the sliding strip on the left or right, directly left or right, or at an
 * explicit index.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IViScrollablePagesControlSA
    {
        void InsertLeft(IScrollablePage control);

        void InsertDirectlyLeft(IScrollablePage control);

        void InsertRight(IScrollablePage control);

        void InsertDirectlyRight(IScrollablePage control);

        void InsertAt(int index, IScrollablePage control);
    }
}
