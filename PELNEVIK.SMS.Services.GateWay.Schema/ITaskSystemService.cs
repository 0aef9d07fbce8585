using System.ServiceModel;

namespace PELNEVIK.SMS.Services.GateWay.Schema
{
    [ServiceContract]
    public partial interface ITaskSystemService
    {
    }
}
