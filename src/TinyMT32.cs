using System;

namespace rngcalc
{
    /// <summary>
    /// TinyMT32 with the parameters mat1 0x8f7011ee, mat2 0xfc78ff1f, tmat 0x3793fdff. The seed
    /// text lists the words from status[3] down to status[0].
    /// </summary>
    public class TinyMT32
    {
        private const uint MAT1 = 0x8f7011ee;
        private const uint MAT2 = 0xfc78ff1f;
        private const uint TMAT = 0x3793fdff;
        private const uint MASK = 0x7fffffff;

        private uint[] m_Status = new uint[4];
        private int m_Count = 0;

        /// <summary>
        /// Row i is the state bit that the i-th low output bit gives back, as 4 words of 32 bits.
        /// </summary>
        private static uint[][] s_Inverse = null;

        public void SetStatus(uint s0, uint s1, uint s2, uint s3)
        {
            this.m_Status[0] = s0;
            this.m_Status[1] = s1;
            this.m_Status[2] = s2;
            this.m_Status[3] = s3;
            this.m_Count = 0;
        }

        public void NextState()
        {
            uint y = this.m_Status[3];
            uint x = (this.m_Status[0] & MASK) ^ this.m_Status[1] ^ this.m_Status[2];
            x ^= x << 1;
            y ^= (y >> 1) ^ x;
            this.m_Status[0] = this.m_Status[1];
            this.m_Status[1] = this.m_Status[2];
            this.m_Status[2] = x ^ (y << 10);
            this.m_Status[3] = y;
            if ((y & 1) != 0)
            {
                this.m_Status[1] ^= MAT1;
                this.m_Status[2] ^= MAT2;
            }
            this.m_Count++;
        }

        public uint GetTemperedValue()
        {
            uint t0 = this.m_Status[3];
            uint t1 = this.m_Status[0] + (this.m_Status[2] >> 8);
            t0 ^= t1;
            if ((t1 & 1) != 0)
            {
                t0 ^= TMAT;
            }
            return t0;
        }

        public void CopyStatus(TinyMT32 other)
        {
            Array.Copy(other.m_Status, this.m_Status, 4);
            this.m_Count = other.m_Count;
        }

        public int GetCount()
        {
            return this.m_Count;
        }

        public string GetStateString()
        {
            return String.Format("{0,8:X8} {1,8:X8} {2,8:X8} {3,8:X8}", this.m_Status[3], this.m_Status[2], this.m_Status[1], this.m_Status[0]);
        }

        /// <summary>
        /// The low bit of every output is bit 0 of status[3] (the tempering adds t1's low bit
        /// twice), so the 127 low bits are a linear map of the 127 state bits. State bit k is
        /// bit p % 32 of status[p / 32], where p skips bit 31 of status[0]: p = k for k &lt; 31, else k + 1.
        /// </summary>
        public static uint[] CalcInverse(uint[] lowBits)
        {
            if (s_Inverse == null)
            {
                s_Inverse = MakeInverse();
            }

            uint[] status = new uint[4];
            for (int k = 0; k < 127; k++)
            {
                uint[] row = s_Inverse[k];
                uint sum = (row[0] & lowBits[0]) ^ (row[1] & lowBits[1]) ^ (row[2] & lowBits[2]) ^ (row[3] & lowBits[3]);
                sum ^= sum >> 16;
                sum ^= sum >> 8;
                sum ^= sum >> 4;
                sum ^= sum >> 2;
                sum ^= sum >> 1;
                int p = k < 31 ? k : k + 1;
                status[p / 32] |= (sum & 1) << (p % 32);
            }
            return new uint[] { status[3], status[2], status[1], status[0] };
        }

        /// <summary>
        /// Builds the map from each state bit alone, then inverts it by Gauss-Jordan elimination.
        /// </summary>
        private static uint[][] MakeInverse()
        {
            uint[][] map = new uint[127][];
            uint[][] inverse = new uint[127][];
            for (int i = 0; i < 127; i++)
            {
                map[i] = new uint[4];
                inverse[i] = new uint[4];
                inverse[i][i / 32] = 1u << (i % 32);
            }

            TinyMT32 mt = new TinyMT32();
            for (int k = 0; k < 127; k++)
            {
                uint[] status = new uint[4];
                int p = k < 31 ? k : k + 1;
                status[p / 32] = 1u << (p % 32);
                mt.SetStatus(status[0], status[1], status[2], status[3]);
                for (int i = 0; i < 127; i++)
                {
                    map[i][k / 32] |= (mt.GetTemperedValue() & 1) << (k % 32);
                    mt.NextState();
                }
            }

            for (int col = 0; col < 127; col++)
            {
                uint bit = 1u << (col % 32);
                int pivot = col;
                while ((map[pivot][col / 32] & bit) == 0)
                {
                    pivot++;
                }
                uint[] temp = map[pivot];
                map[pivot] = map[col];
                map[col] = temp;
                temp = inverse[pivot];
                inverse[pivot] = inverse[col];
                inverse[col] = temp;

                for (int i = 0; i < 127; i++)
                {
                    if (i != col && (map[i][col / 32] & bit) != 0)
                    {
                        for (int w = 0; w < 4; w++)
                        {
                            map[i][w] ^= map[col][w];
                            inverse[i][w] ^= inverse[col][w];
                        }
                    }
                }
            }
            return inverse;
        }
    }
}
