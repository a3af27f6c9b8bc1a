/*
 * Declares a single event that previews a change to connection objects and carries
 * IConnectionObjectsDrawArgs.
 */
using System;

namespace MIRAVEL.Gui.Interface.GIS
{
    public interface IDrawInGISConnectionObjects
    {
        event EventHandler<IConnectionObjectsDrawArgs> ConnectionObjectChangePreview;
    }
}
