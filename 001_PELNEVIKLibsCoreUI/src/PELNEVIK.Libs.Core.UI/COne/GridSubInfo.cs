/*
 * Declares the grid extension's enums for selection kind, column visibility kind and view or edit
 * mode; ManualVisible and ManualHidden reuse Visible's and Optional's values.
 */
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.Libs.Core.UI.COne
{
    public enum C1FlexGridExSelectionType { SingleRow = 3, MultiRows = 7 }
    public enum C1FlexGridExColumnType { Hidden = 0, Visible = 1, AlwaysHidden = 2, AlwaysVisible = 3, Optional = 4, ManualVisible = Visible, ManualHidden = Optional }
    public enum C1FlexGridExType { View, Edit };
}
