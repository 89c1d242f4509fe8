using System;

namespace Ping200SControl
{
    /// <summary>
    /// One entry of a position table: the latitude and longitude in degrees, each also as a 32-bit
    /// fraction of 360 degrees, and the 17-bit even and odd CPR encodings of the position.
    /// </summary>
    public class Position
    {
        public double lat;
        public uint latBinary;
        public double lon;
        public uint lonBinary;
        public uint latEven;
        public uint lonEven;
        public uint latOdd;
        public uint lonOdd;

        public Position(double lat, uint latBinary, double lon, uint lonBinary, uint latEven, uint lonEven, uint latOdd, uint lonOdd)
        {
            this.lat = lat;
            this.latBinary = latBinary;
            this.lon = lon;
            this.lonBinary = lonBinary;
            this.latEven = latEven;
            this.lonEven = lonEven;
            this.latOdd = latOdd;
            this.lonOdd = lonOdd;
        }
    }

    /// <summary>
    /// A table of positions with a cursor for the Test tab's table test. maxIndex is the index of
    /// the last entry the test steps to. Also holds the ADS-B compact position reporting (CPR)
    /// encoder the tables and the Calc mode use.
    /// </summary>
    public class BaseTable
    {
        protected Position[] table;
        protected int maxIndex;
        private int index;

        // CPR: 17-bit encodings, 15 latitude zones per hemisphere quarter
        private const int NZ = 15;
        private const double CPR_SCALE = 131072.0;

        public void Start()
        {
            index = 0;
        }

        public Position getPositionEntry()
        {
            return table[index];
        }

        /// <summary>
        /// Moves the cursor to the next entry. It stays on the last entry once there.
        /// </summary>
        public void GoToNext()
        {
            if (index < maxIndex)
            {
                index++;
            }
        }

        public bool IsFirst()
        {
            return index == 0;
        }

        public bool IsLast()
        {
            return index == maxIndex;
        }

        /// <summary>
        /// Encodes a position both ways, even and odd, in the airborne form (zones of 360 degrees)
        /// or the surface form (zones of 90 degrees), and returns it with its binary angles.
        /// </summary>
        public static Position CprEncode(double lat, double lon, bool surface)
        {
            uint latEven, lonEven, latOdd, lonOdd;
            CprEncode(lat, lon, surface, 0, out latEven, out lonEven);
            CprEncode(lat, lon, surface, 1, out latOdd, out lonOdd);
            return new Position(lat, AngleToBinary(lat), lon, AngleToBinary(lon), latEven, lonEven, latOdd, lonOdd);
        }

        /// <summary>
        /// The number of longitude zones at a latitude, NL(lat).
        /// </summary>
        protected static int NL(double lat)
        {
            lat = Math.Abs(lat);
            if (lat == 0.0)
            {
                return 4 * NZ - 1;
            }
            if (lat == 87.0)
            {
                return 2;
            }
            if (lat > 87.0)
            {
                return 1;
            }
            double c = Math.Cos(Math.PI / 180.0 * lat);
            return (int)Math.Floor(2.0 * Math.PI / Math.Acos(1.0 - (1.0 - Math.Cos(Math.PI / (2.0 * NZ))) / (c * c)));
        }

        /// <summary>
        /// The latitude in degrees (northern) above which NL drops from nl to nl - 1, for nl from
        /// 59 down to 2.
        /// </summary>
        protected static double TransitionLatitude(int nl)
        {
            return 180.0 / Math.PI * Math.Acos(Math.Sqrt((1.0 - Math.Cos(Math.PI / (2.0 * NZ))) / (1.0 - Math.Cos(2.0 * Math.PI / nl))));
        }

        // i is 0 for the even encoding and 1 for the odd one.
        private static void CprEncode(double lat, double lon, bool surface, int i, out uint yz, out uint xz)
        {
            double span = surface ? 90.0 : 360.0;
            double dLat = span / (4 * NZ - i);
            double yzFull = Math.Floor(CPR_SCALE * Mod(lat, dLat) / dLat + 0.5);
            // The longitude zones come from the latitude as the receiver will decode it.
            double rLat = dLat * (yzFull / CPR_SCALE + Math.Floor(lat / dLat));
            double dLon = span / Math.Max(NL(rLat) - i, 1);
            double xzFull = Math.Floor(CPR_SCALE * Mod(lon, dLon) / dLon + 0.5);
            yz = (uint)yzFull & 0x1FFFF;
            xz = (uint)xzFull & 0x1FFFF;
        }

        private static double Mod(double x, double y)
        {
            return x - y * Math.Floor(x / y);
        }

        // The angle as a signed 32-bit fraction of 360 degrees.
        private static uint AngleToBinary(double degrees)
        {
            return unchecked((uint)(long)Math.Round(degrees / 360.0 * 4294967296.0, MidpointRounding.AwayFromZero));
        }
    }
}
