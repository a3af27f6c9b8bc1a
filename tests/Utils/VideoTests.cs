/*
 * Exercises the video utilities: the player factory, the DirectShow and Media Foundation players,
 * overlay bitmaps and the two transcoders. Double<T> turns one lambda of member name and arguments
 * into an implementation of an interface, and that lambda answers for the configuration and the
 * overlay text storages here. Each test gets its own configuration answer, a new container filled
 * by the module's Initialize, and a 20000-byte temporary file for the players and transcoders to
 * open. Dispose resets the configuration static and deletes that file and its .mp4 output.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.TextOverlay;
using MIRAVEL.Utils;
using MIRAVEL.Utils.LeadTools;
using MIRAVEL.Utils.MiravelMediaFoundation;
using MIRAVEL.Utils.Utils;
using MIRAVEL.Utils.ZalteRen;
using Xunit;

namespace MIRAVEL.Tests.Utils
{
    /// <summary>An implementation of any interface whose members answer through a function of name and arguments.</summary>
    public class Double<T> : RealProxy
    {
        private readonly Func<string, object[], object> m_Answer;
        /// <summary>
        /// base(typeof(T)) makes the transparent proxy implement T, which RealProxy allows only for
        /// interfaces or MarshalByRefObject types.
        /// </summary>
        private Double(Func<string, object[], object> aAnswer) : base(typeof(T)) => m_Answer = aAnswer;
        public static T Create(Func<string, object[], object> aAnswer) => (T)new Double<T>(aAnswer).GetTransparentProxy();

        public override IMessage Invoke(IMessage aMessage)
        {
            var call = (IMethodCallMessage)aMessage;
            var type = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
            // Getters arrive as get_X and are passed on as X, so a property is answered by its
            // plain name, such as RowCount; other methods keep their names.
            var value = m_Answer(call.MethodName.Replace("get_", ""), call.Args);
            // A null answer for a value-typed result becomes that type's default, e.g. 0 for an
            // int, since null cannot be returned as a value type; void is skipped because no
            // instance of it can be created.
            if (value == null && type.IsValueType && type != typeof(void)) value = Activator.CreateInstance(type);
            return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }
    }

    /// <summary>
    /// A minimal overlay text: one logical column is one pixel, and length and substrings come
    /// straight from the string, so a text's place on the grid follows from its row and column.
    /// </summary>
    public class Text : EdeText
    {
        public Text(string aText, int aRow, int aColumn) : base(aText, aRow, aColumn) { }
        public override float PixelPerLogicalColumn => 1;
        public override Font TextFont { get; set; }
        public override int Length => Text.Length;
        public override string SubText(int aStartIndex, int aLength) => Text.Substring(aStartIndex, aLength);
        public override string SubText(int aStartIndex) => Text.Substring(aStartIndex);
    }

    [Collection("Container")]
    public class VideoTests : IDisposable
    {
        private readonly string m_File = Path.GetTempFileName();
        private readonly Panel m_Window = new Panel { Size = new Size(400, 300) };

        public VideoTests()
        {
            // Configuration answers every value with its default; the module registers the factory and the overlay helper.
            ConfigurationManager.Instance = Double<IConfigurationManager>.Create((name, args) => name == "GetValue" && args.Length == 2 ? args[1] : null);
            // A new container for each test, so what Initialize registers does not carry over from
            // earlier tests.
            ContainerProvider.Container = new CompositeServiceLocator();
            new InitModule().Initialize();
            File.WriteAllBytes(m_File, new byte[20000]);
        }

        public void Dispose()
        {
            ConfigurationManager.Instance = null;
            m_Window.Dispose();
            File.Delete(m_File);
            // File.Delete does not throw for a missing file, so this also works for tests that
            // never write the .mp4.
            File.Delete(m_File + ".mp4");
        }

        /// <summary>
        /// A storage of 10 rows by 20 columns whose OverlayText is the given texts; any other
        /// member answers null or its default.
        /// </summary>
        private static ITextStorage Storage(params EdeText[] aTexts) =>
            Double<ITextStorage>.Create((name, args) => name == "RowCount" ? 10 : name == "ColumnCount" ? 20 : name == "OverlayText" ? (object)aTexts : null);

        [Fact]
        public void FactoryCreatesThePlayerOfTheType_AnyPlayerAProxyOverTheLastUsedDirectShowPlayer()
        {
            var factory = ContainerProvider.GetInstance<IPlayerFactory>();
            Assert.IsType<miravelVideoPlayer>(factory.CreatePlayer(EVideoplayerType.DirectShowPlayer, m_Window));
            Assert.IsType<MFPlayer>(factory.CreatePlayer(EVideoplayerType.MediafoundationPlayer, m_Window));
            var proxy = Assert.IsType<VideoPlayerProxy>(factory.CreatePlayer(EVideoplayerType.AnyPlayer, m_Window));
            Assert.IsType<miravelVideoPlayer>(proxy.CurrentPlayer);
        }

        [Fact]
        public void PlayerOpensTheFileOnTheGraphAndFollowsPlayPauseSeekStop()
        {
            var player = new miravelVideoPlayer(m_Window, "");
            var video = new miravelVideoFile { Filename = m_File };
            Assert.True(player.Play(new List<miravelVideoFile> { video }), video.ErrorMessage);
            Assert.Equal(EPlayState.Running, player.State);
            Assert.Equal(60000, player.OverallTime);

            player.Pause();
            Assert.Equal(EPlayState.Paused, player.State);
            Assert.True(player.Goto(30000, false));
            Assert.Equal(30000, player.GetCurrentPosition(true));

            Assert.True(player.Stop());
            Assert.Equal(0, player.GetCurrentPosition(true));
            player.Close();
            Assert.Equal(EPlayState.Init, player.State);
        }

        [Fact]
        public void MediaFoundationStopOfAFilePlayedWithoutPlaylistRewindsItAndPauses()
        {
            // The topology notice is posted to the current context: a plain one takes it on a pool thread.
            // Deinterlacing is off: the stand-in filter node is no COM object that Close could release.
            var context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Threading.SynchronizationContext());
            try
            {
                var player = new MFPlayer(m_Window, "");
                Assert.True(player.Play(new miravelVideoFile { Filename = m_File }, false, true));
                // The running state arrives asynchronously through the posted notice, so it is
                // polled for up to 5000 ms.
                Assert.True(System.Threading.SpinWait.SpinUntil(() => player.State == EPlayState.Running, 5000));
                Assert.True(player.Stop());
                Assert.Equal(EPlayState.Paused, player.State);
                Assert.Equal(m_File, player.Videofile.Filename);
                player.Close();
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        [Fact]
        public void PercentGotoSeeksWithinTheLoadedSecondClip()
        {
            var second = Path.GetTempFileName();
            File.WriteAllBytes(second, new byte[20000]);
            try
            {
                var player = new miravelVideoPlayer(m_Window, "");
                // The second clip starts at counter 60000, so position 90000 lies in it and Goto
                // loads that file.
                var videos = new List<miravelVideoFile> { new miravelVideoFile { Filename = m_File }, new miravelVideoFile { Filename = second, BeginnCounter = 60000 } };
                Assert.True(player.Play(videos), videos[0].ErrorMessage);
                Assert.True(player.Goto(90000, false));
                Assert.Equal(second, player.Videofile.Filename);

                // The one-argument Goto takes a percentage of the loaded clip: the second clip
                // starts at 60000 and, with the same content as the file in the test above, is
                // 60000 long, so 50 gives 60000 + 30000 = 90000.
                Assert.True(player.Goto(50));
                Assert.Equal(90000, player.GetCurrentPosition(true));
                player.Close();
            }
            finally
            {
                File.Delete(second);
            }
        }

        [Fact]
        public void LowercaseH264SubtypeIsNamedH264()
        {
            Assert.Equal("H264", DirectShowTools.MediaSubTypeToString(new Guid("34363268-0000-0010-8000-00AA00389B71")));
        }

        [Fact]
        public void OverlayShowsBeforeTextThenDuringTextThenDamageTextForFiveSeconds()
        {
            // Registered before the overlay is built; every member answers null or its default.
            ContainerProvider.RegisterInstance(Double<ISystemDataTextOverlay>.Create((name, args) => null));
            var overlay = new MiravelLeadToolsTextOverlay
            {
                TextStorageBeforeInspection = Storage(new Text("BEFORE", 0, 0)),
                TextStorageDuringInspection = Storage(new Text("DURING", 9, 0)),
                TextStorageDamageList = new List<KeyValuePair<int, ITextStorage>> { new KeyValuePair<int, ITextStorage>(15, Storage(new Text("DAMAGE", 5, 5))) },
            };
            overlay.Init(720, 576);

            overlay.UpdateText(1);
            string before = overlay.CurrentBitmapFileName, during;
            Assert.True(File.Exists(before));
            // At 9 the before text is still due, so UpdateText reports no change and the bitmap
            // file stays the same; at 10 the during text takes over.
            Assert.False(overlay.UpdateText(9));
            Assert.Equal(before, overlay.CurrentBitmapFileName);
            overlay.UpdateText(10);
            Assert.NotEqual(before, during = overlay.CurrentBitmapFileName);
            // The damage entry listed at 15 replaces the during bitmap and UpdateText reports the
            // change; the damage text is still shown at 19.
            Assert.True(overlay.UpdateText(15));
            Assert.NotEqual(during, overlay.CurrentBitmapFileName);
            overlay.UpdateText(19);
            Assert.NotEqual(during, overlay.CurrentBitmapFileName);
            // At 20, five counts after 15, the damage text ends and the during bitmap returns.
            overlay.UpdateText(20);
            Assert.Equal(during, overlay.CurrentBitmapFileName);
        }

        [Fact]
        public void OverlayBitmapHasTheTextInItsGridCellOnTheTransparentColor()
        {
            var parameter = new ImageOverlayHelperParameter { TextColor = Color.Yellow, ShowTextContur = true };
            var helper = new ImageOverlayHelper(new Size(400, 200), parameter, Storage(new Text("XXXX", 9, 0)));

            // Copying into a new Bitmap gives GetPixel access and a bitmap that this test
            // disposes.
            using (var bitmap = new Bitmap(helper.GenerateTextBitmap(Storage(new Text("XXXX", 5, 10)))))
            {
                Assert.Equal(new Size(400, 200), bitmap.Size);
                Func<int, int, int, int, int> drawn = (x0, y0, x1, y1) =>
                {
                    int n = 0;
                    // Counts the pixels in the half-open box x0 ≤ x < x1, y0 ≤ y < y1 that differ
                    // from magenta, the transparent color.
                    for (int x = x0; x < x1; x++) for (int y = y0; y < y1; y++) if (bitmap.GetPixel(x, y).ToArgb() != Color.Magenta.ToArgb()) n++;
                    return n;
                };
                // Row 5 of 10 and column 10 of 20: the text starts in the middle, all else is the transparent color.
                Assert.True(drawn(198, 98, 400, 122) > 0);
                // The 400 by 200 bitmap has 20-pixel cells: row 5 of 10 starts at y 100 and column
                // 10 of 20 starts at x 200. The drawn box starts 2 px earlier in both directions
                // for the contour and ends at y 122, and the three boxes around it must stay fully
                // magenta.
                Assert.Equal(0, drawn(0, 0, 400, 98) + drawn(0, 122, 400, 200) + drawn(0, 98, 198, 122));
            }
            Assert.True(File.Exists(helper.DuringInspectionBitmapName));
            Assert.Equal(Color.Black, ImageOverlayHelper.GetConturColor(Color.Yellow));
            // The contour contrasts with the text color: black around light yellow, white around
            // dark blue.
            Assert.Equal(Color.White, ImageOverlayHelper.GetConturColor(Color.DarkBlue));
        }

        [Fact]
        public void TranscoderWithoutEncoderConvertsWithoutOne_DirectShowTranscoderStopsWithoutDecoder()
        {
            var transcoder = new TranscoderMachine2(IntPtr.Zero);
            var completed = new System.Threading.ManualResetEvent(false);
            transcoder.OnComplete += (s, e) => completed.Set();
            Assert.True(transcoder.SetSourceFile(m_File, m_File + ".mp4", EShootingFormat.H264, 4000000, false));
            Assert.Null(transcoder.EncoderFilter);
            Assert.True(transcoder.Run());
            // The test waits up to 5 s for OnComplete before looking for the output file.
            Assert.True(completed.WaitOne(5000));
            Assert.True(File.Exists(m_File + ".mp4"));

            var directShow = new TranscoderMachine();
            Assert.False(directShow.SetSourceFile(m_File, m_File + ".mpg", EShootingFormat.H264, 4000000, false));
            Assert.Equal("Error_Transcoder_No_Decoder", directShow.ErrorString);
        }
    }
}
