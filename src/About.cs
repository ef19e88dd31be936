/*
 * Shows a fixed-size dialog whose label gives the program name and the running assembly's version;
 * OK is the accept button and returns DialogResult.OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace RadarGPSnet
{
    /// <summary>
    /// The About dialog: the program's name and version; OK closes it.
    /// </summary>
    public class About : System.Windows.Forms.Form
    {
        public About()
        {
            InitializeComponent();
            label1.Text="RadarGPS "+Assembly.GetExecutingAssembly().GetName().Version;
        }

		#region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.OkB = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 20);
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OkB
            // 
            this.OkB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkB.Location = new System.Drawing.Point(80, 60);
            this.OkB.Name = "OkB";
            this.OkB.Size = new System.Drawing.Size(80, 24);
            this.OkB.Text = "OK";
            // 
            // About
            // 
            this.AcceptButton = this.OkB;
            this.ClientSize = new System.Drawing.Size(240, 100);
            this.Controls.Add(this.OkB);
            this.Controls.Add(this.label1);
            this.Name = "About";
            this.Text = "About";
            this.ResumeLayout(false);
        }
        #endregion

        private Label label1;
        private Button OkB;
    }
}
