/*
 * Declares a writer that emits a profile-analysis file section by section: a header for a chosen
 * unit system, profiler camera and calibration data, a recording image name, shooting details, the
 * WriteHaltung object and manhole data, and length-counter film positions. FilmPosFilename is a
 * settable name exposed next to these calls. The interface fixes no call order, so what each call
 * needs beforehand is left to implementations.
 */
namespace MIRAVEL.Measurement.Interface {
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Interface.Video;
    using MIRAVEL.Measurement.Interface.Software.TwoLaser;
	using System;

	public interface IProfilanalyseFile {
        string FilmPosFilename { get; set; }

        void WriteHeader( EUnitSystem aUnitSystem );

        /// <summary>
        /// Calibration comes as three measured and three reference nullable decimals, numbered 01
        /// to 03, so any of them can be left null.
        /// </summary>
        void WriteProfiler( TwoLaserParameterCamera aTwoLaserParameterCamera,
                            bool? aCameraKnownMeasurement, decimal? aCalibrationMeasuredValue01, decimal? aCalibrationMeasuredValue02,
                            decimal? aCalibrationMeasuredValue03, decimal? aCalibrationReferenceValue01, decimal? aCalibrationReferenceValue02,
                            decimal? aCalibrationReferenceValue03, int? aCalibrationDate, int? aCameraRevision,
                            string aSoftwareVersionRecording, string aCameraSerialNumber);


        void WriteRecordingImageData( string aRecordingImageName );

        void WriteShooting( DateTime aDate, string aShootingfile, int aFrameStart, int aFrameEnd, int aBitrate,
                            EShootingFormat aShootingFormat, EShootingResolution aShootingResolution,
                            EVideoNorm aVideoProfilVideoSourceVideoNorm, EVideoDevices aVideoDevice );

        void WriteHaltung( string aObjectName, string aUpperManhole, string aLowerManhole, double? aLength,
                           int? aProfilart, int? aProfileWidth, int? aProfileHeight );
        /// <summary>
        /// Takes one distance and one recording time per call, as a pair.
        /// </summary>
        void AddLengthcounterFilmpos(decimal aDistVal, int aRecTime);

        /// <summary>
        /// Same parameters as the overload above plus a trailing nullable recording test diameter.
        /// </summary>
        void WriteProfiler( TwoLaserParameterCamera aTwoLaserParameterCamera, bool? aCameraKnownMeasurement,
                            decimal? aCalibrationMeasuredValue01, decimal? aCalibrationMeasuredValue02,
                            decimal? aCalibrationMeasuredValue03, decimal? aCalibrationReferenceValue01,
                            decimal? aCalibrationReferenceValue02, decimal? aCalibrationReferenceValue03,
                            int? aCalibrationDate, int? aCameraRevision, string aSoftwareVersionRecording,
                            string aCameraSerialNumber, double? aRecordingTestDiameter );
    }
}
