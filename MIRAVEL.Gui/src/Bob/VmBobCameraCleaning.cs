/*
 * Shows the camera-cleaning controls for a device and passes button presses on to the device's
 * camera cleaning manager. For an IBP2Base device, the manager feature is looked up at
 * registration and tracked as features are added or removed. The manager held in
 * m_CameraCleaningManager is the one piece of state that every handler and command reads. Manager
 * events about availability, activity and wiper state update the view's visibility and enabled
 * flags through BeginInvoke, while RefreshView rebuilds the three visibility flags from scratch.
 * With no manager, the three method buttons are hidden and the commands do nothing.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.CameraCleaning;
using MIRAVEL.Hardware.Interface.Common;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Bob;

public class VmBobCameraCleaning : VmBobBase<IViBobCameraCleaning>, IVmBobCameraCleaning, IVmBobBase
{
	/// <summary>
	/// Set only by RegisterCleaningEvents and cleared by UnregisterCleaningEvents; null means there
	/// is no cleaning feature, which RefreshView reads as every method being unavailable.
	/// </summary>
	private ICameraCleaningManager m_CameraCleaningManager;

	protected override void AfterSetDevice(IBop aDevice)
	{
	}

	protected override void RefreshView()
	{
		// A null manager yields false through ??, so the button is hidden.
		base.View.IsCameraFlushVisible = m_CameraCleaningManager?.IsCleaningMethodAvailable(ECleaningCameraMethod.Flushing) ?? false;
		base.View.IsCameraFlushAndWipeVisible = m_CameraCleaningManager?.IsCleaningMethodAvailable(ECleaningCameraMethod.CombinedFlushingAndWiping) ?? false;
		base.View.IsCameraBlowAndWipeVisible = m_CameraCleaningManager?.IsCleaningMethodAvailable(ECleaningCameraMethod.CombinedBlowingAndWiping) ?? false;
	}

	protected override void RegisterCustomEvents()
	{
		// Devices that are not IBP2Base get no feature tracking, so the manager stays null.
		if (Device is IBP2Base iBP2Base)
		{
			iBP2Base.OnFeatureAdded += Bp2Base_OnFeatureAdded;
			iBP2Base.OnFeatureRemoved += Bp2Base_OnFeatureRemoved;
			// GetImplemented may return null; RegisterCleaningEvents then does nothing because the
			// type test fails.
			RegisterCleaningEvents(iBP2Base.GetImplemented<ICameraCleaningManager>());
		}
	}

	protected override void UnregisterCustomEvents()
	{
		if (Device is IBP2Base iBP2Base)
		{
			iBP2Base.OnFeatureAdded -= Bp2Base_OnFeatureAdded;
			iBP2Base.OnFeatureRemoved -= Bp2Base_OnFeatureRemoved;
			// The feature is passed only for the type check; the handlers are detached from the
			// held field, not from this argument.
			UnregisterCleaningEvents(iBP2Base.GetImplemented<ICameraCleaningManager>());
		}
	}

	private void Bp2Base_OnFeatureRemoved(IBp2Feature aFeature)
	{
		UnregisterCleaningEvents(aFeature);
	}

	/// <summary>
	/// Detaches from whichever manager is held whenever the argument is any ICameraCleaningManager,
	/// then drops the reference so later commands do nothing.
	/// </summary>
	private void UnregisterCleaningEvents(IBp2Feature aFeature)
	{
		if (m_CameraCleaningManager != null && aFeature is ICameraCleaningManager)
		{
			m_CameraCleaningManager.OnCleaningActivityChanged -= M_CameraCleaningManager_OnCleaningActivityChanged;
			m_CameraCleaningManager.OnAvailableCleaningMethodsChanged -= M_CameraCleaningManager_OnAvailableCleaningMethodsChanged;
			m_CameraCleaningManager.OnWiperActiveChanged -= M_CameraCleaningManager_OnWiperActiveChanged;
			m_CameraCleaningManager = null;
		}
	}

	private void Bp2Base_OnFeatureAdded(IBp2Feature aFeature)
	{
		// Unregistering first removes the previous manager's handlers before the field is
		// replaced, so a re-added manager is not subscribed twice.
		UnregisterCleaningEvents(aFeature);
		RegisterCleaningEvents(aFeature);
	}

	private void RegisterCleaningEvents(IBp2Feature aFeature)
	{
		if (aFeature is ICameraCleaningManager iCameraCleaningManager)
		{
			m_CameraCleaningManager = iCameraCleaningManager;
			m_CameraCleaningManager.OnCleaningActivityChanged += M_CameraCleaningManager_OnCleaningActivityChanged;
			m_CameraCleaningManager.OnAvailableCleaningMethodsChanged += M_CameraCleaningManager_OnAvailableCleaningMethodsChanged;
			m_CameraCleaningManager.OnWiperActiveChanged += M_CameraCleaningManager_OnWiperActiveChanged;
			// Refreshes the visibility flags at once for the newly attached manager.
			UpdateView();
		}
	}

	private void M_CameraCleaningManager_OnWiperActiveChanged(bool aIsActive)
	{
		BeginInvoke((MethodInvoker)delegate
		{
			// A running wiper disables the flush-and-wipe control, and it is enabled again when
			// the wiper stops.
			base.View.IsFlushingAndWipingEnabled = !aIsActive;
		});
	}

	private void M_CameraCleaningManager_OnAvailableCleaningMethodsChanged(ECleaningCameraMethod aMethod, bool aIsAvailable)
	{
		BeginInvoke((MethodInvoker)delegate
		{
			// Only these three methods change visibility, matching the three that RefreshView
			// checks; other values are ignored.
			switch (aMethod)
			{
			case ECleaningCameraMethod.Flushing:
				base.View.IsCameraFlushVisible = aIsAvailable;
				break;
			case ECleaningCameraMethod.CombinedFlushingAndWiping:
				base.View.IsCameraFlushAndWipeVisible = aIsAvailable;
				break;
			case ECleaningCameraMethod.CombinedBlowingAndWiping:
				base.View.IsCameraBlowAndWipeVisible = aIsAvailable;
				break;
			}
		});
	}

	private void M_CameraCleaningManager_OnCleaningActivityChanged(ICameraCleaningMethod aMethod)
	{
		// Null is dropped before BeginInvoke, so the queued delegate never dereferences it.
		if (aMethod == null)
		{
			return;
		}
		BeginInvoke((MethodInvoker)delegate
		{
			bool isActive = aMethod.IsActive;
			// PassiveFlushing drives the same flushing indicators as Flushing; any method type not
			// handled below changes nothing.
			if (aMethod.MethodType == ECleaningCameraMethod.Flushing || aMethod.MethodType == ECleaningCameraMethod.PassiveFlushing)
			{
				base.View.IsFlushingActive = isActive;
				base.View.IsFlushingAndWipingEnabled = !isActive;
			}
			else if (aMethod.MethodType == ECleaningCameraMethod.CombinedBlowingAndWiping)
			{
				base.View.IsBlowingAndWipingEnabled = !isActive;
				base.View.IsBlowingAndWipingActive = isActive;
			}
			else if (aMethod.MethodType == ECleaningCameraMethod.CombinedFlushingAndWiping)
			{
				base.View.IsFlushingButtonEnabled = !isActive;
				// Enabled only when the method is a combined method whose wiper reports inactive;
				// a non-combined instance gives null, which is not equal to false, so the control
				// is disabled.
				base.View.IsFlushingAndWipingEnabled = (aMethod as ICombinedCameraCleaningMethod)?.IsWiperActive == false;
				base.View.IsFlushingAndWipingActive = isActive;
			}
		});
	}

	protected override void DeinitializeView()
	{
		if (base.View != null)
		{
			base.View.ViewModelCameraCleaning = null;
		}
		// The view reference is cleared even when it was already null.
		base.View = null;
	}

	/// <summary>
	/// Works as a toggle: any running method is stopped, not only flushing; otherwise flushing
	/// starts.
	/// </summary>
	public void OnSwitchFlushing()
	{
		if (m_CameraCleaningManager != null)
		{
			if (m_CameraCleaningManager.IsCleaningMethodRunning)
			{
				m_CameraCleaningManager.StopCurrentMethod();
			}
			else
			{
				m_CameraCleaningManager.StartMethod(ECleaningCameraMethod.Flushing);
			}
		}
	}

	public void OnStartBlowingAndWiping()
	{
		// With a null manager the lifted comparison is null == false, which is false, so nothing
		// starts; nothing starts either while another method is running.
		if (m_CameraCleaningManager?.IsCleaningMethodRunning == false)
		{
			m_CameraCleaningManager?.StartMethod(ECleaningCameraMethod.CombinedBlowingAndWiping);
		}
	}

	public void OnStartFlushingAndWiping()
	{
		// Starts when idle; when a method is running, or there is no manager, control falls
		// through to the stop call, which the ?. skips on null.
		if (m_CameraCleaningManager?.IsCleaningMethodRunning == false)
		{
			m_CameraCleaningManager?.StartMethod(ECleaningCameraMethod.CombinedFlushingAndWiping);
			return;
		}
		m_CameraCleaningManager?.StopCurrentMethod();
	}
}
