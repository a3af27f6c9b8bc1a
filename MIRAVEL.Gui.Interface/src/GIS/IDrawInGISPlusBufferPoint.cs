/*
 * Adds a buffer-point preview event to the three events inherited from IDrawInGIS.
 */
using System;

namespace MIRAVEL.Gui.Interface.GIS
{
	public interface IDrawInGISPlusBufferPoint : IDrawInGIS
	{
		event EventHandler<IBufferPointEventArgs> BufferPointChangePreview;
	}
}
