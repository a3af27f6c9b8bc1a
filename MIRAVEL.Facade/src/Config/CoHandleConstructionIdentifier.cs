/*
 * Switches the active device to match the construction identifier reported by the current device.
 * MaxiQuickBobSet hooks the identifier and tractor device events, and DropSubject removes them. On
 * an identifier change the identifier is looked up in a fixed table, and an unknown, NOT_SUPPORTED
 * or already active name ends the handling. Otherwise the current device is asked to stop
 * communicating and the target name is stored. A timer is then started, and its tick sets the
 * device by name, activates the machine and saves the name in configuration. While a switch waits
 * on the timer, further identifier changes are ignored.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Interface.NetProxy;
using MIRAVEL.Common.Interface.NetProxy.System;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;
using MIRAVEL.Gui.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using log4net;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace MIRAVEL.Facade.Config
{
    public class CoHandleConstructionIdentifier : VmBobControl
    {
        /// <summary>
        /// Device names used as the table values; DefaultBop exposes the BP100 name.
        /// </summary>
        private const string BP100_DEVICE_NAME          = @"BP100";
        private const string BS10_X_DEVICE_NAME         = @"BS10x";
        private const string NANOGATOR_DEVICE_NAME      = @"NanoGator";
        private const string MINILITE2_DEVICE_NAME      = @"MiniLite 2";
        private const string MINILITE3_DEVICE_NAME      = @"MiniLite-3";
        private const string ASPECTA_DEVICE_NAME        = @"Aspecta";

        public static string DefaultBop { get { return BP100_DEVICE_NAME; } }

        /// <summary>
        /// Builds a new table on each call that maps each working construction identifier to a
        /// device name; several identifiers share one name, e.g. all five BP100 variants map to
        /// "BP100" and PKWBob maps to "BS10x".
        /// </summary>
        public IDictionary<EConstructionIdentifier, object> GetListWorkingForConstructionIdentifiers() {
            // Adding through IDictionary throws on a duplicate key, so each identifier may appear
            // only once.
            IDictionary<EConstructionIdentifier, object> lAllowed = new ConcurrentDictionary<EConstructionIdentifier, object>();
            lAllowed.Add(EConstructionIdentifier.Aspecta2G      , ASPECTA_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.BP100_2DW3DW   , BP100_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.BP100_3DW_Ver2 , BP100_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.BP100_3DW      , BP100_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.BP100          , BP100_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.BP100_KRD      , BP100_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.BS10X          , BS10_X_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.BS10X_KRA      , BS10_X_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.MINILITE       , MINILITE2_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.MINILITE_2     , MINILITE2_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.MINILITE_2_DW3 , MINILITE2_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.MINILITE_3     , MINILITE3_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.NANOGATOR      , NANOGATOR_DEVICE_NAME);
            lAllowed.Add(EConstructionIdentifier.PKWBob         , BS10_X_DEVICE_NAME);
            return lAllowed;
        }

        /// <summary>
        /// Identifier table filled once in the constructor and only read afterwards.
        /// </summary>
        private readonly IDictionary<EConstructionIdentifier, object>   m_BpBaseSystems;
        private IConstruction                                           m_Construction;
        private IKraInfoCommon                                          m_KraInfoCommon;
        private bool                                                    m_WaitForTractorIdentifier;
        /// <summary>
        /// Target device name from the timer start until its tick; null otherwise.
        /// </summary>
        private string                                                  m_NewBob;
        /// <summary>
        /// Created on first need and reused; its tick handler performs the switch.
        /// </summary>
        private ITimerProxy                                             m_TimerToChangeDevice;

        public CoHandleConstructionIdentifier()
        {
            m_BpBaseSystems = GetListWorkingForConstructionIdentifiers();
        }

        /// <summary>
        /// Debug messages in this class are built only when debug logging is enabled.
        /// </summary>
        private readonly ILog m_Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public override void OnDeviceChanged()
        {
        }

        public override void OnMaxiQuickBobDeviceStatusChanged(object aSender, System.EventArgs aEventArgs)
        {
            if (m_Log.IsDebugEnabled && MaxiQuickBob != null)
            {
                m_Log.Debug(MethodBase.GetCurrentMethod().Name + " DeviceStatus = " + MaxiQuickBob.DeviceStatus);
            }
        }

        /// <summary>
        /// The identifier event is hooked only when MaxiQuickBob implements IConstruction, and the
        /// tractor device event only when it is an IBP2Base offering IKraInfoCommon.
        /// </summary>
        public override void MaxiQuickBobSet()
        {
            m_Construction = MaxiQuickBob as IConstruction;
            if (m_Construction != null)
            {
                m_Construction.OnConstructionIdentifierChanged += m_Construction_OnConstructionIdentifierChanged;
            }

            if (MaxiQuickBob is IBP2Base)
            {
                m_KraInfoCommon = ((IBP2Base)MaxiQuickBob).GetImplemented<IKraInfoCommon>();
                if (m_KraInfoCommon != null)
                {
                    m_KraInfoCommon.OnTractorDeviceChanged += m_KraInfoCommon_OnTractorDeviceChanged;
                }
            }
        }

        /// <summary>
        /// Detaches the handlers hooked in MaxiQuickBobSet after the base class has dropped its
        /// subject.
        /// </summary>
        public override void DropSubject()
        {
            base.DropSubject();

            if (m_Construction != null)
            {
                m_Construction.OnConstructionIdentifierChanged -= m_Construction_OnConstructionIdentifierChanged;
            }

            if (m_KraInfoCommon != null)
            {
                m_KraInfoCommon.OnTractorDeviceChanged -= m_KraInfoCommon_OnTractorDeviceChanged;
            }
        }

        /// <summary>
        /// Reruns the identifier handling only when an earlier run set m_WaitForTractorIdentifier;
        /// the flag is cleared first, so each deferral triggers at most one rerun.
        /// </summary>
        private void m_KraInfoCommon_OnTractorDeviceChanged(object sender, System.EventArgs e)
        {
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(MethodBase.GetCurrentMethod().Name + " Enter");
            }

            if (m_WaitForTractorIdentifier)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug(@"if( m_WaitForTractorIdentifier )");
                }
                m_WaitForTractorIdentifier = false;
                m_Construction_OnConstructionIdentifierChanged(sender, e);
            }
        }

        /// <summary>
        /// Worked example: the identifier becomes MINILITE_2_DW3, which maps to "MiniLite 2". If
        /// that is already the device name nothing happens; if the device is "BP100", a switch to
        /// "MiniLite 2" is scheduled on the timer.
        /// </summary>
        private void m_Construction_OnConstructionIdentifierChanged(object sender, System.EventArgs e)
        {
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(MethodBase.GetCurrentMethod().Name + " Enter");
            }

            if (m_Construction == null)
            {
                return;
            }

            if (m_Log.IsDebugEnabled)
            {
                // The construction object must also implement IRS232Base, otherwise these casts
                // throw.
                m_Log.Debug(@"Current Device = " + ((IRS232Base)m_Construction).DeviceName);
                m_Log.Debug(@"ConstructionIdentifier = " + m_Construction.ConstructionIdentifier);
            }

            if (m_Construction.ConstructionIdentifier == EConstructionIdentifier.NOT_SUPPORTED)
            {
                return;
            }

            // For identifiers absent from the table, the device stays as it is.
            if (m_BpBaseSystems.ContainsKey(m_Construction.ConstructionIdentifier) == false)
            {
                return; // no more to do! System is different.
            }

            object lNewBob = m_BpBaseSystems[m_Construction.ConstructionIdentifier];
            var lBobByTractor = lNewBob as IDictionary<ETractorDevices, string>;
            if (lBobByTractor != null)
            {
                if (m_KraInfoCommon == null) // presumably a BP100
                {
                    lNewBob = DefaultBop;
                }
                else
                {
                    if (m_KraInfoCommon.TractorDevice == ETractorDevices.NotSupported) // nothing identified yet
                    {
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"TratorDevice = " + m_KraInfoCommon.TractorDevice);
                        }
                        m_WaitForTractorIdentifier = true;
                        return;
                    }

                    if (lBobByTractor.ContainsKey(m_KraInfoCommon.TractorDevice))
                    {
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"TratorDevice = " + m_KraInfoCommon.TractorDevice);
                        }
                        lNewBob = lBobByTractor[m_KraInfoCommon.TractorDevice];
                    }
                    else
                    {
                        return;
                    }
                }
            }

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(@"New Device = " + lNewBob);
            }

            // Nothing to do when the device already has the target name.
            if ((string)lNewBob == ((IRS232Base)m_Construction).DeviceName)
            {
                return;
            }

            if(m_TimerToChangeDevice == null)
            {
                m_TimerToChangeDevice = TimerFactory.Instance.CreateSystemTimer(200);
                m_TimerToChangeDevice.Tick += m_TimerToChangeDevice_Elapsed;
            }

            // A switch is already waiting, so this change is dropped and the earlier target name
            // in m_NewBob stays.
            if (m_TimerToChangeDevice.Enabled)
            {
                return;
            }

            // The current device is asked to stop communicating before the target is stored and
            // the timer started; the switch itself happens later in the tick handler.
            if (m_Log.IsDebugEnabled)
                m_Log.Debug(@"StopCommunicationNextTime();");

            ((IRS232Base)(MaxiQuickBob)).StopCommunicationNextTime();

            m_NewBob = (string)lNewBob;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug(@"m_TimerToChangeDevice.Start();  wobei m_NewBob = " + m_NewBob);

            m_TimerToChangeDevice.Start();
        }

        /// <summary>
        /// Stops the timer first, so each Start produces a single switch; a missing target name
        /// ends the tick without changes.
        /// </summary>
        private void m_TimerToChangeDevice_Elapsed(object sender, System.EventArgs e)
        {
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug(MethodBase.GetCurrentMethod().Name + " Enter");
            }

            m_TimerToChangeDevice.Stop();

            if (string.IsNullOrEmpty(m_NewBob))
            {
                return;
            }

            if (m_Log.IsDebugEnabled)
                m_Log.Debug(MethodBase.GetCurrentMethod().Name + @" " + @"m_BobFacade.SetDeviceByName( m_NewBob = " + m_NewBob + @" );");

            m_BobFacade.SetDeviceByName(m_NewBob);

            m_BobFacade.Machine.Active = true;

            // The chosen name is stored under Hardware.BOB.DeviceName after the device is set and
            // the machine activated.
            ConfigurationManager.Instance.SetValue<string>(@"Hardware.BOB.DeviceName", m_NewBob);

            // Cleared so that a later tick without a new target does nothing.
            m_NewBob = null;
        }
    }
}
