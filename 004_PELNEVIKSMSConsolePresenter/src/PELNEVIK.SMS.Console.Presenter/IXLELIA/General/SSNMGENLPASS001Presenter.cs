using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    /// <summary>
    ///  Presenter cua man hinh SSNMGENLPASS001
    /// </summary>
    internal class SSNMGENLPASS001Presenter
    {
        private ISSNMGENLPASS001View _View;

        /// <summary>
        /// Initializes a new instance of the <see cref="SSNMGENLPASS001Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public SSNMGENLPASS001Presenter(ISSNMGENLPASS001View view)
        {
            _View = view;
        }

        /// <summary>
        /// Clears the data.
        /// </summary>
        public void ClearData()
        {
            // Resets the search fields. Here OnlyMarkDelete is a bool, set to false.
            _View.PassBookCode      = string.Empty;
            _View.PassBookDesc      = string.Empty;
            _View.PassBookName      = string.Empty;
            _View.OnlyMarkDelete    = false;
        }

        /// <summary>
        /// Gets the pass book list.
        /// </summary>
        /// <param name="hasMoreResult">if set to <c>true</c> [has more result].</param>
        /// <returns></returns>
        public IList<SPassBook> GetPassBookList(out bool hasMoreResult)
        {

            // One channel per call, disposed after the list is returned.
            using (var ch = new ChannelManager<ISSNMService>())
            {
                var service = ch.CreateGeneralChannel();
                // The view's search values go to the service with no checks. Empty strings are
                // sent as they are, and hasMoreResult is set by the service.
                return service.SPassBook_GetList(_View.PassBookCode, _View.PassBookName, _View.PassBookDesc, _View.OnlyMarkDelete, out hasMoreResult);
            }
           
        }

        /// <summary>
        /// Deletes the pass book.
        /// </summary>
        /// <param name="objsNeedDelete">The objs need delete.</param>
        public void DeletePassBook(List<Guid> objsNeedDelete)
        {
            using (var ch = new ChannelManager<ISSNMService>())
            {
                var service = ch.CreateGeneralChannel();
                // The ID list is passed on unchanged. Only a soft delete is requested, and
                // UnDeletePassBook reverses it.
                service.SPassBook_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Unes the delete pass book.
        /// </summary>
        /// <param name="objsNeedUnDelete">The objs need un delete.</param>
        public void UnDeletePassBook(List<Guid> objsNeedUnDelete)
        {
            using (var ch = new ChannelManager<ISSNMService>())
            {
                var service = ch.CreateGeneralChannel();
                service.SPassBook_Undelete(objsNeedUnDelete);
            }
        }

        /// <summary>
        /// Autoes the load.
        /// </summary>
        public IList<SPassBook> AutoLoad()
        {
            using (var ch = new ChannelManager<ISSNMService>())
            {
                var service = ch.CreateGeneralChannel();
                return service.SPassBook_AutoLoad();
            }
        }

    }
}
