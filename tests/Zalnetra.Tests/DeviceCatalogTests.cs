/*
 * Checks the static DeviceCatalog lookups that convert between display names, model codes,
 * lowercase models and codecs, and what each lookup returns for a name it does not know.
 */
using Xunit;
using Zalnetra.Core;

namespace Zalnetra.Tests
{
    public class DeviceCatalogTests
    {
        [Fact]
        public void LookupsAgreeAcrossTheTables()
        {
            // The tables pair a display name with a model code whose spelling differs from it:
            // iPhone 3G maps to iPhone_2G, and iPhone_2G maps back to iPhone 3G.
            Assert.Equal("iPhone_2G", DeviceCatalog.ModelFromDisplayName("iPhone 3G"));
            Assert.Equal("iPhone 3G", DeviceCatalog.DisplayNameFromModel("iPhone_2G"));
            Assert.Equal("rim-bold9000", DeviceCatalog.LowerModelFromDisplayName("BlackBerry Bold 9000"));
            Assert.Equal("BlackBerry Bold 9000", DeviceCatalog.DisplayNameFromLowerModel("rim-bold9000"));
            Assert.Equal("se-w580i", DeviceCatalog.LowerModelFromModel("SE-W580i"));
            Assert.Equal("AAC-LC", DeviceCatalog.CodecFromModel("iPhone_1G"));
            Assert.True(DeviceCatalog.IsKnownModel("HTC-Magic"));
        }

        [Fact]
        public void UnknownNamesGiveEmptyOrTheFirstModel()
        {
            Assert.Equal("", DeviceCatalog.ModelFromDisplayName("Nothing"));
            Assert.Equal("", DeviceCatalog.DisplayNameFromModel("Nothing"));
            Assert.Equal("", DeviceCatalog.CodecFromModel("Nothing"));
            // An unknown display name does not give an empty string here but iphone_1g, the
            // fallback that the test name calls the first model.
            Assert.Equal("iphone_1g", DeviceCatalog.LowerModelFromDisplayName("Nothing"));
            // Only the exact spelling counts as known, so the lowercase iphone_1g is rejected
            // while HTC-Magic is accepted.
            Assert.False(DeviceCatalog.IsKnownModel("iphone_1g"));
        }
    }
}
