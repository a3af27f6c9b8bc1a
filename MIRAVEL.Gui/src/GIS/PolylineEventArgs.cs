/*
 * Data holder for one polyline to draw in the GIS view, with the shape identifier, colour,
 * diameter and point order direction. It keeps two separate point lists: Positions and Points.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Gui.Interface.GIS;
using Color = System.Windows.Media.Color;

namespace MIRAVEL.Gui.GIS
{
    public class PolylineEventArgs : IPolylineEventArgs
    {
        private IList<Point3D> m_Positions;

        public override IList<Point3D> Positions
        {
            get
            {
                // The first read creates and keeps an empty list, so callers can add to it without
                // a null check. After Positions is set to null, the next read creates a fresh
                // list. Points has no such default and stays null until set.
                return m_Positions ?? (m_Positions = new List<Point3D>());
            }
            set => m_Positions = value;
        }

        public override IList<IPoint3D> Points { get; set; }

        public override Guid ShapeGUID { get; set; }

        public override Color Color { get; set; }

        public override double Diameter { get; set; }

        public override EInspectionDirection PointOrderDirection { get; set; }
    }
}
