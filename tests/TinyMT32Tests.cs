/*
 * Checks CalcInverse on 100 random states from a fixed Random seed. The low bits of 127
 * consecutive outputs are packed with output i at bit i % 32 of word i / 32, and they must give
 * back the state words in reverse order.
 */
using System;

using rngcalc;
using Xunit;

namespace SMSeedSearch.Tests
{
    public class TinyMT32Tests
    {
        [Fact]
        public void CalcInverseGivesBackTheStateOfTheLowBits()
        {
            Random random = new Random(1);
            for (int n = 0; n < 100; n++)
            {
                uint[] state = new uint[4];
                for (int k = 0; k < 4; k++)
                {
                    // Two 16-bit draws per word, because Random.Next gives at most 31 bits.
                    state[k] = (uint)random.Next(0x10000) << 16 | (uint)random.Next(0x10000);
                }
                // Bit 31 of status[0] is not a state bit, and CalcInverse returns it as 0.
                state[0] &= 0x7fffffff;

                TinyMT32 mt = new TinyMT32();
                mt.SetStatus(state[0], state[1], state[2], state[3]);
                uint[] lowBits = new uint[4];
                for (int i = 0; i < 127; i++)
                {
                    lowBits[i / 32] |= (mt.GetTemperedValue() & 1) << (i % 32);
                    mt.NextState();
                }

                Assert.Equal(new[] { state[3], state[2], state[1], state[0] }, TinyMT32.CalcInverse(lowBits));
            }
        }
    }
}
