/*
 * Lazily creates one ResourceManager for this assembly's message resources and exposes each
 * message as a property that looks up its text by name on every read.
 */
namespace MIRAVEL.Common
{
    /// <summary>
    /// Strongly typed access to the message texts of resMessages.resx.
    /// </summary>
    internal class resMessages
    {
        /// <summary>
        /// Null until ResourceManager is first read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            // The first read creates the manager and later reads reuse it. The base name must
            // match the embedded resource, or every lookup throws
            // MissingManifestResourceException.
            get { return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Common.resMessages", typeof(resMessages).Assembly)); }
        }

        /// <summary>
        /// No culture is passed, so each text follows the current UI culture at the moment it is
        /// read.
        /// </summary>
        internal static string ConnectionToServerFailed => ResourceManager.GetString("ConnectionToServerFailed");

        internal static string HttpClientFailed => ResourceManager.GetString("HttpClientFailed");

        internal static string InvalidServerAdress => ResourceManager.GetString("InvalidServerAdress");

        /// <summary>
        /// Format: {0} number of points, {1} the reference attribute.
        /// </summary>
        internal static string MoreThanOneRapErrorMessage => ResourceManager.GetString("MoreThanOneRapErrorMessage");

        internal static string RequestTimeOut => ResourceManager.GetString("RequestTimeOut");

        /// <summary>
        /// Each property name string must match its resx key exactly; an unknown key gives null.
        /// </summary>
        internal static string SourceNotReadable => ResourceManager.GetString("SourceNotReadable");

        internal static string TargetNotWriteAble => ResourceManager.GetString("TargetNotWriteAble");

        internal static string WebServiceDeadlineExceeded => ResourceManager.GetString("WebServiceDeadlineExceeded");

        internal static string WebServiceUnavailable => ResourceManager.GetString("WebServiceUnavailable");

        internal static string WebServiceUnknownError => ResourceManager.GetString("WebServiceUnknownError");
    }
}
