// Stand-in for ComponentOne C1List: only the members this code calls, written from its calls.
namespace C1.Win.C1List
{
    public enum ComboStyleEnum { DropdownCombo, DropdownList }

    public enum VisualStyle { Office2007Blue }
}

namespace C1.Win.C1List.DataView
{
    internal static class DataViewNamespace { }
}
