/*
 * Pins down the numeric values of the three enums and the defaults of MessageParam, comparing sets
 * of values rather than declaration order.
 */
using System;
using System.Linq;
using Xunit;

namespace CureCore.Tests
{
    public class CureCoreTests
    {
        /// <summary>
        /// Distinct collapses names that share a value, so the result lists each numeric value
        /// once, in ascending order.
        /// </summary>
        static int[] Named<T>() => Enum.GetValues(typeof(T)).Cast<int>().Distinct().OrderBy(v => v).ToArray();

        [Fact]
        public void ResponseCodesConvertByValueAndFillExactlyThreeBands()
        {
            Assert.Equal(CureResponseCode_t.CURE_ERR_GTIS4_USER_PERMISSION_DENIED, (CureResponseCode_t)(ushort)0xFFF4);
            // Expected bands are 0 to 14, 0x100 to 0x104, and 0xFFF4 to 0xFFFF.
            var bands = Enumerable.Range(0, 15).Concat(Enumerable.Range(0x100, 5)).Concat(Enumerable.Range(0xFFF4, 12));
            Assert.Equal(bands, Named<CureResponseCode_t>());
            // One value just outside each band edge, each checked to have no name.
            Assert.DoesNotContain(new[] { 15, 0xFF, 0x105, 0xFFF3 }, c => Enum.IsDefined(typeof(CureResponseCode_t), c));
        }

        [Fact]
        public void DownloadAlgorithmsConvertByValueNotPosition()
        {
            Assert.Equal(new[] { DownloadAlgorithm.Bosch, DownloadAlgorithm.ECMB, DownloadAlgorithm.PDDI },
                new byte[] { 6, 0, 7 }.Select(b => (DownloadAlgorithm)b));
            // GTIS2 and UNKNOWN share value 3, so both casts compare equal.
            Assert.Equal(DownloadAlgorithm.GTIS2, (DownloadAlgorithm)3);
            Assert.Equal(DownloadAlgorithm.UNKNOWN, (DownloadAlgorithm)3);
        }

        [Fact]
        public void MessageIdsLeaveFourUnnamed()
        {
            // Value 4 is the gap between 3 and 5.
            Assert.Equal(new[] { 0, 1, 2, 3, 5, 6 }, Named<MsgID_t>());
        }

        [Fact]
        public void MessageParamSetsOnlyTheFieldGiven()
        {
            var param = new MessageParam();
            // A new MessageParam starts all-default: false, 0 and null.
            Assert.Equal((false, 0f, (string)null), (param.boolValue, param.floatValue, param.stringValue));
            param.floatValue = 47.5f;
            Assert.Equal((false, 47.5f, (string)null), (param.boolValue, param.floatValue, param.stringValue));
        }
    }
}
