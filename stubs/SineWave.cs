// Replacement for the outside CyveDex library, written from its callers in src/ExpressionDemo.cs:
// a simulated input that moves along a sine wave once connected.
using System;
using System.Windows.Forms;
using CyveDex.Channels;

namespace CyveDex.Servers.Simulate
{
    /// <summary>
    /// A sine wave between 0 and Maximum, with its Period in seconds and its Phase as a part of a
    /// period. A Windows Forms timer moves it, so every new value arrives on the UI thread.
    /// </summary>
    public class SineWave : Channel
    {
        private Timer timer;

        public SineWave()
        {
            Maximum = 1;
            Period = 1;
        }

        public double Maximum { get; set; }

        public double Period { get; set; }

        public double Phase { get; set; }

        public override void Connect()
        {
            if (timer == null)
            {
                timer = new Timer();
                timer.Interval = 50;
                timer.Tick += delegate { Update(); };
            }
            timer.Start();
            Update();
        }

        private void Update()
        {
            double seconds = Now();
            double angle = 2 * Math.PI * (seconds / Period + Phase);
            Value = new CyveDex.Values.Double(Maximum / 2 * (1 + Math.Sin(angle)));
        }
    }
}
