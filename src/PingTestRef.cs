using System.Collections.Generic;
using Gdl90SharpLib;

namespace Ping200SControl
{
    /// <summary>
    /// The code and altitude lists the Test tab walks through. Mode A codes are written as the
    /// squawk's four octal digits read as a decimal number (bits 000 000 000 011 are 0003, so 3),
    /// as the squawk box takes them.
    /// </summary>
    public static class PingTestRef
    {
        // The 66 codes with exactly two of the twelve code bits set
        public static readonly int[] modeACodesTwoOnesTenZero = ModeACodes(false);

        // The 66 codes with exactly two of the twelve code bits clear
        public static readonly int[] modeACodesTwoZerosTenOnes = ModeACodes(true);

        // Altitudes in feet, from -1000 ft up in 100 ft steps, whose Mode C code has at most two
        // pulses: no or one 500 ft pulse with one 100 ft pulse, or two 100 ft pulses alone. Each
        // pulse used for altitude (all but D1) is on in some entry.
        public static readonly int[] modeCAltTable = ModeCAltitudes();

        private static int[] ModeACodes(bool invert)
        {
            List<int> codes = new List<int>();
            for (int hi = 1; hi < 12; hi++)
            {
                for (int lo = 0; lo < hi; lo++)
                {
                    int bits = (1 << hi) | (1 << lo);
                    if (invert)
                    {
                        bits ^= 0xFFF;
                    }
                    codes.Add(OctalDigits(bits));
                }
            }
            return codes.ToArray();
        }

        // Writes the twelve bits as four octal digits read as a decimal number.
        private static int OctalDigits(int bits)
        {
            return ((bits >> 9) & 7) * 1000 + ((bits >> 6) & 7) * 100 + ((bits >> 3) & 7) * 10 + (bits & 7);
        }

        private static int[] ModeCAltitudes()
        {
            List<int> altitudes = new List<int>();
            for (int altFt = -1000; altFt <= 126700; altFt += 100)
            {
                int pulses = 0;
                for (int code = ADSB_COMMON.AltitudeToGillham(altFt); code != 0; code &= code - 1)
                {
                    pulses++;
                }
                if (pulses <= 2)
                {
                    altitudes.Add(altFt);
                }
            }
            return altitudes.ToArray();
        }
    }
}
