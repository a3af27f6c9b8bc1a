/*
 * Wraps an SVG library document behind ISvgDocumentWrapper. It builds a blank canvas or loads one
 * from a file or bytes, and lets callers stack root-level transforms, query connector points and
 * click areas, and compute bounding boxes of nested documents. It also changes the visibility,
 * mirroring, rotation and drawing order of named elements. The wrapped document is the only state
 * that members share, and loading replaces it and clears its root transforms. Scale, Translate,
 * Rotate and Mirror insert at index 0 of the root transform list, and the connector, click-area,
 * bounding-box and canvas queries read that list's combined matrix, so they reflect earlier
 * transform calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;

using MIRAVEL.Common.Collections;
using MIRAVEL.Common.Extensions;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

using Svg;
using Svg.Transforms;

using ESvgUnitType = MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper.ESvgUnitType;

namespace MIRAVEL.Gui.Bob.BobControlSvgWrapper
{
	using MIRAVEL.Common.Interface.Container;

	public class SvgDocumentWrapper : ISvgDocumentWrapper
	{
		public              ESvgUnitType UnitType    { get; set; }

		/// <summary>
		/// Set by the constructor and replaced by each LoadSvg call; all other members act on
		/// whichever instance is current.
		/// </summary>
		protected SvgDocument     m_WrappedDocument;
		/// <summary>
		/// Holds only the last object given to the ViewBox setter. It stays null after construction
		/// and LoadSvg does not refresh it, so the getter can differ from the wrapped document's
		/// own view box.
		/// </summary>
		private   IViewBox m_ViewBox;
		private const float M_INCH_IN_MM = 25.4f;

		public IViewBox ViewBox
		{
			get { return m_ViewBox; }
			// Stores the interface object, copies its four values into the document's view box and
			// writes the box back to the document.
			set
			{
				m_ViewBox = value;
				var vb = m_WrappedDocument.ViewBox;
				vb.Width  = value.Width;
				vb.Height = value.Height;
				vb.MinX   = value.MinX;
				vb.MinY   = value.MinY;
				m_WrappedDocument.ViewBox = vb;
			}
		}

		public float Height
		{
			get { return (float)m_WrappedDocument.Height; }
			set { m_WrappedDocument.Height = value; }
		}

		public float Width
		{
			get { return (float)m_WrappedDocument.Width; }
			set { m_WrappedDocument.Width = value; }
		}

		public SvgDocumentWrapper(ESvgUnitType aUnitType, float aWidth, float aHeight)
		{
			// Matching is by member name and ignores case, so each ESvgUnitType member maps to the
			// SvgUnitType member with the same name; an unknown name falls back to millimetres.
			if (!Enum.TryParse(aUnitType.ToString(), true, out SvgUnitType unitType))
				unitType = SvgUnitType.Millimeter;
			m_WrappedDocument = new SvgDocument();
			m_WrappedDocument.Width  = new Svg.SvgUnit(unitType, aWidth);
			m_WrappedDocument.Height = new Svg.SvgUnit(unitType, aHeight);
			// MinX and MinY are not set, so they stay 0 and the view box spans from the origin
			// over the given width and height.
			m_WrappedDocument.ViewBox = new SvgViewBox
				                            {
					                            Width  = new Svg.SvgUnit(unitType, aWidth),
					                            Height = new Svg.SvgUnit(unitType, aHeight),
				                            };
			// Scale and Translate insert into this list without a null check.
			m_WrappedDocument.Transforms = new SvgTransformCollection();
			UnitType                     = aUnitType;
			Width                        = aWidth;
			Height                       = aHeight;
		}

		public void LoadSvg(string aFilename, ESvgUnitType aUnitType)
		{
			// Replaces the current document, so transforms and children added to the previous one
			// are no longer reachable through this wrapper.
			m_WrappedDocument = SvgDocument.Open(aFilename);
			PostProcessLoadedSvg(aUnitType);
		}

		public void LoadSvg(byte[] aSvgStream, ESvgUnitType aUnitType)
		{
			// The stream is disposed right after parsing; post-processing works on the parsed
			// document only.
			using (Stream stream = new MemoryStream(aSvgStream))
				m_WrappedDocument = SvgDocument.Open<SvgDocument>(stream);
			PostProcessLoadedSvg(aUnitType);
		}

		/// <summary>
		/// Applies the same unit fallback as the constructor and sizes the document from its view
		/// box. It then replaces the root transform list with an empty one, so transforms stored on
		/// the loaded root element are discarded.
		/// </summary>
		private void PostProcessLoadedSvg(ESvgUnitType aUnitType)
		{
			if (!Enum.TryParse(aUnitType.ToString(), true, out SvgUnitType unitType))
				unitType = SvgUnitType.Millimeter;
			DetermineLoadedSvgDimensions(unitType);
			m_WrappedDocument.Transforms = new SvgTransformCollection();
		}

		/// <summary>
		/// The size comes from the view box, not from the file's width and height attributes, and
		/// is passed through the float Width and Height setters.
		/// </summary>
		private void DetermineLoadedSvgDimensions(SvgUnitType aSvgUnitType)
		{
			var width  = m_WrappedDocument.ViewBox.Width;
			var height = m_WrappedDocument.ViewBox.Height;
			Width  = new Svg.SvgUnit(aSvgUnitType, width);
			Height = new Svg.SvgUnit(aSvgUnitType, height);
		}

		public ISvgConnector GetConnector(ESvgConnector aConnectorId)
		{
			SvgConnector connector = null;
			// Only direct children of the root with the ID "Connectors" are considered, and the
			// first of them is used.
			var          connectorGroup = m_WrappedDocument.Children.Where(x => x.ID == "Connectors").ToList();
			if (connectorGroup.Count == 0)
				return null;
			// Takes the first rectangle whose ID equals the enum member's name and returns its
			// centre in pixel units. For example, X 10, width 4, Y 20, height 6 give (12, 23). A
			// missing group or rectangle gives null, and no transforms are applied here.
			if (connectorGroup[0].Children.FirstOrDefault(x => x is SvgRectangle && x.ID == aConnectorId.ToString()) is SvgRectangle rect)
				connector = new SvgConnector(new SvgUnit(ESvgUnitType.Pixel, rect.X + rect.Width / 2),
				                             new SvgUnit(ESvgUnitType.Pixel, rect.Y + rect.Height / 2));
			return connector;
		}

		/// <summary>
		/// Maps the centre through the root transform matrix only; transforms on the Connectors
		/// group or on the rectangle are not included. The returned connector's X and Y values are
		/// overwritten in place.
		/// </summary>
		public ISvgConnector GetTransformedConnector(ESvgConnector aConnectorId)
		{
			var connector = GetConnector(aConnectorId);
			if (connector != null)
			{
				var matrix = m_WrappedDocument.Transforms.GetMatrix();
				var sourcePt = new PointF(connector.X.Value, connector.Y.Value);
				var points = new[] { sourcePt };
				matrix.TransformPoints(points);
				connector.X.Value = points[0].X;
				connector.Y.Value = points[0].Y;
			}
			return connector;
		}

		public void Scale(float aScaleFactorX)
		{
			// Each new transform goes to the front of the list, so it acts on points after all
			// transforms added earlier.
			m_WrappedDocument.Transforms.Insert(0, new SvgScale(aScaleFactorX));
		}

		public void Scale(float aScaleFactorX, float aScaleFactorY)
		{
			m_WrappedDocument.Transforms.Insert(0, new SvgScale(aScaleFactorX, aScaleFactorY));
		}

		public void Translate(float aX, float aY)
		{
			m_WrappedDocument.Transforms.Insert(0, new SvgTranslate(aX, aY));
		}

		public void Mirror()
		{
			// The translate lands in front of the scale, so x maps to width minus x: with width
			// 100, x 30 becomes 70, flipping the canvas within its own width.
			Scale(-1f, 1f);
			Translate(m_WrappedDocument.Width, 0f);
		}

		public void SetId(string aId)
		{
			// Any exception thrown while setting the ID is swallowed and the call returns
			// normally.
			try
			{
				m_WrappedDocument.ID = aId;
			}
			catch (Exception)
			{}
		}

		public void AddRect()
		{
			// Draws an outline of the view box with no fill and a half-transparent 0.2 mm stroke
			// at the origin. It is appended last, so it is painted above the existing children.
			var rect = new SvgRectangle
				           {
					           Opacity     = 1f,
					           FillOpacity = 0f,
					           Stroke      = new SvgColourServer(Color.DodgerBlue),
					           StrokeOpacity = .5f,
					           StrokeWidth   = new Svg.SvgUnit(SvgUnitType.Millimeter, .2f),
				           };
			rect.Width  = m_WrappedDocument.ViewBox.Width;
			rect.Height = m_WrappedDocument.ViewBox.Height;
			rect.X      = 0;
			rect.Y      = 0;
			m_WrappedDocument.Children.Add(rect);
		}

		public void AddChild(ISvgDocumentWrapper aSvgDoc)
		{
			// Only another SvgDocumentWrapper is accepted, and its document becomes a child of
			// this one; null or any other ISvgDocumentWrapper throws.
			var svgDocument = (aSvgDoc as SvgDocumentWrapper)?.m_WrappedDocument;
			if (svgDocument == null)
				throw new Exception("aSvgDoc is not compatible with this wrapper class.");
			m_WrappedDocument.Children.Add(svgDocument);
		}

		public Bitmap Draw()
		{
			return m_WrappedDocument.Draw();
		}

		public IImage DrawImage()
		{
			// The image factory is resolved from the global container on every call, and the
			// document is rendered again each time.
			return ContainerProvider.Container.GetInstance<IImageFactory>().CreateImage(m_WrappedDocument.Draw());
		}

		public void Save(string aFileName)
		{
			m_WrappedDocument.Write(aFileName, true);
		}

		public void GetSvgBoundingBoxes(IDictionary<ESvgId, Rectangle> aBoundingBoxes)
		{
			// The dictionary is cleared first and then filled only from direct children that are
			// nested SVG documents whose ID parses as an ESvgId. The parse is case-sensitive and
			// also accepts numeric IDs; other children are skipped. With a null dictionary the
			// call leaves nothing behind.
			if(aBoundingBoxes != null)
				aBoundingBoxes.Clear();
			var globalMatrix = m_WrappedDocument.Transforms.GetMatrix();
			foreach (var child in m_WrappedDocument.Children)
			{
				if(!(child is SvgDocument child1))
					continue;
				if(!Enum.TryParse(child1.ID, out ESvgId childId))
					continue;
				// The clone keeps the root matrix unchanged between children. Multiply prepends,
				// so the child's own transforms act first and the root transforms after them. With
				// a Dictionary, two children that map to the same id make Add throw.
				var globalMatrixClone = globalMatrix.Clone();
				globalMatrixClone.Multiply(child1.Transforms.GetMatrix());
				if(aBoundingBoxes != null)
					aBoundingBoxes.Add(childId, DetermineBoundingBox(child1, globalMatrixClone));
			}
		}

		private Rectangle DetermineBoundingBox(SvgDocument aSvg, Matrix aTransformations)
		{
			var transformedCanvas = CalculateTransformedCanvas(aSvg, aTransformations);
			// Fractions are truncated toward zero, so a box at X 10.7 with width 5.9 becomes X 10,
			// width 5.
			return new Rectangle((int)transformedCanvas.X, (int)transformedCanvas.Y, (int)transformedCanvas.Width, (int)transformedCanvas.Height);
		}

		public void SetVisibility(string aElementName, bool aVisible)
		{
			SetElementVisibility(aElementName, aVisible, m_WrappedDocument);
		}

		public void SetVisibility(ESvgId aSvgElement, string aElementName, bool aVisible)
		{
			var svgElement = m_WrappedDocument.GetElementById(aSvgElement.ToString());
			if (svgElement != null)
				SetElementVisibility(aElementName, aVisible, svgElement);
		}

		/// <summary>
		/// Searches depth-first, descending into each child before testing that child's ID. On each
		/// level it stops after the first direct match, so later siblings are skipped, but matches
		/// already found deeper inside earlier siblings are changed too.
		/// </summary>
		private static void SetElementVisibility(string aElementName, bool aVisible, SvgElement aEle)
		{
			foreach (var element in aEle.Children)
			{
				if (element.HasChildren())
					SetElementVisibility(aElementName, aVisible, element);
				if (element.ID == aElementName)
				{
					element.Visibility = aVisible ? "visible" : "hidden";
					break;
				}
			}
		}

		public string GetClickAreaAtPosition(Point aPosition, Rectangle aPictureRect)
		{
			// Returns null when no ClickAreas element exists and an empty string when no rectangle
			// contains the point. Otherwise it returns the ID of the first containing rectangle in
			// child order; other element types in the group are ignored.
			var clickAreaGroup = m_WrappedDocument.GetElementById("ClickAreas");
			if (clickAreaGroup == null)
				return null;
			var globalTransformMatrix = m_WrappedDocument.Transforms.GetMatrix();
			if(clickAreaGroup.Transforms != null)
				globalTransformMatrix.Multiply(clickAreaGroup.Transforms.GetMatrix());
			var mousePosInSvg = DetermineSvgMousePosition(aPosition, aPictureRect, globalTransformMatrix);
			var scaleSvgOriginalToSvgToDrawingUnit = GetScaleFromOriginalToDrawingUnit();
			foreach (var element in clickAreaGroup.Children)
			{
				if (!(element is SvgRectangle rect))
					continue;
				var transformationRectMat = globalTransformMatrix.Clone();
				// Each rectangle is mapped through the root and group transforms, the unit scale
				// and its own transforms, which act on points in reverse order of this chain. The
				// clone keeps the shared matrix intact for the next rectangle.
				transformationRectMat.Multiply(new SvgScale(scaleSvgOriginalToSvgToDrawingUnit, scaleSvgOriginalToSvgToDrawingUnit).Matrix);
				if(rect.Transforms != null)
					transformationRectMat.Multiply(rect.Transforms.GetMatrix());
				var transformedRect = TransformRectangle(transformationRectMat, new PointF(rect.X, rect.Y), new PointF(rect.X + rect.Width, rect.Y), new PointF(rect.X, rect.Y + rect.Height), new PointF(rect.X + rect.Width, rect.Y + rect.Height));
				// The hit test uses the axis-aligned box around the four transformed corners, and
				// the box's edges count as hits.
				if (transformedRect.Left <= mousePosInSvg.X && transformedRect.Right >= mousePosInSvg.X && transformedRect.Top <= mousePosInSvg.Y && transformedRect.Bottom >= mousePosInSvg.Y)
					return rect.ID;
			}
			return string.Empty;
		}

		/// <summary>
		/// Assumes the drawn canvas fills the picture's height and is centred horizontally, with
		/// delta as the blank margin on each side. The result is the click measured from the
		/// canvas's left edge and scaled into transformed canvas units. A zero picture width or a
		/// zero canvas size gives infinite or NaN values rather than an exception.
		/// </summary>
		private PointF DetermineSvgMousePosition(Point aPosition, Rectangle aPictureRect, Matrix aGlobalTransformMatrix)
		{
			var canvasRect = new RectangleF(new PointF(0, 0), new SizeF(m_WrappedDocument.Width, m_WrappedDocument.Height));
			var transformedCanvasRect = TransformRectangle(aGlobalTransformMatrix.Clone(), new PointF(canvasRect.X, canvasRect.Y), new PointF(canvasRect.Width, 0), new PointF(canvasRect.X, canvasRect.Height), new PointF(canvasRect.Width, canvasRect.Height));
			var transformedCanvasAspectRatio = transformedCanvasRect.Height / transformedCanvasRect.Width;
			var pictureAspectRatio = (float)aPictureRect.Height / (float)aPictureRect.Width;
			// Example: picture 200x100 (ratio 0.5), canvas ratio 1 gives width 200*0.5/1 = 100, so
			// delta = 50.
			var actualPictureWidth = aPictureRect.Width * pictureAspectRatio / transformedCanvasAspectRatio;
			var delta = (aPictureRect.Width - actualPictureWidth) / 2;
			// Continuing the example, a transformed canvas 50 wide gives the factor 50/100 = 0.5,
			// so a click at X 70 maps to (70 - 50) * 0.5 = 10.
			var transformFactor = new PointF(transformedCanvasRect.Width / (aPictureRect.Width - delta * 2), transformedCanvasRect.Height / aPictureRect.Height);
			return new PointF((aPosition.X - delta) * transformFactor.X, aPosition.Y * transformFactor.Y);
		}

		/// <summary>
		/// Returns pixels per millimetre when the document width is in millimetres or user units;
		/// for example, Ppi 96 gives 96 / 25.4 ≈ 3.78. For any other unit the result is Ppi divided
		/// by itself, which is 1 for a nonzero Ppi.
		/// </summary>
		private float GetScaleFromOriginalToDrawingUnit()
		{
			var pxUnitScale = (float)m_WrappedDocument.Ppi;
			var width       = m_WrappedDocument.Width;
			var unit        = width.Type;
			var scale       = pxUnitScale / pxUnitScale;
			if (unit == SvgUnitType.Millimeter || unit == SvgUnitType.User)
				scale = pxUnitScale / M_INCH_IN_MM;
			return scale;
		}

		public void MirrorElement(ESvgId aSvgElement, string aElementName)
		{
			// Searches only inside the element whose ID is the enum member's name, and does
			// nothing if that element is missing.
			var svgElement = m_WrappedDocument.GetElementById(aSvgElement.ToString());
			if (svgElement != null)
				MirrorElement(aElementName, svgElement);
		}

		/// <summary>
		/// Uses the same depth-first search and per-level stop as SetElementVisibility. A matching
		/// element that is not a visual element ends the search on that level and stays unchanged.
		/// </summary>
		private void MirrorElement(string aElementName, SvgElement aElement)
		{
			foreach (var child in aElement.Children)
			{
				if (child.HasChildren())
					MirrorElement(aElementName, child);
				if (child.ID == aElementName)
				{
					var einzeleement = child as SvgVisualElement;
					if (einzeleement == null)
						break;
					if (einzeleement.Transforms == null)
						einzeleement.Transforms = new SvgTransformCollection();
					var bounds   = einzeleement.Bounds;
					// With the translate in front of the scale, the scale is applied first: x becomes
					// 2X+W-x, reflecting the element within its own bounds.
					var mirrorAt = 2f * bounds.X + bounds.Width;
					// Example: bounds X 10 and width 20 give mirrorAt 40, so x 10 maps to 30 and x
					// 30 maps to 10. Both inserts go in front of the element's existing
					// transforms, so the mirror acts after them.
					einzeleement.Transforms.Insert(0, new SvgScale(-1f, 1f));
					einzeleement.Transforms.Insert(0, new SvgTranslate(mirrorAt, 0));
					break;
				}
			}
		}

		public void Rotate(float aAngleInRadiant, float aCentreX, float aCentreY)
		{
			// Converts the angle from radians to degrees and rotates about the given centre. A
			// null document or transform list makes the call do nothing.
			m_WrappedDocument?.Transforms?.Insert(0, new SvgRotate((float)Radiant2Degree(aAngleInRadiant), aCentreX, aCentreY));
		}

		public void RotateElement(string aId, float aAngleInRadiant, float aCentreX, float aCentreY)
		{
			// Looks the ID up anywhere in the document, and a missing or non-visual element is
			// ignored. The new rotation goes in front of the element's existing transforms.
			if (m_WrappedDocument.GetElementById(aId) is SvgVisualElement element)
			{
				if (element.Transforms == null)
					element.Transforms = new SvgTransformCollection();
				element.Transforms.Insert(0, new SvgRotate((float)Radiant2Degree(aAngleInRadiant), aCentreX, aCentreY));
			}
		}

		public void AdjustRotation(float aAngleInRadiant, float aCentreX, float aCentreY)
		{
			// Keeps at most one rotation on the root. An exact angle of zero removes every
			// rotation. Otherwise the first existing rotation gets the new angle and centre in its
			// current position and later ones are removed, or a new rotation is inserted in front
			// if none exists, so repeated calls do not stack rotations.
			var rotationTrans = m_WrappedDocument.Transforms.Where(t => t is SvgRotate).ToList();
			if (aAngleInRadiant != 0)
			{
				if(rotationTrans.IsEmpty())
					Rotate(aAngleInRadiant, aCentreX, aCentreY);
				else
				{
					if (rotationTrans[0] is SvgRotate mainRot)
					{
						mainRot.Angle       = (float)Radiant2Degree(aAngleInRadiant);
						mainRot.CenterX     = aCentreX;
						mainRot.CenterY     = aCentreY;
					}
					for (var i = 1; i < rotationTrans.Count; i++)
						m_WrappedDocument.Transforms.Remove(rotationTrans[i]);
				}
			}
			else
				m_WrappedDocument.Transforms.RemoveAll(rotationTrans);
		}

		private static double Radiant2Degree(float aAngleInRadiant)
		{
			// For example, π/2 gives 90 degrees.
			return aAngleInRadiant / Math.PI * 180;
		}

		public RectangleF GetTransformedCanvas()
		{
			var globalMatrix = m_WrappedDocument.Transforms.GetMatrix();
			return CalculateTransformedCanvas(m_WrappedDocument, globalMatrix);
		}

		private RectangleF CalculateTransformedCanvas(SvgDocument aSvgDocument, Matrix aTransformMatrix)
		{
			// Uses the raw X, Y, Width and Height values of the document regardless of their
			// units.
			var ptUpperLeft = new PointF(aSvgDocument.X.Value, aSvgDocument.Y.Value);
			var ptUpperRight = new PointF(aSvgDocument.X.Value + aSvgDocument.Width.Value, aSvgDocument.Y.Value);
			var ptLowerLeft = new PointF(aSvgDocument.X.Value, aSvgDocument.Y.Value + aSvgDocument.Height.Value);
			var ptLowerRight = new PointF(aSvgDocument.X.Value + aSvgDocument.Width.Value, aSvgDocument.Y.Value + aSvgDocument.Height.Value);
			return TransformRectangle(aTransformMatrix, ptUpperLeft, ptUpperRight, ptLowerLeft, ptLowerRight);
		}

		private static RectangleF TransformRectangle(Matrix aTransformMatrix, PointF aUpperLeft, PointF aUpperRight, PointF aLowerLeft, PointF aLowerRight)
		{
			var points = new[]
				             {
					             aUpperLeft,
					             aUpperRight,
					             aLowerLeft,
					             aLowerRight,
				             };
			// The result is the axis-aligned box around the four transformed corners, so rotation
			// enlarges it: a 10 by 10 square rotated 45° gives a box about 14.14 wide.
			aTransformMatrix.TransformPoints(points);
			var minX   = points.Min(x => x.X);
			var minY   = points.Min(x => x.Y);
			var maxX   = points.Max(x => x.X);
			var maxY   = points.Max(x => x.Y);
			return new RectangleF(minX, minY, maxX - minX, maxY - minY);
		}

		public ISvgElement GetElement(string aElementId)
		{
			SvgElement element = null;
			// A null or unknown ID yields null; otherwise the found element is returned in a new
			// wrapper.
			if(aElementId != null)
				element = m_WrappedDocument.GetElementById(aElementId);
			if (element == null)
				return null;
			return new SvgElementWrapper(element);
		}

		/// <summary>
		/// Works only on direct children of the root and does nothing if no child has the moved ID.
		/// Later children are painted over earlier ones, so the child is reinserted right after the
		/// reference: moving C in front of A in [A, B, C] gives [A, C, B]. If the reference is not
		/// found, the loop ends with index equal to the count and the child is appended last.
		/// </summary>
		public void MovePartInFrontOf(string aChildToMoveId, string aReferenceChildId)
		{
			var children = m_WrappedDocument.Children;
			var childToMove = children.Where(c => c.ID == aChildToMoveId).FirstOrDefault();
			if (childToMove != null)
			{
				children.Remove(childToMove);
				var index = 0;
				foreach (var c in children)
				{
					index++;
					if (c.ID == aReferenceChildId)
						break;
				}
				if (index == children.Count)
					children.Add(childToMove);
				else if(index < children.Count)
					children.Insert(index, childToMove);
			}
		}

		public void MovePartToBack(string aElemnetId)
		{
			// Detaches the element from its parent wherever it sits and inserts it first among the
			// root's children, so it is painted behind them; an unknown ID does nothing.
			var element = TakeElement(aElemnetId);
			InsertElement(0, element);
		}

		private ISvgElement TakeElement(string aElementId)
		{
			var element = GetElement(aElementId);
			var parent = element?.GetParent();
			if (parent != null)
				parent.Remove(element);
			return element;
		}

		private void InsertElement(int aIndex, ISvgElement aElement)
		{
			SvgElementCollection children = m_WrappedDocument.Children;
			// Only elements wrapped by SvgElementWrapper can be inserted; other values, including
			// null, are ignored.
			var con = (aElement as SvgElementWrapper)?.Unwrapp();
			if (con != null)
				children.Insert(aIndex, con);
		}
	}
}
