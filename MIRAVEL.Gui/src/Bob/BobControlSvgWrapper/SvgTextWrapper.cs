/*
 * Passes text reads and writes through to the wrapped SVG text element; without an element, reads
 * give null and writes are ignored.
 */
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;

using Svg;

namespace MIRAVEL.Gui.Bob.BobControlSvgWrapper
{
	public class SvgTextWrapper : ISvgText
	{
		private readonly SvgText m_WrappedSvgText;

		public SvgTextWrapper(SvgText aSvgText)
		{
			m_WrappedSvgText = aSvgText;
		}

		public string Text { get { return m_WrappedSvgText?.Text; } set { if(m_WrappedSvgText!=null) m_WrappedSvgText.Text = value; } }
	}
}
