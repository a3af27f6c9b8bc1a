using System.Windows.Forms;

namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// Lateral winch state; check IsValid before reading the other values.
    /// </summary>
    public interface IServiceSystemLateralWinchData
    {
        event SystemDataChangedEventHandler OnSystemLateralWinchDataChanged;
        int LateralWinchSpeed { get; }

        /// <summary>
        /// lateral winch ON /OFF
        /// setter dont works, onlty getter 
        /// </summary>
        bool LateralWinchOn { get; set; }  

        bool LateralCouplingOn { get; set; }

        bool IsValid { get; }

    }
}
