/*
 * Expands %NAME% environment-variable references in a string. A null input is returned as null
 * instead of reaching the framework call, which throws on null.
 */
namespace MIRAVEL.Common.Tools
{
    using System;

    public static class EnvironmentHelper
    {
        public static string ExpandEnvironmentVariables(string aName)
        {
            if (aName == null)
              {
                  return null;
              }

              return Environment.ExpandEnvironmentVariables(aName);
        }
    }
}
