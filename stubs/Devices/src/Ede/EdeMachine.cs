// Stands in for the text-overlay unit ("EdeDriver", a MIRAVEL 79 overlay) and the overlay service
// ("ServiceOSD", IServiceOSD) of the driver layer: one simulated unit whose current device is itself.
// It keeps the overlay settings it is given and mirrors the crawler's head angles, camera and tilt, and
// hands out the MIRAVEL 79's own second-level configuration views and view models (IEdeSecondLevelConfigDialog).
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Video;
using Spring.Context.Support;

namespace MIRAVEL.Devices.Stub
{
    public partial class EdeMachine : IEdeSecondLevelConfigDialog
    {
        private readonly Dictionary<string, EEde79Toggle> m_SavedToggles = new Dictionary<string, EEde79Toggle>();
        private readonly Dictionary<string, object> m_ConfigViews = new Dictionary<string, object>();

        public EdeMachine(BobMachine aCrawler)
        {
            DeviceName = OSDDeviceName = EdeDriver.DEVICE_NAME; PORT = "COM2"; Active = true; IsValid = true; HardwareInfoReady = true;
            DeviceStatus = OSDDeviceStatus = EDeviceStatus.Online; OSDDeviceAvailable = true; VideoNorm = EVideoNorm.PAL; AspectRatio = VideoAspectRatio.Relation.ar4to3;
            Resolution = OSDResolution = new PointPos(720, 576); FontName = "Arial"; FontSize = 20; FontSizeSystemData = 16; TextShadingAvailable = true;
            Overlay = SystemDataDate = SystemDataTime = SystemDataLC1 = SystemDataInclination = SystemDataAngleOfViewNum = EEde79Toggle.On;
            LCUnit = ELCUnit.Meter; Date = Time = DateTime.Now; TiltValid = AnglesValid = LaserConstantsValid = TemperatureAvailable = true;
            CameraDevice = aCrawler.CameraDevice; TractorDevice = aCrawler.Kra.TractorDevice;
            aCrawler.OnRotationAngleChanged += (s, e) => RotationAngle = aCrawler.RotationAngle;
            aCrawler.OnPanAngleChanged += (s, e) => PanAngle = aCrawler.PanAngle;
            aCrawler.OnCameraDeviceChanged += (s, e) => CameraDevice = aCrawler.CameraDevice;
            aCrawler.Kra.OnTiltChanged += (s, v) => Tilt = v;
            aCrawler.Kra.OnLiftHeightChanged += (s, v) => { LiftHeightValid = true; LiftHeight = v; };
        }

        public IOSDDevice CurrentDevice => this;

        public void Initialize() => OnOSDDeviceChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>Command text goes below the system-data rows: the first row the overlay leaves free.</summary>
        public int GetNextFreeRowToOverlayCommandText() => 2;

        public void ShowLengthCounterOnly()
        {
            m_SavedToggles.Clear();
            foreach (var p in typeof(EdeMachine).GetProperties())
                if (p.PropertyType == typeof(EEde79Toggle) && p.Name.StartsWith("SystemData") && p.CanWrite)
                {
                    m_SavedToggles[p.Name] = (EEde79Toggle)p.GetValue(this);
                    p.SetValue(this, p.Name == nameof(SystemDataLC1) ? EEde79Toggle.On : EEde79Toggle.Off);
                }
        }

        public void RestoreSystemDataSettingsAfterLCOnly()
        {
            foreach (var saved in m_SavedToggles) typeof(EdeMachine).GetProperty(saved.Key).SetValue(this, saved.Value);
            m_SavedToggles.Clear();
        }

        public void ResetTilt() => Tilt = 0;

        #region Second-level configuration: the page, its detail (system data) and sub-detail (their positions)
        public IViEdeConfigSecondLevelDialog SecondLevelView => ConfigView<IViEdeConfigSecondLevelDialog>("ViEde79SecondLevelConfig");
        public IVmEdeConfigSecondLevelDialog SecondLevelViewModel => ConfigView<IVmEdeConfigSecondLevelDialog>("VmEde79SecondLevelConfig");
        public IViEdeConfigSecondLevelDialog SecondLevelDetailView => ConfigView<IViEdeConfigSecondLevelDialog>("ViEde79ConfigSecondLevelSystemData");
        public IVmEdeConfigSecondLevelDialog SecondLevelDetailViewModel => ConfigView<IVmEdeConfigSecondLevelDialog>("VmEde79ConfigSecondLevelSystemData");
        public IViEdeConfigSecondLevelDialog SecondLevelSubDetailView => ConfigView<IViEdeConfigSecondLevelDialog>("ViEde79ConfigPositionSystemData");
        public IViEdeConfigSecondLevelTabPage SecondLevelSubDetailTabPageView => ConfigView<IViEdeConfigSecondLevelTabPage>("ViEde79ConfigPositionSystemDataTabPage");
        public IVmEdeConfigSecondLevelDialog SecondLevelSubDetailViewModel => ConfigView<IVmEdeConfigSecondLevelDialog>("VmEde79ConfigPositionSystemData");

        /// <summary>Each view and view model is created once for this unit, by its name in the program's configuration; the view models get the unit and the system data.</summary>
        private T ConfigView<T>(string aName)
        {
            if (!m_ConfigViews.TryGetValue(aName, out object view))
            {
                m_ConfigViews[aName] = view = ContextRegistry.GetContext().GetObject(aName);
                if (view is IVmEdeConfigSecondLevelDialog vm)
                {
                    vm.ServiceOSD = this;
                    vm.ServiceSystemData = (IServiceSystemData)ContextRegistry.GetContext().GetObject("ServiceSystemData");
                }
            }
            return (T)view;
        }
        #endregion

        public void ResetEde79FactorySettings()
        {
            Overlay = SystemDataDate = SystemDataTime = SystemDataLC1 = EEde79Toggle.On;
            OnEde79DefaultSettingsRestored?.Invoke(this, EventArgs.Empty);
        }
    }
}
