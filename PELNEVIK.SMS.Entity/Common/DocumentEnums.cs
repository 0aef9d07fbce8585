/*
 * Groups small enums used by document, booking, file and charge fields. Members without an
 * explicit value are numbered by position from 0, so inserting or reordering names shifts every
 * later value, including any value already stored as a number. Several enums give one value more
 * than one name.
 */
namespace PELNEVIK.SMS.Entity.Common
{
    public enum ACDPType
    {
        CDHAWB,
        Default
    }

    public enum ActiveStatus
    {
        Nothing
    }

    public enum Booking_BkgType
    {
        AIR_IMPORT,
        Booking,
        Export,
        Import,
        Normal,
        SeaBkg
    }

    public enum BookingDraft_BookingType
    {
        BookingDraft,
        BuyingRate,
        Confirm,
        Draft,
        Incoming,
        ORIGINAL,
        Template
    }

    public enum ContactWorkingStatus
    {
        All,
        Uncheck
    }

    public enum DOType
    {
        DO,
        NULL
    }

    public enum DocumentAMSType
    {
        NeedToChoose,
        Regular
    }

    /// <summary>
    /// NULL here is an ordinary member with value 1, not a null reference; Nothing is 0 and Prepaid
    /// is 2.
    /// </summary>
    public enum DocumentFreightTerm
    {
        Nothing,
        NULL,
        Prepaid
    }

    public enum DocumentSearch_SearchFields
    {
        Agent,
        Booker,
        Booking_No,
        Cnee,
        Destination,
        Do_No,
        ETA,
        ETD,
        File_No,
        Flight,
        HAWB_No,
        HBL_HAWB_No,
        HBL_No,
        Origin,
        POD,
        POL,
        Shipment_Type,
        Shipper,
        Vessel,
        Voy
    }

    /// <summary>
    /// Positional values run from None at 0 to File at 18; Undefined is 1, A is 2, All is 3 and BB
    /// is 4.
    /// </summary>
    public enum DocumentShipmentType
    {
        None,
        Undefined,
        A,
        All,
        BB,
        ExportAir,
        ExportSea,
        FCL,
        FTL,
        ImportAir,
        LCL,
        SeaFCL,
        SeaLCL,
        LCLAir,
        FCL_FCL,
        CY_CY,
        CFS_CFS,
        CFS_DOOR,
        File,
        /// <summary>
        /// Unknown shares 0 with None, and Breakbulk shares 4 with BB; when a value has two names,
        /// ToString may return either one, so compare values, not names.
        /// </summary>
        Unknown = None,
        Breakbulk = BB
    }

    public enum DocumentType
    {
        BKG,
        Booking,
        BookingDocumentHeader,
        DO,
        DOAF,
        DeliveryOrder,
        FIL,
        FILE,
        HAWB,
        HAWB_LOW_VALUE,
        HBL,
        HB_LSC,
        HB_LSF,
        Hawb,
        HouseBL,
        Import,
        MBL,
        ShippingOrder,
        MasterbillNon,
        HCINV,
        OCINV,
        HDNOT,
        ODNOT,
        HCCNOT,
        /// <summary>
        /// HOUSE and Housebill resolve to HouseBL's 14, and Masterbill to MBL's 16; they follow
        /// their targets, so inserting a name before HouseBL renumbers it and its aliases together.
        /// </summary>
        HOUSE = HouseBL,
        Housebill = HOUSE,
        Masterbill = MBL
    }

    public enum FileHandlingTerm
    {
        CFSCFS,
        CFSDoor,
        DoorCFS,
        DoorDoor,
        DoorFCL,
        FCLFCL,
        CY
    }

    public enum FilePORType
    {
        Origin
    }

    public enum FileRoutingType
    {
        DirectLocal,
        Export,
        ExpressCargo,
        External,
        GeneralCargo,
        Import,
        ImportHWB,
        Inbound,
        LocalFile,
        One,
        Parent,
        Inside,
        Both,
        I = Import,
        O = Export,
        EXPORT = Export,
        C = Inside
    }

    public enum GuidelineType
    {
        HBLClause,
        HBLIncotermClause
    }

    public enum HBLType
    {
        HBL,
        MHBL,
        NULL,
        OLD
    }

    public enum HBL_ChargePer
    {
        OtherCountry
    }

    public enum HawbType
    {
        None,
        DO,
        Editted
    }

    public enum InstantData_InstantType
    {
        TERMINAL_DATA,
        Terminal,
        TerminalArea
    }

    public enum LocalChargeAgentType
    {
        None,
        LOCALCHARGE
    }

    public enum LocalChargeClientType
    {
        None,
        ALL
    }

    public enum LocalChargeUOM
    {
        None
    }

    public enum MovementType
    {
        AirFreight,
        AirImport,
        Others,
        SeaFreight,
        SeaImport
    }

    public enum MovingType
    {
        ByShip,
        Const_Air,
        ImportAirToAir
    }

    public enum ObjectType
    {
        BOOKING,
        BOOKINGINFORMATION_AIRSEAINCOMING,
        BOOKING_AIRSEA,
        Bkg,
        BkgIncoming,
        Booking,
        DOAF,
        DeliveryOrderBill,
        DocBookingAir,
        Document,
        DocumentHeader,
        HAWB,
        HBL,
        HBLDO,
        HouseBill
    }

    public enum PortForTransit
    {
        ORIGIN
    }

    public enum PortMasterMoving_PortMovingType
    {
        ShippingFrom
    }

    public enum SYS_SYSTEM_YN
    {
        N
    }

    public enum ShippingOrderType
    {
        Unknown,
        XHNK,
        XHNT
    }

    public enum SystemUOMType
    {
        VN
    }
}
