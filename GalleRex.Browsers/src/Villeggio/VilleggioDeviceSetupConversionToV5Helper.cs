/*
 * Supplies the version 5 device descriptor and the version 5 default setup that the chained
 * conversions to version 6 use as their middle step. The default setup is read from an embedded
 * resource chosen by the current language, written to a temporary file and loaded back from it.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.VilleggioV5;
using GalleRex.Browsers.Villeggio.Properties;
using GalleRex.Browsers.Filesystem;
using System.IO;
using GalleRex.Utilities;

namespace GalleRex.Browsers.Villeggio
{
    public class VilleggioDeviceSetupConversionToV5Helper
    {
        public static Device GetDevice()
        {
            Device tempDevice = new Device();
            tempDevice.Type = DeviceTypes.CentralUnit;
            tempDevice.Class = 81;
            tempDevice.Version = new VersionData(5, 0, 0, 0);
            tempDevice.Name = "Villeggio";
            tempDevice.Description = "Villeggio";
            return tempDevice;
        }

        public static DeviceSetup GetDefaultSetup()
        {
            TemporaryFile tempDefault = new TemporaryFile();
            TemporaryFolder tempFolderDefault = new TemporaryFolder();

            Object obj;
            try
            {
                // The resource name ends with the lowercased language ID; any exception during
                // this lookup falls back to the English resource.
                obj = Resources.ResourceManager.GetObject("VilleggioDomo_v5x_default_" + VilleggioLocalization.getInstance().StringManager.LanguageID.ToLower());
            }
            catch
            {
                obj = Resources.ResourceManager.GetObject("VilleggioDomo_v5x_default_en");
            }

            // A language with no matching resource gives null instead of an exception, so English
            // is tried here as well.
            if (obj == null)
                obj = Resources.ResourceManager.GetObject("VilleggioDomo_v5x_default_en");

            File.WriteAllBytes(tempDefault.FileName, (byte[])obj);

            // The bytes are read back from the temporary file and wrapped as a version 5 setup.
            FileDeviceSetup fileDefaultSetup = new FileDeviceSetup(tempDefault.FileName);
            return new VilleggioSetupV5((DeviceSetup)fileDefaultSetup);
        }
    }
}
