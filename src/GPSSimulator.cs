using System;

namespace Ping200SControl
{
    public class GPSSimulator : IDisposable
    {
        public void setLatitude_dd(double d) { }
        public void setLongitude_dd(double d) { }
        public double getLatitude_dd() { return 0; }
        public void Dispose() { }
    }

    public partial class PingControl
    {
        private void gpsSimEnableCheckBox_CheckedChanged(object sender, EventArgs e) { }
        private void headingNumericBox_ValueChanged(object sender, EventArgs e) { }
    }
}
