/*
 * Holds one set of configuration values as plain settable properties with no logic of its own. The
 * only rule it keeps is that dataValid starts false, so a new instance reads as not yet valid
 * until a caller sets it.
 */
using System;
using System.IO.Ports;

namespace Ping200SControl
{
    public class GDL90PlusConfigData
    {
        public bool dataValid { get; set; }

        /// <summary>
        /// Only dataValid is set here. The numeric and bool properties keep their language defaults
        /// of 0 and false, and aircraftRegistration stays null until it is assigned, so readers
        /// should check it for null.
        /// </summary>
        public GDL90PlusConfigData()
        {
            dataValid = false;
        }

        public UInt32 icaoConfigAddress { get; set; }
        public UInt16 sil { get; set; }
        public UInt16 sda { get; set; }
        public UInt16 baroSource { get; set; }
        public UInt16 maxAircraftSpeed { get; set; }
        public bool uatCapability { get; set; }
        public bool es1090Capability { get; set; }
        public UInt16 aircraftLengthWidth { get; set; }
        public UInt16 gpsLatOffset { get; set; }
        public UInt16 gpsLonOffset { get; set; }
        public string aircraftRegistration { get; set; }
        public UInt16 stallSpeed_kn { get; set; }
        public UInt16 emitterType { get; set; }
        public UInt16 baudRate { get; set; }
        public bool es1090Enabled { get; set; }
        public bool modeCEnabled { get; set; }
        public bool modeAEnabled { get; set; }
        public bool modeSEnabled { get; set; }
        public UInt16 defaultSquawk { get; set; }
        public UInt16 testMode { get; set; }

        /// <summary>
        /// Starts at 0 like the other numbers, and nothing in this class reads or interprets its
        /// bits.
        /// </summary>
        public UInt32 validityBitmask { get; set; }

        public bool baro100 { get; set; }
        public UInt16 inProtocol { get; set; }
        public UInt16 outProtocol { get; set; }
    }


}
