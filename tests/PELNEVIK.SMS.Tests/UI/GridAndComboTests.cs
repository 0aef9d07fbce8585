/*
 * Checks the C1 FlexGrid and C1Combo helper extensions against a list of three Row objects.
 * NewListGrid builds a grid from a one-column schema and binds the list. The tests then use its
 * delete flag column, its order number column and the combo binding. Each test makes its own rows
 * and grid, so they share no state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using PELNEVIK.Libs.Core.UI.COne;
using Xunit;

namespace PELNEVIK.SMS.Tests.UI
{
    public class GridAndComboTests
    {
        /// <summary>
        /// Rows VN, SG and JP in that order; the delete test indexes into this list.
        /// </summary>
        private static List<Row> NewRows()
        {
            return new List<Row>
            {
                new Row { ID = Guid.NewGuid(), Code = "VN", Name = "Viet Nam" },
                new Row { ID = Guid.NewGuid(), Code = "SG", Name = "Singapore" },
                new Row { ID = Guid.NewGuid(), Code = "JP", Name = "Japan" }
            };
        }

        private static C1FlexGridEx NewListGrid(List<Row> rows)
        {
            var grid = new C1FlexGridEx { Size = new Size(300, 200) };
            // The schema lists only Code, yet the tests expect an isDelete column and an order
            // number column at index 0 as well.
            grid.GridSchema = new C1FlexGridExSchema
            {
                ColumnsSchema = new[] { new C1FlexGridExColumnSchema { Name = "Code", ResourceId = "Code", VisibleType = C1FlexGridExColumnType.Visible } }
            };
            C1FlexGridExHelper.BuildGridFromSchema(grid);
            grid.DataSource = rows;
            return grid;
        }

        [Fact]
        public void ListGrid_RowsMarkedInTheDeleteColumn_GiveTheIdsToDelete_AndAreRemovedAfterwards()
        {
            List<Row> rows = NewRows();
            C1FlexGridEx grid = NewListGrid(rows);
            // Data rows start after the fixed header rows, so Fixed is the first data row and
            // Fixed + 2 the third.
            int check = grid.Cols["isDelete"].Index;
            grid.SetCellCheck(grid.Rows.Fixed, check, CheckEnum.Checked);
            grid.SetCellCheck(grid.Rows.Fixed + 2, check, CheckEnum.Checked);

            // The checked rows VN and JP give their IDs in row order.
            Assert.Equal(new[] { rows[0].ID, rows[2].ID }, grid.GetIsDeletedIdList<Row>());

            grid.RemoveIsDeleteRows<Row>();
            // Removal is expected to change the bound list itself, leaving SG, and to leave the
            // grid with one data row.
            Assert.Equal(new[] { "SG" }, ((List<Row>)grid.DataSource).Select(r => r.Code));
            Assert.Equal(grid.Rows.Fixed + 1, grid.Rows.Count);

            // Setting the flag on all rows marks only SG, the one row left.
            grid.SetAllIsDeletedFlag<Row>(1);
            Assert.Equal(new[] { rows[1].ID }, grid.GetIsDeletedIdList<Row>());
        }

        [Fact]
        public void ListGrid_OrderNumberColumn_NumbersTheDataRowsFromOne()
        {
            C1FlexGridEx grid = NewListGrid(NewRows());
            var numbers = new List<string>();
            // Collects the text of column 0 for data rows only, skipping the fixed header rows.
            grid.OwnerDrawCell += (sender, e) =>
            {
                if (e.Col == 0 && e.Row >= grid.Rows.Fixed) numbers.Add(e.Text);
            };
            using (var bitmap = new Bitmap(300, 200))
            {
                // Draws the grid to a bitmap so the handler above receives the drawn cells without
                // a form being shown.
                grid.DrawToBitmap(bitmap, new Rectangle(0, 0, 300, 200));
            }

            Assert.Equal("ORDER_NUMBER_COLNAME", grid.Cols[0].Name);
            Assert.Equal(new[] { "1", "2", "3" }, numbers);
        }

        [Fact]
        public void BindingDataToCombo_ShowsTheDefinedColumns_AndSelectsByValue()
        {
            List<Row> rows = NewRows();
            var combo = new C1Combo();
            // Name is displayed, ID is the value, and the dictionary gives the visible columns
            // with their captions.
            combo.BindingDataToCombo("Name", "ID", new Dictionary<string, string> { { "Code", "Country code" }, { "Name", "Country name" } }, rows);
            // Selecting by SG's ID is expected to show its Name, Singapore.
            combo.SelectedValue = rows[1].ID;

            Assert.Equal("Singapore", combo.Text);
            Assert.Equal(rows[1].ID, combo.SelectedValue);
            C1DisplayColumnCollection columns = combo.Splits[0].DisplayColumns;
            // Only Code and Name are expected to be visible, with the dictionary's captions; ID
            // and the other Row properties stay hidden.
            Assert.Equal(new[] { "Code:Country code", "Name:Country name" },
                columns.Cast<C1DisplayColumn>().Where(c => c.Visible).Select(c => c.DataColumn.DataField + ":" + c.DataColumn.Caption));
        }
    }
}
