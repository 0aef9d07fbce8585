/*
 * Presenter for a freight billing allocation report. SearchData sends the view's eleven filter
 * values to the document service and returns the report rows as a list of untyped objects parsed
 * from JSON. GetDocListOfFile builds a keyword filter list and asks the document service for the
 * matching document headers. The filter matches DocCode to the view's file number and takes
 * company and head IDs from the current user. Each method opens its own channel, which is disposed
 * when its using block ends.
 */
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSLOCATION002Presenter
    {
        IGSMSLOCATION002View _View;

        public GSMSLOCATION002Presenter(PELNEVIK.SMS.Console.Presenter.Sales.Interface.IGSMSLOCATION002View view)
        {
            _View = view;
        }

        internal List<object> SearchData()
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = cm.CreateGeneralChannel();
                // The eleven filters are passed by position: file, document, status, type,
                // description, then the allocation and vessel ranges as from/to pairs. Their order
                // must match the service method's parameters.
                string result = channel.FreightBilling_GetListForAllocateReport(_View.FileID
                                                                                , _View.FileNo
                                                                                , _View.DocID
                                                                                , _View.DocNo
                                                                                , _View.Status
                                                                                , _View.Type
                                                                                , _View.Description
                                                                                , _View.AllcFrom
                                                                                , _View.AllcTo
                                                                                , _View.VslFrom
                                                                                , _View.VslTo);
                // Rows are parsed into List<object> with no entity type, so callers get untyped
                // JSON objects.
                return JsonConvert.DeserializeObject<List<object>>(result);
            }
        }

        /// <summary>
        /// Builds five equality filters, each carrying a field name, the type name from
        /// Type.ToString() (for example "System.Guid") and a value, and returns the header list the
        /// service sends back as JSON.
        /// </summary>
        internal List<DocumentHeader> GetDocListOfFile()
        {
            bool hasMore = false;
            List<KeywordInfo> keyworkList = new List<KeywordInfo>();
            // DocCode is compared with the view's FileNo.
            keyworkList.Add(new KeywordInfo()
            {
                Name = "DocCode",
                TypeName = typeof(string).ToString(),
                Operator = KeyOperator.Equal,
                Value = _View.FileNo
            });
            // Company and head IDs come from the current user, so results are limited to that
            // user's company and head.
            keyworkList.Add(new KeywordInfo()
            {
                Name = "ComID",
                TypeName = typeof(Guid).ToString(),
                Operator = KeyOperator.Equal,
                Value = UtilityHelper.GetCurrentUser().ComID
            });
            keyworkList.Add(new KeywordInfo()
            {
                Name = "HeadID",
                TypeName = typeof(Guid).ToString(),
                Operator = KeyOperator.Equal,
                Value = UtilityHelper.GetCurrentUser().HeadID
            });
            // isDelete is sent as a byte holding BoolStatus.No. The JobNo filter added on the same
            // line sends a null value with the Equal operator.
            keyworkList.Add(new KeywordInfo()
            {
                Name = "isDelete",
                TypeName = typeof(byte).ToString(),
                Operator = KeyOperator.Equal,
                Value = (byte)BoolStatus.No
            }); keyworkList.Add(new KeywordInfo()
            {
                Name = "JobNo",
                TypeName = typeof(string).ToString(),
                Operator = KeyOperator.Equal,
                Value = null
            });

            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelDocument = ch.CreateGeneralChannel();
                // The service also reports through hasMore whether more rows exist, but only the
                // parsed list is returned.
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(channelDocument.DocumentHeader_GetFileList(keyworkList, out hasMore));
            }
        }
    }
}
