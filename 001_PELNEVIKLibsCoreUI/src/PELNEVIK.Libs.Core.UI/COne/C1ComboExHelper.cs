/*
 * Extension helpers that set up a C1Combo as an auto-completing lookup, either on its own or as
 * the editor of a FlexGrid column. FormatAutoCompleteCombo sets dropdown and completion options
 * and attaches KeyDown and Disposed handlers; the Disposed handler detaches both again.
 * BindingDataToCombo binds the members and the source, then trims the visible columns through
 * BuildDisplayColumns. For grid editors, BindingDataForComboOnGrid keeps the full list in Tag.
 * When the combo gains focus and its column editor is exactly a C1Combo, OnEnter rebinds it to a
 * copy of that list without the values other rows of the column already hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using System.Reflection;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.Libs.Core.UI.COne
{
    public static class C1ComboExHelper
    {
        public static void FormatAutoCompleteCombo(this C1Combo c1Combo)
        {
            // Up to 12 rows show before the list scrolls; ResolveOptionLocation takes a
            // maxDropdown count of the same kind to size a popup.
            c1Combo.MaxDropDownItems = 12;
            c1Combo.DefColWidth = 120;
            c1Combo.ExtendRightColumn = true;

            // Auto Completion
            c1Combo.AutoCompletion = true;
            c1Combo.AutoDropDown = true;
            c1Combo.LimitToList = true;
            c1Combo.SuperBack = true;

            // Each call adds the handlers again, so the setup is meant to run once per combo;
            // OnC1ComboDisposed removes one subscription of each.
            c1Combo.KeyDown += OnKeyDown;
            c1Combo.Disposed += OnC1ComboDisposed;
        }

        public static void BindingDataToCombo(this C1Combo c1Combo, string displayMember,
            string valueMember, Dictionary<string, string> displayColumnsList, object dataSource)
        {
            c1Combo.DisplayMember = displayMember;
            c1Combo.ValueMember = valueMember;
            c1Combo.DataSource = dataSource;

            // A C1ComboEx skips the column trimming, so its display columns are left as binding
            // produced them.
            if (!(c1Combo is C1ComboEx)) //neu la combo control thi ki lam gi ca
            {
                BuildDisplayColumns(c1Combo, displayColumnsList);
            }
        }

        public static void BindingDataForComboOnGrid<T>(C1Combo c1Combo, string displayMember,
            string valueMember, C1.Win.C1FlexGrid.C1FlexGrid c1Grid, string columnName, List<T> dataSource)
        {
            // Tag holds the full, unfiltered list so that OnEnter can rebuild the filtered list
            // from it on every entry instead of from an already shrunk source.
            c1Combo.Tag = dataSource;
            FormatAutoCompleteCombo(c1Combo);
            c1Grid.Cols[columnName].Editor = c1Combo;
            // Passing null for the columns makes BuildDisplayColumns fall back to showing only the
            // DisplayMember column.
            BindingDataToCombo(c1Combo, displayMember, valueMember, null, dataSource);

            // Removing the handler before adding it keeps repeated calls from attaching OnEnter
            // twice.
            c1Combo.Enter -= OnEnter<T>;
            c1Combo.Enter += OnEnter<T>;
        }

        /// <summary>
        /// Nguyen tac chung cua fucntion này là mot list C1DisplayColumn truyền vào sẽ phải nằm trong datasource,
        /// Bao gom danh sach display va danh sach datasource
        /// </summary>
        /// <param name="c1Combo"></param>
        /// <param name="defineDisplayColumns"></param>
        public static void BuildDisplayColumns(C1Combo c1Combo, Dictionary<string, string> defineDisplayColumns)
        {
            // With no column map, the bound DisplayMember, or failing that the ValueMember,
            // becomes the only visible column with an empty caption.
            var displayColumns = defineDisplayColumns;
            if (displayColumns == null && c1Combo.DataSource != null)
            {
                if (!string.IsNullOrEmpty(c1Combo.DisplayMember))
                {
                    displayColumns = new Dictionary<string, string>() {{c1Combo.DisplayMember, string.Empty}};
                }
                else if (!string.IsNullOrEmpty(c1Combo.ValueMember))
                {
                    displayColumns = new Dictionary<string, string>() {{c1Combo.ValueMember, string.Empty}};
                }
            }

            // References are collected before Clear, because Clear drops every column from the
            // split and they are then re-added in the order the dictionary enumerates its keys.
            // Example: {"Name": "Full name", "Code": "Code"} leaves Name then Code visible with
            // those captions, and every other column removed.
            if (displayColumns != null && c1Combo.Splits[0].DisplayColumns.Count > 0)
            {
                List<C1.Win.C1List.C1DisplayColumn> lstDisplayColumn = new List<C1DisplayColumn>();
                C1.Win.C1List.C1DisplayColumn displayColumn = null;
                foreach (KeyValuePair<string, string> displayColumnItem in displayColumns)
                {
                    displayColumn = c1Combo.Splits[0].DisplayColumns[displayColumnItem.Key];
                    // Keys for which the lookup yields null are skipped, so they add no column.
                    if (displayColumn != null)
                    {
                        displayColumn.Visible = true;
                        displayColumn.DataColumn.Caption = displayColumnItem.Value;
                        lstDisplayColumn.Add(displayColumn);
                    }
                }

                c1Combo.Splits[0].DisplayColumns.Clear();
                foreach (C1.Win.C1List.C1DisplayColumn lstItem in lstDisplayColumn)
                {
                    c1Combo.Splits[0].DisplayColumns.Insert(c1Combo.Splits[0].DisplayColumns.Count, lstItem);
                }
            }
        }

        private static void OnSelectedValueChanged(object sender, EventArgs e)
        {
            C1Combo c1ComboBox = (C1Combo)sender;
            C1.Win.C1FlexGrid.C1FlexGrid c1Grid = (C1.Win.C1FlexGrid.C1FlexGrid)c1ComboBox.Parent;

            c1Grid.Focus();
        }

        private static void OnEnter<T>(object sender, EventArgs e)
        {
            C1Combo c1ComboBox = (C1Combo)sender;
            C1.Win.C1FlexGrid.C1FlexGrid c1Grid = (C1.Win.C1FlexGrid.C1FlexGrid)c1ComboBox.Parent;

            // GetType().Equals matches only the exact C1Combo type, so subclasses used as editors
            // do not get the filtering.
            if (c1Grid.Cols[c1Grid.ColSel].Editor != null && c1Grid.Cols[c1Grid.ColSel].Editor.GetType().Equals(typeof(C1Combo)))
            {
                // ToList makes a new list, so RemoveAll below leaves the full list in Tag
                // untouched.
                List<T> items = (c1ComboBox.Tag as List<T>).ToList();
                object value = c1Grid[c1Grid.RowSel, c1Grid.ColSel];
                foreach (C1.Win.C1FlexGrid.Row row in c1Grid.Rows)
                {
                    object valueForCheck = row[c1Grid.ColSel];
                    if (valueForCheck != null && valueForCheck != value)
                    {
                        // Removes each item whose DisplayMember property, compared as a string,
                        // equals the value held by another row in the current column.
                        items.RemoveAll(p => typeof(T).GetProperty(c1ComboBox.DisplayMember).GetValue(p, null).ToString().Equals(valueForCheck.ToString()));
                    }
                }
                BindingDataToCombo(c1ComboBox, c1ComboBox.DisplayMember, c1ComboBox.ValueMember, null, items);
            }
        }

        private static void OnKeyDown(object sender, KeyEventArgs e)
        {
            C1Combo c1ComboBox = (C1Combo)sender;
            if (e.KeyCode == Keys.Down)
            {
                // Down opens the list only when it is closed and the combo is editable and
                // enabled; otherwise the key keeps its default handling.
                if (c1ComboBox.DroppedDown || c1ComboBox.ReadOnly || !c1ComboBox.Enabled)
                {
                    return;
                }

                c1ComboBox.DroppedDown = true;
                c1ComboBox.OpenCombo();
            }
        }

        private static void OnC1ComboDisposed(object sender, EventArgs e)
        {
            C1Combo c1ComboBox = (C1Combo)sender;
            c1ComboBox.KeyDown -= OnKeyDown;
            c1ComboBox.Disposed -= OnC1ComboDisposed;

            // Clearing the split's display columns drops the column objects that
            // BuildDisplayColumns re-inserted.
            c1ComboBox.Splits[0].DisplayColumns.Clear();
        }

        internal static System.Drawing.Point ResolveOptionLocation(int count, int maxDropdown, int itemHeight,
            bool showHeader, int headerHeight, int addX, int addY)
        {
            // Height is capped at maxDropdown rows. Example: count 20, maxDropdown 12, itemHeight
            // 18, header 20, addY 2 gives y = 12*18 + 20 + 2 = 238, at x = addX.
            int pointY = (count > maxDropdown ? maxDropdown : count) * itemHeight;
            if (showHeader)
            {
                pointY += headerHeight;
            }
            return new System.Drawing.Point(addX, pointY + addY);
        }
    }
}
