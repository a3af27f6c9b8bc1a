/*
 * Contour classes. The members take implicit values from 0 upward in declaration order, so
 * reordering them changes those values.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public enum EContourClassType
    {
        Circle,
        Ellipse,
        Freeform,
        Rectangle,
        Ovoid,
        ArchSection,
        Convex, Full1QuadrantRotation, Full4QuadrantRotation, NoneRotation
    }
}
