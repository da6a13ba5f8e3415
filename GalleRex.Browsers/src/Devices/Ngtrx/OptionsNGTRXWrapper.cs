/*
 * Presents the panel's ten-byte NGTRX options block as typed properties and two change events. The
 * constructor carves two child sections out of the block in order: a two-byte element over bytes 0
 * and 1, then a one-byte bitmap over byte 2. The channel and interval properties read and write
 * the block's own bytes, while the flag properties go through the bitmap. The children's
 * modification events are relayed as ChannelChanged and MultiChannelChanged.
 */
using System;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// The NGTRX options of the panel, 10 bytes: byte 0 is the channel, byte 1 the supervision
    /// interval, byte 2 the option flags; the other bytes are not used.
    /// </summary>
    public class OptionsNGTRXWrapper : ArrayElement
    {
        #region Constants

        private const uint CLASS_SIZE = 10;

        /// <summary>
        /// These are bit positions within the one-byte flags bitmap, not masks; bits 6 and 7 have
        /// no property.
        /// </summary>
        private const int ANTI_GRABBING = 0;
        private const int DELAY_LOW_BATTERY = 1;
        private const int DELAY_SUPERVISOR_ANOMALY = 2;
        private const int DETECT_RF_INTERFERENCE = 3;
        private const int ENABLE_LBT_MULTICHANNEL = 4;
        private const int MULTICHANNEL_ACTIVE = 5;

        #endregion

        #region Fields

        private ArrayElement _channel;
        private BitmapSection _flags;

        #endregion

        #region Constructor

        /// <summary>
        /// The order of these two constructions fixes the layout: the channel element takes bytes 0
        /// and 1, and the flags bitmap takes byte 2. Swapping them would move the flags onto byte
        /// 0. Bytes 3 to 9 get no child section.
        /// </summary>
        public OptionsNGTRXWrapper(ISectionContainer array, string name)
            : base(array, CLASS_SIZE, name)
        {
            _channel = new ArrayElement(this, 2, name + "_channel");
            _flags = new BitmapSection(this, 1, name + "_flags");
            _channel.OnSectionModified += new SectionModifiedEventHandler(_channel_OnSectionModified);
            _flags.OnSectionModified += new SectionModifiedEventHandler(_flags_OnSectionModified);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised on a write to the channel or the supervision interval.
        /// </summary>
        public event EventHandler ChannelChanged;

        /// <summary>
        /// Raised on a write to any of the option flags.
        /// </summary>
        public event EventHandler MultiChannelChanged;

        #endregion

        #region Properties

        /// <summary>
        /// This is a raw byte; nothing here limits it to the four EnumChannelVilleggioNGTRX values.
        /// </summary>
        public byte Channel
        {
            get { return GetByte(0); }
            set { SetByte(0, value); }
        }

        /// <summary>
        /// The enum is stored as its ordinal in byte 1, so Seconds300_WithACK is written as 4.
        /// </summary>
        public EnumOptionSupervisorIntervalNGTRX SupervisorInterval
        {
            get { return (EnumOptionSupervisorIntervalNGTRX)GetByte(1); }
            set { SetByte(1, (byte)value); }
        }

        public bool AntiGrabbing
        {
            get { return _flags[ANTI_GRABBING]; }
            set { _flags[ANTI_GRABBING] = value; }
        }

        public bool DelayLowBattery
        {
            get { return _flags[DELAY_LOW_BATTERY]; }
            set { _flags[DELAY_LOW_BATTERY] = value; }
        }

        public bool DelaySupervisorAnomaly
        {
            get { return _flags[DELAY_SUPERVISOR_ANOMALY]; }
            set { _flags[DELAY_SUPERVISOR_ANOMALY] = value; }
        }

        public bool DetectRfInterference
        {
            get { return _flags[DETECT_RF_INTERFERENCE]; }
            set { _flags[DETECT_RF_INTERFERENCE] = value; }
        }

        public bool EnableLBTMultiChannel
        {
            get { return _flags[ENABLE_LBT_MULTICHANNEL]; }
            set { _flags[ENABLE_LBT_MULTICHANNEL] = value; }
        }

        public bool MultiChannelActive
        {
            get { return _flags[MULTICHANNEL_ACTIVE]; }
            set { _flags[MULTICHANNEL_ACTIVE] = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The offset and length of the change are ignored: a write to byte 0 or byte 1 raises one
        /// ChannelChanged without saying which byte changed.
        /// </summary>
        void _channel_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (ChannelChanged != null)
                ChannelChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Likewise, any flag write raises MultiChannelChanged, even for flags unrelated to
        /// multi-channel, such as AntiGrabbing.
        /// </summary>
        void _flags_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (MultiChannelChanged != null)
                MultiChannelChanged(this, EventArgs.Empty);
        }

        #endregion
    }
}
