/*
 * Builds the rows of a dialer event table from the setup, one VilleggioDialer per event index, and
 * keeps the rows in step with the setup. The constructor leaves out some indexes depending on the
 * panel model and sorts each row into a basic list, an advanced list, or both.
 * IsAdvancedOperationMode swaps which of those lists is shown. After OnSetupChanged subscribes to
 * the dialer and call flag sections, each section change tells the affected rows which properties
 * to re-read and then raises DialerListChanged.
 */
using System;
using System.Collections.Generic;

using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    class DialerList : VilleggioBinding<VilleggioDialer>
    {
        /// <summary>
        /// Event indexes that go only into the advanced list, so base mode does not show them.
        /// </summary>
        public static readonly List<int> EventsAdvancedOnlyIndex = new List<int>
		{
			131, 134, 135, 136, 137,
			158, 159,
			160, 161,
			183, 184,
			198,
			205, 206, 207, 208, 209,
			210, 211, 212, 213, 214, 215, 216, 217, 218, 219
		};

        /// <summary>
        /// Model given to the constructor; it chooses which indexes are skipped and how the
        /// first-bank handlers find the rows to refresh.
        /// </summary>
        private VilleggioVersion _villeggioVersion = VilleggioVersion.Domo;

        /// <summary>
        /// Rows shown in base mode. Every row in this list is also in _advancedDialer, so both
        /// lists hold the same instances.
        /// </summary>
        List<VilleggioDialer> _basicDialer = new List<VilleggioDialer>();
        /// <summary>
        /// Every row the constructor builds, in index order. The handlers use Items or this[i] and
        /// so only reach the rows currently shown, while the compatibility checks and
        /// OnSetupChanged use this list to reach hidden rows too.
        /// </summary>
        List<VilleggioDialer> _advancedDialer = new List<VilleggioDialer>();

        /// <summary>
        /// At the end the list holds every built row, the same contents as the advanced list, until
        /// IsAdvancedOperationMode is set.
        /// </summary>
        public DialerList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, VilleggioVersion villeggioVersion) : base(data)
		{
            _villeggioVersion = villeggioVersion;
            // Walks event indexes 0 to 220. The list position of an event equals its index only
            // when no earlier index was skipped; the handlers below find rows by event index.
            for (int i = 0; i < 221; i++)
            {
                // On Compact and CompactNGTRX, skips indexes 32 to 63 and 96 to 127: the second
                // test is i - 64 in [32, 64), that is i in [96, 128). With that gap, event 64
                // lands at list position 32.
                if ((_villeggioVersion == VilleggioVersion.Compact || _villeggioVersion == VilleggioVersion.CompactNGTRX) &&
                    ((i >= 32 && i < 64) || ((i-64) >= 32 && (i-64) < 64)))
                {
                    continue;
                }
                // Compact also leaves out 213 to 219; CompactNGTRX keeps them.
                if ((_villeggioVersion == VilleggioVersion.Compact) && (i >= 213 && i <= 219))
                {
                    continue;
                }
                // Skipped on every model, so a row for 199, 200, 201, 203 or 204 never exists, and
                // a Notify call for one of them matches nothing.
                if (i == 199 || i == 200 || i == 201 || i == 203 || i == 204)
                {
                    continue;
                }
                VilleggioDialer dialer = new VilleggioDialer(data, defaultData, i);
                // Advanced-only indexes go into the advanced list alone; all other rows go into
                // both lists.
                if (!EventsAdvancedOnlyIndex.Contains(i))
                    _basicDialer.Add(dialer);
                _advancedDialer.Add(dialer);
                this.Add(dialer);
            }
            // The rows are fixed by the event indexes, so the list cannot be grown or shrunk.
            AllowNew = false;
            AllowRemove = false;
        }

        /// <summary>
        /// Setter only. It rebuilds the shown rows from one of the two stored lists, so switching
        /// back and forth reuses the same row objects and keeps their state.
        /// </summary>
        public bool IsAdvancedOperationMode
        {
            set
            {
                // Fills Items directly instead of going through Add.
                this.Items.Clear();
                if (value == true)
                {
                    foreach (VilleggioDialer listening in _advancedDialer)
                        this.Items.Add(listening);
                }
                else
                {
                    foreach (VilleggioDialer listening in _basicDialer)
                        this.Items.Add(listening);

                }
            }
        }

        /// <summary>
        /// Checks and sets every built row, including rows hidden in base mode.
        /// </summary>
        public override bool IsBaseOperationModeCompatible
        {
            get
            {
                // Returns false at the first row that is not compatible; true only if every row
                // is.
                for (int i = 0; i < _advancedDialer.Count; i++)
                {
                    if (!_advancedDialer[i].IsBaseOperationModeCompatible)
                        return false;
                }
                return true;
            }
            set
            {
                // Setting false does nothing. Setting true marks each incompatible row compatible
                // and leaves rows that already are as they are.
                if (!value) return;
                for (int i = 0; i < _advancedDialer.Count; i++)
                {
                    if (!_advancedDialer[i].IsBaseOperationModeCompatible)
                        _advancedDialer[i].IsBaseOperationModeCompatible = true;
                }

            }
        }

        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            // Each handler below refreshes the row properties that its section stores and then
            // raises DialerListChanged.
            SetupData.DigitalDialerEvent.OnElementModified +=new IndexedElementModifiedEventHandler(DigitalDialerEvent_OnElementModified);
            SetupData.CallFlag.OnSectionModified +=new SectionModifiedEventHandler(CallFlag_OnSectionModified);
            SetupData.PhoneDialerEvent.OnElementModified += new IndexedElementModifiedEventHandler(PhoneDialerEvent_OnElementModified);
            SetupData.DigitalDialerEvent2.OnElementModified += new IndexedElementModifiedEventHandler(DigitalDialerEvent2_OnElementModified);
            SetupData.PhoneDialerEvent2.OnElementModified += new IndexedElementModifiedEventHandler(PhoneDialerEvent2_OnElementModified);
            // The rows base mode hides take the setup too.
            foreach (VilleggioDialer dialer in _advancedDialer)
                dialer.Setup = Setup;
        }

        /// <summary>
        /// Tells the row of the event, where the list shows it, that the properties changed: a
        /// row's position is not its event index once an earlier index is left out.
        /// </summary>
        private void Notify(int eventIndex, params string[] properties)
        {
            foreach (VilleggioDialer dialer in Items)
            {
                if (dialer.Index == eventIndex)
                {
                    foreach (string property in properties)
                        dialer.OnNotifyPropertyChanged(property);
                }
            }
        }

        /// <summary>
        /// Handles changes in the second phone bank: element index + 205 is the event, so element 9
        /// goes to event 214. If the model left that event out, Notify finds no row.
        /// </summary>
        void PhoneDialerEvent2_OnElementModified(ByteArraySection section, int index)
        {
            // Second-bank element 5 is event 210, on every model.
            Notify(index + 210 - 5, "PhoneNumberBitmap", "Message");
            if (OnDialerListChanged != null)
                OnDialerListChanged(this, EventArgs.Empty);
        }

        void DigitalDialerEvent2_OnElementModified(ByteArraySection section, int index)
        {
            // Uses the same element-to-event mapping as the second phone bank.
            Notify(index + 210 - 5, "Type", "Canal", "FastFormatCanal");
            if (OnDialerListChanged != null)
                OnDialerListChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles changes in the first phone bank, which holds the number bitmap and message of
        /// each event.
        /// </summary>
        void PhoneDialerEvent_OnElementModified(ByteArraySection section, int index)
        {
            if ((_villeggioVersion == VilleggioVersion.Compact) || (_villeggioVersion == VilleggioVersion.CompactNGTRX))
            {
                // On the Compact models every shown row is refreshed, whatever the index.
                for (int i=0;i<this.Count;i++)
                {
                    this[i].OnNotifyPropertyChanged("PhoneNumberBitmap");
                    this[i].OnNotifyPropertyChanged("Message");
                }
            }
            else
            {
                // From element 199 on, the rows of events 199 to 205 are refreshed together.
                if (index >= 199)
                {
                    // Of events 199 to 205, only 202 and 205 have rows, so only those two are
                    // refreshed.
                    for (int i = 199; i <= 205; i++)
                    {
                        Notify(i, "PhoneNumberBitmap", "Message");
                    }
                }
                else
                {
                    Notify(index, "PhoneNumberBitmap", "Message");
                }
            }
            if (OnDialerListChanged != null)
                OnDialerListChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Whatever range of the call flag section changed, every shown row re-reads its type and
        /// channel properties.
        /// </summary>
        private void CallFlag_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            for (int i = 0; i < this.Count; i++)
            {
                this[i].OnNotifyPropertyChanged("Type");
                this[i].OnNotifyPropertyChanged("Canal");
                this[i].OnNotifyPropertyChanged("FastFormatCanal");
            }
            if (OnDialerListChanged != null)
                OnDialerListChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the first digital bank with the same model split as the phone handler, but
        /// refreshes Type, Canal and FastFormatCanal instead.
        /// </summary>
        private void DigitalDialerEvent_OnElementModified(ByteArraySection section, int index)
        {
            switch (_villeggioVersion)
            {
                case VilleggioVersion.Compact:
                case VilleggioVersion.CompactNGTRX:
                    for (int i = 0; i < this.Count; i++)
                    {
                        this[i].OnNotifyPropertyChanged("Type");
                        this[i].OnNotifyPropertyChanged("Canal");
                        this[i].OnNotifyPropertyChanged("FastFormatCanal");
                    }
                    break;
                default:
                    {
                        if (index >= 199)
                        {
                            for (int i = 199; i <= 205; i++)
                            {
                                Notify(i, "Type", "Canal", "FastFormatCanal");
                            }
                        }
                        else
                        {
                            Notify(index, "Type", "Canal", "FastFormatCanal");
                        }
                        break;
                    }
            }

            if (OnDialerListChanged != null)
                OnDialerListChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Public face of the private event below; adding and removing a handler go straight
        /// through to it.
        /// </summary>
        public event EventHandler DialerListChanged
        {
            add { OnDialerListChanged += value; }
            remove { OnDialerListChanged -= value; }
        } 
        /// <summary>
        /// Raised once by each section handler, after the matching rows have been notified.
        /// </summary>
        private event EventHandler OnDialerListChanged;
    }
}
