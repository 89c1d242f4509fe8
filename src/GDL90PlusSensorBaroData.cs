/*
 * Holds one barometric sensor reading of pressure, altitude and temperature. dataValid starts
 * false and the readings start at 0.
 */
using System;
using System.IO.Ports;

namespace Ping200SControl
{
    public class GDL90PlusSensorBaroData
    {
        public bool dataValid { get; set; }

        public GDL90PlusSensorBaroData()
        {
            dataValid = false;
        }
        public UInt32 baroPressure_mbar { get; set; }
        public Int32 baroAltitude_mm { get; set; }
        public Int16 baroTemperature_cc { get; set; }
    }
}
