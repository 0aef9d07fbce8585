/*
 * Drives the employee screens through `ScreenDriver` as a user would, and checks the results from
 * the lists, the messages and the controls. `Set` fills a control on any form, dialog or quick
 * view and writes its data bindings. `NewEmployee` fills the fields a save needs. `Codes` reads
 * the employee codes from the list grid. The account test nests dialog handlers inside one screen,
 * and it changes the signed-in user of the shared host. It ends by signing back in with the
 * parameterless call so that later tests are not left running as that account.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.UI;
using Newtonsoft.Json.Linq;
using PELNEVIK.SMS.Console;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Jobs.Employee
{
    [Collection(SmsHostFixture.Collection)]
    public class EmployeeJobTests
    {
        #region Helpers
        /// <summary>Types into (picks the item with this text of, ticks) a control of a form or screen and writes its bindings.</summary>
        private static void Set(Control owner, string name, string text)
        {
            // `Find` with `true` searches every nested control, and `Single` throws if the name
            // matches no control or more than one.
            Control control = owner.Controls.Find(name, true).Single();
            C1Combo combo = control as C1Combo;
            if (combo != null)
                combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).First(i => combo.GetItemText(combo.Items[i]) == text);
            else if (control is CheckBox)
                ((CheckBox)control).Checked = bool.Parse(text);
            else
                control.Text = text;
            // `WriteValue` pushes the new value into the bound object right away. The saved data
            // then sees it even though no focus change or validation ran.
            foreach (Binding binding in control.DataBindings)
                binding.WriteValue();
        }

        /// <summary>
        /// These fields are enough for a save to go through. The first test shows that a code alone
        /// is refused on the name field.
        /// </summary>
        private static void NewEmployee(ScreenDriver driver, string code, string name)
        {
            driver.Click("New");
            driver.Type("txtEmployeeCode", code);
            driver.Type("txtEmployeeName", name);
            Set(driver.Screen, "cbBizUnit", "PELNEVIK Logistics");
            Set(driver.Screen, "cbWorkingstatus", "Working");
            driver.Type("txtEmail", code + "@pel.test");
        }

        private static string[] Codes(ScreenDriver driver)
        {
            C1FlexGrid grid = driver.Find<C1FlexGrid>("grdEmployeeList");
            // Skips the fixed header rows and reads the `EmployeeCode` cell of each data row. For
            // example, with 1 fixed row and 3 rows in all, rows 1 and 2 are read.
            return Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).Select(r => (string)grid.GetData(r, "EmployeeCode")).ToArray();
        }
        #endregion

        [Fact]
        public void Employee_SavedInDetail_RequiredAndDuplicateRefused_SearchedDeletedUndeletedAndViewed()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLEMPL002View");
                driver.Click("New");
                driver.Type("txtEmployeeCode", "JE01");
                driver.Click("Save");
                // A save with only the code must leave a non-empty error on the name field.
                Assert.NotEqual(string.Empty, driver.Error("txtEmployeeName"));
                NewEmployee(driver, "JE01", "Job employee one");
                driver.Click("Save");
                NewEmployee(driver, "JE02", "Job employee two");
                driver.Click("Save");
                // Reuses JE01 while every other field is valid, so the refusal message below can
                // only come from the duplicate-code check.
                NewEmployee(driver, "JE01", "Job employee again");
                driver.Click("Save");
                Assert.Equal("The code 'JE01' already exists.", driver.Messages.Last());

                // Reopening the screen gives a fresh search state before filtering by the shared
                // name part "job employee".
                driver.Open("GSMSGENLEMPL002View");
                driver.Type("txtEmployeeName", "job employee");
                driver.Click("Search");
                Assert.Equal(new[] { "JE01", "JE02" }, Codes(driver));
                // The mark index counts data rows from 0. The deleted list shown below then holds
                // only JE02, so index 1 here is JE02.
                driver.Mark("grdEmployeeList", 1);
                driver.Click("Delete");
                driver.Check("chkShowMarkDeletedData", true);
                driver.Click("Search");
                Assert.Equal(new[] { "JE02" }, Codes(driver));
                // The deleted list has only JE02 at this point, so index 0 undeletes it, and the
                // next search expects both codes again.
                driver.Mark("grdEmployeeList", 0);
                driver.Click("Undelete");
                driver.Check("chkShowMarkDeletedData", false);
                driver.Click("Search");
                Assert.Equal(new[] { "JE01", "JE02" }, Codes(driver));

                // With JE01 and JE02 listed, grid row 2 is expected to hold JE02, which is the
                // record View opens.
                driver.Find<C1FlexGrid>("grdEmployeeList").Row = 2;
                driver.Click("View");
                Assert.Equal("JE02", driver.Find<Control>("txtEmployeeCode").Text);
                Control marital = driver.Find<Control>("cbMarialstatus");   // seen whole, not cut off by the Personal block
                Assert.True(marital.Parent.ClientRectangle.Contains(marital.Bounds));
            }
        }

        [Fact]
        public void Account_CreatedForEmployee_MustChangePassword_AtSignIn_FromTheSignInForm()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLEMPL002View");
                NewEmployee(driver, "JA01", "Job account");
                // The handler is registered before the link is pressed. It fills the address
                // dialog and confirms it with `btnOK`.
                driver.OnDialog("GSMSGENLEMPL003View", address =>
                {
                    Set(address, "txtStreet", "12 Quay St");
                    Set(address, "txtCity", "Haiphong");
                    ScreenDriver.Press(address, "btnOK");
                });
                ScreenDriver.Press(driver.Screen, "lnkAddress");
                driver.Click("Save");
                // The expected text is the street and then the city, each followed by ", ".
                Assert.Equal("12 Quay St, Haiphong, ", driver.Find<Control>("txtAddress").Text);

                // Saves the account twice in one dialog session. The first save uses the password
                // "abc" and the second uses "Harbor77".
                driver.OnDialog("GSMSGENLEMPL004View", account =>
                {
                    Set(account, "txtUserCode", "jaccount");
                    Set(account, "txtPassword", "abc");
                    Set(account, "txtCfgPassword", "abc");
                    Set(account, "cboUsertype", "Group admin");
                    Set(account, "cboStatus", "Working");
                    Set(account, "cboLocked", "Active");
                    Set(account, "chkForceChangePass", "true");
                    ScreenDriver.Press(account, "btnSave");
                    Set(account, "txtPassword", "Harbor77");
                    Set(account, "txtCfgPassword", "Harbor77");
                    ScreenDriver.Press(account, "btnSave");
                });
                ScreenDriver.Press(driver.Screen, "lnkUserAccount");
                // The refusal of "abc" is expected as the second-to-last message, because the
                // second save adds one more message after it.
                Assert.Equal("The password is too short or too weak.", driver.Messages[driver.Messages.Count - 2]);
                Assert.Equal("jaccount", driver.Find<Control>("txtUserCode").Text);

                driver.Open("GSMSGENLEMPL002View");
                driver.Type("txtLoginAccount", "jaccount");
                driver.Click("Search");
                Assert.Equal(new[] { "JA01" }, Codes(driver));

                // The sign-in form is shown modeless so that `Press` can drive it. Forcing a
                // password change comes from the `chkForceChangePass` box ticked in the account
                // dialog.
                using (var signIn = new SignInForm())
                {
                    signIn.Show();
                    Set(signIn, "txtUserName", "jaccount");
                    Set(signIn, "txtPassword", "Harbor77");
                    ScreenDriver.Press(signIn, "btnSignIn");
                    Assert.Equal("You must change your password before you go on.", driver.Messages.Last());
                    Set(signIn, "txtOldPassword", "Harbor77");
                    Set(signIn, "txtNewPassword1", "Harbor88");
                    Set(signIn, "txtNewPassword2", "Harbor88");
                    ScreenDriver.Press(signIn, "btnChangePassword");
                    Assert.Equal(DialogResult.OK, signIn.DialogResult);
                }
                // After the change, the old password must be refused with this exact message, and
                // the new one must sign in without the forced change.
                Assert.Equal("The user name or the password is not correct.", Assert.ThrowsAny<Exception>(() => SmsHostFixture.SignIn("jaccount", "Harbor77")).Message);
                Assert.False(SmsHostFixture.SignIn("jaccount", "Harbor88").IsForceChangePassword);
                SmsHostFixture.SignIn();
            }
        }

        [Fact]
        public void EmployeeList_FiltersByGenderAgeAndBirthdayMonth()
        {
            SmsHostFixture.SignIn();
            // The birthday falls 30 years and one day before today, so the person turned 30
            // yesterday: age 30 matches and age 31 does not. Using `birthday.Month` keeps the
            // month filter right even when the day before falls in the previous month.
            DateTime birthday = DateTime.Today.AddYears(-30).AddDays(-1);
            using (var channel = new ChannelManager<ISSNMService>())
            {
                ISSNMService service = channel.CreateGeneralChannel();
                service.SEmployee_CreateNew(new SEmployee { EmployeeCode = "JF01", FullName = "Job filter", Sex = 2, Dateofbirth = birthday });
                service.SEmployee_CreateNew(new SEmployee { EmployeeCode = "JF02", FullName = "Job filter", Sex = 2 });
                string Find(int gender, int age, int month)
                {
                    bool more;
                    // Age and month are each passed as both the lower and the upper bound. The
                    // result is a JSON array whose `EmployeeCode` values are joined with commas
                    // for the asserts.
                    string rows = service.SEmployee_GetList2("", "job filter", age, age, gender, month, month, 255, "", "", Guid.Empty, "", 255, Guid.Empty, 255, false, out more);
                    return string.Join(",", JArray.Parse(rows).Select(r => (string)r["EmployeeCode"]));
                }
                // JF02 has no birth date, yet the gender-only query expects it. The age query at
                // 30 expects only JF01.
                Assert.Equal("JF01,JF02", Find(2, -1, -1));
                Assert.Equal("", Find(1, -1, -1));
                Assert.Equal("JF01", Find(255, 30, birthday.Month));
                Assert.Equal("", Find(255, 31, -1));
            }
        }

        [Fact]
        public void QuickEmployee_RefusesMissingBusinessUnit_ThenSaves()
        {
            using (var driver = new ScreenDriver())
            using (var dialog = new Form())
            {
                // The quick-entry view is taken by name from the assembly of the opened screen's
                // type. `CreateInstance` with `true` also allows a non-public constructor.
                Type type = driver.Open("GSMSGENLEMPL002View").GetType().Assembly.GetType("PELNEVIK.SMS.Console.View.General.GSMSGENLEMPL006View");
                var quick = (UserControlBase)Activator.CreateInstance(type, true);
                // The view is hosted in a shown plain form, so its controls exist and can be found
                // by `Set`.
                dialog.Controls.Add(quick);
                dialog.Show();
                Set(quick, "txtEmployeeCode", "JQ01");
                Set(quick, "txtEmployeeName", "Job quick");
                Set(quick, "cbWorkingstatus", "Working");
                Set(quick, "txtEmail", "jq01@pel.test");

                // The exception's error list must name only `cbBizUnit`, the one required field
                // left empty.
                var ex = Assert.Throws<PelnevikException>(() => quick.SaveData());
                Assert.Equal(new[] { "cbBizUnit" }, ex.TransactionError.ErrorsList.Select(e => e.ControlCauseError));
                Set(quick, "cbBizUnit", "PELNEVIK Logistics");
                quick.SaveData();

                // The record saved by the quick view must be found from the main screen's list.
                driver.Type("txtEmployeeCode", "JQ01");
                driver.Click("Search");
                Assert.Equal(new[] { "JQ01" }, Codes(driver));
            }
        }
    }
}
