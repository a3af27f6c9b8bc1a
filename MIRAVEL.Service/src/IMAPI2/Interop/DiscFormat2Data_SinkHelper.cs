/*
 * Receives the COM Update callback and passes it to exactly one .NET handler. It also holds the
 * cookie from Advise, which the events provider later uses to unadvise it.
 */
using System;
using System.Runtime.InteropServices;
using MIRAVEL.Service.MediaBurn.IMAPI2.Interop;
using DiscFormat2Data_EventsHandler = MIRAVEL.Service.MediaBurn.IMAPI2.Interop.DiscFormat2Data_EventHandler;

namespace IMAPI2.Interop
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DiscFormat2Data_SinkHelper : DDiscFormat2DataEvents
    {
        private int m_dwCookie;
        private DiscFormat2Data_EventsHandler m_UpdateDelegate;

        public DiscFormat2Data_SinkHelper(DiscFormat2Data_EventsHandler eventHandler)
        {
            // A null handler is rejected here, so Update can call the delegate without checking
            // it.
            if (eventHandler == null)
            {
                throw new ArgumentNullException("Delegate (callback function) cannot be null");
            }
            // The cookie stays 0 until the provider stores the value returned by Advise.
            m_dwCookie = 0;
            m_UpdateDelegate = eventHandler;
        }

        /// <summary>
        /// Both arguments arrive as IDispatch objects and go to the handler unchanged.
        /// </summary>
        public void Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object args)
        {
            m_UpdateDelegate(sender, args);
        }

        public int Cookie
        {
            get { return m_dwCookie; }
            set { m_dwCookie = value; }
        }

        public DiscFormat2Data_EventsHandler UpdateDelegate
        {
            get { return m_UpdateDelegate; }
            set { m_UpdateDelegate = value; }
        }
    }
}
