using System;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The users of the setup, one row per user (USER_COUNT). Rows cannot be added or removed.
    /// The list tells the rows when the user sections change and raises ItemChanged after it, so
    /// the page can enable its editors again for the codes and flags the user has now.
    /// </summary>
    internal class UserList : VilleggioBinding<VilleggioUser>
    {
        #region Events

        /// <summary>
        /// A user changed in the setup.
        /// </summary>
        public event EventHandler ItemChanged;
        public event EventHandler SectorPerAreaChanged;

        #endregion

        public UserList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data)
        {
            for (int i = 0; i < VilleggioSetupDataV8.USER_COUNT; i++)
            {
                Add(new VilleggioUser(data, defaultData, i));
            }
            AllowNew = false;
            AllowRemove = false;
        }

        #region Methods

        /// <summary>
        /// Subscribes the user sections of the new setup, then raises SectorPerAreaChanged so the
        /// page lays out its area columns again for it.
        /// </summary>
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.UserName.OnElementModified += (section, index) => OnUserChanged(index, "Name");
            SetupData.UserCode.OnElementModified += (section, index) => OnUserChanged(index, "UserCodeExistsAsString");
            SetupData.PitCode.OnElementModified += (section, index) => OnUserChanged(index, "PitCodeTypeAsString");
            SetupData.UserFlagFast.OnElementModified += (section, index) => OnUserChanged(index, "EnablePit");
            SetupData.UserFlagSlow.OnElementModified += (section, index) => OnUserChanged(index, "EnableCode");
            SetupData.UserPermissionGroup.OnElementModified += (section, index) => OnUserChanged(index, "PermittedArea1");
            SetupData.UserProposedGroup.OnElementModified += (section, index) => OnUserChanged(index, "ProposedArea1");
            SetupData.UserRemoteButton1Group.OnElementModified += (section, index) => OnUserChanged(index, "Remote1Area1");
            SetupData.UserRemoteButton2Group.OnElementModified += (section, index) => OnUserChanged(index, "Remote2Area1");
            SetupData.UserRemotePartialButton1Group.OnElementModified += (section, index) => OnUserChanged(index, "RemotePartial1Area1");
            SetupData.UserRemotePartialButton2Group.OnElementModified += (section, index) => OnUserChanged(index, "RemotePartial2Area1");
            SetupData.UserRemoteButton1Selection.OnSectionModified += (section, offset, length) => OnUsersChanged(offset, length, "ActionButton1");
            SetupData.UserRemoteButton2Selection.OnSectionModified += (section, offset, length) => OnUsersChanged(offset, length, "ActionButton2");
            SetupData.UserRemotePartialButton1Selection.OnSectionModified += (section, offset, length) => OnUsersChanged(offset, length, "ActionPartialButton1");
            SetupData.UserRemotePartialButton2Selection.OnSectionModified += (section, offset, length) => OnUsersChanged(offset, length, "ActionPartialButton2");
            SetupData.InfoRemoteNGTRX.OnElementModified += (section, index) => OnUserChanged(index, "RfModelNGTRX");
            SetupData.RemoteNGTRXConfig.OnElementModified += (section, index) => OnUserChanged(index, "RfBuzzerNGTRX");
            SetupData.SectorPerArea.OnSectionModified += SectorPerArea_OnSectionModified;

            if (Count > 0)
            {
                Raise(SectorPerAreaChanged);
            }
        }

        /// <summary>
        /// Tells the list's users that the user changed, under a property the section holds: one
        /// change of a row refreshes the whole row in the grids and the editors bound to it.
        /// </summary>
        private void OnUserChanged(int index, string propertyName)
        {
            if (index < Count)
            {
                this[index].OnNotifyPropertyChanged(propertyName);
                Raise(ItemChanged);
            }
        }

        /// <summary>
        /// The users of the bits written in a bitmap of one bit per user.
        /// </summary>
        private void OnUsersChanged(uint offset, uint length, string propertyName)
        {
            for (uint index = offset * 8; index < (offset + length) * 8; index++)
            {
                OnUserChanged((int)index, propertyName);
            }
        }

        private void SectorPerArea_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            Raise(SectorPerAreaChanged);
        }

        #endregion
    }
}
