/*
 * Provides stateless helpers that the screens share. They switch toolbar buttons on or off from a
 * grid's row count, ask the user to confirm actions and report search results through notices,
 * mark the controls named in a server error, fill the created and updated labels, and move the
 * UNDEFINED entry to the top of a list. The toolbar helpers act through ToolbarManager on the
 * toolbar it built last, and every message text is looked up by key in ResManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.View.Common
{
    /// <summary>
    /// Checks and small tasks the screens share.
    /// </summary>
    public static class MethodsHelper
    {
        #region Toolbar
        /// <summary>
        /// A list shows Delete and View for its rows, or Undelete for the deleted rows it shows.
        /// </summary>
        public static void EnableToolbar(this C1FlexGridEx grid, bool undeleteMode)
        {
            // Rows.Count includes the fixed header rows, so a grid holding only its header counts
            // as empty; for example, 1 fixed row out of 4 leaves 3 data rows and hasRows is true.
            bool hasRows = grid.Rows.Count > grid.Rows.Fixed;
            // Delete and View are enabled only outside undelete mode and Undelete only inside it;
            // with no data rows all three are disabled.
            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, hasRows && !undeleteMode);
            ToolbarManager.EnableToolbarItem(ToolbarActionType.View, hasRows && !undeleteMode);
            ToolbarManager.EnableToolbarItem(ToolbarActionType.Undelete, hasRows && undeleteMode);
        }

        /// <summary>
        /// Byte form for flags stored as BoolStatus values: only BoolStatus.Yes selects undelete
        /// mode, and any other byte is treated as normal mode.
        /// </summary>
        public static void EnableToolbar(this C1FlexGridEx grid, byte undeleteMode)
        {
            EnableToolbar(grid, undeleteMode == (byte)BoolStatus.Yes);
        }
        #endregion

        #region Checks
        /// <summary>
        /// True when rows are marked and the user confirms their deletion.
        /// </summary>
        public static bool CheckDataForDelete(Control owner, List<Guid> ids)
        {
            return CheckMarked(owner, ids, "COMMON_SELECT_FOR_DELETE", "COMMON_DELETE_CONFIRM");
        }

        public static bool CheckDataForUndelete(Control owner, List<Guid> ids)
        {
            return CheckMarked(owner, ids, "COMMON_SELECT_FOR_UNDELETE", "COMMON_UNDELETE_CONFIRM");
        }

        /// <summary>
        /// True when the search found rows; tells when it found none, or more than it shows.
        /// </summary>
        public static bool CheckDataAfterSearch(Control owner, bool hasMoreResult, object result)
        {
            // Counts a collection or a DataTable; any other object, including null, counts as zero
            // and is reported as no data.
            int count = result is ICollection ? ((ICollection)result).Count
                : result is DataTable ? ((DataTable)result).Rows.Count : 0;
            if (count == 0)
            {
                NotifyBoxHelper.ShowNotify(owner, ResManager.GetString(ResCategory.Message, "COMMON_SEARCH_NO_DATA"));
            }
            else if (hasMoreResult)
            {
                // The count of rows shown is passed as the message's {0} argument.
                NotifyBoxHelper.ShowNotify(owner, string.Format(ResManager.GetString(ResCategory.Message, "COMMON_SEARCH_MORE_DATA"), count));
            }
            // Still true when more results exist; in that case the notice only informs the user.
            return count > 0;
        }

        public static bool CheckDataForView(Control owner, RowCollection selectedRows)
        {
            if (selectedRows.Count > 0)
            {
                return true;
            }
            NotifyBoxHelper.ShowWarning(owner, ResManager.GetString(ResCategory.Message, "COMMON_SELECT_FOR_VIEW"));
            return false;
        }

        private static bool CheckMarked(Control owner, List<Guid> ids, string noRowKey, string confirmKey)
        {
            // A null list and an empty list both show the selection warning and return false
            // without asking for confirmation.
            if (ids == null || ids.Count == 0)
            {
                NotifyBoxHelper.ShowWarning(owner, ResManager.GetString(ResCategory.Message, noRowKey));
                return false;
            }
            // The confirmation text receives the number of marked ids, and only a Yes answer lets
            // the caller go on.
            return NotifyBoxHelper.ShowConfirm(owner, string.Format(ResManager.GetString(ResCategory.Message, confirmKey), ids.Count)) == NotifyResult.Yes;
        }
        #endregion

        #region Errors and record information
        /// <summary>
        /// Marks each control named by the error's details and shows the error.
        /// </summary>
        public static void ShowNotifyError(ErrorProvider err, Control owner, TransactionError error)
        {
            // Clearing first removes marks left over from an earlier error.
            err.Clear();
            if (error.ErrorsList != null)
            {
                foreach (ErrorDetail detail in error.ErrorsList)
                {
                    // Searches all nested controls by name; a detail with no control name or no
                    // match is skipped, and the first match gets the error mark.
                    Control[] found = string.IsNullOrEmpty(detail.ControlCauseError) ? new Control[0] : owner.Controls.Find(detail.ControlCauseError, true);
                    if (found.Length > 0)
                    {
                        err.SetError(found[0], detail.Description);
                    }
                }
            }
            // The overall description is shown even when no control was marked.
            NotifyBoxHelper.ShowWarning(owner, error.Description);
        }

        public static void UpdateRecordInformation(this Label lblCreate, Label lblUpdate, string userCreate, string userUpdate, DateTime? dateCreate, DateTime? dateUpdate)
        {
            lblCreate.Text = RecordInformation("COMMON_RECORD_CREATED", userCreate, dateCreate);
            lblCreate.Visible = lblCreate.Text.Length > 0;
            lblUpdate.Text = RecordInformation("COMMON_RECORD_UPDATED", userUpdate, dateUpdate);
            lblUpdate.Visible = lblUpdate.Text.Length > 0;
        }

        public static void UpdateRecordInformation(Label lblCreate, string userCreate, string userUpdate, DateTime? dateCreate, DateTime? dateUpdate)
        {
            // Both lines are joined and then trimmed, so a missing created or updated line leaves
            // no blank line, and the label is hidden when both are empty.
            lblCreate.Text = (RecordInformation("COMMON_RECORD_CREATED", userCreate, dateCreate) + Environment.NewLine
                + RecordInformation("COMMON_RECORD_UPDATED", userUpdate, dateUpdate)).Trim();
            lblCreate.Visible = lblCreate.Text.Length > 0;
        }

        private static string RecordInformation(string key, string user, DateTime? date)
        {
            // Without a user name the line is empty whatever the date; the resource text takes the
            // user as {0} and the date as {1}.
            return string.IsNullOrEmpty(user) ? string.Empty : string.Format(ResManager.GetString(ResCategory.Label, key), user, date);
        }
        #endregion

        #region Lists
        /// <summary>
        /// Puts the "Undefined" row (code UNDEFINED) of a combo list first.
        /// </summary>
        public static void ReorderUndefined<T>(List<T> list, string codePropertyName)
        {
            if (list == null)
            {
                return;
            }
            var property = typeof(T).GetProperty(codePropertyName);
            // Compares the code property without regard to case, and a value that is not a string
            // never matches; for example, codes A, B, undefined give index 2 and the list becomes
            // undefined, A, B.
            int index = list.FindIndex(item => string.Equals(property.GetValue(item, null) as string, "UNDEFINED", StringComparison.OrdinalIgnoreCase));
            // Index 0 is already first and -1 means the entry is absent, so both leave the list
            // unchanged.
            if (index > 0)
            {
                T undefined = list[index];
                list.RemoveAt(index);
                list.Insert(0, undefined);
            }
        }
        #endregion
    }
}
