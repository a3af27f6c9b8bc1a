using System;
using System.IO;
using System.Reflection;

namespace MIRAVEL.Measurement.Interface.Software.Common
{
    /// <summary>
    /// The message is returned through an out parameter, so the call can go through the
    /// native-library interop.
    /// </summary>
    public interface IGetLastError
    {
        /// <summary>
        /// Get last error message.
        /// </summary>
        void GetLastError(out string aLastErrorMessage);
    }

    /// <summary>
    /// The version is returned in four parts, compared one by one against the expected values.
    /// </summary>
    public interface IGetDllVersion
    {
        /// <summary>
        /// Get dll version.
        /// </summary>
        void GetVersion(out int aMajor, out int aMinor, out int aPatch, out int aBuild);
    }

    public interface IGetDllFileNameInfo
    {
        /// <summary>
        /// Get data of dll version info.
        /// </summary>
        void GetDllFileNameInfo(out string aDllFileName, out string aXmlVersionFileName, out Assembly aAssembly);
    }

    /// <summary>
    /// A null expected value means that part of the version is not checked.
    /// </summary>
    public interface IDllVersionChecker
    {
        int? ExpectedMajorVersion { get; set; }
        int? ExpectedMinorVersion { get; set; }
        int? ExpectedBuildVersion { get; set; }
        int? ExpectedSvnRevision { get; set; }

        string DllFileName { get; set; }

        /// <summary>
        /// Read expected dll version from XML file stream.
        /// </summary>
        void ReadExpectationsFromXML(Stream aXmlStream);


        /// <summary>
        /// Throws an exception if the dll does not match the expectations.
        /// </summary>
        /// <param name="aDllWrapper">Only an object that inherits from IGetDllVersion (see DeformationLibWrapper).
        ///                           Take care that wide-string marshalling is used (CharSet = CharSet.Unicode), because in native C++ wide-string is used.</param>
        /// <seealso cref="IGetDllVersion"/>
        void Check(IGetDllVersion aDllWrapper);
    }

    /// <summary>
    /// Values are negative, with 0 meaning success, and grouped in ranges by area; add new codes
    /// inside the matching range so existing values keep their meaning.
    /// </summary>
    public enum EErrorCode
    {
        OK = 0,
        RuntimeException = -1,
        LogicErrorException = -2,
        ApplicationFailure = -10,
        UnknownIDException = -11,
        BadParamsException = -12,
        InvalidDirectionException = -13,
        InvalidParameterException = -14,

        FileIOException = -50,
        FileNotFoundException = -51,
        FileReadException = -52,
        FileWriteException = -53,

        CameraNotSetException = -100,
        CylinderCameraNotSet = -101,
        FisheyeCameraNotSet = -102,
        PerspectiveCameraNotSet = -103,

        InsufficientNumImages = -500,
        ImageMissingException = -501,
        ImageConvertionException = -502,
        InvalidImage = -503,
        InconsistentImageSize = -504,

        UnknownMaterialException = -1000,
        UnknownLateralUnitException = -1001,
        UnknownInspectingDirectionException = -1002,
        UnknownLUComponentException = -1003,

        BadStationOrderException = -1100,

        ContourFittingFailed = -1200,

        Object3DException = -1300,

        AlgorithmUnfinishedException = -1400,

        MiravelStatisticsException = -9000,
        MiravelPolynomialException = -9001,
        MiravelGyroscopeAngleException = -9002,
        DebugImageException = -9003,

        // COP error codes in range -10000 to -10999
        ComponentFailed = -10000,
        EqualImageIDsException = -10001,

        GeometryAdjustmentFailed = -10100,
        GeometryAdjusterFailed = -10110,
        ScaleNormalizerFailed = -10120,
        ZCurveNormalizerFailed = -10130,
        ZCurveFromCameraPathFailed = -10140,
        SegmentMergerFailed = -10150,

        PosePredictorFailed = -10200,
        PoseEstimator2D3DFailed = -10300,
        RayFromPoints3DFailed = -10400,
        TriangulatorFailed = -10500,

        ImageCreatorFailed = -10600,

        FeaturePredictorFailed = -10700,
        EEstimatorFailed = -10800,
        FeatureDetectorFailed = -10900,

        //new interface
        BrightnessAdjusterFailed = -11000,
        CylinderMapperFailed = -11100,
        CorrespondenceMatcherFailed = -11200,
        TrackingRatioInsufficient = -11201,
        BundleAdjustmentFailed = -11300
    }

    public interface IErrorCode2Exception
    {
        /// <summary>
        /// Turns a native return code into an exception; an OK (0) result is expected to return
        /// normally.
        /// </summary>
        void ToException(int aNaviLibResult);
    }


    /// <summary>
    /// Free releases the library; after that, method addresses obtained from it may no longer be
    /// used.
    /// </summary>
    public interface IDllLoader : IDisposable
    {
        /// <summary>
        /// Loads a library.
        /// </summary>
        /// <param name="aLibraryName">Name or the path to the native library.</param>
        void Load(string aLibraryName);

        /// <summary>
        /// Gets the procAddress of Method within the library.
        /// </summary>
        IntPtr GetMethodAdress(string aMethodName);

        /// <summary>
        /// Frees a library. 
        /// </summary>
        void Free();
	}

}
