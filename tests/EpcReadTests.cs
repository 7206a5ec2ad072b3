/*
 * xUnit facts, each on a fresh EpcRead, so none relies on an earlier call.
 */
using Xunit;

namespace EPCREAD
{
    public class EpcReadTests
    {
        [Fact]
        public void ReadInitStartsARead()
        {
            Assert.True(new EpcRead().read_init());
        }

        [Fact]
        public void EpcJustySucceedsOnFirstPass()
        {
            Assert.True(new EpcRead().EpcJusty());
        }

        [Fact]
        public void ReaderCloseReturns()
        {
            // Record.Exception yields null unless Reader_Close throws.
            Assert.Null(Record.Exception(() => new EpcRead().Reader_Close()));
        }
    }
}
