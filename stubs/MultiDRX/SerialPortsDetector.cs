// Replacement for the maker's MultiDRX library: watches for a serial port to appear.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace MultiDRX
{
    /// <summary>
    /// Between Start and Stop, polls the machine's serial ports: PortChanged reports each port
    /// that appears, TimeOut the end of the wait.
    /// </summary>
    public class SerialPortsDetector
    {
        #region Constants

        private const int POLL_INTERVAL = 500;

        /// <summary>
        /// Milliseconds to wait for a port before TimeOut.
        /// </summary>
        private const int TIMEOUT_INTERVAL = 10000;

        #endregion

        #region Fields

        private readonly Timer _timer = new Timer();
        private List<string> _knownPorts = new List<string>();
        private DateTime _deadline;

        #endregion

        #region Constructor

        public SerialPortsDetector()
        {
            _timer.Interval = POLL_INTERVAL;
            _timer.Tick += new EventHandler(Timer_Tick);
        }

        #endregion

        #region Events

        public event EventHandler<ComPortArgs> PortChanged;

        public event EventHandler TimeOut;

        #endregion

        #region Methods

        public void Start()
        {
            _knownPorts = new List<string>(SerialPort.GetPortNames());
            _deadline = DateTime.Now.AddMilliseconds(TIMEOUT_INTERVAL);
            _timer.Start();
        }

        public void Stop()
        {
            _timer.Stop();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            foreach (string port in SerialPort.GetPortNames())
            {
                if (!_knownPorts.Contains(port))
                {
                    _knownPorts.Add(port);
                    if (PortChanged != null)
                    {
                        PortChanged(this, new ComPortArgs(port));
                    }
                }
            }
            if (_timer.Enabled && DateTime.Now >= _deadline)
            {
                _timer.Stop();
                if (TimeOut != null)
                {
                    TimeOut(this, EventArgs.Empty);
                }
            }
        }

        #endregion
    }
}
