/*
 * A base BindingSource for setup data, which keeps its data source in step with a BrowserModule.
 * Setting Module subscribes to the module's setup and mode events. A setup change hands the new
 * setup to the data source and then refreshes the bindings. A mode change only refreshes them.
 * Subclasses build the data source from Module, so Module has to be set first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    abstract internal class VilleggioBindingSource : BindingSource
    {
        BrowserModule _module;

        protected BrowserModule Module 
        { 
            get { return _module; }
            set 
            {
                _module = value;
                _module.SetupChanged += new EventHandler(module_SetupChanged);
                _module.ModuleModeChanged += VilleggioBindingSource_ModuleModeChanged;
            }
        }

        void VilleggioBindingSource_ModuleModeChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown while refreshing the bound controls is swallowed here, so
                // the mode change still completes.
                ResetBindings(false);
            }
            catch
            {
            }
        }

        void module_SetupChanged(object sender, EventArgs e)
        {
            ((IVilleggioSetupItem)DataSource).Setup = (VilleggioSetupV8)Module.Setup; 
            try
            {
                ResetBindings(false);
            }
            catch
            {
            }
        }

        public VilleggioBindingSource(BrowserModule module)
        {
            // This must come before CreateDataSource, because subclasses read Module.Setup there.
            // The setter also hooks the module's events.
            Module = module;
            DataSource = CreateDataSource();
        }

        abstract protected IVilleggioSetupItem CreateDataSource();

        /// <summary>
        /// A bound property of the current item that tells its change is shown again, as .NET's
        /// bindings do by themselves; Mono's only follow a change of the whole item.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
            // Only a change to a single property of the item at the current position is handled
            // here. Resets, and changes that carry no property descriptor, are handled only by the
            // base.
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex == Position && e.PropertyDescriptor != null)
            {
                foreach (Binding binding in CurrencyManager.Bindings)
                {
                    // Bindings are matched by field name. For example, a change to Name on the
                    // current item rereads every control bound to Name.
                    if (binding.BindingMemberInfo.BindingField == e.PropertyDescriptor.Name)
                        binding.ReadValue();
                }
            }
        }
    }

    class ScenarioSectorButtonControlsSource : VilleggioBindingSource
    {
        public ScenarioSectorButtonControlsSource(BrowserModule module)
            : base(module)
        {
        }

        protected override IVilleggioSetupItem CreateDataSource()
        {
            // The cast requires the module to be a BrowserVilleggio, whose default setup is passed
            // in next to the current one.
            return new ScenarioSectorButtonControls((VilleggioSetupV8)Module.Setup, ((BrowserVilleggio)Module).DefaultSetup);
        }
    }
}
