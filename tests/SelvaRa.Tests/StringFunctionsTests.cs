using SelvaRa.Common;
using Xunit;

namespace SelvaRa.Tests
{
    public class StringFunctionsTests
    {
        [Fact]
        public void ParseIntKeepsTheDefaultOnBadText()
        {
            // StdScoreConvert reads its steps with ParseInt(1): a blank value must keep the default.
            Assert.Equal(1, "".ParseInt(1));
            Assert.Equal(12, " 12 ".ParseInt(1));
        }
    }
}
