using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// The setup of a device: its byte image, the device it belongs to, the values kept beside
    /// the image and the RS485 modules. Derived setups type the image by overriding CreateSetup,
    /// which the constructors call.
    /// </summary>
    public class DeviceSetup
    {
        #region Constants

        /// <summary>
        /// The program's folder in the user's application data, where AutoSave writes.
        /// </summary>
        public const string AUTOSAVE_FOLDER = "GalleRex";

        #endregion

        #region Fields

        private ByteArrayWithMagic _setup;
        private AdditionalInfoCollection _additionalInfo = new AdditionalInfoCollection();
        private Devices485Collection _devices485 = new Devices485Collection();
        private Device _device;
        private bool _isModified;

        #endregion

        #region Constructor

        public DeviceSetup(byte[] setup)
        {
            SetSetup(setup);
            _isModified = false;
        }

        /// <summary>
        /// Wraps a copy of the other setup's image; the device, the additional values and the
        /// module list are shared with it.
        /// </summary>
        public DeviceSetup(DeviceSetup setup)
            : this(setup.Setup.Data)
        {
            _device = setup.Device;
            _additionalInfo = setup.AdditionalInfo;
            _devices485 = setup.Devices485;
        }

        #endregion

        #region Properties

        public ByteArrayWithMagic Setup
        {
            get { return _setup; }
        }

        public AdditionalInfoCollection AdditionalInfo
        {
            get { return _additionalInfo; }
            protected set { _additionalInfo = value; }
        }

        public Devices485Collection Devices485
        {
            get { return _devices485; }
            protected set { _devices485 = value; }
        }

        public Device Device
        {
            get { return _device; }
        }

        /// <summary>
        /// True once a write has changed the image or a module's setup since it was loaded or saved.
        /// </summary>
        public bool IsModified
        {
            get
            {
                if (_isModified)
                {
                    return true;
                }

                foreach (Device485Item device485 in _devices485)
                {
                    if (device485.IsModified)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public virtual string IniFileDefaultName
        {
            get { return "Setup.ini"; }
        }

        #endregion

        #region Methods

        protected virtual ByteArrayWithMagic CreateSetup(byte[] data)
        {
            return new ByteArrayWithMagic(data);
        }

        /// <summary>
        /// Replaces the image with the given bytes, typed by CreateSetup.
        /// </summary>
        public void SetSetup(byte[] data)
        {
            _setup = CreateSetup(data);
            _setup.Modified += new EventHandler(Setup_Modified);
            _isModified = true;
        }

        public void SetDevice(Device device, uint deviceClass)
        {
            device.Class = deviceClass;
            _device = device;
        }

        public virtual FileIniSection[] GetIniSections()
        {
            return new FileIniSection[0];
        }

        /// <summary>
        /// Writes the setup file that FileDeviceSetup reads.
        /// </summary>
        public void Save(string fileName)
        {
            XElement device = new XElement("Device");
            if (_device != null)
            {
                device.Add(new XAttribute("Type", _device.Type), new XAttribute("Class", _device.Class),
                    new XAttribute("Version", _device.Version == null ? string.Empty : string.Join(".", _device.Version.MajorVersion, _device.Version.MinorVersion, _device.Version.Revision, _device.Version.Build)),
                    new XAttribute("Name", _device.Name ?? string.Empty), new XAttribute("Description", _device.Description ?? string.Empty));
            }

            XElement setup = new XElement("Setup", Convert.ToBase64String(_setup.Data));

            XElement additionalInfo = new XElement("AdditionalInfo");
            foreach (KeyValuePair<string, string> info in _additionalInfo.Strings)
            {
                additionalInfo.Add(new XElement("String", new XAttribute("Key", info.Key), new XAttribute("Value", info.Value ?? string.Empty)));
            }
            foreach (KeyValuePair<string, byte[]> info in _additionalInfo.Arrays)
            {
                additionalInfo.Add(new XElement("Array", new XAttribute("Key", info.Key), Convert.ToBase64String(info.Value)));
            }

            XElement devices485 = new XElement("Devices485");
            foreach (Device485Item device485 in _devices485)
            {
                devices485.Add(new XElement("Device485",
                    new XAttribute("ProductName", device485.Device.ProductName), new XAttribute("Address", device485.Device.Address),
                    Convert.ToBase64String(device485.Setup.Data)));
            }

            new XDocument(new XElement(FileDeviceSetup.ROOT, device, setup, additionalInfo, devices485)).Save(fileName);

            _isModified = false;
            foreach (Device485Item device485 in _devices485)
            {
                device485.IsModified = false;
            }
        }

        /// <summary>
        /// Saves the setup in the program's folder of the user's application data, in a file
        /// named by the time of the save (Setup_yyyyMMdd_HHmmss.setup), e.g. the setup read from
        /// a panel before its firmware is updated.
        /// </summary>
        public void AutoSave()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AUTOSAVE_FOLDER);
            Directory.CreateDirectory(folder);
            Save(Path.Combine(folder, "Setup_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".setup"));
        }

        private void Setup_Modified(object sender, EventArgs e)
        {
            _isModified = true;
        }

        #endregion
    }
}
