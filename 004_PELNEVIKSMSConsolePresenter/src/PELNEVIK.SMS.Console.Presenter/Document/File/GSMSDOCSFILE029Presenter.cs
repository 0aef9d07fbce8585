/*
 * Manages the vendor contacts linked to a file. It fetches contacts matching the view's code and
 * name filters and splits them into two DataTables on the view. DefinedData holds contacts already
 * linked as vendors of the working file; UnDefinedData holds the rest. Both tables share the
 * five-column layout from CreateNewDataTable. DefinedData is fetched only while it is null, so
 * later reloads keep its current contents, whereas UnDefinedData is cleared and rebuilt on every
 * load. SaveData sends every DefinedData row for the working file.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    /// <summary>
    /// File Vendor presenter
    /// </summary>
    /// <ProcessID>GSMS-DOCS-FILE-P029</ProcessID>
    internal class GSMSDOCSFILE029Presenter
    {
        #region PRIVATE VARIABLES

        /// <summary>
        /// View supplying the contact filters, the working file and both DataTables.
        /// </summary>
        private IGSMSDOCSFILE029View _View;

        #endregion

        #region CONSTRUCTOR

        public GSMSDOCSFILE029Presenter(IGSMSDOCSFILE029View view)
        {
            _View = view;
        }

        ~GSMSDOCSFILE029Presenter()
        {
            _View = null;
        }

        #endregion

        #region METHODS

        /// <summary>
        /// GetContactList function - get contact list 
        /// </summary>
        public List<Contact> GetContactList()
        {
            // Receives the service's out flag, which is not used afterwards.
            bool bl;
            using (var svcClient = new ChannelManager<IGeneralService>())
            {
                var client = svcClient.CreateGeneralChannel();
                // Only ContactCode and ContactName come from the view; the other arguments are
                // fixed to all working statuses, all BoolStatus values, running members only,
                // false flags and nulls, and the JSON result is deserialized.
                return JsonConvert.DeserializeObject<List<Contact>>(client.Contact_GetList(_View.ContactCode,
                                                                                            _View.ContactName,
                                                                                            null,
                                                                                            null,
                                                                                            null,
                                                                                            Guid.Empty,
                                                                                            (byte) ContactWorkingStatus.
                                                                                                       All,
                                                                                            (byte) BoolStatus.All,
                                                                                            false,
                                                                                            false,
                                                                                            false,
                                                                                            false,
                                                                                            false,
                                                                                            false,
                                                                                            false,
                                                                                            false,
                                                                                            null,
                                                                                            (byte) ContactMemberStatus.
                                                                                                       RunningOnly,
                                                                                            null,
                                                                                            null,
                                                                                            false,
                                                                                            out bl));
            }
        }

        /// <summary>
        /// LoadDataToGrid function - get data to grid view
        /// </summary>
        public void LoadDataToGrid()
        {
            bool bl;
            // Staging table: the LINQ below adds rows here, because CopyToDataTable needs DataRow
            // items, and then copies them into the view's tables.
            var customData = CreateNewDataTable();
            // An existing UnDefinedData table is emptied and reused rather than replaced, so
            // anything already bound to that instance keeps it.
            if (_View.UnDefinedData != null)
            {
                _View.UnDefinedData.Clear();
            }
            else
            {
                _View.UnDefinedData = CreateNewDataTable();
            }

            List<Contact> lstContact;
            using (var svcClient = new ChannelManager<IGeneralService>())
            {
                var client = svcClient.CreateGeneralChannel();
                // Same query arguments as GetContactList.
                lstContact = JsonConvert.DeserializeObject<List<Contact>>(client.Contact_GetList(_View.ContactCode, _View.ContactName, null, null, null,
                                                                     Guid.Empty,
                                                                     (byte) ContactWorkingStatus.All,
                                                                     (byte) BoolStatus.All,
                                                                     false,
                                                                     false,
                                                                     false,
                                                                     false,
                                                                     false,
                                                                     false,
                                                                     false,
                                                                     false,
                                                                     null,
                                                                     (byte) ContactMemberStatus.RunningOnly,
                                                                     null,
                                                                     null,
                                                                     false,
                                                                     out bl));
            }

            #region Process defined data
            // Runs only on the first load, or after the view resets DefinedData to null; otherwise
            // rows the user has already placed there stay as they are.
            if (_View.DefinedData == null)
            {
                _View.DefinedData = CreateNewDataTable();
                // A file whose ID is still Guid.Empty has no stored vendors, so its DefinedData
                // starts empty.
                if (_View.WorkingFile.ID != Guid.Empty)
                {
                    List<FileVendor> lstDefinedVendor;

                    using (var svcClient = new ChannelManager<IDocumentService>())
                    {
                        var client = svcClient.CreateGeneralChannel();
                        lstDefinedVendor = JsonConvert.DeserializeObject<List<FileVendor>>(client.FileVendor_GetListByFileID(_View.WorkingFile.ID));
                        // Joins each vendor's nullable VendorID to a contact's ID, so vendors
                        // whose contact is not in the filtered contact list are dropped. Matching
                        // rows get the vendor record ID, the contact fields and isDelete 0; the
                        // join is lazy, so those rows are added only while CopyToDataTable
                        // enumerates it.
                        lstDefinedVendor
                            .Join(
                                lstContact,
                                vendor => vendor.VendorID,
                                contact => (Guid?)contact.ID,
                                (vendor, contact) => customData.Rows.Add(vendor.ID, contact.ID,
                                                                         contact.ContactCode, contact.ContactName
                                                                         , (byte)0)).CopyToDataTable(_View.DefinedData, LoadOption.PreserveChanges);
                        lstDefinedVendor.Clear();
                    }

                }
            }
            #endregion

            #region Process undefined data
            // Current DefinedData rows, whether fetched above or edited by the user, decide which
            // contacts are excluded next.
            var definedEnumerable = _View.DefinedData.AsEnumerable();
            // A contact is excluded when any DefinedData row has the same ContactID string. Each
            // contact scans all defined rows, and the remaining contacts get VendorID Guid.Empty
            // to show they have no stored vendor record.
            lstContact
                .Where(c => definedEnumerable.FirstOrDefault(r => r["ContactID"].ToString() == c.ID.ToString()) == null)
                .Select(c => customData.Rows.Add(Guid.Empty, c.ID,
                                                c.ContactCode, c.ContactName
                                                , (byte)0))
                .CopyToDataTable(_View.UnDefinedData, LoadOption.PreserveChanges);
            // The staging rows are no longer needed once their values have been loaded into the
            // target tables.
            customData.Clear(); 
            #endregion
            lstContact.Clear();
        }

        /// <summary>
        /// CreateNewDataTable function - create data table with column
        /// </summary>
        public DataTable CreateNewDataTable()
        {
            // Column order matters because Rows.Add in LoadDataToGrid passes values by position;
            // the names are also read by string in LoadDataToGrid and SaveData.
            return new DataTable
            {
                Columns =  {
                               {"VendorID", typeof(Guid)},
                               {"ContactID", typeof(Guid)},
                               {"ContactCode", typeof(string)},
                               {"ContactName", typeof(string)},
                               {"isDelete",  typeof(byte)}
                           }
            };
        }

        /// <summary>
        /// SaveData function - save data
        /// </summary>
        public void SaveData()
        {
            using (var svcClient = new ChannelManager<IDocumentService>())
            {
                var client = svcClient.CreateGeneralChannel();
                var lstVendor = new List<FileVendor>();
                // Every DefinedData row is sent; the isDelete column is not consulted.
                foreach (DataRow row in _View.DefinedData.Rows)
                {
                    // Cells are turned back into Guids through their string form; rows added from
                    // the undefined list carry VendorID Guid.Empty.
                    var converter = new System.ComponentModel.GuidConverter();
                    lstVendor.Add(
                        new FileVendor
                            {
                                ID = (System.Guid)converter.ConvertFromString(row["VendorID"].ToString()),
                                VendorID = (System.Guid)converter.ConvertFromString(row["ContactID"].ToString())
                            });
                }

                // The service gets the file ID and the JSON of the whole vendor list in one call.
                client.FileVendor_CreateNew(_View.WorkingFile.ID,
                                            JsonConvert.SerializeObject(lstVendor));
            }
        }
        #endregion

    }
}
