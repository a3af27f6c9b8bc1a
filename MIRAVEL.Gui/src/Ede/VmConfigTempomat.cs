/*
 * View-model that links a tempomat configuration view to the shared tempomat object from
 * ServiceSystemData. Setting Device detaches this object's handlers from the tempomat's change
 * events, stores the device and refreshes the view. It re-attaches the handlers only when both the
 * device and the tempomat exist. Every handler, like UpdateView, does nothing until the view's
 * handle exists, and queues its writes on the view's synchronizing object with BeginInvoke. User
 * input flows the other way through write-only properties and the toggle, increase and decrease
 * methods, which write straight into the tempomat and leave it to raise events that update the
 * view.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Ede
{
    public class VmConfigTempomat : IVmConfigTempomat, IVmBobTempomat
    {
        /// <summary>
        /// Step applied by IncreaseTempomatVelocity and DecreaseTempomatVelocity; for example a
        /// value of 20 becomes 24 or 16.
        /// </summary>
        private const int M_DELTA_TEMPOMAT_VELOCITY = 4;
        private IViConfigTempomat m_View;
        private IBP2Base m_Device;

        /// <summary>
        /// <see cref="IVmBobTempomat"/>
        /// </summary>
        public IBP2Base Device
        {
            set
            {
                // The tempomat is read once, so the same instance is detached and re-attached.
                // Detaching first keeps repeated Device assignments from stacking duplicate
                // handlers, because removing a handler that is not attached has no effect.
                var tempomat = ServiceSystemData.Instance.Tempomat;
                if (tempomat != null)
                {
                    tempomat.OnIsLisyTempomatChanged -= Tempomat_OnIsLisyTempomatChanged;
                    tempomat.OnIsActiveChanged -= Tempomat_OnIsActiveChanged;
                    tempomat.OnTempomatValueChanged -= Tempomat_OnTempomatValueChanged;
                    tempomat.OnIsAutoSwitchOffActiveTractorChanged -= Tempomat_OnIsAutoSwitchOffActiveTractorChanged;
                    tempomat.OnIsAutoSwitchOffActiveLisyChanged -= Tempomat_OnIsAutoSwitchOffActiveLisyChanged;
                }
                m_Device = value;
                UpdateView();
                // With a null device the handlers stay detached, so the view then changes only
                // through UpdateView.
                if (m_Device != null && tempomat != null)
                {
                    tempomat.OnIsLisyTempomatChanged += Tempomat_OnIsLisyTempomatChanged;
                    tempomat.OnIsActiveChanged += Tempomat_OnIsActiveChanged;
                    tempomat.OnTempomatValueChanged += Tempomat_OnTempomatValueChanged;
                    tempomat.OnIsAutoSwitchOffActiveTractorChanged += Tempomat_OnIsAutoSwitchOffActiveTractorChanged;
                    tempomat.OnIsAutoSwitchOffActiveLisyChanged += Tempomat_OnIsAutoSwitchOffActiveLisyChanged;
                }
            }
        }

        /// <summary>
        /// Event handling. The value of the tempomat is changed externaly.
        /// Update the corresponding the view.
        /// </summary>
        private void Tempomat_OnIsAutoSwitchOffActiveLisyChanged(bool aIsActive)
        {
            // While no view is attached or its handle does not exist yet, the change is dropped;
            // the UpdateView call on handle creation later fills in the current values.
            if (View?.IsHandleCreated ?? false)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject, () => { View.TempomatLisyAutoOff = aIsActive; });
            }
        }

        /// <summary>
        /// Event handling. The value of the tempomat is changed externaly.
        /// Update the corresponding the view.
        /// </summary>
        private void Tempomat_OnIsAutoSwitchOffActiveTractorChanged(bool aIsActive)
        {
            if (View?.IsHandleCreated ?? false)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject, () => { View.TempomatAutoOff = aIsActive; });
            }
        }

        /// <summary>
        /// Event handling. The value of the tempomat is changed externaly.
        /// Update the corresponding the view.
        /// </summary>
        private void Tempomat_OnTempomatValueChanged(int aValue)
        {
            if (View?.IsHandleCreated ?? false)
            {
                // The value is read from the tempomat inside the queued call rather than taken
                // from aValue, so the view shows whatever the tempomat holds when the call runs.
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject, () => { View.TempomatValue = ServiceSystemData.Instance.Tempomat.TempomatValue; });
            }
        }

        /// <summary>
        /// Event handling. The value of the tempomat is changed externaly.
        /// Update the corresponding the view.
        /// </summary>
        private void Tempomat_OnIsActiveChanged(bool aIsActive)
        {
            if (View?.IsHandleCreated ?? false)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject, () => { View.IsTempomatActive = aIsActive; });
            }
        }

        /// <summary>
        /// Event handling. The value of the tempomat is changed externaly.
        /// Update the corresponding the view.
        /// </summary>
        private void Tempomat_OnIsLisyTempomatChanged(bool aIsActive)
        {
            if (View?.IsHandleCreated ?? false)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject, () =>
                {
                    View.IsLisyTempomat = aIsActive;
                    // The tempomat value is re-read as well whenever the Lisy flag changes.
                    View.TempomatValue = ServiceSystemData.Instance.Tempomat.TempomatValue;
                });
            }
        }

        /// <summary>
        /// <see cref="VmConfigTempomat.View"/>
        /// </summary>
        public IViConfigTempomat View
        {
            private get => m_View;
            set
            {
                // The old view's back-reference is cleared before the new view is linked.
                if (m_View != null)
                {
                    m_View.ViewModelConfigTempomat = null;
                }
                m_View = value;
                if (m_View != null)
                {
                    m_View.ViewModelConfigTempomat = this;
                    // When a view is assigned before its handle exists, the UpdateView call below
                    // does nothing; this subscription is how such a view gets its first values.
                    m_View.OnControlHandleCreated += M_View_OnControlHandleCreated;
                }
                UpdateView();
            }
        }

        /// <summary>
        /// Synchronize the model with the view.
        /// </summary>
        private void M_View_OnControlHandleCreated(object aSender, EventArgs aEventArgs)
        {
            UpdateView();
        }

        /// <summary>
        /// Update the view.
        /// </summary>
        private void UpdateView()
        {
            // All writes are queued on the view's synchronizing object with BeginInvoke, so they
            // land after this method returns.
            if (View?.IsHandleCreated ?? false)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject, () =>
                {
                    var tempomat = ServiceSystemData.Instance.Tempomat;
                    // Without a tempomat only Lisy availability and the unit text are set.
                    if (tempomat != null)
                    {
                        View.IsTempomatActive = tempomat.TempomatOn;
                        View.TempomatValue = tempomat.TempomatValue;
                        View.TempomatAutoOffDistance = tempomat.AutoSwitchOffLcValueTractor;
                        View.TempomatLisyAutoOffDistance = tempomat.AutoSwitchOffLcValueLisy;
                        View.TempomatAutoOff = tempomat.AutoSwitchOffTractor;
                        View.TempomatLisyAutoOff = tempomat.AutoSwitchOffLisy;
                    }
                    View.TempomatLisyAvailable = ServiceSystemData.Instance.LISYMode;
                    // The unit text comes from the current project's unit settings for the two
                    // units passed.
                    View.TempomatAutoOffDisplayUnit = UnitHelper.Instance.GetUnitSignDisplayText4CurrentProject(EUnits.Meter, EUnits.MeterPerHour);
                });
            }
        }

        /// <summary>
        /// <see cref="VmConfigTempomat.AutomaticStopOnTractorReverseDrive"/>
        /// </summary>
        public bool AutomaticStopOnTractorReverseDrive
        {
            set
            {
               // Write-only. The value goes straight to the shared tempomat, and the view hears
               // back through the tractor auto-off event wired in Device.
               ServiceSystemData.Instance.Tempomat.AutoSwitchOffTractor=value;
            }
        }

        /// <summary>
        /// Write-only. No change event for this distance is handled, so the view's distance field
        /// is refreshed only by UpdateView.
        /// </summary>
        public double LenghtCounterValueForAutomaticStopOnTractorReverseDrive
        {
            set
            {
                ServiceSystemData.Instance.Tempomat.AutoSwitchOffLcValueTractor = value;
            }
        }

        /// <summary>
        /// <see cref="IVmConfigTempomat.AutomaticStopOnLisyReverseDrive"/>
        /// </summary>
        public bool AutomaticStopOnLisyReverseDrive
        {
            set
            {
                ServiceSystemData.Instance.Tempomat.AutoSwitchOffLisy = value;
            }
        }

        public double LenghtCounterValueForAutomaticStopOnLisyReverseDrive
        {
            set
            {
                ServiceSystemData.Instance.Tempomat.AutoSwitchOffLcValueLisy = value;
            }
        }

        /// <summary>
        /// <see cref="IVmConfigTempomat.ToggleTempomat"/>
        /// </summary>
        public void ToggleTempomat()
        {
            var tempomat = ServiceSystemData.Instance.Tempomat;
            // Flips TempomatOn and passes the view along as the second argument; nothing happens
            // when there is no tempomat.
            tempomat?.SetTempomat(!tempomat.TempomatOn, View);
        }

        /// <summary>
        /// Increment the velocity of the tempomat.
        /// </summary>
        public void IncreaseTempomatVelocity()
        {
            ChangeTempomatValue(M_DELTA_TEMPOMAT_VELOCITY);
        }

        /// <summary>
        /// Decrement the velocity of the tempomat.
        /// </summary>
        public void DecreaseTempomatVelocity()
        {
            ChangeTempomatValue(-M_DELTA_TEMPOMAT_VELOCITY);
        }

        /// <summary>
        /// Acts only when a tempomat exists and is switched on; otherwise the request is ignored.
        /// No range check is made here. For example, a value of 20 with a delta of -4 calls
        /// SetTempomat(true, 16, View).
        /// </summary>
        private void ChangeTempomatValue(int aDelta)
        {
            var tempomat = ServiceSystemData.Instance.Tempomat;
            if (tempomat != null && tempomat.TempomatOn)
            {
                var value = tempomat.TempomatValue + aDelta;
                tempomat.SetTempomat(true, value, View);
            }
        }
    }
}
