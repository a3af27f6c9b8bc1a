/*
 * Keeps track of which tractor extension is active on the connected device and keeps it in step
 * between the GUI and the device's Kra data. When hardware info is ready, it fetches the IKraInfo
 * and IKraData parts of the current BopDevice again and moves its event subscriptions to them.
 * Hardware events work out the extension again from the on and invert flags and the tractor device
 * type. They assign the result through the TractorExtension setter, which writes the flags back to
 * the device and raises OnTractorExtensionChanged only when the stored value changes.
 * AvailableExtensions depends only on the tractor device type.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
    public class BobTractorExtension : Interface.Bob.IBobTractorExtension
    {
        /// <summary>
        /// Last value the setter accepted; the setter forces None whenever no IKraData is found at
        /// set time.
        /// </summary>
        private ETractorExtension m_TractorExtension;

        /// <summary>
        /// Both parts belong to the current device and are null when BopDevice is not an IBP2Base.
        /// </summary>
        private IKraInfo m_KraInfo;
        private IKraData m_KraData;

        public event Interface.Bob.TractorExtensionChanged OnTractorExtensionChanged;
        public event Interface.Bob.AvailableTractorExtensionChanged OnAvailableTractorExtensionChanged;

        /// <summary>
        /// Die im Container registrierte Instanz (als Singleton registriert).
        /// </summary>
        public static Interface.Bob.IBobTractorExtension Instance => MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<Interface.Bob.IBobTractorExtension>();

        public BobTractorExtension()
        {
            // Subscribing first means a later hardware-ready event fetches the parts again, while
            // the call below covers a device that is already present.
            ServiceSystemData.Instance.OnHardwareInfoReady += ServiceSystemData_OnHardwareInfoReady;
            UpdateKraInfo();
        }

        private void UpdateKraInfo()
        {
            // Handlers are removed from the previous parts first, so repeated hardware-ready
            // events never leave them attached twice or on an old device.
            if (m_KraInfo != null)
            {
                m_KraInfo.OnTractorDeviceChanged -= M_KraInfo_OnTractorDeviceChanged;
            }

            if (m_KraData != null)
            {
                m_KraData.OnInfoReady -= M_KraData_OnInfoReady;
                m_KraData.TractorExtensionChanged -= M_KraData_TractorExtensionChanged;
                m_KraData.TractorExtensionInvertDirectionChanged -= M_KraData_TractorExtensionInvertDirectionChanged;
            }

            IBP2Base bop = ServiceSystemData.Instance.BopDevice as IBP2Base;

            m_KraInfo = bop?.GetImplemented<IKraInfo>();
            m_KraData = bop?.GetImplemented<IKraData>();

            // Raised after the parts are swapped, so listeners reading AvailableExtensions see the
            // new tractor type; with no IKraInfo that list is empty.
            OnAvailableTractorExtensionChanged?.Invoke();

            if (m_KraInfo != null)
            {
                m_KraInfo.OnTractorDeviceChanged += M_KraInfo_OnTractorDeviceChanged;
            }

            if (m_KraData != null)
            {
                m_KraData.OnInfoReady += M_KraData_OnInfoReady;
                m_KraData.TractorExtensionChanged += M_KraData_TractorExtensionChanged;
                m_KraData.TractorExtensionInvertDirectionChanged += M_KraData_TractorExtensionInvertDirectionChanged;
            }
        }

        private void M_KraData_TractorExtensionInvertDirectionChanged(object aSender, bool aIsInverted)
        {
            DetermineTractorExtensionFromHardware();
        }

        private void M_KraData_TractorExtensionChanged(object aSender, bool aIsOn)
        {
            DetermineTractorExtensionFromHardware();
        }

        private void DetermineTractorExtensionFromHardware()
        {
            ETractorExtension detectedExtension = DetermineTractorExtensionFromKra();

            //0.1018-5
            //Ungültigkeit des elektrischen Traktors soll nicht direkt weitergegeben werden, sondern erst der IBP-Spannungscheck kann das verursacht haben.
            if (TractorExtension != ETractorExtension.UnknownDueToIbpElectricDriveInput || detectedExtension != ETractorExtension.InvertingHydraulic)
            {
                // Skipped only when the stored value is UnknownDueToIbpElectricDriveInput and the
                // flags read as InvertingHydraulic. Setting the Unknown value writes extension-on
                // and, where available, invert-on to the device, so reading those flags again can
                // give InvertingHydraulic and would replace it.
                TractorExtension = detectedExtension;
            }
        }

        private void M_KraData_OnInfoReady(object aSender, System.EventArgs aEventArgs)
        {
            DetermineTractorExtensionFromHardware();
        }

        private void M_KraInfo_OnTractorDeviceChanged(object aSender, System.EventArgs aEventArgs)
        {
            OnAvailableTractorExtensionChanged?.Invoke();
        }

        private void ServiceSystemData_OnHardwareInfoReady()
        {
            UpdateKraInfo();
        }

        private ETractorExtension DetermineTractorExtensionFromKra()
        {
            // Stays None when m_KraData is null or the extension is switched off.
            ETractorExtension retVal = ETractorExtension.None;

            if (m_KraData?.TractorExtensionOn == true)
            {
                switch (Tractor)
                {
                    case ETractorDevices.Electric_200V:
                        retVal = ETractorExtension.Electric;
                        break;
                    // The 60V and 36V electric tractors give None even when the extension is on.
                    case ETractorDevices.Electric_60V_TI:
                    case ETractorDevices.Electric_36V_TI:
                        break;
                    case ETractorDevices.Hydraulic_V5:
                    case ETractorDevices.Hydraulic_Extension:
                        // Example: Hydraulic_V5 with the extension on and invert off gives
                        // Hydraulic; with invert on it gives InvertingHydraulic.
                        retVal = (m_KraData.TractorExtensionInvertDirectionOn) ? ETractorExtension.InvertingHydraulic : ETractorExtension.Hydraulic;
                        break;

                    case ETractorDevices.GP2_BOB:
                    case ETractorDevices.Smart_V4:
                    case ETractorDevices.Smart_50:
                    case ETractorDevices.Reverse_Hydraulic:
                        // These tractors have no plain hydraulic result, so with invert off the
                        // answer is None even though the extension is on.
                        retVal = (m_KraData.TractorExtensionInvertDirectionOn) ? ETractorExtension.InvertingHydraulic : ETractorExtension.None;
                        break;

                    default:
                        break;
                }
            }

            return retVal;
        }

        public ETractorExtension TractorExtension
        {
            get { return m_TractorExtension; }

            set
            {
                // IKraData is looked up again from BopDevice here instead of using m_KraData.
                IBP2Base bop = ServiceSystemData.Instance.BopDevice as IBP2Base;
                var kraData = bop?.GetImplemented<IKraData>();

                ETractorExtension toSet = value;

                if (kraData == null)
                {
                    // Without device data the value is forced to None and nothing is written to
                    // the device.
                    toSet = ETractorExtension.None;
                }
                else
                {
                    // The flags are written on every set, even when the value equals the stored
                    // one.
                    kraData.TractorExtensionOn = toSet != ETractorExtension.None;

                    //Das Kriterium muss auch zur HardwareSimulationslaufzeit erfüllt sein, nicht nur anhand
                    //der verwendeten Hardware.
                    if (bop != null 
                     && bop.IsTractorExtensionInvertDirectionAvailable)
                    {
                        // Taken from value, so it is true for InvertingHydraulic and
                        // UnknownDueToIbpElectricDriveInput and false for any other value.
                        kraData.TractorExtensionInvertDirectionOn = IsInvertingExtension(value);
                    }
                }

                // Example: setting Hydraulic twice writes the flags twice but raises the event
                // only once.
                if (toSet != m_TractorExtension)
                {
                    m_TractorExtension = toSet;
                    OnTractorExtensionChanged?.Invoke(m_TractorExtension);
                }
            }
        }

        private bool IsInvertingExtension(ETractorExtension aExtension)
        {
            return aExtension == ETractorExtension.InvertingHydraulic || aExtension == ETractorExtension.UnknownDueToIbpElectricDriveInput;
        }

        public System.Collections.Generic.IList<ETractorExtension> AvailableExtensions
        {
            get
            {
                // A new list is built on each call, so callers may change it without side effects.
                System.Collections.Generic.IList<ETractorExtension> retVal = new System.Collections.Generic.List<ETractorExtension>();

                switch (Tractor)
                {
                    case ETractorDevices.Electric_200V:
                        retVal.Add(ETractorExtension.Electric);
                        break;
                    case ETractorDevices.Hydraulic_V5:
                    case ETractorDevices.Hydraulic_Extension:
                        retVal.Add(ETractorExtension.Hydraulic);
                        retVal.Add(ETractorExtension.InvertingHydraulic);
                        retVal.Add(ETractorExtension.UnknownDueToIbpElectricDriveInput);
                        break;
                    case ETractorDevices.GP2_BOB:
                    case ETractorDevices.Smart_V4:
                    case ETractorDevices.Smart_50:
                    case ETractorDevices.Reverse_Hydraulic:
                        retVal.Add(ETractorExtension.InvertingHydraulic);
                        retVal.Add(ETractorExtension.UnknownDueToIbpElectricDriveInput);
                        break;
                    // Electric 60V/36V, Unknown and any other type give an empty list.
                    default:
                        //Keine Traktorerweiterung möglich.
                        break;
                }

                return retVal;
            }
        }

        private ETractorDevices Tractor
        {
            // Unknown when there is no IKraInfo or it reports no device.
            get { return m_KraInfo?.TractorDevice ?? ETractorDevices.Unknown; }
        }

    }
}
