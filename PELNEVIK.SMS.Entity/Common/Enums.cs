/*
 * Several of these enumerations give one int value more than one name, and 255 recurs in many of
 * them as the catch-all or unset marker. Enum.Parse accepts any of these extra names. ToString on
 * a shared value may return any of the names for it, so code should compare values rather than
 * names.
 */
namespace PELNEVIK.SMS.Entity.Common
{
    /// <summary>
    /// default(BoolStatus) is No (0), while the member named Default is NA (255). A field left
    /// unset therefore reads as No, not as Default.
    /// </summary>
    public enum BoolStatus
    {
        No = 0,
        Yes = 1,
        N = No,
        Y = Yes,
        False = No,
        True = Yes,
        NOT = No,
        IsInactive = No,
        /// <summary>
        /// Every member of this enum resolves to 0, 1 or 255. A cast from any other int still
        /// compiles and gives an unnamed value.
        /// </summary>
        NA = 255,
        None = NA,
        NotSure = NA,
        All = NA,
        Unassigned = NA,
        Undefined = NA,
        NoValue = NA,
        YES = Yes,
        Default = NA,
        UnActive = No,
        Empty = NA,
        ACTIVE = Yes,
        NO = No,
        LoadDefault = NA
    }

    /// <summary>
    /// Here Default is None (0) but LoadDefault is DummyAllValue (255), so the two default-like
    /// names differ in value. Members after the shared names resume explicit numbers from 8 to 22.
    /// </summary>
    public enum CompanyUserType
    {
        None = 0,
        SystemMaintainer = 1,
        GroupAdmin = 2,
        Others = 3,
        Driver = 4,
        OperatorPELNEVIK = 5,
        BeltCrewUser = 6,
        OperatorExpedite = 7,
        DummyAllValue = 255,
        Common = DummyAllValue,
        Staff = Others,
        user = Others,
        userBrandches = Others,
        Admin = GroupAdmin,
        adminCompanyCode = GroupAdmin,
        adminCompanyBrandches = GroupAdmin,
        adminSystemBrandches = SystemMaintainer,
        Manager = 8,
        VENDOR = 9,
        CUSTOMER = 10,
        CONTRACT_EMPL = 11,
        ShipperHQ = 12,
        JV = 13,
        PMC = 14,
        Accountant = 15,
        Finance = 16,
        LoadDefault = DummyAllValue,
        Default = None,
        ForwarderHQ = 17,
        ShipperBranch = 18,
        ForwarderBranch = 19,
        Shipper = 20,
        ShipperAdmin = 21,
        ForwarderAdmin = 22
    }

    public enum ContactLinkAction
    {
        None = 0,
        Link = 1,
        Approve = 2,
        RequestRemoval = 3
    }

    /// <summary>
    /// No member has the value 0, so default(ContactMemberStatus) is unnamed: ToString gives "0"
    /// and Enum.IsDefined returns false.
    /// </summary>
    public enum ContactMemberStatus
    {
        DraftMember = 1,
        MemberPending = 2,
        Member = 3,
        Active = Member,
        Remote = 4,
        Unequipped = 5,
        RunningOnly = 6,
        YES = Member
    }

    public enum EmployeeGender
    {
        NotSet = 0,
        ValueALL = 255,
        Common = ValueALL,
        None = NotSet,
        All = ValueALL
    }

    public enum EmployeeStatus
    {
        NotSet = 0,
        UndefinedCode = NotSet,
        WorkStop = 2,
        Left = WorkStop,
        DummyAll = 255,
        Common = DummyAll,
        ResignIs = WorkStop,
        None = NotSet,
        LoadDefault = DummyAll,
        All = DummyAll
    }

    /// <summary>
    /// The values after Import are implicit: Import is 2, Export is 3 and ExportLCL is 13.
    /// Inserting a member before ExportLCL shifts every later value, which changes the meaning of
    /// any stored number.
    /// </summary>
    public enum FileMovementType
    {
        SeaFreight,
        AirFreight,
        Sea = SeaFreight,
        SEA = SeaFreight,
        Seaway = SeaFreight,
        Import = AirFreight + 1,
        Export,
        ByCase,
        MAWB,
        PreOnCarriage,
        CargoMovement,
        OutboundTransactionReport,
        WithInland,
        ExportAir,
        ReExportLCL,
        ReExportAir,
        ExportLCL
    }

    public enum LockedStatus
    {
        None = 0,
        DummyAll = 255,
        Common = DummyAll,
        LoadDefault = DummyAll,
        Default = None,
        All = DummyAll
    }

    public enum WorkingStatus
    {
        None = 0,
        Other = None,
        Common = 255,
        LoadDefault = Common,
        Default = None
    }

    /// <summary>
    /// The underlying type is int. SYSTEM_CODE_452 is above the 0 to 255 range the other codes
    /// keep, so a cast to byte would not keep its value.
    /// </summary>
    public enum SystemCode
    {
        _NetNothing = 0,
        Gender = 1,
        MaritalStatus = 2,
        MarialStatus = MaritalStatus,
        WorkingStatus = 3,
        CompanyUserType = 4,
        UserType = CompanyUserType,
        LockedStatus = 5,
        Lock = LockedStatus,
        ActiveLocked = LockedStatus,
        UserStatus = 6,
        VATDefine = 7,
        AreaOfInterest = 8,
        MDM_Partner_AreaOfInterest = AreaOfInterest,
        Rating = 9,
        ContactAcctRating = Rating,
        Finance = 10,
        MemberStatus = 11,
        ContactSSNMemberStatus = MemberStatus,
        ContactWorkingStatus = 12,
        IXLELIAActionHistoryStatus = 13,
        CHARGEPER = 14,
        CHARGE_PER = CHARGEPER,
        CHARTGEPERFOREXPORT = 15,
        CHARTGEPERFORIMPORT = 16,
        ShipmentType_Expand = 17,
        SYSTEM_CODE_452 = 452,
        /// <summary>
        /// Blank (255) gathers the empty, all and select names that follow. Enum.Parse on any of
        /// them gives 255.
        /// </summary>
        Blank = 255,
        ContactWorkingStatusNA = Blank,
        EmtyCode = Blank,
        Common = Blank,
        All = Blank,
        AllOption = Blank,
        NA = Blank,
        NaN = Blank,
        NeedToChoose = Blank,
        NoData = Blank,
        NoValue = Blank,
        Incomplete = Blank,
        None = Blank,
        NoneSelect = Blank,
        Nosetting = Blank,
        Select = Blank,
        Undefined = Blank,
        System = Blank,
        RemoveAndUpdate = Blank,
        ALL = Blank,
        GSMS_CHARGE_PER = CHARGEPER,
        ChargePer = CHARGEPER,
        LocalChargeExportChargePer = CHARTGEPERFOREXPORT,
        LocalChargeImportChargePer = CHARTGEPERFORIMPORT,
        LOCALCHARGEEXPORTCHARGEPER = CHARTGEPERFOREXPORT,
        LOCALCHARGEIMPORTCHARGEPER = CHARTGEPERFORIMPORT,
        QuotationChargePerExport = 18,
        QuotationChargePerImport = 19,
        GSMS_DIRECTION_EXPORT = 20,
        GSMS_DIRECTION_IMPORT = 21,
        CargoType_Oversea_Export = 22,
        CargoType_Oversea_Import = 23,
        DefaultOption = Blank,
        UndefinedCode = Blank,
        CompanyUserTypeHQ = 24
    }

    public enum VATDefine
    {
        Other = 0,
        NotDefine = Other,
        Unknown = Other,
        VatYes = 1,
        VatNo = 2,
        NotVAT = 3,
        NonSetVAT = NotVAT,
        UnDefined = Other,
        Empty = Other,
        TaxExempt = 4,
        All = 255
    }

    public enum RunningNumberDocsType
    {
        None = 0,
        Contact = 1
    }

    /// <summary>
    /// No member has the value 0, and 2 is unused. SourceInfo, ContactSource and Location all share
    /// the value 1.
    /// </summary>
    public enum UserCode
    {
        SourceInfo = 1,
        ContactSource = SourceInfo,
        Location = SourceInfo,
        ApplyForCargoSources = 3,
        CompanyConsignFromList = 4,
        BusinessScope = 5
    }
}
