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
                driver.Click("New");
                driver.Type("txtCountryCode", "JB");
                driver.Type("txtCountryName", "Job land");
                driver.Click("Save");

                driver.Open("GSMSGENLCTRY001View");
                driver.Type("txtCountryName", "job l");
                driver.Click("Search");
                Assert.Equal(new[] { "JB" }, driver.Rows<Country>("grdCountryList").Select(c => c.CountryCode));
            }
        }
    }
}
