/*
 * Clicks each item of the first menu except the contact import, whose modal dialog would block
 * without an OnDialog answer. Each click must make the item's screen the active tab, and the left
 * panel must hold exactly two links, the first one with the item's text. No message box may
 * appear, and every clicked item must add its own tab.
 */
using System.Linq;
using System.Windows.Forms;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Jobs
{
    [Collection(SmsHostFixture.Collection)]
    public class MenuScreensTests
    {
        [Fact]
        public void EveryScreenOfTheMenu_OpensAsATab_WithoutAnError_AndItsLeftPanelShowsOnlyItsOwnLinks()
        {
            using (var driver = new ScreenDriver())
            {
                var menu = ((ToolStripMenuItem)driver.Form.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().ToList();
                foreach (ToolStripItem item in menu.Where(i => i.Name != "mnuGSMSGENLCTCT014View"))
                {
                    item.PerformClick();
                    // Menu item names are "mnu" plus the screen's type name, as Open in
                    // ScreenDriver relies on.
                    Assert.Equal(item.Name, "mnu" + driver.Screen.GetType().Name);
                    // its own list link and its "new" link, no other group's
                    var links = driver.Form.Controls["leftPanel"].Controls.Cast<Control>().Select(c => c.Text).ToList();
                    Assert.Equal(2, links.Count);
                    Assert.Equal(item.Text, links[0]);
                }
                Assert.Empty(driver.Messages);
                // One tab for each menu item except the skipped import item.
                Assert.Equal(menu.Count - 1, driver.Form.Controls.OfType<TabControl>().Single().TabPages.Count);
            }
        }
    }
}
