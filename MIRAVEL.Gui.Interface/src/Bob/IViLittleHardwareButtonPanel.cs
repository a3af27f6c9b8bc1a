/*
 * Declares a small button panel view that combines ISynchronizeInvoke, handled-view,
 * synchronizable and intercom button contracts, and it links back to IVmLittleHardwareButtonPanel.
 * Most members are Enabled and Visible pairs for configuration and measurement entries. The two
 * Available properties are read-only, so callers can query them but not set them. It also exposes
 * its intercom and Eex protection sub-views.
 */
using System.ComponentModel;
using MIRAVEL.Common.Interface.Logging;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViLittleHardwareButtonPanel : ISynchronizeInvoke, IHandledView, ISynchronizable, IIntercomButton
    {
        IVmLittleHardwareButtonPanel ViewModel { get; set; }

        /// <summary>
        /// Declares the same BeginUpdate and EndUpdate pair as IViewUpdateBehaviour, though this
        /// interface does not inherit that one.
        /// </summary>
        void BeginUpdate();
        void EndUpdate();
        bool ConfigHardwareAlwaysPossible { get; set; }

        bool Visible { get; set; }
        bool ConfigDropDownButtonVisible { get; set; }
        bool MeasurementDropDownButtonVisible { get; set; }
        bool ConfigDropDownButtonAvailable { get; }
        bool MeasurementDropDownButtonAvailable { get; }
        bool ConfigCameraCtrlEnabled { get; set; }
        bool ConfigCameraCtrlVisible { get; set; }

        bool ConfigEdeEnabled { get; set; }
        bool ConfigEdeVisible { get; set; }
        bool ConfigExProtectionEnabled { get; set; }
        bool ConfigExProtectionVisible { get; set; }
        bool MeasurementDiameterButtonVisible { get; set; }
        bool MeasurementDeformationButtonVisible { get; set; }
        bool MeasurementDamageButtonVisible { get; set; }
        IViBobIntercom ViewBobIntercom { get; }
        IViBobEexProtection ViewBobEexProtection { get; }
    }
}
