/*
 * Adds five read-only party flags to the shared dispatch view. Because these have only getters, a
 * presenter can read them but cannot set them.
 */
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface
{
    internal interface IGSMSDOCSACDP005View : IGSMSDOCSACDP000View
    {
        #region properties
        bool NonShipper { get; }

        bool NonCnee { get; }

        bool NonNotifyParty { get; }

        bool NonForwardingAgent { get; }

        bool SameAsCnee { get; }
        #endregion
    }
}
