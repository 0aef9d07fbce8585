/*
 * Two values, 0 and 1; every other name aliases one of them.
 */
namespace PELNEVIK.SMS.Entity.Common
{
    public enum SystemStatus
    {
        Off = 0,
        On = 1,
        OFF = Off,
        ON = On,
        DeActive = Off,
        Active = On,
        Const_Off = Off,
        Const_On = On
    }
}
