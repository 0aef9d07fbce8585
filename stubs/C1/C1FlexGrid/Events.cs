// Stand-in for ComponentOne C1FlexGrid: only the members this code calls, written from its calls.
using System;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Unlike C1FlexGrid, there is no Cancel property, so handlers cannot cancel the action.
    /// </summary>
    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
    }

    public class SortColEventArgs : RowColEventArgs
    {
        public SortColEventArgs(int col, SortFlags order) : base(-1, col)
        {
            Order = order;
        }

        public SortFlags Order { get; private set; }
    }

    public class DragRowColEventArgs : RowColEventArgs
    {
        public DragRowColEventArgs(int col, int position) : base(-1, col)
        {
            Position = position;
        }

        public int Position { get; private set; }
    }

    /// <summary>
    /// Unlike C1FlexGrid, there is no Graphics, Bounds or Style, so handlers cannot paint.
    /// </summary>
    public class OwnerDrawCellEventArgs : EventArgs
    {
        public OwnerDrawCellEventArgs(int row, int col, string text, Image image)
        {
            Row = row;
            Col = col;
            Text = text;
            Image = image;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);
    public delegate void DragRowColEventHandler(object sender, DragRowColEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);
}
