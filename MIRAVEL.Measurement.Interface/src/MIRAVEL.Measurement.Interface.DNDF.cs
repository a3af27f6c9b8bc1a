/*
 * Declares a measuring-point contract that takes a camera device, video norm and calibration name
 * in Init, accepts bitmaps with rotation angles as points, and returns a double from GetDN.
 */
namespace MIRAVEL.Measurement.Interface {
	using System.Drawing;
	using MIRAVEL.Common.Interface;
	using MIRAVEL.Common.Interface.Video;

	public interface IMeasurement2LaserDNDFPoint {
		bool Init( ECameraDevices aCamDevice, EVideoNorm aVideoNorm, string aCameraCalibName );
		bool SetMeasPoint( Bitmap aBmp, double aRotAngle );
		void ResetMeasPoints();
		int GetNextMeasPointIdx();
		int MaxNumMeasuringPointDN { get; }
		int MaxNumMeasuringPointDF { get; }
		double GetDN();
	}
}
