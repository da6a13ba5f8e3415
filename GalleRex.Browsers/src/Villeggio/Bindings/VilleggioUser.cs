/*
 * Exposes one user slot of a VilleggioSetupV8 as properties: each member reads or writes that
 * slot's entry, selected by Index, in the setup's name, code, flag and sector-group tables. Flag
 * properties wrap single bits in UserFlagFast or UserFlagSlow. The per-area properties use private
 * helpers to slice the sector groups into arrays of SectorPerAreaValue booleans for area indices 0
 * to 3. The helpers keep the groups consistent: clearing a permitted sector clears its proposed
 * and remote bits, setting a proposed sector sets its permitted bit, and remote assignments are
 * refused unless every chosen sector is permitted. An optional second instance built from default
 * setup data lets IsBaseOperationModeCompatible compare this user against the default values or
 * copy them in.
 */
namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Every member works through SetupData at slot Index, both inherited from VilleggioBindingItem
    /// and passed up by the base constructor.
    /// </summary>
    internal class VilleggioUser : VilleggioBindingItem
    {
        /// <summary>
        /// Builds a user with no default instance; the two-argument constructor uses this form to
        /// build the default itself.
        /// </summary>
        public VilleggioUser(VilleggioSetupV8 data, int index)
            : this(data, null, index) { }
        
        /// <summary>
        /// The same user slot read from the default setup data, used as the reference by
        /// IsBaseOperationModeCompatible; it stays null when no default data is given.
        /// </summary>
        VilleggioUser _default;
        /// <summary>
        /// When defaultData is given, the default user is built with the one-argument constructor,
        /// so it has no default of its own and the chain stops after one level.
        /// </summary>
        public VilleggioUser(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, int index)
            : base(data, index)
        {
            if (defaultData != null)
            {
                _default = new VilleggioUser(defaultData, index);
            }
        }
        /// <summary>
        /// Compares only six flags and the area arrays for area indices 1 to 3 (Area2 to Area4);
        /// area index 0, the action button bytes and the remaining flags are not compared, so they
        /// can differ while this reads true.
        /// </summary>
        public override bool IsBaseOperationModeCompatible
        {
            get
            {
                // Returns false at the first difference, and every flag is checked before any
                // array.
                if (EnablePartialization != _default.EnablePartialization) return false;
                if (EnableUserAuthManagement != _default.EnableUserAuthManagement) return false;
                if (DenyArmAuth != _default.DenyArmAuth) return false;
                if (DenyDisarmAuth != _default.DenyDisarmAuth) return false;
                if (SimplyArmFor6ButtonKeypad != _default.SimplyArmFor6ButtonKeypad) return false;
                if (EnableMaxSecurity != _default.EnableMaxSecurity) return false;
                // The lengths can differ because _default reads its own SetupData, whose
                // SectorPerAreaValue may not match; for example 8 here against 16 in the default
                // gives lengths 8 and 16, so the result is false before any element is compared.
                if (PermittedArea2.Length != _default.PermittedArea2.Length) return false;
                // The element loop runs only after the lengths match, so indexing the default
                // array stays in range.
                for (int i = 0; i < PermittedArea2.Length; i++)
                    if (PermittedArea2[i] != _default.PermittedArea2[i])
                        return false;
                if (ProposedArea2.Length != _default.ProposedArea2.Length) return false;
                for (int i = 0; i < ProposedArea2.Length; i++)
                    if (ProposedArea2[i] != _default.ProposedArea2[i])
                        return false;
                if (PermittedArea3.Length != _default.PermittedArea3.Length) return false;
                for (int i = 0; i < PermittedArea3.Length; i++)
                    if (PermittedArea3[i] != _default.PermittedArea3[i])
                        return false;
                if (ProposedArea3.Length != _default.ProposedArea3.Length) return false;
                for (int i = 0; i < ProposedArea3.Length; i++)
                    if (ProposedArea3[i] != _default.ProposedArea3[i])
                        return false;
                if (PermittedArea4.Length != _default.PermittedArea4.Length) return false;
                for (int i = 0; i < PermittedArea4.Length; i++)
                    if (PermittedArea4[i] != _default.PermittedArea4[i])
                        return false;
                if (ProposedArea4.Length != _default.ProposedArea4.Length) return false;
                for (int i = 0; i < ProposedArea4.Length; i++)
                    if (ProposedArea4[i] != _default.ProposedArea4[i])
                        return false;
                // The remote button arrays follow the same length-then-element pattern as the
                // permitted and proposed arrays.
                if (Remote1Area2.Length != _default.Remote1Area2.Length) return false;
                for (int i = 0; i < Remote1Area2.Length; i++)
                    if (Remote1Area2[i] != _default.Remote1Area2[i])
                        return false;
                if (Remote1Area3.Length != _default.Remote1Area3.Length) return false;
                for (int i = 0; i < Remote1Area3.Length; i++)
                    if (Remote1Area3[i] != _default.Remote1Area3[i])
                        return false;
                if (Remote1Area4.Length != _default.Remote1Area4.Length) return false;
                for (int i = 0; i < Remote1Area4.Length; i++)
                    if (Remote1Area4[i] != _default.Remote1Area4[i])
                        return false;
                if (Remote2Area2.Length != _default.Remote2Area2.Length) return false;
                for (int i = 0; i < Remote2Area2.Length; i++)
                    if (Remote2Area2[i] != _default.Remote2Area2[i])
                        return false;
                if (Remote2Area3.Length != _default.Remote2Area3.Length) return false;
                for (int i = 0; i < Remote2Area3.Length; i++)
                    if (Remote2Area3[i] != _default.Remote2Area3[i])
                        return false;
                if (Remote2Area4.Length != _default.Remote2Area4.Length) return false;
                for (int i = 0; i < Remote2Area4.Length; i++)
                    if (Remote2Area4[i] != _default.Remote2Area4[i])
                        return false;
                if (RemotePartial1Area2.Length != _default.RemotePartial1Area2.Length) return false;
                for (int i = 0; i < RemotePartial1Area2.Length; i++)
                    if (RemotePartial1Area2[i] != _default.RemotePartial1Area2[i])
                        return false;
                if (RemotePartial1Area3.Length != _default.RemotePartial1Area3.Length) return false;
                for (int i = 0; i < RemotePartial1Area3.Length; i++)
                    if (RemotePartial1Area3[i] != _default.RemotePartial1Area3[i])
                        return false;
                if (RemotePartial1Area4.Length != _default.RemotePartial1Area4.Length) return false;
                for (int i = 0; i < RemotePartial1Area4.Length; i++)
                    if (RemotePartial1Area4[i] != _default.RemotePartial1Area4[i])
                        return false;
                if (RemotePartial2Area2.Length != _default.RemotePartial2Area2.Length) return false;
                for (int i = 0; i < RemotePartial2Area2.Length; i++)
                    if (RemotePartial2Area2[i] != _default.RemotePartial2Area2[i])
                        return false;
                if (RemotePartial2Area3.Length != _default.RemotePartial2Area3.Length) return false;
                for (int i = 0; i < RemotePartial2Area3.Length; i++)
                    if (RemotePartial2Area3[i] != _default.RemotePartial2Area3[i])
                        return false;
                if (RemotePartial2Area4.Length != _default.RemotePartial2Area4.Length) return false;
                for (int i = 0; i < RemotePartial2Area4.Length; i++)
                    if (RemotePartial2Area4[i] != _default.RemotePartial2Area4[i])
                        return false;
                // Reached only when every compared flag and array matches the default.
                return true;
            }
            set
            {
                // Assigning false does nothing, so this property can only move the user onto the
                // defaults, never away from them.
                if (!value)
                    return;
                // The flags are independent bit writes, so their order among themselves does not
                // matter.
                EnablePartialization = _default.EnablePartialization;
                EnableUserAuthManagement = _default.EnableUserAuthManagement;
                DenyArmAuth = _default.DenyArmAuth;
                DenyDisarmAuth = _default.DenyDisarmAuth;
                SimplyArmFor6ButtonKeypad = _default.SimplyArmFor6ButtonKeypad;
                EnableMaxSecurity = _default.EnableMaxSecurity;
                // Each area's permitted array is written before its proposed array. The permitted
                // setter clears the proposed bits for sectors it turns off, so writing proposed
                // afterwards keeps the copied proposed values from being wiped.
                PermittedArea2 = _default.PermittedArea2;
                ProposedArea2 = _default.ProposedArea2;
                PermittedArea3 = _default.PermittedArea3;
                ProposedArea3 = _default.ProposedArea3;
                PermittedArea4 = _default.PermittedArea4;
                ProposedArea4 = _default.ProposedArea4;
                // The remote arrays come after all the permitted arrays because their setters
                // throw when a chosen sector is not permitted, and they check against the
                // permissions just copied. The setters treat a default array whose length differs
                // from this user's SectorPerAreaValue as all false.
                Remote1Area2 = _default.Remote1Area2;
                Remote1Area3 = _default.Remote1Area3;
                Remote1Area4 = _default.Remote1Area4;
                Remote2Area2 = _default.Remote2Area2;
                Remote2Area3 = _default.Remote2Area3;
                Remote2Area4 = _default.Remote2Area4;
                // The partial-action arrays go through the same permitted check as the remote
                // arrays above.
                RemotePartial1Area2 = _default.RemotePartial1Area2;
                RemotePartial1Area3 = _default.RemotePartial1Area3;
                RemotePartial1Area4 = _default.RemotePartial1Area4;
                RemotePartial2Area2 = _default.RemotePartial2Area2;
                RemotePartial2Area3 = _default.RemotePartial2Area3;
                RemotePartial2Area4 = _default.RemotePartial2Area4;
            }
        }
        /// <summary>
        /// Holds one display item for each value PitCodeType can return; PitCodeTypeAsString
        /// matches them through each item's Data. The array is built for each instance from the
        /// localization string manager.
        /// </summary>
        public GalleRex.Localization.StringItem[] UserCodeTypeItems = new GalleRex.Localization.StringItem[]{
            new GalleRex.Localization.StringItem(VilleggioLocalization.getInstance().StringManager, "lblUserNotAcquired", PitCodeTypes.NotAcquired),
            new GalleRex.Localization.StringItem(VilleggioLocalization.getInstance().StringManager, "lblUserPit", PitCodeTypes.Pit),
            new GalleRex.Localization.StringItem(VilleggioLocalization.getInstance().StringManager, "lblUserKeypad", PitCodeTypes.Keypad),
            new GalleRex.Localization.StringItem(VilleggioLocalization.getInstance().StringManager, "lblUserKeypadNGTRX", PitCodeTypes.KeypadNGTRX)
        };

        /// <summary>
        /// Reads and writes the Value of this user's entry in the setup's UserName table.
        /// </summary>
        public string Name
        {
            get { return SetupData.UserName[Index].Value; }
            set { SetupData.UserName[Index].Value = value; }
        }

        public byte[] UserCode
        {
            get { return SetupData.UserCode[Index]; }
            set
            {
                // A code that VerifyUnique rejects is dropped without an error, and the stored
                // code stays as it was; callers can test it first with VerifyUniqueCode.
                if (SetupData.UserCode.VerifyUnique(value, Index))
                    SetupData.UserCode[Index] = value;
            }
        }
        /// <summary>
        /// Runs the same uniqueness test as the UserCode setter without storing anything, passing
        /// this user's Index along with the candidate.
        /// </summary>
        public bool VerifyUniqueCode(byte[] code)
        {
            return SetupData.UserCode.VerifyUnique(code, Index);
        }
        /// <summary>
        /// Both branches of the EnableCode setter write false here, so the keyboard-code flag ends
        /// off whether or not the code still exists; the code table entry is removed afterwards.
        /// </summary>
        public void DeleteUserCode()
        {
            EnableCode = false;
            SetupData.UserCode.DeleteCode(Index);
        }
        /// <summary>
        /// Asks the code table whether slot Index holds a code; EnableCode and
        /// UserCodeExistsAsString depend on this answer.
        /// </summary>
        public bool UserCodeExists
        {
            get
            {
                return SetupData.UserCode.CodeExists(Index);
            }
        }
        /// <summary>
        /// Builds a new localized item for GNR_Yes or GNR_No on every read, so the text is looked
        /// up each time.
        /// </summary>
        public string UserCodeExistsAsString
        {
            get
            {
                if (UserCodeExists)
                    return new GalleRex.Localization.StringItem(VilleggioLocalization.getInstance().StringManager, "GNR_Yes").Text;
                return new GalleRex.Localization.StringItem(VilleggioLocalization.getInstance().StringManager, "GNR_No").Text;
            }
        }
        public bool EnableCode
        {
            // Backed by the KeyboardCodeOn bit in UserFlagSlow for this slot.
            get { return SetupData.UserFlagSlow.GetFlag(Index, UserFlagSlow.KeyboardCodeOn); }
            set
            {
                // The flag can be turned on only while a code exists; assigning true to a slot
                // with no code stores false.
                if (UserCodeExists)
                    SetupData.UserFlagSlow.SetFlag(Index, UserFlagSlow.KeyboardCodeOn, value);
                else
                    SetupData.UserFlagSlow.SetFlag(Index, UserFlagSlow.KeyboardCodeOn, false);
            }
        }
        /// <summary>
        /// True only when the CodeSelection bit is clear, the LearnedCodeFlag bit is set and the
        /// PitCode table reports this slot as NGTRX; the NGTRX text properties below use it to
        /// choose between real values and a placeholder.
        /// </summary>
        public bool IsRfNGTRX
        {
            get { return !SetupData.UserFlagFast.GetFlag(Index, UserFlagFast.CodeSelection) && SetupData.UserFlagFast.GetFlag(Index, UserFlagFast.LearnedCodeFlag) && SetupData.PitCode.IsNGTRX(Index); }
        }
        public string IsRfNGTRXString
        {
            get
            {
                // Reads GNR_Yes and GNR_No straight from the string manager through GetString
                // rather than through a StringItem.
                if (!IsRfNGTRX)
                    return VilleggioLocalization.getInstance().StringManager.GetString("GNR_No");
                return VilleggioLocalization.getInstance().StringManager.GetString("GNR_Yes");
            }
        }
        public string RfVersionNGTRX
        {
            get
            {
                // Slots that are not NGTRX get the " - " placeholder; otherwise the stored version
                // is prefixed with "ver. ".
                if (!IsRfNGTRX)
                    return " - ";
                return "ver. " + SetupData.InfoRemoteNGTRX[Index].Version.ToString();
            }
        }

        public string RfModelNGTRX
        {
            get
            {
                if (!IsRfNGTRX)
                    return " - ";
                // Only X_BPT_60_00_03 has a localized model name; Z_BPT_60_00_05 and any other
                // model return the same placeholder as a slot that is not NGTRX.
                switch (SetupData.InfoRemoteNGTRX[Index].Model)
                {
                    case GalleRex.Browsers.Forms.ModelNGTRX.X_BPT_60_00_03:
                        return new GalleRex.Localization.StringItem(VilleggioLocalization.getInstance().StringManager, "GNR_REMOTE_NGTRX").Text;
                    case GalleRex.Browsers.Forms.ModelNGTRX.Z_BPT_60_00_05:
                    default:
                        return " - ";
                }
            }
        }
        /// <summary>
        /// Unlike its string form, this property does not check IsRfNGTRX; it reads and writes this
        /// slot's RemoteNGTRXConfig entry directly.
        /// </summary>
        public GalleRex.Browsers.Devices.Ngtrx.EnumRemoteNGTRXBuzzer RfBuzzerNGTRX
        {
            get { return SetupData.RemoteNGTRXConfig[Index].Buzzer; }
            set { SetupData.RemoteNGTRXConfig[Index].Buzzer = value; }
        }
        public string RfBuzzerNGTRXString
        {
            get
            {
                if (!IsRfNGTRX)
                    return " - ";
                // Three buzzer values have a localized label.
                switch (RfBuzzerNGTRX)
                {
                    case GalleRex.Browsers.Devices.Ngtrx.EnumRemoteNGTRXBuzzer.Buzzer_2_Beeps:
                        return VilleggioLocalization.getInstance().StringManager.GetString("userRemoteBuzzer2");
                    case GalleRex.Browsers.Devices.Ngtrx.EnumRemoteNGTRXBuzzer.Buzzer_1_Beeps:
                        return VilleggioLocalization.getInstance().StringManager.GetString("userRemoteBuzzer1");
                    case GalleRex.Browsers.Devices.Ngtrx.EnumRemoteNGTRXBuzzer.Disabled:
                        return VilleggioLocalization.getInstance().StringManager.GetString("userRemoteBuzzer0");
                    default:
                        // Any other value throws with the raw byte in the message, so reading this
                        // property for an NGTRX slot then fails.
                        throw new System.Exception("Valore non gestito per buzzer NGTRX: " + (byte)RfBuzzerNGTRX);
                }
            }
        }
        /// <summary>
        /// Stored in this slot's RemoteNGTRXConfig entry, like the buzzer setting.
        /// </summary>
        public bool RfTxBoostNGTRX
        {
            get { return SetupData.RemoteNGTRXConfig[Index].TxBoost; }
            set { SetupData.RemoteNGTRXConfig[Index].TxBoost = value; }
        }

        /// <summary>
        /// A read-only mirror that returns the same stored value as RfTxBoostNGTRX.
        /// </summary>
        public bool EnableRfTxBoostNGTRX
        {
            get
            {
                return RfTxBoostNGTRX;
            }
        }
        /// <summary>
        /// Formats configuration bytes as upper-case hex, two digits per byte.
        /// </summary>
        public string DeviceSetupNGTRXString
        {
            get
            {
                string res = string.Empty;
                // Only the first byte of the returned array is formatted, because the loop runs
                // for i = 0 alone; a byte of 0x0A gives "0A".
                byte[] setup = SetupData.RemoteNGTRXConfig[Index].GetBytes(0, 1);
                for (int i = 0; i < 1; i++)
                    res += setup[i].ToString("X2");
                return res;
            }
        }
        public string PitCodeTypeAsString
        {
            get
            {
                // Searches UserCodeTypeItems in order for the item whose Data equals the current
                // PitCodeType.
                foreach (GalleRex.Localization.StringItem item in UserCodeTypeItems)
                {
                    if (item.Data.Equals(PitCodeType))
                    {
                        // UpdateText runs on every match, so the shared item is refreshed each
                        // time before its Text is read.
                        item.UpdateText();
                        return item.Text;
                    }
                }
                // Reached only if no item's Data equals the current type.
                return string.Empty;
            }
        }
        /// <summary>
        /// Decides in this order: LearnedCodeFlag clear gives NotAcquired; otherwise CodeSelection
        /// set gives Pit; otherwise IsRfNGTRX chooses KeypadNGTRX or Keypad.
        /// </summary>
        public PitCodeTypes PitCodeType
        {
            get
            {
                if (SetupData.UserFlagFast.GetFlag(Index, UserFlagFast.LearnedCodeFlag))
                {
                    if (SetupData.UserFlagFast.GetFlag(Index, UserFlagFast.CodeSelection))
                        return PitCodeTypes.Pit;
                    // At this point LearnedCodeFlag is set and CodeSelection is clear, so
                    // IsRfNGTRX reduces to PitCode.IsNGTRX for this slot.
                    if (IsRfNGTRX)
                        return PitCodeTypes.KeypadNGTRX;
                    return PitCodeTypes.Keypad;
                }
                return PitCodeTypes.NotAcquired;
            }
        }
        /// <summary>
        /// The learned code for this slot, stored without the VerifyUnique test that UserCode
        /// applies.
        /// </summary>
        public byte[] PitCode
        {
            get { return SetupData.PitCode[Index]; }
            set { SetupData.PitCode[Index] = value; }
        }
        /// <summary>
        /// Disables the learned code, removes it and clears LearnedCodeFlag, so afterwards
        /// PitCodeType reads NotAcquired and IsRfNGTRX is false. The slot's NGTRX info and
        /// configuration are reset as well, and the NGTRX text properties then show their
        /// placeholders.
        /// </summary>
        public void DeletePitCode()
        {
            EnablePit = false;
            SetupData.PitCode.DeleteCode(Index);
            SetupData.UserFlagFast.SetFlag(Index, UserFlagFast.LearnedCodeFlag, false);
            SetupData.InfoRemoteNGTRX[Index].Reset();
            SetupData.RemoteNGTRXConfig[Index].Reset();
        }
        /// <summary>
        /// Backed by the EnableLearnedCode bit in UserFlagFast; unlike EnableCode, it can be set
        /// whether or not a code is stored.
        /// </summary>
        public bool EnablePit
        {
            get { return SetupData.UserFlagFast.GetFlag(Index, UserFlagFast.EnableLearnedCode); }
            set { SetupData.UserFlagFast.SetFlag(Index, UserFlagFast.EnableLearnedCode, value); }
        }
        /// <summary>
        /// Like the next three properties, this one wraps one bit of this slot's UserFlagFast entry
        /// with no cross-checks.
        /// </summary>
        public bool DenyArmAuth
        {
            get { return SetupData.UserFlagFast.GetFlag(Index, UserFlagFast.DenyArmAuth); }
            set { SetupData.UserFlagFast.SetFlag(Index, UserFlagFast.DenyArmAuth, value); }
        }
        public bool DenyDisarmAuth
        {
            get { return SetupData.UserFlagFast.GetFlag(Index, UserFlagFast.DenyDisarmAuth); }
            set { SetupData.UserFlagFast.SetFlag(Index, UserFlagFast.DenyDisarmAuth, value); }
        }
        public bool SimplyArmFor6ButtonKeypad
        {
            get { return SetupData.UserFlagFast.GetFlag(Index, UserFlagFast.SimplyArmFor6ButtonKeypad); }
            set { SetupData.UserFlagFast.SetFlag(Index, UserFlagFast.SimplyArmFor6ButtonKeypad, value); }
        }
        public bool EnableMaxSecurity
        {
            get { return SetupData.UserFlagFast.GetFlag(Index, UserFlagFast.EnableMaxSecurity); }
            set { SetupData.UserFlagFast.SetFlag(Index, UserFlagFast.EnableMaxSecurity, value); }
        }
        /// <summary>
        /// From here on the flags live in UserFlagSlow, and each property gets or sets one bit
        /// directly.
        /// </summary>
        public bool BasicMaintenance
        {
            get { return SetupData.UserFlagSlow.GetFlag(Index, UserFlagSlow.BasicMaintenance); }
            set { SetupData.UserFlagSlow.SetFlag(Index, UserFlagSlow.BasicMaintenance, value); }
        }
        public bool NoSMS
        {
            get { return SetupData.UserFlagSlow.GetFlag(Index, UserFlagSlow.NoSmsForArmAndDisarmEvent); }
            set { SetupData.UserFlagSlow.SetFlag(Index, UserFlagSlow.NoSmsForArmAndDisarmEvent, value); }
        }
        /// <summary>
        /// EnablePartialization is backed by the EnablePartialFromPit bit.
        /// </summary>
        public bool EnablePartialization
        {
            get { return SetupData.UserFlagSlow.GetFlag(Index, UserFlagSlow.EnablePartialFromPit); }
            set { SetupData.UserFlagSlow.SetFlag(Index, UserFlagSlow.EnablePartialFromPit, value); }
        }

        public bool EnableUserAuthManagement
        {
            get { return SetupData.UserFlagSlow.GetFlag(Index, UserFlagSlow.EnableUserAuthManagement); }
            set { SetupData.UserFlagSlow.SetFlag(Index, UserFlagSlow.EnableUserAuthManagement, value); }
        }
        /// <summary>
        /// Areas 1 to 4 map to helper area indices 0 to 3; true selects the permitted group and
        /// false the proposed group. Each read returns a new array, so changing its elements does
        /// not write back; assign a whole array instead.
        /// </summary>
        public bool[] PermittedArea1
        {
            get { return GetAreaAsBool(0, true); }
            set { SetAreaFromBool(0, true, value); }
        }
        public bool[] PermittedArea2
        {
            get { return GetAreaAsBool(1, true); }
            set { SetAreaFromBool(1, true, value); }
        }
        public bool[] PermittedArea3
        {
            get { return GetAreaAsBool(2, true); }
            set { SetAreaFromBool(2, true, value); }
        }
        public bool[] PermittedArea4
        {
            get { return GetAreaAsBool(3, true); }
            set { SetAreaFromBool(3, true, value); }
        }
        /// <summary>
        /// Writing a proposed array can also turn on permitted sectors, as SetAreaFromBool handles.
        /// </summary>
        public bool[] ProposedArea1
        {
            get { return GetAreaAsBool(0, false); }
            set { SetAreaFromBool(0, false, value); }
        }
        public bool[] ProposedArea2
        {
            get { return GetAreaAsBool(1, false); }
            set { SetAreaFromBool(1, false, value); }
        }
        public bool[] ProposedArea3
        {
            get { return GetAreaAsBool(2, false); }
            set { SetAreaFromBool(2, false, value); }
        }
        public bool[] ProposedArea4
        {
            get { return GetAreaAsBool(3, false); }
            set { SetAreaFromBool(3, false, value); }
        }
        /// <summary>
        /// Remote1 uses the button 1 groups and Remote2 the button 2 groups; the setters throw if
        /// any chosen sector is not permitted in that area.
        /// </summary>
        public bool[] Remote1Area1
        {
            get { return GetAreaRemoteActionAsBool(0, true); }
            set { SetAreaRemoteActionFromBool(0, true, value); }
        }
        public bool[] Remote1Area2
        {
            get { return GetAreaRemoteActionAsBool(1, true); }
            set { SetAreaRemoteActionFromBool(1, true, value); }
        }
        public bool[] Remote1Area3
        {
            get { return GetAreaRemoteActionAsBool(2, true); }
            set { SetAreaRemoteActionFromBool(2, true, value); }
        }
        public bool[] Remote1Area4
        {
            get { return GetAreaRemoteActionAsBool(3, true); }
            set { SetAreaRemoteActionFromBool(3, true, value); }
        }
        public bool[] Remote2Area1
        {
            get { return GetAreaRemoteActionAsBool(0, false); }
            set { SetAreaRemoteActionFromBool(0, false, value); }
        }
        public bool[] Remote2Area2
        {
            get { return GetAreaRemoteActionAsBool(1, false); }
            set { SetAreaRemoteActionFromBool(1, false, value); }
        }
        public bool[] Remote2Area3
        {
            get { return GetAreaRemoteActionAsBool(2, false); }
            set { SetAreaRemoteActionFromBool(2, false, value); }
        }
        public bool[] Remote2Area4
        {
            get { return GetAreaRemoteActionAsBool(3, false); }
            set { SetAreaRemoteActionFromBool(3, false, value); }
        }
        /// <summary>
        /// Stores the button 1 selection as a bool and exposes it as the byte 0 or 1.
        /// </summary>
        public byte ActionButton1
        {
            get
            {
                if (!SetupData.UserRemoteButton1Selection[Index])
                    return 0;
                return 1;
            }
            set
            {
                // Only 0x00 and 0x01 are accepted; any other byte throws
                // ArgumentOutOfRangeException and leaves the selection unchanged.
                if (value == 0x01)
                    SetupData.UserRemoteButton1Selection[Index] = true;
                else if (value == 0x00)
                    SetupData.UserRemoteButton1Selection[Index] = false;
                else
                    throw new System.ArgumentOutOfRangeException("Valore inaspettato per l'azione dei telecomandi utente");
            }
        }
        /// <summary>
        /// Uses the same 0/1 encoding as ActionButton1, for the button 2 selection.
        /// </summary>
        public byte ActionButton2
        {
            get
            {
                if (!SetupData.UserRemoteButton2Selection[Index])
                    return 0;
                return 1;
            }
            set
            {
                if (value == 0x01)
                    SetupData.UserRemoteButton2Selection[Index] = true;
                else if (value == 0x00)
                    SetupData.UserRemoteButton2Selection[Index] = false;
                else
                    throw new System.ArgumentOutOfRangeException("Valore inaspettato per l'azione dei telecomandi utente");
            }
        }
        /// <summary>
        /// The partial-action counterparts of the Remote areas, backed by the partial button groups
        /// and held to the same permitted check.
        /// </summary>
        public bool[] RemotePartial1Area1
        {
            get { return GetAreaRemotePartialActionAsBool(0, true); }
            set { SetAreaRemotePartialActionFromBool(0, true, value); }
        }
        public bool[] RemotePartial1Area2
        {
            get { return GetAreaRemotePartialActionAsBool(1, true); }
            set { SetAreaRemotePartialActionFromBool(1, true, value); }
        }
        public bool[] RemotePartial1Area3
        {
            get { return GetAreaRemotePartialActionAsBool(2, true); }
            set { SetAreaRemotePartialActionFromBool(2, true, value); }
        }
        public bool[] RemotePartial1Area4
        {
            get { return GetAreaRemotePartialActionAsBool(3, true); }
            set { SetAreaRemotePartialActionFromBool(3, true, value); }
        }
        public bool[] RemotePartial2Area1
        {
            get { return GetAreaRemotePartialActionAsBool(0, false); }
            set { SetAreaRemotePartialActionFromBool(0, false, value); }
        }
        public bool[] RemotePartial2Area2
        {
            get { return GetAreaRemotePartialActionAsBool(1, false); }
            set { SetAreaRemotePartialActionFromBool(1, false, value); }
        }
        public bool[] RemotePartial2Area3
        {
            get { return GetAreaRemotePartialActionAsBool(2, false); }
            set { SetAreaRemotePartialActionFromBool(2, false, value); }
        }
        public bool[] RemotePartial2Area4
        {
            get { return GetAreaRemotePartialActionAsBool(3, false); }
            set { SetAreaRemotePartialActionFromBool(3, false, value); }
        }
        /// <summary>
        /// Uses the same 0/1 byte encoding as ActionButton1, backed by the partial button 1
        /// selection.
        /// </summary>
        public byte ActionPartialButton1
        {
            get
            {
                if (!SetupData.UserRemotePartialButton1Selection[Index])
                    return 0;
                return 1;
            }
            set
            {
                if (value == 0x01)
                    SetupData.UserRemotePartialButton1Selection[Index] = true;
                else if (value == 0x00)
                    SetupData.UserRemotePartialButton1Selection[Index] = false;
                else
                    throw new System.ArgumentOutOfRangeException("Valore inaspettato per l'azione dei telecomandi utente");
            }
        }
        /// <summary>
        /// Backs the partial button 2 selection with the same 0/1 encoding.
        /// </summary>
        public byte ActionPartialButton2
        {
            get
            {
                if (!SetupData.UserRemotePartialButton2Selection[Index])
                    return 0;
                return 1;
            }
            set
            {
                if (value == 0x01)
                    SetupData.UserRemotePartialButton2Selection[Index] = true;
                else if (value == 0x00)
                    SetupData.UserRemotePartialButton2Selection[Index] = false;
                else
                    throw new System.ArgumentOutOfRangeException("Valore inaspettato per l'azione dei telecomandi utente");
            }
        }


        //Funzioni di supporto


        /// <summary>
        /// With 8 sectors per area only areas 0 and 1 exist; with 16, only area 0.
        /// </summary>
        private bool IsMissingArea(int area)
        {
            // Any other SectorPerAreaValue treats all four area indices as present.
            return (SetupData.SectorPerAreaValue == 8 && area > 1) || (SetupData.SectorPerAreaValue == 16 && area > 0);
        }

        /// <summary>
        /// Returns SectorPerAreaValue flags for one area of this user's permitted or proposed
        /// group; an area that IsMissingArea rejects yields all false without reading the group.
        /// </summary>
        private bool[] GetAreaAsBool(int area, bool permitted)
        {
            bool[] ret = new bool[SetupData.SectorPerAreaValue];
            if (IsMissingArea(area))
                return ret;
            for (int i = 0; i < SetupData.SectorPerAreaValue; i++)
            {
                // Sectors are numbered across areas: with 8 sectors per area, area 1 and i = 3
                // give sector 8 + 3 = 11.
                byte sector = (byte)(area * SetupData.SectorPerAreaValue + i);
                bool val;
                if (permitted)
                    val = SetupData.UserPermissionGroup[Index][sector];
                else
                    val = SetupData.UserProposedGroup[Index][sector];
                ret[i] = val;
            }
            return ret;
        }
        private void SetAreaFromBool(int area, bool permitted, bool[] val)
        {
            // An area that does not exist under the current sectors-per-area value is left alone,
            // as the getter reads it all false. Input of the wrong length is replaced by all
            // false, which clears the area instead of throwing.
            if (IsMissingArea(area))
                return;
            // Starts from all false so that input of the wrong length clears the area; a 16-entry
            // array while SectorPerAreaValue is 8 writes false to all 8 sectors.
            bool[] newval = new bool[SetupData.SectorPerAreaValue];
            if (val.Length == SetupData.SectorPerAreaValue)
                newval = val;
            //Prelevo i valori attuali per fare tutti i controlli necessari
            bool[] oldpermitted = GetAreaAsBool(area, true);
            // Both snapshots are taken before the loop, so each sector is tested against its state
            // before this call's writes.
            bool[] oldproposed = GetAreaAsBool(area, false);

            for (int i = 0; i < SetupData.SectorPerAreaValue; i++)
            {
                byte sector = (byte)(area * SetupData.SectorPerAreaValue + i);
                if (permitted)
                {
                    SetupData.UserPermissionGroup[Index][sector] = newval[i];
                    //Settore abilitato
                    if (!newval[i] && oldproposed[i])
                        //Il corrispondente settore proposto viene disabilitato
                        SetupData.UserProposedGroup[Index][sector] = false;
                    // Turning a permitted sector off also clears all four remote button groups for
                    // it, so no remote action can select a sector the user may not use; turning
                    // one on leaves them as they were.
                    if (!newval[i])
                    {
                        //Se il settore non è più abilitato, nessun telecomando può comandarlo
                        SetupData.UserRemoteButton1Group[Index][sector] = false;
                        SetupData.UserRemoteButton2Group[Index][sector] = false;
                        //Telecomandi su parziale
                        SetupData.UserRemotePartialButton1Group[Index][sector] = false;
                        SetupData.UserRemotePartialButton2Group[Index][sector] = false;
                    }
                }
                else
                {
                    // Clearing a proposed sector leaves its permitted bit untouched.
                    SetupData.UserProposedGroup[Index][sector] = newval[i];
                    // The test uses the snapshot, so a permitted bit that is already on is not
                    // rewritten; this path does not touch the remote groups.
                    if (newval[i] && !oldpermitted[i])
                        //Se viene attivato un campo proposto, il settore deve essere abilitato
                        SetupData.UserPermissionGroup[Index][sector] = true;
                }
            }
        }
        //Remoti
        private bool[] GetAreaRemoteActionAsBool(int area, bool button1)
        {
            // Reads the button 1 or button 2 remote group for one area and returns all false for a
            // rejected area, as GetAreaAsBool does.
            bool[] ret = new bool[SetupData.SectorPerAreaValue];
            if (IsMissingArea(area))
                return ret;
            for (int i = 0; i < SetupData.SectorPerAreaValue; i++)
            {
                byte sector = (byte)(area * SetupData.SectorPerAreaValue + i);
                bool val;
                if (button1)
                    val = SetupData.UserRemoteButton1Group[Index][sector];
                else
                    val = SetupData.UserRemoteButton2Group[Index][sector];
                ret[i] = val;
            }
            return ret;
        }
        private void SetAreaRemoteActionFromBool(int area, bool button1, bool[] val)
        {
            // An area that does not exist is left alone and an invalid length turns into all false,
            // the same as for the permitted setter.
            if (IsMissingArea(area))
                return;
            bool[] newval = new bool[SetupData.SectorPerAreaValue];
            if (val.Length == SetupData.SectorPerAreaValue)
                newval = val;
            //Prelevo i valori da testare
            bool[] permitted = GetAreaAsBool(area, true);
            if (permitted.Length != newval.Length)
                throw new System.Exception("Numero di settori per area incoerenti tra settori permessi e settori dell'azione telecomando");
            // Every sector is checked before any write, so a rejected array leaves both button
            // groups unchanged; for example, choosing sector 2 while permitted[2] is false throws
            // the localized userRemoteWarningPermitted message.
            for (int i = 0; i < SetupData.SectorPerAreaValue; i++)
                if (newval[i] && !permitted[i])
                    throw new System.Exception(VilleggioLocalization.getInstance().StringManager.GetString("userRemoteWarningPermitted"));
            // Writes the whole area, so sectors set false in the input are cleared.
            for (int i = 0; i < SetupData.SectorPerAreaValue; i++)
            {
                byte sector = (byte)(area * SetupData.SectorPerAreaValue + i);
                if (button1)
                    SetupData.UserRemoteButton1Group[Index][sector] = newval[i];
                else
                    SetupData.UserRemoteButton2Group[Index][sector] = newval[i];
            }
        }
        //Remoti su Parziale
        private bool[] GetAreaRemotePartialActionAsBool(int area, bool button1)
        {
            // Slices the partial button groups the same way GetAreaRemoteActionAsBool slices the
            // remote groups.
            bool[] ret = new bool[SetupData.SectorPerAreaValue];
            if (IsMissingArea(area))
                return ret;
            for (int i = 0; i < SetupData.SectorPerAreaValue; i++)
            {
                byte sector = (byte)(area * SetupData.SectorPerAreaValue + i);
                bool val;
                if (button1)
                    val = SetupData.UserRemotePartialButton1Group[Index][sector];
                else
                    val = SetupData.UserRemotePartialButton2Group[Index][sector];
                ret[i] = val;
            }
            return ret;
        }
        private void SetAreaRemotePartialActionFromBool(int area, bool button1, bool[] val)
        {
            // Same rules as SetAreaRemoteActionFromBool: an area that does not exist is left alone,
            // an invalid length means all false, and the permitted check runs over the whole input
            // before any write.
            if (IsMissingArea(area))
                return;
            bool[] newval = new bool[SetupData.SectorPerAreaValue];
            if (val.Length == SetupData.SectorPerAreaValue)
                newval = val;
            //Prelevo i valori da testare
            bool[] permitted = GetAreaAsBool(area, true);
            if (permitted.Length != newval.Length)
                throw new System.Exception("Numero di settori per area incoerenti tra settori permessi e settori dell'azione telecomando");
            // As in the non-partial setter, the check over the whole input finishes before the
            // first write.
            for (int i = 0; i < SetupData.SectorPerAreaValue; i++)
                if (newval[i] && !permitted[i])
                    throw new System.Exception(VilleggioLocalization.getInstance().StringManager.GetString("userRemoteWarningPermitted"));
            // Only the chosen partial button group is written; the other partial button and both
            // non-partial groups keep their values.
            for (int i = 0; i < SetupData.SectorPerAreaValue; i++)
            {
                byte sector = (byte)(area * SetupData.SectorPerAreaValue + i);
                if (button1)
                    SetupData.UserRemotePartialButton1Group[Index][sector] = newval[i];
                else
                    SetupData.UserRemotePartialButton2Group[Index][sector] = newval[i];
            }
        }
    }
}
