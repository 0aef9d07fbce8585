/*
 * Fills two contact tables for the local charge contact screen. DefinedData holds contacts already
 * linked to the working local charge for the view's agent or client side, and UnDefinedData holds
 * searched contacts not yet linked. Both tables share the column layout from CreateNewDataTable
 * and are filled by adding rows to a scratch table and copying them across. DefinedData is loaded
 * from the document service only while it is null, so later calls keep the view's edits to it.
 * UnDefinedData is emptied and rebuilt on every call against whatever DefinedData then holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Console.Presenter.Document.Localcharge.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Localcharge
{
    /// <summary>
    /// Presenter for view IGSMSDOCSLCHG004View
    /// </summary>
    internal class GSMSDOCSLCHG004Presenter
    {
        #region constructors

        /// <summary>
        /// The presenter reads the search filters and the working local charge from the view and
        /// writes both contact tables back into it.
        /// </summary>
        private IGSMSDOCSLCHG004View _View;

        /// <summary>
        /// Khởi tạo presenter cho các tương tác với View IGSMSDOCSLCHG004View
        /// <param name="view"> view to control base on presenter </param>
        /// </summary>
        public GSMSDOCSLCHG004Presenter(IGSMSDOCSLCHG004View view)
        {
            this._View = view;
        }

        ~GSMSDOCSLCHG004Presenter()
        {
            this._View = null;
        }

        #endregion

        #region methods

        /// <summary>
        /// Load defined list
        /// </summary>
        public void LoadDefinedList()
        {
            //To allow that allow work on agent or client form 
            byte isAgent = (byte)(_View.IsAgent ? BoolStatus.Yes : BoolStatus.No).GetHashCode();

            //create customdata tobe return
            DataTable customData = CreateNewDataTable();

            // An existing table is cleared rather than replaced, so the view keeps the same table
            // instance.
            if (_View.UnDefinedData != null)
            {
                _View.UnDefinedData.Clear();
            }
            else
            {
                _View.UnDefinedData = CreateNewDataTable();
            }

            //get all contact to mapping with defined, undefined
            List<Contact> subTempData = null;
            bool hasMore;
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = cm.CreateGeneralChannel();

                // The contact search uses the view's code and name filters, and its result is the
                // pool from which undefined rows are drawn.
                subTempData = JsonConvert.DeserializeObject<List<Contact>>(generalService.Contact_GetList(_View.ContactCode, _View.ContactName, null, null, null, Guid.Empty, (byte)(Entity.Common.ContactWorkingStatus.Uncheck.GetHashCode()),
                                    (byte)255, false, false, false, false, false, false, false, false, null, (byte)(Entity.Common.ContactMemberStatus.YES.GetHashCode()), null, null, false, out hasMore));
            }
            // Only the first call builds DefinedData. Once it exists it is left as the view holds
            // it, and only the undefined side is rebuilt against it.
            if (_View.DefinedData == null)
            {
                _View.DefinedData = CreateNewDataTable();
                // With an empty ID no stored links are requested, so DefinedData stays empty.
                if (_View.WorkingLocalCharge.ID != Guid.Empty)
                {
                    using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
                    {
                        IDocumentService documentService = cm.CreateGeneralChannel();

                        //get defined list to display.
                        List<LocalChargeDefined> subDefinedList = JsonConvert.DeserializeObject<List<LocalChargeDefined>>(documentService.LocalChargeDefined_GetListOfLocalCharge(_View.WorkingLocalCharge.ID))
                                                                        .Where(r => r.isAgent == isAgent).ToList();

                        // Each linked row is added to the scratch table with isDelete set to No,
                        // and the DataRow that Rows.Add returns is copied into DefinedData. The
                        // Where above keeps only links whose isAgent matches the view's side.
                        subDefinedList.Select(c => customData.Rows.Add(c.ID, c.ContactCode, c.ContactID, c.ContactName, isAgent, (byte)BoolStatus.No)).
                            CopyToDataTable(_View.DefinedData, LoadOption.PreserveChanges);
                        subDefinedList.Clear();
                    }
                }
            }

            //that will to get all 
            var definedEnumerable = _View.DefinedData.AsEnumerable();
            // A contact counts as defined when its ID text equals some ContactID text in
            // DefinedData. For example, with A defined and a search returning A and B, only B is
            // added, with ID Guid.Empty since it has no link row.
            subTempData.Where(c => definedEnumerable.FirstOrDefault(r => r["ContactID"].ToString() == c.ID.ToString()) == null)
                .Select(c => customData.Rows.Add(Guid.Empty, c.ContactCode, c.ID, c.ContactName, isAgent, (byte)BoolStatus.No))
                .CopyToDataTable(_View.UnDefinedData, LoadOption.PreserveChanges);
            // The scratch table only stages rows that are already copied, so it can be disposed
            // here.
            customData.Dispose();
            subTempData.Clear();
        }

        /// <summary>
        /// Column names and order must match the Rows.Add argument order above and the ContactID
        /// lookup.
        /// </summary>
        private DataTable CreateNewDataTable()
        {
            DataTable customData = new DataTable();
            customData.Columns.Add("ID", typeof(Guid));
            customData.Columns.Add("ContactCode", typeof(string));
            customData.Columns.Add("ContactID", typeof(Guid));
            customData.Columns.Add("ContactName", typeof(string));
            customData.Columns.Add("isAgent", typeof(byte));
            customData.Columns.Add("isDelete", typeof(byte));

            return customData;
        }

        #endregion
    }
}
