/*
 * UI-level tests that drive the client through ScreenDriver against the shared host fixture. A
 * modal dialog blocks the call that opens it, so each test registers an OnDialog answer before the
 * menu item or button that shows the dialog. The answer runs from the idle loop, fills the dialog
 * and closes it, and control then returns to the test. Messages and Buttons record every message
 * box shown, in order, each answered with OK or Yes. The first two tests import contacts from
 * Excel workbooks; the third creates an employee from the general search dialog and picks it for
 * two fields of a contact.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Tests.Host;
using Xunit;
using ContactRow = PELNEVIK.SMS.Entity.GSMS.Contact;

namespace PELNEVIK.SMS.Tests.Jobs.Import
{
    [Collection(SmsHostFixture.Collection)]
    public class ImportJobTests
    {
        [Fact]
        public void ImportXlsx_Tcvn3Sheet_DuplicateRowShownAndRemoved_RestImportedInUnicode()
        {
            using (var driver = new ScreenDriver())
            {
                driver.OnDialog("GSMSGENLCTCT014View", f =>
                {
                    // Reads rows 2 to 4 of sheet "TCVN3", which are three data rows. Columns A to
                    // D map to code, name, address and phone, E to the account code, and there is
                    // no country column.
                    Fill(f, "Contacts.xlsx", "TCVN3", "4", "E", "");
                    // The cells are read as TCVN3 text, and the saved contacts come out in
                    // Unicode.
                    ScreenDriver.Find<RadioButton>(f, "rdoFontTCVN3").Checked = true;
                    ScreenDriver.Find<Button>(f, "btnImportData").PerformClick();
                    ScreenDriver.Find<Button>(f, "btnSave").PerformClick();
                    C1FlexGrid grid = ScreenDriver.Find<C1FlexGrid>(f, "grdImportExcelContact");
                    // With one fixed header row, grid rows 1 to 3 are the three data rows; the
                    // first save flags rows 1 and 3 with the Error style.
                    Assert.Equal(new[] { 1, 3 }, Enumerable.Range(1, 3).Where(i => grid.Rows[i].Style == grid.Styles["Error"]));
                    ((ContactRow)grid.Rows[3].DataSource).isDelete = 1;
                    ScreenDriver.Find<Button>(f, "btnDelete").PerformClick();
                    ScreenDriver.Find<Button>(f, "btnSave").PerformClick();
                    f.Close();
                });
                driver.Open("GSMSGENLCTCT014View");

                driver.Open("GSMSGENLCTCT002View");
                driver.Type("txtContactCode", "IMPX");
                driver.Click("Search");
                Assert.Equal(new[] { "IMPX01 Công ty Đà Nẵng 12 Trần Phú, Đà Nẵng X01", "IMPX02 Người Hà Nội Phố Huế, Hà Nội X02" },
                    driver.Rows<ContactRow>("grdContactList").Select(c => string.Join(" ", c.ContactCode, c.ContactName, c.Address, c.AccCode)).OrderBy(c => c));
                // The first message box is the duplicate warning, shown with only an OK button.
                Assert.Equal("This code already exists.", driver.Messages[0]);
                Assert.Equal(MessageBoxButtons.OK, driver.Buttons[0]);
                Assert.Equal("Saved successfully.", driver.Messages.Last());
            }
        }

        [Fact]
        public void ImportXls_UnmappedAccountColumnAndUnknownCountry_AreRefused()
        {
            using (var driver = new ScreenDriver())
            {
                driver.OnDialog("GSMSGENLCTCT014View", f =>
                {
                    // Rows 2 to 3 of sheet "Contacts", with no account column and country column
                    // F.
                    Fill(f, "Contacts.xls", "Contacts", "3", "", "F");
                    ScreenDriver.Find<Button>(f, "btnImportData").PerformClick();
                    // Without an account column the import stops, and the error provider marks
                    // that field.
                    Assert.NotEmpty(Error(f, "txtAccountCode"));
                    ScreenDriver.Find<Control>(f, "txtAccountCode").Text = "E";
                    ScreenDriver.Find<Button>(f, "btnImportData").PerformClick();
                    // Once the mapping is complete, the sliding form moves on to the next view.
                    Assert.Equal("GSMSGENLCTCT013View", ((SlidingForm)f).ActiveUserControl.GetType().Name);
                    f.Close();
                });
                driver.Open("GSMSGENLCTCT014View");
                // There is exactly one message in the whole run: row 3 fails the country lookup.
                Assert.Equal(new[] { "Row 3: the country code does not exist." }, driver.Messages);
            }
        }

        [Fact]
        public void GeneralSearch_CreatesAnEmployeeFromTheDialog_AndFindsItByName()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCTCT002View");
                driver.Click("New");
                // Registered here so that it is waiting before the initiated-by button opens the
                // dialog.
                driver.OnDialog("DialogGeneralSearch", f =>
                {
                    // Inside the dialog, New opens employee entry; the fields are typed with their
                    // bindings written, and Save hides the dialog.
                    Click(f, "New");
                    Type(f, "txtEmployeeCode", "JGS1");
                    Type(f, "txtEmployeeName", "Gina Search");
                    Type(f, "txtEmail", "gina@example.com");
                    Pick(f, "cbBizUnit");
                    Pick(f, "cbWorkingstatus");
                    Click(f, "Save");
                    Assert.False(f.Visible);
                });
                driver.Find<Button>("btnInitiatedby").PerformClick();
                driver.OnDialog("DialogGeneralSearch", f =>
                {
                    // A lower-case partial name, for which the grid must hold exactly the employee
                    // just created.
                    ScreenDriver.Find<Control>(f, "txtSearchValue").Text = "gina s";
                    Click(f, "Search");
                    C1FlexGrid grid = ScreenDriver.All(f).OfType<C1FlexGrid>().Single();
                    Assert.Equal(new[] { "JGS1" }, grid.Rows.Cast<Row>().Select(r => r.DataSource).OfType<SEmployee>().Select(e => e.EmployeeCode));
                    // Selects the first data row below the fixed rows, so that OK has a row to
                    // return.
                    grid.Row = grid.Rows.Fixed;
                    Click(f, "OK");
                    Assert.False(f.Visible);
                });
                driver.Find<Button>("btnOnfollowingby").PerformClick();

                var contact = (ContactRow)driver.Screen.GetType().GetProperty("WorkingContact").GetValue(driver.Screen, null);
                // Both contact fields carry the new employee's name: the one filled through the
                // create path and the one picked by search.
                Assert.Equal(new[] { "Gina Search", "Gina Search" }, new[] { contact.InitialByName, contact.InitialBy1Name });
            }
        }

        #region Helpers
        private static void Fill(Form dialog, string file, string sheet, string toRow, string account, string country)
        {
            // Names and values alternate in this array. The path climbs three folders from the
            // test output directory to the source folder that holds the workbooks.
            string[] fields = { "txtFileName", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "Jobs", "Import", file),
                "txtSheetName", sheet, "txtFromRow", "2", "txtToRow", toRow, "txtContactCode", "A", "txtContactName", "B",
                "txtAddress", "C", "txtPhone", "D", "txtAccountCode", account, "txtCountryCode", country };
            for (int i = 0; i < fields.Length; i += 2)
            {
                ScreenDriver.Find<Control>(dialog, fields[i]).Text = fields[i + 1];
            }
        }

        private static string Error(Form dialog, string name)
        {
            Control control = ScreenDriver.Find<Control>(dialog, name);
            // The error provider belongs to the view two levels above the field and is read
            // through the view's private errProvider field.
            Control view = control.Parent.Parent;
            var errors = (ErrorProvider)view.GetType().GetField("errProvider", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);
            return errors.GetError(control);
        }

        private static void Type(Form dialog, string name, string text)
        {
            Control control = ScreenDriver.Find<Control>(dialog, name);
            control.Text = text;
            // Writing each binding stores the text as leaving the field would.
            control.DataBindings.Cast<Binding>().ToList().ForEach(b => b.WriteValue());
        }

        private static void Pick(Form dialog, string name)
        {
            var combo = ScreenDriver.Find<ComboBox>(dialog, name);
            // Takes the first item, then writes the binding so the entity sees the choice.
            combo.SelectedIndex = 0;
            combo.DataBindings.Cast<Binding>().ToList().ForEach(b => b.WriteValue());
        }

        private static void Click(Form dialog, string text)
        {
            // The last visible match in All's depth-first order wins, so a button with the same
            // caption found earlier in the tree is passed over.
            ScreenDriver.All(dialog).OfType<Button>().Last(b => b.Text == text && b.Visible).PerformClick();
        }
        #endregion
    }
}
