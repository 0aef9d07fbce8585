/*
 * Defines a WCF service contract of document operations for AMS, agent invoices, air cargo
 * dispatches, bookings, booking requests, corrections, document headers, files, HBLs, HAWBs,
 * holding instructions, local charges, shipping orders and telex releases. Every method is an
 * OperationContract, so each becomes a service operation named after the method. Operations are
 * grouped by entity prefix and mostly follow one lifecycle: AutoLoad, CreateNew, ContinueCreate,
 * Update, GetList with an out flag, SoftDelete and Undelete. Some pass typed entities, while many
 * pass whole records as plain strings whose content the contract does not check. Most detail
 * operations take the owning record's Guid first.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Services.GateWay.Schema
{
    public partial interface IDocumentService
    {
        /// <summary>
        /// The caller gets no data back from this call. AMSDetail_CreateNewOrUpdateCargo, below,
        /// also takes sub-details and returns a sub-detail list.
        /// </summary>
        [OperationContract] void AMSDetail_CreateNewCargo(Guid workingAMSID, List<AMSDetail> amsDetailList, List<AMSCargoDetail> amsCargoDetailList);
        [OperationContract] List<AMSCargoSubDetail> AMSDetail_CreateNewOrUpdateCargo(Guid workingAMSID, List<AMSDetail> amsDetailList, List<AMSCargoDetail> amsCargoDetailList, List<AMSCargoSubDetail> amsCargoSubDetailList);

        [OperationContract] List<AMS> AMS_AutoLoad();
        /// <summary>
        /// WCF puts out values into the reply alongside any return value, so one round trip yields
        /// both lists.
        /// </summary>
        [OperationContract] void AMS_AutoLoadCargo(Guid amsID, out List<AMSDetail> amsDetailList, out List<AMSCargoDetail> amsCargoDetailList);
        [OperationContract] string AMS_ContinueCreate(string errAms);
        /// <summary>
        /// AMS create and update pass the record as a string in and out. AMS_CreateNew also takes a
        /// nullable Guid, amsIDCopy. Unlike the AgentInvoice, AirCargoDispash and Correction
        /// creates, it takes no RunningNumber.
        /// </summary>
        [OperationContract] string AMS_CreateNew(string errAms, Guid? amsIDCopy);
        [OperationContract] AMS AMS_GetByAMSID(Guid id);
        /// <summary>
        /// GetList operations take the filter as a KeywordInfo list and return the rows as a
        /// string, setting the out flag hasMoreResult in the same reply. Adding a filter therefore
        /// needs no new parameter.
        /// </summary>
        [OperationContract] string AMS_GetList(List<KeywordInfo> previousFilter, out bool hasMoreResult);
        /// <summary>
        /// Duplicate checks take the id of the record being edited alongside the candidate code and
        /// creation date, so the caller passes all three.
        /// </summary>
        [OperationContract] bool AMS_IsDuplicateCode(Guid workingAMSID, string amshbl, DateTime? dateCreate);
        /// <summary>
        /// SoftDelete and Undelete take a list of ids, so a selection of many records is sent in
        /// one call.
        /// </summary>
        [OperationContract] void AMS_SoftDelete(List<Guid> ids);
        [OperationContract] void AMS_Undelete(List<Guid> ids);
        [OperationContract] string AMS_Update(string errAms);

        [OperationContract] List<AgentInvoice> AgentInvoice_AutoLoad();
        /// <summary>
        /// WCF deserializes the reply into a new instance, so the caller's workingAgentInvoice is
        /// not updated by the call. Use the returned AgentInvoice for whatever the service set.
        /// Only creation takes a RunningNumber; AgentInvoice_Update does not.
        /// </summary>
        [OperationContract] AgentInvoice AgentInvoice_CreateNew(AgentInvoice workingAgentInvoice, RunningNumber currentRunningNumber, List<AgentInvoiceDetail> partnerCostChargeList);
        [OperationContract] void AgentInvoice_Delete(List<Guid> ids);
        [OperationContract] List<AgentInvoiceDetail> AgentInvoice_GetAgentInvoiceDetailListByAgentInvoiceId(Guid agentInvoiceId);
        [OperationContract] string AgentInvoice_GetAgentInvoiceList(List<KeywordInfo> previousFilter, out bool hasMoreResult);
        [OperationContract] AgentInvoice AgentInvoice_GetByID(Guid id);
        [OperationContract] bool AgentInvoice_IsDuplicateCode(Guid workingAgentInvoiceID, string invoiceNo, DateTime? dateCreate);
        [OperationContract] void AgentInvoice_UnDelete(List<Guid> ids);
        [OperationContract] AgentInvoice AgentInvoice_Update(AgentInvoice workingAgentInvoice, List<AgentInvoiceDetail> partnerCostChargeList);

        [OperationContract] List<AirCargoDispashDetail> AirCargoDispashDetail_CreateNew(Guid workingAirCargoDispashID, List<AirCargoDispashDetail> airCargoDispashDetailList);
        [OperationContract] List<AirCargoDispashDetail> AirCargoDispashDetail_GetListByAirCargoID(Guid id);

        [OperationContract] List<AirCargoDispash> AirCargoDispash_AutoLoad();
        /// <summary>
        /// ContinueCreate takes the dispatch and its details without a RunningNumber, while
        /// CreateNew adds one. Both return the dispatch as the service sends it back.
        /// </summary>
        [OperationContract] AirCargoDispash AirCargoDispash_ContinueCreate(AirCargoDispash result, List<AirCargoDispashDetail> airCargoDispashDetailList);
        [OperationContract] AirCargoDispash AirCargoDispash_CreateNew(AirCargoDispash result, RunningNumber rn, List<AirCargoDispashDetail> airCargoDispashDetailList);
        [OperationContract] AirCargoDispash AirCargoDispash_GetByACDPID(Guid id);
        [OperationContract] string AirCargoDispash_GetList(List<KeywordInfo> previousFilter, out bool hasMoreResult);
        [OperationContract] bool AirCargoDispash_IsDuplicate(Guid workingACDPID, string refNo, DateTime? dateCreate);
        [OperationContract] void AirCargoDispash_SoftDelete(List<Guid> ids);
        [OperationContract] void AirCargoDispash_Undelete(List<Guid> ids);
        [OperationContract] AirCargoDispash AirCargoDispash_Update(AirCargoDispash result, List<AirCargoDispashDetail> airCargoDispashDetailList);

        /// <summary>
        /// ContinueCreateNew and Update take the same argument list, including the HBLCont and an
        /// int named booking. A caller can fill one set of values and choose either call.
        /// </summary>
        [OperationContract] void BookingDetail_ContinueCreateNew(Guid workingBookingID, List<BookingDetail> workingBkgDetailList, List<BookingCargoDetail> workingBkgCargoDetailList, HBLCont workingHblCont, int booking);
        [OperationContract] void BookingDetail_Update(Guid workingBookingID, List<BookingDetail> bkgDetailList, List<BookingCargoDetail> bkgCargoDetailList, HBLCont workingHBLCont, int booking);

        [OperationContract] string BookingHistory_AutoLoad(Guid workingBookingID);
        [OperationContract] string BookingHistory_CreateNew(string savedData, bool arg1);

        [OperationContract] void BookingRequestDetail_ContinueCreateNew(Guid workingBookingRequestID, List<BookingRequestDetail> bkgRequestDetailList, List<BookingRequestCargoDetail> bkgRequestCargoDetailList);
        [OperationContract] void BookingRequestDetail_Update(Guid workingBookingRequestID, List<BookingRequestDetail> bkgRequestDetailList, List<BookingRequestCargoDetail> bkgRequestCargoDetailList);

        [OperationContract] string BookingRequest_AutoLoad();
        /// <summary>
        /// Cargo comes back as two strings through out parameters, unlike AMS_AutoLoadCargo, which
        /// returns typed lists.
        /// </summary>
        [OperationContract] void BookingRequest_AutoLoadCargo(Guid bookingID, out string bookingRequestDetailList, out string bookingRequestCargoDetailList);
        [OperationContract] string BookingRequest_ContinueCreate(string bkgString);
        /// <summary>
        /// The record and the running number both travel as strings here, plus a nullable Guid
        /// bkgIDCopy.
        /// </summary>
        [OperationContract] string BookingRequest_CreateNew(string bkgString, string runningNoString, Guid? bkgIDCopy);
        [OperationContract] string BookingRequest_GetById(Guid bkgRequestID);
        [OperationContract] string BookingRequest_GetList(List<KeywordInfo> previousFilter, out bool hasMoreResult);
        [OperationContract] void BookingRequest_SoftDelete(List<Guid> ids);
        [OperationContract] void BookingRequest_Undelete(List<Guid> ids);
        [OperationContract] string BookingRequest_Update(string bkgString);
        /// <summary>
        /// Differs from BookingRequest_Update by the isCreateNew flag sent with the record string.
        /// </summary>
        [OperationContract] string BookingRequest_UpdateWithVessel(string bkgString, bool isCreateNew);

        [OperationContract] void Booking_AutoLoadCargo(Guid bookingID, out string bookingDetailList, out string bookingCargoDetailList);
        [OperationContract] string Booking_ContinueCreate(string jsonWorkingBooking, int formType);
        /// <summary>
        /// The @ prefix lets the C# keyword default serve as a parameter name. The name itself is
        /// default, and that is the name the parameter carries in the operation.
        /// </summary>
        [OperationContract] string Booking_CreateNew(string jsonWorkingBooking, string jsonCurrentRunningNo, Guid? @default, HBLCont hblCont, int formType);
        /// <summary>
        /// Booking reads come in typed and string forms. Booking_GetByBkgId returns a Booking and
        /// takes a byte named booking, while the other three lookups return strings.
        /// </summary>
        [OperationContract] Booking Booking_GetByBkgId(Guid bookingID, byte booking);
        [OperationContract] string Booking_GetByBkgNoAndBkgType(string bkgNo, byte bookingType);
        [OperationContract] string Booking_GetByCode(string bkgNo);
        [OperationContract] string Booking_GetById(Guid bookingID);
        [OperationContract] string Booking_Update(string jsonWorkingBooking, int formType);
        [OperationContract] string Booking_UpdateBookingAndVessel(string bookingJsonResult, bool isCreateNew, int booking);

        [OperationContract] string CorrectionDetail_GetListByCorrectionID(Guid correctionID);

        [OperationContract] List<Correction> Correction_AutoLoad();
        /// <summary>
        /// Correction create, continue and update all return a Correction deserialized from the
        /// reply. Only Correction_CreateNew takes a RunningNumber.
        /// </summary>
        [OperationContract] Correction Correction_ContinueCreate(Correction currentCorrection, List<CorrectionDetail> correctionDetailList);
        [OperationContract] Correction Correction_CreateNew(Correction currentCorrection, List<CorrectionDetail> correctionDetailList, RunningNumber currentRunningNo);
        [OperationContract] Correction Correction_GetById(Guid id);
        [OperationContract] string Correction_GetCorrectionList(List<KeywordInfo> previousFilter, out bool hasMoreResult);
        [OperationContract] void Correction_SoftDelete(List<Guid> ids);
        [OperationContract] void Correction_Undelete(List<Guid> ids);
        [OperationContract] Correction Correction_Update(Correction currentCorrection, List<CorrectionDetail> correctionDetailList);

        /// <summary>
        /// Sub-details arrive grouped in a Dictionary keyed by Guid, which DataContractSerializer
        /// sends as a list of key and value pairs. One key holds only one list, so lists meant for
        /// the same key must be merged before the call.
        /// </summary>
        [OperationContract] List<AMSCargoSubDetail> CreateNewOrUpdateAMSCarogoSubDetailList(Guid workingAMSID, Dictionary<Guid, List<AMSCargoSubDetail>> listCargoSubDetailNeedToSaveOrUpdate);

        /// <summary>
        /// Each document kind has its own parameterless DocumentHeaderOf…_AutoLoad operation
        /// returning a string, rather than one operation taking a kind argument.
        /// </summary>
        [OperationContract] string DocumentHeaderOfBookingAir_AutoLoad();

        [OperationContract] string DocumentHeaderOfBookingSea_AutoLoad();

        [OperationContract] string DocumentHeaderOfDOAF_AutoLoad();

        [OperationContract] string DocumentHeaderOfDO_AutoLoad();

        [OperationContract] string DocumentHeaderOfHAWB_AutoLoad();

        [OperationContract] string DocumentHeaderOfHBL_AutoLoad();

        [OperationContract] string DocumentHeader_AutoLoad();
        /// <summary>
        /// Besides the working id, code and date that the other duplicate checks take, this check
        /// takes a byte named file.
        /// </summary>
        [OperationContract] bool DocumentHeader_CheckDocCodeDuplicate(Guid workingHBLID, byte file, string hblNo, DateTime? dateCreate);
        [OperationContract] string DocumentHeader_GetBookingAirList(List<KeywordInfo> previousFilter, out bool hasMoreResult);
        [OperationContract] string DocumentHeader_GetBookingSeaList(List<KeywordInfo> previousFilter, out bool hasMoreResult);
        [OperationContract] string DocumentHeader_GetByDocCode(string docCode, byte mbl);
        [OperationContract] string DocumentHeader_GetByDocID(Guid id);
        [OperationContract] List<DocumentHeader> DocumentHeader_GetByFile(Guid fileReturnID, byte? movementType, byte? routingType);
        [OperationContract] string DocumentHeader_GetDOAFList(List<KeywordInfo> previousFilter, out bool hasMoreResult);
        [OperationContract] string DocumentHeader_GetDOSFList(List<KeywordInfo> previousFilter, out bool hasMoreResult);
        [OperationContract] string DocumentHeader_GetDocIDByDocCode(string hblNo, int[] typeIndexArr);
        /// <summary>
        /// The trailing 1 keeps this operation's name distinct from
        /// DocumentHeader_GetDocIDByDocCode. WCF allows only one operation per name in a contract,
        /// so a plain overload would need an explicit Name, as DocumentHeader_UpdateIsPosting has.
        /// </summary>
        [OperationContract] string DocumentHeader_GetDocIDByDocCode1(string fileNo, int typeIndex);
        [OperationContract] string DocumentHeader_GetDocIDByDocCodeAndHandlingAgentName(string hblNo, string handlingAgentName, int[] typeIndexArr);
        [OperationContract] string DocumentHeader_GetDocIDByHblNoOrHawbNo(string docCode, int[] excluded);
        [OperationContract] string DocumentHeader_GetDocumentForNonDeliveryReport();
        /// <summary>
        /// Unlike the other list calls, its out flag is named isGetTotalCount; it still comes back
        /// as a bool in the reply.
        /// </summary>
        [OperationContract] string DocumentHeader_GetFileList(List<KeywordInfo> keyword, out bool isGetTotalCount);
        [OperationContract] string DocumentHeader_GetHAWBList(List<KeywordInfo> previousFilter, out bool hasMoreResult);
        [OperationContract] string DocumentHeader_GetHBLList(List<KeywordInfo> previousFilter, out bool hasMoreResult);
        [OperationContract] string DocumentHeader_GetListByHandlingAgentName(string handlingAgentName);
        [OperationContract] string DocumentHeader_GetListForDialogSearch(List<KeywordInfo> keywords, int[] select);
        [OperationContract] string DocumentHeader_GetListForFile(Guid workingFileID);
        /// <summary>
        /// SoftDelete here takes an int named hbl beside the ids, while DocumentHeader_Undelete
        /// takes only ids.
        /// </summary>
        [OperationContract] void DocumentHeader_SoftDelete(List<Guid> ids, int hbl);
        [OperationContract] void DocumentHeader_Undelete(List<Guid> ids);
        [OperationContract] void DocumentHeader_UpdateIsPosting(byte isPosting, Guid id);
        /// <summary>
        /// C# allows overloading on bool, but WCF names each operation after its method. Without
        /// this explicit Name the contract would hold two operations called
        /// DocumentHeader_UpdateIsPosting and fail to load. Clients see two distinct operation
        /// names.
        /// </summary>
        [OperationContract(Name = "DocumentHeader_UpdateIsPostingBool")] void DocumentHeader_UpdateIsPosting(bool isPosting, Guid id);

        [OperationContract] string FileCont_AutoLoad(Guid workingFileID);
        [OperationContract] byte FileCont_CheckFileContExisted(Guid workingFileID);
        [OperationContract] void FileCont_DeleteCountVolumnData(Guid fileContID);
        [OperationContract] string FileCont_GetByFileID(Guid fileReturnID);
        [OperationContract] void FileCont_SaveCountVolumnData(string arg0, string arg1, Guid workingFileID);

        [OperationContract] string FileHistory_AutoLoad(Guid workingFileID);
        [OperationContract] string FileHistory_CreateNew(string strInput);

        [OperationContract] void FileVendor_CreateNew(Guid workingFileID, string arg1);
        [OperationContract] string FileVendor_GetListByFileID(Guid workingFileID);

        [OperationContract] string File_AutoLoad();
        [OperationContract] byte File_CheckFileStatusByID(Guid workingFileID);
        [OperationContract] string File_ContinueCreate(string workingFileJson);
        [OperationContract] string File_CountVolume(Guid workingFileID);
        [OperationContract] string File_CreateNew(string workingFileJson, string currentRunningNumJson);
        [OperationContract] string File_GetByFileID(Guid fileID);
        [OperationContract] string File_GetByFileIDAndMovementType(Guid fileID, byte movementType);
        [OperationContract] string File_GetByFileIDForTelexRelease(Guid fileID);
        /// <summary>
        /// File resolves through the imported namespaces. System.IO is not imported here, so this
        /// is not System.IO.File, and importing it would make the name ambiguous.
        /// </summary>
        [OperationContract] File File_GetById(Guid fileID);
        /// <summary>
        /// The two byte defaults are C# compile-time values that service metadata does not carry.
        /// Only callers compiled against this interface can leave them out.
        /// </summary>
        [OperationContract] string File_GetBySomeCondition(Guid? id, string fileNo, byte byte_routingType = 0, byte fileMovementType = 0);
        [OperationContract] string File_Update(string workingFileJson);
        /// <summary>
        /// Sends the file and two vessel strings together with isCreateNew in one request. Booking,
        /// booking request, DO and shipping order have similar …Vessel operations.
        /// </summary>
        [OperationContract] string File_UpdateAndCreateNewVessel(string fileToSave, string vessel1, string vessel2, bool isCreateNew);

        [OperationContract] bool FreightBilling_CheckDocInFreightBilling(Guid workingHBLID);
        [OperationContract] List<FreightBilling> FreightBilling_GetByDocID(Guid docID);

        [OperationContract] List<AMSCargoDetail> GetAMSCargoDetailListByAMSDetailID(Guid aid);

        [OperationContract] List<AMSCargoSubDetail> GetAMSCargoSubDetailListByAMSCargoDetailID(Guid acID);

        [OperationContract] List<AMSCargoSubDetail> GetAMSCargoSubDetailListByAMSID(Guid workingAMSID);

        [OperationContract] List<AMSDetail> GetAMSDetailListByAMSID(Guid workingAMSID);

        [OperationContract] string GetHBLCargoDetailListByHBLID(Guid hblID);

        [OperationContract] string Guideline_GetList(string arg0, int hblClause);

        [OperationContract] string HBLAttachedList_GetListByHBLId(Guid workingHBLID);
        [OperationContract] void HBLAttachedList_Update(string arg0, Guid workingHBLID);

        [OperationContract] HBLCont HBLCont_GetHBLContListByHblID(Guid hblID);

        [OperationContract] string HBLDetailGetListbyHBLID(Guid id);

        [OperationContract] void HBLDetail_ContinueCreateNew(Guid workingHBLID, List<HBLDetail> hblDetailList, List<HBLCargoDetail> hblCargoDetailList, HBLCont workingHBLCont, List<HBLContDetail> hblContDetailList, List<HBLContType> hblContTypeList);
        [OperationContract] void HBLDetail_Update(Guid workingHBLID, List<HBLDetail> hblDetailList, List<HBLCargoDetail> hblCargoDetailList, HBLCont workingHBLCont, List<HBLContDetail> hblContDetailList, List<HBLContType> hblContTypeList);

        /// <summary>
        /// Returns decimal?, so a caller must handle null as well as a number.
        /// </summary>
        [OperationContract] decimal? HBLFrtShow_CalculateFrtQuantityByChargePer(Guid workingHBLID, string chargePer, string shipperCode, string mbl);
        [OperationContract] List<HBLFrtShow> HBLFrtShow_GetListForHBL(Guid workingHBLID);
        [OperationContract] void HBLFrtShow_SaveListForHBL(List<HBLFrtShow> hblFrtShowList, Guid workingHBLID);

        /// <summary>
        /// Five out parameters return the details, cargo details, container details, HBLFrtShow
        /// rows and the HBLCont together in the reply of one call.
        /// </summary>
        [OperationContract] void HBL_AutoLoadCargo(Guid hblID, out List<HBLDetail> hblDetailList, out List<HBLCargoDetail> hblCargoDetailList, out List<HBLContDetail> hblContDetailList, out List<HBLFrtShow> hblFrtShow, out HBLCont cont);
        [OperationContract] string HBL_ContinueCreateDO(string strInput);
        /// <summary>
        /// Both clause flags are passed on HBL_ContinueCreateHBL, HBL_CreateNewHBL and
        /// HBL_UpdateHBL alike, so each save path carries them.
        /// </summary>
        [OperationContract] string HBL_ContinueCreateHBL(string hblDTO, bool saveClause1AsTemplate, bool saveClause2AsTemplate);
        /// <summary>
        /// As with File_GetBySomeCondition, the null default for hblIDCopy helps only C# callers
        /// compiled against this interface.
        /// </summary>
        [OperationContract] string HBL_CreateNewDO(string strInput, string strRunningNumberObj, Guid? hblIDCopy = null);
        [OperationContract] string HBL_CreateNewHBL(string hblDTO, string hblRunningNumberDTO, bool saveClause1AsTemplate, bool saveClause2AsTemplate, Guid? hblIDCopy = null);
        [OperationContract] string HBL_GetByHBLNo(string hblno);
        [OperationContract] HBL HBL_GetById(Guid id, int arg1);
        [OperationContract] string HBL_GetHBLForHoldingInstruction(Guid billID);
        [OperationContract] byte? HBL_GetHBLRequireByHBLID(Guid workingHBLID);
        [OperationContract] byte? HBL_GetHBLStatusByHBLID(Guid workingHBLID);
        [OperationContract] string HBL_GetListByFileID(Guid fileID);
        [OperationContract] string HBL_GetListForFile(Guid workingFileID);
        [OperationContract] string HBL_GetListForPreAlertManifest(Guid fileReturnID, string containerNo, string mbl, string vessel, int frmType);
        [OperationContract] string HBL_GetListForTelexRelease(Guid fileID, string mbl, string vessel, Guid workingTelexReleaseID);
        [OperationContract] string HBL_UpdateDO(string strInput);
        [OperationContract] string HBL_UpdateDOAndVessel(string temp, bool isCreateNew);
        [OperationContract] string HBL_UpdateHBL(string hblDTO, bool saveClause1AsTemplate, bool saveClause2AsTemplate);

        [OperationContract] void HawbDetail_ContinueCreateNew(Guid workingHAWBID, List<HawbDetail> hawbDetailList, HBLCont workingHBLCont);
        /// <summary>
        /// Takes several HAWB ids and returns one flat list of details, so a caller needing them
        /// per HAWB must regroup them.
        /// </summary>
        [OperationContract] List<HawbDetail> HawbDetail_GetByHawbIDList(List<Guid> ids);
        [OperationContract] void HawbDetail_Update(Guid workingHAWBID, List<HawbDetail> hawbDetailList, HBLCont workingHBLCont);

        [OperationContract] decimal? HawbFrtShow_CalculateFrtQuantityByChargePer(Guid workingHawbID, string chargePerCode, string feeCode);
        [OperationContract] List<HawbFrtShow> HawbFrtShow_GetListByHawbID(Guid workingHAWBID);
        [OperationContract] void HawbFrtShow_SaveHawbFrtShowList(List<HawbFrtShow> hawbFrtShowList, Guid workingHawbID);

        [OperationContract] string HawbHistory_AutoLoad(Guid workingHAWBID);
        [OperationContract] HawbHistory HawbHistory_CreateNew(HawbHistory workingHAWBHisStatus);

        [OperationContract] void Hawb_AutoLoadCargo(Guid workingHAWBID, out List<HawbDetail> hawbDetail, out HBLCont hblCont);
        [OperationContract] Hawb Hawb_ContinueCreateDoaf(Hawb workingHAWB);
        [OperationContract] Hawb Hawb_ContinueCreateHawb(Hawb workingHAWB);
        [OperationContract] Hawb Hawb_CreateNewDoaf(Hawb workingHAWB, RunningNumber currentRunningNumber, Guid? hawbIDCopy = null);
        /// <summary>
        /// Here hawbIDCopy has no default, unlike in Hawb_CreateNewDoaf, so every caller passes it.
        /// </summary>
        [OperationContract] Hawb Hawb_CreateNewHawb(Hawb workingHAWB, RunningNumber currentRunningNumber, Guid? hawbIDCopy);
        [OperationContract] string Hawb_GetById(Guid id, int arg1);
        [OperationContract] string Hawb_GetExactlyByHawbNo(string hawbNo);
        [OperationContract] string Hawb_GetHAWBForHoldingInstruction(Guid billID);
        [OperationContract] List<Hawb> Hawb_GetHAWBListByFileNo(string fileNo);
        [OperationContract] string Hawb_GetHawbForPreAlertManifest(Guid fileReturnID, string mbl, string vessel, int frmType);
        [OperationContract] byte? Hawb_GetHawbStatusByHawbID(Guid workingHAWBID);
        [OperationContract] Hawb Hawb_UpdateDoaf(Hawb workingHAWB);
        [OperationContract] Hawb Hawb_UpdateHawb(Hawb workingHAWB);

        [OperationContract] HoldingInstruction HoldingInstruction_CreateNew(HoldingInstruction workingHolding, RunningNumber currentRunningNumber);
        [OperationContract] HoldingInstruction HoldingInstruction_GetById(Guid id);
        [OperationContract] string HoldingInstruction_GetHoldingInstructionOnHoldList();
        /// <summary>
        /// Every filter is nullable or a string, so each can be left unset. The extra-results flag
        /// comes back as an out bool named count.
        /// </summary>
        [OperationContract] string HoldingInstruction_SearchShipmentOnHold(DateTime? holdDateFrom, DateTime? holdDateTo, string searchValue, byte? direction, byte? movingType, bool onlyMarkDelete, out bool count);
        /// <summary>
        /// Takes the id and three text values rather than a HoldingInstruction, so only those
        /// values travel to the service.
        /// </summary>
        [OperationContract] void HoldingInstruction_Update(Guid holdingInstructionID, string requestBy, string reason, string description);
        [OperationContract] HoldingInstruction HoldingInstruction_UpdateReportName(HoldingInstruction workingHolding);

        [OperationContract] string InstantData_GetAllForBooking();
        [OperationContract] string InstantData_GetByType(byte terminal_data);

        [OperationContract] string Invoice_GetListForAgentInvoice(Guid? jobID, Guid? partnerID);

        [OperationContract] string LocalChargeDefined_GetListOfLocalCharge(Guid localChargeID);

        /// <summary>
        /// Every LocalCharge_ operation takes an int form type, named frmType or formType, besides
        /// its data. LocalchargeDetail_GetList takes only the charge id.
        /// </summary>
        [OperationContract] string LocalCharge_AutoLoad(byte localChargeType, int frmType);
        [OperationContract] string LocalCharge_ContinueCreateNew(string localchargeResult, string localchargeDetailListResult, string arg2, string arg3, int frmType);
        [OperationContract] string LocalCharge_CreateNew(string localchargeResult, string localchargeDetailListResult, string arg2, string currentRunningNumber, int frmType);
        [OperationContract] string LocalCharge_GetById(Guid id, int frmType);
        /// <summary>
        /// Filters are separate parameters here rather than a KeywordInfo list, so adding a filter
        /// changes the operation signature. hasMoreResult is an out parameter placed before
        /// formType.
        /// </summary>
        [OperationContract] string LocalCharge_GetList(string refNo, byte? agentType, byte? clientType, string contactName, bool isExpired, DateTime? dateAppliedFrom, DateTime? dateAppliedTo, byte localChargeType, bool onlyMarkDelete, out bool hasMoreResult, int formType);
        [OperationContract] void LocalCharge_SetAsDefault(Guid workingLocalChargeID, bool isDefault, int frmType);
        [OperationContract] void LocalCharge_SoftDelete(List<Guid> ids, int frmType);
        [OperationContract] void LocalCharge_Undelete(List<Guid> ids, int formType);
        [OperationContract] string LocalCharge_Update(string localchargeResult, string localchargeDetailListResult, string arg2, string arg3, int frmType);

        [OperationContract] string LocalchargeDetail_GetList(Guid workingLocalChargeID);

        [OperationContract] string SMSBookingIncoming_Autoload(byte bookingType);
        [OperationContract] string SMSBookingIncoming_GetById(Guid bookingIncomingID, byte seaBkg);
        [OperationContract] string SMSBookingIncoming_GetList(List<KeywordInfo> previousFilter, byte bkgType, out bool hasMoreResult);
        /// <summary>
        /// SoftDelete takes a nullable byte booking type, while SMSBookingIncoming_Undelete takes
        /// only the ids.
        /// </summary>
        [OperationContract] void SMSBookingIncoming_SoftDelete(List<Guid> ids, byte? bookingType);
        [OperationContract] void SMSBookingIncoming_Undelete(List<Guid> ids);

        [OperationContract] void SendingHistory_CreateNew(string strJson);

        [OperationContract] string ShipmentHistory_AutoLoad(Guid workingHBLID);
        [OperationContract] ShipmentHistory ShipmentHistory_CreateNew(ShipmentHistory newShipmentHistory);

        [OperationContract] void ShippingOrderDetail_CreateNew(Guid workingShippingOrderID, string arg1, string arg2);

        [OperationContract] string ShippingOrder_AutoFill(List<Guid> ids, Guid fileID);
        [OperationContract] string ShippingOrder_AutoLoad();
        /// <summary>
        /// The shipping order's detail and cargo detail come back as two strings through out
        /// parameters.
        /// </summary>
        [OperationContract] void ShippingOrder_AutoLoadCargo(Guid soID, out string soDetailText, out string soCargoDetailText);
        [OperationContract] string ShippingOrder_ContinueCreate(string soText);
        /// <summary>
        /// The null default for soIDCopy applies only to C# callers of this interface, as with the
        /// other …IDCopy defaults.
        /// </summary>
        [OperationContract] string ShippingOrder_CreateNew(string soText, string curRunningNumText, Guid? soIDCopy = null);
        [OperationContract] ShippingOrder ShippingOrder_GetByShippingOrderID(Guid id);
        [OperationContract] string ShippingOrder_GetList(List<KeywordInfo> previousFilter, out bool hasMoreResult);
        [OperationContract] void ShippingOrder_SoftDelete(List<Guid> ids);
        [OperationContract] void ShippingOrder_Undelete(List<Guid> ids);
        [OperationContract] string ShippingOrder_Update(string soText);
        [OperationContract] string ShippingOrder_UpdateShippingOrderAndVessel(string objDataStr, bool isCreateNew);

        /// <summary>
        /// Like every operation here, its wire name is the method name, so renaming the method
        /// changes the contract for clients already built against it.
        /// </summary>
        [OperationContract] void TelesRelease_CheckHblBeforeSaveAndIssuedTelexRelease(Guid fileID, List<TelexReleaseDetail> telexReleaseDetailList);

        [OperationContract] List<TelexReleaseDetail> TelexReleaseDetail_GetListByTelexID(Guid id);

        [OperationContract] List<TelexRelease> TelexRelease_AutoLoad();
        [OperationContract] TelexRelease TelexRelease_CanceledTelexRelease(Guid workingTelexReleaseID, DateTime? date, string cancelBy, string note);
        /// <summary>
        /// CreateNew and UpdateTelexRelease both take the detail list and an isIssued flag; only
        /// CreateNew also takes a RunningNumber.
        /// </summary>
        [OperationContract] TelexRelease TelexRelease_CreateNew(TelexRelease workingTelex, List<TelexReleaseDetail> telexReleaseDetailList, RunningNumber currentRunningNumber, bool isIssued);
        [OperationContract] TelexRelease TelexRelease_GetById(Guid id);
        /// <summary>
        /// Filters come as separate string and nullable parameters, and the result is a string with
        /// no out flag for further results.
        /// </summary>
        [OperationContract] string TelexRelease_JoinTelexReleaseDetail(string tlxNo, string fileNo, string receiver, byte? status, DateTime? dateIssueFrom, DateTime? dateIssueTo, string hblNo);
        [OperationContract] TelexRelease TelexRelease_UpdateTelexRelease(TelexRelease workingTelex, List<TelexReleaseDetail> telexReleaseDetailList, bool isIssued);
    }
}
