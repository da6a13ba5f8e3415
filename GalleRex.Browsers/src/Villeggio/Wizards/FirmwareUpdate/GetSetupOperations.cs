/*
 * Runs the wizard step that reads the panel's current state before a firmware update, as a chain
 * of asynchronous session calls. Each step subscribes its completion handler and then starts the
 * call. The handler unsubscribes itself and starts the next step. If a call throws, the handler is
 * unsubscribed at once. The order is: wait for a serial port, connect, log in with the installer
 * code, get the version, read extended memory twice to find and parse an info block, read the
 * setup, save it, and disconnect. Progress moves from 20 up to 100. Any failure sets Message and
 * ends through EndWithError, which disconnects first if a connection is open.
 */
using System;
using MultiDRX;
using MultiDRX.Settings;
using GalleRex.Utilities;
using GalleRex.Browsers.Devices;
using GalleRex.Forms.Wizard;

namespace GalleRex.Browsers.Villeggio.Wizards.FirmwareUpdate
{
	public class GetSetupOperations : ProgressOperation
	{
		private FirmwareUpdateWizardForm _wizard;
        /// <summary>
        /// Class the panel reported, passed to SetDevice later. It stays 80 if the version step
        /// never runs.
        /// </summary>
        private uint _readedClass = 80;

        public GetSetupOperations(FirmwareUpdateWizardForm wizard)
        {
			_wizard = wizard;
        }

        /// <summary>
        /// Entry point. It starts a connection right away if the wizard's COM port is ready;
        /// otherwise it waits on the port detector.
        /// </summary>
        protected override void Run()
        {
			Message = _wizard.StringManager.GetString("WIZ_MESSAGE_CONNECTING");

            // The poller handlers below end up in StartConnection or in an abort.
            if (!_wizard.IsComPortReady)
            {
                StartPoller();
            }
            else
            {
				StartConnection();
            }
        }

		/// <summary>
		/// Detector gave up: one last check of the port decides between connecting and aborting.
		/// </summary>
		private void SerialPortsDetector_TimeOut(object sender, EventArgs e)
		{
			StopPoller();
			if (!_wizard.IsComPortReady)
			{
				Message = _wizard.StringManager.GetString("WIZ_ERROR_CONNECTING");
				OnAborted();
			}
			else
			{
				StartConnection();
			}
		}

		/// <summary>
		/// Connects on the first port change that leaves the port ready, and ignores the others.
		/// </summary>
		private void SerialPortsDetector_PortChanged(object sender, ComPortArgs args)
		{
			if (_wizard.IsComPortReady)
			{
				StopPoller();
				StartConnection();
			}
		}

		/// <summary>
		/// Subscribes before Start so that an event raised right away is not lost; StopPoller
		/// undoes all three steps.
		/// </summary>
		private void StartPoller()
		{
			_wizard.SerialPortsDetector.PortChanged += SerialPortsDetector_PortChanged;
			_wizard.SerialPortsDetector.TimeOut += SerialPortsDetector_TimeOut;
			_wizard.SerialPortsDetector.Start();
		}

		private void StopPoller()
		{
			_wizard.SerialPortsDetector.PortChanged -= SerialPortsDetector_PortChanged;
			_wizard.SerialPortsDetector.TimeOut -= SerialPortsDetector_TimeOut;
			_wizard.SerialPortsDetector.Stop();
		}

		/// <summary>
		/// Reports the abort only after an open session is closed, so that Connected is false when
		/// OnAborted runs.
		/// </summary>
		private void EndWithError()
		{
			if (_wizard.Connected)
			{
				// Session_OnDisconnect_Error clears Connected and aborts when the disconnect
				// completes.
				_wizard.Session.OnDisconnect += Session_OnDisconnect_Error;
				try
				{
					_wizard.Session.Disconnect();
				}
				catch
				{
					// The disconnect never started, so the operation aborts at once and Connected
					// keeps its value.
					_wizard.Session.OnDisconnect -= Session_OnDisconnect_Error;
					OnAborted();
				}
			}
			else
			{
				OnAborted();
			}
		}

		private void Session_OnDisconnect_Error(CommunicationEventArgs args)
		{
			_wizard.Session.OnDisconnect -= Session_OnDisconnect_Error;
			_wizard.Connected = false;
			OnAborted();
		}

		/// <summary>
		/// Connects fresh: an open session is first closed, and Session_OnDisconnect then calls
		/// back here with Connected false.
		/// </summary>
		private void StartConnection()
		{
			// Drops a completion handler left from an earlier run, so that this disconnect cannot
			// mark the operation completed.
			_wizard.Session.OnDisconnect -= Session_OnDisconnect_Final;
        	// If Disconnect throws, the code goes on to connect anyway.
        	if (_wizard.Connected)
        	{
				_wizard.Session.OnDisconnect += Session_OnDisconnect;
                try
                {
                    _wizard.Session.Disconnect();
                    return;
                }
                catch
                {
                }
            }

			// Session_OnConnect continues the chain; it also runs on a failed attempt, and then
			// checks IsSuccessful.
			_wizard.Session.OnConnect += Session_OnConnect;
            try
            {
				_wizard.Session.Connect(_wizard.ConnectionSettings);
            }
            catch (Exception exception)
            {
				_wizard.Session.OnConnect -= Session_OnConnect;
				Message = GetErrorString("WIZ_ERROR_CONNECTING", exception);
				EndWithError();
            }
		}

		private void Session_OnDisconnect(CommunicationEventArgs args)
		{
			_wizard.Session.OnDisconnect -= Session_OnDisconnect;
			_wizard.Connected = false;
			StartConnection();
		}

		/// <summary>
		/// Reports 20%, then logs in with user 0 and the wizard's installer code.
		/// </summary>
		private void Session_OnConnect(CommunicationEventArgs args)
		{
			OnProgress(20);
			_wizard.Session.OnConnect -= Session_OnConnect;
			if (!args.IsSuccessful)
			{
				Message = GetErrorString("WIZ_ERROR_CONNECTING", args.ErrorCode);
				EndWithError();
			}
			else
			{
				_wizard.Connected = true;
				_wizard.Session.System.OnLogin += System_OnLogin;
				try
				{
					_wizard.Session.System.Login(0, _wizard.InstallerCode);
				}
				catch (Exception e)
				{
					_wizard.Session.System.OnLogin -= System_OnLogin;
					Message = GetErrorString("WIZ_ERROR_CONNECTING", e);
					EndWithError();
				}
			}
		}

		private void System_OnLogin(CommunicationEventArgs args)
		{
			OnProgress(40);
			_wizard.Session.System.OnLogin -= System_OnLogin;
			if (!args.IsSuccessful)
			{
				Message = GetErrorString("WIZ_ERROR_LOGGING_IN", args.ErrorCode);
				EndWithError();
			}
			else
			{
				_wizard.Session.System.OnGetVersion += System_OnGetVersion;
				try
				{
					_wizard.Session.System.GetVersion();
				}
				catch (Exception e)
				{
					_wizard.Session.System.OnGetVersion -= System_OnGetVersion;
					Message = GetErrorString("WIZ_ERROR_LOGGING_IN", e);
					EndWithError();
				}
			}
		}

		/// <summary>
		/// Reports 60%. The device is accepted if its class is the module's supported class or one
		/// of the listed ones.
		/// </summary>
		private void System_OnGetVersion(VersionEventArgs args)
		{
			OnProgress(60);
			Message = _wizard.StringManager.GetString("WIZ_MESSAGE_READING");
			_wizard.Session.System.OnGetVersion -= System_OnGetVersion;
			if (!args.IsSuccessful)
			{
				Message = GetErrorString("WIZ_ERROR_READING", args.ErrorCode);
				EndWithError();
			}
			else
			{
				if (args.Class != _wizard.Module.Info.SupportedDevice.Class && args.Class != 80
                    && args.Class != 81 && args.Class != 97 && args.Class != 82 && args.Class != 98)
				{
					Message = GetErrorString("WIZ_ERROR_DEVICE_NOT_SUPPORTED", CommunicationErrorCode.NotSupportedDevice);
					EndWithError();
				}
				else
				{
					_wizard.Device = new Device();
					_wizard.Device.Type = DeviceTypes.Digital;
					_wizard.Device.Version = new VersionData((uint)args.Major, (uint)args.Minor, 0, 0);
                    // The stored device always gets class 80, whatever was read; the class the
                    // panel reported is kept apart in _readedClass.
                    _wizard.Device.Class = 80;
					_wizard.Device.Description = args.Description;
                    _readedClass = (uint)args.Class;
					
					// Extended reads get a 20000 timeout. The setup read later sets it back to 0.
					_wizard.Session.Setup.SetupTransferTimeout = 20000;
                    _wizard.Session.Setup.OnReadExtendedMemory += Setup_OnReadExtendedMemory;
					try
					{
                        // First read: 3 bytes at address 0 of memory 0x53, which give the location
                        // of the info page.
                        _wizard.Session.Setup.ReadExtendedMemory(new MemoryInfo(0x53, 0, 3));
					}
					catch (Exception e)
					{
                        _wizard.Session.Setup.OnReadExtendedMemory -= Setup_OnReadExtendedMemory;
						Message = GetErrorString("WIZ_ERROR_READING", e);
						EndWithError();
					}
				}
			}
		}

        /// <summary>
        /// Handles both extended reads. It stays subscribed after the first one, and the length of
        /// the reply tells them apart.
        /// </summary>
        private void Setup_OnReadExtendedMemory(DataEventArgs args)
        {
            if (!args.IsSuccessful)
            {
                _wizard.Session.Setup.OnReadExtendedMemory -= Setup_OnReadExtendedMemory;
                Message = GetErrorString("WIZ_ERROR_READING", args.ErrorCode);
                EndWithError();
            }
            else
            {
                byte[] m = args.Data;

                int offset;
                if (args.Data.Length == 3)
                {
                    // Little-endian value from bytes 1 and 2, minus 65, in 4096-byte pages. For
                    // example, m[1] = 67 and m[2] = 0 give 67 - 65 = 2 and an offset of 8192.
                    offset = m[1] + (m[2] << 8);
                    offset -= 65;

                    // A page of 0 or below is rejected as an error.
                    if (offset > 0)
                    {
                        offset *= 4096;
                        try
                        {
                            _wizard.Session.Setup.ReadExtendedMemory(new MemoryInfo(0x53, (uint)offset, 4096));
                        }
                        catch (Exception e)
                        {
                            _wizard.Session.Setup.OnReadExtendedMemory -= Setup_OnReadExtendedMemory;
                            Message = GetErrorString("WIZ_ERROR_READING", e);
                            EndWithError();
                        }
                    }
                    else
                    {
                        Message = GetErrorString("WIZ_ERROR_READING", new Exception("Offset is zero."));
                        EndWithError();
                    }
                }
                else
                {
                    OnProgress(70);
                    _wizard.Session.Setup.OnReadExtendedMemory -= Setup_OnReadExtendedMemory;
                    // The info block is looked for in the first 256 bytes only, decoded as ASCII.
                    string info = System.Text.Encoding.ASCII.GetString(m, 0, 256);
                    if (!info.Contains("===== Villeggio info data ====="))
                    {
                        _wizard.Session.Setup.OnReadExtendedMemory -= Setup_OnReadExtendedMemory;
                        Message = GetErrorString("WIZ_ERROR_READING", new Exception("No info data"));
                        EndWithError();
                    }
                    else
                    {
                        int index = info.IndexOf("Ver=");
                        try
                        {
                            // Takes the 10 characters after "Ver=". Characters 2 to 9 form four
                            // two-digit numbers and the first two are skipped: "xx01020304" gives
                            // 1.2.3.4. A non-digit makes int.Parse throw, and the step ends with
                            // an error.
                            string version = info.Substring(index + "Ver=".Length, 10);
                            int m1 = int.Parse(version[2].ToString()) * 10 + int.Parse(version[3].ToString());
                            int m2 = int.Parse(version[4].ToString()) * 10 + int.Parse(version[5].ToString());
                            int m3 = int.Parse(version[6].ToString()) * 10 + int.Parse(version[7].ToString());
                            int m4 = int.Parse(version[8].ToString()) * 10 + int.Parse(version[9].ToString());
                            _wizard.AudioVersion = new VersionData((uint)m1, (uint)m2, (uint)m3, (uint)m4);
                        }
                        catch (Exception e)
                        {
                            Message = GetErrorString("WIZ_ERROR_READING", e);
                            EndWithError();
                            return;
                        }

                        // The audio language is the three characters after "Lang=".
                        index = info.IndexOf("Lang=");
                        string lang = info.Substring(index + "Lang=".Length, 3);
                        _wizard.AudioLang = lang;

                        _wizard.Session.Setup.OnReadSetup += Setup_OnReadSetup;
                        try
                        {
                            // Reads the setup with the panel defaults included; Setup_OnReadSetup
                            // takes the result.
                            _wizard.Session.Setup.SetupTransferTimeout = 0;
                            _wizard.Session.Setup.ReadDefaultSetup = true;
                            _wizard.Session.Setup.ReadSetup();
                        }
                        catch (Exception e)
                        {
                            _wizard.Session.Setup.OnReadSetup -= Setup_OnReadSetup;
                            Message = GetErrorString("WIZ_ERROR_READING", e);
                            EndWithError();
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Reports 80%, stores the setup, adds the device and the class the panel reported if a
		/// device was built, and saves the setup automatically before disconnecting.
		/// </summary>
		private void Setup_OnReadSetup(SetupEventArgs args)
		{
			OnProgress(80);
			_wizard.Session.Setup.OnReadSetup -= Setup_OnReadSetup;
			if (!args.IsSuccessful)
			{
				Message = GetErrorString("WIZ_ERROR_READING", args.ErrorCode);
				EndWithError();
			}
			else
			{
				_wizard.DeviceSetup.SetSetup(args.Data);
                if (_wizard.Device != null)
                {
                    _wizard.DeviceSetup.SetDevice(_wizard.Device, _readedClass);
                }
				_wizard.DeviceSetup.AutoSave();
				
				// Completion waits for the disconnect event; if Disconnect throws, the operation
				// completes at once.
				_wizard.Session.OnDisconnect += Session_OnDisconnect_Final;
                try
                {
                    _wizard.Session.Disconnect();
                }
                catch
                {
                    SetCompleted();
                }
			}
		}

		private void Session_OnDisconnect_Final(CommunicationEventArgs args)
		{
			SetCompleted();
		}

		/// <summary>
		/// Final step on the success path: reports 100%, drops the final handler, clears Connected
		/// and marks the operation completed.
		/// </summary>
		private void SetCompleted()
		{
			OnProgress(100);
			_wizard.Session.OnDisconnect -= Session_OnDisconnect_Final;
			_wizard.Connected = false;
			IsCompleted = true;
		}

		#region Misc methods

		/// <summary>
		/// Appends the exception message in brackets to the localized text for key.
		/// </summary>
		string GetErrorString(string key, Exception ex)
		{
			string s = _wizard.StringManager.GetString(key);
			s += " (" + ex.Message + ")";
			return s;
		}

		/// <summary>
		/// Appends the numeric code and its text, as " (Code 5: text)".
		/// </summary>
		string GetErrorString(string key, CommunicationErrorCode error)
		{
			string s = _wizard.StringManager.GetString(key);
			s += " (Code " + ((int)error).ToString();
			s += ": " + CommunicationException.GetErrorString(error) + ")";
			return s;
		}

		#endregion
    }
}
