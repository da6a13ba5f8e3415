/*
 * Exposes a device setup's equation settings as bindable properties: eight byte modes read and
 * written straight from EquationMode, and for each equation a 16-flag array built from, and
 * written back into, the first 16 LogicFunction elements. An optional second instance wraps a
 * default setup, so IsBaseOperationModeCompatible can compare every mode and flag against it or
 * copy them over. OnSetupChanged subscribes to element changes in both sections, and those
 * handlers turn any change into property-change names and EquationModeChanged. The
 * EquationNModeEnabled getters count flagged functions through EquationModeEnabled and set a mode
 * to 0 when the count is too low.
 */
namespace GalleRex.Browsers.Villeggio.Bindings
{
    using GalleRex.Browsers.Devices;
    using GalleRex.Browsers.Devices.ByteArraySections;
    using System;

    /// <summary>
    /// Binds eight equation modes (EquationMode[0..7]) and, per equation, one flag on each of the
    /// first 16 LogicFunction elements.
    /// </summary>
    class EquationLogicModeProperties : VilleggioBindingItem
    {
		#region [Fields]
		/// <summary>
		/// Backing delegate for EquationModeChanged. It is null while no handler is attached, which
		/// is why both places that raise it check for null first.
		/// </summary>
		private EventHandler ehEquationModeChanged;

		/// <summary>
		/// Holds the factory setup to compare against; it stays null unless the constructor
		/// received default data.
		/// </summary>
		private EquationLogicModeProperties _default;
		#endregion

		#region [Events]
		/// <summary>
		/// The accessors combine and remove handlers on ehEquationModeChanged by hand, so this
		/// class can raise the event from OnSetupChanged and from EquationMode_OnElementModified.
		/// </summary>
		public event EventHandler EquationModeChanged
		{
			add { ehEquationModeChanged += value; }
			remove { ehEquationModeChanged -= value; }
		}
		#endregion

		/// <summary>
		/// Passes null as the default, so an instance built this way has no _default to compare
		/// against or copy from.
		/// </summary>
		public EquationLogicModeProperties(VilleggioSetupV8 data)
            : this(data,null)
        {
        }
        /// <summary>
        /// The default copy uses the one-argument constructor, so it never holds a default of its
        /// own.
        /// </summary>
        public EquationLogicModeProperties(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data)
        {
            // A null defaultData is allowed and simply skips building the default copy.
            if (defaultData != null)
            {
                // The default setup is wrapped in the same binding class, so comparisons and
                // copies read both sides through the same property-to-index mapping.
                _default = new EquationLogicModeProperties(defaultData);
            }
        }

        /// <summary>
        /// Handlers are hooked only after the base class has processed the new setup.
        /// EquationModeChanged is raised last so listeners read the new data.
        /// </summary>
        public override void OnSetupChanged()
        {
            base.OnSetupChanged();
            // Both subscriptions go to the sections of the current SetupData. The cast to
            // IndexedSection<byte[]> gives access to the OnElementModified event used for
            // LogicFunction.
            SetupData.EquationMode.OnElementModified += new IndexedElementModifiedEventHandler(EquationMode_OnElementModified);
            ((IndexedSection<byte[]>)SetupData.LogicFunction).OnElementModified += new IndexedElementModifiedEventHandler(LogicFunction_OnElementModified);

            // The null check matters because invoking a delegate with no handlers attached would
            // throw a NullReferenceException.
            if (ehEquationModeChanged != null)
                ehEquationModeChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Mode compatibility with the given default setup ( it does not change defalut values )
        /// </summary>
        public override Boolean IsBaseOperationModeCompatible
        {
            // Both getter and setter read _default, so they need an instance built with default
            // data.
            get
            {
                // All eight modes must match before any flag is compared. The first mismatch
                // returns false.
                if (this.Equation1Mode != _default.Equation1Mode)
                {
                    // The remaining else-if branches test Equation2Mode through Equation8Mode in
                    // order. Only the first mismatch found is acted on.
                    return false;
                }
                else if (this.Equation2Mode != _default.Equation2Mode)
                {
                    return false;
                }
                else if (this.Equation3Mode != _default.Equation3Mode)
                {
                    return false;
                }
                else if (this.Equation4Mode != _default.Equation4Mode)
                {
                    return false;
                }
                else if (this.Equation5Mode != _default.Equation5Mode)
                {
                    return false;
                }
                else if (this.Equation6Mode != _default.Equation6Mode)
                {
                    return false;
                }
                else if (this.Equation7Mode != _default.Equation7Mode)
                {
                    return false;
                }
                else if (this.Equation8Mode != _default.Equation8Mode)
                {
                    return false;
                }
                else
                {
                    // Each loop covers the 16 flags of one equation; the default array is indexed
                    // the same way.
                    for (int j = 0; j < this.Equation1FunctionLogic.Length; j++)
                    {
                        if (this.Equation1FunctionLogic[j] != _default.Equation1FunctionLogic[j])
                        {
                            return false;
                        }
                    }
                    for (int j = 0; j < this.Equation2FunctionLogic.Length; j++)
                    {
                        if (this.Equation2FunctionLogic[j] != _default.Equation2FunctionLogic[j])
                        {
                            return false;
                        }
                    }
                    for (int j = 0; j < this.Equation3FunctionLogic.Length; j++)
                    {
                        if (this.Equation3FunctionLogic[j] != _default.Equation3FunctionLogic[j])
                        {
                            return false;
                        }
                    }
                    for (int j = 0; j < this.Equation4FunctionLogic.Length; j++)
                    {
                        if (this.Equation4FunctionLogic[j] != _default.Equation4FunctionLogic[j])
                        {
                            return false;
                        }
                    }
                    for (int j = 0; j < this.Equation5FunctionLogic.Length; j++)
                    {
                        if (this.Equation5FunctionLogic[j] != _default.Equation5FunctionLogic[j])
                        {
                            return false;
                        }
                    }
                    for (int j = 0; j < this.Equation6FunctionLogic.Length; j++)
                    {
                        if (this.Equation6FunctionLogic[j] != _default.Equation6FunctionLogic[j])
                        {
                            return false;
                        }
                    }
                    for (int j = 0; j < this.Equation7FunctionLogic.Length; j++)
                    {
                        if (this.Equation7FunctionLogic[j] != _default.Equation7FunctionLogic[j])
                        {
                            return false;
                        }
                    }
                    for (int j = 0; j < this.Equation8FunctionLogic.Length; j++)
                    {
                        if (this.Equation8FunctionLogic[j] != _default.Equation8FunctionLogic[j])
                        {
                            return false;
                        }
                    }
                    // Reached only when all 8 modes and all 8 × 16 = 128 flags equal the
                    // default's.
                    return true;
                }
            }
            set
            {
                // Assigning false leaves the setup untouched. Only true restores the defaults.
                if ( value == true )
                {
                    // Modes are copied before the flag arrays, one equation at a time.
                    this.Equation1Mode = _default.Equation1Mode;
                    // Each line goes through the ModeN setter, so the byte is written into
                    // EquationMode of this instance's setup.
                    this.Equation2Mode = _default.Equation2Mode;
                    this.Equation3Mode = _default.Equation3Mode;
                    this.Equation4Mode = _default.Equation4Mode;
                    this.Equation5Mode = _default.Equation5Mode;
                    this.Equation6Mode = _default.Equation6Mode;
                    this.Equation7Mode = _default.Equation7Mode;
                    this.Equation8Mode = _default.Equation8Mode;
                    // Each getter on _default builds a fresh array, so nothing is shared with the
                    // default setup.
                    this.Equation1FunctionLogic = _default.Equation1FunctionLogic;
                    // Every assignment runs that property's setter, which writes all 16 flags back
                    // into LogicFunction one element at a time.
                    this.Equation2FunctionLogic = _default.Equation2FunctionLogic;
                    this.Equation3FunctionLogic = _default.Equation3FunctionLogic;
                    this.Equation4FunctionLogic = _default.Equation4FunctionLogic;
                    this.Equation5FunctionLogic = _default.Equation5FunctionLogic;
                    this.Equation6FunctionLogic = _default.Equation6FunctionLogic;
                    this.Equation7FunctionLogic = _default.Equation7FunctionLogic;
                    this.Equation8FunctionLogic = _default.Equation8FunctionLogic;
                }
            }
        }

        /// <summary>
        /// The getter returns a new 16-element array on every read. Editing it changes nothing
        /// until it is assigned back.
        /// </summary>
        public Boolean[] Equation1FunctionLogic
        {
            get
            {
                // The size is fixed at 16 whatever the setup holds, so only LogicFunction[0] to
                // LogicFunction[15] are read.
                Boolean[] result = new Boolean[16];
                for (int j = 0; j < result.Length; j++)
                {
                    // Element j is the flag of LogicFunction[j] for this equation.
                    result[j] = ( this.SetupData.LogicFunction[j].GetLogicEqFlag(LogicEquation.Equation1) );
                }
                return result;
            }
            // A null array throws a NullReferenceException at value.Length before anything is
            // written.
            set
            {
                // Writes as many elements as the array holds; a shorter array leaves the remaining
                // functions unchanged.
                for (int j = 0; j < value.Length; j++)
                {
                    // The same j selects both the array element and the LogicFunction element, so
                    // value[3] sets the Equation1 flag of LogicFunction[3].
                    this.SetupData.LogicFunction[j].SetLogicEqFlag(LogicEquation.Equation1,value[j]);
                }
            }
        }
        /// <summary>
        /// Same shape as Equation1FunctionLogic. Only the LogicEquation value passed to
        /// GetLogicEqFlag and SetLogicEqFlag changes, here Equation2.
        /// </summary>
        public Boolean[] Equation2FunctionLogic
        {
            get
            {
                Boolean[] result = new Boolean[16];
                for (int j = 0; j < result.Length; j++)
                {
                    result[j] = (this.SetupData.LogicFunction[j].GetLogicEqFlag(LogicEquation.Equation2));
                }
                return result;
            }
            set
            {
                for (int j = 0; j < value.Length; j++)
                {
                    this.SetupData.LogicFunction[j].SetLogicEqFlag(LogicEquation.Equation2, value[j]);
                }
            }
        }
        /// <summary>
        /// Reads and writes the Equation3 flag of LogicFunction[0..15].
        /// </summary>
        public Boolean[] Equation3FunctionLogic
        {
            get
            {
                Boolean[] result = new Boolean[16];
                for (int j = 0; j < result.Length; j++)
                {
                    result[j] = (this.SetupData.LogicFunction[j].GetLogicEqFlag(LogicEquation.Equation3));
                }
                return result;
            }
            set
            {
                for (int j = 0; j < value.Length; j++)
                {
                    this.SetupData.LogicFunction[j].SetLogicEqFlag(LogicEquation.Equation3, value[j]);
                }
            }
        }
        /// <summary>
        /// Reads and writes the Equation4 flag of LogicFunction[0..15].
        /// </summary>
        public Boolean[] Equation4FunctionLogic
        {
            get
            {
                Boolean[] result = new Boolean[16];
                for (int j = 0; j < result.Length; j++)
                {
                    result[j] = (this.SetupData.LogicFunction[j].GetLogicEqFlag(LogicEquation.Equation4));
                }
                return result;
            }
            set
            {
                for (int j = 0; j < value.Length; j++)
                {
                    this.SetupData.LogicFunction[j].SetLogicEqFlag(LogicEquation.Equation4, value[j]);
                }
            }
        }
        /// <summary>
        /// Reads and writes the Equation5 flag of LogicFunction[0..15].
        /// </summary>
        public Boolean[] Equation5FunctionLogic
        {
            get
            {
                Boolean[] result = new Boolean[16];
                for (int j = 0; j < result.Length; j++)
                {
                    result[j] = (this.SetupData.LogicFunction[j].GetLogicEqFlag(LogicEquation.Equation5));
                }
                return result;
            }
            set
            {
                for (int j = 0; j < value.Length; j++)
                {
                    this.SetupData.LogicFunction[j].SetLogicEqFlag(LogicEquation.Equation5, value[j]);
                }
            }
        }
        /// <summary>
        /// Reads and writes the Equation6 flag of LogicFunction[0..15].
        /// </summary>
        public Boolean[] Equation6FunctionLogic
        {
            get
            {
                Boolean[] result = new Boolean[16];
                for (int j = 0; j < result.Length; j++)
                {
                    result[j] = (this.SetupData.LogicFunction[j].GetLogicEqFlag(LogicEquation.Equation6));
                }
                return result;
            }
            set
            {
                for (int j = 0; j < value.Length; j++)
                {
                    this.SetupData.LogicFunction[j].SetLogicEqFlag(LogicEquation.Equation6, value[j]);
                }
            }
        }
        /// <summary>
        /// Reads and writes the Equation7 flag of LogicFunction[0..15].
        /// </summary>
        public Boolean[] Equation7FunctionLogic
        {
            get
            {
                Boolean[] result = new Boolean[16];
                for (int j = 0; j < result.Length; j++)
                {
                    result[j] = (this.SetupData.LogicFunction[j].GetLogicEqFlag(LogicEquation.Equation7));
                }
                return result;
            }
            set
            {
                for (int j = 0; j < value.Length; j++)
                {
                    this.SetupData.LogicFunction[j].SetLogicEqFlag(LogicEquation.Equation7, value[j]);
                }
            }
        }
        /// <summary>
        /// Reads and writes the Equation8 flag of LogicFunction[0..15].
        /// </summary>
        public Boolean[] Equation8FunctionLogic
        {
            get
            {
                Boolean[] result = new Boolean[16];
                for (int j = 0; j < result.Length; j++)
                {
                    result[j] = (this.SetupData.LogicFunction[j].GetLogicEqFlag(LogicEquation.Equation8));
                }
                return result;
            }
            set
            {
                for (int j = 0; j < value.Length; j++)
                {
                    this.SetupData.LogicFunction[j].SetLogicEqFlag(LogicEquation.Equation8, value[j]);
                }
            }
        }

		/// <summary>
		/// Reading this has a side effect: when the equation is not enabled, its mode is written
		/// back as 0.
		/// </summary>
		public Boolean Equation1ModeEnabled
		{
			get
			{
				// The flags come from a freshly built Equation1FunctionLogic array, so the result
				// reflects LogicFunction as it is at the moment of reading.
				Boolean enabled = EquationModeEnabled(this.Equation1FunctionLogic);
				if (!enabled)
				{
					// When the equation is enabled the stored mode is left as it is. Only the
					// disabled case writes to EquationMode[0].
					this.Equation1Mode = 0;
				}

				return enabled;
			}
		}
		/// <summary>
		/// Same steps as Equation1ModeEnabled, using Equation2FunctionLogic and writing
		/// Equation2Mode, which is EquationMode[1].
		/// </summary>
		public Boolean Equation2ModeEnabled
		{
			get
			{
				Boolean enabled = EquationModeEnabled(this.Equation2FunctionLogic);
				if(!enabled)
				{
					this.Equation2Mode = 0;
				}

				return enabled;
			}
		}
		/// <summary>
		/// Checks the Equation3 flags and writes EquationMode[2] as 0 when the equation is not
		/// enabled.
		/// </summary>
		public Boolean Equation3ModeEnabled
		{
			get
			{
				Boolean enabled = EquationModeEnabled(this.Equation3FunctionLogic);
				if (!enabled)
				{
					this.Equation3Mode = 0;
				}

				return enabled;
			}
		}
		/// <summary>
		/// Checks the Equation4 flags and writes EquationMode[3] as 0 when the equation is not
		/// enabled.
		/// </summary>
		public Boolean Equation4ModeEnabled
		{
			get
			{
				Boolean enabled = EquationModeEnabled(this.Equation4FunctionLogic);
				if (!enabled)
				{
					this.Equation4Mode = 0;
				}

				return enabled;
			}
		}
		/// <summary>
		/// Checks the Equation5 flags and writes EquationMode[4] as 0 when the equation is not
		/// enabled.
		/// </summary>
		public Boolean Equation5ModeEnabled
		{
			get
			{
				Boolean enabled = EquationModeEnabled(this.Equation5FunctionLogic);
				if (!enabled)
				{
					this.Equation5Mode = 0;
				}

				return enabled;
			}
		}
		/// <summary>
		/// Checks the Equation6 flags and writes EquationMode[5] as 0 when the equation is not
		/// enabled.
		/// </summary>
		public Boolean Equation6ModeEnabled
		{
			get
			{
				Boolean enabled = EquationModeEnabled(this.Equation6FunctionLogic);
				if (!enabled)
				{
					this.Equation6Mode = 0;
				}

				return enabled;
			}
		}
		/// <summary>
		/// Checks the Equation7 flags and writes EquationMode[6] as 0 when the equation is not
		/// enabled.
		/// </summary>
		public Boolean Equation7ModeEnabled
		{
			get
			{
				Boolean enabled = EquationModeEnabled(this.Equation7FunctionLogic);
				if (!enabled)
				{
					this.Equation7Mode = 0;
				}

				return enabled;
			}
		}
		/// <summary>
		/// Checks the Equation8 flags and writes EquationMode[7] as 0 when the equation is not
		/// enabled.
		/// </summary>
		public Boolean Equation8ModeEnabled
		{
			get
			{
				Boolean enabled = EquationModeEnabled(this.Equation8FunctionLogic);
				if (!enabled)
				{
					this.Equation8Mode = 0;
				}

				return enabled;
			}
		}

        /// <summary>
        /// Equation N maps to EquationMode[N - 1], so Equation1 uses index 0 and Equation8 uses
        /// index 7.
        /// </summary>
        public Byte Equation1Mode
        {
            get
            {
                // Returns the stored byte as it is. Nothing here checks or limits its value.
                return this.SetupData.EquationMode[0];
            }
            set
            {
                // Any byte from 0 to 255 is accepted and written straight into the setup.
                this.SetupData.EquationMode[0] = value;
           }
        }
        public Byte Equation2Mode
        {
            get
            {
                // Equation2 uses index 1. The remaining properties continue up to Equation8Mode at
                // index 7.
                return this.SetupData.EquationMode[1];
            }
            set
            {
                this.SetupData.EquationMode[1] = value;
            }
        }
        public Byte Equation3Mode
        {
            get
            {
                return this.SetupData.EquationMode[2];
            }
            set
            {
                this.SetupData.EquationMode[2] = value;
            }
        }
        public Byte Equation4Mode
        {
            get
            {
                return this.SetupData.EquationMode[3];
            }
            set
            {
                this.SetupData.EquationMode[3] = value;
            }
        }
        public Byte Equation5Mode
        {
            get
            {
                return this.SetupData.EquationMode[4];
            }
            set
            {
                this.SetupData.EquationMode[4] = value;
            }
        }
        public Byte Equation6Mode
        {
            get
            {
                return this.SetupData.EquationMode[5];
            }
            set
            {
                this.SetupData.EquationMode[5] = value;
            }
        }
        public Byte Equation7Mode
        {
            get
            {
                return this.SetupData.EquationMode[6];
            }
            set
            {
                this.SetupData.EquationMode[6] = value;
            }
        }
        public Byte Equation8Mode
        {
            get
            {
                return this.SetupData.EquationMode[7];
            }
            set
            {
                this.SetupData.EquationMode[7] = value;
            }
        }
 
        /// <summary>
        /// Counts flagged functions whose FunctionId is not 1. Functions with FunctionId 1 never
        /// count.
        /// </summary>
        private Boolean EquationModeEnabled(Boolean[] func)
        {
            // Counts only flagged functions whose FunctionId is not 1.
            int count_temporized = 0;
            // The callers pass 16-element arrays, so i runs from 0 to 15 and lines up with the
            // LogicFunction index.
            for (int i = 0; i < func.Length; i++)
            {
                if (func[i])
                {
                    // FunctionId is read from the same element whose flag sits at func[i], so the
                    // flag and the id describe one function.
                    if (this.SetupData.LogicFunction[i].FunctionId != 1)
                    {
                        count_temporized++;
                    }
                }
            }
            // More than one is required. Example: three flagged functions, one of them with
            // FunctionId 1, give a count of 2, which is enabled. Two flagged, one with FunctionId
            // 1, give 1, which is not. No flags give 0.
            if (count_temporized > 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The modified index is ignored. Every mode and enabled name is raised, then
        /// EquationModeChanged.
        /// </summary>
        private void EquationMode_OnElementModified(ByteArraySection section, int index)
        {
            // All sixteen names are raised whatever index changed, so a binding to any single
            // equation refreshes after any EquationMode write.
            this.OnNotifyPropertyChanged("Equation1Mode");
            this.OnNotifyPropertyChanged("Equation2Mode");
            this.OnNotifyPropertyChanged("Equation3Mode");
            this.OnNotifyPropertyChanged("Equation4Mode");
            this.OnNotifyPropertyChanged("Equation5Mode");
            this.OnNotifyPropertyChanged("Equation6Mode");
            this.OnNotifyPropertyChanged("Equation7Mode");
            this.OnNotifyPropertyChanged("Equation8Mode");
            // The ModeEnabled names come after all eight Mode names.
            // LogicFunction_OnElementModified does not raise them.
            this.OnNotifyPropertyChanged("Equation1ModeEnabled");
            this.OnNotifyPropertyChanged("Equation2ModeEnabled");
            this.OnNotifyPropertyChanged("Equation3ModeEnabled");
            this.OnNotifyPropertyChanged("Equation4ModeEnabled");
            this.OnNotifyPropertyChanged("Equation5ModeEnabled");
            this.OnNotifyPropertyChanged("Equation6ModeEnabled");
            this.OnNotifyPropertyChanged("Equation7ModeEnabled");
            this.OnNotifyPropertyChanged("Equation8ModeEnabled");

			// Raised only after every property name above, so handlers run after the property
			// notifications are sent.
			if (ehEquationModeChanged != null)
				ehEquationModeChanged(this, EventArgs.Empty);
		}
        /// <summary>
        /// Any element change raises all eight FunctionLogic names, since one LogicFunction element
        /// carries a flag for every equation.
        /// </summary>
        private void LogicFunction_OnElementModified(ByteArraySection section, int index)
        {
            // Only the eight FunctionLogic names are raised here. Neither the ModeEnabled names
            // nor EquationModeChanged are raised by a LogicFunction change.
            this.OnNotifyPropertyChanged("Equation1FunctionLogic");
            this.OnNotifyPropertyChanged("Equation2FunctionLogic");
            this.OnNotifyPropertyChanged("Equation3FunctionLogic");
            this.OnNotifyPropertyChanged("Equation4FunctionLogic");
            this.OnNotifyPropertyChanged("Equation5FunctionLogic");
            this.OnNotifyPropertyChanged("Equation6FunctionLogic");
            this.OnNotifyPropertyChanged("Equation7FunctionLogic");
            this.OnNotifyPropertyChanged("Equation8FunctionLogic");
        }

    }
}
