/*
 * Fills the statistics form with the NG-TRX devices of one model that the panel has learnt, taking
 * names and device information from the module's V8 setup. The short constructor passes an empty
 * brothers map, so every learnt sensor is listed. For sensors, the indexes already listed are
 * kept, and a later sensor found in the brother list of one of them is skipped. AddLearnt decides
 * what counts as learnt and adds the row.
 */
using System.Collections.Generic;
using GalleRex.Browsers.Devices.Ngtrx;
using GalleRex.Browsers.Forms;
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// The NG-TRX devices of one kind a Villeggio panel has learnt (remotes, sensors or
    /// peripherals), named by the module's setup. Sensors that are channels of one device
    /// (brothers) are listed once, under the first.
    /// </summary>
    public class VilleggioNGTRXStatisticsForm : NGTRXStatisticsForm
    {
        #region Constructor

        public VilleggioNGTRXStatisticsForm(BrowserModule module, ModelNGTRX model)
            : this(module, model, new Dictionary<int, List<int>>())
        {
        }

        public VilleggioNGTRXStatisticsForm(BrowserModule module, ModelNGTRX model, Dictionary<int, List<int>> brothers)
            : base(model)
        {
            // The cast throws InvalidCastException when the module holds any other setup type.
            VilleggioSetupDataV8 setup = (VilleggioSetupDataV8)module.Setup.Setup;
            // The enum name is appended to the key, so a remote form asks for SP_StatTitleREMOTE.
            Text = module.StringManager.GetString("SP_StatTitle" + model);
            ResetButton.Text = module.StringManager.GetString("SP_StatResetDevice");

            switch (model)
            {
                case ModelNGTRX.REMOTE:
                    for (int i = 0; i < setup.InfoRemoteNGTRX.Count; i++)
                        AddLearnt(i, setup.UserName[i].Value, setup.InfoRemoteNGTRX[i]);
                    break;
                case ModelNGTRX.SENSOR:
                    // Holds only sensors actually added, so the brothers of an unlearnt sensor are
                    // checked on their own. Example: brothers {3: [4, 5]} with sensor 3 learnt
                    // lists 3 and skips 4 and 5; with sensor 3 not learnt, 4 and 5 are listed if
                    // learnt.
                    List<int> listed = new List<int>();
                    for (int i = 0; i < setup.InfoSensorNGTRX.Count; i++)
                    {
                        bool brother = false;
                        foreach (int first in listed)
                        {
                            if (brothers.ContainsKey(first) && brothers[first].Contains(i))
                            {
                                brother = true;
                                break;
                            }
                        }
                        if (brother)
                            continue;
                        if (AddLearnt(i, setup.InputName[i].Value, setup.InfoSensorNGTRX[i]))
                            listed.Add(i);
                    }
                    break;
                case ModelNGTRX.PERIPHERAL:
                    for (int i = 0; i < setup.InfoPeripheralNGTRX.Count; i++)
                        AddLearnt(i, setup.RadioSirenName[i], setup.InfoPeripheralNGTRX[i]);
                    break;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lists the device if the panel has learnt it (its model byte is not 0).
        /// </summary>
        private bool AddLearnt(int index, string name, InformationNGTRX info)
        {
            if (info.GetByte(0) == 0)
                return false;
            AddDevice(index, name, info.Model.ToString(), info.Version.ToString());
            return true;
        }

        #endregion
    }
}
