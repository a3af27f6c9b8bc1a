namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// </summary>
    public enum ELineDashStyle
    {
        //
        // Summary:
        //     Specifies a solid line.
        Solid = 1,

        //
        // Summary:
        //     Specifies a line consisting of dashes.
        Dash = 2,

        //
        // Summary:
        //     Specifies a line consisting of dots.
        Dot = 3,

        //
        // Summary:
        //     Specifies a line consisting of a repeating pattern of dash-dot.
        DashDot = 4,

        //
        // Summary:
        //     Specifies a line consisting of a repeating pattern of dash-dot-dot.
        DashDotDot = 5
    }
}
