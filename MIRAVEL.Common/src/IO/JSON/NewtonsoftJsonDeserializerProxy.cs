/*
 * Parses JSON text into T through Newtonsoft's JsonConvert, optionally with converters taken from
 * converter containers. The container overloads build JsonSerializerSettings that hold those
 * converters. When no container is given, or any of them holds no Newtonsoft converter, the
 * settings come back null and the text is parsed without converters.
 */
using MIRAVEL.Common.Interface.IO.JSON;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Common.IO.JSON
{
    /// <summary>
    /// Proxy für Newtonsoft Json.Net Deserializer
    /// Template: ProxyClass
    /// Template: Interface
    /// </summary>
    public class NewtonsoftJsonDeserializerProxy : IJsonDeserializer
    {
        /// <inheritdoc />
        public T DeserializeObject<T>(string aJsonText)
        {
            return JsonConvert.DeserializeObject<T>(aJsonText);
        }

        /// <inheritdoc />
        public T DeserializeObject<T>(string aJsonText, IJsonConverterContainer aJsonConverterContainer)
        {
            // Einstellungen für Newtonsoft erstellen
            JsonSerializerSettings zSerializerSettings = CreateSerializerSettings(aJsonConverterContainer);

            // Anwendungsobjekt erstellen
            return JsonConvert.DeserializeObject<T>(aJsonText, zSerializerSettings);
        }

        /// <inheritdoc />
        public T DeserializeObject<T>(string aJsonText, IEnumerable<IJsonConverterContainer> aJsonConverterContainer)
        {
            // Einstellungen für Newtonsoft erstellen
            JsonSerializerSettings zSerializerSettings = CreateSerializerSettings(aJsonConverterContainer);

            // Anwendungsobjekt erstellen
            return JsonConvert.DeserializeObject<T>(aJsonText, zSerializerSettings);
        }


        private JsonSerializerSettings CreateSerializerSettings(IJsonConverterContainer aJsonConverterContainer = null)
        {
            if (aJsonConverterContainer == null)
                return null;

            // Wrapping the single container in an array lets both overloads share one conversion
            // path.
            return CreateSerializerSettings(new[] { aJsonConverterContainer });
        }

        private JsonSerializerSettings CreateSerializerSettings(IEnumerable<IJsonConverterContainer> aJsonConverters = null)
        {
            if (aJsonConverters == null)
                return null;

            var zSerializerSettings = new JsonSerializerSettings();
            // Count() walks the sequence once just to size the list, and the foreach below walks
            // it again.
            IList<JsonConverter> zJsonConverters = new List<JsonConverter>(aJsonConverters.Count());

            foreach (var zJsonConverterContainer in aJsonConverters)
            {
                // One non-Newtonsoft converter discards the whole settings object: with two
                // containers where the second fails, the settings are null and the first converter
                // is not applied either.
                if (!(zJsonConverterContainer.JsonConverter is JsonConverter zJsonConverter))
                    return null;

                zJsonConverters.Add(zJsonConverter);
            }
            zSerializerSettings.Converters = zJsonConverters;

            return zSerializerSettings;
        }
    }
}
