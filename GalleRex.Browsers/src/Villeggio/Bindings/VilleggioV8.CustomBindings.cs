/*
 * Exposes raw fields of a VilleggioSetupV8 as typed properties. VilleggioThermostat maps one entry
 * of the thermostat time-slot table, chosen by index, to a selector enum. CalendarProperties maps
 * three flags kept in the CallFlag, SystemFlag and SystemFlag2 sections. Once OnSetupChanged has
 * run, a change to any of those sections raises a property-changed notification for the matching
 * property. It can also compare its flags with, or reset them to, those of a second setup that
 * holds default values.
 */
using System;
using System.Windows.Forms;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;

namespace GalleRex.Browsers.Villeggio.Bindings
{
	internal class VilleggioThermostat : VilleggioBindingItem
	{
		public VilleggioThermostat(VilleggioSetupV8 data, int index)
			: base(data, index)
		{
		}

		public ThermostatSelectorValues TimeSlotValue
		{
			// Casts the byte at Index to the enum, and the setter stores the enum back as a byte,
			// so Index must lie within ThermostatTimeSlots.
			get { return (ThermostatSelectorValues)SetupData.ThermostatTimeSlots[this.Index]; }
			set { SetupData.ThermostatTimeSlots[this.Index] = (byte)value; }
		}
	}

	internal class CalendarProperties : VilleggioBindingItem
	{
		/// <summary>
		/// Stays null when built with the one-argument constructor, so
		/// IsBaseOperationModeCompatible needs an instance constructed with default data.
		/// </summary>
		CalendarProperties _default = null;

		public CalendarProperties(VilleggioSetupV8 data) : this(data, null) { }

		public CalendarProperties(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
			: base(data)
		{
			if (defaultData != null)
			{
				// The wrapper is built without defaults, so it has no _default of its own and the
				// nesting stops at one level.
				this._default = new CalendarProperties(defaultData);
			}
		}

		public override void OnSetupChanged()
		{
			base.OnSetupChanged();

			// Each run adds another handler to every section, and each handler names one property
			// whatever the modified offset or length.
			SetupData.CallFlag.OnSectionModified += new GalleRex.Browsers.Devices.SectionModifiedEventHandler(CallFlag_OnSectionModified);
			SetupData.SystemFlag.OnSectionModified += new GalleRex.Browsers.Devices.SectionModifiedEventHandler(SystemFlag_OnSectionModified);
			SetupData.SystemFlag2.OnSectionModified += new GalleRex.Browsers.Devices.SectionModifiedEventHandler(SystemFlag2_OnSectionModified);
		}

		void SystemFlag2_OnSectionModified(GalleRex.Browsers.Devices.ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("DoNotDisarmMaxSecurity");
		}

		void SystemFlag_OnSectionModified(GalleRex.Browsers.Devices.ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("DisableAutoDaylightSavingTime");
		}

		void CallFlag_OnSectionModified(GalleRex.Browsers.Devices.ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("NoSmsForArmAndDisarmCalendar");
		}

		public override bool IsBaseOperationModeCompatible
		{
			get
			{
				// Returns true only when all three flags equal the defaults, and the first
				// difference returns false.
				if (this.NoSmsForArmAndDisarmCalendar != this._default.NoSmsForArmAndDisarmCalendar) return false;
				if (this.DisableAutoDaylightSavingTime != this._default.DisableAutoDaylightSavingTime) return false;
				if (this.DoNotDisarmMaxSecurity != this._default.DoNotDisarmMaxSecurity) return false;
				return true;
			}
			set
			{
				// Assigning false does nothing, and assigning true copies the three default flags
				// into this setup.
				if (!value) return;
				this.NoSmsForArmAndDisarmCalendar = this._default.NoSmsForArmAndDisarmCalendar;
				this.DisableAutoDaylightSavingTime = this._default.DisableAutoDaylightSavingTime;
				this.DoNotDisarmMaxSecurity = this._default.DoNotDisarmMaxSecurity;
			}
		}

		public bool NoSmsForArmAndDisarmCalendar
		{
			// Each flag is read and written through its section's indexer, keyed by the member of
			// the same name in CallFlag, SystemFlag or SystemFlag2.
			get { return SetupData.CallFlag[CallFlag.NoSmsForArmAndDisarmCalendar]; }
			set { SetupData.CallFlag[CallFlag.NoSmsForArmAndDisarmCalendar] = value; }
		}

		public bool DisableAutoDaylightSavingTime
		{
			get { return SetupData.SystemFlag[SystemFlag.DisableAutoDaylightSavingTime]; }
			set { SetupData.SystemFlag[SystemFlag.DisableAutoDaylightSavingTime] = value; }
		}

		public bool DoNotDisarmMaxSecurity
		{
			get { return SetupData.SystemFlag2[SystemFlag2.DoNotDisarmMaxSecurity]; }
			set { SetupData.SystemFlag2[SystemFlag2.DoNotDisarmMaxSecurity] = value; }
		}
	}
}
