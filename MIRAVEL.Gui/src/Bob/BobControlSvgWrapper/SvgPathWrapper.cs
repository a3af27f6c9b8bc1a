/*
 * Wraps an SVG path so callers can read its bounding size and set one rotation and one translation
 * on it. Both setters create the transform list if needed and reuse the first transform of their
 * kind in it, so repeated calls replace the angle or offset rather than stacking more transforms.
 */
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;

using Svg;
using Svg.Transforms;

namespace MIRAVEL.Gui.Bob.BobControlSvgWrapper
{
	public class SvgPathWrapper : ISvgPath
	{
		private readonly SvgPath m_WrappedPath;

		public SvgPathWrapper(SvgPath aSvgPath)
		{
			m_WrappedPath = aSvgPath;
		}

		public float Height { get { return m_WrappedPath.Bounds.Height; } }

		public float Width { get { return m_WrappedPath.Bounds.Width; } }

		public void Rotate(float aAngleInRadiant)
		{
			SvgRotate rotTransformation = null;
			if (m_WrappedPath.Transforms == null)
				m_WrappedPath.Transforms = new SvgTransformCollection();
			foreach (var t in m_WrappedPath.Transforms)
			{
				var rot = t as SvgRotate;
				if (rot != null)
				{
					rotTransformation = rot;
					break;
				}
			}
			// For example, π gives 180 degrees. An existing rotation keeps its own centre, while a
			// new one turns about the origin.
			var deg = 180f * (float)(aAngleInRadiant / 3.1415926535897931);
			if (rotTransformation == null)
			{
				rotTransformation = new SvgRotate(deg, 0, 0);
				// New transforms go to the front of the list, so they act after any transforms
				// already on the path.
				m_WrappedPath.Transforms.Insert(0, rotTransformation);
			}
			else
				rotTransformation.Angle = deg;
		}

		public void Translate(float aDeltaX, float aDeltaY)
		{
			SvgTranslate translateTransformation = null;
			if (m_WrappedPath.Transforms == null)
				m_WrappedPath.Transforms = new SvgTransformCollection();
			foreach (var t in m_WrappedPath.Transforms)
			{
				var translate = t as SvgTranslate;
				if (translate != null)
				{
					translateTransformation = translate;
					break;
				}
			}
			if (translateTransformation == null)
			{
				translateTransformation = new SvgTranslate(aDeltaX, aDeltaY);
				m_WrappedPath.Transforms.Insert(0, translateTransformation);
			}
			else
			{
				translateTransformation.X = aDeltaX;
				translateTransformation.Y = aDeltaY;
			}
		}
	}
}
