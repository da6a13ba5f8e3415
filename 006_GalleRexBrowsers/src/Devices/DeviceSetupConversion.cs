using System;
using System.Collections.Generic;

namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// Turns a setup of the source device into a setup of the destination device.
    /// </summary>
    public abstract class DeviceSetupConversion
    {
        private readonly Device _source;
        private readonly Device _destination;

        protected DeviceSetupConversion(Device source, Device destination)
        {
            _source = source;
            _destination = destination;
        }

        public Device Source
        {
            get { return _source; }
        }

        public Device Destination
        {
            get { return _destination; }
        }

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

                ByteArraySection to = destination.Find(section => section.Name == from.Name);
                if (to != null)
                {
                    to.SetBytes(0, from.GetBytes(0, Math.Min(from.Length, to.Length)));
                }
            }
        }
    }
}
