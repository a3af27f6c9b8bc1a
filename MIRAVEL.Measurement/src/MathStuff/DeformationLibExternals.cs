/*
 * Declares the entry points of the native deformation library for P/Invoke, all using the cdecl
 * calling convention. They are protected static so that subclasses such as DeformationLibWrapper
 * make the calls.
 */
using System.Runtime.InteropServices;

namespace MIRAVEL.Measurement.MathStuff
{
    [ComVisible(false)]
    public class DeformationLibExternals
    {
        private const string DLL_NAME = @"MiravelDeformationLib.dll";
        private const CallingConvention CALLING_CONVENTION = CallingConvention.Cdecl;

        [DllImport(DLL_NAME, CallingConvention = CALLING_CONVENTION, EntryPoint = "DEFLIB_GetFullVersion")]
        protected static extern void DEFLIB_GetFullVersion(out int major, out int minor, out int patch, out int build);

        /// <summary>
        /// Returns an int status; the wrapper treats a negative value as failure.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CALLING_CONVENTION, EntryPoint = "DEFLIB_AddPointXY")]
        protected static extern int DEFLIB_AddPointXY(double x, double y);

        [DllImport(DLL_NAME, CallingConvention = CALLING_CONVENTION, EntryPoint = "DEFLIB_Reset")]
        protected static extern void DEFLIB_Reset();

        /// <summary>
        /// Each out array receives a value from the native side. The wrapper passes one-element
        /// arrays and reads index 0 of each.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CALLING_CONVENTION, EntryPoint = "DEFLIB_Compute")]
        protected static extern int DEFLIB_Compute([Out, MarshalAs(UnmanagedType.LPArray)] double[] cx, [Out, MarshalAs(UnmanagedType.LPArray)] double[] cy, [Out, MarshalAs(UnmanagedType.LPArray)] double[] rx, [Out, MarshalAs(UnmanagedType.LPArray)] double[] ry, [Out, MarshalAs(UnmanagedType.LPArray)] double[] theta);

        [DllImport(DLL_NAME, CallingConvention = CALLING_CONVENTION, EntryPoint = "DEFLIB_GetNumPointsRequired")]
        protected static extern int DEFLIB_GetNumPointsRequired();

    }
}
