/*
 * Pins the integer values of chosen REQ_TYPE and RES_CODE members, so any change to their
 * numbering fails here. For members without explicit values, adding or removing a member earlier
 * in the enum shifts every later number.
 */
using Xunit;

namespace CommonLib.Tests {
    public class ProtocolCodeTests {
        [Fact]
        public void BlockAnchorsAndEndsKeepTheirNumbers() {
            // Each expected number is a fixed code asserted as written, not derived from other
            // values.
            Assert.Equal(98, (int)REQ_TYPE.IMAGE_FOCUS_CONTROL);
            Assert.Equal(8225, (int)REQ_TYPE.GET_ENTITIY);
            Assert.Equal(10069, (int)REQ_TYPE.SVM_WALL_SPOT_RESET);
            Assert.Equal(10070, (int)REQ_TYPE.REQ_LOGIN);
            Assert.Equal(10132, (int)REQ_TYPE.SVM_SSL_STATUS_UPDATE);
            Assert.Equal(28, (int)RES_CODE.RES_NO_LIST);
            Assert.Equal(521, (int)RES_CODE.ERR_ADDRESS_CONFLICTED_IN_NETWORK);
            Assert.Equal(1097, (int)RES_CODE.ERR_RECORD_DISK_TOTAL_CHANNEL_EXCESS);
            Assert.Equal(4124, (int)RES_CODE.RES_FIRST_LOGIN);
            Assert.Equal(4143, (int)RES_CODE.ERR_FEDERATION);
            Assert.Equal(982, (int)RES_CODE.RES_TRANSCODER_EXCEED_USAGE);
            Assert.Equal(990, (int)RES_CODE.RES_TRANSCODER_NOT_SUPPORT_UPSCALE);
            Assert.Equal(994, (int)RES_CODE.ERR_ADDITIONAL_PASSWORD_REQUIRED);
            Assert.Equal(10000, (int)RES_CODE.ERR_VMD_PRECONDITION);
        }
    }
}
