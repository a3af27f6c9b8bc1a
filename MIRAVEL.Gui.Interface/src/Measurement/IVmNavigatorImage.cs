using MIRAVEL.Common.Interface.MathStuff.Geometry;
using MIRAVEL.Gui.Interface.Common;

using System;
using System.Diagnostics.Contracts;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Callbacks from the navigator image to its view model for clicks, dragging and mouse
    /// movement; a drag is MoveStart, then MoveEnd, with Moved in between.
    /// </summary>
    public interface IVmNavigatorImage
    {
        /// <param name="ClickPosition">The Position of the click</param>
        /// <param name="hitObject">The object which was hit by the click</param>
        /// <returns>Wahr falls Aktualisierung sinvoll ist</returns>
        bool OnImageClick(System.Drawing.Point ClickPosition, IMyGraphicObject hitObject);
        
        /// <summary>
        /// called by <see cref="IVmNavigator1"/> if user changes position pointer location
        /// </summary>
        /// <param name="aPointerPosition">new position pointer location</param>
        void OnClickPositionPointer(System.Drawing.Point aPointerPosition);

        /// <summary>
        /// wird von den abgeleiteten Images-Klassen wenn der Benutzer ein Objekt anfaßt, um es zu bewegen
        /// also DragandDrob Start 
        /// </summary>
        /// <param name="aGraphicObject">das anzufassende Objekt</param>
        /// <param name="aMousePosition">mouse position</param>
        void OnGraphicObjectMoveStart(IMyGraphicObject aGraphicObject, System.Drawing.Point aMousePosition);

        /// <summary>
        /// wird von den abgeleiteten Images-Klassen aufgerufen, wenn der Benutzer Die Maustaste nach einem Move Object wieder losläst
        /// also DragandDrob Ende
        /// </summary>
        /// <param name="aGraphicObject">das anzufassende Objekt</param>
        void OnGraphicObjectMoveEnd(IMyGraphicObject aGraphicObject);

        /// <summary>
        /// wird von den abgeleiteten Images-Klassen aufgerufen, wenn der Benutzer ein Objekt bewegt
        /// also DragandDrob
        /// </summary>
        /// <param name="aGraphicObject">das anzufassende Objekt</param>
        /// <param name="aMousePosition">mouse position</param>
        /// <param name="deltaX">Die Bewegung nach rechts (falls positiv)</param>
        /// <param name="deltaY">Die Bewegung nach unten (falls positiv)</param>
        void OnGraphicObjectMoved(IMyGraphicObject aGraphicObject, System.Drawing.Point aMousePosition, int deltaX, int deltaY); 
        
        /// <param name="aMousePosition">Die Position die Maus zum "move" Zeitpunkt</param>
        void OnMouseMove(System.Drawing.Point aMousePosition);
    }
}
