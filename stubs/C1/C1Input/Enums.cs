// Stand-in for ComponentOne C1Input: only the members this code calls, written from its calls.
using System;

namespace C1.Win.C1Input
{
    public enum VerticalAlignEnum { Top, Middle, Center = Middle, Bottom }

    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }

    [Flags]
    public enum DropDownControlButtonFlags { None = 0, UpDown = 1, DropDown = 2, Modal = 4 }

    public enum FormatTypeEnum { DefaultFormat, ShortDate, LongDate, ShortTime, LongTime, GeneralDate, CustomFormat }
}
