/*
 * The GPS Location group: "Enable GPS Simulator" runs a GPSSimulator over the UCP link, and each
 * of its ticks sends the simulated position with the accuracy of the group's boxes and the Test
 * tab's overrides.
 */
using System;
using System.Globalization;

namespace Ping200SControl
{
    public partial class PingControl
    {
        /// <summary>
        /// The horizontal velocity override that "No GPS Velocity" sets.
        /// </summary>
        private const Int32 NO_GPS_VELOCITY = 0x7FFFFFFF;

        /// <summary>
        /// Checking starts a simulator at the position, altitude and heading of the GPS Location
        /// boxes while a UCP link is open; unchecking, which disconnectLink also does, disposes it.
        /// </summary>
        private void gpsSimEnableCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            gpsSimulator?.Dispose();
            gpsSimulator = null;
            if (!gpsSimEnableCheckbox.Checked)
            {
                return;
            }

            double lat, lon;
            if ((gdl90Plus == null)
                || !double.TryParse(latitudeTextBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                || !double.TryParse(longitudeTextBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out lon))
            {
                pingControlStatus.Text = "The GPS simulator needs a UCP link and a latitude and longitude in degrees";
                gpsSimEnableCheckbox.Checked = false;
                return;
            }
            gpsSimulator = new GPSSimulator(lat, lon, (double)altitudeNumericBox.Value, (double)headingNumericBox.Value, gpsSimulatorTick);
        }

        private void headingNumericBox_ValueChanged(object sender, EventArgs e)
        {
            gpsSimulator?.setHeading_deg((double)headingNumericBox.Value);
        }

        /// <summary>
        /// Runs on the simulator's timer thread and reads the boxes there, as the link getters do.
        /// The message is version 2 (32-bit velocities) when "Send Hi-Res GPS Velocity Msg" is
        /// checked, else version 1.
        /// </summary>
        private void gpsSimulatorTick(GPSSimulator sim)
        {
            GDL90Plus link = gdl90Plus;
            if (link == null)
            {
                return;
            }

            GDL90PlusGPSData data = new GDL90PlusGPSData();
            sim.step(data, (double)velocityNumericBox.Value, (double)headingRateNumericBox.Value, (double)altitudeRateNumericBox.Value);
            data.fixType = GDL90PlusGPSData.GPS_FIX_TYPE_3D;
            data.numSatsInSolution = 10;
            // The boxes hold metres and metres per second; the fields take the units their names give.
            data.HPL_mm = (UInt32)(HPLNumericBox.Value * 1000);
            data.horizontalFOM_mm = (UInt32)(HFOMNumericBox.Value * 1000);
            data.verticalFOM_cm = (UInt16)(VFOMNumericBox.Value * 100);
            data.horizontalVelocityFOM_mpsE3 = (UInt16)(VELFOMNumericBox.Value * 1000);
            data.verticalVelocityFOM_mpsE3 = data.horizontalVelocityFOM_mpsE3;

            // A nonzero override replaces the value it overrides and goes into the field as is, as
            // the baro altitude does in the control message, but for a velocity in m/s, which goes
            // into each velocity field in that field's unit. The "No GPS Velocity" markers go as
            // they are; the 16-bit velocity fields keep only their low 16 bits.
            TestOverrides o = testParameterData.overrides;
            if (o.latitude != 0)
            {
                data.latitude_ddE7 = o.latitude;
            }
            if (o.longitude != 0)
            {
                data.longitude_ddE7 = o.longitude;
            }
            if (o.gpsAltitude != 0)
            {
                data.altitude_mE3 = o.gpsAltitude;
            }
            if (o.HPL != 0)
            {
                data.HPL_mm = o.HPL;
            }
            if (o.VFOM != 0)
            {
                data.verticalFOM_cm = o.VFOM;
            }
            if (o.ewVelocity_mps != 0)
            {
                bool marker = (o.ewVelocity_mps == NO_GPS_VELOCITY);
                data.eastVelocity_mpsE1 = (Int16)(marker ? o.ewVelocity_mps : o.ewVelocity_mps * 10);
                data.eastVelocity_mmps = marker ? o.ewVelocity_mps : o.ewVelocity_mps * 1000;
            }
            if (o.nsVelocity_mps != 0)
            {
                bool marker = (o.nsVelocity_mps == NO_GPS_VELOCITY);
                data.northVelocity_mpsE1 = (Int16)(marker ? o.nsVelocity_mps : o.nsVelocity_mps * 10);
                data.northVelocity_mmps = marker ? o.nsVelocity_mps : o.nsVelocity_mps * 1000;
            }
            if (o.vertVelocity_ftpm != 0)
            {
                data.verticalVelocity_mpsE2 = (Int16)o.vertVelocity_ftpm;
            }
            if (o.navState != 0)
            {
                data.navStateFlags = o.navState;
            }

            link.gdl90TxGPSPosition(data, testHighResGPSVelocityEnabled.Checked ? (byte)2 : (byte)1);
        }
    }
}
