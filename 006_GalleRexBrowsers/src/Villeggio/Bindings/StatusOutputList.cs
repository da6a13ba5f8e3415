using System;
using System.Drawing;
using GalleRex.Browsers.Forms;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// One row of the output grid: red while the output is active.
    /// </summary>
    internal class VilleggioStatusOutput : VilleggioStatusBindingItem
    {
        private readonly int _index;

        public VilleggioStatusOutput(VilleggioSetupV8 setup, VilleggioStatus status, int index)
            : base(setup, status)
        {
            _index = index;
        }

        public string Name
        {
            get { return SetupData.OutputName[_index].Value; }
        }

        public LedColor OutputStatus
        {
            get { return OutputStatusValue ? LedColor.Red : LedColor.Off; }
        }

        public bool OutputStatusValue
        {
            get { return Status.OutputStatus.GetFlag(_index); }
        }
    }

    internal class StatusOutputListBindingSource : VilleggioStatusBindingSource
    {
        public StatusOutputListBindingSource(StatusPage page)
            : base(page)
        {
        }

        protected override IVilleggioStatusItem CreateDataSource()
        {
            return new StatusOutputList((VilleggioSetupV8)Module.Setup, (VilleggioStatus)Page.Status);
        }
    }

    /// <summary>
    /// The panel's 64 outputs.
    /// </summary>
    internal class StatusOutputList : VilleggioStatusBinding<VilleggioStatusOutput>
    {
        public event EventHandler OutputStatusChanged;

        public StatusOutputList(VilleggioSetupV8 setup, VilleggioStatus status)
            : base(setup, status)
        {
            for (int i = 0; i < VilleggioSetupDataV8.OUTPUT_COUNT; i++)
                Add(new VilleggioStatusOutput(setup, status, i));

            AllowNew = false;
            AllowRemove = false;
        }

        public override void OnStatusChanged()
        {
            base.OnStatusChanged();

            StatusListSupport.Notify(Status.OutputStatus, this, RaiseOutputStatusChanged, "OutputStatus");
            RaiseOutputStatusChanged();
        }

        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.OutputName.OnElementModified += OutputName_OnElementModified;
        }

        private void OutputName_OnElementModified(GalleRex.Browsers.Devices.ByteArraySection section, int index)
        {
            this[index].OnNotifyPropertyChanged("Name");
        }

        private void RaiseOutputStatusChanged()
        {
            if (OutputStatusChanged != null)
                OutputStatusChanged(this, EventArgs.Empty);
        }

        public Color HeaderStatusColor
        {
            get { return StatusListSupport.GetHeaderColor(this, row => row.OutputStatus); }
        }
    }
}
