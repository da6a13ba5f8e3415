/*
 * Builds one VilleggioUser row per user index, giving each the setup and the default setup, and
 * turns edits of the user sections into row property notifications. Element sections report the
 * edited user index directly and go to OnUserChanged. Selection bitmaps report a byte range, which
 * OnUsersChanged widens into one user per bit. Each notified row also raises ItemChanged, while an
 * edit of SectorPerArea raises only SectorPerAreaChanged. The base constructor sets Setup, and so
 * runs OnSetupChanged, before any row is added.
 */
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
        #region Constructor

        public UserList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data)
        {
            // Row i is user i, the same index every handler below receives from its section.
            for (int i = 0; i < VilleggioSetupDataV8.USER_COUNT; i++)
            {
                Add(new VilleggioUser(data, defaultData, i));
            }
            AllowNew = false;
            AllowRemove = false;
        }

        #endregion

        #region Events

        /// <summary>
        /// A user changed in the setup.
        /// </summary>
        public event EventHandler ItemChanged;
        /// <summary>
        /// Raised on every SectorPerArea edit, whatever its offset and length, and after a setup
        /// change once rows exist.
        /// </summary>
        public event EventHandler SectorPerAreaChanged;

        #endregion

        #region Methods

        /// <summary>
        /// Subscribes the user sections of the new setup, then raises SectorPerAreaChanged so the
        /// page lays out its area columns again for it.
        /// </summary>
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            // These subscriptions go on the sections of the setup just set; the base Setup setter
            // has already given the rows the same setup.
            SetupData.UserName.OnElementModified += new IndexedElementModifiedEventHandler(UserName_OnElementModified);
            SetupData.UserCode.OnElementModified += new IndexedElementModifiedEventHandler(UserCode_OnElementModified);
            SetupData.PitCode.OnElementModified += new IndexedElementModifiedEventHandler(PitCode_OnElementModified);
            SetupData.UserFlagFast.OnElementModified += new IndexedElementModifiedEventHandler(UserFlagFast_OnElementModified);
            SetupData.UserFlagSlow.OnElementModified += new IndexedElementModifiedEventHandler(UserFlagSlow_OnElementModified);
            SetupData.UserPermissionGroup.OnElementModified += new IndexedElementModifiedEventHandler(UserPermissionGroup_OnElementModified);
            SetupData.UserProposedGroup.OnElementModified += new IndexedElementModifiedEventHandler(UserProposedGroup_OnElementModified);
            SetupData.UserRemoteButton1Group.OnElementModified += new IndexedElementModifiedEventHandler(UserRemoteButton1Group_OnElementModified);
            SetupData.UserRemoteButton2Group.OnElementModified += new IndexedElementModifiedEventHandler(UserRemoteButton2Group_OnElementModified);
            SetupData.UserRemotePartialButton1Group.OnElementModified += new IndexedElementModifiedEventHandler(UserRemotePartialButton1Group_OnElementModified);
            SetupData.UserRemotePartialButton2Group.OnElementModified += new IndexedElementModifiedEventHandler(UserRemotePartialButton2Group_OnElementModified);
            SetupData.UserRemoteButton1Selection.OnSectionModified += new SectionModifiedEventHandler(UserRemoteButton1Selection_OnSectionModified);
            SetupData.UserRemoteButton2Selection.OnSectionModified += new SectionModifiedEventHandler(UserRemoteButton2Selection_OnSectionModified);
            SetupData.UserRemotePartialButton1Selection.OnSectionModified += new SectionModifiedEventHandler(UserRemotePartialButton1Selection_OnSectionModified);
            SetupData.UserRemotePartialButton2Selection.OnSectionModified += new SectionModifiedEventHandler(UserRemotePartialButton2Selection_OnSectionModified);
            SetupData.InfoRemoteNGTRX.OnElementModified += new IndexedElementModifiedEventHandler(InfoRemoteNGTRX_OnElementModified);
            SetupData.RemoteNGTRXConfig.OnElementModified += new IndexedElementModifiedEventHandler(RemoteNGTRXConfig_OnElementModified);
            SetupData.SectorPerArea.OnSectionModified += new SectionModifiedEventHandler(SectorPerArea_OnSectionModified);

            // During construction the base constructor runs this before any row is added, so Count
            // is 0 and the event is skipped. A later setup change raises it.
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
            // An index with no row is dropped without raising ItemChanged. This also bounds
            // OnUsersChanged when a bitmap's bits reach past the last user.
            if (index < Count)
            {
                // A named property is raised at once, even inside a binding write;
                // OnNotifyPropertyChanged holds back only an empty name.
                this[index].OnNotifyPropertyChanged(propertyName);
                // ItemChanged fires once per notified user, so a bitmap write spanning several
                // bytes raises it once for each user in the range.
                Raise(ItemChanged);
            }
        }

        /// <summary>
        /// The users of the bits written in a bitmap of one bit per user.
        /// </summary>
        private void OnUsersChanged(uint offset, uint length, string propertyName)
        {
            // Offset and length count bytes, and each byte holds eight users. For example, offset
            // 1 and length 2 cover bytes 1 and 2, so users 8 to 23 are notified.
            for (uint index = offset * 8; index < (offset + length) * 8; index++)
            {
                OnUserChanged((int)index, propertyName);
            }
        }

        private void UserName_OnElementModified(ByteArraySection section, int index)
        {
            OnUserChanged(index, "Name");
        }

        private void UserCode_OnElementModified(ByteArraySection section, int index)
        {
            OnUserChanged(index, "UserCodeExistsAsString");
        }

        private void PitCode_OnElementModified(ByteArraySection section, int index)
        {
            OnUserChanged(index, "PitCodeTypeAsString");
        }

        private void UserFlagFast_OnElementModified(ByteArraySection section, int index)
        {
            // The fast flags section drives EnablePit and the slow flags section drives
            // EnableCode; each edit notifies only that one name.
            OnUserChanged(index, "EnablePit");
        }

        private void UserFlagSlow_OnElementModified(ByteArraySection section, int index)
        {
            OnUserChanged(index, "EnableCode");
        }

        private void UserPermissionGroup_OnElementModified(ByteArraySection section, int index)
        {
            // Only the name of the first area column is sent for any edit of this user's group.
            OnUserChanged(index, "PermittedArea1");
        }

        private void UserProposedGroup_OnElementModified(ByteArraySection section, int index)
        {
            OnUserChanged(index, "ProposedArea1");
        }

        private void UserRemoteButton1Group_OnElementModified(ByteArraySection section, int index)
        {
            OnUserChanged(index, "Remote1Area1");
        }

        private void UserRemoteButton2Group_OnElementModified(ByteArraySection section, int index)
        {
            OnUserChanged(index, "Remote2Area1");
        }

        private void UserRemotePartialButton1Group_OnElementModified(ByteArraySection section, int index)
        {
            OnUserChanged(index, "RemotePartial1Area1");
        }

        private void UserRemotePartialButton2Group_OnElementModified(ByteArraySection section, int index)
        {
            OnUserChanged(index, "RemotePartial2Area1");
        }

        private void UserRemoteButton1Selection_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            // Selection bitmaps report a byte range rather than an index, so they go through
            // OnUsersChanged.
            OnUsersChanged(offset, length, "ActionButton1");
        }

        private void UserRemoteButton2Selection_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnUsersChanged(offset, length, "ActionButton2");
        }

        private void UserRemotePartialButton1Selection_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnUsersChanged(offset, length, "ActionPartialButton1");
        }

        private void UserRemotePartialButton2Selection_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnUsersChanged(offset, length, "ActionPartialButton2");
        }

        private void InfoRemoteNGTRX_OnElementModified(ByteArraySection section, int index)
        {
            // The NGTRX remote info and config sections are indexed by user, like the other
            // element sections.
            OnUserChanged(index, "RfModelNGTRX");
        }

        private void RemoteNGTRXConfig_OnElementModified(ByteArraySection section, int index)
        {
            OnUserChanged(index, "RfBuzzerNGTRX");
        }

        private void SectorPerArea_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            // Not tied to any user, so no row is notified and ItemChanged is not raised.
            Raise(SectorPerAreaChanged);
        }

        #endregion
    }
}
