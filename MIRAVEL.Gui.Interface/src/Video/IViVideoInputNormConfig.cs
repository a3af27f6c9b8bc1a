using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Common.Interface.Video;

using System.ComponentModel;

namespace MIRAVEL.Gui.Interface.Video
{
    /// <summary>
    /// Gemeinsames Interface zur Funktion des View von Eingang und Norm
    /// </summary>
    public interface IViVideoInputNormConfig
    {
        /// <summary>
        /// Setter/getter für ViewModel 
        /// </summary>
        IVmVideoInputNormConfig ViewModel { get; set; }

        /// <summary>
        /// Setter für UI-Synchronize 
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { get; }

        // VideoInput
        EVideoInput VideoInput { get; set;}

        // VideoNorm
        EVideoNorm VideoNorm { get; set; }

        /// <summary>
        /// Norm used for HD-SDI inputs, separate from VideoNorm.
        /// </summary>
        EVideoNorm_HDSDI VideoNorm_HDSDI { get; set; }

        /// <summary>
        /// Hides the norm choice for devices without one.
        /// </summary>
        bool VideoNormVisible { get; set; }

        /// <summary>
        /// Löscht die Videoeingänge aus der View 
        /// Grund: Wenn an Widget von außen die Inputs abgefragt oder gesetzt werden
        /// </summary>
        void ClearVideoInputs();

        /// <summary>
        /// Fügt einen noch nicht enthaltenen Videoeingang in die View hinzu  
        /// </summary>
        /// <param name="aVideoInput"></param>
        void EnableVideoInput(EVideoInput aVideoInput);
    }
}
