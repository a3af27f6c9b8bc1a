namespace MIRAVEL.Measurement.Interface {
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using MIRAVEL.Common.Interface;
	
	
	/// <summary>
	/// Point bookkeeping shared by the laser measurement interfaces. GetNextMeasPointIdx tells the
	/// caller which slot the next point fills.
	/// </summary>
	public interface IMeasurementLaserCommon {
		bool CameraParamsOk { get; }
		void ResetMeasuringPoints();
		void ClearLastMeasuringPoint();
		int GetNextMeasPointIdx(); // to which idx will the next measuring point added
		/// <summary>
		/// Check a rotation/pan pair with this before SetMeasuringPoint, so the set is not filled
		/// with a rejected point.
		/// </summary>
		bool IsValidMeasuringPoint( double aRotationAngle, double aPanAngle );

		int MaxNumMeasuringPoint { get; }
	}
	
	/// <summary>
	/// Two SetCameraParams overloads exist, one taking three integer camera constants and one
	/// taking two double factors.
	/// </summary>
	public interface IMeasurementLaserIntern : IMeasurementLaserCommon {
		void SetCameraParams( ECameraDevices aCameraType, int aP1, int aP2, int aP3 );
		void SetCameraParams( ECameraDevices aCameraDevice, double aK1, double aK2 );
		void SetMeasuringPoint( double aRotationAngle, double aPanAngle );
	}
	
	[ComVisible( false )]
	public interface IComputeLaserMeasurement {
		/// <summary>
		/// Compute the diameter of a circle, that contains the three measured points
		/// </summary>
		/// <param name="aX1">X-Coordinate of 1. measurement point</param>
		/// <param name="aY1">Y-Coordinate of 1. measurement point</param>
		/// <param name="aX2">X-Coordinate of 2. measurement point</param>
		/// <param name="aY2">Y-Coordinate of 2. measurement point</param>
		/// <param name="aX3">X-Coordinate of 3. measurement point</param>
		/// <param name="aY3">Y-Coordinate of 3. measurement point</param>
		double ComputeDiameter( double aX1, double aY1, double aX2, double aY2, double aX3, double aY3 );
		/// <summary>
		/// Unlike the intern interface, the point list is passed in, so the calculation holds no
		/// point state of its own.
		/// </summary>
		bool ComputeDeformation( List<MeasuringPoint> aListMeasPoint, ref double aDiameterReductionPercent, ref double aDiameterReductionMm,
									   ref double aCrossSectionReductionPercent, ref double aMinDiameter,
									   ref double aMaxDiameter, ref double aAverageDiameter );
		/// <summary>
		/// Turns a rotation/pan angle pair into plane X/Y coordinates, which feed ComputeDiameter.
		/// </summary>
		void calcCoordiantes( double aRotAngle, double aPanAngle, ref double aX, ref double aY );
		void calcConstants( int aP1, int aP2, int aP3 );
	}
}
