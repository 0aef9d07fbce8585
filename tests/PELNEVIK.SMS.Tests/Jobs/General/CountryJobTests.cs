/*
 * Drives the country screens end to end through ScreenDriver, in one client shared with the other
 * tests of the collection. A region is saved first so that the country's region combo has an entry
 * to take, then two countries are saved, the second by copying the first. The list screen then
 * searches by region, deletes one row, shows it again among deleted data, undeletes it and
 * searches by part of the name. Each step relies on the records and screen state the earlier ones
 * left.
 */
using System.Linq;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Jobs.General
{
    [Collection(SmsHostFixture.Collection)]
    public class CountryJobTests
    {
        [Fact]
        public void Country_CreatedInDetail_IsFoundInList_DeletedAndUndeleted()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCTRY001View");
                driver.Open("GSMSGENLREGN001View");
                driver.Click("New");
                driver.Type("txtRegionCode", "JBR");
                driver.Type("txtRegionName", "Job region");
                driver.Click("Save");

                driver.Open("GSMSGENLCTRY001View");
                driver.Click("New");
                driver.Type("txtCountryCode", "JB");
                driver.Type("txtCountryName", "Job land");
                // The combo takes the region name typed on the region screen above, so that
                // region's save must have succeeded.
                driver.Type("cbRegionName", "Job region");
                driver.Click("Save");
                // Copy keeps the saved country's fields in the detail, so only the code changes
                // before the second save and the copy also carries the region.
                driver.Click("Copy");
                driver.Type("txtCountryCode", "JC");
                driver.Click("Save");

                driver.Open("GSMSGENLCTRY001View");
                driver.Click("Refresh");
                driver.Type("cbRegionName", "Job region");
                driver.Click("Search");
                Assert.Equal(new[] { "JB", "JC" }, driver.Rows<Country>("grdCountryList").Select(c => c.CountryCode));
                // Mark counts data rows from 0, so this ticks JB. It disappears from the plain
                // list but reappears once chkShowMarkDeletedData is ticked, so Delete marks the
                // row rather than removing it.
                driver.Mark("grdCountryList", 0);
                driver.Click("Delete");
                Assert.Equal(new[] { "JC" }, driver.Rows<Country>("grdCountryList").Select(c => c.CountryCode));

                driver.Check("chkShowMarkDeletedData", true);
                driver.Click("Search");
                Assert.Equal(new[] { "JB" }, driver.Rows<Country>("grdCountryList").Select(c => c.CountryCode));
                driver.Click("Undelete");
                driver.Click("Clear");
                // A lower-case part of the name, "job l", finds both countries after Undelete.
                driver.Type("txtCountryName", "job l");
                driver.Click("Search");
                Assert.Equal(new[] { "JB", "JC" }, driver.Rows<Country>("grdCountryList").Select(c => c.CountryCode));
                // Index 1 is JC, the copy, which confirms that Copy carried the region over.
                Assert.Equal("Job region", driver.Rows<Country>("grdCountryList")[1].RegionName);
            }
        }
    }
}
