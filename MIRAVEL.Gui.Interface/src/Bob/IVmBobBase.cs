using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Bob
{
    /// <summary>
    /// Common base of all module view models.
    /// </summary>
    public interface IVmBobBase
    {
        /// <summary>
        /// The robot device the module works on.
        /// </summary>
        IBop Device { get; set; }
        /// <summary>
        /// Runs the method on the view's UI thread.
        /// </summary>
        void BeginInvoke(MethodInvoker aMethod);
        void UpdateView();
        bool Enabled { set; }
        bool PanelVisible { set; }
        /// <summary>
        /// Counterpart of initialization; the module is unusable afterwards.
        /// </summary>
        void Deinitialize();

        /// <summary>
        /// Nachinitialisierung als die erste Starte des Modules.
        /// </summary>
        void AfterFirstStart();
    }
}
