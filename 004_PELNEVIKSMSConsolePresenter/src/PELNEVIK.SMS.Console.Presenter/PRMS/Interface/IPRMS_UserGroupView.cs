/*
 * User group inputs: code, name and note strings.
 */
namespace PELNEVIK.SMS.Console.Presenter.PRMS.Interface
{
    interface IPRMS_UserGroupView
    {
        string GroupCode { get; set; }
        string GroupName { get; set; }
        string Note { get; set; }
    }
}
