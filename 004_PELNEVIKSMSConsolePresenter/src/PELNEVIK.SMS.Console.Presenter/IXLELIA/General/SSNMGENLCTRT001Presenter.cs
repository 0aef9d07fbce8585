/*
 * Drives the SContType list screen: it reads the search filters from the view, passes them to an
 * ISSNMService channel and returns the results, and sends selected IDs for soft delete or
 * undelete. Each call opens and disposes its own channel, so no connection is kept between calls.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLCTRT001Presenter
    {
        private ISSNMGENLCTRT001View _View;

        public SSNMGENLCTRT001Presenter(ISSNMGENLCTRT001View view)
        {
            _View = view;
        }

        /// <summary>
        /// Search data
        /// </summary>
        public IList<SContType> GetContTypeList(out bool hasMoreResult)
        {
            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sCommonService = serviceChannel.CreateGeneralChannel();
                // All five filters come straight from the view; hasMoreResult is filled by the
                // service and passed back unchanged.
                return sCommonService.SContType_GetList(_View.ContTypeCode, _View.ContTypeName, _View.ContSizeCode, _View.ContTypeNote, _View.OnlyMarkDelete, out hasMoreResult);
            }
        }

        /// <summary>
        /// Delete SContType
        /// </summary>
        public void DeleteContType(List<Guid> objsNeedDelete)
        {
            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sCommonService = serviceChannel.CreateGeneralChannel();
                // The whole selection goes to the service in one call.
                sCommonService.SContType_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Undelete SContType
        /// </summary>
        public void UndeleteContType(List<Guid> objsNeedUndelete)
        {
            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sCommonService = serviceChannel.CreateGeneralChannel();
                sCommonService.SContType_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Clear data
        /// </summary>
        public void ClearData()
        {
            // Code and note are reset to empty strings and the name to null, and the deleted-only
            // flag is turned off; ContSizeCode keeps its value.
            _View.ContTypeCode = string.Empty;
            _View.ContTypeName = null;
            _View.ContTypeNote = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        public IList<SContType> AutoLoad()
        {
            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sCommonService = serviceChannel.CreateGeneralChannel();
                // Takes no filters from the view and returns the service's list as is.
                return sCommonService.SContType_AutoLoad();
            }
        }
    }
}
