using System;
using System.Collections.Generic;

namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// Turns a setup of the source device into a setup of the destination device.
    /// </summary>
    public abstract class DeviceSetupConversion
    {
        #region Fields

        private readonly Device _source;
        private readonly Device _destination;

        #endregion

        #region Constructor

        protected DeviceSetupConversion(Device source, Device destination)
        {
            _source = source;
            _destination = destination;
        }

        #endregion

        #region Properties

        public Device Source
        {
            get { return _source; }
        }

        public Device Destination
        {
            get { return _destination; }
        }

        #endregion

        #region Methods

        public abstract DeviceSetup Convert(DeviceSetup setup);

        /// <summary>
        /// Copies each named source section onto the destination section of the same name; a
        /// section with no name or no namesake keeps its bytes. Where the sizes differ, the
        /// shorter length is copied.
        /// </summary>
        protected void ConvertSetupSections(List<ByteArraySection> source, List<ByteArraySection> destination)
        {
            foreach (ByteArraySection from in source)
            {
                if (from.Name == null)
                {
                    continue;
                }

                ByteArraySection to = null;
                foreach (ByteArraySection section in destination)
                {
                    if (section.Name == from.Name)
                    {
                        to = section;
                        break;
                    }
                }

                if (to != null)
                {
                    to.SetBytes(0, from.GetBytes(0, Math.Min(from.Length, to.Length)));
                }
            }
        }

        #endregion
    }
}
