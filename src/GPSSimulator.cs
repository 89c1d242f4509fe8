/*
 * A simulated GPS receiver for the UCP link. It holds the current position, altitude and heading,
 * and once a second its timer hands itself to the form's tick, which reads the GPS Location boxes,
 * lets step fill the position and velocity of a GPS data message and move on, and sends it.
 */
using System;

namespace Ping200SControl
{
    public class GPSSimulator : IDisposable
    {
        /// <summary>
        /// WGS84 equatorial radius; the position moves by a flat-earth step on this sphere, which is
        /// exact enough over the distance of one second.
        /// </summary>
        private const double EARTH_RADIUS_M = 6378137.0;
        private const double MPS_PER_KNOT = 1852.0 / 3600.0;
        private const double M_PER_FT = 0.3048;
        private const double TICK_S = 1.0;

        private readonly System.Timers.Timer timer;
        private readonly object stateLock = new object();
        private volatile bool disposed;

        private double latitude_dd;
        private double longitude_dd;
        private double altitude_ft;
        private double heading_deg;

        /// <summary>
        /// Starts at once; tick runs on a timer thread every second until Dispose.
        /// </summary>
        public GPSSimulator(double latitude_dd, double longitude_dd, double altitude_ft, double heading_deg, Action<GPSSimulator> tick)
        {
            this.latitude_dd = latitude_dd;
            this.longitude_dd = longitude_dd;
            this.altitude_ft = altitude_ft;
            this.heading_deg = heading_deg;

            timer = new System.Timers.Timer(TICK_S * 1000);
            timer.AutoReset = true;
            timer.Elapsed += (s, e) =>
            {
                // A tick already queued when Dispose ran is dropped here.
                if (!disposed)
                {
                    tick(this);
                }
            };
            timer.Start();
        }

        public void setLatitude_dd(double d)
        {
            lock (stateLock)
            {
                latitude_dd = d;
            }
        }

        public void setLongitude_dd(double d)
        {
            lock (stateLock)
            {
                longitude_dd = d;
            }
        }

        public double getLatitude_dd()
        {
            lock (stateLock)
            {
                return latitude_dd;
            }
        }

        public void setHeading_deg(double d)
        {
            lock (stateLock)
            {
                heading_deg = d;
            }
        }

        /// <summary>
        /// Fills data with the current position, altitude and velocity (both the version 1 and the
        /// version 2 velocity fields), then moves the position one tick along the heading and
        /// applies the heading rate (deg/s) and the altitude rate (ft/min).
        /// </summary>
        public void step(GDL90PlusGPSData data, double velocity_kn, double headingRate_dps, double altitudeRate_fpm)
        {
            lock (stateLock)
            {
                double speed_mps = velocity_kn * MPS_PER_KNOT;
                double heading_rad = heading_deg * Math.PI / 180.0;
                double north_mps = speed_mps * Math.Cos(heading_rad);
                double east_mps = speed_mps * Math.Sin(heading_rad);
                double vertical_mps = altitudeRate_fpm * M_PER_FT / 60.0;

                data.latitude_ddE7 = (Int32)Math.Round(latitude_dd * 1e7);
                data.longitude_ddE7 = (Int32)Math.Round(longitude_dd * 1e7);
                data.altitude_mE3 = (Int32)Math.Round(altitude_ft * M_PER_FT * 1000.0);
                data.northVelocity_mpsE1 = (Int16)Math.Round(north_mps * 10.0);
                data.eastVelocity_mpsE1 = (Int16)Math.Round(east_mps * 10.0);
                data.northVelocity_mmps = (Int32)Math.Round(north_mps * 1000.0);
                data.eastVelocity_mmps = (Int32)Math.Round(east_mps * 1000.0);
                data.verticalVelocity_mpsE2 = (Int16)Math.Round(vertical_mps * 100.0);

                longitude_dd += (east_mps * TICK_S / (EARTH_RADIUS_M * Math.Cos(latitude_dd * Math.PI / 180.0))) * 180.0 / Math.PI;
                latitude_dd += (north_mps * TICK_S / EARTH_RADIUS_M) * 180.0 / Math.PI;
                if (longitude_dd >= 180.0)
                {
                    longitude_dd -= 360.0;
                }
                else if (longitude_dd < -180.0)
                {
                    longitude_dd += 360.0;
                }
                altitude_ft += altitudeRate_fpm * TICK_S / 60.0;
                heading_deg = ((heading_deg + headingRate_dps * TICK_S) % 360.0 + 360.0) % 360.0;
            }
        }

        public void Dispose()
        {
            disposed = true;
            timer.Stop();
            timer.Dispose();
        }
    }
}
