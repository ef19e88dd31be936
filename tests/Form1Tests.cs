/*
 * Drives Form1 as the program starts it. Each test writes or deletes RadarGPS.cfg, shows a new
 * form, and raises MouseUp or Click on named controls by reflection. It then checks control text,
 * the rewritten cfg and the speed-camera file. The GPS tests point GPS_NMEA at a temporary NMEA
 * file, so WaitFor pumps messages until the reader thread's updates appear. The cfg path, GPS_NMEA
 * and speedcam.txt are shared between tests, so each test sets what it needs first.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RadarGPSnet;
using Xunit;

// The jobs, run through Form1 as the program starts it; RadarGPS.cfg is the one beside RadarGPS.exe.
public class Form1Tests
{
    static readonly string CfgPath = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "RadarGPS.cfg");

    /// <summary>
    /// Deleting first means a null cfg starts the form with no RadarGPS.cfg; the text uses bare \n
    /// line ends, which File.ReadAllLines in LoadCfg still splits on.
    /// </summary>
    static Form1 Start(string cfg)
    {
        File.Delete(CfgPath);
        if (cfg != null) File.WriteAllText(CfgPath, cfg);
        Form1 form = new Form1(false);
        form.Show();
        return form;
    }

    /// <summary>
    /// The string indexer searches only the form's direct children and gives null for an unknown
    /// name, so every control named here is expected at the top level.
    /// </summary>
    static Control C(Form form, string name) { return form.Controls[name]; }

    // A tap on a picture button: MouseUp, as its handlers are hooked up in InitializeComponent.
    static void Tap(Form form, string name, int times = 1)
    {
        // OnMouseUp is protected, so it is reached by reflection, and the point 5,5 lies inside
        // the control.
        MethodInfo up = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
        for (int i = 0; i < times; i++)
            up.Invoke(C(form, name), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
    }

    static void Save(Form form)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C(form, "SaveB"), new object[] { EventArgs.Empty });
    }

    static void WaitFor(Func<bool> done)
    {
        // Polls up to 200 times at 50 ms, about ten seconds. Pumping messages lets updates the
        // reader thread sends through Invoke run, and the last Assert fails the test on timeout.
        for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); Thread.Sleep(50); }
        Assert.True(done());
    }

    static string Exit(Form form)
    {
        Tap(form, "ExitB");
        Assert.True(form.IsDisposed);
        return File.ReadAllText(CfgPath);
    }

    [Fact]
    public void StartShowsSavedSettingsAndExitWritesThemBack()
    {
        Form1 form = Start("Comment=hello\nGPSOn=False\nTypePoint=4\nSpeedLimit=5\norientation=2\nLatitude=1.5\nDirection=90\n");
        Assert.Equal("RadarGPS", form.Text);
        Assert.Equal("hello", C(form, "textBox3").Text);
        Assert.Equal("GPS Off", C(form, "label3").Text);
        Assert.NotNull(((PictureBox)C(form, "TypePointB")).Image);
        Assert.NotNull(((PictureBox)C(form, "SpeedLimitB")).Image);
        Assert.NotNull(((PictureBox)C(form, "DirectionB")).Image);
        string cfg = Exit(form);
        // ExitOnSave=False comes back though the cfg never named it, since SaveCfg writes every
        // public field.
        foreach (string line in new[] { "Comment=hello", "GPSOn=False", "TypePoint=4", "SpeedLimit=5", "orientation=2", "Latitude=1.5", "Direction=90", "ExitOnSave=False" })
            Assert.Contains(line, cfg);
    }

    [Fact]
    public void ArrowsStepWithinBoundsAndSaveAppendsEntries()
    {
        // No RadarGPS.cfg yet: every choice starts at 0, and SpeedCamPath is speedcam.txt.
        File.Delete("speedcam.txt");
        Form1 form = Start(null);
        Assert.Null(((PictureBox)C(form, "TypePointB")).Image);
        // The expected lines fix the bounds. TypePoint tapped up twelve times stops at 11, and
        // LeftBut1 later gives 10. SpeedLimit goes to 3, then down five stops at 1, saved as
        // 1*10=10. Orientation tapped up four times stops at 3, then down one gives 2, saved as
        // 2-1=1.
        Tap(form, "RightBut1", 12);
        Tap(form, "RightBut2", 3);
        Tap(form, "LeftBut2", 5);
        Tap(form, "RightBut3", 4);
        Tap(form, "LeftBut3");
        Assert.NotNull(((PictureBox)C(form, "DirectionB")).Image);
        Save(form);
        Tap(form, "LeftBut1");
        Save(form);
        Assert.False(form.IsDisposed);
        Exit(form);
        // Only the first SaveString writes the header, because the file exists by the second.
        Assert.Equal(new[] { "X,Y,TYPE,SPEED,DIRTYPE,DIRECTION", "0,0,11,10,1,0", "0,0,10,10,1,0" }, File.ReadAllLines("speedcam.txt"));
    }

    [Fact]
    public void GpsOnShowsEachFixAndOffStopsIt()
    {
        string nmea = Path.GetTempFileName();
        // A fix with an empty course (standing still) keeps the saved direction.
        File.WriteAllLines(nmea, new[] { "$GPRMC,123518,A,4807.038,N,01131.000,E,000.0,,230394,003.1,W*6A" });
        Environment.SetEnvironmentVariable("GPS_NMEA", nmea);
        Form1 form = Start("GPSOn=False\nDirection=90\n");
        Tap(form, "GpsB");
        // 4807.038 N converts as 48 + 7.038/60 = 48.1173.
        WaitFor(() => C(form, "textBox1").Text == "48.1173");
        Assert.EndsWith("\r\n90", C(form, "label3").Text);
        Tap(form, "GpsB");
        File.WriteAllLines(nmea, new[] {
            "$GPGGA,123519,3351.500,S,15112.600,W,1,08,0.9,545.4,M,46.9,M,,*47",
            "$GPGSA,A,3,04,05,,09,12,,,24,,,,,2.5,1.3,2.1*39",
            "$GPRMC,123519,A,3351.500,S,15112.600,W,022.4,030.0,230394,003.1,W*6A",
            "$GPRMC,123520,V,1000.000,N,01000.000,E,022.4,200.0,230394,003.1,W*6A" });
        Tap(form, "GpsB");
        // The void RMC turns the heading (200 gives 20) but leaves the position of the valid one.
        WaitFor(() => C(form, "label3").Text.EndsWith("\r\n20"));
        // 3351.500 S gives -(33 + 51.5/60), and 15112.600 W gives -(151 + 12.6/60) = -151.21. The
        // GGA's 08 and the GSA's fix 3 give the 8 and XyzD in label3.
        Assert.Equal("-33.8583333", C(form, "textBox1").Text);
        Assert.Equal("-151.21", C(form, "textBox2").Text);
        Assert.Equal("On XyzD\r\n8\r\n20", C(form, "label3").Text);
        Tap(form, "GpsB");
        Assert.Equal("GPS Off", C(form, "label3").Text);
        string cfg = Exit(form);
        Assert.Contains("Latitude=-33.8583333", cfg);
        Assert.Contains("GPSOn=False", cfg);
    }

    [Fact]
    public void GpsOnAtStartWithoutSourceShowsDeviceOffAndSaveExits()
    {
        // With GPS_NMEA unset, the stub opens no source and reports the device Off, which label3
        // is expected to show.
        Environment.SetEnvironmentVariable("GPS_NMEA", null);
        string cams = Path.GetTempFileName();
        File.Delete(cams);
        Form1 form = Start("GPSOn=True\nExitOnSave=True\nLatitude=52.5\nLongitude=-1.25\nDirection=210\nTypePoint=2\nSpeedLimit=11\norientation=3\nSpeedCamPath=" + cams + "\n");
        WaitFor(() => C(form, "label3").Text == "Off");
        Save(form);
        Assert.True(form.IsDisposed);
        // Index 0 holds the header because the temp file was deleted; SpeedLimit 11 saves as 110,
        // and orientation 3 as DIRTYPE 2.
        Assert.Equal("-1.25,52.5,2,110,2,210", File.ReadAllLines(cams)[1]);
        Assert.Contains("GPSOn=True", File.ReadAllText(CfgPath));
    }

    [Fact]
    public void CommentIsKeptForTheNextStart()
    {
        Form1 form = Start(null);
        form.Menu.MenuItems[1].PerformClick();
        Assert.True(C(form, "textBox3").Visible);
        C(form, "textBox3").Text = "speed trap";
        Exit(form);
        // Built directly rather than through Start, so the cfg written by Exit is kept.
        form = new Form1(false);
        form.Show();
        Assert.Equal("speed trap", C(form, "textBox3").Text);
        form.Close();
    }

    [Fact]
    public void AboutOpensAndOkClosesIt()
    {
        Form1 form = Start(null);
        string shown = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 100;
        timer.Tick += delegate
        {
            foreach (Form open in Application.OpenForms)
                if (open is About)
                {
                    timer.Stop();
                    shown = open.Controls["label1"].Text;
                    ((Button)open.AcceptButton).PerformClick();
                    return;
                }
        };
        timer.Start();
        // The dialog is expected to block inside PerformClick. The timer ticks on the same thread
        // in the modal loop, so it reads the label and presses OK before PerformClick returns.
        form.Menu.MenuItems[0].PerformClick();
        Assert.Equal("RadarGPS 1.0.0.0", shown);
        Exit(form);
    }
}
