/*
 * Lists the files directly inside a directory, without recursing into subdirectories, either all
 * of them or only those a filter accepts.
 */
using System.IO;
using System.Linq;

namespace MIRAVEL.Common.Extensions
{
    public static class Files
    {
        public static string[] ListFiles(this string dir)
        {
            return Directory.GetFiles(dir).ToArray();
        }

        public static string[] ListFiles(this string dir, FileFilter filter)
        {
            return Directory.GetFiles(dir).Where<string>(new System.Func<string, bool>(filter.Accept)).ToArray();
        }

        public static string[] ListFiles(this string dir, FilenameFilter filter)
        {
            // The filter receives both the path as returned by Directory.GetFiles and its bare
            // file name.
            return Directory.GetFiles(dir).Where(f => filter.Accept(f, Path.GetFileName(f))).ToArray();
        }
    }
}
