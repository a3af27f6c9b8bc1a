// Stands in for DirectShowLib's interfaces: the members MIRAVEL.Utils calls, as plain C# interfaces with
// int HRESULT returns, implemented by the plain classes in FilterGraph.cs.
using System;
using System.Runtime.InteropServices.ComTypes;

namespace DirectShowLib
{
    /// <summary>
    /// Unlike DirectShowLib, where IBaseFilter derives from IMediaFilter and also has FindPin and
    /// QueryVendorInfo, this stub declares only these four methods.
    /// </summary>
    public interface IBaseFilter
    {
        int GetClassID(out Guid pClassID);
        int EnumPins(out IEnumPins ppEnum);
        int QueryFilterInfo(out FilterInfo pInfo);
        int JoinFilterGraph(IFilterGraph pGraph, string pName);
    }

    /// <summary>
    /// DirectShowLib's IPin has many more methods, such as Connect, QueryAccept and QueryDirection;
    /// this stub keeps five.
    /// </summary>
    public interface IPin
    {
        int ConnectedTo(out IPin ppPin);
        int ConnectionMediaType(AMMediaType pmt);
        int QueryPinInfo(out PinInfo pInfo);
        int EnumMediaTypes(out IEnumMediaTypes ppEnum);
        int Disconnect();
    }

    public interface IEnumPins { int Next(int cPins, IPin[] ppPins, IntPtr pcFetched); }

    public interface IEnumFilters { int Next(int cFilters, IBaseFilter[] ppFilter, IntPtr pcFetched); }

    public interface IEnumMediaTypes { int Next(int cMediaTypes, AMMediaType[] ppMediaTypes, IntPtr pcFetched); }

    public interface IFilterGraph
    {
        int AddFilter(IBaseFilter pFilter, string pName);
        int RemoveFilter(IBaseFilter pFilter);
        int EnumFilters(out IEnumFilters ppEnum);
        int FindFilterByName(string pName, out IBaseFilter ppFilter);
        int Disconnect(IPin ppin);
    }

    public interface IGraphBuilder : IFilterGraph
    {
        int Connect(IPin ppinOut, IPin ppinIn);
        int Render(IPin ppinOut);
        int RenderFile(string lpcwstrFile, string lpcwstrPlayList);
        int AddSourceFilter(string lpcwstrFileName, string lpcwstrFilterName, out IBaseFilter ppFilter);
    }

    /// <summary>
    /// Empty here, while DirectShowLib's IFilterGraph2 adds AddSourceFilterForMoniker, ReconnectEx
    /// and RenderEx.
    /// </summary>
    public interface IFilterGraph2 : IGraphBuilder { }

    public interface IMediaFilter
    {
        int Stop();
        int SetSyncSource(object pClock);
    }

    public interface IMediaControl
    {
        int Run();
        int Pause();
        int Stop();
        int StopWhenReady();
        int GetState(int msTimeout, out FilterState pfs);
    }

    public interface IMediaSeeking
    {
        int GetDuration(out long pDuration);
        int GetCurrentPosition(out long pCurrent);
        int GetPositions(out long pCurrent, out long pStop);
        int SetPositions(long pCurrent, AMSeekingSeekingFlags dwCurrentFlags, long pStop, AMSeekingSeekingFlags dwStopFlags);
    }

    public interface IMediaPosition
    {
        int get_Duration(out double pLength);
        int put_Rate(double dRate);
        int get_Rate(out double pdRate);
    }

    public interface IMediaEventEx
    {
        int GetEventHandle(out IntPtr hEvent);
        int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout);
        int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2);
        int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData);
    }

    public interface IVideoWindow
    {
        int put_Owner(IntPtr Owner);
        int put_WindowStyle(WindowStyle WindowStyle);
        int put_Visible(OABool Visible);
        int get_Visible(out OABool pVisible);
        int SetWindowPosition(int Left, int Top, int Width, int Height);
    }

    /// <summary>
    /// Empty in this stub; DirectShowLib's IBasicVideo has the members for video size, source and
    /// destination rectangles and frame time.
    /// </summary>
    public interface IBasicVideo { }

    public interface IBasicAudio
    {
        int put_Volume(int lVolume);
        int get_Volume(out int plVolume);
    }

    public interface IVideoFrameStep
    {
        int Step(int dwFrames, object pStepObject);
        int CanStep(int bMultiple, object pStepObject);
        int CancelStep();
    }

    /// <summary>
    /// Empty here; DirectShowLib's IMediaSample gives access to the sample's buffer, size and
    /// times.
    /// </summary>
    public interface IMediaSample { }

    public interface ISampleGrabberCB
    {
        int SampleCB(double SampleTime, IMediaSample pSample);
        int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen);
    }

    public interface ISampleGrabber
    {
        int SetOneShot(bool OneShot);
        int SetMediaType(AMMediaType pmt);
        int GetConnectedMediaType(AMMediaType pmt);
        int SetBufferSamples(bool BufferThem);
        int GetCurrentBuffer(ref int pBufferSize, IntPtr pBuffer);
        int SetCallback(ISampleGrabberCB pCallback, int WhichMethodToCallback);
    }

    public interface IFileSinkFilter { int SetFileName(string pszFileName, AMMediaType pmt); }

    public interface IAMAnalogVideoDecoder
    {
        int get_TVFormat(out AnalogVideoStandard plAnalogVideoStandard);
        int put_TVFormat(AnalogVideoStandard lAnalogVideoStandard);
    }

    public interface IAMStreamConfig
    {
        int GetNumberOfCapabilities(out int piCount, out int piSize);
        int GetStreamCaps(int iIndex, out AMMediaType ppmt, IntPtr pSCC);
    }

    public interface ISpecifyPropertyPages { int GetPages(out DsCAUUID pPages); }

    public interface IPropertyBag { int Read(string pszPropName, out object pVar, object pErrorLog); }

    /// <summary>Base of MainConcept's IModuleConfig (declared in DXAvc.cs, which repeats the members).</summary>
    public interface IPersistStream { }

    public interface IFilterMapper2
    {
        int EnumMatchingFilters(out IEnumMoniker ppEnum, int dwFlags, bool bExactMatch, int dwMerit, bool bInputNeeded,
            int cInputTypes, Guid[] pInputTypes, object pMedIn, object pPinCategoryIn, bool bRender, bool bOutputNeeded,
            int cOutputTypes, Guid[] pOutputTypes, object pMedOut, object pPinCategoryOut);
    }
}

namespace DirectShowLib.DES
{
    public interface IMediaDet
    {
        int put_Filename(string newVal);
        int get_OutputStreams(out int pVal);
        int get_StreamLength(out double pVal);
    }
}
