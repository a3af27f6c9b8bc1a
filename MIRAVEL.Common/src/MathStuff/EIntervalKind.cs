using System.Linq;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// A reversed bracket excludes that bound: OpenClosed from 1 to 2 holds 2, not 1.
    /// </summary>
    public enum EIntervalKind
    {
        /// <summary>
        /// ]from, to[
        /// </summary>
        OpenOpen,

        /// <summary>
        /// ]from, to]
        /// </summary>
        OpenClosed,

        /// <summary>
        /// [from, to[
        /// </summary>
        ClosedOpen,

        /// <summary>
        /// [from, to]
        /// </summary>
        ClosedClosed
    }
}
