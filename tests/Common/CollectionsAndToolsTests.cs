using System.Collections;
using System.Collections.Generic;
using MIRAVEL.Common.Extensions;
using MIRAVEL.Common.Tools;
using Xunit;

namespace MIRAVEL.Tests.Common
{
    public class CollectionsAndToolsTests
    {
        [Fact]
        public void RetainAllRemovesEveryCopyAndToArrayCopiesAnArrayList()
        {
            var first = new List<int> { 1, 2, 2, 3 };
            Assert.True(MIRAVEL.Common.Collections.Enumerable.RetainAll(first, new[] { 1, 3 }));
            Assert.Equal(new[] { 1, 3 }, first);

            Assert.Equal(new[] { 4, 5 }, MIRAVEL.Common.Collections.Enumerable.ToArray(new ArrayList { 4, 5 }, new int[2]));
        }

        [Fact]
        public void UnnamedStopwatchesAreNotShared()
        {
            var mine = StopwatchEx.StartNew();
            mine.Meantime("mine");
            var other = StopwatchEx.StartNew();

            Assert.NotSame(mine, other);
            Assert.Single(mine.GetMeantimeByName("mine"));
        }

        private static ExtensionProperty<int> Weight => new ExtensionProperty<int>();

        [Fact]
        public void ExtensionPropertyIsNamedAfterTheCallingMember()
        {
            Assert.Equal("Weight", Weight.Name);
        }
    }
}
