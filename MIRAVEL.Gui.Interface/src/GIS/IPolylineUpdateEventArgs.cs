/*
 * Carries one update as a list of added polylines together with a shape-removal part, which is
 * what CreatePolylineUpdateEventArgs assembles.
 */
using System.Collections.Generic;

namespace MIRAVEL.Gui.Interface.GIS
{
    public interface IPolylineUpdateEventArgs
    {
        IList<IPolylineEventArgs> PolylineListPointsAdded {get;}
        IRemoveShapeEventArgs RemoveShapeEventArgs { get; }
    }
}
