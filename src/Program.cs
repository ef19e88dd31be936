using System;
using System.Windows.Forms;

namespace RadarGPSnet
{
    /// <summary>
    /// The start: runs the main window.
    /// </summary>
    public class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1(false));
        }
    }
}
