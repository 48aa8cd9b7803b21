using Xunit;
namespace brivaVik.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Builds() { Assert.NotNull(typeof(brivaVik.MDIForm)); }
    }
}
