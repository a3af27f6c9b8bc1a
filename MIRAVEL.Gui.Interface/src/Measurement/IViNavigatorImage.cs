using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Interface for View of a navigator image
    /// </summary>
    public interface IViNavigatorImage : ICustomTabPage
    {
        /// <summary>
        /// Gets or sets ViewModel
        /// </summary>
        IVmNavigatorImage ViewModel { get; set; }
        
        /// <summary>
        /// Gets or sets NavImage
        /// </summary>
        Image NavImage { get; set; }

        /// <summary>
        /// Gets SynchronizingObject
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { get; }

        /// <summary>
        /// Sets the cursor of the image Picture-Box
        /// </summary>
        Cursor PictureCursor { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether MagnifierOn
        /// </summary>
        bool MagnifierOn { set; }

        /// <summary>
        /// Repaints the image with every overlay object currently drawn.
        /// </summary>
        void ReDraw();

        /// <summary>
        /// Removes every overlay drawn on the image, whatever its kind.
        /// </summary>
        void ClearAll();

        /// <param name="MarkerPosition">The Marker Position</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawMarker(Point MarkerPosition);

        /// <param name="MarkerPosition">The Marker Position</param>
        /// <param name="aColor">Color of the Color</param>
        /// <param name="aWidth">Line width of the marker</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawMarker(Point MarkerPosition, Color aColor, int aWidth);

        /// <param name="MarkerPosition">The Marker Position</param>
        /// <param name="aColor">Color of the Color</param>
        /// <param name="aWidth">Line width of the marker</param>
        /// <param name="aRefresh">Whether do the Redrawing or not</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawMarker(Point MarkerPosition, Color aColor, int aWidth, bool aRefresh);

        /// <summary>
        /// Removes the markers drawn by DrawMarker.
        /// </summary>
        void ClearMarker();

        /// <param name="aMarkerPosition">The Marker Position</param>
        /// <param name="aLabel">The text</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawBendMarker(Point aMarkerPosition, string aLabel);

        /// <param name="aMarkerPosition">The Marker Position</param>
        /// <param name="aLabel">The text</param>
        /// <param name="aMarkerSize">/Size of the marker</param>
        /// <param name="aColor">Color of the Color</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawBendMarker(Point aMarkerPosition, string aLabel, int aMarkerSize, Color aColor);

        /// <summary>
        /// Removes the markers drawn by DrawBendMarker.
        /// </summary>
        void ClearBendMarker();

        /// <param name="aPointA">PointA</param>
        /// <param name="aPointB">PointB</param>
        /// <param name="aLineWidth">Line width of the Line</param>
        /// <param name="aColor">Color of the Color</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawLine(Point aPointA, Point aPointB, float aLineWidth, Color aColor);

        /// <summary>
        /// Removes every line drawn by DrawLine; use ClearLine to remove only one of them.
        /// </summary>
        void ClearLines();

        /// <param name="aLine">MIRAVEL graphic Object line</param>
        void ClearLine(IMyGraphicObject aLine);

        /// <param name="aPosition">Position of the clock</param>
        /// <param name="aRadius">Radius of the clock</param>
        /// <param name="aRotation">Rotation of the pointer</param>
        /// <param name="aNumbersOutside">Set True to display Clock numbers aoutside</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawClock(Point aPosition, int aRadius, int aRotation, bool aNumbersOutside);

        /// <summary>
        /// Removes the clock drawn by DrawClock.
        /// </summary>
        void ClearClock();
        
        /// <summary>
        /// Zeichnet ein Polygon als Kurvendarstellung in das Image;
        /// die Methode kann aufgerufen werden, wenn ein oder mehrere Polygone gezeichnet werden sollen.
        /// </summary>
        /// <param name="aCurve">Zuvor mit dem <see cref="DrawCurveRefreshMode"/> refresh mode erfasste Punkte oder Kurven
        /// um ein Polygon ohne Refresh zu zeichnen. Rückgabewerte beachten.</param>
        /// <returns>Das gezeichnete Polygon als Rückgabewert, das zur Löschung erforderlich ist
        /// oder NULL wenn im <see cref="DrawCurveRefreshMode"/> refresh mode aufgerufen wurde.</returns>
        IMyGraphicObject DrawCurve(Point[] aCurve);

        /// <summary>
        /// Zeichnet ein Polygon als Kurvendarstellung in das Image,
        /// die Methode kann aufgerufen werden, wenn ein oder mehrere Polygone gezeichnet werden sollen.
        /// </summary>
        /// <param name="aCurve">Zuvor mit dem <see cref="DrawCurveRefreshMode"/> refresh mode erfasste Punkte oder Kurven
        /// um ein Polygon ohne Refresh zu zeichnen. Rückgabewerte beachten.</param>
        /// <param name="aColor">Darzustellende Farbe</param>
        /// <param name="aWidth">Strichstärke</param>
        /// <returns>Das gezeichnete Polygon als Rückgabewert, das zur Löschung erforderlich ist
        /// oder NULL wenn im <see cref="DrawCurveRefreshMode"/> refresh mode aufgerufen wurde.</returns>
        IMyGraphicObject DrawCurve(Point[] aCurve, Color aColor, int aWidth);

        /// <summary>
        /// Zeichnet die aus <see cref="DrawCurveRefreshMode"/> zurückerhaltene Polygonliste in das Image;
        /// die Methode kann aufgerufen werden, wenn ein oder mehrere Polygone gezeichnet werden sollen.
        /// </summary>
        /// <param name="aCurve">Zuvor mit dem <see cref="DrawCurveRefreshMode"/> refresh mode erfasste Punkte oder Kurven
        /// um ein Polygon ohne Refresh zu zeichnen. Rückgabewerte beachten.</param>
        /// <returns>Das gezeichnete Polygon als Rückgabewert, das zur Löschung erforderlich ist
        /// oder NULL wenn im <see cref="DrawCurveRefreshMode"/> refresh mode aufgerufen wurde.</returns>
        IMyGraphicObject DrawCurve(List<List<Point>> aCurve);

        /// <summary>
        /// Zeichnet die aus <see cref="DrawCurveRefreshMode"/> zurückerhaltene Polygonliste in das Image;
        /// die Methode kann aufgerufen werden, wenn ein oder mehrere Polygone gezeichnet werden sollen.
        /// </summary>
        /// <param name="aCurve">Zuvor mit dem <see cref="DrawCurveRefreshMode"/> refresh mode erfasste Punkte oder Kurven
        /// um ein Polygon ohne Refresh zu zeichnen. Rückgabewerte beachten.</param>
        /// <param name="aColor">Darzustellende Farbe</param>
        /// <param name="aWidth">Strichstärke</param>
        /// <returns>Das gezeichnete Polygon als Rückgabewert, das zur Löschung erforderlich ist
        /// oder NULL wenn im <see cref="DrawCurveRefreshMode"/> refresh mode aufgerufen wurde.</returns>
        IMyGraphicObject DrawCurve(List<List<Point>> aCurve, Color aColor, int aWidth);

        /// <summary>
        /// Zeichnet die aus <see cref="DrawCurveRefreshMode"/> zurückerhaltene Polygonliste in das Image;
        /// die Methode kann aufgerufen werden, wenn ein oder mehrere Polygone gezeichnet werden sollen.
        /// </summary>
        /// <param name="aCurve">Zuvor mit dem <see cref="DrawCurveRefreshMode"/> refresh mode erfasste Punkte oder Kurven
        /// um ein Polygon ohne Refresh zu zeichnen. Rückgabewerte beachten.</param>
        /// <param name="aColor">Darzustellende Farbe</param>
        /// <param name="aWidth">Strichstärke</param>
        /// <param name="aRedraw">Bestimmt ob nach dem Zeichnen ein Redraw der PictureBox erfolgt,
        /// um Kurven weiter hinzuzufügen, auf false stellen.</param>
        /// <returns>Das gezeichnete Polygon als Rückgabewert, das zur Löschung erforderlich ist
        /// oder NULL wenn im <see cref="DrawCurveRefreshMode"/> refresh mode aufgerufen wurde.</returns>
        IMyGraphicObject DrawCurve(List<List<Point>> aCurve, Color aColor, int aWidth, bool aRedraw);

        /// <summary>
        /// Removes the curves drawn by the DrawCurve overloads.
        /// </summary>
        void ClearCurve();
        
        /// <param name="aLine">line number from bottom</param>
        /// <param name="aText">text from line</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawText(int aLine, string aText);

        /// <summary>
        /// Removes the text on every line; the overload with a line number removes only that line.
        /// </summary>
        void ClearText();

        /// <param name="aLine">Line number from bottom</param>
        void ClearText(int aLine);

        /// <param name="aXPos">X-Position</param>
        /// <param name="aYPos">Y-Position</param>
        /// <param name="aPositionPointerMode">Display Cross</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawPositionPointer(double aXPos, double aYPos, bool aPositionPointerMode);

        /// <summary>
        /// Removes the pointer drawn by DrawPositionPointer.
        /// </summary>
        void ClearPositionPointer();

        /// <param name="aPosition">Position</param>
        /// <param name="aGridWidth">Width in Grid</param>
        /// <param name="aAngle">Angle in grid</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawGrid(Point aPosition, int aGridWidth, int aAngle);

        /// <summary>
        /// Removes the grid drawn by DrawGrid.
        /// </summary>
        void ClearGrid();

        /// <summary>
        /// Mehrere Nutzer möchten das Mesh zeichnen, in diesem Falle wird der letzte
        /// gezeichnete zuerst wieder konsumiert.
        /// </summary>
        /// <param name="aLine2DList">Gezeichnete Linien in das Image</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawMesh(IList<ILine2D> aLine2DList);

        /// <summary>
        /// Mehrere Nutzer möchten das Mesh zeichnen, in diesem Falle wird der letzte
        /// gezeichnete zuerst wieder konsumiert.
        /// </summary>
        /// <param name="aLine2DList">Gezeichnete Linien in das Image</param>
        /// <param name="aRefresh">Whether do the Redrawing or not</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawMesh(IList<ILine2D> aLine2DList, bool aRefresh);
        
        /// <summary>
        /// Mehrere Nutzer möchten das Mesh löschen, in diesem Falle wird der letzte
        /// gezeichnete zuerst wieder konsumiert.
        /// </summary>
        void ClearMesh();

        /// <param name="horRange">range for hor. measurement marker</param>
        /// <param name="vertRange">range for vert measurement marker</param>
        /// <param name="aColor">ref. line color</param>
        /// <returns>An MIRAVEL Graphic Object</returns>
        IMyGraphicObject DrawReferenceMeasurementWindow(int horRange, int vertRange, Color aColor);

        /// <summary>
        /// Setzt bzw. löscht die Markierungen in der Mitte des ViMeasurementReferencePage images und zeichnet die Messlinien
        /// </summary>
        bool ReferenceMeasurementMode { set; }
    }
}
