// Stand-in for ComponentOne C1List: only the members this code calls, written from its calls.
namespace C1.Win.C1List
{
    public enum ComboStyleEnum { DropdownCombo, DropdownList, SimpleCombo }

    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }
}

namespace C1.Win.C1List.DataView
{
    internal static class DataViewNamespace { }
}
