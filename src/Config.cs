using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace RadarGPSnet
{
    /// <summary>
    /// The settings kept in RadarGPS.cfg, one Name=Value line a field, and the entry that is
    /// saved to the speed-camera file.
    /// </summary>
    public class Config
    {
        public string Comment="";
        public bool GPSOn;
        public double Latitude;
        public double Longitude;
        public int Direction;
        // 1-11, shown as 10-110 km/h
        public int SpeedLimit;
        // 1-11
        public int TypePoint;
        // 1 all directions, 2 one direction, 3 both directions
        public int orientation;
        public string SpeedCamPath="speedcam.txt";
        public bool ExitOnSave;

        public void LoadCfg(string path)
        {
            if(!File.Exists(path)) return;
            foreach(string line in File.ReadAllLines(path))
            {
                int i=line.IndexOf('=');
                FieldInfo f=i<0 ? null : GetType().GetField(line.Substring(0,i));
                if(f!=null)
                    f.SetValue(this,Convert.ChangeType(line.Substring(i+1),f.FieldType,CultureInfo.InvariantCulture));
            }
        }

        public void SaveCfg(string path)
        {
            using(StreamWriter w=new StreamWriter(path))
            {
                foreach(FieldInfo f in GetType().GetFields())
                    w.WriteLine(f.Name+"="+Convert.ToString(f.GetValue(this),CultureInfo.InvariantCulture));
            }
        }

        // Appends the entry as X,Y,TYPE,SPEED,DIRTYPE,DIRECTION; a new file gets that header first.
        public void SaveString(string path)
        {
            string s=File.Exists(path) ? "" : "X,Y,TYPE,SPEED,DIRTYPE,DIRECTION\r\n";
            s+=String.Format(CultureInfo.InvariantCulture,"{0},{1},{2},{3},{4},{5}\r\n",
                Longitude,Latitude,TypePoint,SpeedLimit*10,orientation-1,Direction);
            File.AppendAllText(path,s);
        }
    }
}
