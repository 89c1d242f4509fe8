/*
 * Holds transponder provisioning settings: a hardware id, rate, data, physical and protocol
 * settings for each of two COM ports, and low and high baro trims. They are all plain settable
 * properties with no behaviour.
 */
using System;
using System.IO.Ports;

namespace Ping200SControl
{
    public class GDL90PlusTransponderProvisioningData
    {
        public bool dataValid { get; set; }

        /// <summary>
        /// Each field starts at the maximum of its own type: 0xFF for byte fields, 0xFFFF for
        /// UInt16 fields and Int16.MaxValue for the signed trims. An unassigned value therefore
        /// differs from 0.
        /// </summary>
        public GDL90PlusTransponderProvisioningData()
        {
            dataValid = false;
            hwId = 0xFFFF;
            comOneRate = 0xFF;
            comOneData = 0xFF;
            comOnePhysical = 0xFF;
            comOneInProtocol = 0xFFFF;
            comOneOutProtocol = 0xFFFF;
            comTwoRate = 0xFF;
            comTwoData = 0xFF;
            comTwoPhysical = 0xFF;
            comTwoInProtocol = 0xFFFF;
            comTwoOutProtocol = 0xFFFF;
            baroTrimLow = Int16.MaxValue;
            baroTrimHigh = Int16.MaxValue;
        }

        public UInt16 hwId { get; set; }
        public byte comOneRate { get; set; }
        public byte comOneData { get; set; }
        public byte comOnePhysical { get; set; }
        public UInt16 comOneInProtocol { get; set; }
        public UInt16 comOneOutProtocol { get; set; }
        public byte comTwoRate { get; set; }
        public byte comTwoData { get; set; }
        public byte comTwoPhysical { get; set; }
        public UInt16 comTwoInProtocol { get; set; }
        public UInt16 comTwoOutProtocol { get; set; }
        public Int16 baroTrimLow { get; set; }
        public Int16 baroTrimHigh { get; set; }
    }
}
