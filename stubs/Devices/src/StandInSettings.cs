// Stands in for what a real crawler holds in its own hardware and firmware (the camera head it carries, the
// ex-protection password it starts with) and for the pipe it stands in: the
// stand-in devices' own settings, from the appSettings "Devices.Stub.<name>" of the program's configuration, else
// their defaults. The devices read them when DeviceRegistration.Register() makes them: a test sets them before.
using System;
using System.Configuration;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Devices.Stub
{
    public static class StandInSettings
    {
        /// <summary>The crawler's camera head ("Devices.Stub.CameraDevice", an ECameraDevices name).</summary>
        public static ECameraDevices CameraDevice { get; set; } = (ECameraDevices)Enum.Parse(typeof(ECameraDevices), Read(nameof(CameraDevice), nameof(ECameraDevices.CAM_ORPHEUS3_HD)));

        /// <summary>The radius [mm] of the pipe the crawler's camera is centred in ("Devices.Stub.PipeRadiusMm"; 100: the 200 mm reference object).</summary>
        public static double PipeRadiusMm { get; set; } = double.Parse(Read(nameof(PipeRadiusMm), "150"), System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>The ex-protection password the crawler's firmware starts with ("Devices.Stub.ExProtectionPassword").</summary>
        public static string ExProtectionPassword { get; set; } = Read(nameof(ExProtectionPassword), "MIRAVEL");

        private static string Read(string aName, string aDefault) => ConfigurationManager.AppSettings["Devices.Stub." + aName] ?? aDefault;
    }
}
