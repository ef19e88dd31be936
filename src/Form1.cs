/*
 * Runs a small GPS form that shows the current position and lets the user step three numbered
 * settings before saving a record. Settings come from RadarGPS.cfg beside the executable when the
 * form loads and are written back when it closes. GPS callbacks store the newest device state or
 * fix in fields, then use Invoke to run UpdateData on the form's thread. UpdateData copies the
 * rounded latitude, longitude and reversed heading into cfg. Form1_Load must create
 * updateDataHandler before it attaches the GPS handlers or calls gps.Open, because both handlers
 * pass that delegate to Invoke.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace RadarGPSnet
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {		
        /// <summary>
        /// Last device state, set first by GetDeviceState in Form1_Load and then by
        /// DeviceStateChanged; UpdateData checks it for null before reading it.
        /// </summary>
        private GpsDeviceState device;
        /// <summary>
        /// Newest fix from LocationChanged; it stays null until the first event, and UpdateData
        /// skips all position output while it is null.
        /// </summary>
        private GpsPosition position;
        public bool Minute;
        private Gps gps = new Gps();
        private bool GpsOnRun;
        /// <summary>
        /// Shared settings record. It is loaded in Form1_Load, changed by the buttons, the comment
        /// box and GPS updates, and saved in Form1_Closed.
        /// </summary>
        private Config cfg = new Config();
        // This function is used to process the location events from the .NET CF provided GPS class library
        protected void gps_LocationChanged(object sender, LocationChangedEventArgs args)
        {
            // The fix is stored before Invoke so that UpdateData, which reads the field rather
            // than the event args, sees this fix.
            position = args.Position;
            try
            {
                // Invoke runs UpdateData synchronously on the thread that owns the form's
                // controls. Any exception, for example when the form has already gone, is shown in
                // a message box instead of escaping into the GPS library.
                Invoke(updateDataHandler);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Cached delegate for UpdateData, passed to Invoke by both GPS handlers. It is assigned in
        /// Form1_Load before those handlers are attached.
        /// </summary>
        private EventHandler updateDataHandler;
        // This function is used to alert the form to a device state change from the
        // .NET CF provided GPS class library
        private void gps_DeviceStateChanged(object sender, DeviceStateChangedEventArgs args)
        {
            // Same pattern as the location handler: store the state first, then refresh the
            // controls on the form's thread.
            device = args.DeviceState;
            try
            {
                Invoke(updateDataHandler);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        public Form1(bool M)
        {
            Minute=M;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// The order here matters: load the config, read the initial state, create the delegate,
        /// attach the handlers, draw the setting images, and only then possibly open the GPS, so
        /// the first event finds everything in place.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // The config file sits beside the executable; Location gives the assembly path, and
            // its directory is used as the base for RadarGPS.cfg.
            string s=Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The file name is joined with a literal backslash, which matches Windows-style device
            // paths.
            s+="\\RadarGPS.cfg";
            // Every cfg value used below, such as Comment, GPSOn and the three setting numbers,
            // comes from this load.
            cfg.LoadCfg(s);
            // Setting the text also fires textBox3_TextChanged, which writes the same value back
            // into cfg.Comment.
            textBox3.Text=cfg.Comment;
            // Get the initial GPS device state.  Note that this does not attempt to turn
            // on the GPS service - so the service state will be Off.
            device = gps.GetDeviceState();
            updateDataHandler = new EventHandler(UpdateData);
            gps.DeviceStateChanged += new DeviceStateChangedEventHandler(gps_DeviceStateChanged);
            gps.LocationChanged += new LocationChangedEventHandler(gps_LocationChanged);
            // Draws the three setting images from the values just loaded.
            UpdateBut();
            LeftBut1.Image=Resource1.dsb_track_left;
            LeftBut2.Image=Resource1.dsb_track_left;
            LeftBut3.Image=Resource1.dsb_track_left;
            RightBut1.Image=Resource1.dsb_track_right;
            RightBut2.Image=Resource1.dsb_track_right;
            RightBut3.Image=Resource1.dsb_track_right;
            ExitB.Image=Resource1.bmb_cancel;
            SaveB.Image=Resource1.mb_satellites_gauge;
            // The GPS on/off choice saved in the previous session decides whether the service is
            // opened at startup.
            if(cfg.GPSOn==true)
            {
                GpsB.Image=Resource1.mb_satellites_on;
                gps.Open();
            }
            else
            {
                GpsB.Image=Resource1.mb_satellites_off;
                label3.Text="GPS Off";
            }

        }
        private double MinToGrad(double Min)
        {
            return Min;
        }
        // This function updates the controls on the form with current GPS related data
        private void UpdateData(object sender, EventArgs args)
        {
            // When the GPS is not opened, the whole update is skipped, so the "GPS Off" text set
            // elsewhere is not overwritten.
            if(gps.Opened==true)
            {
            label3.Text="";
            string s="";
            if (device != null)
            {
                s = device.FriendlyName + " " + device.ServiceState.ToString() + ", " + device.DeviceState + "\r\n";
                // label3 starts with the device state; the fix type, satellite count and direction
                // are appended further down.
                label3.Text=device.DeviceState.ToString();
            }

            if (position != null)
            {
                if (position.LatitudeValid)
                {
                    // Rounded to 7 decimals and kept in cfg, so a save uses the last valid value:
                    // 55.12345678 becomes 55.1234568. A fix without a valid latitude leaves the
                    // previous value in place.
                    cfg.Latitude=Math.Round(position.Latitude,7);
                    s+="Latitude (DD):\r\n   "+cfg.Latitude+"\r\n";
                    textBox1.Text=""+cfg.Latitude;
                    s+="Latitude (D,M,S):\r\n   "+position.LatitudeInDegreesMinutesSeconds+"\r\n";
                }
                if (position.LongitudeValid)
                {
                    // Same rounding and keep-last-valid rule as latitude.
                    cfg.Longitude=Math.Round(position.Longitude,7);
                    s+="Longitude (DD):\r\n   "+cfg.Longitude+"\r\n";
                    textBox2.Text=""+cfg.Longitude;

                    s+="Longitude (D,M,S):\r\n   "+position.LongitudeInDegreesMinutesSeconds+"\r\n";
                }

                if (position.SatellitesInSolutionValid && position.SatellitesInViewValid && position.SatelliteCountValid)
                    s += "Satellite Count:\r\n   " + position.GetSatellitesInSolution().Length + "/" + position.GetSatellitesInView().Length + " (" + position.SatelliteCount.ToString() + ")\r\n";

                if (position.TimeValid)
                    s += "Time:\r\n   " + position.Time.ToString() + "\r\n";

                // Heading is turned by 180 degrees and wrapped into 0..359, so the stored
                // direction is the reverse of travel: heading 30 gives -150, wrapped to 210;
                // heading 200 gives 20. A fix without a valid heading keeps the stored direction.
                if (position.HeadingValid)
                {
                cfg.Direction=(int)Math.Round(position.Heading)-180;
                if(cfg.Direction<0)
                    cfg.Direction=cfg.Direction+360;
                }

                // label3 shows the device state, fix type, satellite count and stored direction on
                // separate lines.
                label3.Text=label3.Text+" "+position.fixType+"\r\n"+position.SatelliteCount+"\r\n"+cfg.Direction;



            }
            }//if(gps.Opened==true)

        }

        /// <summary>
        /// The config is saved before the GPS is closed, and it is saved whether or not the GPS was
        /// opened.
        /// </summary>
        private void Form1_Closed(object sender, System.EventArgs e)
        {
            string s=Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            s+="\\RadarGPS.cfg";
            cfg.SaveCfg(s);
            if (gps.Opened==true)
            {
                gps.Close();
            }

        }
        private void LeftBut_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Shared by LeftBut1, LeftBut2 and LeftBut3. The sender cast picks which picture shows
            // its pressed image.
            PictureBox MyPictureBox = (PictureBox) sender;
            MyPictureBox.Image = Resource1.dsb_track_left_p;
        }
        /// <summary>
        /// Maps SpeedLimit and TypePoint in 1..11 and orientation in 1..3 to their images. A value
        /// outside those ranges matches no case, so that picture keeps its previous image.
        /// </summary>
        private void UpdateBut()
        {
            switch(cfg.SpeedLimit)
            {
                case 1:
                    SpeedLimitB.Image=Resource1.V10;
                break;
                case 2:
                    SpeedLimitB.Image=Resource1.V20;
                break;
                case 3:
                    SpeedLimitB.Image=Resource1.V30;
                break;
                case 4:
                    SpeedLimitB.Image=Resource1.V40;
                break;
                case 5:
                    SpeedLimitB.Image=Resource1.V50;
                break;
                case 6:
                    SpeedLimitB.Image=Resource1.V60;
                break;
                case 7:
                    SpeedLimitB.Image=Resource1.V70;
                break;
                case 8:
                    SpeedLimitB.Image=Resource1.V80;
                break;
                case 9:
                    SpeedLimitB.Image=Resource1.V90;
                break;
                case 10:
                    SpeedLimitB.Image=Resource1.V100;
                break;
                case 11:
                    SpeedLimitB.Image=Resource1.V110;
                break;
            }
            switch(cfg.TypePoint)
            {
                case 1:
                    TypePointB.Image=Resource1.W1;
                break;
                case 2:
                    TypePointB.Image=Resource1.W2;
                break;
                case 3:
                    TypePointB.Image=Resource1.W3;
                break;
                case 4:
                    TypePointB.Image=Resource1.W4;
                break;
                case 5:
                    TypePointB.Image=Resource1.W5;
                break;
                case 6:
                    TypePointB.Image=Resource1.W6;
                break;
                case 7:
                    TypePointB.Image=Resource1.W7;
                break;
                case 8:
                    TypePointB.Image=Resource1.W8;
                break;
                case 9:
                    TypePointB.Image=Resource1.W9;
                break;
                case 10:
                    TypePointB.Image=Resource1.W10;
                break;
                case 11:
                    TypePointB.Image=Resource1.W11;
                break;
            }
            switch(cfg.orientation)
            {
                case 1:
                    DirectionB.Image=Resource1.D1;
                break;
                case 2:
                    DirectionB.Image=Resource1.D2;
                break;
                case 3:
                    DirectionB.Image=Resource1.D3;
                break;
            }
        }
        private void LeftBut_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PictureBox MyPictureBox = (PictureBox) sender;
            MyPictureBox.Image = Resource1.dsb_track_left;
            // The pressed button is identified by Name: row 1 steps TypePoint, row 2 SpeedLimit,
            // row 3 orientation. Each value decrements only while above 1, so a SpeedLimit of 1
            // stays 1.
            if(LeftBut1.Name==MyPictureBox.Name) if(cfg.TypePoint>1) cfg.TypePoint=cfg.TypePoint-1;
            if(LeftBut2.Name==MyPictureBox.Name) if(cfg.SpeedLimit>1) cfg.SpeedLimit=cfg.SpeedLimit-1;
            if(LeftBut3.Name==MyPictureBox.Name) if(cfg.orientation>1) cfg.orientation=cfg.orientation-1;
            UpdateBut();
        }

        private void RightBut_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PictureBox MyPictureBox = (PictureBox) sender;
            MyPictureBox.Image = Resource1.dsb_track_right_p;
        }

        private void RightBut_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PictureBox MyPictureBox = (PictureBox) sender;
            MyPictureBox.Image = Resource1.dsb_track_right;

            // The upper limits 11, 11 and 3 match the last cases in UpdateBut, so stepping right
            // can never reach a value without an image.
            if(RightBut1.Name==MyPictureBox.Name) if(cfg.TypePoint<11) cfg.TypePoint=cfg.TypePoint+1;
            if(RightBut2.Name==MyPictureBox.Name) if(cfg.SpeedLimit<11) cfg.SpeedLimit=cfg.SpeedLimit+1;
            if(RightBut3.Name==MyPictureBox.Name) if(cfg.orientation<3) cfg.orientation=cfg.orientation+1;
            UpdateBut();
        }

        private void SaveB_Click(object sender, EventArgs e)
        {
            // The config's own SpeedCamPath is the target passed to SaveString. If ExitOnSave is
            // set, Close follows, which runs Form1_Closed and saves the config.
            cfg.SaveString(cfg.SpeedCamPath);
            if(cfg.ExitOnSave==true) this.Close();
        }

        private void SaveB_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PictureBox MyPictureBox = (PictureBox) sender;
            MyPictureBox.Image = Resource1.mb_satellites_gauge_p;
        }

        private void SaveB_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PictureBox MyPictureBox = (PictureBox) sender;
            MyPictureBox.Image = Resource1.mb_satellites_gauge;
        }

        private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                case Keys.Left:
                    break;
                case Keys.Up:
                case Keys.Down:
                    break;
            }
        }

        private void GpsB_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the pressed image is chosen here. If the service reports On it always shows the
            // "on" image; otherwise the image follows the saved GPSOn flag.
            if(gps.GpsOnRun==GpsServiceState.On)
            {
            GpsB.Image = Resource1.mb_satellites_on_p;
            }
            else
            {
                if(cfg.GPSOn==true)
                {
                    GpsB.Image = Resource1.mb_satellites_on_p;
                }
                else
                {
                    GpsB.Image = Resource1.mb_satellites_off_p;
                }
            }
        }

        private void GpsB_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // While the service reports On, a release only restores the image and does not toggle.
            // The flag and the service change only in the else branch.
            if(gps.GpsOnRun==GpsServiceState.On)
            {
                GpsB.Image=Resource1.mb_satellites_on;
            }
            else
            {
                // The flipped flag is saved with the config on close, and Form1_Load uses it to
                // decide whether to open the GPS next time.
                cfg.GPSOn=!cfg.GPSOn;
                if(cfg.GPSOn==true)
                {
                    gps.Open();
                }
                else
                {
                    gps.Close();
                    label3.Text="GPS Off";
                }

                if(cfg.GPSOn==true)
                    GpsB.Image=Resource1.mb_satellites_on;
                else
                    GpsB.Image=Resource1.mb_satellites_off;
            }

        }

        private void GpsB_Click(object sender, System.EventArgs e)
        {
        }

        private void ExitB_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExitB.Image=Resource1.bmb_cancel_p;
        }

        private void ExitB_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExitB.Image=Resource1.bmb_cancel;
            // Closing raises Form1_Closed, which saves the config and closes the GPS.
            this.Close();
        }


        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            // The dialog is modal; it is disposed after ShowDialog returns.
            About MyAbout=new About();
            MyAbout.ShowDialog();
            MyAbout.Dispose();
        }

        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            // Only hides or shows the box. Its text reaches cfg through textBox3_TextChanged
            // whether it is visible or not.
            textBox3.Visible=!textBox3.Visible;
        }

        private void textBox3_TextChanged(object sender, System.EventArgs e)
        {
            // Each edit is mirrored into cfg.Comment and reaches the file when the config is saved
            // on close.
            cfg.Comment=textBox3.Text;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ExitB = new System.Windows.Forms.PictureBox();
            this.GpsB = new System.Windows.Forms.PictureBox();
            this.SaveB = new System.Windows.Forms.PictureBox();
            this.RightBut3 = new System.Windows.Forms.PictureBox();
            this.DirectionB = new System.Windows.Forms.PictureBox();
            this.LeftBut3 = new System.Windows.Forms.PictureBox();
            this.RightBut2 = new System.Windows.Forms.PictureBox();
            this.SpeedLimitB = new System.Windows.Forms.PictureBox();
            this.LeftBut2 = new System.Windows.Forms.PictureBox();
            this.RightBut1 = new System.Windows.Forms.PictureBox();
            this.TypePointB = new System.Windows.Forms.PictureBox();
            this.LeftBut1 = new System.Windows.Forms.PictureBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "About";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Comment";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 20);
            this.label1.Text = "Latitude:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 20);
            this.label2.Text = "Longitude:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(75, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(84, 21);
            this.textBox1.TabIndex = 2;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(75, 31);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(84, 21);
            this.textBox2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(165, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 47);
            this.label3.Text = "State";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ExitB
            // 
            this.ExitB.Location = new System.Drawing.Point(189, 223);
            this.ExitB.Name = "ExitB";
            this.ExitB.Size = new System.Drawing.Size(42, 42);
            this.ExitB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ExitB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ExitB_MouseDown);
            this.ExitB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ExitB_MouseUp);
            // 
            // GpsB
            // 
            this.GpsB.Location = new System.Drawing.Point(10, 232);
            this.GpsB.Name = "GpsB";
            this.GpsB.Size = new System.Drawing.Size(26, 26);
            this.GpsB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.GpsB.Click += new System.EventHandler(this.GpsB_Click);
            this.GpsB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GpsB_MouseDown);
            this.GpsB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GpsB_MouseUp);
            // 
            // SaveB
            // 
            this.SaveB.Location = new System.Drawing.Point(66, 223);
            this.SaveB.Name = "SaveB";
            this.SaveB.Size = new System.Drawing.Size(110, 42);
            this.SaveB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SaveB.Click += new System.EventHandler(this.SaveB_Click);
            this.SaveB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SaveB_MouseDown);
            this.SaveB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SaveB_MouseUp);
            // 
            // RightBut3
            // 
            this.RightBut3.Location = new System.Drawing.Point(181, 167);
            this.RightBut3.Name = "RightBut3";
            this.RightBut3.Size = new System.Drawing.Size(50, 50);
            this.RightBut3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RightBut3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RightBut_MouseDown);
            this.RightBut3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RightBut_MouseUp);
            // 
            // DirectionB
            // 
            this.DirectionB.Location = new System.Drawing.Point(96, 167);
            this.DirectionB.Name = "DirectionB";
            this.DirectionB.Size = new System.Drawing.Size(50, 50);
            this.DirectionB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // LeftBut3
            // 
            this.LeftBut3.Location = new System.Drawing.Point(10, 167);
            this.LeftBut3.Name = "LeftBut3";
            this.LeftBut3.Size = new System.Drawing.Size(50, 50);
            this.LeftBut3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LeftBut3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LeftBut_MouseDown);
            this.LeftBut3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LeftBut_MouseUp);
            // 
            // RightBut2
            // 
            this.RightBut2.Location = new System.Drawing.Point(181, 111);
            this.RightBut2.Name = "RightBut2";
            this.RightBut2.Size = new System.Drawing.Size(50, 50);
            this.RightBut2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RightBut2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RightBut_MouseDown);
            this.RightBut2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RightBut_MouseUp);
            // 
            // SpeedLimitB
            // 
            this.SpeedLimitB.Location = new System.Drawing.Point(96, 111);
            this.SpeedLimitB.Name = "SpeedLimitB";
            this.SpeedLimitB.Size = new System.Drawing.Size(50, 50);
            this.SpeedLimitB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // LeftBut2
            // 
            this.LeftBut2.Location = new System.Drawing.Point(10, 111);
            this.LeftBut2.Name = "LeftBut2";
            this.LeftBut2.Size = new System.Drawing.Size(50, 50);
            this.LeftBut2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LeftBut2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LeftBut_MouseDown);
            this.LeftBut2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LeftBut_MouseUp);
            // 
            // RightBut1
            // 
            this.RightBut1.Location = new System.Drawing.Point(181, 55);
            this.RightBut1.Name = "RightBut1";
            this.RightBut1.Size = new System.Drawing.Size(50, 50);
            this.RightBut1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RightBut1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RightBut_MouseDown);
            this.RightBut1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RightBut_MouseUp);
            // 
            // TypePointB
            // 
            this.TypePointB.Location = new System.Drawing.Point(96, 55);
            this.TypePointB.Name = "TypePointB";
            this.TypePointB.Size = new System.Drawing.Size(50, 50);
            this.TypePointB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // LeftBut1
            // 
            this.LeftBut1.Location = new System.Drawing.Point(10, 55);
            this.LeftBut1.Name = "LeftBut1";
            this.LeftBut1.Size = new System.Drawing.Size(50, 50);
            this.LeftBut1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LeftBut1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LeftBut_MouseDown);
            this.LeftBut1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LeftBut_MouseUp);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(0, 247);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(240, 21);
            this.textBox3.TabIndex = 15;
            this.textBox3.Visible = false;
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.ExitB);
            this.Controls.Add(this.GpsB);
            this.Controls.Add(this.SaveB);
            this.Controls.Add(this.RightBut3);
            this.Controls.Add(this.DirectionB);
            this.Controls.Add(this.LeftBut3);
            this.Controls.Add(this.RightBut2);
            this.Controls.Add(this.SpeedLimitB);
            this.Controls.Add(this.LeftBut2);
            this.Controls.Add(this.RightBut1);
            this.Controls.Add(this.TypePointB);
            this.Controls.Add(this.LeftBut1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "RadarGPS";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Closed += new System.EventHandler(this.Form1_Closed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label3;
        /// <summary>
        /// The pictures form three rows of left button, value picture and right button: TypePoint
        /// in row 1, SpeedLimit in row 2, orientation in row 3.
        /// </summary>
        private PictureBox LeftBut1;
        private PictureBox TypePointB;
        private PictureBox RightBut1;
        private PictureBox RightBut2;
        private PictureBox SpeedLimitB;
        private PictureBox LeftBut2;
        private PictureBox RightBut3;
        private PictureBox DirectionB;
        private PictureBox LeftBut3;
        private PictureBox SaveB;
        private PictureBox GpsB;
        private PictureBox ExitB;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private TextBox textBox3;
    }
}
