// Stand-in for the alarm panel at the other end of the MultiDRX link (the panel is a device and
// cannot be had here). The session of this replacement library talks to it in place of a serial
// port: the "port" of the connection settings is the path of the stand-in's state file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace MultiDRX.StandIn
{
    /// <summary>
    /// A plain stand-in for a Villeggio panel. It holds a setup image and a status image, answers
    /// reads from them, checks the installer code against its setup, and carries out remote
    /// commands by changing its status image; each change is written back to its state file.
    /// </summary>
    /// <remarks>
    /// The state file is text, one Key=Value a line (';' starts a comment): Class, Major, Minor,
    /// Description (what the panel says it is), AudioVersion (8 digits) and AudioLang (3 letters)
    /// of its info block, Setup and Status (the images in base64), and one
    /// Module=ProductName,Address,Class,Major,Minor,EepromBase64,Description line per RS485 module.
    /// </remarks>
    public class PanelStandIn
    {
        #region Constants

        public const int SETUP_SIZE = 12288;
        public const int STATUS_SIZE = 424;

        /// <summary>
        /// The installer code: 8 digits, two per byte (high nibble first), at the start of the
        /// setup image.
        /// </summary>
        public const int INSTALLER_CODE_OFFSET = 0;
        public const int INSTALLER_CODE_LENGTH = 4;

        // The status image as the panel lays it out (the program reads it through
        // GalleRex.Browsers.Villeggio.VilleggioStatus); only what the commands change is named.
        public const int STATUS_PACKET_REMOTE_OFFSET = 16;  // total, loss, retransmitted: 3 x 4 bytes
        public const int STATUS_PACKET_SENSOR_OFFSET = 28;  // total, loss, retransmitted: 3 x 4 bytes
        public const int STATUS_PACKET_COUNTERS_LENGTH = 12;
        public const int STATUS_AREA_ARMED_OFFSET = 43;     // 16 sectors, one bit each
        public const int STATUS_AREA_MAX_SECURITY_OFFSET = 45;
        public const int STATUS_ZONE_EXCLUSION_OFFSET = 145; // 64 zones
        public const int STATUS_OUTPUT_OFFSET = 201;         // 64 outputs

        public const int SECTOR_COUNT = 16;
        public const int ZONE_COUNT = 64;
        public const int OUTPUT_COUNT = 64;

        // Element classes and commands as the panel's protocol numbers them.
        public const byte CLASS_SYSTEM = 0;
        public const byte CLASS_AREAS = 1;
        public const byte CLASS_ZONES = 2;
        public const byte CLASS_OUTPUTS = 3;

        public const byte COMMAND_ACTIVATION = 1;
        public const byte COMMAND_ACTIVATION_MAX_SECURITY = 2;
        public const byte COMMAND_DEACTIVATION = 3;
        public const byte COMMAND_DEACTIVATION_MAX_SECURITY = 4;
        public const byte COMMAND_INCLUSION = 5;
        public const byte COMMAND_EXCLUSION = 6;
        public const byte COMMAND_OUTPUT_ACTIVATION = 7;
        public const byte COMMAND_OUTPUT_DEACTIVATION = 8;
        public const byte COMMAND_RESET_STATS = 9;

        // Statistics the reset command clears: 1 every NG-TRX counter, 2 the sensors', 3 the
        // remotes'; 9 to 114 one device's (9-72 sensors, 73-104 remotes, 105-114 peripherals),
        // which the status image does not hold.
        public const int STATS_ALL = 1;
        public const int STATS_SENSORS = 2;
        public const int STATS_REMOTES = 3;
        public const int STATS_FIRST_DEVICE = 9;
        public const int STATS_LAST_DEVICE = 114;

        /// <summary>
        /// Extended memory 0x53: a 3-byte pointer at 0 whose bytes 1-2 hold the info page plus 65,
        /// and the info block on that page.
        /// </summary>
        public const byte INFO_MEMORY = 0x53;
        public const int INFO_PAGE_SIZE = 4096;
        private const int INFO_PAGE = 1;

        #endregion

        #region Fields

        private readonly string _stateFile;
        private readonly List<BusModule> _modules = new List<BusModule>();

        #endregion

        #region Constructor

        public PanelStandIn(string stateFile)
        {
            _stateFile = stateFile;
            Setup = new byte[SETUP_SIZE];
            Status = new byte[STATUS_SIZE];
            Description = string.Empty;
            AudioVersion = "00000000";
            AudioLang = "ENG";
        }

        #endregion

        #region Properties

        public int Class { get; set; }

        public int Major { get; set; }

        public int Minor { get; set; }

        public string Description { get; set; }

        public string AudioVersion { get; set; }

        public string AudioLang { get; set; }

        /// <summary>
        /// The setup image, not a copy.
        /// </summary>
        public byte[] Setup { get; set; }

        /// <summary>
        /// The status image, not a copy.
        /// </summary>
        public byte[] Status { get; set; }

        public List<BusModule> Modules
        {
            get { return _modules; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The stand-in whose state file the port names (a relative path is taken from the
        /// program's folder); null when there is no such file.
        /// </summary>
        public static PanelStandIn Open(string port)
        {
            if (string.IsNullOrEmpty(port))
            {
                return null;
            }
            string file = Path.IsPathRooted(port) ? port : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, port);
            if (!File.Exists(file))
            {
                return null;
            }

            PanelStandIn panel = new PanelStandIn(file);
            foreach (string line in File.ReadAllLines(file))
            {
                int equal = line.IndexOf('=');
                if (line.StartsWith(";") || equal < 0)
                {
                    continue;
                }
                string value = line.Substring(equal + 1).Trim();
                switch (line.Substring(0, equal).Trim())
                {
                    case "Class": panel.Class = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "Major": panel.Major = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "Minor": panel.Minor = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "Description": panel.Description = value; break;
                    case "AudioVersion": panel.AudioVersion = value; break;
                    case "AudioLang": panel.AudioLang = value; break;
                    case "Setup": panel.Setup = Convert.FromBase64String(value); break;
                    case "Status": panel.Status = Convert.FromBase64String(value); break;
                    case "Module": panel._modules.Add(BusModule.Parse(value)); break;
                }
            }
            return panel;
        }

        public void Save()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("; Panel stand-in state (stubs/MultiDRX/StandIn/PanelStandIn.cs)");
            text.AppendLine("Class=" + Class.ToString(CultureInfo.InvariantCulture));
            text.AppendLine("Major=" + Major.ToString(CultureInfo.InvariantCulture));
            text.AppendLine("Minor=" + Minor.ToString(CultureInfo.InvariantCulture));
            text.AppendLine("Description=" + Description);
            text.AppendLine("AudioVersion=" + AudioVersion);
            text.AppendLine("AudioLang=" + AudioLang);
            text.AppendLine("Setup=" + Convert.ToBase64String(Setup));
            text.AppendLine("Status=" + Convert.ToBase64String(Status));
            foreach (BusModule module in _modules)
            {
                text.AppendLine("Module=" + module);
            }
            File.WriteAllText(_stateFile, text.ToString());
        }

        /// <summary>
        /// True when the user is the installer (index 0) and the code is the setup's installer
        /// code.
        /// </summary>
        public bool Login(int userIndex, string code)
        {
            if (userIndex != 0 || code == null || code.Length != INSTALLER_CODE_LENGTH * 2)
            {
                return false;
            }
            for (int i = 0; i < code.Length; i++)
            {
                byte stored = Setup[INSTALLER_CODE_OFFSET + i / 2];
                int digit = i % 2 == 0 ? stored >> 4 : stored & 0x0F;
                if (code[i] != (char)('0' + digit))
                {
                    return false;
                }
            }
            return true;
        }

        public byte[] ReadSetup()
        {
            return (byte[])Setup.Clone();
        }

        public byte[] ReadStatus()
        {
            return (byte[])Status.Clone();
        }

        /// <summary>
        /// The bytes of the extended memory range; null when the range is outside it.
        /// </summary>
        public byte[] ReadExtendedMemory(byte memory, uint offset, uint length)
        {
            byte[] image = new byte[INFO_PAGE_SIZE * (INFO_PAGE + 1)];
            int page = INFO_PAGE + 65;
            image[1] = (byte)page;
            image[2] = (byte)(page >> 8);
            byte[] info = Encoding.ASCII.GetBytes("===== Villeggio info data =====\r\nVer=00" + AudioVersion + "\r\nLang=" + AudioLang + "\r\n");
            Array.Copy(info, 0, image, INFO_PAGE * INFO_PAGE_SIZE, info.Length);

            if (memory != INFO_MEMORY || (ulong)offset + length > (ulong)image.Length)
            {
                return null;
            }
            byte[] data = new byte[length];
            Array.Copy(image, offset, data, 0, length);
            return data;
        }

        /// <summary>
        /// Carries out the command on the elements and saves the state; false, with nothing
        /// changed, for a class, command or element the panel does not have.
        /// </summary>
        public bool Execute(byte elementClass, byte command, int[] elements)
        {
            foreach (int element in elements)
            {
                if (!IsValid(elementClass, command, element))
                {
                    return false;
                }
            }

            foreach (int element in elements)
            {
                switch (command)
                {
                    case COMMAND_ACTIVATION:
                    case COMMAND_ACTIVATION_MAX_SECURITY:
                    case COMMAND_DEACTIVATION:
                    case COMMAND_DEACTIVATION_MAX_SECURITY:
                        SetBit(STATUS_AREA_ARMED_OFFSET, element - 1, command == COMMAND_ACTIVATION || command == COMMAND_ACTIVATION_MAX_SECURITY);
                        SetBit(STATUS_AREA_MAX_SECURITY_OFFSET, element - 1, command == COMMAND_ACTIVATION_MAX_SECURITY || command == COMMAND_DEACTIVATION_MAX_SECURITY);
                        break;
                    case COMMAND_INCLUSION:
                    case COMMAND_EXCLUSION:
                        SetBit(STATUS_ZONE_EXCLUSION_OFFSET, element - 1, command == COMMAND_EXCLUSION);
                        break;
                    case COMMAND_OUTPUT_ACTIVATION:
                    case COMMAND_OUTPUT_DEACTIVATION:
                        SetBit(STATUS_OUTPUT_OFFSET, element - 1, command == COMMAND_OUTPUT_ACTIVATION);
                        break;
                    case COMMAND_RESET_STATS:
                        if (element == STATS_ALL || element == STATS_REMOTES)
                        {
                            Array.Clear(Status, STATUS_PACKET_REMOTE_OFFSET, STATUS_PACKET_COUNTERS_LENGTH);
                        }
                        if (element == STATS_ALL || element == STATS_SENSORS)
                        {
                            Array.Clear(Status, STATUS_PACKET_SENSOR_OFFSET, STATUS_PACKET_COUNTERS_LENGTH);
                        }
                        break;
                }
            }
            Save();
            return true;
        }

        private static bool IsValid(byte elementClass, byte command, int element)
        {
            switch (elementClass)
            {
                case CLASS_SYSTEM:
                    return command == COMMAND_RESET_STATS && element == STATS_ALL;
                case CLASS_AREAS:
                    if (command == COMMAND_RESET_STATS)
                    {
                        return element == STATS_SENSORS || element == STATS_REMOTES;
                    }
                    return command >= COMMAND_ACTIVATION && command <= COMMAND_DEACTIVATION_MAX_SECURITY && element >= 1 && element <= SECTOR_COUNT;
                case CLASS_ZONES:
                    if (command == COMMAND_RESET_STATS)
                    {
                        return element >= STATS_FIRST_DEVICE && element <= STATS_LAST_DEVICE;
                    }
                    return (command == COMMAND_INCLUSION || command == COMMAND_EXCLUSION) && element >= 1 && element <= ZONE_COUNT;
                case CLASS_OUTPUTS:
                    return (command == COMMAND_OUTPUT_ACTIVATION || command == COMMAND_OUTPUT_DEACTIVATION) && element >= 1 && element <= OUTPUT_COUNT;
                default:
                    return false;
            }
        }

        private void SetBit(int offset, int bit, bool value)
        {
            byte mask = (byte)(1 << (bit % 8));
            if (value)
            {
                Status[offset + bit / 8] |= mask;
            }
            else
            {
                Status[offset + bit / 8] &= (byte)~mask;
            }
        }

        public BusModule GetModule(string productName, uint address)
        {
            foreach (BusModule module in _modules)
            {
                if (module.ProductName == productName && module.Address == address)
                {
                    return module;
                }
            }
            return null;
        }

        /// <summary>
        /// A copy of the module's EEPROM; null when no such module is on the bus.
        /// </summary>
        public byte[] ReadEprom(string productName, uint address)
        {
            BusModule module = GetModule(productName, address);
            return module != null ? (byte[])module.Eeprom.Clone() : null;
        }

        #endregion

        #region BusModule

        /// <summary>
        /// A module on the panel's RS485 bus: what it says it is, and its EEPROM.
        /// </summary>
        public class BusModule
        {
            #region Properties

            public string ProductName { get; set; }

            public uint Address { get; set; }

            public int Class { get; set; }

            public int Major { get; set; }

            public int Minor { get; set; }

            public string Description { get; set; }

            public byte[] Eeprom { get; set; }

            #endregion

            #region Methods

            internal static BusModule Parse(string value)
            {
                string[] parts = value.Split(new[] { ',' }, 7);
                return new BusModule
                {
                    ProductName = parts[0],
                    Address = uint.Parse(parts[1], CultureInfo.InvariantCulture),
                    Class = int.Parse(parts[2], CultureInfo.InvariantCulture),
                    Major = int.Parse(parts[3], CultureInfo.InvariantCulture),
                    Minor = int.Parse(parts[4], CultureInfo.InvariantCulture),
                    Eeprom = Convert.FromBase64String(parts[5]),
                    Description = parts.Length > 6 ? parts[6] : string.Empty
                };
            }

            public override string ToString()
            {
                return string.Join(",", ProductName, Address.ToString(CultureInfo.InvariantCulture), Class.ToString(CultureInfo.InvariantCulture),
                    Major.ToString(CultureInfo.InvariantCulture), Minor.ToString(CultureInfo.InvariantCulture), Convert.ToBase64String(Eeprom), Description);
            }

            #endregion
        }

        #endregion
    }
}
