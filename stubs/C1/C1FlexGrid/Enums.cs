// Stand-in for ComponentOne C1FlexGrid: only the members this code calls, written from its calls.
using System;

namespace C1.Win.C1FlexGrid
{
    public enum CheckEnum { None, Checked, Unchecked }

    public enum AggregateEnum { None, Clear }

    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }

    public enum ImageAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom }

    [Flags]
    public enum ScrollFlags { None = 0, AlwaysVisible = 1, ScrollByRowColumn = 2, ShowScrollTips = 4 }

    public enum BorderDirEnum { Both, Horizontal, Vertical }

    public enum BorderStyleEnum { None, Flat, Double, Raised, Inset, Groove, Fillet, Dotted }

    public enum DrawModeEnum { Normal, OwnerDraw }

    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox }

    [Flags]
    public enum SortFlags { None = 0, Ascending = 1, Descending = 2 }

    public enum FocusRectEnum { None, Light, Heavy, Solid, Raised, Inset }

    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }
}

namespace C1.Win.C1FlexGrid.Util
{
    internal static class UtilNamespace { }
}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle, Fixed3D, Light3D, XpThemes }
}
