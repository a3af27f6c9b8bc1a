using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace MIRAVEL.Gui.Milling
{
    /// <summary>
    /// Texts of the milling and cutter messages.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal class resMillingText
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("MIRAVEL.Gui.Milling.resMillingText", typeof(resMillingText).Assembly);

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        internal static string CriticalCutterMotorWindingTemperature => ResourceManager.GetString("CriticalCutterMotorWindingTemperature", resourceCulture);
        internal static string CutterCriticalHumidity => ResourceManager.GetString("CutterCriticalHumidity", resourceCulture);
        internal static string CutterCriticalHumidityCaption => ResourceManager.GetString("CutterCriticalHumidityCaption", resourceCulture);
        internal static string CutterCriticalHumiditySwitchOff => ResourceManager.GetString("CutterCriticalHumiditySwitchOff", resourceCulture);
        internal static string CutterCriticalTemperatureCaption => ResourceManager.GetString("CutterCriticalTemperatureCaption", resourceCulture);
        internal static string CutterMotorExternalControlOvertaken => ResourceManager.GetString("CutterMotorExternalControlOvertaken", resourceCulture);
        internal static string CutterMotorWindingTemperatureSwitchOff => ResourceManager.GetString("CutterMotorWindingTemperatureSwitchOff", resourceCulture);
        internal static string CutterSwitchedOffCaption => ResourceManager.GetString("CutterSwitchedOffCaption", resourceCulture);
        internal static string MillingMotorPressureCriticalCaption => ResourceManager.GetString("MillingMotorPressureCriticalCaption", resourceCulture);
        internal static string MillingMotorPressureCriticalStartMotor => ResourceManager.GetString("MillingMotorPressureCriticalStartMotor", resourceCulture);
        internal static string MillingMotorPressureWarningCaption => ResourceManager.GetString("MillingMotorPressureWarningCaption", resourceCulture);
        internal static string MillingMotorPressureWarningStartMotor => ResourceManager.GetString("MillingMotorPressureWarningStartMotor", resourceCulture);
        internal static string MillingPressureCriticalCaption => ResourceManager.GetString("MillingPressureCriticalCaption", resourceCulture);
        internal static string MillingPressureCriticalStartMotor => ResourceManager.GetString("MillingPressureCriticalStartMotor", resourceCulture);
        internal static string MillingPressureCriticalStopMotor => ResourceManager.GetString("MillingPressureCriticalStopMotor", resourceCulture);
        internal static string MillingPressureWarningStartMotor => ResourceManager.GetString("MillingPressureWarningStartMotor", resourceCulture);
        internal static string MillingTempomatOnCaption => ResourceManager.GetString("MillingTempomatOnCaption", resourceCulture);
        internal static string MillingTempomatOnStartMotor => ResourceManager.GetString("MillingTempomatOnStartMotor", resourceCulture);
        internal static string MotorStoppedAtMillingMotorCriticalPressure => ResourceManager.GetString("MotorStoppedAtMillingMotorCriticalPressure", resourceCulture);
        internal static string UseCaseMillingButtonOn => ResourceManager.GetString("UseCaseMillingButtonOn", resourceCulture);
        internal static string UseCaseMillingQuestionMillingOn => ResourceManager.GetString("UseCaseMillingQuestionMillingOn", resourceCulture);
    }
}
