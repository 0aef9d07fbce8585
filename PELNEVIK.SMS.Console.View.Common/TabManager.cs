using System;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.SMS.Console.View.Common.UI;

namespace PELNEVIK.SMS.Console.View.Common
{
    /// <summary>
    /// Runs the tab area of the main window: one tab per screen, found again by its id (the view's type name).
    /// </summary>
    public static class TabManager
    {
        #region Private Members
        private static TabControl _TabControl;
        private static ToolStrip _ToolStrip;
        private static LeftPanel _LeftPanel;
        private static UserControlBase _ShownView;
        #endregion

        #region Public Methods
        /// <summary>
        /// Takes the tab area, the toolbar and the left panel that follow the active tab.
        /// </summary>
        public static void Initialize(TabControl tabControl, ToolStrip toolStrip, LeftPanel leftPanel)
        {
            _TabControl = tabControl;
            _ToolStrip = toolStrip;
            _LeftPanel = leftPanel;
            _TabControl.SelectedIndexChanged += (s, e) => OnActiveTabChanged();
        }

        public static UserControlBase ActiveUserControl
        {
            get { return _TabControl == null || _TabControl.SelectedTab == null ? null : (UserControlBase)_TabControl.SelectedTab.Controls[0]; }
        }

        public static void LoadTabPageByID(string tabId, string ns)
        {
            LoadTabPageByID(tabId, ns, false, null);
        }

        public static void LoadTabPageByID(string tabId, string ns, bool isCreateNew)
        {
            LoadTabPageByID(tabId, ns, isCreateNew, null);
        }

        public static void LoadTabPageByID(string tabId, string ns, string param, params object[] args)
        {
            LoadTabPageByID(tabId, ns, false, param, args);
        }

        /// <summary>
        /// Shows the tab of the screen tabId (creating the screen of assembly ns with the constructor arguments args
        /// when it is not open), titled param or the screen's tab name; a new record is started when isCreateNew.
        /// </summary>
        public static void LoadTabPageByID(string tabId, string ns, bool isCreateNew, string param, params object[] args)
        {
            TabPage page = _TabControl.TabPages[tabId];
            if (page == null)
            {
                var view = (UserControlBase)Activator.CreateInstance(Type.GetType(tabId + ", " + ns, true), args);
                view.Dock = DockStyle.Fill;
                page = new TabPage(param ?? view.GetTabName()) { Name = tabId };
                page.Controls.Add(view);
                _TabControl.TabPages.Add(page);
            }
            _TabControl.SelectedTab = page;
            FollowActiveTab();
            if (isCreateNew)
            {
                ActiveUserControl.CreateNew();
            }
        }

        public static UserControlBase GetUserControlBaseByID(string tabId)
        {
            TabPage page = _TabControl.TabPages[tabId];
            return page == null ? null : (UserControlBase)page.Controls[0];
        }

        /// <summary>
        /// Closes the active tab and disposes its screen.
        /// </summary>
        public static void CloseActiveTab()
        {
            TabPage page = _TabControl.SelectedTab;
            if (page == null)
            {
                return;
            }
            // Mono fails to remove the selected tab holding the focus, and to show the tab it selects then
            if (_TabControl.TabCount > 1)
            {
                _TabControl.SelectedIndex = _TabControl.SelectedIndex > 0 ? _TabControl.SelectedIndex - 1 : 1;
            }
            _TabControl.Focus();
            _TabControl.TabPages.Remove(page);
            page.Dispose();
            FollowActiveTab();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds the toolbar and the left panel of the active tab unless they are already its own
        /// (the tab control tells a change of tab only once it has a window handle).
        /// </summary>
        private static void FollowActiveTab()
        {
            if (_ShownView != ActiveUserControl)
            {
                OnActiveTabChanged();
            }
        }

        private static void OnActiveTabChanged()
        {
            _ToolStrip.Items.Clear();
            LeftPanelManager.ClearAllLink(_LeftPanel);
            UserControlBase view = ActiveUserControl;
            _ShownView = view;
            if (view != null)
            {
                view.BuildToolbar(_ToolStrip);
                view.BuildLeftPanel(_LeftPanel);
            }
        }
        #endregion
    }
}
