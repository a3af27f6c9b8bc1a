/*
 * Serves as a base for DirectShow players. It owns one filter graph and the media control and
 * video window interfaces taken from that graph. CreateGraphBuilder builds the graph and sets
 * IsValid, and the protected fields are left for derived classes to work with. ReleaseFilterGraph
 * stops the graph, removes its filters and releases the COM references; Dispose() reaches it
 * through Dispose(true). GetFilterListe reports the names of the filters currently in the graph.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections.Generic;

using MIRAVEL.Gui.Interface;

using log4net;

using DirectShowLib;

namespace MIRAVEL.Utils.ZalteRen
{
    /// <summary>
    /// Abstract with no abstract members, so a concrete player type must derive from it;
    /// ReleaseFilterGraph and Dispose are virtual so a subclass can extend teardown.
    /// </summary>
    public abstract class MiravelGraphBuilder : IDisposable
    {
        #region membervariables

			/// <summary>
			/// Null until CreateGraphBuilder runs and again after ReleaseFilterGraph; each method
			/// that uses the graph checks it for null first.
			/// </summary>
			protected IFilterGraph2 m_GraphBuilder = null;
			/// <summary>
			/// Obtained by casting m_GraphBuilder in CreateGraphBuilder, like m_VideoWindow below;
			/// both are null before that and after ReleaseFilterGraph.
			/// </summary>
			protected IMediaControl m_MediaControl = null;
            protected IVideoWindow m_VideoWindow = null;
            
			
            protected string m_ErrorString;
            /// <summary>
            /// Stays false until CreateGraphBuilder obtains a graph; on failure m_ErrorString holds
            /// the resource message, and on success it is emptied.
            /// </summary>
            protected bool m_IsValid = false;

            /// <summary>
            /// Window handle passed to the second constructor or set through HwndHandle.
            /// </summary>
            protected IntPtr m_HwndHandle = IntPtr.Zero;
            
            /// <summary>
            /// Shared by all instances; in a static initializer the declaring type is
            /// MiravelGraphBuilder, so the logger carries that name even for derived classes.
            /// </summary>
            protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region properties

			public string ErrorString
			{
				get
				{
					return m_ErrorString;
				}
                set
                {
                    m_ErrorString = value;
                }
			}
            public bool IsValid
            {
                get
                {
                    return m_IsValid;
                }
            }

            public IntPtr HwndHandle
            {
                get
                {
                    return m_HwndHandle;
                }
                set
                {
                    m_HwndHandle = value;
                }
            }
        #endregion

        #region methods

            /// <summary>
            /// Returns at once if a graph exists, so repeated calls keep the first graph. Otherwise
            /// it creates the DirectShow filter graph, takes IMediaControl and IVideoWindow from
            /// the same object and marks the builder valid. If the graph can't be obtained as
            /// IFilterGraph2, it records the error text and leaves IsValid false.
            /// </summary>
            protected void CreateGraphBuilder()
            {
                if (m_GraphBuilder != null)
                {
                    return;
                }

                m_GraphBuilder = new FilterGraph() as IFilterGraph2;

                if (m_GraphBuilder == null)
                {
                    m_IsValid = false;
                    m_ErrorString = resMessageText.Error_DirectShowGraphBuilder;
                    return;
                }

                if (log.IsDebugEnabled)
                {
                    log.Debug (MethodBase.GetCurrentMethod().Name + " Create IFilterGraph2");
                }

                if (m_GraphBuilder != null)
                {		
                    m_MediaControl = m_GraphBuilder as IMediaControl;
                    if (log.IsDebugEnabled)
                    {
                        log.Debug (MethodBase.GetCurrentMethod().Name + " Create IMediaControl");
                    }
                    m_VideoWindow   = m_GraphBuilder as IVideoWindow;
                    if (log.IsDebugEnabled)
                    {
                        log.Debug (MethodBase.GetCurrentMethod ().Name + " Create IVideoWindow");
                    }

                    m_IsValid = true;
                    m_ErrorString = "";
                }
            }
        #endregion

        #region konstruktor, destruktor, dispose
            public MiravelGraphBuilder()
            {
            }

            public MiravelGraphBuilder(IntPtr AHwndHandle)
            {
                m_HwndHandle = AHwndHandle;
            }

            /// <summary>
            /// The finalizer passes false, so it only logs; COM references are released only
            /// through Dispose() or a direct ReleaseFilterGraph call.
            /// </summary>
            ~MiravelGraphBuilder()
            {
                Dispose(false);
            } 
            private void Dispose(bool full)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug (MethodBase.GetCurrentMethod().Name + " (Enter)");
                }
                if (full)
                {
                    ReleaseFilterGraph();
                }

                if (log.IsDebugEnabled)
                {
                    log.Debug (MethodBase.GetCurrentMethod().Name + " (Leave)");
                }
            }
        #endregion

    /// <summary>
    /// The graph is stopped first so no filter is streaming when RemoveAllFilter pulls it out. The
    /// control, window and graph references are then fully released and nulled, so a later
    /// CreateGraphBuilder builds a fresh graph instead of returning early.
    /// </summary>
    public virtual void ReleaseFilterGraph()
    {
        if (m_MediaControl != null)
        {
            m_MediaControl.Stop();
        }

        RemoveAllFilter();
        
        if (m_MediaControl != null)
        {
            m_MediaControl.Stop();
            Marshal.FinalReleaseComObject(m_MediaControl);
            m_MediaControl = null;

            if (log.IsDebugEnabled)
            {
                log.Debug (MethodBase.GetCurrentMethod().Name + " FinalReleaseComObject(m_MediaControl)");
            }
        }
        if (m_VideoWindow != null)
        {	
            Marshal.FinalReleaseComObject (m_VideoWindow);
            m_VideoWindow = null;
            
            if (log.IsDebugEnabled)
            {
                log.Debug (MethodBase.GetCurrentMethod().Name + " FinalReleaseComObject(m_VideoWindow)");
            }
        }

        if (m_GraphBuilder != null)
        {	
            Marshal.FinalReleaseComObject (m_GraphBuilder);
            m_GraphBuilder = null;

            if (log.IsDebugEnabled)
            {
                log.Debug (MethodBase.GetCurrentMethod().Name + " FinalReleaseComObject(m_GraphBuilder)");
            }
        }
    }

    /// <summary>
    /// Calling it twice does no harm: on the second call ReleaseFilterGraph finds every field
    /// already null and RemoveAllFilter returns before its try block.
    /// </summary>
    public virtual void Dispose()
    {
        Dispose (true);
    }

    /// <summary>
    /// Returns null, not an empty list, when there is no graph or EnumFilters fails, so callers
    /// must check for null; a graph with no filters yields an empty list.
    /// </summary>
    public List<string> GetFilterListe()
    {
        if (m_GraphBuilder == null)
        {
            return null;
        }

        IEnumFilters eFilters = null;
        IBaseFilter[] aBaseFilters = new IBaseFilter[1] {null};
        try
        {
            int hr = m_GraphBuilder.EnumFilters(out eFilters);
            if (hr != 0)
            {
                return null;
            }

            FilterInfo aktFilterinfo;
            List<string> Liste = new List<string>();

            // Four bytes receive the count that Next writes for each single-filter fetch; the
            // inner finally frees them even if a filter query throws.
            IntPtr pFetched = Marshal.AllocCoTaskMem(4);
            try
            {
                // Next returns 0 (S_OK) only while it has fetched a filter, so the loop ends at
                // the end of the enumeration or on any error. Each filter is released right after
                // its name is read, so one filter reference is held at a time.
                while (eFilters.Next(1, aBaseFilters, pFetched) == 0)
                {
                    hr = aBaseFilters[0].QueryFilterInfo(out aktFilterinfo);
                    if (hr == 0)
                    {
                        Liste.Add (aktFilterinfo.achName);
                    }

                    if (aBaseFilters[0] != null)
                    {
                        Marshal.ReleaseComObject (aBaseFilters[0]);
                        aBaseFilters[0] = null;
                    }
                }
            }
            finally
            {
                Marshal.FreeCoTaskMem (pFetched);
            }
            return Liste;
        }
        finally
        {
            // Covers an exception thrown mid-loop, when a fetched filter and the enumerator would
            // otherwise still be referenced.
            if (aBaseFilters[0] != null)
            {
                Marshal.ReleaseComObject (aBaseFilters[0]);
                aBaseFilters[0] = null;
            }
            if (eFilters != null)
            {
                Marshal.ReleaseComObject (eFilters);
                eFilters = null;
            }
        }
    }

    /// <summary>
    /// Removes filters one at a time and gets a fresh enumerator after each removal, because
    /// removing a filter changes the graph the old enumerator walks. Failures and exceptions are
    /// logged and swallowed, so callers get no error back.
    /// </summary>
    public void RemoveAllFilter ()
    {
        if (log.IsDebugEnabled)
        {
            log.Debug (MethodBase.GetCurrentMethod().Name + " ENTER");
        }

        if (m_GraphBuilder == null)
        {
            return;
        }


        IEnumFilters eFilters = null;
        IBaseFilter[] aBaseFilters = new IBaseFilter[1] {null};

        try
        {
            int hr = m_GraphBuilder.EnumFilters(out eFilters);
            if (hr != 0)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug (MethodBase.GetCurrentMethod().Name + " m_GraphBuilder.EnumFilters( out EnumFilters ) != 0");
                }
                return;
            }
            if (eFilters == null)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug (MethodBase.GetCurrentMethod().Name + " (EnumFilters == null)");
                }
                return;
            }            int nSum = 0;
            IntPtr pFetched = Marshal.AllocCoTaskMem (4);
            try
            {
                while (eFilters.Next (1, aBaseFilters, pFetched) == 0)
                {
                    nSum++;
                    // Watchdog against a graph that never empties: nSum counts fetched filters,
                    // and on the 100th fetch the loop breaks before removing that filter, so one
                    // call removes at most 99 filters.
                    if (nSum == 100)
                    {
                        // Watchdog

                        if (log.IsDebugEnabled)
                        {
                            log.Debug (MethodBase.GetCurrentMethod().Name + " WATCHDOG = 100");
                        }
                        break;
                    }
                    
                    // Success is judged by the next enumeration: a filter that stays in the graph
                    // is fetched again, and the watchdog eventually ends the loop.
                    hr = m_GraphBuilder.RemoveFilter (aBaseFilters[0]);

                    // The old enumerator is released before a new one is fetched, and nulled so
                    // the outer finally doesn't release it a second time.
                    Marshal.ReleaseComObject (eFilters);
                    eFilters = null;

                    if (aBaseFilters[0] != null)
                    {
                        if (log.IsDebugEnabled)
                        {
                            log.Debug (MethodBase.GetCurrentMethod().Name + " Marshal.FinalReleaseComObject( BaseFilters[0] )");
                        }
                        // FinalReleaseComObject drops every runtime reference to this filter's
                        // wrapper, not just one.
                        Marshal.FinalReleaseComObject (aBaseFilters[0]);
                        aBaseFilters[0] = null;
                    }
                    
                    hr = m_GraphBuilder.EnumFilters (out eFilters);
                    if (hr != 0)
                    {
                        return;
                    }
                    if (eFilters == null)
                    {
                        return;
                    }
                }
                return;
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error (MethodBase.GetCurrentMethod().Name + " Exception: " + e.Message);
                }
            }
            finally
            {
                Marshal.FreeCoTaskMem (pFetched);
            }
        }
        finally
        {
            if (aBaseFilters[0] != null)
            {
                Marshal.ReleaseComObject (aBaseFilters[0]);
                aBaseFilters[0] = null;
            }
            if (eFilters != null)
            {
                Marshal.ReleaseComObject (eFilters);
                eFilters = null;
            }

            // Forces a collection after the COM references are dropped; it runs on every path that
            // entered the try, including the early returns inside the loop.
            GC.Collect();

            if (log.IsDebugEnabled)
            {
                log.Debug (MethodBase.GetCurrentMethod ().Name + " LEAVE (finally)");
            }
        }
    }

    }
}
