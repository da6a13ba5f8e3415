/*
 * Lists the panel's optional modules on the status page. StatusModuleList holds one
 * VilleggioStatusModule per PanelModules value, and each row shows a localized name and a present
 * or absent text read from the ModulePresence status section. OnStatusChanged hooks that section,
 * so any change to it refreshes ModulePresence on every row and raises no list event.
 */
using System;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// One row of the module grid: a module the panel may carry, and whether it is there.
    /// </summary>
    internal class VilleggioStatusModule : VilleggioStatusBindingItem
    {
        #region Fields

        private readonly PanelModules _module;

        #endregion

        #region Constructor

        public VilleggioStatusModule(VilleggioSetupV8 setup, VilleggioStatus status, PanelModules module)
            : base(setup, status)
        {
            _module = module;
        }

        #endregion

        #region Properties

        public string Name
        {
            // The resource key is SP_Module followed by the name of the enum value.
            get { return VilleggioLocalization.getInstance().StringManager.GetString("SP_Module" + _module); }
        }

        public string ModulePresence
        {
            // The enum's numeric value is the bit index in ModulePresence: a value of 3 reads bit
            // 3.
            get { return VilleggioLocalization.getInstance().StringManager.GetString(Status.ModulePresence.GetFlag((int)_module) ? "SP_ModulePresent" : "SP_ModuleAbsent"); }
        }

        #endregion
    }

    internal class StatusModulesListBindingSource : VilleggioStatusBindingSource
    {
        #region Constructor

        public StatusModulesListBindingSource(StatusPage page)
            : base(page)
        {
        }

        #endregion

        #region Methods

        protected override IVilleggioStatusItem CreateDataSource()
        {
            return new StatusModuleList((VilleggioSetupV8)Module.Setup, (VilleggioStatus)Page.Status);
        }

        #endregion
    }

    /// <summary>
    /// One row per PanelModules value.
    /// </summary>
    internal class StatusModuleList : VilleggioStatusBinding<VilleggioStatusModule>
    {
        #region Constructor

        public StatusModuleList(VilleggioSetupV8 setup, VilleggioStatus status)
            : base(setup, status)
        {
            // Rows follow the order of Enum.GetValues, which sorts values in ascending order, so
            // the grid lists modules in that order.
            foreach (PanelModules module in Enum.GetValues(typeof(PanelModules)))
                Add(new VilleggioStatusModule(setup, status, module));

            AllowNew = false;
            AllowRemove = false;
        }

        #endregion

        #region Methods

        public override void OnStatusChanged()
        {
            base.OnStatusChanged();

            // No list event follows a module's presence.
            StatusListSupport.Notify(Status.ModulePresence, this, null, "ModulePresence");
        }

        #endregion
    }
}
