using System.Collections.Generic;

namespace Ping200SControl
{
    /// <summary>
    /// A northbound run along one meridian that steps across each latitude where NL changes, from
    /// the equator out to the pole: four steps of 0.0005 degree per transition, two before it and
    /// two after, with the airborne CPR encodings.
    /// </summary>
    public class CrossTransitionTable : BaseTable
    {
        public CrossTransitionTable(bool b)
        {
            List<Position> rows = new List<Position>();
            for (int nl = 59; nl >= 2; nl--)
            {
                double transition = TransitionLatitude(nl);
                for (int step = -2; step < 2; step++)
                {
                    rows.Add(CprEncode(transition + 0.0005 * step + 0.00025, 45.0, false));
                }
            }
            table = rows.ToArray();
            maxIndex = table.Length - 1;
        }
    }
}
