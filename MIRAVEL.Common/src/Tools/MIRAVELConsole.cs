/*
 * Offers a console-like static API whose Write, WriteLine and WriteLineWithStackTrace overloads
 * all have empty bodies, so every call accepts its arguments and produces no output. Out likewise
 * hands back TextWriter.Null, which discards whatever is written to it. Activate, Deactivate, the
 * static constructor and the value-changed handler are also empty, so no call order or shared
 * state matters.
 */
using System;
using System.IO;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Common.Tools
{
    public static class MIRAVELConsole
    {
        /// <summary>
        /// Template with the value in slot 0 and the flattened stack trace in slot 1.
        /// </summary>
        private const string OUTPUT_FORMAT = "Value: {0} → StackTrace: {1}";

        static MIRAVELConsole()
        {
        }

        private static void Instance_CurrentValueChanged(object aSender, CurrentValueChangedEventArgs aE)
        {
        }

        public static void Activate()
        {
        }

        public static void Deactivate()
        {
        }

        /// <summary>
        /// Overloads follow the parameter lists of System.Console.WriteLine; every argument,
        /// including null or an out-of-range buffer index, is ignored.
        /// </summary>
        public static void WriteLine() { }
        public static void WriteLine(bool aValue) { }
        public static void WriteLine(char aValue) { }
        public static void WriteLine(char[] aBuffer) { }
        public static void WriteLine(decimal aValue) { }
        public static void WriteLine(double aValue) { }
        public static void WriteLine(float aValue) { }
        public static void WriteLine(int aValue) { }
        public static void WriteLine(long aValue) { }
        public static void WriteLine(object aValue) { }
        public static void WriteLine(string aValue) { }
        public static void WriteLine(uint aValue) { }
        public static void WriteLine(ulong aValue) { }
        public static void WriteLine(string aFormat, object aRg0) { }
        public static void WriteLine(string aFormat, params object[] aRg) { }
        public static void WriteLine(char[] aBuffer, int aIndex, int aCount) { }
        public static void WriteLine(string aFormat, object aRg0, object aRg1) { }
        public static void WriteLine(string aFormat, object aRg0, object aRg1, object aRg2) { }
        public static void WriteLine(string aFormat, object aRg0, object aRg1, object aRg2, object aRg3) { }

        /// <summary>
        /// Each read returns the shared TextWriter.Null instance, so writes through it are dropped.
        /// </summary>
        public static TextWriter Out => TextWriter.Null;

        public static void Write(TextWriter aTextWriter) { }
        public static void Write(string aValue) { }
        /// <summary>
        /// Joins the current stack trace into one line by turning Windows and Unix line breaks into
        /// arrows; "\r\n" is replaced first so that the later "\n" pass does not leave a stray "\r"
        /// behind.
        /// </summary>
        private static string FormatStackTrace() { return Environment.StackTrace.Replace("\r\n", " → ").Replace("\n", " → "); }

        /// <summary>
        /// Like WriteLine, these ignore their arguments and write nothing.
        /// </summary>
        public static void WriteLineWithStackTrace(string aValue) { }
        public static void WriteLineWithStackTrace(int aValue) { }
        public static void WriteLineWithStackTrace(long aValue) { }
        public static void WriteLineWithStackTrace(uint aValue) { }
        public static void WriteLineWithStackTrace(ulong aValue) { }
        public static void WriteLineWithStackTrace(float aValue) { }
        public static void WriteLineWithStackTrace(double aValue) { }
        public static void WriteLineWithStackTrace(decimal aValue) { }
        public static void WriteLineWithStackTrace(char aValue) { }
        public static void WriteLineWithStackTrace(char[] aBuffer) { }
        public static void WriteLineWithStackTrace(char[] aBuffer, int aIndex, int aCount) { }
        public static void WriteLineWithStackTrace(object aValue) { }
        public static void WriteLineWithStackTrace(string aFormat, object aRg0) { }
        public static void WriteLineWithStackTrace(string aFormat, object aRg0, object aRg1) { }
        public static void WriteLineWithStackTrace(string aFormat, object aRg0, object aRg1, object aRg2) { }
        public static void WriteLineWithStackTrace(string aFormat, params object[] aRg) { }
    }
}
