/*
 * Handles freight billing for documents: it saves billing lists and loads billings and their
 * details. It also looks up the document headers, shipment codes and container data that the
 * billing screen needs. The view supplies the billing range, file direction, shipment code and the
 * working billing and detail lists. Every call goes through the document service on a fresh
 * channel disposed when the call returns. Some replies arrive as typed objects and others as JSON
 * text that is deserialized here.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALEFRBL000Presenter
    {
        #region Fields
        /// <summary>
        /// Protected so that derived presenters can read the same view.
        /// </summary>
        protected IGSMSSALEFRBL000View _View;
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor is protected, so only a derived class can create this presenter.
        /// </summary>
        protected GSMSSALEFRBL000Presenter(IGSMSSALEFRBL000View view)
        {
            _View = view;
        }
        /// <summary>
        /// The finalizer drops the reference to the view.
        /// </summary>
        ~GSMSSALEFRBL000Presenter()
        {
            _View = null;
        }
        #endregion

        #region Save Data
        /// <summary>
        /// Sends the billing range as a byte, the shipment code and both working lists in one call.
        /// It returns the saved billings and details as a pair.
        /// </summary>
        public Tuple<List<FreightBilling>, List<FreightBillingDetail>> SaveData()
        {
            using (ChannelManager<IDocumentService> cmgOP = new ChannelManager<IDocumentService>())
            {
                IDocumentService svCRUD = cmgOP.CreateGeneralChannel();
                return svCRUD.FreightBilling_SaveList((byte)_View.BillingRange, _View.ShipmentCode, _View.WorkingFreightBillingList, _View.WorkingFreightBillingDetailList);
            }
        }
        #endregion

        #region Data Access
        public DocumentHeader GetDocumentHeaderByDocID(Guid docID)
        {
            using (ChannelManager<IDocumentService> cmgDOC = new ChannelManager<IDocumentService>())
            {
                IDocumentService svDOC = cmgDOC.CreateGeneralChannel();
                // Any exception from the service call or from JSON deserialization is caught, and
                // the method returns null, so callers must check for null.
                try
                {
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<DocumentHeader>(svDOC.DocumentHeader_GetByDocID(docID));
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Uses the working billing's FileID, and FileID.Value throws if it has no value. When
        /// searchAll is true, an empty document number is sent in place of the billing's
        /// DocumentNo.
        /// </summary>
        public List<DocumentHeader> GetDocListOfBill(bool searchAll)
        {
            using (ChannelManager<IDocumentService> cmgDOC = new ChannelManager<IDocumentService>())
            {
                IDocumentService svDOC = cmgDOC.CreateGeneralChannel();
                return svDOC.DocumentHeader_GetDocListOfBillForFrtBilling(
                                _View.WorkingFreightBilling.FileID.Value,
                                searchAll ? string.Empty : _View.WorkingFreightBilling.DocumentNo,
                                _View.ShipmentCode,
                                (byte)_View.FileDirection,
                                null);
            }
        }

        public List<DocumentHeader> GetDocListOfFile(bool searchAll)
        {
            using (ChannelManager<IDocumentService> cmgDOC = new ChannelManager<IDocumentService>())
            {
                IDocumentService svDOC = cmgDOC.CreateGeneralChannel();
                // When searchAll is true, an empty file number is sent. The file direction and
                // billing range are passed as bytes, and the last two arguments are null.
                return svDOC.DocumentHeader_GetDocListOfFileForFrtBilling(searchAll ? string.Empty : _View.WorkingFreightBilling.FileNo, (byte)_View.FileDirection, (byte)_View.BillingRange, null, null);
            }
        }

        public List<DocumentHeader> GetDocListByFileNo(string fileNo)
        {
            using (ChannelManager<IDocumentService> cmgDOC = new ChannelManager<IDocumentService>())
            {
                IDocumentService svDOC = cmgDOC.CreateGeneralChannel();
                // Looks up headers by the given code with the HOUSE document type and deserializes
                // the JSON reply into a list.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<DocumentHeader>>(svDOC.DocumentHeader_GetByDocCode(fileNo, (byte)DocumentType.HOUSE));
            }
        }

        public Tuple<List<FreightBilling>, List<FreightBillingDetail>> GetFrtBillingListForDoc(Guid fileID, Guid docID)
        {
            using (ChannelManager<IDocumentService> cmgCRUD = new ChannelManager<IDocumentService>())
            {
                IDocumentService svCRUD = cmgCRUD.CreateGeneralChannel();
                // Only the file and document IDs are given. Every other filter argument is null.
                return svCRUD.FreightBilling_AutoLoadFrtBillingForDoc(fileID, null, docID, null, null, null, null, null, null);
            }
        }

        public List<FreightBillingDetail> GetFrtBillingDetailList(Guid frtID)
        {
            using (ChannelManager<IDocumentService> cmgCRUD = new ChannelManager<IDocumentService>())
            {
                IDocumentService svCRUD = cmgCRUD.CreateGeneralChannel();
                return svCRUD.FreightBillingDetail_GetListByFrtBillingID(frtID);
            }
        }

        public Tuple<List<FreightBilling>, List<FreightBillingDetail>> LoadFrtBillingByID(Guid frtID)
        {
            using (ChannelManager<IDocumentService> cmgCRUD = new ChannelManager<IDocumentService>())
            {
                IDocumentService svCRUD = cmgCRUD.CreateGeneralChannel();
                // Returns the billing and its details for one billing ID, as a pair of lists.
                return svCRUD.FreightBilling_LoadByID(frtID);
            }
        }

        public string[] GetShipmentCodeList(Guid fileID)
        {
            using (ChannelManager<IDocumentService> cmgCRUD = new ChannelManager<IDocumentService>())
            {
                IDocumentService svCRUD = cmgCRUD.CreateGeneralChannel();
                // The shipment codes come back as JSON text and are turned into a string array.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<string[]>(svCRUD.DocumentHeader_GetShipmentCodeListByFileID(fileID));
            }
        }

        public bool ExistCargo(Guid hblID)
        {
            using (ChannelManager<IDocumentService> cmgCRUD = new ChannelManager<IDocumentService>())
            {
                IDocumentService svCRUD = cmgCRUD.CreateGeneralChannel();
                // Returns true whenever the service returns any non-null result for the house bill
                // ID, so an empty list also counts as true.
                return svCRUD.HBLCont_GetHBLContListByHblID(hblID) != null;
            }
        }
        #endregion

    }
}
