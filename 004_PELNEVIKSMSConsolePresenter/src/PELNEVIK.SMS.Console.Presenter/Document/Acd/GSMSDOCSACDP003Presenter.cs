// GSMSDOCSACDP003Presenter.cs
// GSMSDOCSACDP003Presenter presenter.
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
#endregion
namespace PELNEVIK.SMS.Console.Presenter.Document.Acd
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    /// <summary>
    /// Runs the air cargo dispatch document screen on top of the GSMSDOCSACDP000Presenter base: it
    /// looks up files and HAWBs through IDocumentService, copies routing, flight and carrier data
    /// from a file into the view's WorkingACDP, and appends detail rows built from HAWB details to
    /// WorkingAirCargoDispashDetailList. Each service call opens its own ChannelManager in a using
    /// block, so the channel is disposed as soon as the call returns or throws.
    /// AutoFillDataFromFile needs WorkingACDP.JobID to hold a value first, because it reads
    /// JobID.Value. CheckDataBeforeSave overrides the base hook and gathers every missing-field
    /// error before throwing one exception that carries all of them.
    /// </summary>
    internal class GSMSDOCSACDP003Presenter : GSMSDOCSACDP000Presenter
    {
        #region Initialize Instances

        /// <summary>
        /// Initializes a new instance of <see cref="GSMSDOCSACDP003Presenter"/> class.
        /// </summary>
        /// <param name="view">The View.</param>
        public GSMSDOCSACDP003Presenter(IGSMSDOCSACDP003View view) : base(view)
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets View associated with this Presenter.
        /// </summary>
        private IGSMSDOCSACDP003View View
        {
            // The as cast yields null when the base _View does not implement IGSMSDOCSACDP003View,
            // and every member that uses View would then throw NullReferenceException.
            get { return _View as IGSMSDOCSACDP003View; }
        }
        
        /// <summary>
        /// Finalizes an instance of the <see cref="GSMSDOCSACDP003Presenter"/> class.
        /// </summary>
        ~GSMSDOCSACDP003Presenter()
        {
            // Only drops the view reference; nothing else is released here.
            _View = null;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Sends null as the first filter, then fileNo, the External routing type and the MAWB
        /// movement type, and parses the JSON string the service returns into a list of File.
        /// </summary>
        public List<File> GetFileBySomeCondition(string fileNo)
        {
            // For an int-backed enum, GetHashCode returns the member's numeric value, so
            // Convert.ToByte turns that value into the byte the service expects; a value above 255
            // would throw OverflowException.
            var mawb = Convert.ToByte(FileMovementType.MAWB.GetHashCode());
            IDocumentService svc;
            List<File> list;
            // The list is assigned inside the block and returned after it, so the channel is
            // already disposed when the caller gets the result.
            using (var channel = new ChannelManager<IDocumentService>())
            {
                svc = channel.CreateGeneralChannel();
                // Json.NET returns null when the service sends the JSON literal null, so callers
                // should expect null as well as an empty list.
                list = JsonConvert.DeserializeObject<List<File>>(
                    svc.File_GetBySomeCondition(null, 
                    fileNo, 
                    Convert.ToByte(FileRoutingType.External.GetHashCode()), 
                    mawb));
            }
            return list;
        }

        /// <summary>
        /// Returning from inside the using block still disposes the channel. The JSON reply is
        /// parsed into a single Hawb.
        /// </summary>
        public Hawb GetHawbByHawbNo(string hawbNo)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var svc = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<Hawb>(svc.Hawb_GetExactlyByHawbNo(hawbNo));
            }
        }
        /// <summary>
        /// Autoes the fill data from selected File.
        /// </summary>
        public void AutoFillDataFromFile()
        {
            File workingEntity;
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var svc = channel.CreateGeneralChannel();
                // Unlike the lookups above, File_GetById returns a typed File rather than JSON.
                // JobID.Value throws InvalidOperationException when no job has been chosen.
                workingEntity = svc.File_GetById(View.WorkingACDP.JobID.Value);
            }
            // The null check runs before any assignment, so a missing file leaves WorkingACDP
            // completely unchanged.
            if (workingEntity == null)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                });
            }

            // Fdest, FdestCode and FdestName from the file become the POD id, code and display
            // text.
            View.WorkingACDP.PODID = workingEntity.Fdest;
            View.WorkingACDP.PODCode = workingEntity.FdestCode;
            View.WorkingACDP.PODText = workingEntity.FdestName;

            View.WorkingACDP.PORID = workingEntity.POR;
            View.WorkingACDP.PORCode = workingEntity.PORCode;
            View.WorkingACDP.PORText = workingEntity.PORName;

            // Copies only the first leg (Flight1, To1, ETA/ETD and By1); the file's other legs, if
            // it has any, are not read here.
            View.WorkingACDP.Flight1 = workingEntity.Flight1;
            View.WorkingACDP.To1 = workingEntity.To1;
            View.WorkingACDP.ToCode1 = workingEntity.To1Code;
            View.WorkingACDP.ToName1 = workingEntity.To1Name;
            View.WorkingACDP.ETA1 = workingEntity.Eta1;
            View.WorkingACDP.ETAT1 = workingEntity.Etat1;
            View.WorkingACDP.ETD1 = workingEntity.Etd1;
            View.WorkingACDP.ETDT1 = workingEntity.Etdt1;
            View.WorkingACDP.By1 = workingEntity.By1;
            
            // The MBL number from the file is used only when the user has not entered one yet.
            // Every other field in this method is overwritten unconditionally.
            if(string.IsNullOrEmpty(View.WorkingACDP.MBLNo))
                View.WorkingACDP.MBLNo = workingEntity.MBL;
            View.WorkingACDP.CarrierID = workingEntity.CarrierID;
            View.WorkingACDP.CarrierCode = workingEntity.CarrierCode;
            View.WorkingACDP.CarrierName = workingEntity.CarrierName;
        }

        /// <summary>
        /// The service returns a typed list directly, so no JSON parsing is needed.
        /// </summary>
        public List<Hawb> GetHawbListByFileNo(string fileNo)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var svc = channel.CreateGeneralChannel();
                return svc.Hawb_GetHAWBListByFileNo(fileNo);
            }
        }

        /// <summary>
        /// Sends the record's ID, RefNo and DateCreate and returns the service's verdict. Passing
        /// ID presumably lets the service exclude the record being edited, but that depends on the
        /// service.
        /// </summary>
        internal bool CheckDuplicateForDocCode()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var svc = channel.CreateGeneralChannel();
                return svc.AirCargoDispash_IsDuplicate(View.WorkingACDP.ID, View.WorkingACDP.RefNo, View.WorkingACDP.DateCreate);
            }
        }

        /// <summary>
        /// Rows are appended to the existing detail list without clearing it, so calling this twice
        /// with the same IDs adds each HAWB detail twice.
        /// </summary>
        public void AutoFillDataFromHawb(List<Guid> hawbIDList)
        {
            List<HawbDetail> workingEntity = new List<HawbDetail>();
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var svc = channel.CreateGeneralChannel();
                workingEntity = svc.HawbDetail_GetByHawbIDList(hawbIDList);
            }

            // Bind working data to UI.
            foreach (var item in workingEntity)
            {
                // ChargeWeight is filled from the HAWB's VolWeight, while GrossWeight comes from
                // GW.
                AirCargoDispashDetail objAirCargoDispashDetail = new AirCargoDispashDetail(){
                    ChargeWeight = item.VolWeight,
                    GrossWeight =item.GW,
                    NatureOfGoods = item.CargoDesc,
                    NoPkgs = item.NoPkgs,
                    UOM = item.UOM
                };
                View.WorkingAirCargoDispashDetailList.Add(objAirCargoDispashDetail);               
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Checks the data before save.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            // Errors are collected rather than thrown one by one, so the user sees every missing
            // field in a single message.
            List<ErrorDetail> errorsList = new List<ErrorDetail>();
            string strMessageRequired = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            // A null DocType or the Default value counts as no selection. Such a record also fails
            // the CDHAWB test below and falls into the else branch, so it can report both the type
            // error and a missing DocName.
            if (View.WorkingACDP.DocType == null 
                || (View.WorkingACDP.DocType == (byte) ACDPType.Default))
            {
                errorsList.Add(new ErrorDetail
                {
                    ControlCauseError = "cboRefType",
                    Description = string.Format(strMessageRequired,
                     ResManager.GetString(ResCategory.Document,"GSMS_DOCS_ACDP_DOC_TYPE"))
                });
            }
            // CDHAWB documents require RefNo, JobNo, ServiceCode and AirCargoDate. Every other
            // type requires only DocName.
            if(View.WorkingACDP.DocType == (byte) ACDPType.CDHAWB)
            {
                if (string.IsNullOrEmpty(View.WorkingACDP.RefNo))
                {
                    errorsList.Add(new ErrorDetail
                    {
                        ControlCauseError = "txtRefNo",
                        Description = string.Format(strMessageRequired,
                         ResManager.GetString(ResCategory.Document,"GSMS_DOCS_ACDP_REF_NO"))
                    });
                }

                if (string.IsNullOrEmpty(View.WorkingACDP.JobNo))
                {
                    errorsList.Add(new ErrorDetail
                    {
                        ControlCauseError = "txtJobNo",
                        Description = string.Format(strMessageRequired,
                         ResManager.GetString(ResCategory.Document,"GSMS_DOCS_ACDP_JOBNO"))
                    });
                }

                if (string.IsNullOrEmpty(View.WorkingACDP.ServiceCode))
                {
                    errorsList.Add(new ErrorDetail
                    {
                        ControlCauseError = "cboServiceCode",
                        Description = string.Format(strMessageRequired,
                         ResManager.GetString(ResCategory.Document,"GSMS_DOCS_ACDP_SERVICECODE"))
                    });
                }
                if (View.WorkingACDP.AirCargoDate == null) 
                {
                    errorsList.Add(new ErrorDetail
                    {
                        ControlCauseError = "dtDate",
                        Description = string.Format(strMessageRequired,
                         ResManager.GetString(ResCategory.Document,"GSMS_DOCS_ACDP_DATE"))
                    });
                }
            }
            else
            {
                if (string.IsNullOrEmpty(View.WorkingACDP.DocName))
                {
                    errorsList.Add(new ErrorDetail
                    {
                        ControlCauseError = "txtRefName",
                        Description = string.Format(strMessageRequired,
                         ResManager.GetString(ResCategory.Document,"GSMS_DOCS_ACDP_DOC_NAME"))
                    });
                }
            }
            // One PelnevikException carries all ErrorDetails, and each one names the control to
            // highlight, for example txtRefNo or dtDate.
            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorsList
                });
            }
        }
        #endregion
    }
}
