/*
 * Lets a combo box show an invalid state. InvalidateText adds a placeholder entry at the end and
 * selects it. While that entry is selected, SelectedIndex reports -1 and selection-change
 * notifications are held back. Picking a real entry or calling ValidateText removes the
 * placeholder and ends the state. Opening the drop-down hides the placeholder and closing it
 * restores it, so the list never offers it. SelectedData and FindDataIndex map between entries and
 * their StringItem data.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace GalleRex.Localization.Controls {
    public class ExtendedComboBox : ComboBox, INotifyPropertyChanged {
        public ExtendedComboBox()
            : base() {
            this.invalidated = false;
            this.invalidItemPresent = false;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler SelectedDataChanged;

        public virtual object SelectedData {
            get {
                StringItem item = SelectedItem as StringItem;

                if(item == null) {
                    return null;
                }

                return item.Data;
            }

            // Null clears the selection. Otherwise the first StringItem whose Data equals the
            // value is selected, and if none matches, the selection stays as it was.
            set {
                if(value == null) {
                    SelectedItem = null;
                    return;
                }

                foreach(object obj in Items) {
                    StringItem item = obj as StringItem;

                    if(item != null && value.Equals(item.Data)) {
                        SelectedItem = obj;
                        break;
                    }
                }
            }
        }

        public virtual int FindDataIndex(object data) {
            if(data == null) {
                throw new ArgumentNullException("Il dato da cercare nella combo box non può essere null");
            }

            // Stays -1 when no StringItem matches.
            int i = -1;

            for(int j = 0; j < Items.Count; j++) {
                StringItem item = Items[j] as StringItem;

                if(item != null && data.Equals(item.Data)) {
                    i = j;
                    break;
                }
            }

            return i;
        }

        public override int SelectedIndex {
            get {
                // The placeholder is always the last entry, so when it is selected callers see -1,
                // as if nothing were selected.
                if(this.invalidated && this.invalidItemPresent && base.SelectedIndex == Items.Count - 1) {
                    return -1;
                }

                return base.SelectedIndex;
            }
        }

        public void InvalidateText() {
            if(!this.invalidated) {
                this.invalidated = true;
                Items.Add("????????????????");
                this.invalidItemPresent = true;
                // Because invalidated is already true, the selection change raised here is treated
                // as internal and no notification fires.
                SelectedIndex = Items.Count - 1;
            }
        }

        public void ValidateText() {
            if(this.invalidated) {
                // This runs while still invalidated, so clearing the selection raises no events.
                // The placeholder is removed only afterwards.
                SelectedIndex = -1;

                if(this.invalidItemPresent) {
                    Items.RemoveAt(Items.Count - 1);
                    this.invalidItemPresent = false;
                }

                this.invalidated = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e) {
            // A real entry picked while invalidated ends the state. The placeholder selected by
            // InvalidateText reads as -1 here, so it is kept.
            if(this.invalidated && SelectedIndex >= 0)
            {
                if(this.invalidItemPresent) {
                    Items.RemoveAt(Items.Count - 1);
                    this.invalidItemPresent = false;
                }

                this.invalidated = false;
            }

            // While invalidated, neither PropertyChanged, SelectedDataChanged nor SelectedIndexChanged is raised.
            if(!this.invalidated) {
                if(this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SelectedData"));
                }
                if(this.SelectedDataChanged != null)
                {
                    this.SelectedDataChanged(this, e);
                }
                base.OnSelectedIndexChanged(e);
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            // Removed before the list opens so the user cannot choose the placeholder.
            if(this.invalidItemPresent) {
                Items.RemoveAt(Items.Count - 1);
                this.invalidItemPresent = false;
            }

            base.OnDropDown(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);

            if(this.invalidated) {
                Items.Add("????????????????");
                this.invalidItemPresent = true;

                // Reselects the placeholder only when the list closed with nothing selected.
                if(SelectedIndex < 0) {
                    SelectedIndex = Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// invalidated marks the state. invalidItemPresent tracks whether the placeholder is
        /// currently in Items, because it is taken out while the list is dropped down.
        /// </summary>
        private bool invalidated;
        private bool invalidItemPresent;
    }
}
