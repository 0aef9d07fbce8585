// Stand-in for ComponentOne C1Ribbon: the namespace is only imported by this code, no type of it is used.
namespace C1.Win.C1Ribbon
{
    internal static class RibbonNamespace { }
}
