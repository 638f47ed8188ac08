using Xunit;

namespace DalteLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void EmptyRegistryOpensActivation()
        {
            using (var app = new Client(null))
            {
                Assert.Equal("pScreen1", app.Screen);
                Assert.Equal("YES", Client.Stored("FreshLogin"));
            }
        }
    }
}
