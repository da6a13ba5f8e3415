using System;
using System.Drawing;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio
{
    #region Flag wrappers

    /// <summary>
    /// One bitmap per user, indexed by UserFlagSlow.
    /// </summary>
    public class UserFlagSlowWrapper : BitmapSectionCollection
    {
        #region Constructor

        public UserFlagSlowWrapper(ISectionContainer array, uint bitmapSize, uint count, string name)
            : base(array, bitmapSize, count, name)
        {
        }

        #endregion

        #region Methods

        public bool GetFlag(int index, UserFlagSlow flag)
        {
            return base[index][(byte)flag];
        }

        public void SetFlag(int index, UserFlagSlow flag, bool value)
        {
            base[index][(byte)flag] = value;
        }

        #endregion
    }

    /// <summary>
    /// One bitmap per user, indexed by UserFlagFast.
    /// </summary>
    public class UserFlagFastWrapper : BitmapSectionCollection
    {
        #region Constructor

        public UserFlagFastWrapper(ISectionContainer array, uint bitmapSize, uint count, string name)
            : base(array, bitmapSize, count, name)
        {
        }

        #endregion

        #region Methods

        public bool GetFlag(int index, UserFlagFast flag)
        {
            return base[index][(byte)flag];
        }

        public void SetFlag(int index, UserFlagFast flag, bool value)
        {
            base[index][(byte)flag] = value;
        }

        #endregion
    }

    /// <summary>
    /// One bitmap per zone, indexed by the InputFlag of the setup's version (the older setups
    /// share this wrapper and pass their own enum). A write raises OnElementModified with the
    /// zone index.
    /// </summary>
    public class InputFlagWrapper : BitmapSectionCollection
    {
        #region Constructor

        public InputFlagWrapper(ISectionContainer array, uint bitmapSize, uint count, string name)
            : base(array, bitmapSize, count, name)
        {
        }

        #endregion

        #region Methods

        public bool GetFlag(int index, Enum flag)
        {
            return base[index][Convert.ToByte(flag)];
        }

        public void SetFlag(int index, Enum flag, bool value)
        {
            base[index][Convert.ToByte(flag)] = value;
        }

        #endregion
    }

    public class AreaFlagWrapper : BitmapSectionCollection
    {
        #region Constructor

        public AreaFlagWrapper(ISectionContainer array, uint bitmapSize, uint count, string name)
            : base(array, bitmapSize, count, name)
        {
        }

        #endregion
    }

    public class SystemFlagWrapper : BitmapSection
    {
        #region Constructor

        public SystemFlagWrapper(ISectionContainer array, uint length, string name)
            : base(array, length, name)
        {
        }

        #endregion

        #region Properties

        public bool this[SystemFlag flag]
        {
            get { return base[(byte)flag]; }
            set { base[(byte)flag] = value; }
        }

        #endregion
    }

    /// <summary>
    /// Indexed by the SystemFlag2 of the setup's version (the older setups share this wrapper).
    /// </summary>
    public class SystemFlag2Wrapper : BitmapSection
    {
        #region Constructor

        public SystemFlag2Wrapper(ISectionContainer array, uint length, string name)
            : base(array, length, name)
        {
        }

        #endregion

        #region Properties

        public bool this[Enum flag]
        {
            get { return base[Convert.ToByte(flag)]; }
            set { base[Convert.ToByte(flag)] = value; }
        }

        #endregion
    }

    public class CallFlagWrapper : BitmapSection
    {
        #region Constructor

        public CallFlagWrapper(ISectionContainer array, uint length, string name)
            : base(array, length, name)
        {
        }

        #endregion

        #region Properties

        public bool this[CallFlag flag]
        {
            get { return base[(byte)flag]; }
            set { base[(byte)flag] = value; }
        }

        #endregion
    }

    public class EN50131FlagWrapper : BitmapSection
    {
        #region Constructor

        public EN50131FlagWrapper(ISectionContainer array, uint length, string name)
            : base(array, length, name)
        {
        }

        #endregion

        #region Properties

        public bool this[EN50131Flag flag]
        {
            get { return base[(byte)flag]; }
            set { base[(byte)flag] = value; }
        }

        #endregion
    }

    public class BalanceCheckFlagWrapper : BitmapSection
    {
        #region Constructor

        public BalanceCheckFlagWrapper(ISectionContainer array, uint length, string name)
            : base(array, length, name)
        {
        }

        #endregion
    }

    public class ThermostatFlagWrapper : BitmapSection
    {
        #region Constructor

        public ThermostatFlagWrapper(ISectionContainer array, uint length, string name)
            : base(array, length, name)
        {
        }

        #endregion
    }

    /// <summary>
    /// Bitmap of the phone numbers an SMS is forwarded to: one bit per number, 16 numbers in 2
    /// bytes.
    /// </summary>
    public class PhoneNumberBitmapWrapper : BitmapSection
    {
        #region Constants

        private const uint CLASS_SIZE = 2;

        #endregion

        #region Constructor

        public PhoneNumberBitmapWrapper(ISectionContainer array, string name)
            : base(array, CLASS_SIZE, name)
        {
        }

        #endregion
    }

    /// <summary>
    /// One 16-bit sector bitmap per zone. Sector i of area a is bit a * sectorPerArea + i, so with
    /// 8 sectors per area only areas 0 and 1 exist, and with 16 only area 0.
    /// </summary>
    public class ZoneGroupWrapper : BitmapSectionCollection
    {
        #region Constructor

        public ZoneGroupWrapper(ISectionContainer array, uint bitmapSize, uint count, string name)
            : base(array, bitmapSize, count, name)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// An area past the bitmap reads as all false.
        /// </summary>
        public bool[] GetAreaAsBool(int index, int area, int sectorPerArea)
        {
            bool[] returnVal = new bool[sectorPerArea];
            if (sectorPerArea == 8 && area > 1)
                return returnVal;
            if (sectorPerArea == 16 && area > 0)
                return returnVal;
            for (int i = 0; i < sectorPerArea; i++)
            {
                returnVal[i] = base[index][area * sectorPerArea + i];
            }
            return returnVal;
        }

        /// <summary>
        /// A value of the wrong length, or an area past the bitmap, writes nothing.
        /// </summary>
        public void SetAreaFromBool(int index, int area, bool[] value, int sectorPerArea)
        {
            if (value.Length != sectorPerArea)
                return;
            if (sectorPerArea == 8 && area > 1)
                return;
            if (sectorPerArea == 16 && area > 0)
                return;
            for (int i = 0; i < sectorPerArea; i++)
            {
                base[index][area * sectorPerArea + i] = value[i];
            }
        }

        #endregion
    }

    #endregion

    #region Code wrappers

    /// <summary>
    /// The keypad codes of the users, 3 BCD bytes each. A code of all zeros means no code.
    /// </summary>
    public class UserCodeWrapper : ArrayIndexedSection
    {
        #region Constructor

        public UserCodeWrapper(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize, count, name)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// False when another user already has this code.
        /// </summary>
        public bool VerifyUnique(byte[] code, int index)
        {
            for (int i = 0; i < Count; i++)
            {
                if (i != index && CodeExists(i) && SameCode(this[i], code))
                    return false;
            }
            return true;
        }

        public bool CodeExists(int index)
        {
            foreach (byte b in this[index])
            {
                if (b != 0)
                    return true;
            }
            return false;
        }

        public void DeleteCode(int index)
        {
            SetElement(index, new byte[Length / Count]);
        }

        private static bool SameCode(byte[] stored, byte[] code)
        {
            if (code == null || code.Length != stored.Length)
                return false;
            for (int i = 0; i < stored.Length; i++)
            {
                if (stored[i] != code[i])
                    return false;
            }
            return true;
        }

        #endregion
    }

    /// <summary>
    /// The learnt remote codes of the users, 8 bytes each. Bit 7 of byte 0 marks an NGTRX remote.
    /// </summary>
    public class PitCodeWrapper : ArrayIndexedSection
    {
        #region Constants

        private const byte NGTRX_FLAG = 0x80;

        #endregion

        #region Constructor

        public PitCodeWrapper(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize, count, name)
        {
        }

        #endregion

        #region Methods

        public bool IsNGTRX(int index)
        {
            return (this[index][0] & NGTRX_FLAG) != 0;
        }

        /// <summary>
        /// Writes zeros over the code at index.
        /// </summary>
        public void DeleteCode(int index)
        {
            SetElement(index, new byte[Length / Count]);
        }

        #endregion
    }

    /// <summary>
    /// The radio codes of the zones, 5 bytes each: byte 0 is the personalization byte, an
    /// RfCodeTypes value whose bit 7 marks an NGTRX sensor, and bytes 1 to 4 are the code.
    /// </summary>
    public class InputRfCodeWrapper : ArrayIndexedSection
    {
        #region Constants

        private const byte NGTRX_FLAG = 0x80;

        #endregion

        #region Constructor

        public InputRfCodeWrapper(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize, count, name)
        {
        }

        #endregion

        #region Methods

        public byte[] GetRfCode(int index)
        {
            byte[] returnVal = new byte[4];
            Array.Copy(this[index], 1, returnVal, 0, 4);
            return returnVal;
        }

        /// <summary>
        /// The personalization byte cast to the enum, NGTRX flag included.
        /// </summary>
        public RfCodeTypes GetType(int index)
        {
            return (RfCodeTypes)this[index][0];
        }

        /// <summary>
        /// Keeps the NGTRX flag, so an NGTRX sensor stays one when its channel gets a plain type.
        /// </summary>
        public void SetType(int index, RfCodeTypes type)
        {
            SetByte((uint)(index * (Length / Count)), (byte)((this[index][0] & NGTRX_FLAG) | (byte)type));
        }

        public bool IsNGTRX(int index)
        {
            return (this[index][0] & NGTRX_FLAG) != 0;
        }

        /// <summary>
        /// The whole element: personalization byte and code.
        /// </summary>
        public byte[] GetRfConfig(int index)
        {
            return this[index];
        }

        public void SetRfConfig(int index, byte[] value)
        {
            SetElement(index, value);
        }

        public void DeleteCode(int index)
        {
            SetElement(index, new byte[Length / Count]);
        }

        #endregion
    }

    /// <summary>
    /// The radio code that sirens and actuators learn from the panel, 4 bytes.
    /// </summary>
    public class SirenAndActuatorCodeWrapper : ArrayElement
    {
        #region Constants

        private const uint CLASS_SIZE = 4;

        #endregion

        #region Fields

        private static readonly Random _random = new Random();

        #endregion

        #region Constructor

        public SirenAndActuatorCodeWrapper(ISectionContainer array, string name)
            : base(array, CLASS_SIZE, name)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Stores a new random code. A draw of all zeros, which reads as no code, is not stored
        /// and gives false.
        /// </summary>
        public bool GenerateCode()
        {
            byte[] code = new byte[CLASS_SIZE];
            _random.NextBytes(code);
            bool exists = false;
            foreach (byte b in code)
            {
                if (b != 0)
                {
                    exists = true;
                    break;
                }
            }
            if (!exists)
                return false;
            Value = code;
            return true;
        }

        #endregion
    }

    #endregion

    #region Element wrappers

    /// <summary>
    /// A keypad backlight colour, one byte each for red, green and blue.
    /// </summary>
    public class CustomBacklightWrapper : ArrayElement
    {
        #region Constants

        private const uint CLASS_SIZE = 3;

        #endregion

        #region Constructor

        public CustomBacklightWrapper(ISectionContainer array, string name)
            : base(array, CLASS_SIZE, name)
        {
        }

        #endregion

        #region Properties

        public Color Color
        {
            get { return Color.FromArgb(GetByte(0), GetByte(1), GetByte(2)); }
            set { SetBytes(0, value.R, value.G, value.B); }
        }

        #endregion
    }

    /// <summary>
    /// The fast inputs, two bytes each: sensibility, then integration.
    /// </summary>
    public class IndexedInputFast : ArrayIndexedSection
    {
        #region Constants

        public const uint ELEMENT_SIZE = 2;

        #endregion

        #region Fields

        private InputFastElement[] _inputs;

        #endregion

        #region Constructor

        public IndexedInputFast(ISectionContainer array, uint count, string name)
            : base(array, ELEMENT_SIZE, count, name)
        {
            _inputs = new InputFastElement[count];
            for (int i = 0; i < count; i++)
            {
                _inputs[i] = new InputFastElement(this, ELEMENT_SIZE, name + "_inputs" + i.ToString());
            }
        }

        #endregion

        #region Properties

        public InputFastElement this[int index]
        {
            get { return _inputs[index]; }
        }

        #endregion
    }

    public class InputFastElement : ArrayElement
    {
        #region Constructor

        public InputFastElement(ISectionContainer array, uint elementSize, string name)
            : base(array, elementSize, name)
        {
        }

        #endregion

        #region Properties

        public byte Sensibility
        {
            get { return GetByte(0); }
            set { SetByte(0, value); }
        }

        public byte Integration
        {
            get { return GetByte(1); }
            set { SetByte(1, value); }
        }

        #endregion
    }

    /// <summary>
    /// The phone or GSM dialer setting of each event, 3 bytes: with the 2-byte digital dialer
    /// event, the three tables take the 8 bytes per event that the layout of every setup version
    /// needs.
    /// </summary>
    public class IndexedDialerEvent : ArrayIndexedSection
    {
        #region Constants

        public const uint ELEMENT_SIZE = 3;

        #endregion

        #region Constructor

        public IndexedDialerEvent(ISectionContainer array, uint count, string name)
            : base(array, ELEMENT_SIZE, count, name)
        {
        }

        #endregion
    }

    /// <summary>
    /// The digital dialer setting of each event, 2 bytes.
    /// </summary>
    public class IndexedDigitalDialerEvent : ArrayIndexedSection
    {
        #region Constants

        public const uint ELEMENT_SIZE = 2;

        #endregion

        #region Constructor

        public IndexedDigitalDialerEvent(ISectionContainer array, uint count, string name)
            : base(array, ELEMENT_SIZE, count, name)
        {
        }

        #endregion
    }

    /// <summary>
    /// The radio sirens, one byte each: bit 7 is set while the siren is learnt (connected), bits 0
    /// to 3 are the areas 1 to 4 the siren sounds for.
    /// </summary>
    public class RadioSirenWrapper : ArrayIndexedSection
    {
        #region Constants

        private const byte CONNECTED_FLAG = 0x80;

        #endregion

        #region Constructor

        public RadioSirenWrapper(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize, count, name)
        {
        }

        #endregion

        #region Methods

        public bool GetConnected(int index)
        {
            return (this[index][0] & CONNECTED_FLAG) != 0;
        }

        public void SetConnected(int index, bool value)
        {
            SetFlags((uint)(index * (Length / Count)), CONNECTED_FLAG, value);
        }

        /// <summary>
        /// Whether the siren sounds for the area, 0 to 3.
        /// </summary>
        public bool GetArea(int index, int area)
        {
            return (this[index][0] & (1 << area)) != 0;
        }

        public void SetArea(int index, int area, bool value)
        {
            SetFlags((uint)(index * (Length / Count)), (byte)(1 << area), value);
        }

        #endregion
    }

    /// <summary>
    /// The radio actuators, one byte each: bit 7 is set while the actuator is learnt (connected),
    /// bits 0 to 2 are its area: 0 to 3 for the areas 1 to 4, 4 for a system actuator.
    /// </summary>
    public class ActuatorWrapper : ArrayIndexedSection
    {
        #region Constants

        private const byte CONNECTED_FLAG = 0x80;

        private const byte AREA_MASK = 0x07;

        #endregion

        #region Constructor

        public ActuatorWrapper(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize, count, name)
        {
        }

        #endregion

        #region Methods

        public bool GetConnected(int index)
        {
            return (this[index][0] & CONNECTED_FLAG) != 0;
        }

        public void SetConnected(int index, bool value)
        {
            SetFlags((uint)(index * (Length / Count)), CONNECTED_FLAG, value);
        }

        public byte GetArea(int index)
        {
            return (byte)(this[index][0] & AREA_MASK);
        }

        public void SetArea(int index, byte area)
        {
            SetByte((uint)(index * (Length / Count)), (byte)((this[index][0] & ~AREA_MASK) | (area & AREA_MASK)));
        }

        #endregion
    }

    #endregion
}
