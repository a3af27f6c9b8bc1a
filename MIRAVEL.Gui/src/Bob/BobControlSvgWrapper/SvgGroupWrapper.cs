/*
 * Exposes an SvgGroup's direct children as ISvgElement wrappers. Each read of Elements builds a
 * new list of new wrappers, so adding to or removing from the returned list leaves the group
 * unchanged.
 */
using System.Collections.Generic;

using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;

using Svg;

namespace MIRAVEL.Gui.Bob.BobControlSvgWrapper
{
	public class SvgGroupWrapper : ISvgGroup
	{
		private readonly SvgGroup m_WrappedGroup;

		public SvgGroupWrapper(SvgGroup aGroup)
		{
			m_WrappedGroup = aGroup;
		}

		public IList<ISvgElement> Elements
		{
			get
			{
				IList<ISvgElement> elements = new List<ISvgElement>();
				foreach (var child in m_WrappedGroup.Children)
					elements.Add(new SvgElementWrapper(child));
				return elements;
			}
		}
	}
}
