/*
 * Models a right circular cylinder and computes its volume and its surface areas. Only the radius
 * and the height are stored; the diameter is derived from the radius. Each setter rejects values
 * that are zero or negative with an ArgumentException whose message is in German.
 */
using System;

namespace MIRAVEL.Common.Geometry
{
    public class Cylinder
    {
        private double m_Radius;
        private double m_Height;


        public double Radius
        {
            get { return m_Radius; }

            set
            {
                if (value <= 0)
                {
                    throw new ArgumentException("Radius muss größer als 0 sein.");
                }

                m_Radius = value;
            }
        }

        public double Height
        {
            get { return m_Height; }

            set
            {
                if (value <= 0)
                {
                    throw new ArgumentException("Höhe muss größer als 0 sein.");
                }

                m_Height = value;
            }
        }

        /// <summary>
        /// Reading doubles the radius. Writing halves the value into m_Radius, so there is no
        /// separate diameter field that could get out of step.
        /// </summary>
        public double Diameter
        {
            get { return 2 * m_Radius; }


            set
            {
                if (value <= 0)
                {
                    throw new ArgumentException("Durchmesser muss größer als 0 sein.");
                }

                m_Radius = value / 2;
            }
        }

        /// <summary>
        /// Takes a diameter rather than a radius, and goes through the property setters so that the
        /// same validation applies. For example, diameter 4 and height 3 give radius 2.
        /// </summary>
        public Cylinder(double aDiameter, double aHeight)
        {
            Diameter = aDiameter;
            Height = aHeight;
        }

        /// <summary>
        /// πr²h. For radius 2 and height 3 this is 12π, about 37.70.
        /// </summary>
        public double Volume()
        {
            return Math.PI * m_Radius * m_Radius * m_Height;
        }

        /// <summary>
        /// 2πrh, the side area only. For radius 2 and height 3 this is 12π.
        /// </summary>
        public double LateralSurfaceArea()
        {
            return 2 * Math.PI * m_Radius * m_Height;
        }

        public double BaseArea()
        {
            return Math.PI * m_Radius * m_Radius;
        }

        /// <summary>
        /// 2πr(r+h), which is the lateral area plus both bases. For radius 2 and height 3 this is
        /// 20π, about 62.83, that is 12π + 2·4π.
        /// </summary>
        public double TotalSurfaceArea()
        {
            return 2 * Math.PI * m_Radius * (m_Radius + m_Height);
        }

        public override string ToString()
        {
            return $"Zylinder - Radius: {m_Radius}, Höhe: {m_Height}";
        }
    }
}
