using System;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// The fast (roller shutter / inertial) options of one River input: a sensibility byte, then
    /// an integration byte. 0 in either means the input is not fast.
    /// </summary>
    public class RiverFastInput : ArrayElement
    {
        #region Constants

        public const uint CLASS_SIZE = 2;

        #endregion

        #region Fields

        private readonly ByteElement _sensibility;
        private readonly ByteElement _integration;

        #endregion

        #region Constructor

        public RiverFastInput(ISectionContainer array, string name)
            : base(array, CLASS_SIZE, name)
        {
            _sensibility = new ByteElement(this, name + "_sensibility");
            _integration = new ByteElement(this, name + "_integration");

            _sensibility.OnSectionModified += new SectionModifiedEventHandler(Sensibility_OnSectionModified);
            _integration.OnSectionModified += new SectionModifiedEventHandler(Integration_OnSectionModified);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised after any write over the sensibility byte, a factory reset included.
        /// </summary>
        public event EventHandler SensibilityChanged;

        /// <summary>
        /// Raised after any write over the integration byte, a factory reset included.
        /// </summary>
        public event EventHandler IntegrationChanged;

        #endregion

        #region Properties

        public byte Sensibility
        {
            get { return _sensibility.Value; }
            set { _sensibility.Value = value; }
        }

        public byte Integration
        {
            get { return _integration.Value; }
            set { _integration.Value = value; }
        }

        #endregion

        #region Methods

        private void Sensibility_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (SensibilityChanged != null)
            {
                SensibilityChanged(this, EventArgs.Empty);
            }
        }

        private void Integration_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (IntegrationChanged != null)
            {
                IntegrationChanged(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
