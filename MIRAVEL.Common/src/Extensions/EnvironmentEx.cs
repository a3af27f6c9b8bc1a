/*
 * Supplies the platform line break twice, which yields one empty line between text blocks.
 */
using System;

namespace MIRAVEL.Common.Extensions
{
    public static class EnvironmentEx
    {
        public static string DoubleNewLine
        {
            get
            {
                return Environment.NewLine + Environment.NewLine;
            }
        }
    }
}
