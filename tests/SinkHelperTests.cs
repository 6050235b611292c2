/*
 * Checks that the sink helper passes OnWriteStatus to its delegate and returns the delegate's
 * cancel through the ref parameter.
 */
using GalriLio;
using Xunit;

namespace GalriLio.Tests
{
    public class SinkHelperTests
    {
        [Fact]
        public void HandsTheEventToItsHandlerAndReturnsTheHandlersCancel()
        {
            var helper = new _IDVDEngineXEvents_SinkHelper();
            var seen = (eWriteStatusCodeX)(-1);
            int sectors = 0;
            helper.m_OnWriteStatusDelegate = (int elapsed, short leadIn, int layerBreak, int written, short speed, short maxSpeed, short minSpeed, int used, int cache, eWriteStatusCodeX status, ref bool cancel) =>
            {
                seen = status;
                sectors = written;
                cancel = true;
            };

            bool bCancel = false;
            // The delegate sees the status and the 300 sectors, and its cancel = true reaches the
            // caller's bCancel.
            helper.OnWriteStatus(10, 0, 0, 300, 4, 8, 1, 0, 0, eWriteStatusCodeX.wsWriting, ref bCancel);

            Assert.Equal(eWriteStatusCodeX.wsWriting, seen);
            Assert.Equal(300, sectors);
            Assert.True(bCancel);
        }

        [Fact]
        public void WithoutAHandlerLeavesCancelAsItCame()
        {
            var helper = new _IDVDEngineXEvents_SinkHelper();

            bool bCancel = true;
            // With no delegate set, bCancel comes back as it went in, whether true or false.
            helper.OnWriteStatus(10, 0, 0, 300, 4, 8, 1, 0, 0, eWriteStatusCodeX.wsWriting, ref bCancel);
            Assert.True(bCancel);

            bCancel = false;
            helper.OnWriteStatus(10, 0, 0, 300, 4, 8, 1, 0, 0, eWriteStatusCodeX.wsWriting, ref bCancel);
            Assert.False(bCancel);
        }
    }
}
