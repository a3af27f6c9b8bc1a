/*
 * Reformats a JSON string as indented text by parsing it into a token tree and writing it back;
 * null or empty input gives an empty string, and invalid JSON lets the parser's exception through.
 */
using MIRAVEL.Common.Interface.IO.JSON;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MIRAVEL.Common.IO.JSON
{
    /// <summary>
    /// Klasse zur Bearbeitung von JSON-Strings.
    /// </summary>
    public class NewtonSoftJsonJValueProxy : INewtonSoftJsonJValueProxy
    {

        /// <inheritdoc />
        public string ParseAsText(string aJsonText)
        {
            if (!string.IsNullOrEmpty(aJsonText))
                return JToken.Parse(aJsonText).ToString(Formatting.Indented);
            return string.Empty;
        }
    }
}
