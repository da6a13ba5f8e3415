/*
 * Rebuilds a setup from the XML that DeviceSetup.Save writes. The public constructor first runs
 * Load, which checks the root name and the four child elements and turns a rejected file into
 * InvalidDataException. The private constructor then hands the decoded image to the base
 * constructor, restores the device if one was saved, and refills the additional values and the
 * RS485 modules.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using GalleRex.Utilities;

namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// A setup read from a setup file written by DeviceSetup.Save. A file that is not a setup
    /// throws InvalidDataException.
    /// </summary>
    public class FileDeviceSetup : DeviceSetup
    {
        #region Constants

        internal const string ROOT = "DeviceSetup";

        #endregion

        #region Constructor

        public FileDeviceSetup(string fileName)
            : this(Load(fileName))
        {
        }

        private FileDeviceSetup(XElement root)
            : base(Convert.FromBase64String(root.Element("Setup").Value))
        {
            XElement device = root.Element("Device");
            // Save writes the device attributes only when the setup had a device, so a missing
            // Type means there is no device to restore.
            if (device.Attribute("Type") != null)
            {
                SetDevice(new Device
                {
                    Type = (DeviceTypes)Enum.Parse(typeof(DeviceTypes), (string)device.Attribute("Type")),
                    Version = new VersionData((string)device.Attribute("Version")),
                    Name = (string)device.Attribute("Name"),
                    Description = (string)device.Attribute("Description")
                }, (uint)device.Attribute("Class"));
            }

            foreach (XElement info in root.Element("AdditionalInfo").Elements("String"))
            {
                AdditionalInfo.SetString((string)info.Attribute("Key"), (string)info.Attribute("Value"));
            }

            foreach (XElement info in root.Element("AdditionalInfo").Elements("Array"))
            {
                AdditionalInfo.SetArray((string)info.Attribute("Key"), Convert.FromBase64String(info.Value));
            }

            foreach (XElement module in root.Element("Devices485").Elements("Device485"))
            {
                // Each module is recreated from its product name and address, and its saved bytes
                // become its setup.
                Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice((string)module.Attribute("ProductName"), (uint)module.Attribute("Address")),
                    Convert.FromBase64String(module.Value));
            }
        }

        #endregion

        #region Methods

        private static XElement Load(string fileName)
        {
            try
            {
                // Input that is not well-formed XML throws XmlException, which is caught below;
                // other errors, such as a missing file, pass through unchanged.
                XElement root = XDocument.Load(fileName).Root;
                // Only the elements are checked here, so a bad attribute or Base64 text fails
                // later in the constructor with that call's own exception.
                if (root.Name == ROOT && root.Element("Setup") != null && root.Element("Device") != null
                    && root.Element("AdditionalInfo") != null && root.Element("Devices485") != null)
                {
                    return root;
                }
            }
            catch (XmlException)
            {
            }

            throw new InvalidDataException(fileName + " is not a setup file.");
        }

        #endregion
    }
}
