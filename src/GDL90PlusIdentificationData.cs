/*
 * Holds identification data for a primary and a secondary unit as matching sets of firmware
 * version, hardware id, serial, firmware id, CRC and part-number properties, plus a single version
 * byte. The constructor only clears dataValid. The part-number strings stay null until assigned,
 * and the numbers start at 0.
 */
using System;
using System.IO.Ports;

namespace Ping200SControl
{
    public class GDL90PlusIdentificationData
    {
        public bool dataValid { get; set; }

        public GDL90PlusIdentificationData()
        {
            dataValid = false;
        }


        //Ping Unit
        public byte version { get; set; }
        public byte primaryFwMajor { get; set; }
        public byte primaryFwMinor { get; set; }
        public byte primaryFwBuild { get; set; }
        public byte primaryHwId { get; set; }
        public UInt64 primarySerial { get; set; }
        public byte secondaryFwMajor { get; set; }
        public byte secondaryFwMinor { get; set; }
        public byte secondaryFwBuild { get; set; }
        public byte secondaryHwId { get; set; }
        public UInt64 secondarySerial { get; set; }

        public byte primaryFwId { get; set; }
        public UInt32 primaryCrc { get; set; }
        public byte secondaryFwId { get; set; }
        public UInt32 secondaryCrc { get; set; }

        public string primaryFwPartNumber { get; set; }
        public string secondaryFwPartNumber { get; set; }

    }


}
