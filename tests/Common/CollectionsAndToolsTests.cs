/*
 * Checks small helpers from the common library, one behaviour per test: RetainAll and ToArray from
 * the collection helpers, unnamed StopwatchEx instances, how an ExtensionProperty gets its name,
 * the read lock held by a ConcurrentList enumerator, error reporting by the JSON file writer, and
 * the local path lookup of ExtCursor. Most tests build their own data. Only the JSON test goes
 * through the shared container, via CommonContainer.Get. The cursor test creates its own folder
 * next to the executable and deletes it afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using MIRAVEL.Common.Collections;
using MIRAVEL.Common.Extensions;
using MIRAVEL.Common.Interface.IO.JSON;
using MIRAVEL.Common.Tools;
using Xunit;

namespace MIRAVEL.Tests.Common
{
    public class CollectionsAndToolsTests
    {
        [Fact]
        public void RetainAllRemovesEveryCopyAndToArrayCopiesAnArrayList()
        {
            // The duplicate 2 shows that RetainAll removes every copy of a value that is not kept,
            // not just the first; the assert expects true for this call, which does remove
            // elements.
            var first = new List<int> { 1, 2, 2, 3 };
            Assert.True(MIRAVEL.Common.Collections.Enumerable.RetainAll(first, new[] { 1, 3 }));
            Assert.Equal(new[] { 1, 3 }, first);

            // ToArray fills the given two-slot int array from the untyped ArrayList, and the
            // result must hold 4 and 5 in that order.
            Assert.Equal(new[] { 4, 5 }, MIRAVEL.Common.Collections.Enumerable.ToArray(new ArrayList { 4, 5 }, new int[2]));
        }

        [Fact]
        public void UnnamedStopwatchesAreNotShared()
        {
            var mine = StopwatchEx.StartNew();
            mine.Meantime("mine");
            // A second StartNew without a name must be a new instance; the single entry found for
            // "mine" shows it neither reset nor added to the first one's meantimes.
            var other = StopwatchEx.StartNew();

            Assert.NotSame(mine, other);
            Assert.Single(mine.GetMeantimeByName("mine"));
        }

        /// <summary>
        /// Every read of this property builds a new ExtensionProperty, and the test expects it to
        /// take its Name from the member it was created in, which is Weight.
        /// </summary>
        private static ExtensionProperty<int> Weight => new ExtensionProperty<int>();

        [Fact]
        public void ExtensionPropertyIsNamedAfterTheCallingMember()
        {
            Assert.Equal("Weight", Weight.Name);
        }

        [Fact]
        public void ReadingCountWhileEnumeratingKeepsTheEnumeratorsReadLock()
        {
            var list = new ConcurrentList<int> { 1 };
            Task writer;
            using (list.GetEnumerator())
            {
                // The live enumerator holds the list's read lock, so reading Count on the same
                // thread asks for that lock again and the lock rejects the recursion.
                Assert.Throws<LockRecursionException>(() => list.Count);
                // Add needs the write lock, so it must block on another thread for as long as the
                // enumerator is alive.
                writer = Task.Run(() => list.Add(2));
                Assert.False(writer.Wait(200)); // the writer still waits for the enumerator
            } // disposing releases the read lock without throwing
            // After disposal the blocked Add must go through; the 5 s limit turns a lock that is
            // never released into a test failure instead of a hang.
            Assert.True(writer.Wait(5000));
        }

        [Fact]
        public void JsonWriteErrorsReachTheCaller()
        {
            var writer = CommonContainer.Get<IJsonCommonFactory>().CreateJsonFileWriter();
            // A fresh GUID folder means the parent directory does not exist, so each write must
            // fail with an IOException such as DirectoryNotFoundException instead of being
            // swallowed.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "missing", "x.json");

            // The three calls cover a null converter container, an empty converter array and the
            // raw string overload Wrtie.
            Assert.ThrowsAny<IOException>(() => writer.WriteJsonFile(file, new[] { 1 }, (IJsonConverterContainer)null));
            Assert.ThrowsAny<IOException>(() => writer.WriteJsonFile(file, new[] { 1 }, new IJsonConverterContainer[0]));
            Assert.ThrowsAny<IOException>(() => writer.Wrtie(file, "[1]"));
        }

        [Fact]
        public void LocalCursorIsFoundAtTheSameRelativePlaceUnderTheAppFolder()
        {
            string sub = Guid.NewGuid().ToString("N");
            // The cursor folder goes under the folder of the executable so that the relative
            // CursorLocation below can resolve against it.
            string folder = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), sub);
            Directory.CreateDirectory(Path.Combine(folder, "to"));
            File.WriteAllText(Path.Combine(folder, "to", "file.cur"), "");
            try
            {
                var cursor = new MIRAVEL.Common.ExtCursor.ExtCursor();
                cursor.BeginInit(); // no load, only the path
                cursor.CursorLocationLocal = true;
                // With CursorLocationLocal set, the relative path sub\to\file.cur must lead
                // LocalPath to the empty file created above.
                cursor.CursorLocation = sub + @"\to\file.cur";
                Assert.True(File.Exists(cursor.LocalPath));
            }
            finally
            {
                // Deletes the whole GUID folder recursively, even when the assert fails.
                Directory.Delete(folder, true);
            }
        }
    }
}
