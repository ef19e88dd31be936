// Stand-in for the pocket device's GPS driver and its receiver, which this machine lacks.
// It reads NMEA 0183 sentences line by line from the file, pipe or serial device that the
// environment variable GPS_NMEA names, on a background thread; the source sets the pace.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace RadarGPSnet
{
    public enum GpsServiceState { Off, On }

    public enum GpsFixType { Unknown, XyD, XyzD }

    public class GpsDeviceState
    {
        public string FriendlyName;
        public GpsServiceState ServiceState;
        public GpsServiceState DeviceState;
    }

    public class GpsPosition
    {
        public bool LatitudeValid, LongitudeValid, HeadingValid, TimeValid, SatelliteCountValid, SatellitesInSolutionValid;
        // Satellites in view are not reported by this stand-in.
        public bool SatellitesInViewValid;
        public double Latitude, Longitude, Heading;
        public int SatelliteCount;
        public DateTime Time;
        public GpsFixType fixType;
        internal int[] satellitesInSolution = new int[0];

        public string LatitudeInDegreesMinutesSeconds { get { return Dms(Latitude, "N", "S"); } }
        public string LongitudeInDegreesMinutesSeconds { get { return Dms(Longitude, "E", "W"); } }
        public int[] GetSatellitesInSolution() { return satellitesInSolution; }
        public int[] GetSatellitesInView() { return new int[0]; }

        internal GpsPosition Copy() { return (GpsPosition)MemberwiseClone(); }

        private static string Dms(double value, string positive, string negative)
        {
            double a = Math.Abs(value);
            int d = (int)a, m = (int)((a - d) * 60);
            double s = (a - d - m / 60.0) * 3600;
            return String.Format(CultureInfo.InvariantCulture, "{0}°{1}'{2:0.00}\"{3}", d, m, s, value < 0 ? negative : positive);
        }
    }

    public class LocationChangedEventArgs : EventArgs
    {
        public LocationChangedEventArgs(GpsPosition position) { Position = position; }
        public GpsPosition Position;
    }

    public class DeviceStateChangedEventArgs : EventArgs
    {
        public DeviceStateChangedEventArgs(GpsDeviceState deviceState) { DeviceState = deviceState; }
        public GpsDeviceState DeviceState;
    }

    public delegate void LocationChangedEventHandler(object sender, LocationChangedEventArgs args);
    public delegate void DeviceStateChangedEventHandler(object sender, DeviceStateChangedEventArgs args);

    public class Gps
    {
        public event LocationChangedEventHandler LocationChanged;
        public event DeviceStateChangedEventHandler DeviceStateChanged;
        public bool Opened;
        private GpsServiceState service, device;
        private volatile Thread reader;
        private GpsPosition position = new GpsPosition();

        // A GPS service kept on by another program; this stand-in serves this program alone.
        public GpsServiceState GpsOnRun { get { return GpsServiceState.Off; } }

        public GpsDeviceState GetDeviceState()
        {
            GpsDeviceState state = new GpsDeviceState();
            // The real driver reports the receiver's friendly name here, but this stub gives the
            // GPS_NMEA value, which is a path, or null when the variable is unset.
            state.FriendlyName = Environment.GetEnvironmentVariable("GPS_NMEA");
            state.ServiceState = service;
            state.DeviceState = device;
            return state;
        }

        public void Open()
        {
            Opened = true;
            service = GpsServiceState.On;
            reader = new Thread(Read);
            reader.IsBackground = true;
            reader.Start();
        }

        // The reader is not waited for: its events pass through the form's Invoke on the UI thread.
        public void Close()
        {
            reader = null;
            Opened = false;
            service = device = GpsServiceState.Off;
        }

        private void Read()
        {
            Thread me = Thread.CurrentThread;
            StreamReader source = null;
            try
            {
                source = new StreamReader(Environment.GetEnvironmentVariable("GPS_NMEA"));
            }
            catch (Exception)
            {
            }
            using (source)
            {
                if (reader != me) return;
                device = source == null ? GpsServiceState.Off : GpsServiceState.On;
                if (DeviceStateChanged != null) DeviceStateChanged(this, new DeviceStateChangedEventArgs(GetDeviceState()));
                if (source == null) return;
                string line;
                while (reader == me && (line = source.ReadLine()) != null)
                {
                    if (reader == me && Parse(line) && LocationChanged != null)
                        LocationChanged(this, new LocationChangedEventArgs(position.Copy()));
                }
            }
        }

        // Takes one sentence into the position; true for RMC, which completes a fix.
        private bool Parse(string line)
        {
            string[] f = line.Split('*')[0].Split(',');
            if (f[0].EndsWith("GGA") && f.Length > 7)
                position.SatelliteCountValid = int.TryParse(f[7], out position.SatelliteCount);
            if (f[0].EndsWith("GSA") && f.Length > 14)
            {
                position.fixType = f[2] == "3" ? GpsFixType.XyzD : f[2] == "2" ? GpsFixType.XyD : GpsFixType.Unknown;
                List<int> used = new List<int>();
                for (int i = 3; i <= 14; i++)
                    if (f[i] != "") used.Add(int.Parse(f[i], CultureInfo.InvariantCulture));
                position.satellitesInSolution = used.ToArray();
                position.SatellitesInSolutionValid = true;
            }
            if (!f[0].EndsWith("RMC") || f.Length <= 9) return false;
            position.TimeValid = DateTime.TryParseExact(f[9] + f[1], new string[] { "ddMMyyHHmmss", "ddMMyyHHmmss.FFF" },
                CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out position.Time);
            position.LatitudeValid = position.LongitudeValid = f[2] == "A";
            if (f[2] == "A")
            {
                position.Latitude = Degrees(f[3], f[4] == "S");
                position.Longitude = Degrees(f[5], f[6] == "W");
            }
            // An empty course, as from a receiver standing still, gives no valid heading.
            position.HeadingValid = f[8] != "";
            if (position.HeadingValid) position.Heading = double.Parse(f[8], CultureInfo.InvariantCulture);
            return true;
        }

        // NMEA writes a coordinate as degrees and minutes, ddmm.mmmm or dddmm.mmmm.
        private static double Degrees(string value, bool negative)
        {
            double v = double.Parse(value, CultureInfo.InvariantCulture);
            double d = Math.Floor(v / 100) + (v % 100) / 60;
            return negative ? -d : d;
        }
    }
}
