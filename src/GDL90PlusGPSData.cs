/*
 * Holds one GPS solution as settable properties: position, protection levels, figures of merit,
 * velocities and fix details. The constructor marks the instance invalid and zeroes the numeric
 * fields, so a new object reads as an empty solution until a caller fills it in and sets
 * dataValid.
 */
using System;
using System.IO.Ports;

namespace Ping200SControl
{
    public class GDL90PlusGPSData
    {
        /// <summary>
        /// Typed as byte, the same type as fixType, so the two compare without a cast.
        /// </summary>
        public const byte GPS_FIX_TYPE_3D = 3;

        public bool dataValid { get; set; }

        /// <summary>
        /// utcTime is not cleared here, but it still starts at 0, as every value-type auto-property
        /// does.
        /// </summary>
        public GDL90PlusGPSData()
        {
            dataValid = false;

            latitude_ddE7 = 0;
            longitude_ddE7 = 0;
            altitude_mE3 = 0;
            HPL_mm = 0;
            VPL_cm = 0;
            horizontalFOM_mm = 0;
            verticalFOM_cm = 0;
            horizontalVelocityFOM_mpsE3 = 0;
            verticalVelocityFOM_mpsE3 = 0;
            verticalVelocity_mpsE2 = 0;
            northVelocity_mpsE1 = 0;
            eastVelocity_mpsE1 = 0;
            northVelocity_mmps = 0;
            eastVelocity_mmps = 0;
            fixType = 0;
            navStateFlags = 0;
            numSatsInSolution = 0;
       }

        public Int32 utcTime { get; set; }
        public Int32 latitude_ddE7 { get; set; }
        public Int32 longitude_ddE7 { get; set; }
        public Int32 altitude_mE3 { get; set; }
        public UInt32 HPL_mm { get; set; }
        public UInt32 VPL_cm { get; set; }
        public UInt32 horizontalFOM_mm { get; set; }
        public UInt16 verticalFOM_cm { get; set; }
        public UInt16 horizontalVelocityFOM_mpsE3 { get; set; }
        public UInt16 verticalVelocityFOM_mpsE3 { get; set; }
        public Int16 verticalVelocity_mpsE2 { get; set; }
        public Int16 northVelocity_mpsE1 { get; set; }
        public Int16 eastVelocity_mpsE1 { get; set; }
        /// <summary>
        /// North and east velocity are stored twice, once as Int16 and once as Int32. These are
        /// separate properties, so setting one pair does not update the other.
        /// </summary>
        public Int32 northVelocity_mmps { get; set; }
        public Int32 eastVelocity_mmps { get; set; }
        public byte fixType { get; set; }
        public byte navStateFlags { get; set; }
        public byte numSatsInSolution { get; set; }
    }


}
