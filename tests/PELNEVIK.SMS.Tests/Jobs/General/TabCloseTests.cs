/*
 * Checks that the window menu's Ctrl+F4 command closes the tab that holds the focus. It also
 * checks that the toolbar, the left panel and the tab strip then show the remaining tab's screen.
 * TabManager.CloseActiveTab on the last tab must leave the toolbar empty.
 */
using System.Linq;
using System.Windows.Forms;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Jobs.General
{
    [Collection(SmsHostFixture.Collection)]
    public class TabCloseTests
    {
        private static string ToolbarActions(ScreenDriver driver)
        {
            // The expected string lists the toolbar item names in order, and it is "" when the
            // toolbar has no items.
            return string.Join(",", ((ToolStrip)driver.Form.Controls["toolMain"]).Items.Cast<ToolStripItem>().Select(i => i.Name));
        }

        [Fact]
        public void CtrlF4_ClosesTheTabHoldingTheFocus_AndTheToolbarAndLeftPanelFollowTheTabLeft()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCTRY001View");
                driver.Open("GSMSGENLREGN001View");
                // The form is activated first so that Focus can move into the region screen's
                // field.
                driver.Form.Activate();
                driver.Find<Control>("txtRegionCode").Focus();
                // Items[1] is taken as the window menu, and its close command is found by its
                // shortcut keys rather than by its text.
                var window = (ToolStripMenuItem)driver.Form.MainMenuStrip.Items[1];
                window.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.ShortcutKeys == (Keys.Control | Keys.F4)).PerformClick();

                // The country screen, opened first, becomes the active screen once the region tab
                // closes.
                Assert.Equal("GSMSGENLCTRY001View", driver.Screen.GetType().Name);
                Assert.Equal("New,Search,View,Delete,Undelete,Clear,Refresh", ToolbarActions(driver));
                Assert.True(driver.Form.Controls["leftPanel"].Controls.Count > 0);
                Assert.Single(driver.Form.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>());

                TabManager.CloseActiveTab();
                // With no tab left, no screen puts buttons on the toolbar.
                Assert.Equal(string.Empty, ToolbarActions(driver));
            }
        }
    }
}
