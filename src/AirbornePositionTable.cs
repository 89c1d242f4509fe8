using System.Collections.Generic;

namespace Ping200SControl
{
    /// <summary>
    /// Airborne positions spread over the globe: eleven latitudes from 85 S to 85 N, each at four
    /// longitudes a quarter of the way round from each other, with the airborne CPR encodings.
    /// </summary>
    public class AirbornePositionTable : BaseTable
    {
        public AirbornePositionTable(bool b)
        {
            List<Position> rows = new List<Position>();
            for (int i = 0; i <= 10; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    rows.Add(CprEncode(-85.0 + 17.0 * i, -170.0 + 90.0 * j, false));
                }
            }
            table = rows.ToArray();
            maxIndex = table.Length - 1;
        }
    }
}
