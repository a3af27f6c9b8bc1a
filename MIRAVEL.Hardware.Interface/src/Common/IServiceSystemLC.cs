/*
 * Length counter data: LC1 and LC2 with their last and rounded readings, a resettable LC1 total,
 * accuracy and uncouple flags, the unit and the speed.
 */
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

#pragma warning disable S927

namespace MIRAVEL.Hardware.Interface.Common
{
    public interface IServiceSystemLC
    {
        #region Lc Data
        bool LC2AsDistance { get; set; }
        bool LC2Uncouple { get; set; }
        double Distance { get; set; }
        double TotalLengthLC1 { get; set; }
        void ResetTotalLengthLC1();
        bool LengthCounterHighAccuracy { get; set; }
        double LC1 { get; set; }
        double LC2 { get; set; }
        double LastLC1 { get; }
        double LastLC2 { get; }
        double LC1rounded { get; }
        double LC2rounded { get; }

        ELCUnit LCUnit { get; }
        /// <summary>
        /// LCUnit has only a getter here, so SetLCUnit is the way to change the unit through this
        /// contract.
        /// </summary>
        void SetLCUnit(ELCUnit aLCUnit);
        void ChangeLC1Value(double aLC1);
        int Speed { get; }

        #endregion
    }
}
