/*
 * Shape types: explicit codes for 2D shapes starting at -1 and for 3D shapes starting at 128,
 * followed by implicitly numbered names. Kreisprofil_Ellipse2D, Pipe, Circular and CIRCLE_PROFILE
 * share Circle's value, so ToString may print any one of those names.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public enum EShapeType
    {
        /* ------ 2D Shapes ------ */
        Invalid = -1,
        Ellipse2D = 0,
        Rectangle2D = 1,
        BSpline2D = 2,
        Ovoid2D = 3,
        Circle2D = 4,
        Ovoid2DExtended = 5,
        Ovoid2DWide = 6,
        ClosedBSpline2D = 15,
        FreeProfil = 20,


        /* ------ 3D Shapes ------ */
        Ellipse3D = 128,
        Rectangle3D = 129,
        BSpline3D = 130,
        Ovoid3D = 131,
        Circle3D = 132,
        /// <summary>
        /// These values continue from Circle3D = 132, so Circle is 133 and differs from both
        /// Circle2D (4) and Circle3D. Inserting a member here shifts every later value.
        /// </summary>
        Circle, EgOld, Egg303005, Elliptical2x3, Elliptical4x7, Null, OVOID,
        ClosedBSpline, BSpline, OVOID_EXTENDED, OVOID_WIDE, CO2D_CLOSED_BSPLINE,
        Rect_SpiegelSymmRechtw4Grad2Dim, Eiprofil23_Ovoid2D, Eiprofil47_Ovoid2DExtended,
        Eiprofil45_Ovoid2DWide, BM2, GG2, Bm2Inverse, BM1, GG1, CO2D_ELLIPSE, BSPLINE_2D, CLOSED_BSPLINE_2D,
        CIRCLE_2D, ELLIPSE_2D, RECTANGLE_2D, None, CO2GEO_ANY, Rectangle2DRounded, CO2D_BSPLINE,
        CO3D_ELLIPSOID, CO3D_SPHERE,
        /// <summary>
        /// The circle profile as the 2-laser views and view model name it (the analysis: Circle).
        /// </summary>
        Kreisprofil_Ellipse2D = Circle, Pipe = Circle, Circular = Circle, CIRCLE_PROFILE = Circle
    }
}
