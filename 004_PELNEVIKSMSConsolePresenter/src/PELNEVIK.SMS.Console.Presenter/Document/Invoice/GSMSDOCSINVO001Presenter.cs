/*
 * Backs the agent-invoice screen. It reads and writes the view's WorkingAgentInvoice and calls the
 * general and document services, each through its own short-lived ChannelManager. IsFile and
 * IsPartner turn the typed job number and partner name into JobID and PartnerID by searching the
 * server. CheckDataBeforeSave calls both before it checks the required fields, so the IDs are
 * filled or cleared ahead of a save. Save then creates or updates depending on whether the invoice
 * ID is still Guid.Empty. GetInvoiceList relies on the JobID and PartnerID those lookups leave
 * behind.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter.Document.Invoice.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.Document.Invoice
{
    using Invoice = PELNEVIK.SMS.Entity.GSMS.Invoice;
    internal class GSMSDOCSINVO001Presenter
    {
        private IGSMSDOCSINVO001View _View;
        public GSMSDOCSINVO001Presenter(IGSMSDOCSINVO001View view)
        {
            _View = view;
        }

        /// <summary>
        /// Gets the ChargeCost list meant for a combo box as JSON from the general service and
        /// deserializes it into a list.
        /// </summary>
        internal List<ChargeCost> GetBillToParnerList()
        {
            using (var ws = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = ws.CreateGeneralChannel();
                var list = channel.ChargeCost_GetListForCombo();
                return JsonConvert.DeserializeObject<List<ChargeCost>>(list);
            }
        }

        /// <summary>
        /// Unlike most calls here, the service returns a typed AgentInvoice, so no JSON step is
        /// needed.
        /// </summary>
        internal AgentInvoice GetAgentInvoiceById(System.Guid id)
        {
            using (var ws = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = ws.CreateGeneralChannel();
                return channel.AgentInvoice_GetByID(id);
            }
        }

        internal List<AgentInvoiceDetail> GetAgentInvoiceDetailByAgentInvoiceId(System.Guid agentInvoiceId)
        {
            using (var ws = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = ws.CreateGeneralChannel();
                return channel.AgentInvoice_GetAgentInvoiceDetailListByAgentInvoiceId(agentInvoiceId);
            }
        }

        /// <summary>
        /// Contact is Partner?
        /// </summary>
        internal bool IsPartner()
        {
            // Search in contact(Partner) list
            var lstContact = SearchPartnerList();
            // Exactly one contact with the typed name: its code and ID are written onto the
            // invoice and it counts as found. A null result or no matches returns false and leaves
            // the invoice's partner fields unchanged.
            if (lstContact != null && lstContact.Count == 1)
            {
                _View.WorkingAgentInvoice.PartnerCode = lstContact[0].ContactCode;
                _View.WorkingAgentInvoice.PartnerID = lstContact[0].ID;
                return true;
            }

            // Several contacts share the name, so the PartnerID already chosen decides. If it is
            // one of the matches, it is kept. Otherwise both code and ID are cleared. For example,
            // with matches A and B and PartnerID B, the result is true. With PartnerID C, the
            // fields are reset and the result is false.
            if (lstContact != null && lstContact.Count > 1) // If multi result, else: reset selected value!
            {
                if (_View.WorkingAgentInvoice.PartnerID == null && _View.WorkingAgentInvoice.PartnerID == System.Guid.Empty)
                {
                    return false;
                }

                // Select SelectedValue from result list
                if (lstContact.Find(p => p.ID.Equals(_View.WorkingAgentInvoice.PartnerID)) != null)
                {
                    // The existing PartnerCode and PartnerID are left as they are.
                    return true;
                }

                //  If not found? Reset selected value!!
                _View.WorkingAgentInvoice.PartnerCode = string.Empty;
                _View.WorkingAgentInvoice.PartnerID = null;
            }

            return false;
        }

        /// <summary>
        /// Document Header is file?
        /// </summary>
        internal bool IsFile()
        {
            // Search in file list
            var lstDocHeader = SearchFileList();
            // One file for the job number fills JobID from its DocID. Only the ID is set, and
            // JobNo keeps the user's text. With no matches, false is returned and JobID is left
            // alone.
            if (lstDocHeader.Count == 1)
            {
                _View.WorkingAgentInvoice.JobID = lstDocHeader[0].DocID;
                return true;
            }

            // When several files match, the current JobID is kept only if it is among them.
            // Otherwise it is set to null, the same pattern as IsPartner.
            if (lstDocHeader.Count > 1) // If multi result, else: reset selected value!
            {
                if (_View.WorkingAgentInvoice.JobID == null && _View.WorkingAgentInvoice.JobID == System.Guid.Empty)
                {
                    return false;
                }

                // Select SelectedValue from result list
                if (lstDocHeader.Find(p => p.DocID.Equals(_View.WorkingAgentInvoice.JobID)) != null)
                {
                    return true;
                }

                //  If not found? Reset selected value!!
                _View.WorkingAgentInvoice.JobID = null;
            }

            return false;
        }

        /// <summary>
        /// Returns whatever the service gives back from the create or update call. The detail lines
        /// in AgentInvoiceDetailList are sent in both cases.
        /// </summary>
        internal AgentInvoice Save()
        {
            using (var ws = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = ws.CreateGeneralChannel();
                List<AgentInvoiceDetail> partnerCostChargeList = _View.AgentInvoiceDetailList;

                // A new invoice (ID is Guid.Empty) is created together with the view's
                // CurrentRunningNumber. An update sends no running number.
                if (_View.WorkingAgentInvoice.ID == System.Guid.Empty)
                {
                    return channel.AgentInvoice_CreateNew(_View.WorkingAgentInvoice, _View.CurrentRunningNumber, partnerCostChargeList);
                }

                return channel.AgentInvoice_Update(_View.WorkingAgentInvoice, partnerCostChargeList);
            }
        }

        internal void Delete()
        {
            using (var ws = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = ws.CreateGeneralChannel();
                // The service takes a list of IDs, so the current invoice ID is wrapped in a
                // one-element list.
                channel.AgentInvoice_Delete(new List<System.Guid> { _View.WorkingAgentInvoice.ID });
            }
        }

        internal List<Contact> GetListContacByName(string contactName)
        {
            using (var ws = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = ws.CreateGeneralChannel();
                var list = channel.Contact_GetByName(contactName);
                return JsonConvert.DeserializeObject<List<Contact>>(list);
            }
        }

        internal List<DocumentHeader> SearchFileList()
        {
            using (var ws = new ChannelManager<IDocumentService>())
            {
                // This out value is needed only to satisfy the service signature. Its result is
                // ignored.
                bool isGetTotalCount = false;

                IDocumentService channel = ws.CreateGeneralChannel();
                // Four filters are combined: document code Like the typed JobNo, not deleted, and
                // the current user's ComID and HeadID. This limits matches to the user's own
                // company and head.
                var keyword = new List<KeywordInfo>()
            {
                new KeywordInfo
                {
                    Name = "DocCode",
                    Operator = KeyOperator.Like,
                    Value = _View.WorkingAgentInvoice.JobNo,
                    TypeName = "System.String"
                },
                new KeywordInfo
                {
                    Name = "isDelete",
                    Operator = KeyOperator.Equal,
                    Value = (byte)BoolStatus.No,
                    TypeName = "System.Byte"
                },
                new KeywordInfo
                {
                    Name = "ComID",
                    Operator = KeyOperator.Equal,
                    Value= UtilityHelper.GetCurrentUser().ComID,
                    TypeName = "System.Guid"
                },
                new KeywordInfo
                {
                    Name = "HeadID",
                    Operator = KeyOperator.Equal,
                    Value = UtilityHelper.GetCurrentUser().HeadID,
                    TypeName = "System.Guid"
                }
            };

                // Returns JSON text, which is deserialized into DocumentHeader objects for IsFile
                // to count and match.
                var list = channel.DocumentHeader_GetFileList(keyword, out isGetTotalCount);
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(list);
            }
        }

        /// <summary>
        /// Searches by the typed partner name, then keeps only contacts whose ContactName compares
        /// equal to it, using string.Compare, which is case-sensitive. Null is passed through when
        /// deserialization gives no list.
        /// </summary>
        internal List<Contact> SearchPartnerList()
        {
            var lstContact = GetListContacByName(_View.WorkingAgentInvoice.PartnerName);
            if (lstContact == null)
            {
                return null;
            }

            // Find in List
            return lstContact.FindAll(p => string.Compare(p.ContactName, _View.WorkingAgentInvoice.PartnerName) == 0);
        }

        internal List<Invoice> GetInvoiceList()
        {
            using (var ws = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = ws.CreateGeneralChannel();

                // Both IDs come from the working invoice, so the result depends on what IsFile and
                // IsPartner last wrote there.
                var list = channel.Invoice_GetListForAgentInvoice(_View.WorkingAgentInvoice.JobID, _View.WorkingAgentInvoice.PartnerID);
                return JsonConvert.DeserializeObject<List<Invoice>>(list);
            }
        }

        internal void UpdateIsPosting()
        {
            using (var ws = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = ws.CreateGeneralChannel();
                // isPosting must hold a value here, because .Value throws
                // InvalidOperationException when the nullable is empty.
                channel.DocumentHeader_UpdateIsPosting(_View.WorkingAgentInvoice.isPosting.Value, _View.WorkingAgentInvoice.ID);
            }
        }

        /// <summary>
        /// Checks required invoice fields and throws one PelnevikException listing them all, using
        /// the "input missing data" message. It does not use the general save-failure text.
        /// </summary>
        internal void CheckDataBeforeSave()
        {
            var errorList = new List<ErrorDetail>();

            // These calls are made for their side effects: they fill or clear JobID and PartnerID
            // on the working invoice. Their boolean results are not used, and each one makes a
            // server round trip.
            IsFile();

            IsPartner();

            ErrorDetail error;
            if (string.IsNullOrEmpty(_View.WorkingAgentInvoice.RefNo))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtRef",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.Invoice, "GSMS_DOCS_INVO_REF"))
                };
                errorList.Add(error);
            }

            if (string.IsNullOrEmpty(_View.WorkingAgentInvoice.InvoiceNo))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtInvoiceNo",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.Invoice, "GSMS_DOCS_INVO_INVOICE_NO"))
                };
                errorList.Add(error);
            }

            if (string.IsNullOrEmpty(_View.WorkingAgentInvoice.JobNo))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtFileJonNo",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.Invoice, "GSMS_DOCS_INVO_FILE_JON_NO"))
                };
                errorList.Add(error);
            }

            if (string.IsNullOrEmpty(_View.WorkingAgentInvoice.PartnerName))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtPartner",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.Invoice, "GSMS_DOCS_INVO_PARTNER"))
                };
                errorList.Add(error);
            }

            // A null InvoiceType, or one equal to BoolStatus.Unassigned, counts as not chosen in
            // the combo. Status below is treated the same way.
            if (_View.WorkingAgentInvoice.InvoiceType == null || _View.WorkingAgentInvoice.InvoiceType == (byte)BoolStatus.Unassigned)
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "cboInvoiceTitle",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.Invoice, "GSMS_DOCS_INVO_INVOICE_TITLE"))
                };
                errorList.Add(error);
            }

            if (string.IsNullOrEmpty(_View.WorkingAgentInvoice.CurrencyCode))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "cboCurrency",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.Invoice, "GSMS_DOCS_INVO_CURRENCY"))
                };
                errorList.Add(error);
            }

            if (_View.WorkingAgentInvoice.InvoiceDate == null)
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "dtInvoiceDate",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.Invoice, "GSMS_DOCS_INVO_INVOICE_DATE"))
                };
                errorList.Add(error);
            }

            if (_View.WorkingAgentInvoice.Status == null || _View.WorkingAgentInvoice.Status == (byte)BoolStatus.Unassigned)
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "cboStatus",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.Invoice, "GSMS_DOCS_INVO_STATUS"))
                };
                errorList.Add(error);
            }

            // Nothing is thrown when every check passes, and the caller can continue to Save.
            if (errorList.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorList
                });
            }
        }

        /// <summary>
        /// Sends the invoice's ID, InvoiceNo and DateCreate to the service and returns its answer.
        /// The duplicate rule itself is decided on the service side.
        /// </summary>
        internal bool CheckDuplicateCode()
        {
            using (var ws = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = ws.CreateGeneralChannel();
                return channel.AgentInvoice_IsDuplicateCode(_View.WorkingAgentInvoice.ID,
                     _View.WorkingAgentInvoice.InvoiceNo,
                     _View.WorkingAgentInvoice.DateCreate);
            }
        }
    }
}
