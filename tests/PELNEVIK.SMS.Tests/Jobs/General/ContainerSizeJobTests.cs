/*
 * Drives the container-size screen through one record life cycle. A code containing a space is
 * refused, CJ20 is saved and copied into CJ40, and the list is filtered by name and then also by
 * TEU. CJ40 is deleted from its detail, and the list is searched again with and without deleted
 * data shown. Each new search reopens the screen, so each part starts from a fresh list.
 */
using System.Linq;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Jobs.General
{
    [Collection(SmsHostFixture.Collection)]
    public class ContainerSizeJobTests
    {
        [Fact]
        public void ContainerSize_InvalidCodeRefused_TwoSaved_FoundByTeu_DeletedFromDetail_ShownDeleted()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCTRS001View");
                driver.Click("New");
                // The code "CJ 20" contains a space, and the save must leave an error on the code
                // field. Removing the space lets the same record save.
                driver.Type("txtContsizeCode", "CJ 20");
                driver.Type("txtContsizeName", "Cont job twenty");
                driver.Type("txtContsizeTEU", "1");
                driver.Click("Save");
                Assert.NotEmpty(driver.Error("txtContsizeCode"));
                driver.Type("txtContsizeCode", "CJ20");
                driver.Click("Save");
                // Copy starts from the saved CJ20, so every field is typed again for CJ40.
                driver.Click("Copy");
                driver.Type("txtContsizeCode", "CJ40");
                driver.Type("txtContsizeName", "Cont job forty");
                driver.Type("txtContsizeTEU", "2");
                driver.Click("Save");

                driver.Open("GSMSGENLCTRS001View");
                driver.Type("txtContsizeName", "cont job");
                driver.Click("Search");
                Assert.Equal(new[] { "CJ20", "CJ40" }, driver.Rows<Contsize>("grdContSizeList").Select(c => c.ContSizeCode));
                // TEU 2 is added to the name filter, which leaves only CJ40. View then opens that
                // row.
                driver.Type("txtContsizeTEU", "2");
                driver.Click("Search");
                Assert.Equal(new[] { "CJ40" }, driver.Rows<Contsize>("grdContSizeList").Select(c => c.ContSizeCode));
                driver.Click("View");
                driver.Click("Delete");

                driver.Open("GSMSGENLCTRS001View");
                // Clear comes before the name is typed, so only the name filter applies. CJ40 then
                // shows up only when deleted data is shown.
                driver.Click("Clear");
                driver.Type("txtContsizeName", "cont job");
                driver.Click("Search");
                Assert.Equal(new[] { "CJ20" }, driver.Rows<Contsize>("grdContSizeList").Select(c => c.ContSizeCode));
                driver.Check("chkShowMarkDeletedData", true);
                driver.Click("Search");
                Assert.Equal(new[] { "CJ40" }, driver.Rows<Contsize>("grdContSizeList").Select(c => c.ContSizeCode));
            }
        }
    }
}
