namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The panel's 64 zones as setup rows.
    /// </summary>
    public class ZoneList : VilleggioBinding<VilleggioZone>
    {
        public ZoneList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, VilleggioVersion version)
            : base(data)
        {
            for (int i = 0; i < VilleggioSetupDataV8.ZONE_COUNT; i++)
                Add(new VilleggioZone(data, defaultData, i, version));

            AllowNew = false;
            AllowRemove = false;
        }
    }
}
