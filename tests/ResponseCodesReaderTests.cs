using Xunit;

namespace FSx400.Tests
{
    public class ResponseCodesReaderTests
    {
        [Fact]
        public void Placeholder()
        {
            Assert.True(true);
        }
    }
}
