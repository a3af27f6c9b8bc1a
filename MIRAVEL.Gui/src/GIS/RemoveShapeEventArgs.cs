/*
 * Names a shape to remove by its identifier. UpdateHeightCurve starts true; the parameterless
 * constructor leaves the identifier as Guid.Empty.
 */
using System;
using MIRAVEL.Gui.Interface.GIS;

namespace MIRAVEL.Gui.GIS
{
    public class RemoveShapeEventArgs : IRemoveShapeEventArgs
    {
        public override Guid ShapeGUID { get; set; }

        public override bool UpdateHeightCurve { get; set; } = true;

        public RemoveShapeEventArgs()
        {
        }

        public RemoveShapeEventArgs(Guid aGuid)
        {
            ShapeGUID = aGuid;
        }
    }
}
