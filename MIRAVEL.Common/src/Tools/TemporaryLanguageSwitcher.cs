/*
 * Runs code under a different thread culture and restores the culture afterwards. Both
 * RunInLanguage overloads first save the current thread's CurrentUICulture and CurrentCulture.
 * They switch both to the requested culture, run the delegate inside try/finally, and then put
 * both back. The switch therefore affects only the calling thread, and only while the delegate
 * runs. SetCurrentCulture makes the same switch without restoring it.
 */
using System;
using System.Globalization;
using System.Threading;

namespace MIRAVEL.Common.Tools
{
    public static class TemporaryLanguageSwitcher
    {
        /// <summary>
        /// Executes a <see cref="Action"/> in a specific language. The language is switched back when the method has finished, whether an exception was thrown or not.
        /// </summary>
        /// <param name="aLanguageCode">Language code, for example "en-GB".</param>
        /// <param name="aAction">Action to be executed.</param>
        public static void RunInLanguage(string aLanguageCode, Action aAction)
        {
            // The shortcut compares only the UI culture name, case-sensitively. If the UI culture
            // already matches, the formatting culture is left as it is, even when it differs.
            if (IsLanguageCodeEmptyOrCurrent(aLanguageCode))
            {
                aAction();
                return;
            }

            CultureInfo originalCultureInfo = Thread.CurrentThread.CurrentUICulture;
            CultureInfo originalFormatCultureInfo = Thread.CurrentThread.CurrentCulture;
            // The CultureInfo is created before the try block. An unknown code throws
            // CultureNotFoundException before anything has changed, so there is nothing to
            // restore.
            SetCultureInfo(new CultureInfo(aLanguageCode));

            try
            {
                aAction();
            }
            finally
            {
                // Restoring both cultures in finally also covers exceptions thrown by the action,
                // which still reach the caller.
                Thread.CurrentThread.CurrentUICulture = originalCultureInfo;
                Thread.CurrentThread.CurrentCulture = originalFormatCultureInfo;
            }
        }

        /// <summary>
        /// Executes a <see cref="Func{T}"/> in a specific language. The language is switched back when the method has finished, whether an exception was thrown or not.
        /// </summary>
        /// <typeparam name="T">Return type of <paramref name="aFunc"/>.</typeparam>
        /// <param name="aLanguageCode">Language code, for example "en-GB".</param>
        /// <param name="aFunc">Function to be executed.</param>
        public static T RunInLanguage<T>(string aLanguageCode, Func<T> aFunc)
        {
            if (IsLanguageCodeEmptyOrCurrent(aLanguageCode))
            {
                return aFunc();
            }

            CultureInfo originalCultureInfo = Thread.CurrentThread.CurrentUICulture;
            CultureInfo originalFormatCultureInfo = Thread.CurrentThread.CurrentCulture;
            SetCultureInfo(new CultureInfo(aLanguageCode));

            T result;
            try
            {
                // The result is held in a local so the cultures are restored before it is
                // returned.
                result = aFunc();
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = originalCultureInfo;
                Thread.CurrentThread.CurrentCulture = originalFormatCultureInfo;
            }

            return result;
        }

        /// <summary>
        /// Sets the current culture by the given language code.
        /// </summary>
        /// <param name="aLanguageCode">Language code, for example "en-EN".</param>
        public static void SetCurrentCulture(string aLanguageCode)
        {
            // Null or empty leaves the cultures unchanged. Otherwise the new culture stays on this
            // thread until something changes it again.
            if (!String.IsNullOrEmpty(aLanguageCode))
            {
                SetCultureInfo(new CultureInfo(aLanguageCode));
            }
        }

        #region Private methods

        private static bool IsLanguageCodeEmptyOrCurrent(string aLanguageCode)
        {
            return String.IsNullOrEmpty(aLanguageCode) || Thread.CurrentThread.CurrentUICulture.Name.Equals(aLanguageCode);
        }

        /// <summary>
        /// Sets the formatting culture (numbers, dates) and the UI culture (resource lookup) to the
        /// same value.
        /// </summary>
        private static void SetCultureInfo(CultureInfo aCultureInfo)
        {
            Thread.CurrentThread.CurrentCulture = aCultureInfo;
            Thread.CurrentThread.CurrentUICulture = aCultureInfo;
        }
        #endregion Private methods
    }
}
