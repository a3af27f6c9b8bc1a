namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public enum EShapeType
    {
        /* ------ 2D Shapes ------ */
        Invalid = -1,
        /// <summary>
        /// The numeric values may be stored externally, so keep them fixed; 2D values stay below
        /// 128.
        /// </summary>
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
        Circle3D = 132
    }
}
