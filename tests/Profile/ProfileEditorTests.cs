/*
 * Exercises the profile editor controls and how text moves between editors, ProfileGridItem
 * objects and XmlLine trees. Each editor validates text through TrySetText or
 * TryTextChangingBefore. An item holds its text and an editor. A ProfileGrid commits its editors
 * and writes an item tree into XmlLine children. The last test checks the signed hexadecimal text
 * of CGCPoolEl.LONG2Hex.
 */
using System.Windows.Forms;
using Profile;
using WindowsApplication1;
using Xunit;

namespace MIRAVEL.Tests.Profile
{
    public class ProfileEditorTests
    {
        /// <summary>
        /// Items are built with no parent; a test that needs one sets Parent afterwards.
        /// </summary>
        private static ProfileGridItem Item(string head, string text, Control editor) => new ProfileGridItem(null, head, text, editor);

        [Fact]
        public void BoolEditorTakesOnlyExactTrueOrFalse()
        {
            var grid = new BoolGrid();
            // The changing-text check is stricter than setting: only the exact spelling True
            // passes.
            Assert.True(grid.TryTextChangingBefore("True"));
            Assert.False(grid.TryTextChangingBefore("true"));
            Assert.True(grid.TrySetText("true"));          // bool.Parse is lenient
            Assert.Equal("True", grid.GetText());
            Assert.False(grid.TrySetText("yes"));
            // A refused value leaves the earlier text in place.
            Assert.Equal("True", grid.GetText());
        }

        [Fact]
        public void TextEditorDropsLineBreaksAndMarksEmpty()
        {
            var grid = new TextGrid();
            grid.TrySetText("a\r\nb");
            Assert.Equal("ab", grid.GetText());
            grid.TrySetText("<Empty>");
            Assert.Equal("<Empty>", grid.GetText());
        }

        [Fact]
        public void EnumEditorTakesValuesOutsideItsList()
        {
            var grid = new EnumGrid(new[] { "Low", "High" });
            // The editor takes a value missing from its list instead of refusing it.
            Assert.True(grid.TrySetText("Medium"));
            Assert.Equal("Medium", grid.GetText());
        }

        [Fact]
        public void ItemKeepsItsTextWhenItsEditorRefusesTheNewOne()
        {
            var item = Item("On", "False", new BoolGrid());
            Assert.False(item.SetText("maybe"));
            Assert.Equal("False", item.GetText());
            Assert.True(item.SetText("True"));
            Assert.Equal("True", item.GetText());
        }

        [Fact]
        public void GridSaveCommitsItsEditorsToTheirItems()
        {
            var editor = new TextGrid();
            var item = Item("Name", "old", editor);
            var grid = new ProfileGrid();
            grid.Controls.Add(editor);
            // The editor was given to the item through its constructor and sits in the grid's
            // Controls. Save commits it, and the empty editor text reaches the item as <Empty>.
            editor.TrySetText("");
            grid.Save();
            Assert.Equal("<Empty>", item.GetText());
        }

        [Fact]
        public void ProfileIsWrittenIntoTheLineByPosition()
        {
            var root = new ProfileGridItem(null);
            root.Childs.Add(Item("Speed", "5", new NumericUpDown()));
            root.Childs.Add(Item("Light", "True", new BoolGrid()));
            var line = new XmlLine();
            line.Сhilds.Add(new XmlLine());
            // The root's Parent is the line that AddProfileToXmlLine fills. Children are matched
            // by position, with the item head as attribute name and its text as value.
            root.Parent = line;

            new ProfileGrid().AddProfileToXmlLine(root);

            Assert.Equal(2, line.Сhilds.Count);     // the missing child line is added
            Assert.Equal(new[] { "Speed", "5", "Light", "True" },
                new[] { line.Сhilds[0].Attr.Name, line.Сhilds[0].Value, line.Сhilds[1].Attr.Name, line.Сhilds[1].Value });
        }

        [Fact]
        public void SettingsPageWritesTheFirstChildBackOnOk()
        {
            var line = new XmlLine();
            line.Сhilds.Add(new XmlLine() { Value = "42" });
            line.Сhilds[0].Attr.Name = "Speed";
            using (var page = new SettingsPage(line))
            {
                foreach (Control c in page.Controls)
                    if (c is Button b && b.Text == "ОК")
                        b.PerformClick();
                Assert.Equal("Speed", line.Сhilds[0].Attr.Name);
                Assert.Equal("42", line.Сhilds[0].Value);
            }
        }

        [Theory]
        [InlineData(255, "0xFF")]
        [InlineData(-255, "-0xFF")]
        [InlineData(int.MinValue, "-0x80000000")]
        public void LongValuesShowAsSignedHex(int value, string hex)
        {
            Assert.Equal(hex, CGCPoolEl.LONG2Hex(value));
        }
    }
}
