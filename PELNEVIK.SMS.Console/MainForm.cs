using System;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.UI;

namespace PELNEVIK.SMS.Console
{
    /// <summary>
    /// Main window: the menu opens the General screens as tabs; the toolbar and the left panel follow the active tab.
    /// </summary>
    internal class MainForm : Form
    {
        #region Private Members
        private const string VIEW_ASSEMBLY = "PELNEVIK.SMS.Console.View.General";

        /// <summary>
        /// Screens of the General menu: the lists, and the contact import.
        /// </summary>
        private static readonly string[] _GeneralScreens =
        {
            "GSMSGENLCTRY001View", "GSMSGENLREGN001View", "GSMSGENLPORT001View", "GSMSGENLCURR001View",
            "GSMSGENLCTRS001View", "GSMSGENLCTRT001View", "GSMSGENLCOMM001View", "GSMSGENLPKGS001View",
            "GSMSGENLVATC001View", "GSMSGENLVESS001View", "GSMSGENLCHRG001View", "GSMSGENLCRED001View",
            "GSMSGENLCASH001View", "GSMSGENLPASS001View", "GSMSGENLTRXN001View", "GSMSGENLSERC001View",
            "GSMSGENLEMPL002View", "GSMSGENLCTCT002View", "GSMSGENLCGRP001View", "GSMSGENLCTCT014View"
        };
        #endregion

        #region Constructor
        public MainForm(string companyName)
        {
            Text = string.Format("{0} - {1}", ResManager.GetString(ResCategory.Main, "GSMS_MAIN_TITLE"), companyName);
            // the screens' buttons are sized for Microsoft Sans Serif: Arial keeps their text visible where that font is missing
            Font = new System.Drawing.Font("Arial", 8.25F);
            WindowState = FormWindowState.Maximized;
            Width = 1100;
            Height = 700;

            var tabMain = new TabControl { Name = "tabMain", Dock = DockStyle.Fill };
            var leftPanel = new LeftPanel { Name = "leftPanel", Dock = DockStyle.Left, Width = 190, BorderStyle = BorderStyle.FixedSingle };
            var toolMain = new ToolStrip { Name = "toolMain", GripStyle = ToolStripGripStyle.Hidden };
            var menuMain = new MenuStrip { Name = "menuMain" };

            var menuGeneral = new ToolStripMenuItem(ResManager.GetString(ResCategory.Menu, "GSMS_MENU_GENERAL"));
            foreach (string screen in _GeneralScreens)
            {
                string view = screen;
                menuGeneral.DropDownItems.Add(new ToolStripMenuItem(ResManager.GetString(ResCategory.Menu, view), null, (s, e) => OpenScreen(view), "mnu" + view));
            }
            var menuWindow = new ToolStripMenuItem(ResManager.GetString(ResCategory.Menu, "GSMS_MENU_WINDOW"));
            menuWindow.DropDownItems.Add(new ToolStripMenuItem(ResManager.GetString(ResCategory.Menu, "GSMS_MENU_CLOSETAB"), null,
                (s, e) => TabManager.CloseActiveTab()) { ShortcutKeys = Keys.Control | Keys.F4 });   // Mono drops the constructor's keys
            menuMain.Items.AddRange(new ToolStripItem[] { menuGeneral, menuWindow });

            Controls.AddRange(new Control[] { tabMain, leftPanel, toolMain, menuMain });
            MainMenuStrip = menuMain;
            TabManager.Initialize(tabMain, toolMain, leftPanel);
            LeftPanelManager.ClearAllLink(leftPanel);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Opens a screen of the views assembly: a dialog screen modally, the others in their tab.
        /// </summary>
        internal void OpenScreen(string view)
        {
            ToolbarManager.Run(() =>
            {
                Type type = Type.GetType(VIEW_ASSEMBLY + "." + view + ", " + VIEW_ASSEMBLY, true);
                if (typeof(Form).IsAssignableFrom(type))
                {
                    using (var form = (Form)Activator.CreateInstance(type, true))
                    {
                        form.ShowDialog(this);
                    }
                    return;
                }
                TabManager.LoadTabPageByID(type.FullName, VIEW_ASSEMBLY);
            });
        }
        #endregion
    }
}
