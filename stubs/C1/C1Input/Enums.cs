// Stand-in for ComponentOne C1Input: only the members this code calls, written from its calls.
namespace C1.Win.C1Input
{
    public enum VerticalAlignEnum { Middle, Center = Middle }

    public enum VisualStyle { Office2007Blue }

    public enum DropDownControlButtonFlags { DropDown }

    public enum FormatTypeEnum { DefaultFormat, CustomFormat }
}
