/*
 * Checks the region screen. A save without a name is refused with an error beside the name field.
 * The region is saved, copied under a second code, found by part of its name and opened from the
 * second list row with View. It is then renamed, which records the updating user, and deleted from
 * the detail, so a later search lists only the first region.
 */
using System.Linq;
using System.Windows.Forms;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Jobs.General
{
    [Collection(SmsHostFixture.Collection)]
    public class RegionJobTests
    {
        [Fact]
        public void Region_RefusedWithoutName_SavedCopied_ViewedEdited_DeletedFromDetail()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLREGN001View");
                driver.Click("New");
                driver.Type("txtRegionCode", "RJ1");
                driver.Click("Save");
                // The name is required: the save leaves an error beside txtRegionName and nothing
                // is saved until a name is typed.
                Assert.NotEmpty(driver.Error("txtRegionName"));
                driver.Type("txtRegionName", "Region job one");
                driver.Click("Save");
                driver.Click("Copy");
                driver.Type("txtRegionCode", "RJ2");
                driver.Click("Save");

                driver.Open("GSMSGENLREGN001View");
                driver.Type("txtRegionName", "region job");
                driver.Click("Search");
                Assert.Equal(new[] { "RJ1", "RJ2" }, driver.Rows<Region>("grdRegionList").Select(r => r.RegionCode));
                // C1FlexGrid row numbers include the fixed header row, so row 2 is the second data
                // row; the next assertion shows it is RJ2.
                driver.Find<C1.Win.C1FlexGrid.C1FlexGrid>("grdRegionList").Row = 2;
                driver.Click("View");
                Assert.Equal("RJ2", driver.Find<Control>("txtRegionCode").Text);
                driver.Type("txtRegionName", "Region job two");
                driver.Click("Save");
                // The label after the update names the signed-in user.
                Assert.StartsWith("Updated by admin", driver.Find<Control>("lblUserUpdate").Text);
                // Delete from the detail removes RJ2, and the unfiltered search below lists only
                // RJ1.
                driver.Click("Delete");

                driver.Open("GSMSGENLREGN001View");
                driver.Click("Search");
                Assert.Equal(new[] { "RJ1" }, driver.Rows<Region>("grdRegionList").Select(r => r.RegionCode));
            }
        }
    }
}
