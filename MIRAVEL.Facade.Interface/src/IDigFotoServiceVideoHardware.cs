/*
 * Lists the sources a digital picture can come from. Also declares a service that initialises
 * video hardware and writes a picture, either from live video or from the current source, into a
 * temporary directory.
 */
namespace MIRAVEL.Facade.Interface
{
    public enum EDigPictureSource
    {
        CaptureHardware,
        MPEGPlayer,
        PanoramoViewer,
        PictureFile,
        Unknown,
        Camera,
        LivestreamerShortRangeCamera,
        NoError,
        LiveVideo
    }

    public interface IDigFotoServiceVideoHardware
    {
        bool IsLiveVideoAvailable { get; }
        bool IsActivDigFotoSource { get; }

        EDigPictureSource DigFotoSource { get; set; }

        void InitializeVideoHardware();
        void Initilialize(object aMainController);

        string TempPath { get; }
        /// <summary>
        /// Both Make methods report success as a bool. They pass an error text back through aError
        /// and a full file path back through aPathAndFileName, both as ref parameters.
        /// </summary>
        bool MakeDigPictureFromLiveVideoInTempDirectory(ref string aError, string aFileName, ref string aPathAndFileName);
        bool MakeDigPictureInTempDirectory(ref string aError, string aFileName, ref string aPathAndFileName);
    }
}
