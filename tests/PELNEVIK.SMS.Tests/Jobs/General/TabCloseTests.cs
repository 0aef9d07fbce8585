using System.Linq;
using System.Windows.Forms;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Jobs.General
{
    [Collection(SmsHostFixture.Collection)]
    public class TabCloseTests
    {
        [Fact]
        public void CtrlF4_ClosesTheTabHoldingTheFocus_AndTheToolbarFollowsTheTabLeft()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCTRY001View");
                driver.Open("GSMSGENLREGN001View");
                driver.Form.Activate();
                driver.Find<Control>("txtRegionCode").Focus();
                var window = (ToolStripMenuItem)driver.Form.MainMenuStrip.Items[1];
                window.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.ShortcutKeys == (Keys.Control | Keys.F4)).PerformClick();

                Assert.Equal("GSMSGENLCTRY001View", driver.Screen.GetType().Name);
                Assert.NotNull(((ToolStrip)driver.Form.Controls["toolMain"]).Items["Refresh"]);
                Assert.Single(driver.Form.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>());
            }
        }
    }
}
