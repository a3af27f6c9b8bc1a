/*
 * Hands out the JSON helpers behind their interfaces, building a fresh instance on every call so
 * no state is shared through the factory. JsonFileReader asks the container for IJsonCommonFactory
 * and parses with the deserializer it creates.
 */
using MIRAVEL.Common.Interface.IO.JSON;

namespace MIRAVEL.Common.IO.JSON
{
    /// <summary>
    /// Factory für alle JSON IO's
    /// </summary>
    public class JsonCommonFactory : IJsonCommonFactory
    {
        /// <inheritdoc />
        public IJsonDeserializer CreateNewtonsoftJsonDeserializer()
        {
            // The deserializer proxy has no fields, so a new instance per call costs only the
            // allocation.
            return new NewtonsoftJsonDeserializerProxy();
        }

        /// <inheritdoc />
        public IJsonFileReader CreateJsonFileReader()
        {
            return new JsonFileReader();
        }

        /// <inheritdoc />
        public IJsonFileWriter CreateJsonFileWriter()
        {
            return new JsonFileWriter();
        }

        /// <inheritdoc />
        public IJsonSerializer CreateNewtonsoftJsonSerializer()
        {
            return new NewtonSoftJsonSerializerProxy();
        }

        /// <inheritdoc />
        public INewtonSoftJsonJValueProxy CreateNewtonSoftJsonJValue()
        {
            return new NewtonSoftJsonJValueProxy();
        }
    }
}
