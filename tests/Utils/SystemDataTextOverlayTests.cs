/*
 * Checks how SystemDataTextOverlay keeps the video and length counter line in a text storage. The
 * storage is a 10 × 20 grid that already holds a damage text. After two updates exactly one
 * counter line remains, placed bottom right, and clearing removes only that line.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Utils;
using Xunit;

namespace MIRAVEL.Tests.Utils
{
    public class SystemDataTextOverlayTests
    {
        [Fact]
        public void CounterLineStandsOnceAtItsPlaceAndIsRemovedAgain()
        {
            var texts = new List<EdeText> { new Text("DAMAGE", 5, 5) };
            // The double answers the indexer as "Item" and takes Count from the list, so the
            // overlay sees the texts it added itself.
            ITextStorage storage = Double<ITextStorage>.Create((name, args) =>
            {
                if (name == "Add") texts.Add(new Text((string)args[0], (int)args[1], (int)args[2]));
                if (name == "Clear") texts.Clear();
                return name == "RowCount" ? 10 : name == "ColumnCount" ? 20 : name == "Count" ? texts.Count : name == "Item" ? (object)texts[(int)args[0]] : null;
            });
            var parameter = new ImageOverlayHelperParameter { OverlayVideoCounter = true, OverlayLengthCounter = true, PositionSystemData = EObjectLocation.BottomRight };
            // The length function gives 0.5 m per second, so 3726 s gives 1863 m.
            var overlay = new SystemDataTextOverlay(parameter, second => second * 0.5m);

            Assert.False(new SystemDataTextOverlay(new ImageOverlayHelperParameter(), null).IsOverlaySystemData());
            Assert.True(overlay.IsOverlaySystemData());
            overlay.AddVideoAndLengthCounterToTextStorage(3725, storage);
            overlay.AddVideoAndLengthCounterToTextStorage(3726, storage);
            // 3726 s is 1 h 2 min 6 s, and the line is 18 characters long, so right alignment on
            // 20 columns puts it in column 2 and bottom right puts it in row 9, the last of 10.
            string line = string.Format("01:02:06  {0:0.00}m", 1863m);
            Assert.Equal(new[] { "DAMAGE", line }, texts.Select(t => t.Text));
            Assert.Equal(9, texts[1].Row);
            Assert.Equal(20 - line.Length, texts[1].Column);

            overlay.ClearVideoAndLengthCounterInTextStorage(storage);
            Assert.Equal(new[] { "DAMAGE" }, texts.Select(t => t.Text));
        }
    }
}
