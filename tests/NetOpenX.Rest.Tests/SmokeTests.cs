using Xunit;
namespace NetOpenX.Rest.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Runs() { Assert.True(typeof(NetOpenX50.TVTTipi).IsEnum); }
    }
}
