/*
 * Declares a factory for the event argument objects of the drawing interfaces, so callers get them
 * without naming concrete types.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Gui.Interface.GIS
{
    public interface IDrawInGISEventArgsFactory
    {
        IBufferPointEventArgs CreateBufferPoint();
        IPolylineEventArgs CreatePolyline();
        IRemoveShapeEventArgs CreateShapeRemoved();
        /// <summary>
        /// This overload binds the removal to a given shape Guid, while the overload above takes no
        /// shape.
        /// </summary>
        IRemoveShapeEventArgs CreateShapeRemoved(Guid aShapeGuid);
        IFlowDirectionArrowEventArgs CreateFlowDirectionArrowEventArgs(Guid aShapeGuid, IEnumerable<IPoint3D> aPoints);
        /// <summary>
        /// Builds the combined update from parts the other methods produce, a shape removal and a
        /// list of polylines, which match the two members of IPolylineUpdateEventArgs.
        /// </summary>
        IPolylineUpdateEventArgs CreatePolylineUpdateEventArgs(IRemoveShapeEventArgs aRemoveShapeEventArgs, IList<IPolylineEventArgs> aPolylineEventArgs);
    }
}
