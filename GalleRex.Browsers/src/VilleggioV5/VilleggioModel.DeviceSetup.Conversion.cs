/*
 * Converts an older Villeggio device setup into a VilleggioSetupV5 setup, with one converter class
 * per source version. The V3V4 converter parses the source bytes directly as V5 and only takes the
 * connect server port from the default setup. The V2 and V1 converters wrap the source in its own
 * version class, start from the default V5 data and copy sections across with
 * ConvertSetupSections. Every converter then carries over AdditionalInfo and Devices485 and calls
 * CheckDevices485 on the result.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.VilleggioV1;
using GalleRex.Browsers.VilleggioV2;

namespace GalleRex.Browsers.VilleggioV5
{
    public class VilleggioDeviceSetupConversionV3V4:DeviceSetupConversion
    {
        #region Property

        /// <summary>
        /// Template setup whose Setup must be a ByteArray laid out as V5 data, or the casts in
        /// Convert throw.
        /// </summary>
        private DeviceSetup _defaultSetup;

        #endregion Property

        #region Initialize

        public VilleggioDeviceSetupConversionV3V4(Device source, Device destination, DeviceSetup defaultSetup)
            : base(source, destination)
        {
            _defaultSetup = defaultSetup;
        }

        #endregion Initialize

        #region Method

        public override DeviceSetup Convert(DeviceSetup setup)
        {
            // The source bytes are read as if already in V5 layout; a Setup that is not a
            // ByteArray throws InvalidCastException here.
            VilleggioSetupV5 s = new VilleggioSetupV5(((ByteArray)setup.Setup).Data);
            ((VilleggioSetupDataV5)s.Setup).ConnectServerPort.Value =
                ((VilleggioSetupDataV5)_defaultSetup.Setup).ConnectServerPort.Value;
            s.AdditionalInfo = setup.AdditionalInfo;
            s.Devices485 = setup.Devices485;
            // Runs only after Devices485 has been assigned, so the check sees the source's list.
            s.CheckDevices485();
            return s;
        }

        #endregion Method
    }

    public class VilleggioDeviceSetupConversionV2 : DeviceSetupConversion
    {
        #region Property

        private DeviceSetup _defaultSetup;

        #endregion Property

        #region Initialize

        public VilleggioDeviceSetupConversionV2(Device source, Device destination, DeviceSetup defaultSetup)
            : base(source, destination)
        {
            _defaultSetup = defaultSetup;
        }

        #endregion Initialize

        #region Method

        public override DeviceSetup Convert(DeviceSetup setup)
        {
            VilleggioSetupV2 vs = new VilleggioSetupV2(setup);
            // The result starts as the default's data, so anything ConvertSetupSections does not
            // write keeps its default value.
            VilleggioSetupV5 s = new VilleggioSetupV5(((ByteArray)_defaultSetup.Setup).Data);
            ConvertSetupSections(((ByteArray)vs.Setup).Sections, ((ByteArray)s.Setup).Sections);
            s.AdditionalInfo = vs.AdditionalInfo;
            s.Devices485 = vs.Devices485;
            s.CheckDevices485();
            return s;
        }

        #endregion Method
    }

    public class VilleggioDeviceSetupConversionV1 : DeviceSetupConversion
    {
        #region Property

        private DeviceSetup _defaultSetup;

        #endregion Property

        #region Initialize

        public VilleggioDeviceSetupConversionV1(Device source, Device destination, DeviceSetup defaultSetup) :
            base(source, destination)
        {
            _defaultSetup = defaultSetup;
        }

        #endregion Initialize

        #region Method

        public override DeviceSetup Convert(DeviceSetup setup)
        {
            VilleggioSetup vs = new VilleggioSetup(setup);
            VilleggioSetupV5 s = new VilleggioSetupV5(((ByteArray)_defaultSetup.Setup).Data);
            ConvertSetupSections(((ByteArray)vs.Setup).Sections, ((ByteArray)s.Setup).Sections);
            // Runs after the section copy, so the Transponder flag ends up false for inputs 0 to
            // 63 whatever the source or default held.
            for (int i = 0; i < 64; i++)
            {
                ((VilleggioSetupDataV5) s.Setup).InputFlag.SetFlag(i, InputFlag.Transponder, false);
            }

            s.AdditionalInfo = vs.AdditionalInfo;
            s.Devices485 = vs.Devices485;
            s.CheckDevices485();
            return s;
        }

        #endregion Method
    }
}
