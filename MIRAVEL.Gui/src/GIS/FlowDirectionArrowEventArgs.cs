/*
 * Carries a shape identifier and the points for flow-direction arrows. The constructor stores the
 * given sequence without enumerating or copying it, and both properties stay settable afterwards.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Gui.Interface.GIS;

namespace MIRAVEL.Gui.GIS
{
    public class FlowDirectionArrowEventArgs : IFlowDirectionArrowEventArgs
    {
        public override Guid ShapeGUID { get; set; }

        public override IEnumerable<IPoint3D> Points { get; set; }

        public FlowDirectionArrowEventArgs(Guid aShapeGuid, IEnumerable<IPoint3D> aPoints)
        {
            ShapeGUID = aShapeGuid;
            Points = aPoints;
        }
    }
}
