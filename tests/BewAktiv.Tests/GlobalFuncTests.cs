/*
 * Checks GlobalFunc.IsValidIPAddress on dotted strings: zero octets and leading zeros pass, while
 * an octet of 1000, empty octets and a string without dots fail.
 */
using Xunit;

namespace BewAktiv.Tests
{
    public class GlobalFuncTests
    {
        [Fact]
        public void AnAddressIsValidWithZeroOctetsAndLeadingZerosButNotOutOfRangeOrShort()
        {
            Assert.True(GlobalFunc.IsValidIPAddress("0.0.0.0"));
            Assert.True(GlobalFunc.IsValidIPAddress("10.0.0.100"));
            Assert.True(GlobalFunc.IsValidIPAddress("192.168.001.010"));
            Assert.False(GlobalFunc.IsValidIPAddress("1.2.3.1000"));
            Assert.False(GlobalFunc.IsValidIPAddress("..0.0"));
            Assert.False(GlobalFunc.IsValidIPAddress("000"));
        }
    }
}
