/*
 * Static helpers that turn an XML grid schema into columns and behaviour on a C1FlexGridEx grid,
 * and keep that schema in step with what the user does. LoadGridSchema reads the schema,
 * BuildGridFromSchema first unwinds any earlier build and then lays out columns and optional
 * extras, and SaveGridSchema writes it back. Event handlers carry user changes back into the
 * schema: resized widths, dragged order, toggled visibility and delete-checkbox state. Each
 * column's UserData is the shared link, holding either its C1FlexGridExColumnSchema or, for
 * columns without a schema, a boolean group-by flag that the grouping, drawing and sorting code
 * all read. Grouping is done with grid subtotals and is reapplied after every sort, because
 * replacing the data source drops it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util.BaseControls;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.UI.Properties;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using C1.Win.C1Input;
using System.Drawing;
using System.Threading;
using PELNEVIK.Libs.Core.Common.Resource;
using BorderStyleEnum = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum;

namespace PELNEVIK.Libs.Core.UI.COne
{
    public class C1FlexGridExHelper
    {

        #region Grid extend function

        /// <summary>
        /// Recursively merges cells with equal values, column by column, over rows startRowIndext
        /// up to endRowIndex (exclusive). col lists the column names in nesting order, and
        /// columMerger is the position in col being merged now. Example with column A holding
        /// x,x,y,y,y in rows 1..5 (end 6): rows 1-2 are merged in A, then column B is merged within
        /// rows 1..2 only, then A continues over rows 3..5.
        /// </summary>
        public static void MergeCell(C1FlexGridEx grd, int startRowIndext, int endRowIndex, int columMerger, params string[] col)
        {
            // The recursion stops when every column in col has been used or the row range is
            // empty.
            if (columMerger == col.Count() || startRowIndext >= endRowIndex)
                return;
            // A range of a single row has nothing to merge with.
            if (startRowIndext == endRowIndex - 1)
                return;
            // Skips leading unbound rows, such as header or subtotal rows, so the run starts on
            // the first row that carries data. If none is found, the start index stays unchanged.
            for (int i = startRowIndext; i < endRowIndex; i++)
            {
                if (grd.Rows[i].DataSource != null)
                {
                    startRowIndext = i;
                    break;
                }
            }
            var row = grd.Rows[startRowIndext];
            if (row == null)
                return;
            startRowIndext = row.Index;
            int endrow = startRowIndext;
            // A null value starts a run of following nulls, and a non-null value starts a run of
            // equal values. Either run stops at the first unbound row.
            if (row[col[columMerger]] == null)
            {
                for (int i = startRowIndext + 1; i < endRowIndex; i++)
                {
                    if (grd.Rows[i].DataSource == null || grd.Rows[i][col[columMerger]] != null)
                        break;
                    endrow++;
                }
            }
            else
            {
                for (int i = startRowIndext + 1; i < endRowIndex; i++)
                {
                    // The null check comes before Equals, so a null cell ends a run of non-null
                    // values instead of throwing.
                    if (grd.Rows[i].DataSource == null ||
                        grd.Rows[i][col[columMerger]] == null ||
                        !grd.Rows[i][col[columMerger]].Equals(row[col[columMerger]]))
                        break;
                    endrow++;
                }
            }
            int colIndex = grd.Cols[col[columMerger]].Index;
            CellRange range = grd.GetCellRange(startRowIndext, colIndex, endrow, colIndex);
            // Merged text is shown at the top-left, so it stays visible at the start of a tall
            // merged block.
            range.StyleNew.TextAlign = TextAlignEnum.LeftTop;
            grd.MergedRanges.Add(range);
            // The next column is merged only inside the block just found, so inner merges never
            // cross an outer group boundary.
            MergeCell(grd, startRowIndext, endrow + 1, columMerger + 1, col);
            // Continues with the same column on the rows after this block.
            MergeCell(grd, endrow + 1, endRowIndex, columMerger, col);
        }

        #endregion

        #region Grid schema function

        /// <summary>
        /// Undoes everything BuildGridFromSchema and its helpers attach, so a grid can be rebuilt
        /// or disposed without stacking handlers or extra rows. Removing a handler that was never
        /// added has no effect, so this is safe to call on a fresh grid.
        /// </summary>
        public static void RemoveFormatSchema(C1FlexGridEx c1GridEx)
        {
            c1GridEx.AfterResizeColumn -= OnAfterResizeColumn;
            c1GridEx.AfterDragColumn -= OnAfterDragColumn;
            c1GridEx.OwnerDrawCell -= OrderNumberHandler;
            c1GridEx.MouseClick -= IsDeleteCheckboxClick;
            c1GridEx.Disposed -= OnGridDisposed;
            c1GridEx.OwnerDrawCell -= OnDrawCellWithGroupBy;

            // The context menu exists only for View grids. Its Popup handler is detached before
            // the menu is disposed.
            if (c1GridEx.ContextMenu != null)
            {
                c1GridEx.ContextMenu.Popup -= OnContextMenuHandler;
                c1GridEx.ContextMenu.Dispose();
                c1GridEx.ContextMenu = null;
            }
            // Gives back the frozen column that AddIsDeleteCheckboxColumnToGrid added.
            if (c1GridEx.Cols.IndexOf("isDelete") >= 0 && c1GridEx.Cols.Frozen > 0)
            {
                c1GridEx.Cols.Frozen -= 1;
            }
            // The filter row is recognised only by the "Filter" style name that AddFilterRowToGrid
            // gives the last fixed row. The row is unfixed and then dropped.
            if (c1GridEx.Rows.Fixed > 0 && c1GridEx.Rows[c1GridEx.Rows.Fixed - 1].Style != null && c1GridEx.Rows[c1GridEx.Rows.Fixed - 1].Style.Name == "Filter")
            {
                c1GridEx.Rows[c1GridEx.Rows.Fixed - 1].Style = null;
                c1GridEx.Rows.Fixed--;
                c1GridEx.Rows.Count--;
            }
            // Keeps the fixed columns, including column 0 used for order numbers, and removes
            // every generated column.
            c1GridEx.Cols.RemoveRange(c1GridEx.Cols.Fixed, c1GridEx.Cols.Count - c1GridEx.Cols.Fixed);
            c1GridEx.Subtotal(AggregateEnum.Clear);
            c1GridEx.Clear();
        }

        /// <summary>
        /// Rebuilds the grid from GridSchema. The order of steps matters: the old layout is removed
        /// first, then formatting runs, then the optional order-number and isDelete columns are
        /// placed next to the fixed column, and only then are the hidden ID column, the schema
        /// columns and a trailing spacer appended.
        /// </summary>
        public static void BuildGridFromSchema(C1FlexGridEx c1GridEx)
        {
            RemoveFormatSchema(c1GridEx);
            // Any other GridType value gets no base formatting.
            switch (c1GridEx.GridType)
            {
                case C1FlexGridExType.Edit:
                    FormatGridEdit(c1GridEx);
                    break;
                case C1FlexGridExType.View:
                    FormatGridView(c1GridEx);
                    break;
            }
            c1GridEx.KeyDown += OnKeyDown;
            c1GridEx.AfterResizeColumn += OnAfterResizeColumn;
            c1GridEx.AfterDragColumn += OnAfterDragColumn;
            c1GridEx.Disposed += OnGridDisposed;
            c1GridEx.AfterSort += OnAfterSort;
            // The order-number column reuses the first fixed column, and OrderNumberHandler finds
            // it by this exact name.
            if (c1GridEx.OrderNumberColumn)
            {
                c1GridEx.Cols[0].Width = 40;
                c1GridEx.Cols[0].AllowResizing = false;
                c1GridEx.Cols[0].Name = "ORDER_NUMBER_COLNAME";
                c1GridEx.OwnerDrawCell += OrderNumberHandler;
            }
            if (c1GridEx.IsDeletedCheckboxColumn)
            {
                // Must run after the order-number column is named, because the checkbox is
                // inserted right after it.
                AddIsDeleteCheckboxColumnToGrid(c1GridEx);
            }
            if (c1GridEx.GridSchema.Filter)
            {
                AddFilterRowToGrid(c1GridEx);
            }
            // Every grid gets an always-hidden ID column before the schema columns. It has its own
            // schema object, so it takes part in UserData-based logic like any other column.
            AddNewColumnToGrid(c1GridEx, new C1FlexGridExColumnSchema(ResCategory.Common) { Name = "ID", VisibleType = C1FlexGridExColumnType.AlwaysHidden });
            foreach (C1FlexGridExColumnSchema columnSchema in c1GridEx.GridSchema.ColumnsSchema)
            {
                AddNewColumnToGrid(c1GridEx, columnSchema);
            }
            // A narrow spacer column at the end. It stays visible and cannot be dragged, and
            // OnAfterSort ignores sorts on it.
            Column lastColumn = c1GridEx.Cols.Add();
            lastColumn.Name = "LAST_COLNAME";
            lastColumn.Caption = null;
            lastColumn.Visible = true;
            lastColumn.AllowDragging = false;
            lastColumn.AllowMerging = false;
            lastColumn.Width = 25;
        }

        /// <summary>
        /// Read-only setup for View grids. Unlike FormatGridEdit it adds scroll tips and a context
        /// menu whose items are rebuilt on each popup.
        /// </summary>
        public static void FormatGridView(C1FlexGridEx c1GridEx)
        {
            c1GridEx.AutoGenerateColumns = false;
            c1GridEx.AutoResize = false;
            c1GridEx.ExtendLastCol = true;
            c1GridEx.AllowEditing = false;
            c1GridEx.ShowCursor = true;
            c1GridEx.VisualStyle = c1GridEx.GridSchema.Style;
            // Owner drawing must be on, or the order-number and group-by draw handlers would never
            // be called.
            c1GridEx.DrawMode = DrawModeEnum.OwnerDraw;
            c1GridEx.SelectionMode = c1GridEx.GridSchema.SelectionModeForC1;
            c1GridEx.BorderStyle = BorderStyleEnum.Light3D;
            c1GridEx.ScrollOptions = ScrollFlags.ShowScrollTips;
            // Sets row 0, the header, to the same 23-pixel height as the data rows.
            c1GridEx.Rows[0].Height = 23;
            c1GridEx.Rows.DefaultSize = 23;
            c1GridEx.Rows.MinSize = 23;
            c1GridEx.ContextMenu = new ContextMenu();
            c1GridEx.ContextMenu.Popup += OnContextMenuHandler;
        }

        /// <summary>
        /// Editable setup. It matches FormatGridView except that it allows editing, adding and
        /// deleting, and it creates no context menu.
        /// </summary>
        public static void FormatGridEdit(C1FlexGridEx c1GridEx)
        {
            c1GridEx.AutoGenerateColumns = false;
            c1GridEx.AutoResize = false;
            c1GridEx.ExtendLastCol = true;
            c1GridEx.AllowEditing = true;
            c1GridEx.AllowAddNew = true;
            c1GridEx.AllowDelete = true;
            c1GridEx.ShowCursor = true;
            c1GridEx.VisualStyle = c1GridEx.GridSchema.Style;
            c1GridEx.DrawMode = DrawModeEnum.OwnerDraw;
            c1GridEx.SelectionMode = c1GridEx.GridSchema.SelectionModeForC1;
            c1GridEx.BorderStyle = BorderStyleEnum.Light3D;
            c1GridEx.Rows[0].Height = 23;
            c1GridEx.Rows.DefaultSize = 23;
            c1GridEx.Rows.MinSize = 23;
        }

        /// <summary>
        /// Groups the rows by one column using a level-0 subtotal. Clearing first matters: it
        /// removes any earlier OnDrawCellWithGroupBy subscription, so the handler added below is
        /// attached only once.
        /// </summary>
        public static void SetGroupByColumn(C1FlexGridEx c1Grid, string colName)
        {
            ClearGroupByColumn(c1Grid);
            // The tree is drawn in column 1, and the group column is moved to the first non-fixed
            // position. The two match when there is one fixed column.
            c1Grid.Tree.Column = 1;
            c1Grid.Cols[colName].Move(c1Grid.Cols.Fixed);
            c1Grid.Cols[colName].AllowDragging = false;

            // The group-by mark goes into the schema when there is one. Otherwise the boolean true
            // in UserData marks the column, and OnDrawCellWithGroupBy, SortColumn and OnAfterSort
            // all check for that value.
            object colData=c1Grid.Cols[colName].UserData;
            if (colData is C1FlexGridExColumnSchema)
            {
                (colData as C1FlexGridExColumnSchema).IsGroupBy = true;
            }
            else
            {
                c1Grid.Cols[colName].UserData = true;
            }

            c1Grid.OwnerDrawCell += OnDrawCellWithGroupBy;
            c1Grid.Subtotal(AggregateEnum.Clear);

            // Inserts a header row before each run of equal values. The "{0}" caption shows just
            // the group value.
            c1Grid.Subtotal(AggregateEnum.None, 0, colName, colName, colName, "{0}");
            // Subtotal0 is the grid style used for level-0 subtotal rows, so only group headers
            // get this look.
            c1Grid.Styles["Subtotal0"].ForeColor = Color.FromArgb(21, 74, 147);
            c1Grid.Styles["Subtotal0"].BackColor = Color.White;
            c1Grid.Styles["Subtotal0"].Font = new Font(c1Grid.Styles["Subtotal0"].Font, FontStyle.Bold);
            c1Grid.Styles["Subtotal0"].Border.Color = Color.FromArgb(115, 145, 215);
            c1Grid.Styles["Subtotal0"].Border.Direction = BorderDirEnum.Horizontal;
            c1Grid.Styles["Subtotal0"].Border.Width = 2;
        }

        /// <summary>
        /// Groups by several columns, nested in the order given: colName[0] is level 0, colName[1]
        /// is level 1, and so on. Only the first column is moved next to the fixed column.
        /// </summary>
        public static void SetGroupByMultiColumn(C1FlexGridEx c1Grid, params string[] colName)
        {
            ClearGroupByColumn(c1Grid);
            c1Grid.Tree.Column = 1;
            c1Grid.Cols[colName[0]].Move(c1Grid.Cols.Fixed);
            c1Grid.Cols[colName[0]].AllowDragging = false;
            c1Grid.Subtotal(AggregateEnum.Clear);
            c1Grid.OwnerDrawCell += OnDrawCellWithGroupBy;

            for (int index = 0; index < colName.Length; index++)
            {
                object colData = c1Grid.Cols[colName[index]].UserData;
                if (colData is C1FlexGridExColumnSchema)
                {
                    (colData as C1FlexGridExColumnSchema).IsGroupBy = true;
                }
                else
                {
                    c1Grid.Cols[colName[index]].UserData = true;
                }

                // Only the column at index 1, where the tree is drawn, stays visible. Other group
                // columns are hidden, and their header caption carries the column name, e.g.
                // "Dept: Sales".
                if (c1Grid.Cols[colName[index]].Index != 1)
                {
                    c1Grid.Cols[colName[index]].Visible = false;
                    c1Grid.Subtotal(AggregateEnum.None, index, colName[index], colName[index], colName[index], colName[index] + ": {0}");
                }
                else
                {
                    c1Grid.Subtotal(AggregateEnum.None, index, colName[index], colName[index], colName[index], "{0}");
                }
                // Each nesting level has its own style, Subtotal0, Subtotal1 and so on, and every
                // level is given the same look.
                c1Grid.Styles["Subtotal" + index].ForeColor = Color.FromArgb(21, 74, 147);
                c1Grid.Styles["Subtotal" + index].BackColor = Color.White;
                c1Grid.Styles["Subtotal" + index].Font = new Font(c1Grid.Styles["Subtotal" + index].Font, FontStyle.Bold);
                c1Grid.Styles["Subtotal" + index].Border.Color = Color.FromArgb(115, 145, 215);
                c1Grid.Styles["Subtotal" + index].Border.Direction = BorderDirEnum.Horizontal;
                c1Grid.Styles["Subtotal" + index].Border.Width = 2;
            }
        }

        /// <summary>
        /// Removes all subtotal rows and clears the group-by mark on every column. Columns without
        /// a schema get UserData set to false, whatever they held before.
        /// </summary>
        public static void ClearGroupByColumn(C1FlexGrid c1Grid)
        {
            c1Grid.Subtotal(AggregateEnum.Clear);
            foreach (Column col in c1Grid.Cols)
            {
                if (col.UserData is C1FlexGridExColumnSchema)
                {
                    (col.UserData as C1FlexGridExColumnSchema).IsGroupBy = false;
                }
                else
                {
                    col.UserData = false;
                }
            }
            c1Grid.OwnerDrawCell -= OnDrawCellWithGroupBy;
        }

        /// <summary>
        /// Adds one grid column from a schema entry and stores the schema in UserData. That link is
        /// what the resize, drag, visibility and sort handlers later use to update the schema.
        /// </summary>
        public static Column AddNewColumnToGrid(C1FlexGridEx c1GridEx, C1FlexGridExColumnSchema columnSchema)
        {
            Column newCol = c1GridEx.Cols.Add();
            newCol.Name = columnSchema.Name;
            newCol.Caption = columnSchema.Text;
            // A zero width is replaced by 100 in the schema itself, so the default is also saved
            // back.
            if (columnSchema.Width == 0)
            {
                columnSchema.Width = 100;
            }
            newCol.Width = columnSchema.Width;
            newCol.Format = columnSchema.Format;
            newCol.Visible = columnSchema.IsVisible;
            newCol.TextAlign = columnSchema.TextAlignForC1;
            newCol.TextAlignFixed = TextAlignEnum.CenterCenter;
            newCol.UserData = columnSchema;
            newCol.AllowSorting = columnSchema.Sort;
            if (columnSchema.CheckBox)
            {
                newCol.DataType = typeof(System.Boolean);
            }

            // Default formats apply only when the schema gives no format. The datetime default is
            // tried first, so a column flagged both datetime and decimal keeps that format once it
            // is set.
            if (columnSchema.Datetime && String.IsNullOrEmpty(newCol.Format))
            {
                newCol.Format = String.IsNullOrEmpty(c1GridEx.DatetimeFormat) ? C1FlexGridEx.DefaultDatetimeFormat : c1GridEx.DatetimeFormat;
            }
            if (columnSchema.Decimal && String.IsNullOrEmpty(newCol.Format))
            {
                newCol.Format = String.IsNullOrEmpty(c1GridEx.DecimalFormat) ? C1FlexGridEx.DefaultDecimalFormat : c1GridEx.DecimalFormat;
            }

            // These audit columns are locked against dragging, so they stay where the schema puts
            // them.
            if (newCol.Name == "UserCreate" || newCol.Name == "DateCreate" || newCol.Name == "UserUpdate" || newCol.Name == "DateUpdate")
            {
                newCol.AllowDragging = false;
            }

            return newCol;
        }

        /// <summary>
        /// Inserts the isDelete checkbox column right after the order-number column and freezes one
        /// more column, so the checkbox stays in view while scrolling horizontally.
        /// </summary>
        public static Column AddIsDeleteCheckboxColumnToGrid(C1FlexGridEx c1GridEx)
        {
            int orderColIndex = c1GridEx.Cols.IndexOf("ORDER_NUMBER_COLNAME");
            Column newCol = c1GridEx.Cols.Insert(orderColIndex + 1);
            newCol.DataType = typeof(System.Boolean);
            newCol.Width = 25;
            newCol.Name = "isDelete";
            newCol.AllowResizing = false;
            newCol.AllowSorting = false;
            newCol.AllowDragging = false;
            newCol.ImageAlignFixed = ImageAlignEnum.CenterCenter;
            // With CheckHeader set, the header cell gets a select-all checkbox, which
            // IsDeleteCheckboxClick handles.
            if (c1GridEx.CheckHeader)
            {
                c1GridEx.SetCellCheck(0, newCol.Index, CheckEnum.Unchecked);
            }
            c1GridEx.MouseClick += IsDeleteCheckboxClick;
            c1GridEx.Cols.Frozen += 1;
            return newCol;
        }

        /// <summary>
        /// Deserializes the whole configuration file and returns the grid entry whose Id matches.
        /// First throws InvalidOperationException when no entry matches. The path goes through
        /// ResolveFilePath.
        /// </summary>
        public static C1FlexGridExSchema LoadGridSchema(string gridId, ResCategory resCategory, string configurationFile)
        {
            using (XmlReader reader = XmlReader.Create(ResolveFilePath(configurationFile)))
            {
                XmlSerializer xs = new XmlSerializer(typeof(C1FlexGridExSchemaConfig));
                C1FlexGridExSchemaConfig config = (C1FlexGridExSchemaConfig)xs.Deserialize(reader);
                C1FlexGridExSchema gridSchema = config.Grids.First(r => r.Id == gridId);
                gridSchema.SetResCategory(resCategory);
                config.Sync();
                return gridSchema;
            }
        }

        public static void SaveGridSchema(C1FlexGridExSchema gridSchema, string xmlFilePath)
        {
            if (gridSchema == null) return;
            // XmlWriter.Create replaces any existing file. The serialized object is the
            // configuration the schema links back to, not the schema alone.
            using (XmlWriter writer = XmlWriter.Create(ResolveFilePath(xmlFilePath)))
            {
                XmlSerializer xs = new XmlSerializer(typeof(C1FlexGridExSchemaConfig));
                xs.Serialize(writer, gridSchema.SchemaConfig);
                writer.Close();
            }
        }

        #endregion

        #region Grid private function

        /// <summary>
        /// Builds one checkable menu item per column that has a schema allowing its visibility to
        /// change. Each item's Tag holds its column, and Checked shows whether the column is
        /// visible now.
        /// </summary>
        private static MenuItem[] BuildMenuItemsFromColumnData(ColumnCollection columnList)
        {
            return (from column in columnList.Cast<Column>().Where(column => column.UserData != null && column.UserData is C1FlexGridExColumnSchema)
                    select new { column, columnShema = (C1FlexGridExColumnSchema)column.UserData } into d
                    where d.columnShema.CanChangeVisible
                    select new MenuItem(d.columnShema.Text, (sender, evt) =>
                    {
                        // MenuItem does not toggle Checked on click, so Checked still holds the
                        // old state here. Negating it flips visibility, and the new state is
                        // stored in the schema as ManualHidden or ManualVisible.
                        MenuItem mItem = (MenuItem)sender;
                        Column col = (Column)mItem.Tag;
                        col.Visible = !mItem.Checked;
                        ((C1FlexGridExColumnSchema)col.UserData).VisibleType = mItem.Checked ? C1FlexGridExColumnType.ManualHidden : C1FlexGridExColumnType.ManualVisible;
                    })
                    {
                        Tag = d.column,
                        Checked = d.column.Visible
                    }).ToArray();
        }

        /// <summary>
        /// Filters and projects the grid's data source. A DataTable is enumerated as DataRow
        /// objects, and an IList source must really be a List&lt;TSource&gt;. A null source gives
        /// an empty list, and any other source type throws NotSupportedException.
        /// </summary>
        public static List<TResult> GetCustomeList<TSource, TResult>(C1FlexGridEx c1GridEx, Func<Object, bool> comparer, Func<object, TResult> selector)
        {
            if (c1GridEx.DataSource != null)
            {
                if (c1GridEx.DataSource is DataTable)
                {
                    DataTable dataSource = (DataTable)c1GridEx.DataSource;
                    return dataSource.AsEnumerable().Where(e => comparer(e)).Select(e => selector(e)).ToList<TResult>();
                }
                else if (c1GridEx.DataSource is IList)
                {
                    List<TSource> dataSource = (List<TSource>)c1GridEx.DataSource;
                    return dataSource.Where(e => comparer(e)).Select(e => selector(e)).ToList<TResult>();
                }
                else throw new NotSupportedException();
            }
            return new List<TResult>();
        }

        /// <summary>
        /// Collects the IDs of rows marked for deletion. A DataRow is read through its "isDelete"
        /// and "ID" columns. Other items are read by reflection from T's isDelete property, read as
        /// a byte, and its ID property, read as a Guid.
        /// </summary>
        public static List<Guid> GetIsDeletedIdList<T>(C1FlexGridEx c1GridEx)
        {
            PropertyInfo isDeleteProperty = typeof(T).GetProperty("isDelete");
            PropertyInfo idProperty = typeof(T).GetProperty("ID");
            return GetCustomeList<T, Guid>(c1GridEx,
            e => ((e is DataRow) ? ((DataRow)e)["isDelete"].GetHashCode() == 1 : ((byte)isDeleteProperty.GetValue(e, null)) == 1),
            e => (e is DataRow) ? new Guid(((DataRow)e)["ID"].ToString()) : (Guid)idProperty.GetValue(e, null));
        }

        /// <summary>
        /// Sets isDelete on every row of the data source, for select-all or clear-all. For list
        /// items the value is written through T's isDelete property as a byte.
        /// </summary>
        public static void SetAllIsDeletedFlag<T>(C1FlexGridEx c1GridEx, byte isDelete)
        {
            if (c1GridEx.DataSource == null) return;
            if (c1GridEx.DataSource is DataTable)
            {
                foreach (DataRow row in (c1GridEx.DataSource as DataTable).Rows)
                {
                    row["isDelete"] = isDelete;
                }
                // Assigns the same source again so the grid rebinds and shows the changed flags.
                c1GridEx.DataSource = c1GridEx.DataSource;
            }
            else if (c1GridEx.DataSource is IList)
            {
                PropertyInfo isDeleteProperty = typeof(T).GetProperty("isDelete");
                foreach (object item in (IList)c1GridEx.DataSource)
                {
                    isDeleteProperty.SetValue(item, isDelete, null);
                }
                c1GridEx.DataSource = c1GridEx.DataSource;
            }
            else throw new NotSupportedException();
        }

        /// <summary>
        /// Replaces the data source with only the rows whose isDelete is not 1.
        /// </summary>
        public static void RemoveIsDeleteRows<T>(C1FlexGridEx c1GridEx)
        {
            if (c1GridEx.DataSource == null) return;
            if (c1GridEx.DataSource is DataTable)
            {
                var data = (c1GridEx.DataSource as DataTable).AsEnumerable().Where(e => e["isDelete"].GetHashCode() != 1);
                // CopyToDataTable throws on an empty sequence, so when every row is marked, an
                // empty List<T> is bound instead of a table.
                if (data.Count() == 0)
                {
                    c1GridEx.DataSource = new List<T>();
                    return;
                }
                c1GridEx.DataSource = data.CopyToDataTable();
            }
            else if (c1GridEx.DataSource is IList)
            {
                PropertyInfo isDeleteProperty = typeof(T).GetProperty("isDelete");
                c1GridEx.DataSource = (((IList<T>)c1GridEx.DataSource).Where(e => (isDeleteProperty.GetValue(e, null).GetHashCode()) != 1)).ToList<T>();
            }
            else throw new NotSupportedException();
        }

        /// <summary>
        /// Appends one row and makes it fixed, so it becomes the last header row. Its style is
        /// named "Filter", which is how RemoveFormatSchema finds it.
        /// </summary>
        public static void AddFilterRowToGrid(C1FlexGridEx c1GridEx)
        {
            c1GridEx.Rows.Count++;
            c1GridEx.Rows.Fixed++;
            CellStyle style = c1GridEx.Styles.Add("Filter", "Frozen");
            style.BackColor = SystemColors.Info;
            style.ForeColor = SystemColors.InfoText;
            style.Border.Direction = BorderDirEnum.Horizontal;
            c1GridEx.Rows[c1GridEx.Rows.Fixed - 1].Style = style;
        }

        /// <summary>
        /// Builds a lookup for a column from a list: the schema's ValueField gives the key and its
        /// DisplayField gives the text, both as strings. With the list as its DataMap, the grid
        /// shows the display text in place of the stored value.
        /// </summary>
        public static void AddColumnDataSource<T>(C1FlexGridEx c1GridEx, string columnName, List<T> dataSource)
        {
            Type typeData = typeof(T);
            MapColumnSchema columnMapData = new MapColumnSchema();
            PropertyInfo valuePropertyInfo = typeData.GetProperty(((C1FlexGridExColumnSchema)c1GridEx.Cols[columnName].UserData).ValueField);
            PropertyInfo displayPropertyInfo = typeData.GetProperty((c1GridEx.Cols[columnName].UserData as C1FlexGridExColumnSchema).DisplayField);
            dataSource.ForEach(r => columnMapData.Add(valuePropertyInfo.GetValue(r, null).ToString(), displayPropertyInfo.GetValue(r, null).ToString()));
            c1GridEx.Cols[columnName].DataMap = columnMapData;
        }

        /// <summary>
        /// Sorts list-bound data in memory and rebinds it. Only IList sources with at least one row
        /// are handled, and a column that disallows sorting is left alone. When the grid is
        /// grouped, rows are ordered by the group column first, so groups stay together after the
        /// sort.
        /// </summary>
        public static void SortColumn(C1FlexGrid c1Grid, Column sortColumn, SortFlags order, Type dataType)
        {
            if (!sortColumn.AllowSorting) return;
            if (!(c1Grid.DataSource is IList)) return;
            IList ds = c1Grid.DataSource as IList;
            if (ds.Count <= 0) return;
            Column groupColumn = null;
            object dataAfterSorted = null;
            foreach (Column col in  c1Grid.Cols)
            {
                // Only the first group-by column found is used, whether it is marked through its
                // schema or by the boolean true in UserData.
                if ((col.UserData is C1FlexGridExColumnSchema && (col.UserData as C1FlexGridExColumnSchema).IsGroupBy) ||
                   ((col.UserData is Boolean) && (bool)col.UserData))
                {
                    // When the user sorts the group column itself, no separate group ordering is
                    // needed, and the plain OrderBy below handles it.
                    if (!ReferenceEquals(col, sortColumn))
                    {
                        PropertyInfo priInfo = dataType.GetProperty(col.Name);
                        // A column with a DataMap is ordered by its mapped display values through
                        // SortMapColumn, not by its raw keys.
                        object groupMap = col.DataMap != null ? Activator.CreateInstance(typeof(SortMapColumn<>).MakeGenericType(priInfo.PropertyType), col.DataMap) : null;
                        // sortGroup=true returns the IOrderedEnumerable without turning it into a
                        // list, so the sort column can be chained with ThenBy. Example: grouped by
                        // Dept and sorting Name gives an order by Dept in Dept's own direction,
                        // then by Name.
                        dataAfterSorted = TypeHelper.InvokeGenericMethod<C1FlexGridExHelper>("SortColumnOrderBy", new Type[] { priInfo.PropertyType, dataType },
                        null, ds, priInfo, col.Sort == SortFlags.Descending, groupMap, true);
                    }
                    groupColumn = col;
                    break;
                }
            }
            PropertyInfo pInfo = dataType.GetProperty(sortColumn.Name);
            object dataMap = sortColumn.DataMap != null ? Activator.CreateInstance(typeof(SortMapColumn<>).MakeGenericType(pInfo.PropertyType), sortColumn.DataMap) : null;
            
            string methodName = "SortColumnThenBy";
            if (dataAfterSorted == null)
            {
                methodName = "SortColumnOrderBy";
                dataAfterSorted = ds;
            }
            dataAfterSorted = TypeHelper.InvokeGenericMethod<C1FlexGridExHelper>(methodName, new Type[] { pInfo.PropertyType, dataType },
            null, dataAfterSorted, pInfo, order == SortFlags.Descending, dataMap, false);

            // Rebinding drops the subtotal rows, so grouping is applied again below before the
            // sort glyph is shown.
            c1Grid.DataSource = dataAfterSorted;
            if (groupColumn != null)
            {
                SetGroupByColumn(c1Grid as C1FlexGridEx, groupColumn.Name);
            }
            c1Grid.ShowSortAt(order, sortColumn.Index);
        }

        /// <summary>
        /// Secondary sort on a property read by reflection. A null comparer makes LINQ use
        /// Comparer&lt;T&gt;.Default. The result is a List&lt;K&gt;, ready to bind.
        /// </summary>
        public static object SortColumnThenBy<T, K>(IOrderedEnumerable<K> source, PropertyInfo pInfo, bool descending, IComparer<T> comparer, bool sortGroup = false)
        {
            Func<K, T> fselector = (r => (T)pInfo.GetValue(r, null));
            if (!descending)
                return (source.ThenBy<K, T>(fselector, comparer)).ToList();
            else
                return (source.ThenByDescending(fselector, comparer)).ToList();
        }

        /// <summary>
        /// Primary sort. When sortGroup is true the ordered sequence is returned as is, so
        /// SortColumnThenBy can extend it. Otherwise it is turned into a List&lt;K&gt; for binding.
        /// </summary>
        public static object SortColumnOrderBy<T, K>(IEnumerable<K> source, PropertyInfo pInfo, bool desc, IComparer<T> comparer, bool sortGroup)
        {
            Func<K, T> fselector = (r => (T)pInfo.GetValue(r, null));
            if (sortGroup)
            {
                if (!desc)
                    return source.OrderBy(fselector, comparer);
                else
                    return source.OrderByDescending(fselector, comparer);
            }
            else
            {
                if (!desc)
                    return (source.OrderBy(fselector, comparer)).ToList();
                else
                    return (source.OrderByDescending(fselector, comparer)).ToList();
            }
        }

        /// <summary>
        /// Rebuilds the context menu at every popup, based on the cell under the mouse. Clearing
        /// first keeps the items from piling up, and when the mouse is outside the cells the menu
        /// stays empty.
        /// </summary>
        private static void OnContextMenuHandler(object sender, EventArgs e)
        {
            ContextMenu menu = (ContextMenu)sender;
            C1FlexGridEx c1GridEx = (C1FlexGridEx)menu.SourceControl;
            int row = c1GridEx.MouseRow;
            int col = c1GridEx.MouseCol;

            c1GridEx.ContextMenu.MenuItems.Clear();

            if (row < 0 || col < 0) return;
            // row and col are captured when the menu opens, so Copy takes the cell that was
            // right-clicked even if the mouse moves later.
            menu.MenuItems.Add(Resources.COMMON_CONTEXT_COPY, (s, evt) =>
            {
                string data = c1GridEx.GetDataDisplay(row, col);
                try
                {
                    // SetDataObject retries 5 times, 100 ms apart. If it still fails, the code
                    // waits half a second and tries once more, and a second failure propagates.
                    Clipboard.SetDataObject((String.IsNullOrEmpty(data) ? string.Empty : data), true, 5, 100);
                }
                catch
                {
                    Thread.Sleep(500);
                    Clipboard.SetDataObject((String.IsNullOrEmpty(data) ? string.Empty : data), true, 5, 100);
                }
            });

            // Only the header row also gets the column-visibility items.
            if (row != 0) return;
            menu.MenuItems.Add("-");
            menu.MenuItems.AddRange(BuildMenuItemsFromColumnData(c1GridEx.Cols));
        }

        /// <summary>
        /// Draws a 1-based running number in the order-number column for non-fixed rows. Example:
        /// with a header and a filter row (Fixed = 2), grid row 2 shows "1".
        /// </summary>
        private static void OrderNumberHandler(object sender, OwnerDrawCellEventArgs e)
        {
            C1FlexGridEx c1Grid = (C1FlexGridEx)sender;
            int orderIndex = c1Grid.Cols.IndexOf("ORDER_NUMBER_COLNAME");

            if (e.Row >= c1Grid.Rows.Fixed && e.Col == orderIndex)
            {
                e.Text = (e.Row - c1Grid.Rows.Fixed + 1).ToString();
            }
        }

        /// <summary>
        /// Toggles the isDelete checkbox on a left click and keeps the header select-all box and
        /// the CountRowCheck tally in step.
        /// </summary>
        private static void IsDeleteCheckboxClick(object sender, MouseEventArgs e)
        {
            C1FlexGridEx c1Grid = (C1FlexGridEx)sender;
            int col = c1Grid.MouseCol;
            int row = c1Grid.MouseRow;
            if (col < 0 || row < 0 || !c1Grid.IsDeletedCheckboxColumn || c1Grid.Cols[col].Name != "isDelete" || e.Button != MouseButtons.Left) return;
            // Unbound rows such as subtotal headers are ignored. The header row 0 is accepted only
            // when CheckHeader is set.
            if (!c1Grid.CheckHeader && c1Grid.Rows[row].DataSource == null || c1Grid.CheckHeader && row != 0 && c1Grid.Rows[row].DataSource == null) return;
            CheckEnum checkValue = c1Grid.GetCellCheck(row, col) == CheckEnum.Checked ? CheckEnum.Unchecked : CheckEnum.Checked;
            if (!c1Grid.CheckHeader)
            {
                c1Grid.SetCellCheck(row, col, checkValue);
            }
            else
            {
                if (row == 0)
                {
                    // A header click sets every row's isDelete to 1 or 0 and sets the tally to the
                    // full row count or zero.
                    byte isDelToValue = (byte)(checkValue == CheckEnum.Checked ? 1 : 0);
                    if (c1Grid.DataSource != null)
                    {
                        if (c1Grid.DataSource is DataTable)
                        {
                            c1Grid.CountRowCheck = checkValue == CheckEnum.Checked ? (c1Grid.DataSource as DataTable).Rows.Count : 0;
                            foreach (DataRow dataSourceRow in (c1Grid.DataSource as DataTable).Rows)
                            {
                                dataSourceRow["isDelete"] = isDelToValue;
                            }
                            c1Grid.DataSource = c1Grid.DataSource;
                        }
                        else if (c1Grid.DataSource is IList && (c1Grid.DataSource as IList).Count > 0)
                        {
                            c1Grid.CountRowCheck = checkValue == CheckEnum.Checked ? (c1Grid.DataSource as IList).Count : 0;
                            // The isDelete property is looked up on the first item's runtime type
                            // and is assumed to be present on every item.
                            PropertyInfo isDelPropInfo = (c1Grid.DataSource as IList)[0].GetType().GetProperty("isDelete");
                            foreach (var iListItem in (IList)c1Grid.DataSource)
                            {
                                isDelPropInfo.SetValue(iListItem, isDelToValue, null);
                            }
                            c1Grid.DataSource = c1Grid.DataSource;
                        }
                    }
                    c1Grid.SetCellCheck(row, col, checkValue);
                    c1Grid.OnCellChanged();
                }
                else
                {
                    // A row click moves the tally by one. When the tally reaches zero or the row
                    // count, the header follows the clicked value. In every other case the header
                    // is unchecked. Example: 3 rows with 2 checked, and checking the third gives a
                    // tally of 3, so the header becomes checked.
                    if (checkValue == CheckEnum.Checked)
                    {
                        c1Grid.CountRowCheck++;
                    }
                    else
                    {
                        c1Grid.CountRowCheck--;
                    }
                    c1Grid.SetCellCheck(row, col, checkValue);
                    int rowCount = c1Grid.DataSource is DataTable ? (c1Grid.DataSource as DataTable).Rows.Count : (c1Grid.DataSource as IList).Count;
                    if (c1Grid.CountRowCheck == 0 || rowCount == c1Grid.CountRowCheck)
                    {
                        if (checkValue == CheckEnum.Checked)
                        {
                            c1Grid.SetCellCheck(0, col, CheckEnum.Checked);
                        }
                        else
                        {
                            c1Grid.SetCellCheck(0, col, CheckEnum.Unchecked);
                        }
                    }
                    else
                    {
                        c1Grid.SetCellCheck(0, col, CheckEnum.Unchecked);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors a column drag in GridSchema.ColumnsSchema, so the saved column order matches the
        /// grid. The moved column is found at its new position, e.Position, and its shift is
        /// e.Position - e.Col.
        /// </summary>
        private static void OnAfterDragColumn(object sender, DragRowColEventArgs e)
        {
            C1FlexGridEx c1Grid = (C1FlexGridEx)sender;
            Column dropCol = c1Grid.Cols[e.Position];
            int dragingPosition = e.Position - e.Col;

            if (dropCol.UserData != null && dropCol.UserData is C1FlexGridExColumnSchema && dragingPosition != 0)
            {
                C1FlexGridExColumnSchema dragingColumn = dropCol.UserData as C1FlexGridExColumnSchema;
                int dragingColumnIndex = Array.IndexOf(c1Grid.GridSchema.ColumnsSchema, dragingColumn);
                dragingPosition = dragingPosition + dragingColumnIndex;
                // Applies the same shift to the schema array and moves the entries in between by
                // one. Example: [A,B,C,D] with B dragged two places right gives a target of 3. C
                // and D move left, B goes at index 3, and the result is [A,C,D,B]. Array.Copy
                // handles the overlapping source and target correctly.
                if (dragingPosition > 0 && dragingPosition < c1Grid.GridSchema.ColumnsSchema.Length)
                {
                    //shift position of column schema
                    C1FlexGridExColumnSchema[] schemas = c1Grid.GridSchema.ColumnsSchema;
                    if (dragingColumnIndex < dragingPosition)
                        Array.Copy(schemas, dragingColumnIndex + 1, schemas, dragingColumnIndex, dragingPosition - dragingColumnIndex);
                    else
                        Array.Copy(schemas, dragingPosition, schemas, dragingPosition + 1, dragingColumnIndex - dragingPosition);
                    schemas[dragingPosition] = dragingColumn;
                }
            }
        }

        /// <summary>
        /// Writes a column's new width back into its schema, so the width is kept in the saved
        /// configuration.
        /// </summary>
        private static void OnAfterResizeColumn(object sender, RowColEventArgs e)
        {
            C1FlexGridEx c1Grid = (C1FlexGridEx)sender;
            Column col = c1Grid.Cols[e.Col];
            if (col.UserData != null && col.UserData is C1FlexGridExColumnSchema)
            {
                C1FlexGridExColumnSchema cs = col.UserData as C1FlexGridExColumnSchema;
                cs.Width = col.Width;
            }
        }

        /// <summary>
        /// Runs after the grid's own sort, so that grouping survives. The spacer column and the
        /// isDelete column are skipped.
        /// </summary>
        private static void OnAfterSort(object sender, SortColEventArgs e)
        {
            C1FlexGridEx c1Grid = (C1FlexGridEx)sender;
            Column sortCol = c1Grid.Cols[e.Col];
            if (sortCol.Name == "LAST_COLNAME" || sortCol.Name == "isDelete") return;
            if (c1Grid.DataSource is IList && (c1Grid.DataSource as IList).Count > 0)
            {
                // The row type is taken from the first item's runtime type, and SortColumn uses it
                // to read properties by reflection.
                SortColumn(c1Grid, sortCol, e.Order, (c1Grid.DataSource as IList)[0].GetType());
            }
            else
            {
                if (c1Grid.DataSource is DataTable && (c1Grid.DataSource as DataTable).Rows.Count > 0)
                {
                    DataTable dt = c1Grid.DataSource as DataTable;
                    foreach (Column col in c1Grid.Cols)
                    {
                        if ((col.UserData is C1FlexGridExColumnSchema && (col.UserData as C1FlexGridExColumnSchema).IsGroupBy) ||
                        ((col.UserData is Boolean) && (bool)col.UserData))
                        {
                            // For a DataTable, the group column is placed first in the view's sort
                            // string so groups stay together. Example: "[Name] DESC" becomes
                            // "[Dept],[Name] DESC". Without a group column, the grid's own sort is
                            // kept unchanged.
                            dt.DefaultView.Sort = String.Format("[{0}],{1}", col.Name, dt.DefaultView.Sort);
                            SetGroupByColumn(c1Grid, col.Name);
                            c1Grid.ShowSortAt(e.Order, sortCol.Index);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Final cleanup when the grid is disposed. The configuration is saved first, while the
        /// schema is still attached, and then column links, lookup maps and handlers are released.
        /// </summary>
        private static void OnGridDisposed(object sender, EventArgs e)
        {
            C1FlexGridEx c1Grid = (C1FlexGridEx)sender;
            if (c1Grid.AutoSaveConfiguration) 
                c1Grid.SaveConfigurationFile();

            foreach (Column col in c1Grid.Cols)
            {
                col.UserData = null;
                if (col.DataMap != null && col.DataMap is MapColumnSchema)
                {
                    col.DataMap.Clear();
                    col.DataMap = null;
                }
            }
            c1Grid.ClearRowDblClickEvent();
            RemoveFormatSchema(c1Grid);
            c1Grid.GridSchema = null;
            c1Grid.ConfigurationFile = null;
        }

        /// <summary>
        /// In grouped grids, clears the text of group-column cells on data rows, so each value
        /// shows only in its subtotal header.
        /// </summary>
        private static void OnDrawCellWithGroupBy(object sender, OwnerDrawCellEventArgs e)
        {
            C1FlexGrid c1Grid = (C1FlexGrid)sender;
            Column col = c1Grid.Cols[e.Col];
            
            if (col.UserData != null && c1Grid.Rows[e.Row].DataSource != null)
            {
                if (true.Equals(col.UserData) || ( col.UserData is C1FlexGridExColumnSchema && (col.UserData as C1FlexGridExColumnSchema).IsGroupBy))
                {
                    if (e.Row >= c1Grid.Rows.Fixed && e.Col >= c1Grid.Cols.Fixed)
                    {
                        e.Text = String.Empty;
                    }
                }
            }
            // On subtotal rows of a mapped group column, shows the stored cell content as text
            // instead of the DataMap lookup.
            if (col.DataMap != null && col.UserData is C1FlexGridExColumnSchema && (col.UserData as C1FlexGridExColumnSchema).IsGroupBy)
            {
                if (c1Grid.Rows[e.Row].DataSource == null)
                {
                    e.Text = (c1Grid[e.Row, e.Col] ?? String.Empty).ToString();
                }
            }
        }

        /// <summary>
        /// Ctrl+C copies the display text of the cell at RowSel/ColSel. An empty cell clears the
        /// clipboard instead.
        /// </summary>
        private static void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Control || e.KeyCode != Keys.C)
            {
                return;
            }
            var grid = (C1.Win.C1FlexGrid.C1FlexGrid)sender;
            var data = grid.GetDataDisplay(grid.RowSel, grid.ColSel);
            if (String.IsNullOrEmpty(data))
            {
                Clipboard.Clear();
            }
            else
            {
                System.Windows.Forms.Clipboard.SetText(data);
            }
        }

        /// <summary>
        /// Converts backslashes to the platform separator. A path that exists relative to the
        /// working directory becomes absolute. Any other path is taken relative to this assembly's
        /// folder, and Path.Combine returns an absolute path unchanged.
        /// </summary>
        private static string ResolveFilePath(string filePath)
        {
            filePath = filePath.Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(filePath))
            {
                return Path.GetFullPath(filePath);
            }
            else
            {
                return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), filePath);
            }
        }

        #endregion

        /// <summary>
        /// Orders keys by their mapped display values instead of by the keys. The comparer comes
        /// from the type of the first display value. Example: with 1→"Zeta" and 2→"Alpha", key 2
        /// sorts before key 1.
        /// </summary>
        private class SortMapColumn<T> : IComparer<T>
        {
            IComparer _DefaultComparer;
            MapColumnSchema _MapSchema;
            public SortMapColumn(MapColumnSchema map)
            {
                _MapSchema = map;
                Type genericComparer = typeof(Comparer<>).MakeGenericType(map.GetAt(0).Value.GetType());
                PropertyInfo pi = genericComparer.GetProperty("Default", BindingFlags.Public | BindingFlags.Static);
                _DefaultComparer = (IComparer)pi.GetValue(null, null);

            }

            public int Compare(T x, T y)
            {
                return _DefaultComparer.Compare(_MapSchema[x], _MapSchema[y]);
            }

        }

    }
}
