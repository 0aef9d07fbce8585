/*
 * An empty type with no fields, properties or methods declared here.
 */
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    class IGSMSDOCSHBLS029View
    {
    }
}
