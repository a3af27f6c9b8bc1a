/*
 * Argument guard that throws ArgumentNullException carrying the argument's name when the argument
 * is null.
 */
using System;

namespace MIRAVEL.Common
{
    /// <summary>
    /// Argument guards.
    /// </summary>
    public static class Throw
    {
        public static void IfNull(object aArgument, string aArgumentName)
        {
            // The parameter is typed object, so == compares references and an equality operator
            // defined on the argument's type is never called.
            if (aArgument == null)
            {
                throw new ArgumentNullException(aArgumentName);
            }
        }
    }
}
