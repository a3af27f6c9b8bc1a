/*
 * Converts one video file into another by building and running a DirectShow filter graph, and
 * reports progress, completion and cancellation through events. SetSourceFile first renders the
 * source automatically with every candidate demultiplexer in the graph, to learn which one the
 * graph builder picks. It then clears the graph and wires an explicit chain: source,
 * demultiplexer, decoder, colour converter, callback filter, colour converter, text overlay, an
 * optional smart tee with a preview renderer, encoder, multiplexer and file writer. Run starts a
 * media event thread and then the graph. The callback filter's per-second event drives the
 * percentage, the position events, the overlay and cancellation. The end-of-stream event checks
 * the output and may restart the graph before raising OnComplete, so SetSourceFile must succeed
 * before Run is called.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Runtime.InteropServices;
using DirectShowLib;
using log4net;
using MIRAVEL.Utils.ZalteRen;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.ExceptionHandling;
using MIRAVEL.Utils.LeadTools;
using System.Reflection;

namespace MIRAVEL.Utils.Utils
{
    /// <summary>
    /// Diese Klasse stellt einen Transcoder bereit
    /// </summary>
    public class TranscoderMachine : MiravelGraphBuilder, ITranscoderMachine
    {
        #region Data members

        /// <summary>
        /// Maximale Anzahl von versuchen das vollständige Transcodieren sicher zustellen
        /// </summary>
        const int MAXCOUNT_TRY_AGAIN = 3;
        
        /// <summary>
        /// minimale Filegröße ist >= 12345 Bytes.
        /// </summary>
        const long MINIMUM_FILESIZE = 12345;
        
        /// <summary>
        /// Machine für Textoverlay
        /// </summary>
        private IDSTextoverlayMachine m_TextoverlayMachine;
            
        /// <summary>
        /// Durchlaufend Aktuelle Prozent
        /// </summary>
        private int m_CurrentPercent = 0;

        /// <summary>
        /// MIRAVEL: Transcoder
        /// </summary>
        IEncoderFilter encoder;

        /// <summary>
        /// Callback filter, to increment the second 
        /// </summary>
        MiravelLeadToolsCallBack callBackFilter;

        /// <summary>
        /// ManualResetEvent
        /// </summary>
        private ManualResetEvent m_ManualResetEvents;

        /// <summary>
        /// Media Event Loop
        /// </summary>
        private miravelMediaEvent m_EventWait;

        /// <summary>
        /// Medius  Event Loop Thread
        /// </summary>
        private Thread m_MediaEventThread;

        /// <summary>
        /// Media Seeking
        /// </summary>
        private IMediaSeeking m_MediaSeeking;

        /// <summary>
        /// Falls das vollständige Transcodieren mal verhaut, darf es so oft versucht werden.
        /// </summary>
        private int m_ErrorNotFinished;

        /// <summary>
        /// Fenster Handle zum Preview
        /// </summary>
        private IntPtr m_PreviewWindowHandle = IntPtr.Zero;
        
        /// <summary>
        /// Dauer des StreamFileReader (Video)
        /// </summary>
        private long m_Duration = -1;
        
        /// <summary>
        /// Der Transcoder ist beschäftigt
        /// </summary>
        private bool m_Busy;

        /// <summary>
        /// Die Transcodierung soll abgebrochen werden
        /// </summary>
        private bool m_CancelWanted;

        /// <summary>
        /// Momentante Transcodiert Datei
        /// </summary>
        private string m_CurrentFile = "";

        #endregion
                
        #region Constructor

        /// <summary>
        /// Ctor
        /// </summary>
        public TranscoderMachine()
            : base()
        {
            // Create has an empty body, so this constructor does only what the base constructor
            // does.
            Create();
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="AHwndHandle"></param>
        public TranscoderMachine( IntPtr AHwndHandle )
            : base( AHwndHandle )
        {
            Create();
            // A non-zero handle stored here makes SetSourceFile add a smart tee and a VMR9 preview
            // branch that is drawn into this window.
            m_PreviewWindowHandle = AHwndHandle;
        }

        /// <summary>
        /// Gibt den Filtergraphen frei
        /// </summary>
        public override void ReleaseFilterGraph()
        {
            // Aufruf der Parentklasse
            base.ReleaseFilterGraph();

            // Soeking-Objekt freigeben, falls vorhanden
            if (m_MediaSeeking != null)
            {
                // The seeking interface comes from casting the graph builder in SetSourceFile;
                // nulling the field stops a later call from releasing it a second time.
                Marshal.ReleaseComObject(m_MediaSeeking);
                m_MediaSeeking = null;
            }
        }

        /// <summary>
        /// Public and empty; both constructors call it.
        /// </summary>
        public void Create()
        {
            
        }

        /// <summary>
        /// Machine für den Textoverlay
        /// </summary>
        public IDSTextoverlayMachine TextoverlayMachine
        {
            get { return m_TextoverlayMachine; }
            // No null check here, but SetSourceFile calls Create on this machine without one; a
            // null machine throws inside its try block, so SetSourceFile returns false.
            set { m_TextoverlayMachine = value; }
        }

        /// <summary>
        /// Aktuelle Sekunden
        /// </summary>
        public int CurrentSecond
        {
            get
            {
                // callBackFilter is assigned only in SetSourceFile, so reading this before a graph
                // has been built throws a NullReferenceException.
                return callBackFilter.CurrentSecond;
            }
        }

        /// <summary>
        /// Aktuelle ProgressPercent zur Seekbar des Transcoders
        /// </summary>
        public int CurrentPercent
        {
            // Reset to 0 by SetSourceFile and changed only by UpdatePercent, which caps it at 100.
            get { return m_CurrentPercent; }
        }

        /// <summary>
        /// Verarbeitung kompletet
        /// </summary>
        public event EventHandler OnComplete;

        /// <summary>
        /// Position des Playing hat sich geändert
        /// </summary>
        public event EventHandler OnPositionChange;

        /// <summary>
        /// Prozent des Playing hat sich geändert
        /// </summary>
        public event EventHandler OnPercentChange;

        /// <summary>
        /// Die Verarbeitung startet wieder von vorne (VMR9 Device wurde geändert, z.B. bei MultiMonitor / Virtuall Desktop!)
        /// </summary>
        public event EventHandler OnInfoStartAgain;

        #endregion

        #region Overrides

        /// <summary>
        /// Sucht den richtigen Demultiplexer
        /// </summary>
        /// <returns></returns>
        private EDemultiplexerFilter FindOutTheRightDemultiplexerFilterWhileRenderPin( string aSourceFile, EShootingFormat aShootingFormat, bool aIsHD )
        {
            // Probing pass: it adds a source filter, all candidate demultiplexers and the decoder,
            // then lets Render pick the chain; the caller removes every filter afterwards and
            // builds the real graph itself.
            EDemultiplexerFilter demultiplexerFilter_ = EDemultiplexerFilter.Unknown;
            IBaseFilter sourceFilter;          
            // Non-zero HRESULTs are logged, but DsError.ThrowExceptionForHR throws only for
            // failure codes, so success codes such as S_FALSE pass with just a log entry.
            int hr = m_GraphBuilder.AddSourceFilter( aSourceFile, "MIRAVEL FileSource", out sourceFilter );
            if( hr != 0 && log.IsErrorEnabled )
            {
                log.Error( "m_GraphBuilder.AddSourceFilter( aSourceFile, \"MIRAVEL FileSource\", out sourceFilter );  hr = " + hr.ToString() );
            }
            DsError.ThrowExceptionForHR( hr );
            // Takes the source filter's first output pin (index 0); Render and the later
            // ConnectedTo query both start from it.
            IPin sourceFileOutputPin_ = DsFindPin.ByDirection( sourceFilter, PinDirection.Output, 0 );

            // Isomes Demultiplexer Filter
            MiravelLeadToolsIsoDemultiplexer leadToolsIsoDemultiplexerFilter_ = new MiravelLeadToolsIsoDemultiplexer();
            // Filters already in the graph are tried first by intelligent connect, so adding the
            // candidates beforehand lets Render choose among them.
            AddFilter( leadToolsIsoDemultiplexerFilter_ );

            // MPEG Transport Stream Demultiplexer Filter
            MiravelLeadToolsMpegTransportDemultiplexer leadToolsMpegTransportDemultiplexerFilter_ = new MiravelLeadToolsMpegTransportDemultiplexer();
            AddFilter( leadToolsMpegTransportDemultiplexerFilter_ );

            // AVI-Splitter
            miravelAviSplitter aviSplitter_ = new miravelAviSplitter();
            AddFilter( aviSplitter_ );

            // Mainconcept MP4 Demultiplexer Filter
            miravelMainConceptMP4Demultiplexer mp4DemultiplexerFilter_ = new miravelMainConceptMP4Demultiplexer();
            // The MP4 demultiplexer becomes a candidate only if its COM filter was created and it
            // reports itself valid; otherwise Render cannot choose it, and the identity check
            // below cannot match it.
            if( mp4DemultiplexerFilter_.BaseFilter != null && mp4DemultiplexerFilter_.IsValid )
            {
                AddFilter( mp4DemultiplexerFilter_ );
            }

            // Dekoder MPEG2 / MPEG4 / H.264
            IibakFilterInOut decoderFilter_ = CreateDecoderFilter( aShootingFormat, aIsHD );
            // A missing decoder fails the probe with the same exception the real build would
            // raise, so an unsupported format is rejected before the graph is wired.
            if( decoderFilter_ == null || !decoderFilter_.IsValid )
            {
                throw new Exception( string.Format( resMessageText.Error_Transcoder_No_Decoder, aShootingFormat ) );
            }
            AddFilter( decoderFilter_ );
            
            // Connect file-source with demultiplex-filter || multiplex-filter || dekoder-filter
            // Renderfilter automaticly
            hr = m_GraphBuilder.Render( sourceFileOutputPin_ );
            if( hr != 0 && log.IsErrorEnabled )
            {
                log.Error( "m_GraphBuilder.Render( iPinOutSource );  hr = " + hr.ToString() );
            }
            DsError.ThrowExceptionForHR( hr );

            // Check which demultiplexer filter will be connected
            IPin connectedPin_;
            // The pin on the far side of the source output belongs to the filter Render chose;
            // QueryPinInfo gives that owning filter.
            sourceFileOutputPin_.ConnectedTo( out connectedPin_ );
            PinInfo pinInfo_;
            connectedPin_.QueryPinInfo( out pinInfo_ );

            // The owning filter is compared by reference with each candidate's base filter in the
            // order shown, and the first match decides the enum value.
            if( pinInfo_.filter == leadToolsIsoDemultiplexerFilter_.BaseFilter )
            {
                demultiplexerFilter_ = EDemultiplexerFilter.Iso;
            }
            else if( pinInfo_.filter == leadToolsMpegTransportDemultiplexerFilter_.BaseFilter )
            {
                demultiplexerFilter_ = EDemultiplexerFilter.MpegTransport;
            }
            else if( pinInfo_.filter == aviSplitter_.BaseFilter )
            {
                demultiplexerFilter_ = EDemultiplexerFilter.AviSplitter;
            }
            else if( pinInfo_.filter == mp4DemultiplexerFilter_.BaseFilter )
            {
                demultiplexerFilter_ = EDemultiplexerFilter.MainConceptMP4Demultiplexer;
            }
            else
            {
                // Unknown demultiplexer filter:
                FilterInfo filterInfo_;
                // No candidate matched, so the connected filter's name and the whole filter list
                // are logged and Unknown is returned; the caller then connects the source straight
                // to the decoder.
                pinInfo_.filter.QueryFilterInfo( out filterInfo_ );
                log.Error( "Unbekanntes Demultiplexer-Filter! Filtername: " + filterInfo_.achName );
                // log all filters:
                List<string> filterList_ = GetFilterListe();
                StringBuilder sb = new StringBuilder();
                foreach( var filterName_ in filterList_ )
                {
                    sb.AppendLine( filterName_ );
                }
                log.Error( "Filter-Kollektion: " + System.Environment.NewLine + sb );
            }

            return demultiplexerFilter_;
        }

        /// <summary>
        /// Erstellt das Dekoder Filter
        /// </summary>
        /// <returns></returns>
        private IibakFilterInOut CreateDecoderFilter(EShootingFormat aShootingFormat, bool aIsHD )
        {
            // Only H264, IsoMpeg2 and IsoMpeg4 get a decoder; any other format returns null, and
            // both callers turn that into an exception with the no-decoder message.
            switch( aShootingFormat )
            {
                case EShootingFormat.H264:
                    return new MiravelLeadToolsH264Decoder();
                case EShootingFormat.IsoMpeg2:
                    return new MiravelLeadToolsMPEG2Decoder();
                case EShootingFormat.IsoMpeg4:
                    return new MiravelLeadToolsMPEG4Decoder();
            }
            return null;
        }

        /// <summary>
        /// Erstellt das Encoding Filter H264 | MPEG-1/2 | MPEG-4
        /// </summary>
        /// <returns></returns>
        private IEncoderFilter CreateEncoderFilter(EShootingFormat aShootingFormat)
        {
            // Same three-way mapping as the decoder; a null result makes SetSourceFile throw with
            // the no-encoder message.
            switch( aShootingFormat )
            {
                case EShootingFormat.H264:
                    return new MiravelLeadToolsH264Encoder();
                case EShootingFormat.IsoMpeg2:
                    return new MiravelLeadToolsMPEG2Encoder();
                case EShootingFormat.IsoMpeg4:
                    return new MiravelLeadToolsMPEG4Encoder();
            }
            return null;
        }

        /// <summary>
        /// Erstellt das Multiplexer Filter
        /// </summary>
        /// <returns></returns>
        private IibakFilterInOut CreateMultiplexerFilter(EShootingFormat aShootingFormat)
        {
            // MPEG-2 gets its own multiplexer, while H.264 and MPEG-4 share the ISO multiplexer,
            // told which one to write through OutputFormat.
            switch( aShootingFormat )
            {
                case EShootingFormat.IsoMpeg2:
                    return new MiravelLeadToolsMPEG2Multiplexer();
                case EShootingFormat.H264:
                case EShootingFormat.IsoMpeg4:
                    return new MiravelLeadToolsIsoMultiplexer() { OutputFormat = aShootingFormat };
            }
            return null;
        }

        /// <summary>
        /// Setzt den Datei-Quellpfad des 
        /// </summary>
        /// <param name="aSourceFile">Quelldatei</param>
        /// <param name="aDestinationFile">Zieldatei</param>
        /// <param name="aShootingFormat">Format</param>
        /// <param name="aBitrate">Bitrate</param>
        /// <returns></returns>
        public bool SetSourceFile(string aSourceFile, string aDestinationFile, EShootingFormat aShootingFormat, int aBitrate, bool aIsHD )
        {
            // für den aktuellen Logeintrag der Debugausgabe
            m_CurrentFile = aDestinationFile;
            
            // m_CurrentFile, set just above, is also the file that TranscodeComplete measures and
            // that the retry log entries name.
            log.Debug( MethodBase.GetCurrentMethod().Name + ":  aDestinationFile = " + aDestinationFile );

            // Denke ich hier erst mal gut aufgehoben
            m_Busy = false;
            // -1 marks the duration as unknown; CallBackFilter_OnSecondChanged fetches it on the
            // first tick, and UpdatePercent does nothing until then.
            m_Duration = -1;
            m_CurrentPercent = 0;
            // Clears a cancel request left from an earlier run, so it cannot stop the new graph on
            // its first tick.
            m_CancelWanted = false;

            // Wenn schon was da ist, dann erst mal weg damit.
            ReleaseFilterGraph();

            // Clear/Aufräumen von alle nicht mehr benötigten Objekten
            GC.Collect();

            // Neuer Filter Graph
            CreateGraphBuilder();

            // If the freshly created graph is not valid, the method returns false before touching
            // any filters.
            if( !this.IsValid )
            {
                return false;
            }

            try
            {
                // First pass: the probe graph reveals which demultiplexer suits this file, and it
                // is emptied right afterwards.
                EDemultiplexerFilter demultiplexerFilter_ = FindOutTheRightDemultiplexerFilterWhileRenderPin( aSourceFile, aShootingFormat, aIsHD ); 

                // Alle Filter der Suche wieder entfernen
                RemoveAllFilter();
                
                // Add source filter
                IBaseFilter sourceFilter;          
                // Second pass starts from a new source filter, because RemoveAllFilter also
                // dropped the one added by the probe.
                int hr = m_GraphBuilder.AddSourceFilter( aSourceFile, "MIRAVEL FileSource", out sourceFilter );
                if( hr != 0 && log.IsErrorEnabled )
                {
                    log.Error( "m_GraphBuilder.AddSourceFilter( aSourceFile, \"MIRAVEL FileSource\", out sourceFilter );  hr = " + hr.ToString() );
                }
                DsError.ThrowExceptionForHR( hr );

                // Dekoder
                IibakFilterInOut decoderFilter_ = CreateDecoderFilter(aShootingFormat, aIsHD);
                // The decoder is created again for the same reason: the probe's instance was
                // removed with the other filters.
                if( decoderFilter_ == null || !decoderFilter_.IsValid )
                {
                    throw new Exception( string.Format( resMessageText.Error_Transcoder_No_Decoder, aShootingFormat ) );
                }
                AddFilter( decoderFilter_ );

                // As in the probe, output pin 0 of the source is the one connected onward.
                IPin sourceFileOutputPin_ = DsFindPin.ByDirection( sourceFilter, PinDirection.Output, 0 );
                
                // Connect and add the next filter
                if( demultiplexerFilter_ != EDemultiplexerFilter.Unknown )
                {
                    // A fresh demultiplexer of the detected kind is built, because the probe's
                    // instances were removed from the graph.
                    IibakFilterInOut demuxFilter_ = null;
                    if( demultiplexerFilter_ == EDemultiplexerFilter.Iso )
                    {
                        demuxFilter_ = new MiravelLeadToolsIsoDemultiplexer();
                    }
                    else if( demultiplexerFilter_ == EDemultiplexerFilter.MpegTransport )
                    {
                        demuxFilter_ = new MiravelLeadToolsMpegTransportDemultiplexer();
                    }
                    else if( demultiplexerFilter_ == EDemultiplexerFilter.AviSplitter )
                    {
                        demuxFilter_ = new miravelAviSplitter();
                    }
                    else if( demultiplexerFilter_ == EDemultiplexerFilter.MainConceptMP4Demultiplexer )
                    {
                        demuxFilter_ = new miravelMainConceptMP4Demultiplexer();
                    }
                    else
                    {
                        // Reached only for an enum value other than the four handled; it logs,
                        // then throws the no-demultiplexer message, which the catch below turns
                        // into a false return.
                        log.Error( string.Format( resMessageText.Error_Transcoder_No_Demultiplexer, aShootingFormat ) );
                        throw new Exception( string.Format( resMessageText.Error_Transcoder_No_Demultiplexer, aShootingFormat ) );
                    }

                    // The filter must be in the graph before any of its pins can be connected.
                    AddFilter( demuxFilter_ );

                    // Connect csource file -> demuliplexer
                    hr = m_GraphBuilder.Connect( sourceFileOutputPin_, demuxFilter_.PinInput );
                    if( hr != 0 && log.IsErrorEnabled )
                    {
                        log.Error( "m_GraphBuilder.ConnectVideoOutputPin( iPinOutSource, decoder.PinInput );  hr = " + hr.ToString() );
                    }
                    DsError.ThrowExceptionForHR( hr );

                    // Pins are re-read after the input is connected, so that VideoPinOutput
                    // reflects what the demultiplexer exposes once it knows its input.
                    demuxFilter_.UpdatePins();
                    // Connect demuliplexer -> dekoder
                    Connect( demuxFilter_.VideoPinOutput, decoderFilter_.PinInput, demuxFilter_.FriendlyName, decoderFilter_.FriendlyName );
                }
                else
                {
                    // Connect file-source with dekoder-filter
                    hr = m_GraphBuilder.Connect( sourceFileOutputPin_, decoderFilter_.PinInput );
                    if( hr != 0 && log.IsErrorEnabled )
                    {
                        log.Error( "m_GraphBuilder.ConnectVideoOutputPin( iPinOutSource, decoder.PinInput );  hr = " + hr.ToString() );
                    }
                    DsError.ThrowExceptionForHR( hr );
                }

                // A decoder that had no output pin before its input was connected gets its pins
                // re-read, so the converter connection below has a pin to use.
                if( decoderFilter_.PinOutput == null )
                {
                    // render the decoder
                    decoderFilter_.UpdatePins();
                }


                // add call back filter
                callBackFilter = new MiravelLeadToolsCallBack();
                // This subscription drives all progress reporting: each tick updates the
                // percentage, raises OnPositionChange, feeds the overlay and checks for
                // cancellation.
                callBackFilter.OnSecondChanged += CallBackFilter_OnSecondChanged;
                AddFilter( callBackFilter );
                
                // add ColorSpace-Convert-Filter
                miravelLeadToolsColorSpaceConverter converter_1 = new miravelLeadToolsColorSpaceConverter();
                // The chain built next is decoder, converter_1, callback filter, converter_2, so
                // the callback filter sits between two colour-space converters.
                AddFilter( converter_1 );

                //C O N N E C T   D E C O D E R
                ConnectVideoOutputPin( decoderFilter_, converter_1 );
                
                // Connect ColorSpace-Convert-Filter -> call back filter
                ConnectVideoOutputPin( converter_1, callBackFilter );
                
                // add ColorSpace-Convert-Filter
                miravelLeadToolsColorSpaceConverter converter_2 = new miravelLeadToolsColorSpaceConverter();
                // A second converter follows the callback filter, and its output feeds the text
                // overlay.
                AddFilter( converter_2 );

                // C A L L   B A C K
                ConnectVideoOutputPin( callBackFilter, converter_2 );

                // add texteoverlay
                IPin textOverlayVideoPinOutput;
                // The overlay machine adds its own filters to this graph, starting at
                // converter_2's output, and returns the pin the encoder branch continues from.
                m_TextoverlayMachine.Create( m_GraphBuilder, converter_2.VideoPinOutput, out textOverlayVideoPinOutput );
                
                // Wenn ein PreviewWindowHandle vorhanden ist, dann wird eine Vorschau erstellt
                IPin captureVideoPin_;
                // Without a preview window the overlay output goes straight to the encoder;
                // otherwise a smart tee splits it.
                if( m_PreviewWindowHandle == IntPtr.Zero )
                {
                    captureVideoPin_ = textOverlayVideoPinOutput;
                }
                else
                {
                    // The smart tee's capture pin feeds the encoder, and its preview pin is
                    // rendered to the VMR9 added next.
                    miravelSmartTee smartTee = new miravelSmartTee();
                    AddFilter( smartTee );
                    hr = m_GraphBuilder.Connect( textOverlayVideoPinOutput, smartTee.PinInput );
                    if( hr != 0 && log.IsErrorEnabled )
                    {
                        log.Error( "m_GraphBuilder.ConnectVideoOutputPin( iPinOutTextovelay, smartTee.PinInput );  hr = " + hr.ToString() );
                    }
                    DsError.ThrowExceptionForHR( hr );
                    captureVideoPin_ = smartTee.PinCapture;

                    // Preview Video Renderer
                    miravelVMR9 vmr9Renderer = new miravelVMR9();
                    AddFilter( vmr9Renderer );
                    // Because the VMR9 is already in the graph, Render on the preview pin can end
                    // at it.
                    hr = m_GraphBuilder.Render( smartTee.PinPreview );
                    if( hr != 0 && log.IsErrorEnabled )
                    {
                        log.Error( "m_GraphBuilder.Render( smartTee.PinPreview );  hr = " + hr.ToString() );
                    }
                    DsError.ThrowExceptionForHR( hr );
                    // Vorschau-Window zuweisen
                    hr = m_VideoWindow.put_Owner( m_PreviewWindowHandle );
                    if( hr != 0 && log.IsErrorEnabled )
                    {
                        log.Error( "m_VideoWindow.put_Owner( m_PreviewWindowHandle );  hr = " + hr.ToString() );
                    }
                    DsError.ThrowExceptionForHR( hr );
                    // Vorschau-Window Style zuweisen
                    hr = m_VideoWindow.put_WindowStyle( ( WindowStyle.Child | WindowStyle.ClipChildren | WindowStyle.ClipSiblings ) );
                    if( hr != 0 && log.IsErrorEnabled )
                    {
                        log.Error( "m_VideoWindow.put_WindowStyle( ( WindowStyle.Child | WindowStyle.ClipChildren | WindowStyle.ClipSiblings ) );  hr = " + hr.ToString() );
                    }
                    DsError.ThrowExceptionForHR( hr );
                    // Fenstergröße des Preview-Window
                    hr = m_VideoWindow.SetWindowPosition( 0, 0, 368, 276 );
                    if( hr != 0 && log.IsErrorEnabled )
                    {
                        log.Error( "m_VideoWindow.SetWindowPosition( 0, 0, 368, 276 );  hr = " + hr.ToString() );
                    }
                    DsError.ThrowExceptionForHR( hr );
                    // Vorschau-Window sichtbar schalten
                    hr = m_VideoWindow.put_Visible( OABool.True );
                    if( hr != 0 && log.IsErrorEnabled )
                    {
                        log.Error( "m_VideoWindow.put_Visible( OABool.True );  hr = " + hr.ToString() );
                    }
                    DsError.ThrowExceptionForHR( hr );
                }
                
                // add encoder filter
                encoder = CreateEncoderFilter(aShootingFormat);
                // The encoder is kept in a field because GetCUDAInfo and EncoderFilter read it
                // after the build.
                if( encoder == null || !encoder.IsValid )
                {
                    throw new Exception( string.Format( resMessageText.Error_Transcoder_No_Encoder, aShootingFormat ) );
                }
                AddFilter( encoder );

                // Set bitrate
                encoder.Bitrate = aBitrate;

                // add multiplexer filter
                IibakFilterInOut multiplexerFilter_ = CreateMultiplexerFilter(aShootingFormat);
                if( multiplexerFilter_ == null || !multiplexerFilter_.IsValid )
                {
                    throw new Exception( string.Format( resMessageText.Error_Transcoder_No_Multiplexer, aShootingFormat ) );
                }
                AddFilter( multiplexerFilter_ );
                
                MiravelFileWriter fileWriter = new MiravelFileWriter();
                AddFilter( fileWriter );
                // The destination path is given to the file writer after it joins the graph;
                // TranscodeComplete later reads the size of the same path through m_CurrentFile.
                fileWriter.SetFileName( aDestinationFile );


                // C O N N E C T   E N C O D E R

                hr = m_GraphBuilder.Connect( captureVideoPin_, encoder.PinInput );
                if( hr != 0 && log.IsErrorEnabled )
                {
                    log.Error( "m_GraphBuilder.ConnectVideoOutputPin( iPinEncoderInput, encoder.PinInput );  hr = " + hr.ToString() );
                }
                DsError.ThrowExceptionForHR( hr );

                // Connect encoder -> Multiplexer
                ConnectVideoOutputPin( encoder, multiplexerFilter_);


                // Final link, from the multiplexer output into the file writer.
                Connect( multiplexerFilter_.PinOutput, fileWriter.PinInput, multiplexerFilter_.FriendlyName, fileWriter.FriendlyName );

                // Get interface to use Media seek. We have to release them as well
                m_MediaSeeking = m_GraphBuilder as IMediaSeeking;
               
                return true;
            }
            catch( Exception ex )
            {
                // Fehlermeldung loggen
                if( log.IsErrorEnabled )
                {
                    // Any exception thrown while building lands here, including the no-decoder,
                    // no-encoder, no-multiplexer and HRESULT exceptions.
                    log.Error( MethodBase.GetCurrentMethod().Name + ":" );
                    log.Error( ExceptionHelper.GetErrorMessageWithInnerExceptionMessages( ex ) );
                    log.Error( "Stacktrace:" );
                    log.Error( ex.StackTrace );
                }

                // The message is kept in the base class's error string so a caller that only gets
                // false can still read why.
                m_ErrorString = ex.Message;
                // The half-built graph is released, together with the seeking interface through
                // the override, so the next SetSourceFile starts empty.
                this.ReleaseFilterGraph();
                return false;
            }
        }

        /// <summary>
        /// Fügt Filter zum Graphen hinzu
        /// </summary>
        /// <param name="aFilter"></param>
        private void AddFilter( IibakFilter aFilter )
        {
            // Each filter joins the graph under its FriendlyName, which is also the name used in
            // the log messages.
            int hr = m_GraphBuilder.AddFilter( aFilter.BaseFilter, aFilter.FriendlyName );
            if( hr != 0 && log.IsErrorEnabled )
            {
                log.Error( "m_GraphBuilder.AddFilter( " + aFilter.FriendlyName + " );  hr = " + hr.ToString() );
            }
            DsError.ThrowExceptionForHR( hr );
        }

        /// <summary>
        /// Verbindet Videopins
        /// </summary>
        /// <param name="aFilterOutputPin"></param>
        /// <param name="aFilterInputPin"></param>
        private void ConnectVideoOutputPin( IibakFilterInOut aFilterOutputPin, IibakFilterInOut aFilterInputPin )
        {
            // Links the output filter's VideoPinOutput to the input filter's PinInput; it is used
            // for filters whose video output is the one to follow.
            Connect( aFilterOutputPin.VideoPinOutput, aFilterInputPin.PinInput, aFilterOutputPin.FriendlyName, aFilterInputPin.FriendlyName );
        }

        /// <summary>
        /// Verbindet Pins
        /// </summary>
        /// <param name="aFilterOutputPin"></param>
        /// <param name="aFilterInputPin"></param>
        /// <param name="aFilterOutputName"></param>
        /// <param name="aFilterInputName"></param>
        private void Connect( IPin aFilterOutputPin, IPin aFilterInputPin, string aFilterOutputName, string aFilterInputName )
        {
            // IGraphBuilder.Connect may insert intermediate filters when the two pins cannot
            // connect directly; a failure is logged with both filter names, then thrown.
            int hr = m_GraphBuilder.Connect( aFilterOutputPin, aFilterInputPin );
            if( hr != 0 && log.IsErrorEnabled )
            {
                log.Error( "m_GraphBuilder.ConnectVideoOutputPin( " + aFilterOutputName + ".PinOutput, " + aFilterInputName + ".PinInput );  hr = " + hr.ToString() );
            }
            DsError.ThrowExceptionForHR( hr );
        }

        #endregion

        #region Methoden

        /// <summary>
        /// A pending cancel is checked first, so Cancel takes effect only at the next tick of the
        /// callback filter; that tick is consumed by CancelIntern and reports no progress.
        /// </summary>
        private void CallBackFilter_OnSecondChanged( long aCurrentFrame )
        {
            // Transcodieren zurücknehmen?
            if( m_CancelWanted )
            {
                CancelIntern();
                // Momentante Transcodierung muß hiemit zurückgenommen werden
                return;
            }            

            // Duratione bestimmen
            if( m_Duration == -1 )
            {
                // GetDuration returns 100-nanosecond units, and integer division by 10,000,000
                // gives whole seconds, e.g. 1,234,567,890 becomes 123.
                int hr = m_MediaSeeking.GetDuration( out m_Duration );
                m_Duration = m_Duration / 10000000;
                DsError.ThrowExceptionForHR( hr );
            }

            // Durchlaufend den Wert aktualisieren
            UpdatePercent();

            // Raise OnPositionChange
            if( OnPositionChange != null )
            {
                // OnPositionChange fires on every tick, while OnPercentChange fires from
                // UpdatePercent only when the rounded value changes.
                OnPositionChange.Invoke( this, EventArgs.Empty );
            }

            // Textoverlay Aktualisieren
            if( m_TextoverlayMachine != null )
            {
                // The overlay is given the current second for every tick so its counter follows
                // the video.
                m_TextoverlayMachine.VideoCounterChanged( callBackFilter.CurrentSecond );
            }
        }

        /// <summary>
        /// Berechnung des Prozent und raise OnProgressPercentChange bei Unterschied.
        /// </summary>
        private void UpdatePercent()
        {
            // Example: 45 seconds into a 120-second file gives 4500 / 120 = 37.5, which Math.Round
            // rounds to even, giving 38; values above 100 are capped.
            if( m_Duration != -1 )
            {
                int percent = ( int )Math.Round( ( CurrentSecond * 100 ) / ( double )m_Duration );
                if( percent > 100 )
                {
                    percent = 100;
                }
                // The event is raised only when the rounded percentage changes, so subscribers see
                // at most one event per percent step.
                if( percent != m_CurrentPercent )
                {
                    m_CurrentPercent = percent;

                    // Raise OnPercentChange
                    if( OnPercentChange != null )
                    {
                        OnPercentChange.Invoke( this, EventArgs.Empty );
                    }
                }
            }
        }

        /// <summary>
        /// Video Status finished
        /// </summary>
        /// <param name="aSender"></param>
        void m_EventWait_OnVideoFinished( object aSender )
        {
            // The graph is stopped before the output file is checked, and before any restart from
            // position zero.
            m_MediaControl.Stop();

            long fileSize;
            // TranscodeComplete runs first in the condition, so fileSize is always set; after
            // MAXCOUNT_TRY_AGAIN (3) failed checks the counter stops further retries and the code
            // falls through to completion.
            if( !this.TranscodeComplete( out fileSize ) &&
                m_ErrorNotFinished < MAXCOUNT_TRY_AGAIN )
            {
                m_ErrorNotFinished++;
                log.Error( m_ErrorNotFinished.ToString() + ". Fehler beim Transcodieren!" );
                log.Error( "Datei: " + m_CurrentFile );
                log.Error( "Dateigröße = " + fileSize );               
                log.Error( "Transcodieren unvollständing (" + m_CurrentPercent.ToString() + "%)! Noch mal versuchen..." );
                // A retry seeks back to zero and reruns the same graph; the event thread stays
                // alive, so this handler fires again at the next end of stream.
                m_MediaSeeking.SetPositions( 0, AMSeekingSeekingFlags.AbsolutePositioning, 0, AMSeekingSeekingFlags.NoPositioning );
                m_MediaControl.Run();
                return;
            }

            // Media Event Wait kill it!
            if( m_ManualResetEvents != null )
            {
                // Die beiden Asynchronität kollaborieren nicht kooperativ. Reihenfolge ist wichtig!
                log.Debug( "Close MediaEventThread" );
                // Abort is set before the wait handle is signalled, so the event loop sees it when
                // it wakes; the loop below signals again every 10 ms until the thread ends.
                m_EventWait.Abort = true;
                log.Debug( "Signal MediaEventThread" );
                m_ManualResetEvents.Set();
                while( !m_MediaEventThread.Join( 10 ) )
                {
                    log.Debug( "Wait for the Thread and send signal" );
                    m_ManualResetEvents.Set();
                }
            }

            // Nun geht es weiter
            m_Busy = false;            

            // Raise OnComplete
            if( OnComplete != null )
            {
                // OnComplete receives the sender passed in by the media event, not this
                // transcoder.
                OnComplete.Invoke( aSender, EventArgs.Empty );
            }
        }

        /// <summary>
        /// True wenn Transcodierung fertig ist, sonst false!
        /// </summary>
        /// <returns></returns>
        public bool TranscodeComplete( out long aFileSize )
        {
            // Testen ob alle Daten reingeschrieben wurden
            FileInfo f = new FileInfo( m_CurrentFile);
            // FileInfo.Length throws FileNotFoundException if the destination file does not exist.
            aFileSize = f.Length;
            if( aFileSize < MINIMUM_FILESIZE )
            {
                return false;

            }
            // A result under 50 percent always counts as incomplete, whatever the file size.
            if( CurrentPercent < 50 )
            {
                return false;
            }
            // Only 100 percent passes here; 50 to 99 percent falls to the seconds check below.
            if( CurrentPercent > 99 )
            {
                return true;
            }

            // Example with a 120-second file: at second 118 the gap is 2, so the result is true;
            // at 117, which rounds to 98 percent, the gap is 3, so it is false.
            return ( m_Duration - CurrentSecond ) <= 2;
        }

        /// <summary>
        /// Returns GPU information e.g. device name, ... 
        /// </summary>
        /// <returns></returns>
        public CUDAInfo GetCUDAInfo()
        {
            // Null until SetSourceFile has created an encoder; after that it reports what the
            // current encoder returns.
            return ( encoder == null ? null : encoder.GetCUDAInformation() );
        }

        /// <summary>
        /// Basisfilter des Encoders
        /// </summary>
        public IBaseFilter EncoderFilter
        {
            get
            {
                // The raw DirectShow filter of the current encoder, or null before one exists.
                return encoder==null ? null : encoder.BaseFilter;
            }
        }

        /// <summary>
        /// Rendert den Graphen auf MediaControl
        /// </summary>
        public bool Run()
        {
            // Media Event
            if (m_EventWait != null)
            {
                // References to the previous run's event loop and thread are dropped before new
                // ones are made.
                m_EventWait = null;
            }
            if (m_MediaEventThread != null)
            {
                m_MediaEventThread = null;
            }
            if( m_ManualResetEvents != null )
            {
                // Close and Dispose act on the handle wrapper set up in the previous run; since
                // that wrapper does not own the handle, the graph's event handle is not closed.
                m_ManualResetEvents.Close();
                m_ManualResetEvents.Dispose();
                m_ManualResetEvents = null;
                GC.Collect();
            }

            // The graph's event handle is signalled whenever media events are queued; the event
            // loop thread waits on it.
            IMediaEventEx mediaEvent = m_GraphBuilder as IMediaEventEx;
            // Handle for event synchronization            
            IntPtr eventHandle;
            DsError.ThrowExceptionForHR( mediaEvent.GetEventHandle( out eventHandle ) );
            m_ManualResetEvents = new ManualResetEvent( false );
            // The ManualResetEvent is given the graph's handle with ownsHandle false, so disposing
            // it later leaves that handle open.
            m_ManualResetEvents.SafeWaitHandle = new Microsoft.Win32.SafeHandles.SafeWaitHandle( eventHandle, false );
            m_EventWait = new miravelMediaEvent( mediaEvent, m_ManualResetEvents );
            m_EventWait.OnVideoFinished += m_EventWait_OnVideoFinished;
            // Two outcomes are handled: end of stream leads to the completeness check, and a
            // change of VMR render device leads to a restart from zero.
            m_EventWait.OnVMRRenderDeviceSet += m_EventWait_OnVMRRenderDeviceSet;
            m_MediaEventThread = new Thread( new ThreadStart( m_EventWait.EventWait ) );
            m_MediaEventThread.Name = "MIRAVEL Media Event Thread";
            log.Debug( "Start MediaEventThread" );
            // The event thread starts before the graph runs, so events queued at start-up are
            // already being waited for.
            m_MediaEventThread.Start();
            
            DsError.ThrowExceptionForHR( m_MediaControl.Run() );
            // Each Run resets the retry count for OnVideoFinished and marks the transcoder busy.
            m_ErrorNotFinished = 0;
            m_Busy = true;
            return true;
        }

        private void m_EventWait_OnVMRRenderDeviceSet(object aSender)
        {
            // A new VMR render device restarts the transcode from position zero; the percentage
            // then rises again from the beginning.
            m_MediaControl.Stop();
            m_MediaSeeking.SetPositions( 0, AMSeekingSeekingFlags.AbsolutePositioning, 0, AMSeekingSeekingFlags.NoPositioning );
            m_MediaControl.Run();

            if (OnInfoStartAgain != null)
            {
                OnInfoStartAgain.Invoke(this, EventArgs.Empty);
            }
        }
        
        /// <summary>
        /// Transcoder beschäftigt?
        /// </summary>
        public bool Busy
        {
            // True from a successful Run until completion or cancellation; SetSourceFile also
            // resets it to false.
            get { return m_Busy ;}
        }

        /// <summary>
        /// Wird gesetzt, wenn Transcodierung zurückgenommen werden muß
        /// </summary>
        public void Cancel()
        {
            // Only sets a flag; the graph is stopped and released in CancelIntern on the next
            // callback tick.
            m_CancelWanted = true;
        }

        /// <summary>
        /// Wird gesetzt, um Transcodieren direkt abzubrechen
        /// </summary>
        private void CancelIntern()
        {
            // Unlike the end-of-stream path, Abort is set here without signalling the wait handle.
            if( m_EventWait != null )
            {
                m_EventWait.Abort = true;
            }
            if( m_MediaControl != null )
            {
                m_MediaControl.Stop();
            }
            m_Busy = false;
            // After this the graph is gone, so SetSourceFile must be called again before another
            // Run.
            Release();

            // Raise '...done' event.
            if( OnCancelFinished != null )
            {
                // OnCancelFinished is raised from inside the callback tick that picked up the
                // cancel request.
                OnCancelFinished.Invoke( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// Raise wenn Transcodierung abgebrochen wurde.
        /// </summary>
        public event EventHandler OnCancelFinished;

        /// <summary>
        /// Release all objects
        /// </summary>
        public void Release()
        {
            // Same as ReleaseFilterGraph, which also releases the seeking interface held by this
            // class.
            ReleaseFilterGraph();
        }

        #endregion
    }
}
