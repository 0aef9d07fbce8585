/*
 * Presenter for the e-mail template list: it loads all templates, searches by the view's subject
 * and name fields, clears those fields, and deletes the selected templates by ID. Each call opens
 * and disposes its own service channel.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    class SSNMEMAILTEMPLATELISTPresenter
    {
        private ISSNMEMAILTEMPLATELIST _View;
        public SSNMEMAILTEMPLATELISTPresenter(ISSNMEMAILTEMPLATELIST view)
        {
            _View = view;
        }
        ~SSNMEMAILTEMPLATELISTPresenter()
        {
            this._View = null;
        }

        public IList<EmailTemplate> AutoLoad()
        {
            using (var cm = new ChannelManager<ISSNMService>())
            {
                var proxy = cm.CreateGeneralChannel();
                return proxy.EmailTempalte_AutoLoad();
            }
        }

        public List<EmailTemplate> Search()
        {
            using (var cm = new ChannelManager<ISSNMService>())
            {
                var proxy = cm.CreateGeneralChannel();
                // Subject is passed first and name second; after ClearData both are empty strings.
                return proxy.EmailTemplate_GetList(_View.SubjectMail, _View.NameEmail);
            }
        }

        public void ClearData()
        {
            this._View.NameEmail = string.Empty;
            this._View.SubjectMail = string.Empty;
        }

        public void DeleteEmailTemplate(List<Guid> objsNeedDelete)
        {
            using (var cm = new ChannelManager<ISSNMService>())
            {
                var proxy = cm.CreateGeneralChannel();
                proxy.EmailTemplate_Delete(objsNeedDelete);
            }
        }
    }
}
