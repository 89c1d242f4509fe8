// Stands in for the ADS-B helper of the gdl90sharp library: the Mode C (Gillham) altitude code
// and the altitude field of the ADS-B airborne position message.
using System;

namespace Gdl90SharpLib
{
    public static class ADSB_COMMON
    {
        // Pulse bits of a Gillham code, laid out as the four octal digits A B C D of a squawk,
        // each digit X4 X2 X1 (D1, 0x001, is never used for altitude)
        private const UInt16 A4 = 0x800, A2 = 0x400, A1 = 0x200;
        private const UInt16 B4 = 0x100, B2 = 0x080, B1 = 0x040;
        private const UInt16 C4 = 0x020, C2 = 0x010, C1 = 0x008;
        private const UInt16 D4 = 0x004, D2 = 0x002;

        // The 500 ft count is Gray coded onto these pulses, most significant first
        private static readonly UInt16[] fiveHundredPulses = { D2, D4, A1, A2, A4, B1, B2, B4 };

        // The 100 ft step 1 to 5 as its C pulses
        private static readonly UInt16[] oneHundredPulses = { 0, C4, C2 | C4, C2, C1 | C2, C1 };

        // The altitude field of the airborne position message, most significant bit first; the
        // zero stands for the Q bit
        private static readonly UInt16[] altitudeFieldOrder = { C1, A1, C2, A2, C4, A4, B1, 0, B2, D2, B4, D4 };

        /// <summary>
        /// The Mode C code of an altitude, to the nearest 100 ft, as octal digits A B C D. Zero
        /// (no pulses) outside -1200 to 126700 ft.
        /// </summary>
        public static UInt16 AltitudeToGillham(int altitudeFt)
        {
            // n counts 100 ft steps from -1300 ft: n = 5 * fiveHundreds + oneHundreds, with
            // oneHundreds from 1 to 5
            int n = (int)Math.Floor((altitudeFt + 1350) / 100.0);
            if (n < 1 || n > 1280)
            {
                return 0;
            }
            int fiveHundreds = (n - 1) / 5;
            int oneHundreds = n - 5 * fiveHundreds;
            // The 100 ft steps run backwards in odd 500 ft bands
            if ((fiveHundreds & 1) != 0)
            {
                oneHundreds = 6 - oneHundreds;
            }

            UInt16 code = oneHundredPulses[oneHundreds];
            int gray = fiveHundreds ^ (fiveHundreds >> 1);
            for (int bit = 0; bit < 8; bit++)
            {
                if ((gray & (0x80 >> bit)) != 0)
                {
                    code |= fiveHundredPulses[bit];
                }
            }
            return code;
        }

        /// <summary>
        /// The 12-bit altitude field of the ADS-B airborne position message for a Mode C code,
        /// with the Q bit 0 (100 ft steps): C1 A1 C2 A2 C4 A4 B1 Q B2 D2 B4 D4.
        /// </summary>
        public static UInt16 AirbornePositionMessageAltitude100(UInt16 gillham)
        {
            UInt16 field = 0;
            for (int bit = 0; bit < 12; bit++)
            {
                if ((gillham & altitudeFieldOrder[bit]) != 0)
                {
                    field |= (UInt16)(0x800 >> bit);
                }
            }
            return field;
        }
    }
}
