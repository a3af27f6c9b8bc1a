/*
 * Reads JSON from a file or a string into an object of type T. Every public overload ends in the
 * private DeserializeJson. That method resolves the JSON factory through ContainerProvider, lets a
 * Newtonsoft deserializer proxy do the parsing, and hands on any converter containers. No
 * exception reaches the caller: a missing, blank or unreadable file, blank text or a parse error
 * all yield null, and read and parse errors are logged.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.IO.JSON;
using MIRAVEL.Common.Logging;
using log4net;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;

namespace MIRAVEL.Common.IO.JSON
{
    /// <summary>
    /// Lesen von JSON-Texten und Dateien.
    /// </summary>
    public class JsonFileReader : IJsonFileReader
    {
        /// <summary>
        /// Logging 
        /// </summary>
        private readonly ILog m_Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <inheritdoc />
        public T ReadJsonFile<T>(string aFileName, IJsonConverterContainer aJsonConverterContainer = null) where T : class
        {
            // A single container is wrapped in a one-element array so the enumerable overload does
            // the work; a null container stays null, meaning no converters.
            IEnumerable<IJsonConverterContainer> zJsonConverterContainer = null;
            if (aJsonConverterContainer != null)
                zJsonConverterContainer = new[] { aJsonConverterContainer };

            return ReadJsonFile<T>(aFileName, zJsonConverterContainer);
        }

        /// <inheritdoc />
        public T ReadJsonFile<T>(string aFileName, IEnumerable<IJsonConverterContainer> aJsonConverterContainer) where T : class
        {
            LogHelper.LogDebugMethodEnterIfDebugEnabled(m_Log);

            // ReadFile gives null for a blank name, a missing file or a failed read, and that null
            // makes DeserializeJson return null without calling the deserializer.
            string zJsonText = ReadFile(aFileName);
            var zJsonTextObject = DeserializeJson<T>(zJsonText, aJsonConverterContainer, aFileName);

            LogHelper.LogDebugMethodLeaveIfDebugEnabled(m_Log);
            return zJsonTextObject;
        }

        /// <inheritdoc />
        public T DeserializeJson<T>(string aJsonText, IJsonConverterContainer aJsonConverterContainer = null) where T : class
        {
            IEnumerable<IJsonConverterContainer> zJsonConverterContainers = null;
            if (aJsonConverterContainer != null)
                zJsonConverterContainers = new[] { aJsonConverterContainer };

            return DeserializeJson<T>(aJsonText, zJsonConverterContainers);
        }

        /// <inheritdoc />
        public T DeserializeJson<T>(string aJsonText, IEnumerable<IJsonConverterContainer> aJsonConverterContainers = null) where T : class
        {
            return DeserializeJson<T>(aJsonText, aJsonConverterContainers, null);
        }

        /// <summary>
        /// The file name only feeds the error message; text passed in directly has no name, so the
        /// log shows empty quotes.
        /// </summary>
        private T DeserializeJson<T>(string aJsonText, IEnumerable<IJsonConverterContainer> aJsonConverterContainers, string
            aFileName = null) where T : class
        {
            // Whitespace-only text such as "   " yields null instead of reaching the parser.
            if (string.IsNullOrEmpty(aJsonText) || string.IsNullOrWhiteSpace(aJsonText))
                return null;

            T zJsonTextObject = null;

            try
            {
                // The factory is fetched from the container on every call, so whichever
                // implementation is registered there decides how parsing is done.
                var zJsonCommonFactory = ContainerProvider.GetInstance<IJsonCommonFactory>();
                IJsonDeserializer zJsonDeserializer = zJsonCommonFactory.CreateNewtonsoftJsonDeserializer();

                zJsonTextObject = zJsonDeserializer.DeserializeObject<T>(aJsonText, aJsonConverterContainers);
            }
            catch (Exception exc)
            {
                // Any exception, including one from the container lookup, is logged and swallowed,
                // so the caller only sees null.
                m_Log.Error($"Fehler beim Deserialisieren der JSON-Datei '{aFileName}'. ", exc);
            }

            return zJsonTextObject;
        }

        /// <summary>
        /// Parameterprüfung und Lesen der Datei
        /// </summary>
        private string ReadFile(string aFileName)
        {
            if (string.IsNullOrEmpty(aFileName) || string.IsNullOrWhiteSpace(aFileName))
                return null;

            // A missing file returns null without a log entry; only a failing read is logged.
            if (!File.Exists(aFileName))
                return null;

            try
            {
                return File.ReadAllText(aFileName);
            }
            catch (Exception aException)
            {
                m_Log.Error($"Fehler beim Lesen der JSON-Datei '{aFileName}'.", aException);
                return null;
            }
        }
    }
}
