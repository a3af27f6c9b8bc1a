/*
 * Creates the concrete GIS drawing event argument objects and returns them as their interfaces, so
 * callers depend only on the interface types. Every call builds a new instance; nothing is cached
 * or shared. Lists and sequences passed in are handed to the constructors as given, without
 * copying.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Gui.Interface.GIS;
using Color = System.Windows.Media.Color;
using Point3D = System.Windows.Media.Media3D.Point3D;

namespace MIRAVEL.Gui.GIS
{
    /// <summary>
    /// Simple factory just creating new event argument objects
    /// </summary>
    public class DrawInGISEventArgsFactory : IDrawInGISEventArgsFactory
    {
        public IBufferPointEventArgs CreateBufferPoint()
        {
            return new BufferPointEventArgs();
        }

        /// <summary>
        /// The constructor stores the list reference, so later changes the caller makes to the list
        /// show in the event arguments.
        /// </summary>
        public IPolylineUpdateEventArgs CreatePolylineUpdateEventArgs(
            IRemoveShapeEventArgs aRemoveShapeEventArgs, 
            IList<IPolylineEventArgs> aPolylineEventArgs)
        {
            return new PolylineUpdateEventArgs(aRemoveShapeEventArgs, aPolylineEventArgs);
        }

        public IPolylineEventArgs CreatePolyline()
        {
            return new PolylineEventArgs();
        }

        /// <summary>
        /// ShapeGUID is left as Guid.Empty until the caller sets it; UpdateHeightCurve starts true
        /// in both overloads.
        /// </summary>
        public IRemoveShapeEventArgs CreateShapeRemoved()
        {
            return new RemoveShapeEventArgs();
        }

        public IRemoveShapeEventArgs CreateShapeRemoved(Guid aShapeGuid)
        {
            return new RemoveShapeEventArgs(aShapeGuid);
        }

        public IFlowDirectionArrowEventArgs CreateFlowDirectionArrowEventArgs(Guid aShapeGuid,
                                                                              IEnumerable<IPoint3D> aPoints)
        {
            // The point sequence is stored without being enumerated, so a lazy sequence is only
            // evaluated when a consumer reads Points.
            return new FlowDirectionArrowEventArgs(aShapeGuid,aPoints);
        }
    }
}
