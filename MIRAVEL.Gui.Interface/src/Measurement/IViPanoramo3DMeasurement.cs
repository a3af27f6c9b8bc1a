using MIRAVEL.Common.Interface;

using System.Diagnostics.CodeAnalysis;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Screen contract for panoramic 3D measurement; it only takes enable states, the instruction
    /// text and its icon from the view model.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Reviewed. Suppression is OK here.")]
    public interface IViPanoramo3DMeasurement
    {
        /// <summary>
        /// Holt die Referenz auf das Model
        /// </summary>
        IVmPanoramo3DMeasurement ViewModel { get; set; }

        #region metodes
        /// <summary>
        /// for this all buttons Add Object Visible
        /// </summary>
        bool AllAddObjectButtonsEnable { set; }

        /// <summary>
        /// Delete button enable
        /// </summary>
        bool DeleteObjectButtonEnable { set; }

        /// <summary>
        /// change color of branch button enable
        /// </summary>
        bool ChangeColorButtonEnable { set; }

        /// <summary>
        /// OK-Button visible
        /// </summary>
        bool OKButtonEnable { set; }

        /// <summary>
        /// Hand or Add+Del Buttons
        /// </summary>
        bool AddDeletePointsEnable { set; }

        /// <summary>
        /// OK and Cancel Button enable
        /// </summary>
        bool OkCancelButtonEnable { set; }

        /// <summary>
        /// Chech Buton checked
        /// </summary>
        bool AddPointsChecked { set; }

        /// <summary>
        /// Instruction text
        /// </summary>
        string Instruction { set; }
        
        /// <summary>
        /// image int label
        /// </summary>
        EMeasurementImage InstructionImage { set; }
        #endregion
    }
}
