namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// Video inputs of the capture devices; each device family uses its own group of names.
    /// </summary>
    public enum EVideoInput
    {
        videoInputUnknown,
        videoInputVita,
        videoInputCVideo,
        videoInputSVideo,
        videoInputHD,
        Analog,
        Analog2,
        BlackAndWhite,
        Color,
        Digital,
        M0,
        M1,
        V1,
        V2,
        emCameraInput,
        emHDSDIInput,
        emTFTInput,
        kSDI
    }

    /// <summary>
    /// Gain of the microphone input; the views keep it as a combo box index.
    /// </summary>
    public enum EMicGainLevel
    {
    }

    /// <summary>
    /// Container format of H264 recordings.
    /// </summary>
    public enum EH264Container
    {
    }

    /// <summary>
    /// Record mode of MPEG-4 recordings.
    /// </summary>
    public enum EMpeg4RecordMode
    {
    }

    /// <summary>
    /// Which videos of the two-eyes camera are shown.
    /// </summary>
    public enum ETwoEyesVideoModus
    {
        ShowBothVideos,
        ShowBothVideoChanged,
        ShowLeftVideo,
        ShowLeftVideo180Degrees,
        ShowRightVideo,
        ShowRightVideo180Degrees
    }

    /// <summary>
    /// Rotation applied to a video.
    /// </summary>
    public enum EVideoRotationAction
    {
        None,
        Rotate90CW,
        Rotate90CCW,
        Rotate180,
        Rotation90,
        Rotation270
    }
}
