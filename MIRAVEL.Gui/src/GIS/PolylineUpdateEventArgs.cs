/*
 * Bundles one shape removal with a list of polylines whose points were added, so a consumer can
 * apply both together. Both are fixed at construction and stored as given.
 */
using System.Collections.Generic;
using MIRAVEL.Gui.Interface.GIS;

namespace MIRAVEL.Gui.GIS
{
    public class PolylineUpdateEventArgs : IPolylineUpdateEventArgs
    {
        public PolylineUpdateEventArgs(IRemoveShapeEventArgs aRemoveShapeEventArgs, 
                                       IList<IPolylineEventArgs> aPolylineListPointsAdded)
        {
            PolylineListPointsAdded = aPolylineListPointsAdded;
            RemoveShapeEventArgs = aRemoveShapeEventArgs;
        }

        public IList<IPolylineEventArgs> PolylineListPointsAdded { get; }

        public IRemoveShapeEventArgs RemoveShapeEventArgs { get; }
    }
}
