/*
 * A base BindingSource for status data, tied to a StatusPage. Setting Page subscribes to the
 * page's status changes and to its module's setup changes. Each change pushes the new status or
 * setup into the data source and then calls ResetBindings(false).
 */
using System;
using System.Windows.Forms;
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    abstract internal class VilleggioStatusBindingSource: BindingSource
    {
        StatusPage _page;

        protected GalleRex.Browsers.Modules.BrowserModule Module
        {
            // Module is reached through the page, so it resolves only after Page has been set.
            get { return _page.Module; }
        }

        protected StatusPage Page 
        {
            get { return _page; } 
            set 
            { 
                _page = value;
                _page.StatusChanged += Page_StatusChanged;
                _page.Module.SetupChanged += Module_SetupChanged;
            }
        }

        void Page_StatusChanged(object sender, EventArgs e)
        {
            ((IVilleggioStatusItem)DataSource).Status = (VilleggioStatus)Page.Status;
            ResetBindings(false);
        }

        void Module_SetupChanged(object sender, EventArgs e)
        {
            ((IVilleggioStatusItem)DataSource).Setup = (VilleggioSetupV8)Module.Setup;
            ResetBindings(false);
        }

        public VilleggioStatusBindingSource(StatusPage page)
        {
            // Page has to be set first, because CreateDataSource reads Page and Module.
            Page = page;
            DataSource = CreateDataSource();
        }

        abstract protected IVilleggioStatusItem CreateDataSource();
    }
}
