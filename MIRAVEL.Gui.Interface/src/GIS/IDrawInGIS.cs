/*
 * Declares three events through which a source reports polyline updates, added flow-direction
 * arrows and removed shapes, each with its own argument interface.
 */
using System;

namespace MIRAVEL.Gui.Interface.GIS
{
	public interface IDrawInGIS
	{
		event EventHandler<IPolylineUpdateEventArgs> UpdatePolylines;
		event EventHandler<IFlowDirectionArrowEventArgs> FlowDirectionArrowAdded;
		event EventHandler<IRemoveShapeEventArgs> ShapeRemoved;
	}
}
