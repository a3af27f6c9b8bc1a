/*
 * Wraps an SVG rectangle and reports its X and Y with their units converted to the interface's
 * unit type. A null rectangle reads as 0 with unit None, and each read builds a new unit object.
 */
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;

using Svg;

namespace MIRAVEL.Gui.Bob.BobControlSvgWrapper
{
	public class SvgRectangleWrapper : ISvgReactangle
	{
		private readonly SvgRectangle m_WrappedRactangle;

		public SvgRectangleWrapper(SvgRectangle aSvgRactangle)
		{
			m_WrappedRactangle = aSvgRactangle;
		}

		public ISvgUnit X { get { return m_WrappedRactangle != null ? new SvgUnit(SvgUnit.UnitConverter(m_WrappedRactangle.X.Type), m_WrappedRactangle.X.Value) : new SvgUnit(ESvgUnitType.None, 0f); } }

		public ISvgUnit Y { get { return m_WrappedRactangle != null ? new SvgUnit(SvgUnit.UnitConverter(m_WrappedRactangle.Y.Type), m_WrappedRactangle.Y.Value) : new SvgUnit(ESvgUnitType.None, 0f); } }
	}
}
