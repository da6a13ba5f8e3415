/*
 * Feeds the output grid of the status page. StatusOutputListBindingSource builds a
 * StatusOutputList with one VilleggioStatusOutput per setup output, and each row reads its own bit
 * of the OutputStatus status section. OnStatusChanged hooks that section, so a change refreshes
 * OutputStatus on every row and raises OutputStatusChanged. An output renamed in the setup
 * refreshes only its row's Name.
 */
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
        #region Fields

        private readonly int _index;

        #endregion

        #region Constructor

        public VilleggioStatusOutput(VilleggioSetupV8 setup, VilleggioStatus status, int index)
            : base(setup, status)
        {
            _index = index;
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return SetupData.OutputName[_index].Value; }
        }

        /// <summary>
        /// Red for an active output, otherwise off. It is never yellow, because no memory bit is
        /// read.
        /// </summary>
        public LedColor OutputStatus
        {
            get { return OutputStatusValue ? LedColor.Red : LedColor.Off; }
        }

        /// <summary>
        /// The raw bit, for users that need a bool rather than a colour.
        /// </summary>
        public bool OutputStatusValue
        {
            get { return Status.OutputStatus.GetFlag(_index); }
        }

        #endregion
    }

    internal class StatusOutputListBindingSource : VilleggioStatusBindingSource
    {
        #region Constructor

        public StatusOutputListBindingSource(StatusPage page)
            : base(page)
        {
        }

        #endregion

        #region Methods

        protected override IVilleggioStatusItem CreateDataSource()
        {
            return new StatusOutputList((VilleggioSetupV8)Module.Setup, (VilleggioStatus)Page.Status);
        }

        #endregion
    }

    /// <summary>
    /// The panel's 64 outputs.
    /// </summary>
    internal class StatusOutputList : VilleggioStatusBinding<VilleggioStatusOutput>
    {
        #region Constructor

        public StatusOutputList(VilleggioSetupV8 setup, VilleggioStatus status)
            : base(setup, status)
        {
            // Row i is output i, matching the index that OutputName events pass to this[index].
            for (int i = 0; i < VilleggioSetupDataV8.OUTPUT_COUNT; i++)
                Add(new VilleggioStatusOutput(setup, status, i));

            AllowNew = false;
            AllowRemove = false;
        }

        #endregion

        #region Events

        public event EventHandler OutputStatusChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Red as soon as one output is active, otherwise the control colour. Yellow cannot occur,
        /// since no row is ever yellow.
        /// </summary>
        public Color HeaderStatusColor
        {
            get { return StatusListSupport.GetHeaderColor(this, OutputStatusOf); }
        }

        #endregion

        #region Methods

        public override void OnStatusChanged()
        {
            base.OnStatusChanged();

            StatusListSupport.Notify(Status.OutputStatus, this, RaiseOutputStatusChanged, "OutputStatus");
            // Raised once after subscribing, so listeners read the newly attached status.
            RaiseOutputStatusChanged();
        }

        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.OutputName.OnElementModified += new GalleRex.Browsers.Devices.IndexedElementModifiedEventHandler(OutputName_OnElementModified);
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

        private static LedColor OutputStatusOf(VilleggioStatusOutput row)
        {
            return row.OutputStatus;
        }

        #endregion
    }
}
