using System;

namespace Ping200SControl
{
    /// <summary>
    /// Values the Test tab forces into the messages sent to the transponder. A nonzero value
    /// replaces the live one; zero leaves the live value in place.
    /// </summary>
    public class TestOverrides
    {
        public bool baroCrossChecked;
        public Int32 barometricAltitude;
        public Int32 latitude;
        public Int32 longitude;
        public Int32 gpsAltitude;
        public UInt32 HPL;
        public UInt16 VFOM;
        public Int32 ewVelocity_mps;
        public Int32 nsVelocity_mps;
        public Int32 vertVelocity_ftpm;
        public byte navState;
    }

    /// <summary>
    /// The Test tab's state: the overrides and the position tables the table test steps through.
    /// </summary>
    public class TestParameterData
    {
        public TestOverrides overrides = new TestOverrides();

        public BaseTable airTable = new AirbornePositionTable(true);
        public BaseTable surfTable = new SurfacePositionTable(true);
        public BaseTable latLowerTransTable = new LatLowerTransitionTable(true);
        public BaseTable latUpperTransTable = new LatUpperTransitionTable(true);
        public BaseTable crossTransTable;
        public BaseTable activeTable;
        public bool autoIncrement;
    }
}
