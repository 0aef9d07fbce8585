/*
 * Builds toolbar buttons from the Toolbar element of ToolbarSchema.xml whose type matches a
 * ToolbarType name, and sends each click to the active screen, found through TabManager, by
 * calling its RunAction. The schema is loaded on the first build and then cached. The ToolStrip
 * built last is remembered, so EnableToolbarItem can switch its buttons by their action tag. Run
 * wraps work on the screens so that presenter and server errors become notices instead of escaping
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Linq;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.SMS.Console.View.Common.DummyData;

namespace PELNEVIK.SMS.Console.View.Common
{
    /// <summary>
    /// Fills the toolbar with the buttons of its ToolbarType, read from ToolbarSchema.xml:
    /// &lt;Toolbar type="..." actions="New,Save,..."/&gt;. A button runs its action on the active screen.
    /// </summary>
    public static class ToolbarManager
    {
        #region Private Members
        /// <summary>
        /// Loaded on the first build and kept for the rest of the process, so later edits to the
        /// file are not read.
        /// </summary>
        private static XElement _Schema;
        private static ToolStrip _ToolStrip;
        /// <summary>
        /// Maps each action to the method name passed to RunAction. SyncPELNEVIKFwd has no entry,
        /// so its button's name is passed instead, and alias spellings such as DeleteData equal
        /// Delete and share its hook.
        /// </summary>
        private static readonly Dictionary<ToolbarActionType, string> _Hooks = new Dictionary<ToolbarActionType, string>
        {
            { ToolbarActionType.New, "CreateNew" }, { ToolbarActionType.Save, "SaveData" }, { ToolbarActionType.Copy, "CopyData" },
            { ToolbarActionType.Delete, "DeleteData" }, { ToolbarActionType.Undelete, "UndeleteData" }, { ToolbarActionType.Search, "SearchData" },
            { ToolbarActionType.Clear, "ClearData" }, { ToolbarActionType.Refresh, "RefreshData" }, { ToolbarActionType.View, "ViewData" }
        };
        #endregion

        #region Public Methods
        public static void BuildToolbarFromSchema(ToolStrip toolStrip, ToolbarType type)
        {
            _ToolStrip = toolStrip;
            toolStrip.Items.Clear();
            if (_Schema == null)
            {
                _Schema = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ToolbarSchema.xml"));
            }
            XElement toolbar = _Schema.Elements("Toolbar").FirstOrDefault(t => (string)t.Attribute("type") == type.ToString());
            // An unknown type leaves the toolbar empty, but it is still remembered for enabling.
            if (toolbar == null)
            {
                return;
            }
            foreach (string name in ((string)toolbar.Attribute("actions")).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Each name must be a ToolbarActionType member name or Enum.Parse throws; alias
                // spellings parse to the value of Delete.
                var action = (ToolbarActionType)Enum.Parse(typeof(ToolbarActionType), name.Trim());
                // The label key is the upper-cased name, so Save gives TOOLBAR_SAVE, and the tag
                // holds the action that EnableToolbarItem matches on.
                var button = new ToolStripButton(ResManager.GetString(ResCategory.Button, "TOOLBAR_" + name.Trim().ToUpper())) { Name = name.Trim(), Tag = action };
                button.Click += (s, e) => Execute(action, button.Name);
                toolStrip.Items.Add(button);
            }
        }

        public static void EnableToolbarItem(ToolbarActionType action, bool enabled)
        {
            if (_ToolStrip == null)
            {
                return;
            }
            foreach (ToolStripItem item in _ToolStrip.Items)
            {
                // Comparing with the boxed tag matches only buttons built from the schema, and
                // every button of that action changes, alias spellings included.
                if (action.Equals(item.Tag))
                {
                    item.Enabled = enabled;
                }
            }
        }

        /// <summary>
        /// Runs a toolbar action on the active screen through its hook (actions without one go to its ToolbarAction).
        /// </summary>
        public static void Execute(ToolbarActionType action, string actionName)
        {
            UserControlBase view = TabManager.ActiveUserControl;
            string hook;
            if (view != null)
            {
                Run(() => view.RunAction(_Hooks.TryGetValue(action, out hook) ? hook : actionName));
            }
        }

        /// <summary>
        /// Runs an action of the screens: an error of the presenter is shown by the active screen, a refusal or no answer of the server as a warning.
        /// </summary>
        public static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (PelnevikException ex)
            {
                // The working display is closed before any notice is shown.
                WorkingProcessHelper.Close();
                UserControlBase view = TabManager.ActiveUserControl;
                if (view != null)
                {
                    view.ShowNotifyError(ex.TransactionError);
                }
                else
                {
                    NotifyBoxHelper.ShowWarning(null, ex.TransactionError.Description);
                }
            }
            catch (Exception ex) when (ex is CommunicationException || ex is TimeoutException)
            {
                WorkingProcessHelper.Close();
                NotifyBoxHelper.ShowWarning(TabManager.ActiveUserControl, ex.Message);
            }
        }
        #endregion
    }
}
