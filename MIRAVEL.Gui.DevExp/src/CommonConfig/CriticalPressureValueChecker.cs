using MIRAVEL.Common.Interface.Hardware;

namespace MIRAVEL.Gui.DevExp.CommonConfig
{
    /// <summary>
    /// Rates a pressure reading (bar) of the panel's pressure display. The code names no limits of
    /// its own: a head without any pressure has lost its tightness (ECriticalStates.Danger), any
    /// pressure above that is shown as normal.
    /// </summary>
    public static class CriticalPressureValueChecker
    {
        public static ECriticalStates GetPressureCriticalState(float aPressure)
        {
            return aPressure <= 0 ? ECriticalStates.Danger : ECriticalStates.Normal;
        }
    }
}
