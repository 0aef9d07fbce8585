// Stand-in for ComponentOne C1FlexGrid: only the members this code calls, written from its calls.
using System;

namespace C1.Win.C1FlexGrid
{
    public enum CheckEnum { None, Checked, Unchecked }

    public enum AggregateEnum { None, Clear }

    public enum TextAlignEnum { LeftTop, LeftCenter, CenterCenter, RightCenter, GeneralCenter }

    public enum ImageAlignEnum { CenterCenter }

    [Flags]
    public enum ScrollFlags { None = 0, AlwaysVisible = 1, ScrollByRowColumn = 2, ShowScrollTips = 4 }

    public enum BorderDirEnum { Both, Horizontal }

    public enum BorderStyleEnum { None, Flat }

    public enum DrawModeEnum { Normal, OwnerDraw }

    public enum SelectionModeEnum { Default, Row, ListBox }

    [Flags]
    public enum SortFlags { None = 0, Ascending = 1, Descending = 2 }

    public enum FocusRectEnum { None }

    public enum VisualStyle { System }
}

namespace C1.Win.C1FlexGrid.Util
{
    internal static class UtilNamespace { }
}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle, Light3D }
}
