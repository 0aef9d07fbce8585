/*
 * Creates a country and then two ports in it. A first save without the sea box ticked leaves an
 * error beside chkIsSea. Once the box is ticked, the port saves and is copied under a second code.
 * A list search by country and sea flag must find both. The presenter's lookup by a lower-case
 * code must return the copy with its country name, and View must show the sea box ticked.
 */
using System.Linq;
using System.Windows.Forms;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Jobs.General
{
    [Collection(SmsHostFixture.Collection)]
    public class PortJobTests
    {
        [Fact]
        public void Port_NeedsSeaOrAir_IsSavedInItsCountry_FoundInList_AndByItsCode()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCTRY001View");
                driver.Click("New");
                driver.Type("txtCountryCode", "PJ");
                driver.Type("txtCountryName", "Port job land");
                driver.Click("Save");

                driver.Open("GSMSGENLPORT001View");
                driver.Click("New");
                driver.Type("txtPortCityCode", "PJHPH");
                driver.Type("txtPortCityName", "Port job one");
                driver.Type("cbPortCityCountry", "Port job land");
                driver.Click("Save");
                // Error reads the error provider's text for the control; it is "" when none is
                // set.
                Assert.NotEmpty(driver.Error("chkIsSea"));
                // Check asserts that no visible sibling overlaps the box before ticking it, so
                // this also tests the layout.
                driver.Check("chkIsSea", true);
                driver.Click("Save");
                driver.Click("Copy");
                driver.Type("txtPortCityCode", "PJSGN");
                driver.Click("Save");

                driver.Open("GSMSGENLPORT001View");
                driver.Type("cbPortCityCountry", "Port job land");
                driver.Check("chkIsSea", true);
                driver.Click("Search");
                Assert.Equal(new[] { "PJHPH", "PJSGN" }, driver.Rows<PortCity>("grdPortCityList").Select(p => p.PortCode));
                // A presenter is built over the active screen to call its code lookup directly;
                // "pjsgn" in lower case checks that the lookup ignores case.
                PortCity found = new GSMSGENLPORT001Presenter((IGSMSGENLPORT001View)driver.Screen).PortCity_GetObjectByPortCode("pjsgn");
                Assert.Equal("Port job land", found.CountryName);
                driver.Click("View");
                Assert.True(driver.Find<CheckBox>("chkIsSea").Checked);
            }
        }
    }
}
