using System.Diagnostics.CodeAnalysis;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Screen contract for panoramic DN and DF diameter measurement; every value arrives as a
    /// preformatted string, so the view does no number formatting.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Reviewed. Suppression is OK here.")]
    public interface IViPanoramoDNDF_Measurement
    {
        /// <summary>
        /// Holt die Referenz auf das Model
        /// </summary>
        IVmPanoramoDNDF_Measurement ViewModel { get; set; }

        /// <summary>
        /// Sets the Visibility of the OK-Button
        /// </summary>
        bool ShowOK1Button { set; }

        /// <summary>
        /// Sets the Visibility of the OK-Button
        /// </summary>
        bool OkButtonEnable { set; }

        /// <summary>
        /// Event of transfer dedoce param
        /// </summary>
        event TransferResultsHandler TransferResults;

        #region measurement instruction
        /// <summary>
        /// Sets the Instruction Value
        /// </summary>
        string Instruction { set; }
        /// <summary>
        /// Sets the Visibility of the instruction warning-symbol
        /// </summary>
        bool ShowInstructionWarnSymbol { set; }
        #endregion

        #region measurement values
        /// <summary>
        /// Sets the Measurement Diameter Value
        /// </summary>
        string DiameterValue { set; }
        /// <summary>
        /// Sets the Measurement DF Diameter Max-Value
        /// </summary>
        string DFDiameterMaxValue { set; }
        /// <summary>
        /// Sets the Measurement DF Diameter Min-Value
        /// </summary>
        string DFDiameterMinValue { set; }
        /// <summary>
        /// Sets the Measurement Diameter Reductions percentage Value
        /// </summary>
        string DiameterReductionPercentValue { set; }
        /// <summary>
        /// Sets the Measurement Diameter Reductions Millimeter Value
        /// </summary>
        string DiameterReductionMMValue { set; }
        /// <summary>
        /// Sets the Measurement Cross Section Reductions percentage Value
        /// </summary>
        string CrossSectionReductionPercentValue { set; }
        #endregion

        #region measurement AutoDN
        /// <summary>
        /// Sets the AutoDN count
        /// </summary>
        string AutoDN_Count { set; }
        /// <summary>
        /// Sets the AutoDN MaxCam
        /// </summary>
        string AutoDN_VertCamEx { set; }
        /// <summary>
        /// Sets the AutoDN deviation
        /// </summary>
        string AutoDN_Deviation { set; }
        /// <summary>
        /// Sets the AutoDN mean diameter
        /// </summary>
        string AutoDN_MeanDiameter { set; }
        /// <summary>
        /// Sets the AutoDN measurement value (perspective or reference)
        /// </summary>
        string AutoDN_MeasValue { set; }
        /// <summary>
        /// Sets if AutoDN can be started or not
        /// </summary>
        bool AutoDN_StartButtonEnable { set; }
        /// <summary>
        /// Sets if AutoDN can be stopped or not
        /// </summary>
        bool AutoDN_StopButtonEnable { set; }
        #endregion

        /// <summary>
        /// Sets the Mode from Programm Manhole or Sewer
        /// </summary>
        bool IsManhole { set; }

        /// <summary>
        /// Sets the Measurement Mode form Viewmodel (Auto, manuell Auto, manuell DF)
        /// </summary>
        EPanoramoMeasMode MeasMode { set; }

        /// <summary>
        /// Sets if AutoDN Measurement is available or not
        /// </summary>
        bool AutoDN_Available { set; }
    }
}
