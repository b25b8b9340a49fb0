/*
 * Pins the Encryption helpers to fixed expected strings, so any change in their hashing, text
 * encoding or output format fails here.
 */
using Xunit;

namespace MeldeNix.Tests
{
    [Collection("Client")]
    public class EncryptionTests
    {
        [Fact]
        public void CourierSignaturesMatchKnownDigests()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Encryption.MD5("abc"));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Encryption.MD5Encrypt("abc"));
            // The expected Base64 has + written as %2B, while / and = stay as they are.
            Assert.Equal("/u6ybVkmOBseZoStdvBS%2Bg==", Encryption.Md5Base64("order3", "utf-8"));
            Assert.Equal("aVPB9UYU08NadHuiRwWTWg==", Encryption.Md5Base64_HTKY("顺丰速运", "gb2312"));
        }

        [Fact]
        public void VerifyDataKeepsTwentyOneDigestCharactersBetweenTheFixedEnds()
        {
            // The expected value holds 21 hex characters between four fixed characters at each
            // end.
            Assert.Equal("0000a085da055eb24473a7b890000", Encryption.GetVerifyData("C01", "pw", "sig", "<xml/>"));
        }
    }
}
