namespace PELNEVIK.SMS.Entity.Common
{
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
        NA = 255,
        None = NA,
        NotSure = NA
    }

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
        Common = DummyAllValue
    }

    public enum ContactLinkAction
    {
        None = 0,
        Link = 1,
        Approve = 2,
        RequestRemoval = 3
    }

    public enum ContactMemberStatus
    {
        DraftMember = 1,
        MemberPending = 2,
        Member = 3,
        Active = Member,
        Remote = 4,
        Unequipped = 5
    }

    public enum EmployeeGender
    {
        NotSet = 0,
        ValueALL = 255,
        Common = ValueALL
    }

    public enum EmployeeStatus
    {
        NotSet = 0,
        UndefinedCode = NotSet,
        WorkStop = 2,
        Left = WorkStop,
        DummyAll = 255,
        Common = DummyAll
    }

    public enum FileMovementType
    {
        SeaFreight,
        AirFreight
    }

    public enum LockedStatus
    {
        None = 0,
        DummyAll = 255,
        Common = DummyAll
    }

    public enum WorkingStatus
    {
        None = 0,
        Other = None,
        Common = 255
    }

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
        Blank = 255,
        ContactWorkingStatusNA = Blank,
        EmtyCode = Blank,
        Common = Blank
    }

    public enum VATDefine
    {
        Other = 0,
        NotDefine = Other,
        Unknown = Other,
        VatYes = 1,
        VatNo = 2,
        NotVAT = 3,
        NonSetVAT = NotVAT
    }

    public enum RunningNumberDocsType
    {
        None = 0,
        Contact = 1
    }

    public enum UserCode
    {
        SourceInfo = 1,
        ContactSource = SourceInfo,
        Location = 2
    }
}
