/*
 * Contract for a drawable object with a position, three pens for normal, marked and selected
 * drawing, flags for visibility, marking, selection and movement, and a selection-changed event.
 */
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IMyGraphicObject
    {
        Pen Pen
        {
            get;
            set;
        }

        Point Position
        {
            get;
            set;
        }

        Pen MarkedPen
        {
            get;
            set;
        }

        Pen SelectedPen
        {
            get;
            set;
        }

        bool Visible
        {
            get;
            set;
        }

        bool Marked
        {
            get;
            set;
        }

        /// <summary>
        /// Markable, Selectable and Movable are separate properties from Marked and Selected, and
        /// the interface itself does not tie them together.
        /// </summary>
        bool Markable
        {
            get;
            set;
        }

        bool Selected
        {
            get;
            set;
        }

        bool Selectable
        {
            get;
            set;
        }

        bool Movable
        {
            get;
            set;
        }

        /// <summary>
        /// Move takes relative offsets and Rotate takes a relative step, not absolute values.
        /// </summary>
        void Move(int aDeltaX, int aDeltaY);
        void Rotate(int aDeltaRot);

        event SelectionChangedEventHandler OnSelectionChanged;

        EGraphicObjectType Type
        {
            get;
            set;
        }

        /// <summary>
        /// MoveDirection is read-only, unlike Type.
        /// </summary>
        EGraphicObjectMoveDirection MoveDirection
        {
            get;
        }
    }
}
