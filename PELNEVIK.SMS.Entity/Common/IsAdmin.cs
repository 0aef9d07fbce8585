/*
 * Only YES at 1 and All at 255 are named; 0 is unnamed.
 */
namespace PELNEVIK.SMS.Entity.Common
{
    public enum IsAdmin
    {
        YES = 1,
        All = 255
    }
}
