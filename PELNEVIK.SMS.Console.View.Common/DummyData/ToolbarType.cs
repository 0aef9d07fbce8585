/*
 * Names the toolbar kinds a screen can ask for; ToolbarManager finds its schema entry by comparing
 * a member's name with the type attribute in ToolbarSchema.xml, so each name must match that
 * spelling exactly.
 */
namespace PELNEVIK.SMS.Console.View.Common.DummyData
{
    /// <summary>
    /// Kind of toolbar a screen asks for; its buttons are read from ToolbarSchema.xml.
    /// </summary>
    public enum ToolbarType
    {
        /// <summary>
        /// Only the names take part in the lookup, so reordering members does not change which
        /// buttons are built.
        /// </summary>
        Edit,
        ListScreen,
        None,
        OneRecordType,
        General,
        Common,
        Mini,
        STANDARD_TOOLBAR,
        Basic,
        Empty,
        ApplicationFeature,
        DefaultToolbar,
        GSMSGENLCOMM002,
        FVEntity,
        GSMSGENLCTCT002,
        Default,
        GSMSGENLCTCT015,
        Search,
        Single,
        SearchStyle,
        Standard,
        Grid,
        GSMS_GENERAL_COUNTRY_LIST,
        ToolbarView0,
        Detail,
        View,
        EntryForm,
        CommonListView,
        MasterDetail,
        Master,
        GeneralDepartment,
        FormListNoUndelete,
        GridToolbar
    }
}
