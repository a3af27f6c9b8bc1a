/*
 * Serializes objects to JSON with a serializer taken from the IJsonCommonFactory registered in
 * ContainerProvider, and writes the text to files. The SerializeJson overloads log any
 * serialization error and return null; the single-container overload wraps its converter in a
 * sequence and forwards to the sequence overload. The WriteJsonFile overloads treat a null result
 * differently: the converter-free one throws InvalidOperationException, while the converter
 * overloads write nothing and raise no error. Dispose does nothing, and the logger is the only
 * state held.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.IO;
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
    /// Schreibt ein object in eine JSON-Datei.
    /// </summary>
    public class JsonFileWriter : IJsonFileWriter, ISimpleWriter, IDisposable
    {
        /// <summary>
        /// Logging 
        /// </summary>
        private readonly ILog m_Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <inheritdoc />
        public void WriteJsonFile<T>(string aFullFilePath, T aObject) where T : class
        {
            // Write errors propagate to the caller, as in the other overloads.
            LogHelper.LogDebugMethodEnterIfDebugEnabled(m_Log);

            string zJsonText = SerializeJson(aObject);
            // A serialization failure leaves zJsonText null and is reported to the caller.
            if (zJsonText == null)
                throw new InvalidOperationException($"Fehler beim Serialisieren des JSON-Texts für \"{aFullFilePath}\"");
            // Unlike WriteJsonToFile, an IO error here is not logged before it reaches the caller;
            // an existing file is overwritten.
            File.WriteAllText(aFullFilePath, zJsonText);

            // Reached only when serialization and the write both succeed, so any thrown error
            // skips this leave log.
            LogHelper.LogDebugMethodLeaveIfDebugEnabled(m_Log);
        }

        /// <inheritdoc />
        public void WriteJsonFile<T>(string aFileName, T aJsonTextObject, IJsonConverterContainer aJsonConverterContainer) where T : class
        {
            // These overloads log entry but no leave.
            LogHelper.LogDebugMethodEnterIfDebugEnabled(m_Log);

            string zJsonText = SerializeJson(aJsonTextObject, aJsonConverterContainer);
            // A null result, from a caught failure or from an object Helpers.IsDBNull rejects,
            // means no file is written and no error is raised.
            if (zJsonText != null)
                WriteJsonToFile(zJsonText, aFileName);
        }

        /// <inheritdoc />
        public void WriteJsonFile<T>(string aFileName, T aJsonTextObject, IEnumerable<IJsonConverterContainer> aJsonConverterContainer) where T : class
        {
            LogHelper.LogDebugMethodEnterIfDebugEnabled(m_Log);

            string zJsonText = SerializeJson(aJsonTextObject, aJsonConverterContainer);
            if (zJsonText != null)
                WriteJsonToFile(zJsonText, aFileName);
        }

        /// <inheritdoc />
        public string SerializeJson<T>(T aObject)
        {
            string zJsonText;

            try
            {
                // Container resolution sits inside the try, so a failure to resolve the factory
                // also ends in null instead of an exception.
                var zJsonCommonFactory = ContainerProvider.GetInstance<IJsonCommonFactory>();
                IJsonSerializer zJsonSerializer = zJsonCommonFactory.CreateNewtonsoftJsonSerializer();

                zJsonText = zJsonSerializer.SerializeObject(aObject);
            }
            catch (Exception aException)
            {
                // Any serialization error yields null after logging.
                zJsonText = null;
                m_Log.Error("Fehler beim Serialisieren des JSON-Texts. ", aException);
            }

            return zJsonText;
        }

        /// <inheritdoc />
        public string SerializeJson<T>(T aJsonTextObject, IJsonConverterContainer aJsonConverterContainers)
        {
            IEnumerable<IJsonConverterContainer> zJsonConverterContainer = null;
            // A null container stays a null sequence rather than becoming a one-element sequence
            // holding null.
            if (aJsonConverterContainers != null)
                zJsonConverterContainer = new[] { aJsonConverterContainers };

            return SerializeJson(aJsonTextObject, zJsonConverterContainer);
        }

        /// <inheritdoc />
        public string SerializeJson<T>(T aJsonTextObject, IEnumerable<IJsonConverterContainer> aJsonConverterContainers)
        {
            // Parameterprüfung
            if (Helpers.IsDBNull(aJsonTextObject))
                return null;

            // Starts as null so that a caught exception leaves null as the result.
            string zJsonText = null;

            try
            {
                // Resolved per call so the registered factory decides the serializer.
                var zJsonCommonFactory = ContainerProvider.GetInstance<IJsonCommonFactory>();
                IJsonSerializer zJsonSerializer = zJsonCommonFactory.CreateNewtonsoftJsonSerializer();

                zJsonText = zJsonSerializer.SerializeObject(aJsonTextObject, aJsonConverterContainers);
            }
            catch (Exception aException)
            {
                m_Log.Error("Fehler beim Serialisieren der JSON-Datei. ", aException);
            }

            return zJsonText;
        }

        private void WriteJsonToFile(string aJsonText, string aFileName)
        {
            try
            {
                // Write errors are logged and rethrown to the caller.
                File.WriteAllText(aFileName, aJsonText);
            }
            catch (Exception aException)
            {
                m_Log.Error($"Fehler beim Screiben der JSON-Datei \"{aFileName}\"", aException);
                // throw; rethrows the same exception object with its original stack trace after
                // logging.
                throw;
            }
        }

        /// <inheritdoc />
        public void Dispose()
        {
        }

        /// <inheritdoc />
        public void Write<T>(string aOutputPath, T aObjectToWrite) where T : class
        {
            // Goes through the converter-free overload.
            WriteJsonFile(aOutputPath, aObjectToWrite);
        }

        /// <inheritdoc />
        public void Wrtie(string aOutputPath, string aTextToWrite)
        {
            // The text is written exactly as given, without serialization; a write error is logged
            // and rethrown by WriteJsonToFile.
            WriteJsonToFile(aTextToWrite, aOutputPath);
        }
    }
}
