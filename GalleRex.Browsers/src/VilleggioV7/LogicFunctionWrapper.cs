/*
 * Presents one logic-function record as typed fields packed into its bytes. Byte 0 is the function
 * id. Byte 1 holds a 4-bit mode in its high nibble and bits 8–11 of a 12-bit timer whose low 8
 * bits are byte 2. Bytes 3–4 hold per-sector area bits, most significant bit first; byte 4 is also
 * read as Element, and byte 5 packs an 8-entry logic equation. Modifications reported by the four
 * child sections made in the constructor become FunctionWrapperEventArgs carrying the record's
 * slot index, raised through five public events.
 */
#region Using  ********************************************
using System;
using System.Linq;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices; 
#endregion //**********************************************

namespace GalleRex.Browsers.VilleggioV7
{
    public class LogicFunctionWrapper : ArrayElement
    {
        #region  Events Subscription  **************************
        public event EventHandler<FunctionWrapperEventArgs> FunctionIdChanged;
        public event EventHandler<FunctionWrapperEventArgs> ModeChanged;
        public event EventHandler<FunctionWrapperEventArgs> TimerChanged;
        public event EventHandler<FunctionWrapperEventArgs> ElementChanged;
        public event EventHandler<FunctionWrapperEventArgs> EquationChanged;
        #endregion //***********************************************

        #region  Private Fields  ******************************
        /// <summary>
        /// The slot number from the owning section, copied into every event argument so listeners
        /// can tell which record changed.
        /// </summary>
        private int _index; 
        #endregion //**********************************************

        #region  Private Declarations  ************************
        private ByteElement _functionId;
        private UInt16Element _dummy1;
        private UInt16Element _element;
        /// <summary>
        /// A one-byte bitmap; GetLogicEqFlag and SetLogicEqFlag use the LogicEquation value as the
        /// bit number within it.
        /// </summary>
        private BitmapSection _logicEqFlags; 
        #endregion //**********************************************

        #region Public Constructors
        public LogicFunctionWrapper(ISectionContainer array, uint elementSize, string name, int index) :
         base(array, elementSize, name)
        {
            _index = index;
            _functionId = new ByteElement(this, "_functionId");
            _dummy1 = new UInt16Element(this, "_dummy1");
            _element = new UInt16Element(this, "_element");
            _logicEqFlags = new BitmapSection(this, 1, name + "_flags");

            _functionId.OnSectionModified += new SectionModifiedEventHandler(_functionId_OnSectionModified);
            _dummy1.OnSectionModified += new SectionModifiedEventHandler(_dummy1_OnSectionModified);
            _element.OnSectionModified += new SectionModifiedEventHandler(_element_OnSectionModified);
            _logicEqFlags.OnSectionModified += new SectionModifiedEventHandler(_logicEqFlags_OnSectionModified);

        } 
        #endregion //**********************************************

        #region  Private Events Processing   ******************
        private void _logicEqFlags_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (EquationChanged != null)
                EquationChanged(this, new FunctionWrapperEventArgs(_index));
        }

        private void _element_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (ElementChanged != null)
                ElementChanged(this, new FunctionWrapperEventArgs(_index));
        }

        /// <summary>
        /// A change to _dummy1 raises both ModeChanged and TimerChanged, in that order, without
        /// telling which one changed.
        /// </summary>
        private void _dummy1_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (ModeChanged != null)
                ModeChanged(this, new FunctionWrapperEventArgs(_index));
            if (TimerChanged != null)
                TimerChanged(this, new FunctionWrapperEventArgs(_index));
        }

        private void _functionId_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (FunctionIdChanged != null)
                FunctionIdChanged(this, new FunctionWrapperEventArgs(_index));
        } 
        #endregion //**********************************************

        #region FunctionId
        /// <summary>
        /// Gets or sets the function id.
        /// </summary>
        public byte FunctionId
        {
            get
            {
                return GetByte(0);
            }
            set
            {
                SetByte(0, value);
            }
        } 
        #endregion

        #region Mode
        /// <summary>
        /// Gets or sets the mode of the function.
        /// </summary>
        public byte Mode
        {
            get
            {
                // Mode is the high nibble of byte 1: 0xA7 gives 0x0A (10).
                return (byte)((GetByte(1) & 0xF0) >> 4);
            }
            set
            {
                // Keeps the low nibble (the timer bits) and replaces the high one. Only the low 4
                // bits of value count, so setting 3 on 0xA7 gives 0x37, and setting 0x13 also
                // stores 3.
                SetByte(1, (byte)((GetByte(1) & 0x0F) + ((value & 0x0F) << 4)));
            }
        } 
        #endregion

        #region Timer
        /// <summary>
        /// Gets or sets the timer. The maximum value is 4095.
        /// </summary>
        public UInt16 Timer
        {
            get
            {
                // The low nibble of byte 1 supplies bits 8–11 and byte 2 supplies bits 0–7: 0xA7
                // and 0x2C give 0x72C, which is 1836.
                return (UInt16)(((UInt16)(GetByte(1) & 0x0F) << 8) + GetByte(2));
            }
            set
            {
                // Keeps the mode nibble and drops bits above 0x0FFF, so 4096 stores 0; byte 1 is
                // written first, then byte 2.
                SetByte(1, (byte)((GetByte(1) & 0xF0) + ((value & 0x0F00) >> 8)));
                SetByte(2, (byte)(value & 0x00FF));
            }
        } 
        #endregion

        #region Element
        /// <summary>
        /// Gets or sets the element.
        /// </summary>
        public byte Element
        {
            get
            {
                // Byte 4 is also the second byte that GetAreaAsBool and SetAreaFromBool work on,
                // so writing Element changes area bits 8–15, and the reverse.
                return GetByte(4);
            }
            set
            {
                SetByte(4, value);
            }
        } 
        #endregion

        #region GetAreaAsBool
        /// <summary>
        /// Gets the area as bool array.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="sectorPerArea">The sector per area.</param>
        public bool[] GetAreaAsBool(int index, int sectorPerArea)
        {
            bool[] functionAreas = new bool[sectorPerArea];

            // Only two layouts are range-checked: with 8 sectors per area, index 0 or 1 is
            // allowed, and with 16 only index 0. A rejected index returns sectorPerArea false
            // entries without reading.
            if ((sectorPerArea == 8 && index > 1) || (sectorPerArea == 16 && index > 0))
                return functionAreas;

            byte[] sectors;

            // Area bit p = index * sectorPerArea + i lies in byte p / 8 of these two bytes,
            // counted from the most significant bit.
            sectors = GetBytes(3, 2);
            for (int i = 0; i < sectorPerArea; i++)
            {
                byte areaIndex = (byte)(index * sectorPerArea);
                // Shifting left by p % 8 moves bit p to 0x80. For example, 8 sectors, index 1 and
                // i 2 give p = 10, so sectors[1] is tested at mask 0x20.
                functionAreas[i] = (((sectors[(i + areaIndex) / 8] << ((i + areaIndex) % 8)) & 0x80) == 0x80);
            }

            return functionAreas;
        }
        #endregion

        #region SetAreaFromBool
        /// <summary>
        /// Sets the area from bool.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="values">The values.</param>
        /// <param name="sectorPerArea">The sector per area.</param>
        public void SetAreaFromBool(int index, bool[] values, int sectorPerArea)
        {
            // A rejected index is ignored without writing. values needs at least sectorPerArea
            // entries, or the loop throws.
            if ((sectorPerArea == 8 && index > 1) || (sectorPerArea == 16 && index > 0))
                return;

            // Read-modify-write: bits outside the selected area keep their stored values, and both
            // bytes are written back together at offset 3.
            byte[] sectors = GetBytes(3, 2);
            for (int i = 0; i < sectorPerArea; i++)
            {
                byte areaIndex = (byte)(index * sectorPerArea);
                if (values[i] == true)
                    sectors[(i + areaIndex) / 8] |= (byte)(0x80 >> ((i + areaIndex) % 8));
                else
                    sectors[(i + areaIndex) / 8] &= (byte)~(0x80 >> ((i + areaIndex) % 8));
            }
            SetBytes(3, sectors);
        } 
        #endregion

        #region Logic Function

        #region GetLogicEquation
        /// <summary>  
        /// Gets the logic equation.
        /// </summary>
        public bool[] GetLogicEquation()
        {
            bool[] eq = new bool[8];
            // Entry 0 is the most significant bit of byte 5, so 0xA0 gives true at entries 0 and 2
            // and false elsewhere.
            byte value = GetByte(5);

            byte mask = 0x80;
            for (int i = 0; i < eq.Length; i++)
            {
                eq[i] = (value & mask) > 0;
                mask >>= 1;
            }
            return eq;
        } 
        #endregion

        #region GetLogicEqFlag
        public bool GetLogicEqFlag(LogicEquation flag)
        {
            return _logicEqFlags.GetFlag((int)flag);
        }
        #endregion

        #region SetLogicEquation
        /// <summary>
        /// Sets the logic equation.
        /// </summary>
        /// <param name="eq">The eq.</param>
        public void SetLogicEquation(bool[] eq)
        {
            // Reverses GetLogicEquation: eq[0] becomes bit 7 and eq[7] becomes bit 0. eq needs at
            // least eight entries, and any beyond the eighth are ignored.
            byte value = 0;

            value |= (byte)((eq[0] ? 1 : 0) << 7);
            value |= (byte)((eq[1] ? 1 : 0) << 6);
            value |= (byte)((eq[2] ? 1 : 0) << 5);
            value |= (byte)((eq[3] ? 1 : 0) << 4);
            value |= (byte)((eq[4] ? 1 : 0) << 3);
            value |= (byte)((eq[5] ? 1 : 0) << 2);
            value |= (byte)((eq[6] ? 1 : 0) << 1);
            value |= (byte)((eq[7] ? 1 : 0));

            SetByte(5, value);
        } 
        #endregion

        #region SetLogicEqFlag
        public void SetLogicEqFlag(LogicEquation flag, bool value)
        {
            _logicEqFlags.SetFlag((int)flag, value);

        }
        #endregion

        #endregion
    }
}
