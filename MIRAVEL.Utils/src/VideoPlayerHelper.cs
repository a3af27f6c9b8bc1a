/*
 * Answers questions about video files and installed decoders by driving short-lived DirectShow COM
 * objects. GetVideoLength asks a MediaDet object for the stream length in seconds. When that gives
 * zero or throws a COMException, it falls back to GetDuration, which builds a throwaway graph of
 * source, optional YUV filter and null renderer, then reads the graph's duration.
 * GetSearchVideoTypes turns a subtype name into a major/sub type pair. FindDecoderGuid and
 * FindDecoder hand that pair to the filter mapper and walk the matching filters by friendly name.
 * All members are static and share no state beyond the logger.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

using DirectShowLib;
using DirectShowLib.DES;
using MIRAVEL.Utils.ZalteRen;
using Marshal = MIRAVEL.Utils.Marshal;
using System.Diagnostics;

/// <summary>
/// Helper methods for video files and DirectShow video decoders
/// </summary>
public class VideoPlayerHelper
{
    #region Members
    /// <summary>
    /// Logging
    /// </summary>
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    //Guid-s for AVC1 H264
    public static readonly Guid H264Video = new Guid("34363248-0000-0010-8000-00AA00389B71");
    /// <summary>
    /// H264Video is the subtype used for "H264" and MP4V for "MP4"/"MPEG4" in GetSearchVideoTypes.
    /// </summary>
    public static readonly Guid MP4V = new Guid("5634504D-0000-0010-8000-00AA00389B71");

    #endregion Members

    #region Methods
    /// <summary>
    /// Get the Videolength in seconds
    /// </summary>
    /// <param name="aFilename"></param>
    /// <returns></returns>
    public static long GetVideoLength(String aFilename)
    {
        // Stays 0 when MediaDet fails or reports no output streams, and that zero is what triggers
        // the GetDuration fallback below.
        double _Length = 0;

        if (String.IsNullOrEmpty(aFilename))
        {
            // Returns before any COM object is created; AbstractVideoPlayer multiplies this by
            // 1000, so such an entry gets a zero-length time range.
            return 0;
        }

        IMediaDet MediaDet = (IMediaDet)new MediaDet();

        try
        {
            int hr = MediaDet.put_Filename(aFilename);
            if (hr < 0)
            {
                log.ErrorFormat("File {0} is not supprted by MediaDet", aFilename);
                // Turns the failure into an exception; a COMException is swallowed by the catch
                // below, so the method continues into the fallback.
                DsError.ThrowExceptionForHR(hr);
            }

            int _OutputStreams;
            hr = MediaDet.get_OutputStreams(out _OutputStreams);
            DsError.ThrowExceptionForHR(hr);

            log.InfoFormat("Got {0} outputstreams ", _OutputStreams);

            // With zero output streams the length is never asked for, so _Length stays 0 and
            // GetDuration is tried.
            if (_OutputStreams != 0)
            {
                hr = MediaDet.get_StreamLength(out _Length);
                DsError.ThrowExceptionForHR(hr);
            }

        }
        catch (COMException)
        {
            log.Error("Catch MediatDet-Exception. Try with GetDuration");
        }
        finally
        {
            if (MediaDet != null)
            {
                // Runs in finally, so the MediaDet is released on success and on a caught failure
                // alike.
                Marshal.ReleaseComObject(MediaDet);
                MediaDet = null;
            }
        }

        // The fallback also runs when MediaDet reports a length of exactly 0. Exceptions from
        // GetDuration are not caught here and reach the caller.
        if (_Length == 0)
        {
            _Length = GetDuration(aFilename);
        }
        log.Debug("Return GetVideoLength " + _Length.ToString());
        // The cast truncates, e.g. 12.9 seconds becomes 12, which AbstractVideoPlayer then turns
        // into 12000 ms.
        return (long)_Length;
    }

    /// <summary>
    /// Get the duration from the IMediaPosition.Duration-method
    /// </summary>
    /// <param name="FileName"></param>
    /// <returns></returns>
    private static double GetDuration(String FileName)
    {
        if (String.IsNullOrEmpty(FileName))
        {
            return 0;
        }
        IBaseFilter FileSource = null;
        IBaseFilter NullRen = null;
        // mp and mf are casts of this same graph object, so only gb is released in the finally
        // block.
        IFilterGraph2 gb = new FilterGraph() as IFilterGraph2;
        IMediaPosition mp = gb as IMediaPosition;
        IMediaFilter mf = gb as IMediaFilter;


        //Source
        try
        {
            // The graph chooses a source filter for the file; failure throws and skips straight to
            // cleanup.
            DsError.ThrowExceptionForHR(gb.AddSourceFilter(FileName, "MIRAVEL FileFilter", out FileSource));

            //Lets see if there is a YUV filter
            IPin FilterPin = DsFindPin.ByDirection(FileSource, PinDirection.Output, 0);
            //Try do find YUV-filter
            IBaseFilter YUV = null;
            try
            {
                // The YUV filter is optional. If it cannot be created, only a warning is logged
                // and the source pin connects directly to the null renderer.
                YUV = new YUVFilter() as IBaseFilter;
            }
            catch
            {
                log.Warn("YUV wurde nicht gefunden");
            }
            if (YUV != null)
            {
                //We found it. So let's connect it
                log.Debug("Add YUV-Filter to graph");
                int _resYUV = gb.AddFilter(YUV, "MIRAVEL YUV-Filter");
                IPin YUVFilter = DsFindPin.ByDirection(YUV, PinDirection.Input, 0);
                DsError.ThrowExceptionForHR(_resYUV);
                log.Debug("Connect SourceFilter and YUV");
                // IFilterGraph2.Connect may insert intermediate filters to make the source output
                // fit the YUV input.
                int _resYUVFilter = gb.Connect(FilterPin, YUVFilter);
                DsError.ThrowExceptionForHR(_resYUVFilter);
                //Get new Pin
                FilterPin = DsFindPin.ByDirection(YUV, PinDirection.Output, 0);
                DsError.ThrowExceptionForHR(_resYUVFilter);
            }

            //Connect with null renderer
            NullRen = new NullRenderer() as IBaseFilter;
            // The null renderer terminates the chain so the graph is complete without showing any
            // video.
            DsError.ThrowExceptionForHR(gb.AddFilter(NullRen, "MIRAVEL Null renderer"));
            IPin NullPin = DsFindPin.ByDirection(NullRen, PinDirection.Input, 0);
            DsError.ThrowExceptionForHR(gb.Connect(FilterPin, NullPin));

            //Set the new source
            DsError.ThrowExceptionForHR(mf.SetSyncSource(null));

            //Now we get the duration
            double _Duration = 0;
            // The HRESULT is written to the log rather than checked, so a failed call returns the
            // initial 0 seconds.
            log.Error(mp.get_Duration(out _Duration).ToString());
            return _Duration;
        }
        finally
        {
            //Cleanup
            if (FileSource != null)
            {
                // Releases the source filter, null renderer and graph whether the build succeeded
                // or threw; an exception still propagates after cleanup.
                Marshal.ReleaseComObject(FileSource);
                FileSource = null;
            }
            if (NullRen != null)
            {
                Marshal.ReleaseComObject(NullRen);
                NullRen = null;
            }
            if (gb != null)
            {
                log.Debug("ReleaseComObject GraphBuilder");
                Marshal.ReleaseComObject(gb);
                gb = null;
            }
        }//Finally
    }//GetDuration

    /// <summary>
    /// Find the Searchtypes for VideoDecoder in the Registry
    /// </summary>
    /// <param name="aVideoSubtype"></param>
    /// <returns></returns>
    public static System.Guid[] GetSearchVideoTypes(string aVideoSubtype)
    {
        // Index 0 holds the major type and index 1 the subtype, matching the single major/sub pair
        // that EnumMatchingFilters reads.
        Guid[] aMajorTypes = new Guid[2];

        aMajorTypes[0] = MediaType.Video;
        // Matching is case-insensitive, so "mpeg4" maps to MP4V. An unrecognised name such as
        // "AVI" yields MediaSubType.None.
        if (aVideoSubtype.ToUpper(CultureInfo.InvariantCulture) == "MPEG2")
        {
            aMajorTypes[1] = MediaSubType.Mpeg2Video;
        }
        else if (aVideoSubtype.ToUpper(CultureInfo.InvariantCulture) == "MP4" || aVideoSubtype.ToUpper(CultureInfo.InvariantCulture) == "MPEG4")
        {
            aMajorTypes[1] = MP4V;
        }
        else if (aVideoSubtype.ToUpper(CultureInfo.InvariantCulture) == "H264")
        {
            aMajorTypes[1] = H264Video;
        }
        else
        {
            aMajorTypes[1] = MediaSubType.None;
        }
        return aMajorTypes;
    }


    /// <summary>
    /// Find the GUID for a specify Video and Videodecoder
    /// </summary>
    /// <param name="aVideoSubtype"></param>
    /// <returns></returns>
    public static Guid FindDecoderGuid(string aVideoSubtype, string aDecoderName)
    {
        Guid decoder = Guid.Empty;

        //Create the FilterMapper
        IFilterMapper2 mapper2 = null;
        IEnumMoniker enumMoniker = null;

        mapper2 = new FilterMapper2() as IFilterMapper2;

        Guid[] _types = VideoPlayerHelper.GetSearchVideoTypes(aVideoSubtype);

        // Exact match, merit 0 so filters of any merit qualify, input pins required, one type pair
        // taken from _types.
        mapper2.EnumMatchingFilters(out enumMoniker, 0, true/* exact match */, 0/* Merit */, true/* Input*/, 1/* Typecount*/, _types, null, null/*out media*/, false, true, 0, null, null, null);

        Guid riid_propertyBag = typeof(IPropertyBag).GUID;
        Guid riid_baseFilter = typeof(IBaseFilter).GUID;
        IMoniker[] moniker = new IMoniker[1];

        // Next returns 0 (S_OK) while it fetches a moniker; the loop ends on any other result.
        while (enumMoniker.Next(1, moniker, IntPtr.Zero) == 0)
        {
            object Out;
            // The property bag exposes the registered FriendlyName without creating the filter
            // itself.
            moniker[0].BindToStorage(null, null, ref riid_propertyBag, out Out);

            IPropertyBag pbag = (IPropertyBag)Out;

            Marshal.ThrowExceptionForHR(pbag.Read("FriendlyName", out Out, null));

            String _Filtername = Out.ToString();

            //Get the correct decoder
            if (_Filtername == aDecoderName)
            {
                object o;
                // Only a filter whose friendly name matches exactly, case-sensitively, is
                // instantiated to read its class ID.
                moniker[0].BindToObject(null, null, ref riid_baseFilter, out o);
                IBaseFilter BaseFilter = (IBaseFilter)o;
                // The loop does not break, so if several filters share the name, the last one's
                // class ID is returned. decoder stays Guid.Empty when none match.
                BaseFilter.GetClassID(out decoder);

                if (BaseFilter != null)
                {
                    Marshal.ReleaseComObject(BaseFilter);
                }
            }

            //Cleanup

            if (pbag != null)
            {
                Marshal.ReleaseComObject(pbag);
            }
            // Each fetched moniker is released per iteration, because the array slot is
            // overwritten by the next call to Next.
            if (moniker[0] != null)
            {
                Marshal.ReleaseComObject(moniker[0]);
            }
        }
        //Cleanup
        if (mapper2 != null)
        {
            Marshal.ReleaseComObject(mapper2);
        }

        if (enumMoniker != null)
        {
            Marshal.ReleaseComObject(enumMoniker);
        }

        return decoder;
    }

    /// <summary>
    /// Finds the FriendlyName of a decoder whom we can use for a specific videotype
    /// </summary>
    /// <param name="aVideoSubtype"></param>
    /// <returns></returns>
    public static List<String> FindDecoder(string aVideoSubtype)
    {
        List<String> decoderlist = new List<string>();
        //Create the FilterMapper
        IFilterMapper2 mapper2 = null;
        IEnumMoniker enumMoniker = null;

        mapper2 = new FilterMapper2() as IFilterMapper2;

        Guid[] _types = VideoPlayerHelper.GetSearchVideoTypes(aVideoSubtype);

        mapper2.EnumMatchingFilters(out enumMoniker, 0/*Flags*/, true/* exact match */, 0/* Merit */, true/* Input*/, 1/* Typecount*/, _types, null, null/*out media*/, false, true, 0, null, null, null);

        Guid riid_propertyBag = typeof(IPropertyBag).GUID;
        IMoniker[] moniker = new IMoniker[1];

        while (enumMoniker.Next(1, moniker, IntPtr.Zero) == 0)
        {
            object Out;
            moniker[0].BindToStorage(null, null, ref riid_propertyBag, out Out);

            IPropertyBag pbag = (IPropertyBag)Out;

            Marshal.ThrowExceptionForHR(pbag.Read("FriendlyName", out Out, null));

            String _Filtername = Out.ToString();
            String upperFilterName;

            upperFilterName = _Filtername.ToUpper(CultureInfo.InvariantCulture);

            //Get the correct decodert
            if (upperFilterName.Contains("DECODER") && !upperFilterName.EndsWith("DMO"))
            {
                // The list keeps the original casing, so the names can be passed unchanged to
                // FindDecoderGuid.
                decoderlist.Add(_Filtername);
            }

            //Cleanup
            if (pbag != null)
            {
                Marshal.ReleaseComObject(pbag);
            }

            if (moniker[0] != null)
            {
                Marshal.ReleaseComObject(moniker[0]);
            }
        }
        //Cleanup
        if (mapper2 != null)
        {
            Marshal.ReleaseComObject(mapper2);
        }

        if (enumMoniker != null)
        {
            Marshal.ReleaseComObject(enumMoniker);
        }

        return decoderlist;
    }
    #endregion Methods
}
