/*
 * Lazily creates one ResourceManager for this assembly's resConfigMessageText resources and reads
 * the config-file-not-found text through it.
 */
namespace MIRAVEL.Common.Configuration.Validation
{
    /// <summary>
    /// Strongly typed access to the texts of resConfigMessageText.resx.
    /// </summary>
    internal class resConfigMessageText
    {
        /// <summary>
        /// Null until ResourceManager is first read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            // The first read creates the manager and later reads reuse it. The base name must
            // match the embedded resource, or lookups throw MissingManifestResourceException.
            get { return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Common.Configuration.Validation.resConfigMessageText", typeof(resConfigMessageText).Assembly)); }
        }

        internal static string ConfigFileNotFound
        {
            // No culture is passed, so the text follows the current UI culture at the moment of
            // reading, and an unknown name gives null.
            get { return ResourceManager.GetString("ConfigFileNotFound"); }
        }
    }
}
