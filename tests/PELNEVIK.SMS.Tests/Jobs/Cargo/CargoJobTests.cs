/*
 * Drives the general cargo list and detail screens through ScreenDriver by form and control names:
 * container sizes and types, commodities, packages, VAT codes and vessels. Each test creates its
 * rows, searches for them on a reopened list screen and compares the whole result. Those
 * exact-list checks hold only while nothing else saved in the shared host matches the same search
 * terms, so the codes and names here start with CG or Cargo.
 */
using System;
using System.Linq;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Jobs.Cargo
{
    [Collection(SmsHostFixture.Collection)]
    public class CargoJobTests
    {
        [Fact]
        public void ContType_TakesItsSizeFromTheCombo_AndIsFoundInTheListBySize()
        {
            using (var driver = new ScreenDriver())
            {
                // Creates the container size first, because the container type below needs a size
                // to choose in cboContSize.
                driver.Open("GSMSGENLCTRS001View");
                driver.Click("New");
                driver.Type("txtContsizeCode", "CG45");
                driver.Type("txtContsizeName", "Cargo forty-five");
                driver.Click("Save");

                driver.Open("GSMSGENLCTRT001View");
                driver.Click("New");
                driver.Type("txtContTypeCode", "CGHC");
                driver.Type("txtContTypeName", "Cargo high cube");
                driver.Click("Save");
                // Saving a type with no size chosen is expected to leave an error on cboContSize.
                Assert.NotEmpty(driver.Error("cboContSize"));
                driver.Type("cboContSize", "Cargo forty-five");
                driver.Click("Save");
                // Copy is expected to keep the chosen size, so only the code is changed for the
                // second type.
                driver.Click("Copy");
                driver.Type("txtContTypeCode", "CGRF");
                driver.Click("Save");

                driver.Open("GSMSGENLCTRT001View");
                driver.Click("Refresh");
                driver.Type("cboContSize", "Cargo forty-five");
                driver.Click("Search");
                // Searching by size is expected to return both types, each showing the size's code
                // and name.
                Assert.Equal(new[] { "CGHC/CG45/Cargo forty-five", "CGRF/CG45/Cargo forty-five" },
                    driver.Rows<ContType>("grdContTypeList").Select(t => t.ContTypeCode + "/" + t.ContSizeCode + "/" + t.ContSizeName));
            }
        }

        [Fact]
        public void Commodity_WithoutName_IsRefused_AndADuplicateCodeToo()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCOMM001View");
                driver.Click("New");
                driver.Type("txtCommodityCode", "CGM1");
                driver.Click("Save");
                // A missing name is expected to leave an error on txtCommodityName and not to
                // save.
                Assert.NotEmpty(driver.Error("txtCommodityName"));
                driver.TypeAndStay("txtCommodityName", "Cargo rice");
                driver.Click("Save");
                driver.Click("New");
                driver.Type("txtCommodityCode", "CGM1");
                driver.Type("txtCommodityName", "Cargo rice again");
                driver.Click("Save");
                // The second save with code CGM1 is expected to be refused with this message.
                Assert.Contains("The code 'CGM1' already exists.", driver.Messages);

                driver.Open("GSMSGENLCOMM001View");
                // A lower-case part of the name is expected to match. Only CGM1 comes back because
                // the duplicate was never saved.
                driver.Type("txtCommodityName", "cargo r");
                driver.Click("Search");
                Assert.Equal(new[] { "CGM1" }, driver.Rows<Commodity>("grdCommodityList").Select(c => c.CommodityCode));
            }
        }

        [Fact]
        public void Package_EditedFromTheList_IsSavedWithItsUpdateInformation()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLPKGS001View");
                driver.Click("New");
                driver.Type("txtPackageCode", "CGP1");
                driver.Type("txtPackageName", "Cargo pallet");
                driver.Click("Save");

                driver.Open("GSMSGENLPKGS001View");
                driver.Type("txtPackageCode", "CGP");
                driver.Click("Search");
                // Row 1 is the first data row under the grid's header row; View then opens it.
                driver.Find<C1FlexGrid>("grdPackageList").Row = 1;
                driver.Click("View");
                driver.TypeAndStay("txtNote", "Cargo wooden");
                driver.Click("Save");
                // After the edit is saved, the label is expected to name the signed-in seed user,
                // admin.
                Assert.StartsWith("Updated by admin", driver.Find<System.Windows.Forms.Label>("lblUserUpdate").Text);

                driver.Open("GSMSGENLPKGS001View");
                driver.Click("Clear");
                // After Clear only the note is typed, and the search is expected to find "wooden"
                // inside "Cargo wooden".
                driver.Type("txtNote", "wooden");
                driver.Click("Search");
                Assert.Equal(new[] { "CGP1" }, driver.Rows<Package>("grdPackageList").Select(p => p.PackageCode));
            }
        }

        [Fact]
        public void VAT_CodeMadeFromDefineAndRate_StaysTheSameWhenTheRowIsEdited()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLVATC001View");
                driver.Click("New");
                // A new VAT is expected to start with define value 0.
                Assert.Equal("0", Convert.ToString(driver.Find<C1Combo>("cboVATDefine").SelectedValue));
                driver.Type("cboVATDefine", "No VAT");
                driver.Type("txtVATRate", "7");
                driver.Type("txtVATNote", "Cargo seven");
                // The code is expected to be built from the define and the rate, so "No VAT" with
                // 7 gives "VatNo 7%".
                driver.Click("Save");

                driver.Open("GSMSGENLVATC001View");
                driver.Type("txtVATNote", "cargo seven");
                driver.Click("Search");
                driver.Find<C1FlexGrid>("grdVATList").Row = 1;
                driver.Click("View");
                // Only the note changes, and the code must stay "VatNo 7%".
                driver.Type("txtVATNote", "Cargo seven edited");
                driver.Click("Save");

                driver.Open("GSMSGENLVATC001View");
                driver.Click("Search");
                // Exactly one row is expected, so editing must not add a second VAT or change its
                // code.
                Assert.Equal(new[] { "VatNo 7%" }, driver.Rows<VAT>("grdVATList").Select(v => v.VATCode));
            }
        }

        [Fact]
        public void Vessel_DeletedFromTheDetail_LeavesTheList_ShownDeleted()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLVESS001View");
                driver.Click("New");
                driver.Type("txtVesselName", "Cargo star");
                driver.Type("txtFlag", "Panama");
                driver.Click("Save");
                driver.Click("New");
                driver.Type("txtVesselName", "Cargo moon");
                driver.Type("txtFlag", "Panama");
                driver.Click("Save");
                // Delete on the detail screen acts on the vessel just saved, Cargo moon.
                driver.Click("Delete");

                driver.Open("GSMSGENLVESS001View");
                driver.Type("txtVesselName", "cargo");
                driver.Type("txtFlag", "panama");
                driver.Click("Search");
                // Without chkShowMarkDeletedData, only the vessel that is still live comes back.
                Assert.Equal(new[] { "Cargo star" }, driver.Rows<Vessel>("grdVesselList").Select(v => v.VesselName));
                // With the box checked, the search is expected to return only the deleted vessels,
                // not all of them.
                driver.Check("chkShowMarkDeletedData", true);
                driver.Click("Search");
                Assert.Equal(new[] { "Cargo moon" }, driver.Rows<Vessel>("grdVesselList").Select(v => v.VesselName));
            }
        }
    }
}
