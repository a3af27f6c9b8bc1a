using MIRAVEL.Common.Interface.IO.JSON;
using Newtonsoft.Json;
using System;

namespace MIRAVEL.Common.IO.JSON
{
    /// <summary>
    /// Abstrakte Json Converter Klasse mit Basis Implementierung des 
    /// Interfaces und Newtonsoft JsonConverter.
    /// Template: Interface
    /// Template: JsonDataClass
    /// </summary>
    public class JsonConverterBase<TInterface, TImplementation> : JsonConverter, IJsonConverter
    {
        /// <inheritdoc />
        public override void WriteJson(JsonWriter aWriter, object aValue, JsonSerializer aSerializer)
        {
            // Writing is passed straight to the serializer; CanConvert limits the converter to
            // TInterface.
            aSerializer.Serialize(aWriter, aValue);
        }

        /// <inheritdoc />
        public override object ReadJson(JsonReader aReader, Type aObjectType, object aExistingValue, JsonSerializer aSerializer)
        {
            // JSON for the interface type is read as the concrete TImplementation, which must be
            // deserializable by Newtonsoft.
            return aSerializer.Deserialize<TImplementation>(aReader);
        }

        /// <inheritdoc />
        public override bool CanConvert(Type aObjectType)
        {
            // Exact type match only; derived types and interfaces inheriting TInterface are not
            // caught.
            return aObjectType == typeof(TInterface);
        }
    }

    /// <summary>
    /// Container der Entwickler die Json-Converter-Container erstellen kann ohne das Frpmwork zu kennen.
    /// Template: Interface
    /// Template: JsonDataClass
    /// </summary>
    public abstract class JsonConverterContainer<TInterface, TImplementation> : IJsonConverterContainer
    {
        /// <inheritdoc />
        public IJsonConverter JsonConverter { get; }

        /// <summary>
        /// Subclasses only fix the two type parameters; the converter is created once per
        /// container.
        /// </summary>
        protected JsonConverterContainer()
        {
            JsonConverter = new JsonConverterBase<TInterface, TImplementation>();
        }
    }
}
