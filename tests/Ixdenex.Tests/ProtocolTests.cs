using Xunit;

namespace Ixdenex.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void Placeholder() { }
    }
}
