/*
 * Turns objects into JSON text through Newtonsoft's JsonConvert. Each public method builds new
 * JsonSerializerSettings through CreateSerializerSettings, either compact or indented. The
 * overloads that take converter containers first collect their Newtonsoft converters through
 * CreateJsonConverter. Output from those overloads is always compact, because they rely on the
 * default formatting.
 */
using MIRAVEL.Common.Interface.IO.JSON;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Common.IO.JSON
{
    /// <summary>
    /// Proxy für Newtonsoft Json-Serializer.
    /// Template: ProxyClass
    /// Template: Interface
    /// </summary>
    public class NewtonSoftJsonSerializerProxy : IJsonSerializer
    {
        /// <inheritdoc />
        public string SerializeObject(object aObject)
        {
            // Einstellungen für Newtonsoft erstellen
            JsonSerializerSettings zSerializerSettings = CreateSerializerSettings(null, Formatting.None);

            // Anwendungsobjekt erstellen
            return JsonConvert.SerializeObject(aObject, zSerializerSettings);
        }

        /// <inheritdoc />
        public string SerializeObjectIndented(object aObject)
        {
            // Einstellungen für Newtonsoft erstellen
            JsonSerializerSettings zSerializerSettings = CreateSerializerSettings(null, Formatting.Indented);
            // Anwendungsobjekt erstellen
            return JsonConvert.SerializeObject(aObject, zSerializerSettings);
        }

        /// <inheritdoc />
        public string SerializeObject(object aJsonTextobject, IJsonConverterContainer aJsonConverterContainer)
        {
            // A single container is wrapped in a one-element array so both converter overloads
            // share the same path; a null container means serializing without converters.
            IEnumerable<IJsonConverterContainer> zJsonConverterContainer = null;
            if (aJsonConverterContainer != null)
                zJsonConverterContainer = new[] { aJsonConverterContainer };

            // Konvertierung erstellen
            var zJsonConverter = CreateJsonConverter(zJsonConverterContainer);

            // Einstellungen für Newtonsoft erstellen
            JsonSerializerSettings zSerializerSettings = CreateSerializerSettings(zJsonConverter);

            // Anwendungsobjekt erstellen
            return JsonConvert.SerializeObject(aJsonTextobject, zSerializerSettings);
        }

        /// <inheritdoc />
        public string SerializeObject(object aJsonTextobject, IEnumerable<IJsonConverterContainer> aJsonConverterContainers)
        {
            // Konvertierung erstellen
            var zJsonConverter = CreateJsonConverter(aJsonConverterContainers);

            // Einstellungen für Newtonsoft erstellen
            JsonSerializerSettings zSerializerSettings = CreateSerializerSettings(zJsonConverter);

            // Anwendungsobjekt erstellen
            return JsonConvert.SerializeObject(aJsonTextobject, zSerializerSettings);
        }


        /// <summary>
        /// The converter list is stored as given, including null, and formatting defaults to
        /// compact.
        /// </summary>
        private JsonSerializerSettings CreateSerializerSettings(IList<JsonConverter> aJsonConverters, Formatting aFormatting = Formatting.None)
        {
            return new JsonSerializerSettings
            {
                Converters = aJsonConverters,
                Formatting = aFormatting
            };
        }

        private static IList<JsonConverter> CreateJsonConverter(IEnumerable<IJsonConverterContainer> aJsonConverterContainers)
        {
            // Null or an empty sequence yields null, so no converters are added to the settings.
            if (aJsonConverterContainers == null || !aJsonConverterContainers.Any())
                return null;

            IList<JsonConverter> zJsonConverters = new List<JsonConverter>();

            foreach (var zJsonConverterContainer in aJsonConverterContainers)
            {
                // If any container holds a converter that is not a Newtonsoft JsonConverter, the
                // whole list is dropped: for containers [valid, invalid] the result is null, so
                // even the valid first converter is not used.
                if (!(zJsonConverterContainer.JsonConverter is JsonConverter zJsonConverter))
                    return null;

                zJsonConverters.Add(zJsonConverter);
            }

            return zJsonConverters;
        }
    }
}
