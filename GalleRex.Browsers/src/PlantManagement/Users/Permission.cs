namespace GalleRex.Browsers.PlantManagement.Users
{
    /// <summary>
    /// Rights a user needs to view or edit a page; None needs no right.
    /// </summary>
    public enum Permission
    {
        None,
        actuatorManagement,
        actuatorManagementView,
        EditControlDevice,
        ViewControlDevice,
        SP_PageDv485_Edit,
        SP_PageDv485_View,
        PlantEdit_SS,
        PlantEdit_SS_Edit,
        SystemOptionsEdit,
        SystemOptionsView,
        Edit_UserPauseSvuota,
        View_UserPauseSvuota,
        PageZonesEdit,
        PageZonesView
    }
}
