/*
 * Checks the disc burn from the menu to the written image. A known file is added to the data
 * folder, and a log4net memory appender catches the completion line. The image beside the data
 * folder is then read as Latin-1, and each data entry must appear in it: folders as their path
 * plus a slash, files as path, length and content on separate lines. A second burn must raise a
 * message.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>Burning the data folder to the stand-in recorder's blank disc, from the main window's menu.</summary>
    [Collection("Container")]
    public class DiscBurnTests
    {
        [Fact]
        public void BurnWritesTheDataFolderToTheDisc()
        {
            var log = new MemoryAppender();
            var root = ((Hierarchy)log4net.LogManager.GetRepository()).Root;
            using (var shell = new Shell())
            {
                string data = shell.Application.DataPath;
                string image = Path.Combine(Path.GetDirectoryName(data), "MIRAVEL.img");
                // Deleting any old image means the later read sees only this run's output.
                File.Delete(image);
                // The content is 17 characters, and the final assertion expects that length.
                File.WriteAllText(Path.Combine(data, "Picture", "Burn.txt"), "a picture's notes");
                root.AddAppender(log);
                // Mono's WinForms context posts to the thread that first used WinForms, which need not be this
                // test's thread: the burn's completion is taken on a pool thread instead.
                SynchronizationContext context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
                try
                {
                    shell.Click("Service/Burn data folder to disc");
                    // If the wait fails, finally still restores the context, removes the appender
                    // and deletes the test file.
                    Assert.True(Shell.Pump(() => log.GetEvents().Any(e => e.RenderedMessage.StartsWith("Burn complete"))));
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                    root.RemoveAppender(log);
                    File.Delete(Path.Combine(data, "Picture", "Burn.txt"));
                }
                // There must be exactly one completion line, and it must read ok.
                Assert.Equal("Burn complete: ok", log.GetEvents().Single(e => e.RenderedMessage.StartsWith("Burn complete")).RenderedMessage);
                Assert.Empty(shell.Messages);

                shell.Click("Service/Burn data folder to disc");   // the disc is written now: the second burn is refused
                Assert.True(Shell.Pump(() => shell.Messages.Count > 0));

                // Latin-1 maps each byte to one char, so the lengths and contents compare byte for
                // byte.
                Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
                string disc = File.ReadAllText(image, latin1);
                foreach (string entry in Directory.GetFileSystemEntries(data, "*", SearchOption.AllDirectories))
                {
                    // Gives a path relative to the data folder with forward slashes, so
                    // data\Picture\Burn.txt becomes Picture/Burn.txt.
                    string path = entry.Substring(data.Length + 1).Replace('\\', '/');
                    if (Directory.Exists(entry))
                        Assert.Contains(path + "/\n", disc);
                    else
                        Assert.Contains(path + "\n" + new FileInfo(entry).Length + "\n" + File.ReadAllText(entry, latin1), disc);
                }
                // Burn.txt was deleted in finally, so the loop no longer lists it, and its entry
                // on the disc is checked here.
                Assert.Contains("Picture/Burn.txt\n17\na picture's notes", disc);
            }
        }
    }
}
