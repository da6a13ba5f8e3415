using System;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// One row of the module grid: a module the panel may carry, and whether it is there.
    /// </summary>
    internal class VilleggioStatusModule : VilleggioStatusBindingItem
    {
        private readonly PanelModules _module;

        public VilleggioStatusModule(VilleggioSetupV8 setup, VilleggioStatus status, PanelModules module)
            : base(setup, status)
        {
            _module = module;
        }

        public string Name
        {
            get { return VilleggioLocalization.getInstance().StringManager.GetString("SP_Module" + _module); }
        }

        public string ModulePresence
        {
            get { return VilleggioLocalization.getInstance().StringManager.GetString(Status.ModulePresence.GetFlag((int)_module) ? "SP_ModulePresent" : "SP_ModuleAbsent"); }
        }
    }

    internal class StatusModulesListBindingSource : VilleggioStatusBindingSource
    {
        public StatusModulesListBindingSource(StatusPage page)
            : base(page)
        {
        }

        protected override IVilleggioStatusItem CreateDataSource()
        {
            return new StatusModuleList((VilleggioSetupV8)Module.Setup, (VilleggioStatus)Page.Status);
        }
    }

    /// <summary>
    /// One row per PanelModules value.
    /// </summary>
    internal class StatusModuleList : VilleggioStatusBinding<VilleggioStatusModule>
    {
        public StatusModuleList(VilleggioSetupV8 setup, VilleggioStatus status)
            : base(setup, status)
        {
            foreach (PanelModules module in Enum.GetValues(typeof(PanelModules)))
                Add(new VilleggioStatusModule(setup, status, module));

            AllowNew = false;
            AllowRemove = false;
        }

        public override void OnStatusChanged()
        {
            base.OnStatusChanged();

            StatusListSupport.Notify(Status.ModulePresence, this, delegate { }, "ModulePresence");
        }
    }
}
