/*
 * Explicit company states 0 to 5, plus All set apart at 255.
 */
namespace PELNEVIK.SMS.Entity.Common
{
    public enum CompanyStatus
    {
        NEW = 0,
        ACTIVITY = 1,
        SUPENDED = 2,
        Approved = 3,
        ApproveSTD = 4,
        Profile = 5,
        All = 255
    }
}
