/*
 * View contract for the damage measurement screen. It has six pick lists (tractor, material,
 * wheel, intended wheel, camera connector and height position), and each one has a clear method,
 * an add method, an enable flag and a selected index. It also exposes diameter, stroke, centring
 * and lift settings, instruction, result and info texts, and page switching among the settings,
 * measuring-point and result pages. A camera-position sub-view is available through CamView.
 * SynchronizingObject lets background code marshal calls onto the view's thread.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Measurement.Interface;

using System.ComponentModel;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViMeasurementDamage
    {
        IVmMeasurementDamage ViewModel { get; set; }
        /// <summary>
        /// Callers can use Invoke or BeginInvoke on this object to run view updates on the thread
        /// that owns the view.
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { get; }
        IViMeasurementCamPosition CamView { get; }
        double Diameter { get; set; }
        bool DiameterEnable { set; }
        EDeviceStatus Status { get; set; }

        bool ShowTractorSettings { set; }

        /// <summary>
        /// AddTractorItem, and the material, wheel and intended wheel adders, each return an int;
        /// the camera-connector and height-position adders return nothing.
        /// </summary>
        void ClearTractorList();
        int AddTractorItem(string item);
        bool TractorListEnable { set; }
        int TractorIndex { get; set; }
        bool InfoTractorVisible { set; }

        void ClearMaterialList();
        int AddMaterialItem(string item);
        bool MaterialListEnable { get; set; }
        int MaterialIndex { get; set; }

        void ClearWheelList();
        int AddWheelItem(string item);
        bool WheelListEnable { set; }
        int WheelIndex { get; set; }

        void ClearIntendedWheelList();
        int AddIntendedWheelItem(string item);
        bool IntendedWheelListEnable { set; }
        int IntendedWheelIndex { get; set; }
        bool IntendedWheelSelected { get; set; }

        bool Centered { get; set; }
        bool LiftAvailable { get; set; }
        bool LiftCheckBoxEnable { set; }
        bool LiftCheckBoxVisible { set; }
        /// <summary>
        /// Aktuelle Position der Hubstange [m]
        /// <para>Laden: Komma wird . gesetzt</para>
        /// </summary>
        double Stroke { get; set; }

        bool CamConnectorListEnable { set; }
        int CamConnectorIndex { get; set; }
        void ClearCamConnectorList();
        void AddCamConnectorItem(string item);

        bool HeightPositionListEnable { set; }
        int HeightPositionIndex { get; set; }
        void ClearHeightPositionList();
        void AddHeightPositionItem(string item);


        bool SetMeasPointEnable { set; }
        bool SetResetButtonEnable { set; }
        bool SetSettingsButtonEnable { set; }

        string Instruction { set; }
        string ResultLabel { set; }
        string ResultSize { set; }
        string InfoDiameter { set; }
        string InfoTractor { set; }
        string InfoWheelset { set; }
        /// <summary>
        /// The wheelset image is chosen by calling one of three methods: centred, intended or
        /// custom.
        /// </summary>
        void InfoWheelsetImageCentered();
        void InfoWheelsetImageIntended();
        void InfoWheelsetImageCustom();
        void SetGuiIcons(EMeasDamageType aMeasuringDamageType);

        void ShowSettingsPage();
        void ShowSettingsPageNoScroll();
        void ShowSetMeasPointPage();
        void ShowSetMeasPointPageNoScroll();
        void ShowResultPage();

        /// <summary>
        /// This is read-only, so callers can ask which page is showing but can change the page only
        /// through the Show methods.
        /// </summary>
        bool IsSettingsPageDisplayed { get; }
        bool SimulateCam { get; set; }
        bool ProcessCmdKeyIntern(ref Message msg, Keys keyData);
        /// <summary>
        /// The two-laser damage, Panoramo and misalignment views declare this same method.
        /// </summary>
        void InitImperialMetricUnitSystem(IMetricImperialSettings aMetricImperialSettings);

    }
}
