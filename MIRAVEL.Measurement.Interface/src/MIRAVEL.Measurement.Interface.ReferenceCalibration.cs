/*
 * Declares a per-camera calibration record and a store for such records. A record is a camera name
 * plus three numbered sets of int values: resolution, distance, and horizontal and vertical range
 * and pixel counts. The store adds records, loads them from an ini path, looks them up by camera
 * name, and checks, clears or moves the calibration file.
 */
namespace MIRAVEL.Measurement.Interface {
    using System.Collections.Generic;

    public interface IReferenceCalibrationValues {
        string CameraName { get; set; }
        int ResolutionHorizontal01 { get; set; }
        int ResolutionVertical01 { get; set; }
        int ResolutionHorizontal02 { get; set; }
        int ResolutionVertical02 { get; set; }
        int ResolutionHorizontal03 { get; set; }
        int ResolutionVertical03 { get; set; }


        int Distance01 { get; set; }
        int Distance02 { get; set; }
        int Distance03 { get; set; }


        /// <summary>
        /// Range and pixel values come in pairs per axis; the Dist01 prefix ties them to the 01
        /// suffix of the other properties.
        /// </summary>
        int Dist01_HorizontalRange { get; set; }
        int Dist01_HorizontalPixel { get; set; }
        int Dist01_VerticalRange { get; set; }
        int Dist01_VerticalPixel { get; set; }

        int Dist02_HorizontalRange { get; set; }
        int Dist02_HorizontalPixel { get; set; }
        int Dist02_VerticalRange { get; set; }
        int Dist02_VerticalPixel { get; set; }

        int Dist03_HorizontalRange { get; set; }
        int Dist03_HorizontalPixel { get; set; }
        int Dist03_VerticalRange { get; set; }
        int Dist03_VerticalPixel { get; set; }
    }

    public interface IReferenceCalibration {
        void AddCalibrationValues( IReferenceCalibrationValues aReferenceCalibrationValues );
        void LoadCalibrationIni( string aPath );
        void LoadCalibrationIni( string aPath, string aName );
        List<IReferenceCalibrationValues> GetReferenceCalibrationValues();
        /// <summary>
        /// Lookup and HasCalibration both key on the camera name string.
        /// </summary>
        IReferenceCalibrationValues GetCalibration( string aCameraName );
        bool HasCalibration( string aCameraName );
        bool DoesCalibrationFileExits( string aPath );
        void ClearCalibrationFile( string aPath );
        void MoveCalibrationFileToDefaultPath( string aPathFrom, string aPathTo );
    }

}
