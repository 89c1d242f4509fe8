/*
 * Holds one QI mode record made up of an id plus trim and point values.
 */
using System;
using System.IO.Ports;

namespace Ping200SControl
{
    public class GDL90PlusQIModeData
    {
        public bool dataValid { get; set; }

        /// <summary>
        /// Every field starts at its type's maximum, 0xFF for the id and Int32.MaxValue for the
        /// rest, rather than 0. An unassigned value therefore differs from a real zero.
        /// </summary>
        public GDL90PlusQIModeData()
        {
            dataValid = false;
            qiModeID = 0xFF;
            lowTrimM = Int32.MaxValue;
            lowTrimB_mm = Int32.MaxValue;
            highTrimM = Int32.MaxValue;
            highTrimB_mm = Int32.MaxValue;
            lowPoint_mm = Int32.MaxValue;
            midPoint_mm = Int32.MaxValue;
            highPoint_mm = Int32.MaxValue;
        }
        public byte qiModeID { get; set; }
        public Int32 lowTrimM { get; set; }
        public Int32 lowTrimB_mm { get; set; }
        public Int32 highTrimM { get; set; }
        public Int32 highTrimB_mm { get; set; }
        public Int32 lowPoint_mm { get; set; }
        public Int32 midPoint_mm { get; set; }
        public Int32 highPoint_mm { get; set; }
    }
}
