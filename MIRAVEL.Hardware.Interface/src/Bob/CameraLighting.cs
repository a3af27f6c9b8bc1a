/*
 * Gives callers one inspection camera light API over a control unit. The camera manager is read
 * from the unit once, in the constructor, and whether it is null picks the path of every member
 * from then on. Without a manager, the properties fall back to the unit's own camera light members
 * or to fixed defaults, and the events that only a manager has take no subscribers. The plain
 * light event of such a unit carries no value, so each subscriber gets a wrapper, which is kept so
 * that removing the same handler later can detach it.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Inspection camera light of a control unit: a BP2 unit answers through its camera manager, any other
    /// unit through its camera light. Subscriptions go straight to the unit's events, so a dropped adapter
    /// leaves no handler behind.
    /// </summary>
    public class CameraLighting : ICameraLighting
    {
        private readonly IBop m_Bop;
        private readonly IBp2CameraManager m_CameraManager;
        /// <summary>
        /// Maps each subscriber's handler to the wrapper attached to the unit's light event; it is
        /// only filled when there is no camera manager.
        /// </summary>
        private readonly Dictionary<EventHandler<int>, EventHandler> m_LightHandlers = new Dictionary<EventHandler<int>, EventHandler>();

        public CameraLighting(IBop aBop)
        {
            m_Bop = aBop;
            // Null when the unit is not IBP2Base or its CameraManager is null; it is never
            // reassigned.
            m_CameraManager = (aBop as IBP2Base)?.CameraManager;
        }

        #region Events
        public event EventHandler<int> OnInspectionCameraLightChanged
        {
            add
            {
                if (m_CameraManager != null) { m_CameraManager.OnInspectionCameraLightChanged += value; return; }
                // The wrapper reads the unit's current CameraLight when the event fires, so a
                // light level of 40 reaches the subscriber as value(this, 40), with this adapter
                // as sender.
                EventHandler handler = (s, e) => value(this, m_Bop.CameraLight);
                // Adding the same handler again overwrites its entry, so the map holds one wrapper
                // per handler.
                m_LightHandlers[value] = handler;
                m_Bop.OnCameraLightChanged += handler;
            }
            remove
            {
                if (m_CameraManager != null) { m_CameraManager.OnInspectionCameraLightChanged -= value; return; }
                // The null check comes first because TryGetValue throws on a null key; a handler
                // that was never added is ignored.
                if (value != null && m_LightHandlers.TryGetValue(value, out var handler))
                {
                    m_Bop.OnCameraLightChanged -= handler;
                    m_LightHandlers.Remove(value);
                }
            }
        }

        /// <summary>
        /// This event and the ones below keep no handlers when there is no manager, so such
        /// handlers are never called.
        /// </summary>
        public event EventHandler<bool> OnInspectionCameraActiveChanged
        {
            add { if (m_CameraManager != null) m_CameraManager.OnIsInspectionCameraActiveChanged += value; }
            remove { if (m_CameraManager != null) m_CameraManager.OnIsInspectionCameraActiveChanged -= value; }
        }

        public event EventHandler<bool> OnTemperatureEmergency
        {
            add { if (m_CameraManager != null) m_CameraManager.OnInspectionCameraTemperatureEmergency += value; }
            remove { if (m_CameraManager != null) m_CameraManager.OnInspectionCameraTemperatureEmergency -= value; }
        }

        public event EventHandler<int> OnInspectionCameraTemperatureChanged
        {
            add { if (m_CameraManager != null) m_CameraManager.OnInspectionCameraTemperatureChanged += value; }
            remove { if (m_CameraManager != null) m_CameraManager.OnInspectionCameraTemperatureChanged -= value; }
        }

        public event EventHandler<bool> OnAutomaticLightControlEnabledChanged
        {
            add { if (m_CameraManager != null) m_CameraManager.OnAutomaticLightControlEnabledChanged += value; }
            remove { if (m_CameraManager != null) m_CameraManager.OnAutomaticLightControlEnabledChanged -= value; }
        }

        public event EventHandler<bool> OnIsLightingShutdownChanged
        {
            add { if (m_CameraManager != null) m_CameraManager.OnIsLightingShutdownChanged += value; }
            remove { if (m_CameraManager != null) m_CameraManager.OnIsLightingShutdownChanged -= value; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// A unit without camera manager has only its inspection camera, which is always on.
        /// </summary>
        public bool IsInspectionCameraActive => m_CameraManager?.IsInspectionCameraActive ?? true;

        public int InspectionCameraLightGivenValue
        {
            get { return m_CameraManager?.InspectionCameraLightLevelGivenValue ?? m_Bop.CameraLightGivenValue; }
            set
            {
                if (m_CameraManager != null)
                {
                    m_CameraManager.InspectionCameraLightLevelGivenValue = value;
                }
                else
                {
                    // The setter writes CameraLight, while the getter reads CameraLightGivenValue;
                    // how the two relate is up to the unit.
                    m_Bop.CameraLight = value;
                }
            }
        }

        public int InspectionCamerLightActualValue => m_CameraManager?.InspectionCameraActualLightLevel ?? m_Bop.CameraLight;

        /// <summary>
        /// Always asked of the unit itself, even when a camera manager exists.
        /// </summary>
        public bool IsInspectionCameraLightAvailable => m_Bop.CameraLightAvailable;

        /// <summary>
        /// The manager's value is null only when there is no manager; then a BP2 unit gives its own
        /// Temperature and any other unit gives 0.
        /// </summary>
        public int InspectionCameraTemperature => m_CameraManager?.InspectionCameraTemperatue ?? (m_Bop as IBP2Base)?.Temperature ?? 0;

        /// <summary>
        /// Only a camera manager can hand the light control to the camera; without one it stays with the display.
        /// </summary>
        public bool IsAutomaticLightControlEnabled
        {
            // Reads false without a manager, and a set is then dropped, so setting true does not
            // read back as true.
            get { return m_CameraManager?.IsAutomaticLightControlEnabled ?? false; }
            set
            {
                if (m_CameraManager != null)
                {
                    m_CameraManager.IsAutomaticLightControlEnabled = value;
                }
            }
        }

        /// <summary>
        /// Same fallback chain as the temperature: manager, then the BP2 unit, then false.
        /// </summary>
        public bool IsLightingShutdown => m_CameraManager?.IsLightingShutdown ?? (m_Bop as IBP2Base)?.IsLightingShutdown ?? false;
        #endregion
    }
}
