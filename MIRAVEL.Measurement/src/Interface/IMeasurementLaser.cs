/*
 * The laser measurement contract shared by the diameter and deformation variants: camera parameter
 * setup, and the collection of measuring points given as rotation and pan angles.
 */
namespace MIRAVEL.Measurement.Interface
{
	public interface IMeasurementLaser
	{
		bool CameraParamsOk { get; }
		int SetCameraParams(ECameraType aCameraType, int aP1, int aP2, int aP3);

		void ResetMeasuringPoints();

		void ClearLastMeasuringPoint();

		bool SetMeasuringPoint(double aRotationAngle, double aPanAngle);

		int GetNextMeasPointIdx();

		bool IsValidMeasuringPoint(double aRotationAngle, double aPanAngle);

		/// <summary>
		/// The point count that the measurement exposes as its maximum.
		/// </summary>
		int MaxNumMeasuringPoint { get; }
	}
}
