using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    class IGSMSDOCSHBLS029View
    {
    }
}
