/*
 * Wraps a path string and offers file-system queries, text reads and writes on it. Each member
 * goes straight to File, Directory or FileInfo when called, so nothing is cached. Equality
 * compares the stored string exactly, against another Pathname or a plain string. The implicit
 * string conversion lets a Pathname go wherever a path string is expected.
 */
using MIRAVEL.Common.Extensions;
using System;
using System.Collections.Generic;
using System.IO;

namespace MIRAVEL.Common.IO
{
    public class Pathname
    {
        readonly string path;

        public bool Exists { get { return File.Exists(path) || Directory.Exists(path); } }
        public Pathname(string path)
        {
            this.path = path;
        }

        public long Size { get { return new FileInfo(path).Length; } }
        public bool IsDirectory { get { return Directory.Exists(path); } }
        public static Pathname operator +(Pathname obj, string path)
        {
            // Path.Combine returns the second part alone when it is rooted, e.g. "C:\a" plus
            // "D:\b" gives "D:\b".
            return new Pathname(Path.Combine(obj.path, path));
        }
        public string Read(int? length = null, int offset = 0)
        {
            if (length != null)
            {
                char[] buf = new char[(int)length];
                int n;
                using (var reader = File.OpenText(path))
                {
                    // The offset is an index into the buffer, not into the file: length 10 and
                    // offset 4 read the file's first 6 characters into slots 4 to 9, and an offset
                    // above length makes the count negative and throws.
                    n = reader.Read(buf, offset, buf.Length - offset);
                }
                return new string(buf, offset, n);
            }
            else
            {
                return File.ReadAllText(path);
            }
        }

        public IEnumerable<string> EachLine(Action<string> block = null)
        {
            var lines = File.ReadLines(path);
            // Without a callback the lazy ReadLines sequence is returned as is; with one, the
            // lines go through the Each extension.
            if (block == null) return lines;
            return lines.Each(block);
        }
        public IEnumerable<string> _EachLine { get { return File.ReadLines(path); } }

        /// <summary>
        /// obj is dereferenced without a null check, so a null Pathname on the left throws.
        /// </summary>
        public static bool operator ==(Pathname obj, string path)
        {
            return obj.path == path;
        }
        public static bool operator !=(Pathname obj, string path)
        {
            return obj.path != path;
        }
        public static bool operator ==(Pathname path0, Pathname path1)
        {
            // The object casts keep this operator from calling itself; two nulls are equal and a
            // single null is not.
            if ((object)path0 == null || (object)path1 == null) return ReferenceEquals(path0, path1);
            return path0.path == path1.path;
        }
        public static bool operator !=(Pathname path0, Pathname path1)
        {
            return !(path0 == path1);
        }
        public static implicit operator string(Pathname obj)
        {
            return obj.ToString();
        }
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // A string or Pathname argument is compared by its path; any other type becomes null
            // and is equal only when this path is null too.
            var path0 = obj as string ?? (obj as Pathname)?.path;
            return this.path == path0;
        }
        public override int GetHashCode()
        {
            return path.GetHashCode();
        }
        public override string ToString()
        {
            return path;
        }

        public void Write(string contents)
        {
            File.WriteAllText(path, contents);
        }
    }

}
