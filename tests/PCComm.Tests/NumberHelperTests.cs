/*
 * Checks that AddWithWrap folds a sum into the inclusive range [min, max]. For example, 10+1 in
 * [4,10] gives 4; 10+7 goes one full seven-value cycle back to 10; and byte 255+2 in [0,255] gives
 * 1.
 */
using Xunit;

namespace PCComm.Tests
{
    public class NumberHelperTests
    {
        [Fact]
        public void AddWithWrap_zawijaDoPrzedzialu()
        {
            Assert.Equal(4, NumberHelper.AddWithWrap(10, 1, 4, 10));
            Assert.Equal(10, NumberHelper.AddWithWrap(4, -1, 4, 10));
            Assert.Equal(10, NumberHelper.AddWithWrap(10, 7, 4, 10));
            Assert.Equal(4, NumberHelper.AddWithWrap(4, -7, 4, 10));
            Assert.Equal(7, NumberHelper.AddWithWrap(5, 2, 4, 10));
            Assert.Equal((byte)1, NumberHelper.AddWithWrap((byte)255, 2, (byte)0, (byte)255));
        }
    }
}
