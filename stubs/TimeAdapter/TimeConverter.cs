// Stand-in for the dongle-backed licence service MIRAVEL.Common.TimeAdapter. There is no dongle
// here, so it always refuses: no feature is available, every licensed parameter is off, the DPS
// is not licensed and there is no cipher. It offers no way to pass the check.
namespace MIRAVEL.Common.TimeAdapter
{
    public enum EFeatureAvailableStatus
    {
        NotAvailable,
        Available,
        Enabled,
        AsLicensed,
        enabled = Enabled
    }

    public enum EFeatureType
    {
        AICameraControl,
        Damage,
        DB151,
        DB788,
        Deformation,
        Diameter,
        DiameterMeasurement,
        FEATURE_TRACTORPUSH,
        SectionalViewer,
        TiltDetection,
        TiltHardware
    }

    public enum EParam
    {
        ControlChannels,
        IsSoftControl,
        PDE_86821,
        SoftButtonPanel_MachineActive
    }

    public enum EProductType
    {
        Unknown,
        TOPOS
    }

    public static class TimeConverter
    {
        /// <summary>No dongle: no feature is licensed.</summary>
        public static EFeatureAvailableStatus FeatureAvailable(EFeatureType aFeature)
        {
            return EFeatureAvailableStatus.NotAvailable;
        }

        /// <summary>No dongle: every licensed parameter (EParam, alone or as the first of the arguments) is off.</summary>
        public static object Calculate(params object[] aParams)
        {
            return false;
        }

        public static bool IsDpsAvailable => false;

        public static EProductType ProductType => EProductType.Unknown;

        /// <summary>The dongle cipher is missing: nothing is encrypted, so nothing is stored.</summary>
        public static string Encrypt(string aText)
        {
            return string.Empty;
        }

        /// <summary>The dongle cipher is missing: nothing can be decrypted.</summary>
        public static string DeCrypt(string aText)
        {
            return string.Empty;
        }
    }
}

namespace MIRAVEL.Common.TimeAdapter.Extensions
{
    /// <summary>The callers import this namespace; the stand-in has no extensions to offer.</summary>
    internal static class TimeAdapterExtensions
    {
    }
}
