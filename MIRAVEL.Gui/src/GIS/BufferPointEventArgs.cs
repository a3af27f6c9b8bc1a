/*
 * Mutable data holder for one buffer point to draw in the GIS view: its colour, diameter, 3D
 * position and the identifier of the shape it belongs to.
 */
using System;
using System.Windows.Media.Media3D;
using MIRAVEL.Gui.Interface.GIS;
using Color = System.Windows.Media.Color;
using Point3D = System.Windows.Media.Media3D.Point3D;

namespace MIRAVEL.Gui.GIS
{
    public class BufferPointEventArgs : IBufferPointEventArgs
    {
        /// <summary>
        /// Until set, the colour stays default(Color), with all channels including alpha at zero.
        /// </summary>
        private Color m_Color;

        public override Color Color
        {
            get
            {
                return m_Color;
            }
            set => m_Color = value;
        }

        public override double Diameter { get; set; }
        public override Point3D Position { get; set; }
        public override Guid ShapeGUID { get; set; }
    }
}
