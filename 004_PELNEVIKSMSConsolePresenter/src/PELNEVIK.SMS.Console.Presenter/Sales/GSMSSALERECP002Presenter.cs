/*
 * Searches receipts for a report grid through an IDocumentService channel. GetListForGrid first
 * counts the filled-in filters with CheckDataBeforeSearch and refuses the search when more than 11
 * are set. Otherwise it passes the view's filters plus its Type argument to
 * Receipt_GetReceiptListForCashierReport. It then deserializes the JSON reply into DummyReceipt
 * items and hands the service's hasMoreResult flag back to the caller. The channel is opened and
 * disposed within the one call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALERECP002Presenter
    {
        private Interface.IGSMSSALERECP002View _View;

        /// <summary>
        /// Hàm khởi tạo.
        /// </summary>
        /// <param name="view">Đối tượng View tương ứng.</param>
        public GSMSSALERECP002Presenter(Interface.IGSMSSALERECP002View view)
        {
            _View = view;
        }

        /// <summary>
        /// Hàm kiểm tra nhập dữ liệu
        /// </summary>
        private int CheckDataBeforeSearch()
        {
            // Counts filled-in filters across fifteen view fields. A string counts when not null
            // or empty, so a lone space counts. A nullable counts when it has a value.
            // PaymentMethod and BankBookID are passed to the search but not counted.
            int n = 0;
            if (!string.IsNullOrEmpty(_View.RefNo))
            {
                n++;
            }
            if (!string.IsNullOrEmpty(_View.PartnerName))
            {
                n++;
            }
            DateTime? dateFrom = _View.DateFm;
            if (dateFrom != null)
            {
                n++;
            }
            DateTime? dateTo = _View.DateTo;
            if (dateTo != null)
            {
                n++;
            }
            if (!string.IsNullOrEmpty(_View.Curr))
            {
                n++;
            }
            Guid? cashbookId = _View.CashBookID;
            if (cashbookId != null)
            {
                n++;
            }
            Guid? bizunitId = _View.BizUnit;
            if (bizunitId != null)
            {
                n++;
            }
            byte? direction = _View.Direction;
            if (direction != null)
            {
                n++;
            }
            if (!string.IsNullOrEmpty(_View.Description))
            {
                n++;
            }
            byte? chargeType = _View.ChargeType;
            if (chargeType != null)
            {
                n++;
            }
            if (!string.IsNullOrEmpty(_View.CashierID))
            {
                n++;
            }
            if (!string.IsNullOrEmpty(_View.DocNo))
            {
                n++;
            }
            if (!string.IsNullOrEmpty(_View.InvoiceNo))
            {
                n++;
            }
            if (!string.IsNullOrEmpty(_View.SOANo))
            {
                n++;
            }           
            if (!string.IsNullOrEmpty(_View.Note))
            {
                n++;
            }
            return n;
        }

        /// <summary>
        /// Hàm truy vấn dữ liệu cho lưới
        /// </summary>
        /// <param name="hasMoreResult">Trạng thái tồn tại bản ghi hay không, thuộc tính hỗ trợ out</param>
        /// <returns>Danh sách Dummy receipt</returns>
        public List<DummyReceipt> GetListForGrid(byte? Type, out bool hasMoreResult)
        {
            // More than 11 filters throws before any channel opens. E.g. 12 filled fields fail
            // with 11 inserted in the message, while exactly 11 still search.
            if (CheckDataBeforeSearch() > 11)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_SEARCH_LIMITED"), 11),
                });
            }
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = channelManager.CreateGeneralChannel();
                // Arguments are positional and their order differs from the field order counted
                // above, so it must follow the service's signature. The literal nulls and false
                // fill fixed slots, and hasMoreResult is set by the service.
                List<DummyReceipt> result = JsonConvert.DeserializeObject<List<DummyReceipt>>(service.Receipt_GetReceiptListForCashierReport(
                                    _View.RefNo,
                                    _View.PartnerName,
                                    _View.DateFm,
                                    _View.DateTo,
                                    _View.CashBookID,
                                    _View.ChargeType,
                                    _View.Direction,
                                    _View.Description,
                                    _View.CashierID,
                                    _View.Curr,
                                    _View.Note,
                                    null,
                                    Type,
                                    _View.BizUnit,
                                    _View.DocNo,
                                    _View.InvoiceNo,
                                    _View.SOANo,
                                    _View.PaymentMethod,
                                    false, // in gtgt
                                    out hasMoreResult,
                                    null,
                                    _View.BankBookID));
                // If the service returns JSON "null", the caller gets null rather than an empty
                // list.
                return result;
            }
        }
    }
}
