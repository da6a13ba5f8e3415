/// <summary>
/// The preset zone and calendar layouts of the Tres test, and LayoutUnknown for a setup that
/// matches none of them.
/// </summary>
public enum TresTestLayout
{
    Layout2x2,
    Layout4x2,
    Layout4x4,
    Layout8x2,
    LayoutDefault_1,
    LayoutDefault_2,
    LayoutDefault_3,
    LayoutUnknown
}
