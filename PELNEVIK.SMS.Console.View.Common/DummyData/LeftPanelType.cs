namespace PELNEVIK.SMS.Console.View.Common.DummyData
{
    /// <summary>
    /// Kind of left panel a screen asks for; its links are read from LeftPanelSchema.xml.
    /// </summary>
    public enum LeftPanelType
    {
        General,
        Default,
        Type_General,
        GSMSGENLVESS001,
        TreePanel,
        Standard,
        NormalContent,
        STANDARD_PANEL,
        Complex,
        Build,
        SearchMessagePanel,
        GSMS_GENERAL_COMMODITY,
        MainForm,
        External,
        NullLeftPanel,
        SearchOneColumns,
        Empty,
        SearchAndAdvanceSearchPanel,
        GSMS_GENERAL_COUNTRY_LIST,
        LeftPanelView1,
        Search,
        EntityListFilter,
        Tree,
        ListView,
        NotAssigned,
        Normal,
        GeneralDepartment,
        SearchData
    }
}
