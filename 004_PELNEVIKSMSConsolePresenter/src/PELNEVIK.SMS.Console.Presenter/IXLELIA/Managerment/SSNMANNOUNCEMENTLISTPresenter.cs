/*
 * Backs an announcement list screen. Filter values are read from the view, passed to the service,
 * and the results are returned as lists. Every call opens its own service channel and disposes it
 * afterward. ClearData resets the filters on the view only and does not query, so the next search
 * runs with no title, status or date range and with OnlyMarkDelete set to false.
 */
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System.Linq;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMANNOUNCEMENTLISTPresenter
    {
        private ISSNMANNOUNCEMENTLIST _View;

        public SSNMANNOUNCEMENTLISTPresenter(ISSNMANNOUNCEMENTLIST view)
        {
            _View = view;
        }

        ~SSNMANNOUNCEMENTLISTPresenter()
        {
            _View = null;
        }

        public void ClearData()
        {
            _View.OnlyMarkDelete = false;
            _View.Title = string.Empty;
            _View.OnOff = null;

            _View.DateAnnounFrom = null;
            _View.DateAnnounTo = null;
        }

        public IList<Announcement> GetAnnouncementList(out bool hasMoreResult)
        {
            using (
                ChannelManager<ISSNMService> channel =
                    new ChannelManager<ISSNMService>())
            {
                ISSNMService client = channel.CreateGeneralChannel();

              // ToList copies the results into a list before the channel is disposed. The service
              // fills hasMoreResult, which goes straight back to the caller.
              return  client.Announcement_GetList(_View.Title, _View.OnOff, _View.DateAnnounFrom, _View.DateAnnounTo, _View.OnlyMarkDelete, out hasMoreResult).ToList();
            }
        }

        /// <summary>
        /// Soft-deletes all the given IDs in one call. UnDeleteAnnouncement sends its list the same
        /// way to Announcement_Undelete.
        /// </summary>
        public void DeleteAnnouncement(List<System.Guid> objsNeedDelete)
        {
            using (
                ChannelManager<ISSNMService> channel =
                    new ChannelManager<ISSNMService>())
            {
                ISSNMService client = channel.CreateGeneralChannel();
                client.Announcement_SoftDelete(objsNeedDelete);
            }
        }

        public void UnDeleteAnnouncement(List<System.Guid> objsNeedUnDelete)
        {
            using (
                ChannelManager<ISSNMService> channel =
                    new ChannelManager<ISSNMService>())
            {
                ISSNMService client = channel.CreateGeneralChannel();
                client.Announcement_Undelete(objsNeedUnDelete);
            }
        }

        /// <summary>
        /// Takes no filters from the view and returns the service's auto-load results copied into a
        /// list.
        /// </summary>
        public IList<Announcement> AutoLoad()
        {
            using (
                ChannelManager<ISSNMService> channel =
                    new ChannelManager<ISSNMService>())
            {
                ISSNMService client = channel.CreateGeneralChannel();

                return client.Announcement_AutoLoad().ToList();
            }
        }
    }
}
