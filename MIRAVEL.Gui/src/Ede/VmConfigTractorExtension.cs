using System;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Bob;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.Ede
{    
    /// <summary>
    /// Class ViewModel for TractorExtensions
    /// </summary>
    public class VmConfigTractorExtension : IVmConfigTractorExtension
    {
        /// <summary>
        /// Set only through View, which moves the handle-created and pop-up subscriptions from the
        /// old view to the new one.
        /// </summary>
        private IViConfigTraktorExtension m_View;


        /// <summary>
        /// Initializes a new instance of the <see cref="VmConfigTractorExtension"/> class.
        /// </summary>
        public VmConfigTractorExtension()
        {
            // Subscribes to the shared singleton and never unsubscribes, so the singleton keeps
            // this instance alive and both handlers keep running after the view is cleared; they
            // return early because View is then null.
            BobTractorExtension.Instance.OnTractorExtensionChanged += BobTractorExtension_OnTractorExtensionChanged;
            BobTractorExtension.Instance.OnAvailableTractorExtensionChanged += BobTractorExtension_OnAvailableTractorExtensionChanged;
        }


        
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        public IViConfigTraktorExtension View
        {
            get { return m_View; }
            set
            {
                // Detach from the old view first so a replaced view no longer calls back into this
                // view model.
                if (m_View != null)
                {
                    m_View.OnControlHandleCreated -= M_View_OnControlHandleCreated;

                    // Only pop-up views raise BeforePopUpIsShowing; the same pattern check in both
                    // branches keeps attach and detach symmetric.
                    if (m_View is Interface.Bob.BopControlForm.IViSvgPopUpTractor popUp)
                    {
                        popUp.BeforePopUpIsShowing -= PopUp_BeforePopUpIsShowing;
                    }
                }
                m_View = value;
                if (m_View != null)
                {
                    m_View.OnControlHandleCreated += M_View_OnControlHandleCreated;

                    if (m_View is Interface.Bob.BopControlForm.IViSvgPopUpTractor popUp)
                    {
                        popUp.BeforePopUpIsShowing += PopUp_BeforePopUpIsShowing;
                    }
                }
            }
        }
        
        /// <summary>
        /// Pops up_s the before pop up is showing.
        /// </summary>
        /// <param name="aSender">The sender.</param>
        /// <param name="aEventArgs">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PopUp_BeforePopUpIsShowing(object aSender, EventArgs aEventArgs)
        {
            // Refreshes the tractor name each time the pop-up opens, because Device may have been
            // set after the view's handle was created.
            DetermineTractorDevice();
        }

        /// <summary>
        /// Views the m_ on control handle created.
        /// </summary>
        /// <param name="aSender">The sender.</param>
        /// <param name="aEventArgs">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void M_View_OnControlHandleCreated(object aSender, EventArgs aEventArgs)
        {
            // A view whose handle is not yet created cannot be marshalled to, so the first real
            // refresh waits for this event.
            UpdateView();
        }

        /// <summary>
        /// Gets or sets the device.
        /// </summary>
        /// <value>The device.</value>
        public IBP2Base Device { get; set; }

        /// <summary>
        /// Updates the view.
        /// </summary>
        public void UpdateView()
        {
            // BeginInvoke needs a created handle; without one the update is skipped and left to
            // the handle-created event.
            if (View != null && View.IsHandleCreated)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                      new Action(
                          () =>
                          {
                              // Runs on the UI thread, where the view's TractorDevice property can
                              // be written.
                              DetermineTractorDevice();
                              var view = View;
                              if (view != null)
                              {
                                  view.SetAvailableTractorExtensions(BobTractorExtension.Instance.AvailableExtensions);
                                  view.ActiveTractorExtension = BobTractorExtension.Instance.TractorExtension;
                              }
                          }));
            }
        }
        
        /// <summary>
        /// Determines the type of the tractor device.
        /// </summary>
        private void DetermineTractorDevice()
        {
            // Does nothing when Device is null or does not implement IKraInfo, leaving the view's
            // tractor name unchanged.
            var kraInfo = Device?.GetImplemented<IKraInfo>();
            if (kraInfo != null)
            {
                // Only views that also implement the tractor-name interface show the device, so
                // other views are skipped silently.
                if (View is IViConfigTraktorExtensionTraktorName vi)
                {
                    vi.TractorDevice = kraInfo.TractorDevice;
                }
            }
        }

        /// <summary>
        /// Selects the extension.
        /// </summary>
        /// <param name="aExtension">The extension.</param>
        public void SelectExtension(ETractorExtension aExtension)
        {
            // The view is not updated here; the singleton raises OnTractorExtensionChanged, and
            // that handler updates the active extension.
            BobTractorExtension.Instance.TractorExtension = aExtension;
        }

        /// <summary>
        /// Handles the OnTractorExtensionChanged event of the BobTractorExtension.Instance control.
        /// </summary>
        /// <param name="aExtension">The extension.</param>
        private void BobTractorExtension_OnTractorExtensionChanged(ETractorExtension aExtension)
        {
            // The event can come from a non-UI thread, so the write is marshalled and skipped when
            // no handle exists.
            if (View?.IsHandleCreated?? false)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new Action(
                        () =>
                        {
                            var view = View;
                            if (view != null)
                            {
                                view.ActiveTractorExtension = aExtension;
                            }
                        }));
            }
        }


        /// <summary>
        /// Handles the OnAvailableTractorExtensionChanged event of the BobTractorExtension.Instance control.
        /// </summary>
        private void BobTractorExtension_OnAvailableTractorExtensionChanged()
        {
            if (View?.IsHandleCreated ?? false)
            {
                SynchronizeHelper.BeginInvoke(View.SynchronizingObject,
                    new Action(
                        () =>
                        {
                            // The null check is repeated because View may be cleared between
                            // queuing and running this action.
                            View?.SetAvailableTractorExtensions(BobTractorExtension.Instance.AvailableExtensions);
                        }));
            }
        }
    }
}
