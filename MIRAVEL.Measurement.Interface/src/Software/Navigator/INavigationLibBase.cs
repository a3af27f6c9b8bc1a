/*
 * Declares a flat, number-only navigation API. Enum-like choices such as type, material, direction
 * and component are passed as ints, and flags such as hideOccluded are passed as ints too. A
 * lateral unit's pose travels as a double array with an explicit numParams count. Each method
 * reports through an int result, and the interface also inherits IGetLastError and IGetDllVersion.
 * Point results come back as flat double arrays, with parallel int arrays of section IDs.
 */
using MIRAVEL.Measurement.Interface.Software.Common;
namespace MIRAVEL.Measurement.Interface.Software.Navigator
{
    public interface INavigationLibBase : IGetDllVersion, IGetLastError
    {
        /// <summary>
        /// Takes image size, focal lengths fx/fy, principal point px/py and two radial plus two
        /// tangential distortion terms, in the usual pinhole-camera form.
        /// </summary>
        int SetCamera(int width, int height, double fx, double fy, double px, double py,
            double distK1, double distK2, double distT1, double distT2);
        /// <summary>
        /// The parameters array is passed by ref, so the callee may replace it with a new array.
        /// Callers must keep using the variable after the call rather than an earlier reference.
        /// </summary>
        int Move(int type, int numParams, ref double[] parameters, double x, double y, double z);
        int RotateRoll(int type, int numParams, ref double[] parameters, double rollAngle);
        int RotatePitch(int type, int numParams, ref double[] parameters, double pitchAngle);
        int RotateYaw(int type, int numParams, ref double[] parameters, double yawAngle);
        /// <summary>
        /// Here parameters is passed by value, and the angle comes back as an out array instead of
        /// a scalar.
        /// </summary>
        int GetRollAngle(int type, int numParams, double[] parameters, out double[] rollAngle);
        int SetRollAngle(int type, int numParams, ref double[] parameters, double rollAngle);
        int GetCenterProjection(int type, int numParams, double[] parameters,
            out double[] center);
        /// <summary>
        /// rawPoints is a flat double array, and sectionIDs is a separate out array from the same
        /// call.
        /// </summary>
        int GetProjection(int component, int type, int material, int inspectingDirection,
            int numParams, double[] parameters, int numPoints, int hideOccluded,
            out double[] rawPoints, out int[] sectionIDs);
        /// <summary>
        /// factorPos and factorNeg are passed with each call. Each of the three axes comes back as
        /// its own point array and section-ID array.
        /// </summary>
        int GetAxesProjection(int type, int numParams, double[] parameters, int numPoints,
            int hideOccluded, double factorPos, double factorNeg, 
            out double[] pointsRoll, out int[] sectionIDsRoll, 
            out double[] pointsPitch, out int[] sectionIDsPitch, 
            out double[] pointsYaw, out int[] sectionIDsYaw);
        /// <summary>
        /// numEdges is returned alongside the flat points and section IDs for the whole mesh.
        /// </summary>
        int GetMeshProjection(int type, int material, int inspectingDirection, int numParams,
            double[] parameters, int numSlices, int numPointsPerSlice, int hideOccluded,
            out int[] numEdges, out double[] points, out int[] sectionIDs);
        /// <summary>
        /// Takes observed points with a parallel pointTypes array and returns an out score. The
        /// parameters array is ref, so the pose array may come back changed or replaced.
        /// </summary>
        int Compute(int type, int material, int inspectingDirection,
            int numParams, ref double[] parameters,
            int numPoints, double[] points, int[] pointTypes, out double[] score);
        /// <summary>
        /// numParams tells the callee how many ellipse parameters to write into the out array.
        /// </summary>
        int ComputeEllipse(int numPoints, double[] points,
            int numParams, out double[] parameters);
        /// <summary>
        /// coords is an array, so any element the callee overwrites is visible to the caller even
        /// without ref.
        /// </summary>
        int Rectify(double[] coords);
    }
}
