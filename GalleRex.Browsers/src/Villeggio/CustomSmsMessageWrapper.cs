/*
 * Stores up to 64 short text messages in one fixed block made of a 64-entry table of 16-bit start
 * addresses and a 1088-byte text area. An address is one more than the message's byte position in
 * the area, and 0 marks an empty slot. Reading a slot follows its address and collects bytes until
 * a zero byte, the end of the area, or 64 characters. Writing any slot re-reads all 64 messages,
 * swaps in the new one and packs them back to back from position 0, so the text area and the
 * address table are rewritten together on every change. FreeSpace relies on that packed order, and
 * CheckMessage tests text against an allowed character set.
 */
using System;
using System.Collections.Generic;
using System.Text;

using GalleRex;
using GalleRex.Browsers;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;


namespace GalleRex.Browsers.Villeggio
{
    public class CustomSmsMessageWrapper : ArrayElement
    {
        /// <summary>
        /// 1216 equals 64 × 2 + 1088: the address map plus the text area created in the
        /// constructor.
        /// </summary>
        private const uint CLASS_SIZE                           = 1216;
        private Uint16IndexedSection _customSmsAddressMap;
        private ArrayElement _customSmsText;
        /// <summary>
        /// Serves both as the per-message character cap and as the number of slots
        /// RebuildMessageMap walks and writes back, so the loops rely on it matching
        /// CUSTOMSMSADDRESS_COUNT.
        /// </summary>
        public const uint CUSTOM_MESSAGE_MAX_LENGTH = 64;
        public const uint CUSTOMSMSADDRESS_COUNT = 64;
        private const uint CUSTOMSMSTEXTAREA_ELEMENT_SIZE = 1088;

        #region Constructors

        public CustomSmsMessageWrapper(ISectionContainer array, string name) : base(array, CLASS_SIZE, name)
        {
            this._customSmsAddressMap = new Uint16IndexedSection(this, CUSTOMSMSADDRESS_COUNT, name + "_customSmsAddressMap");
            this._customSmsText = new ArrayElement(this, CUSTOMSMSTEXTAREA_ELEMENT_SIZE, name + "_customSmsText");
        }

        #endregion

        public string this[byte index]
        {            
            get 
            { 
                return this.GetMessageAtIndex(index); 
            }
            set
            {
                // A null value clears the slot, and text longer than 64 characters keeps only its
                // first 64, so RebuildMessageMap never gets a longer message.
                if (value == null)
                    this.RebuildMessageMap(index, string.Empty);
                else
                    if (value.Length <= CUSTOM_MESSAGE_MAX_LENGTH)
                        this.RebuildMessageMap(index, value);
                    else
                        this.RebuildMessageMap(index, value.Substring(0, (int)(CUSTOM_MESSAGE_MAX_LENGTH)));
            }
        }
      
       
        // return the message at the given index
        private string GetMessageAtIndex(byte index)
        {
            // An address of 0 means the slot is empty, which is why stored addresses are shifted
            // up by one.
            if (this._customSmsAddressMap[index] == 0)
                return string.Empty;

            // Address 1 maps to position 0, address 7 to position 6.
            UInt16 curPos = (UInt16)(this._customSmsAddressMap[index]-1);
            string message = string.Empty;

            // A message of exactly 64 characters is stored without a zero byte, so the length cap
            // is what ends it.
            while ((curPos < CUSTOMSMSTEXTAREA_ELEMENT_SIZE) &&
                   (_customSmsText[curPos] != 0) &&
                   (message.Length < CUSTOM_MESSAGE_MAX_LENGTH))
            {
                // Each byte becomes one char directly, and the writer keeps only the low byte of
                // each char.
                message += (char)_customSmsText[curPos];
                curPos++;
            }
            return message;
        }

        private void RebuildMessageMap(byte indexChanged, string newMessage)
        {
            List<byte> messageBitsMap = new List<byte>();
            List<ushort> customSmsAddressMap = new List<ushort>();
            
            ushort curPos = 0;

            // build the message map
            for (byte index = 0; index < CUSTOM_MESSAGE_MAX_LENGTH; index++)
            {
                string curMessage = this.GetMessageAtIndex(index);
                if (index == indexChanged)
                    curMessage = newMessage;
                if (string.IsNullOrEmpty(curMessage))
                    customSmsAddressMap.Add(0);
                else
                {
                    // add the chars
                    for (int i = 0; i < curMessage.Length; i++)
                        messageBitsMap.Add((byte)curMessage[i]);

                    // Example: "HELLO" in slot 0 gets address 1, curPos moves to 5 and then to 6
                    // after its zero byte, so the next non-empty slot gets address 7.
                    customSmsAddressMap.Add((ushort)(curPos + 1));
                    curPos = (ushort)(curPos + curMessage.Length);
                    // only do it if it does not fill the empty space in the area
                    if (curMessage.Length < CUSTOM_MESSAGE_MAX_LENGTH)
                    {
                        messageBitsMap.Add(0);
                        curPos++;
                    }
                }
                // check space
                if (messageBitsMap.Count > CUSTOMSMSTEXTAREA_ELEMENT_SIZE)
                {
                    throw new Exception(VilleggioLocalization.getInstance().StringManager.GetString("DP_NoSpaceForSms"));
                }

            }

            // Pads with zeros so the array is exactly the 1088 bytes of the text area.
            while (messageBitsMap.Count < CUSTOMSMSTEXTAREA_ELEMENT_SIZE)
                messageBitsMap.Add(0);

            this._customSmsText.Value = messageBitsMap.ToArray();
            for (int i = 0; i < CUSTOM_MESSAGE_MAX_LENGTH; i++)
                this._customSmsAddressMap[i] = customSmsAddressMap[i];

        }

        /// <summary>
        /// Packing follows slot order, so the highest non-empty slot holds the message that ends
        /// the used part of the area; the result is the bytes after it. Example: last message at
        /// address 7 (start 6), 5 characters plus its zero byte gives 1088 − 6 − 6 = 1076.
        /// </summary>
        public UInt16 FreeSpace
        {
            get
            {
                byte lastValidIndex = 63;
                while ((this._customSmsAddressMap[(int)lastValidIndex] == 0) && (lastValidIndex > 0))
                    lastValidIndex--;
                // The scan stops at slot 0, so reaching here means every slot is empty.
                if (this._customSmsAddressMap[(int)lastValidIndex] == 0)
                {
                    //empty
                    return 1088;
                }
                else
                {
                    // start
                    UInt16 start = (ushort)(this._customSmsAddressMap[(int)lastValidIndex]-1);
                    // message length
                    UInt16 len = (ushort)(this.GetMessageAtIndex(lastValidIndex).Length);
                    // if the last message have not filled the message field we need to add it because of the \0 
                    if ((len < CUSTOM_MESSAGE_MAX_LENGTH) && ((start + len) < CUSTOMSMSTEXTAREA_ELEMENT_SIZE))
                        len++;
                    // free space
                    return (ushort)(1088 - start - len);
                }
            }

        }

        /// <summary>
        /// Null or empty text passes; otherwise every character must be an ASCII letter, digit,
        /// space or one of the listed punctuation marks, and the first other character returns
        /// false.
        /// </summary>
        public static bool CheckMessage(string value)
        {
            if (string.IsNullOrEmpty(value))
                return true;
            for (int i = 0; i < value.Length; i++)
            {
                if ((value[i] >= 'A' && value[i] <= 'Z')
                    || (value[i] >= 'a' && value[i] <= 'z')                    
                    || (value[i] >= '0' && value[i] <= '9')
                    || (value[i] == '*') 
                    || (value[i] == '#')
                    || (value[i] == '.') 
                    || (value[i] == '!') 
                    || (value[i] == '+')
                    || (value[i] == '-') 
                    || (value[i] == '/') 
                    || (value[i] == '(') 
                    || (value[i] == ')') 
                    || (value[i] == '\"')
                    || (value[i] == ',') 
                    || (value[i] == '\'') 
                    || (value[i] == ';') 
                    || (value[i] == ':') 
                    || (value[i] == '?') 
                    || (value[i] == '=' ) 
                    || (value[i] == '<') 
                    || (value[i] == '>') 
                    || (value[i] == '%') 
                    || (value[i] == '&') 
                    || (value[i] == ' '))  
                { 
                    //ok
                }
                else
                    return false;
            }
            return true;
        }

    }
}
