/*
 * Imports a list of contacts taken from the view's WorkingContactList. SaveData gathers the rows
 * whose code repeats an earlier row in the list, then the rows whose code already exists on the
 * server. If any are found, it returns them without saving. Otherwise it sends the whole list as
 * JSON to the import call and returns an empty list, so an empty result means success. Rows whose
 * isDelete is not No are left out of both duplicate checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLCTCT015Presenter
    {
        #region Construction Functions

        private IGSMSGENLCTCT015View _View;

        public GSMSGENLCTCT015Presenter(IGSMSGENLCTCT015View view)
        {
            _View = view;
        }

        ~GSMSGENLCTCT015Presenter()
        {
            _View = null;
        }

        #endregion

        #region Public Methods

        public List<Contact> SaveData()
        {
            List<Contact> errorImportList = new List<Contact>();

            using (ChannelManager<IGeneralService> svcManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = svcManager.CreateGeneralChannel();

                List<Contact> workingList = _View.WorkingContactList;

                // The client and server checks run in turn, so a contact that is duplicated both
                // ways appears twice in the result.
                errorImportList.AddRange(CheckDataDuplicateOnClient(workingList));

                errorImportList.AddRange(CheckDataDuplicateOnServer(workingList));

                if (errorImportList.Count > 0)
                {
                    return errorImportList;
                }
                var param = JsonConvert.SerializeObject(workingList);
                // An empty list skips the service call and still returns an empty list.
                if (workingList.Count > 0)
                {
                    param = svc.Contact_CreateNewWhenImport(param);
                }

            }

            return errorImportList;
        }

        public List<Contact> CheckDataDuplicateOnClient(List<Contact> contactList)
        {
            List<Contact> containerListError = new List<Contact>();
            // Each row is compared with all earlier rows, and break stops at the first match, so
            // only the later row of each pair is reported. Codes A, B, A, A report rows 2 and 3
            // but not row 0.
            for (int i = 0; i < contactList.Count; i++)
            {
                for (int j = 0; j < i; j++)
                {
                    if (contactList[i].ContactCode == contactList[j].ContactCode && contactList[i].isDelete == (int)BoolStatus.No && contactList[j].isDelete == (int)BoolStatus.No)
                    {
                        containerListError.Add(contactList[i]);
                        break;
                    }
                }
            }

            return containerListError;
        }

        public List<Contact> CheckDataDuplicateOnServer(List<Contact> contactList)
        {
            List<Contact> containerListError = new List<Contact>();

            using (ChannelManager<IGeneralService> svcManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = svcManager.CreateGeneralChannel();

                // All existing codes come back as one JSON string list, and List.Contains searches
                // it linearly for each row.
                var containerListDB = JsonConvert.DeserializeObject<List<string>>(svc.Contact_GetListContactCode());

                for (int i = 0; i < contactList.Count; i++)
                {
                    // Only the incoming row's delete flag is checked. Codes on the server are
                    // matched as returned.
                    if (containerListDB.Contains(contactList[i].ContactCode) && contactList[i].isDelete == (int)BoolStatus.No)
                    {
                        containerListError.Add(contactList[i]);
                    }
                }
            }

            return containerListError;
        }
        #endregion
    }
}
