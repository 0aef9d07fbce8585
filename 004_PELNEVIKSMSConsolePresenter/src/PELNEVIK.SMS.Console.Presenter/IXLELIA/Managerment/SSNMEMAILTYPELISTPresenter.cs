/*
 * Presenter for an email type list screen. It calls ISSNMService, which returns EmailType entities
 * directly with no JSON step. AutoLoad takes no filters. Search and GetEmailTypeList both filter
 * by the view's code and name. ClearData resets those filters, and DeleteEmailType sends a list of
 * IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    class SSNMEMAILTYPELISTPresenter
    {
        #region Method

        private ISSNMEMAILTYPELIST _View;
        public SSNMEMAILTYPELISTPresenter(ISSNMEMAILTYPELIST view)
        {
            _View = view;
        }
        ~SSNMEMAILTYPELISTPresenter()
        {
            _View = null;
        }

        #endregion

        public IList<EmailType> AutoLoad()
        {
            using (ChannelManager<ISSNMService> loader = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = loader.CreateGeneralChannel();

                // No view values are passed, so the result does not depend on the filters.
                return proxy.EmailType_AutoLoad();
            }
        }

        public List<EmailType> Search()
        {
            using (ChannelManager<ISSNMService> loader = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = loader.CreateGeneralChannel();
                // The code and name filters are read from the view when the call is made.
                return proxy.EmailType_GetList(_View.EmailTypeCode, _View.EmailTypeName);
            }
        }

        public IList<EmailType> GetEmailTypeList()
        {
            using (ChannelManager<ISSNMService> loader = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = loader.CreateGeneralChannel();

                // ToList copies the service result into a new list, which is returned as an IList.
                return proxy.EmailType_GetList(_View.EmailTypeCode, _View.EmailTypeName).ToList();
            }
        }

        public void ClearData()
        {
            // The code is cleared to null while the name is cleared to an empty string, and later
            // searches pass these values on unchanged.
            _View.EmailTypeCode = null;
            _View.EmailTypeName= string.Empty;
        }

        public void DeleteEmailType(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> loader = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = loader.CreateGeneralChannel();
                // The selected IDs go to the service in one call.
                proxy.EmailType_Delete(objsNeedDelete);
            }
        }
    }
}
