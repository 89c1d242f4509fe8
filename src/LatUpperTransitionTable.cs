using System.Collections.Generic;

namespace Ping200SControl
{
    /// <summary>
    /// Airborne positions just on the pole side of each latitude where NL changes, 0.001 degree
    /// past it, northern then southern hemisphere for each transition from the equator out.
    /// The longitude moves 6 degrees east from one transition to the next.
    /// </summary>
    public class LatUpperTransitionTable : BaseTable
    {
        public LatUpperTransitionTable(bool b)
        {
            List<Position> rows = new List<Position>();
            for (int nl = 59; nl >= 2; nl--)
            {
                double lat = TransitionLatitude(nl) + 0.001;
                double lon = -179.0 + 6.0 * (59 - nl);
                rows.Add(CprEncode(lat, lon, false));
                rows.Add(CprEncode(-lat, lon, false));
            }
            table = rows.ToArray();
            maxIndex = table.Length - 1;
        }
    }
}
