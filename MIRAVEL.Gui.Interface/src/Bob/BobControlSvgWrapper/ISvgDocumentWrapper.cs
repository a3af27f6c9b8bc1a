/*
 * Wraps one SVG document that is loaded from a file path or a byte array, reshaped by scaling,
 * translating, rotating and mirroring, searched for elements, connectors and bounding boxes, and
 * rendered. Other wrappers nest under it through AddChild. The byte overload of LoadSvg takes the
 * arrays that IBobSvgProvider returns.
 */
using System.Collections.Generic;
using System.Drawing;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper
{
    public interface ISvgDocumentWrapper
    {
        ESvgUnitType UnitType { get; set; }

        float Height { get; set; }
        float Width { get; set; }

        void LoadSvg (string aFilename, ESvgUnitType aUnitType);
        void LoadSvg(byte[] aSvgStream, ESvgUnitType aUnitType);

        IViewBox ViewBox { get; set; }

        ISvgConnector GetConnector (ESvgConnector aConnectorId);
        ISvgConnector GetTransformedConnector(ESvgConnector aConnectorId);

        void Scale(float aScaleFactorX);
        void Scale (float aScaleFactorX, float aScaleFactorY);

        void Translate(float aX, float aY);

        void Mirror ();

        void SetId(string aId);

        void AddRect();
        void AddChild(ISvgDocumentWrapper aSvgDoc);

        Bitmap Draw();

        /// <summary>
        /// The caller creates and passes in the dictionary, and the method fills that same
        /// instance, keyed by ESvgId, instead of returning a new one.
        /// </summary>
        void GetSvgBoundingBoxes(IDictionary<ESvgId, Rectangle> aBoundingBoxes);

		void SetVisibility(string aElementName, bool aVisible);
		void SetVisibility(ESvgId aSvgElement, string aElementName, bool aVisible);

		/// <summary>
		/// Takes the same Point and Rectangle pair that IVmSvgPopupCamera.OnCameraImageClicked
		/// receives, and returns the click area as a string.
		/// </summary>
		string GetClickAreaAtPosition(Point aPosition, Rectangle aClientPictureSize);

        void MirrorElement(ESvgId aSvgElement, string aElementName);

        /// <summary>
        /// The caller supplies the centre X and Y, so the pivot point is chosen per call rather
        /// than fixed.
        /// </summary>
        void Rotate(float aAngleInRadiant, float aCentreX, float aCentreY);
        void RotateElement(string aId, float aAngleInRadiant, float aCentreX, float aCentreY);

        void AdjustRotation(float aAngleInRadiant, float aCentreX, float aCentreY);
        void Save(string aFileName);
        RectangleF GetTransformedCanvas();
        ISvgElement GetElement(string aElementId);
        void MovePartInFrontOf(string aChildToMoveId, string aReferenceChildId);
        IImage DrawImage();
        void MovePartToBack(string aElemnetId);

    }
}
