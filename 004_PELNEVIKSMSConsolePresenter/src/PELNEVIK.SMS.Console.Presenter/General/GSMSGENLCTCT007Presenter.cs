/*
 * Supplies employee lists for a lookup screen: AutoLoad returns the service's default list, and
 * GetEmployee searches by the code and name held on the view.
 */
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services;
using PELNEVIK.SMS.Console.Presenter.General.Interface;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCTCT007Presenter
    {
        private IGSMSGENLCTCT007View _View;

        public GSMSGENLCTCT007Presenter(IGSMSGENLCTCT007View view)
        {
            this._View = view;
        }

        ~GSMSGENLCTCT007Presenter()
        {
            _View = null;
        }

        #region -- Method --
        /// <summary>
        /// Opens its own channel, which is disposed when the list is returned.
        /// </summary>
        public List<SEmployee> AutoLoad()
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();
                return channel.SEmployee_AutoLoad();
            }
        }

        /// <summary>
        /// Only code and name narrow the search. Gender, status and locked filters get their All
        /// values, the remaining arguments get defaults, and the hasMoreResult flag from the
        /// service is discarded.
        /// </summary>
        public List<SEmployee> GetEmployee()
        {
            bool hasMoreResult;
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();
                return channel.SEmployee_GetList(_View.EmpleeCode, _View.EmployeeName, 0, default(int), ((int)EmployeeGender.All),
                    default(int), default(int), ((int)EmployeeStatus.All), string.Empty, string.Empty, default(System.Guid), string.Empty, ((int)LockedStatus.All),
                    default(System.Guid), false, out hasMoreResult);
            }
        }
        #endregion
    }
}
