/*
 * Single name ByShip fixed at 1; default 0 maps to no name.
 */
namespace PELNEVIK.SMS.Entity.Common
{
    public enum PortCity_MovingType
    {
        ByShip = 1
    }
}
