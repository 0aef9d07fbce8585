/*
 * Drives the contact screens through ScreenDriver against the shared host. These are the contact
 * list and detail screens, the dialogs the detail screen opens, the quick-create screen and the
 * contact group screens. A dialog's handler is always registered with OnDialog before the click or
 * call that opens the dialog. The private helpers at the end wrap the steps that repeat. Create
 * types a contact, and View opens one by code. Approve confirms an action and reads back its
 * history, while Search and Groups return sorted codes. Select picks a grid row by a predicate,
 * Saved reads WorkingContact by reflection, and Answer fills a dialog and presses OK.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Tests.Host;
using Xunit;
using ContactRow = PELNEVIK.SMS.Entity.GSMS.Contact;
using UserCodeRow = PELNEVIK.SMS.Entity.IXLELIA.UserCode;

namespace PELNEVIK.SMS.Tests.Jobs.Contact
{
    /// <summary>
    /// Shares the host and its data with the other classes of the collection, so the JT codes used
    /// here must not match anything they save.
    /// </summary>
    [Collection(SmsHostFixture.Collection)]
    public class ContactJobTests
    {
        [Fact]
        public void Contact_RefusedWhenIncomplete_FoundDeletedUndeletedViewedAndEdited()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCTCT002View");
                driver.Click("New");
                // With save set to false, Create only types the code, the name (empty here) and
                // the account code.
                Create(driver, "JTC1", "", false);
                driver.Click("Save");
                // The empty name is expected to leave an error on txtContactName and not to save.
                Assert.NotEmpty(driver.Error("txtContactName"));
                driver.Type("txtContactName", "Job trader one");
                driver.Click("Save");
                driver.Click("New");
                Create(driver, "JTC2", "Job trader two");
                // Both calls save and press New. The second reuses JTC1 and is refused, so the
                // messages end with the duplicate error.
                Create(driver, "JTC1", "Job trader copy");
                // The expected messages, in order: the refused empty-name save, then the JTC1 and
                // JTC2 saves, then the refused duplicate.
                Assert.Equal(new[] { "Some data is missing or invalid. Please check the highlighted fields.", "Saved successfully.",
                    "Saved successfully.", "The code 'JTC1' already exists." }, driver.Messages);

                driver.Open("GSMSGENLCTCT002View");
                // A lower-case part of the name is expected to match. Search returns the codes
                // sorted, so grid order does not matter.
                driver.Type("txtContactName", "job trader");
                Assert.Equal(new[] { "JTC1", "JTC2" }, Search(driver));
                // The index passed to Mark comes from driver.Rows, so it counts only the data rows
                // that Rows returns.
                driver.Mark("grdContactList", driver.Rows<ContactRow>("grdContactList").FindIndex(c => c.ContactCode == "JTC1"));
                driver.Click("Delete");
                driver.Check("chkShowMarkDeletedData", true);
                // With the box checked, only the marked JTC1 is expected to be listed.
                Assert.Equal(new[] { "JTC1" }, Search(driver));
                // Index 0 is JTC1, because it is the only row now shown.
                driver.Mark("grdContactList", 0);
                driver.Click("Undelete");
                driver.Check("chkShowMarkDeletedData", false);
                Assert.Equal(new[] { "JTC1", "JTC2" }, Search(driver));

                // Select makes JTC2 the grid's current row, which View then opens in the detail
                // screen.
                Select(driver, "grdContactList", (ContactRow c) => c.ContactCode == "JTC2");
                driver.Click("View");
                // The creator label is expected to name the seed user, admin.
                Assert.StartsWith("Created by admin", driver.Find<Label>("lblUserCreate").Text);
                driver.Type("txtContactName", "Job trader two edited");
                driver.Click("Save");
                driver.Open("GSMSGENLCTCT002View");
                driver.Type("txtContactName", "two edited");
                // The edited name is expected to be found by its new words alone.
                Assert.Equal(new[] { "JTC2" }, Search(driver));
            }
        }

        [Fact]
        public void ContactDialogs_DetailGroupAddressSourceAndInitiator_AreSavedWithTheContact()
        {
            using (var driver = new ScreenDriver())
            {
                // The group is created first so that the group dialog can offer it to the contact.
                driver.Open("GSMSGENLCGRP001View");
                driver.Click("New");
                driver.Type("txtGroupCode", "JTG9");
                driver.Type("txtGroupName", "Dialog group");
                driver.Click("Save");
                driver.Open("GSMSGENLCTCT002View");
                driver.Click("New");
                Create(driver, "JTC9", "Dialog trader", false);
                // The handler for the detail-person dialog runs when btnAddDetail opens the dialog
                // below.
                driver.OnDialog("GSMSGENLCTCT004View", f =>
                {
                    Button ok = ScreenDriver.Find<Button>(f, "btnOK");
                    // Checks that the OK button lies fully inside the dialog's client area and has
                    // a height, so it can actually be clicked.
                    Assert.True(f.ClientRectangle.Contains(f.RectangleToClient(ok.RectangleToScreen(ok.ClientRectangle))) && ok.Height > 0);
                    bool closed = false;
                    f.FormClosing += (s, e) => closed = true;
                    // Answer presses OK, but with no title the dialog is expected to refuse and
                    // stay open, which shows as FormClosing not firing.
                    Answer(f, "txtContactFullName", "Jon Doe");   // no title: refused, the dialog stays open
                    Assert.False(closed);
                    // The second OK, with a title, closes the dialog; the saved detail is later
                    // read as "Mr Jon Doe".
                    Answer(f, "txtContactTitle", "Mr");
                });
                driver.Find<Button>("btnAddDetail").PerformClick();
                driver.OnDialog("GSMSGENLCTCT005View", f =>
                {
                    CheckedListBox groups = ScreenDriver.Find<CheckedListBox>(f, "lstGroup");
                    // The list items are GroupOfContact objects, and the JTG9 entry is checked by
                    // its index.
                    groups.SetItemChecked(groups.Items.Cast<GroupOfContact>().ToList().FindIndex(g => g.GroupCode == "JTG9"), true);
                    Answer(f);
                });
                driver.Find<Button>("btnSelectgroup").PerformClick();
                // Street and city are expected to be joined as "Street, City" into
                // txtContactAddress.
                driver.OnDialog("GSMSGENLCTCT003View", f => Answer(f, "txtContactStreet", "1 Quay St", "txtContactCity", "Bergen"));
                // Pressing the link label is expected to open the address dialog whose handler is
                // registered above.
                ScreenDriver.Press(driver.Screen, "lnkAddress");
                Assert.Equal("1 Quay St, Bergen", driver.Find<Control>("txtContactAddress").Text);
                driver.OnDialog("GSMSGENLCTCT010View", f =>
                {
                    ScreenDriver.Find<Button>(f, "btnAdd").PerformClick();
                    C1FlexGrid codes = ScreenDriver.Find<C1FlexGrid>(f, "grdUserCode");
                    // Add is expected to make a new user-code row current, and its bound entity is
                    // edited directly before OK.
                    UserCodeRow code = (UserCodeRow)codes.Rows[codes.Row].DataSource;
                    code.Code = "JTFAIR";
                    code.Name = "Job trade fair";
                    Answer(f);
                });
                C1ComboEx source = driver.Find<C1ComboEx>("cboContactSource");
                ((EventHandler)typeof(C1ComboEx).GetField("OptionLinkClick", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(source))(source, EventArgs.Empty);
                // The new user code's name is expected to be selected in the combo afterwards.
                Assert.Equal("Job trade fair", driver.Find<C1ComboEx>("cboContactSource").Text);
                driver.OnDialog("DialogGeneralSearch", f =>
                {
                    C1FlexGrid employees = ScreenDriver.All(f).OfType<C1FlexGrid>().Single();
                    // Picks the row whose bound SEmployee has code ADMIN; the saved InitialByName
                    // is later expected to be "Administrator".
                    employees.Row = employees.Rows.Cast<Row>().ToList().FindIndex(r => r.DataSource is SEmployee && ((SEmployee)r.DataSource).EmployeeCode == "ADMIN");
                    ScreenDriver.All(f).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                });
                driver.Find<Button>("btnInitiatedby").PerformClick();
                driver.Type("txtContactEmail", "jtc9@example.com");
                driver.Screen.GetType().GetMethod("OnSeaFreightExportDepartmentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(driver.Screen, new object[] { null, EventArgs.Empty });   // the "Sea freight export" item of the e-mail box's menu
                Control email = driver.Find<Control>("txtContactEmail");
                email.Text = "seaexp@example.com";
                // Setting Text does not raise Validating. Calling OnValidating by reflection
                // raises it, so the box's validating handlers take the new value.
                typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(email, new object[] { new CancelEventArgs() });   // leaves the box
                driver.Click("Save");

                // Reloads the contact by its saved ID, so the checks below run on the loaded data
                // rather than on what the screen held.
                driver.Screen.LoadData(Saved(driver).ID);
                ContactRow saved = Saved(driver);
                Assert.Equal(new[] { "Mr Jon Doe" }, driver.Rows<ContactDetail>("grdContact").Select(d => d.Title + " " + d.FullName));
                Assert.Equal("Group:Dialog group", driver.Find<Label>("lblGroup").Text);
                // GroupMemberList is read by reflection, and exactly one membership, JTG9, is
                // expected.
                Assert.Single((System.Collections.IList)driver.Screen.GetType().GetProperty("GroupMemberList").GetValue(driver.Screen, null));
                // SoureInfoID is expected to hold the user code's name, not its code.
                Assert.Equal(new object[] { "1 Quay St, Bergen", "Job trade fair", "Administrator", "jtc9@example.com", "seaexp@example.com" },
                    new object[] { saved.Address, saved.SoureInfoID, saved.InitialByName, saved.Email, saved.MailExpSeaPIC });
            }
        }

        [Fact]
        public void Approve_WithoutTypingConfirm_IsRefused()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCTCT002View");
                driver.Click("New");
                Exception refused = null;
                driver.OnDialog("GSMSGENLCTCT012View", f =>
                {
                    // Confirms with the confirm box left empty; Record.Exception catches the
                    // exception thrown from the click so the dialog can still be cancelled.
                    refused = Record.Exception(() => ScreenDriver.Find<Button>(f, "btnConfirm").PerformClick());
                    PELNEVIK.Libs.Core.UI.WorkingProcessHelper.Close();   // as the shell does on an error
                    ScreenDriver.Find<Button>(f, "btnCancel").PerformClick();
                });
                driver.Find<Button>("btnApprove").PerformClick();
                // Exactly one error is expected, and it must name txtConfirm as its cause.
                Assert.Equal("txtConfirm", ((PelnevikException)refused).TransactionError.ErrorsList.Single().ControlCauseError);
            }
        }

        [Fact]
        public void ApproveAndLink_TheConfirmedActionIsInTheContactsHistory()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCTCT002View");
                driver.Click("New");   // the detail screen enables Approve for a new contact, Linked for a member, and keeps them
                View(driver, "BFW001");   // the seed's Remote contact
                // History rows are read as "Action Notes" with the enum's name, so "Request
                // removal" is expected to come back as RequestRemoval.
                Assert.Equal(new[] { "RequestRemoval Asked to leave" }, Approve(driver, "Request removal", "Asked to leave"));

                View(driver, "NHL001");   // a member
                // NHL002 becomes the contact shown, and Linked then ties it to the NHL001 picked
                // in the link dialog.
                View(driver, "NHL002");   // an unequipped web submission
                driver.OnDialog("GSMSGENLCTCT006View", f =>
                {
                    C1FlexGrid contacts = ScreenDriver.Find<C1FlexGrid>(f, "grdContactList");
                    // Picks NHL001 in the link dialog's grid by its bound row.
                    contacts.Row = contacts.Rows.Cast<Row>().ToList().FindIndex(r => r.DataSource is ContactRow && ((ContactRow)r.DataSource).ContactCode == "NHL001");
                    ScreenDriver.Find<Button>(f, "btnOK").PerformClick();
                });
                driver.Find<Button>("btnLinked").PerformClick();
                // The linked box is expected to show NHL001's name.
                Assert.Equal("Nordhavn Logistics AS", driver.Find<Control>("txtContactLinked").Text);
                Assert.Equal(new[] { "Link Same company" }, Approve(driver, "Link", "Same company"));
                // Once the link is confirmed, the process status is expected to read Member.
                Assert.Equal("Member", driver.Find<Control>("txtContactProcessstatus").Text);
            }
        }

        [Fact]
        public void QuickCreate_SavesTheContact()
        {
            using (var driver = new ScreenDriver())
            {
                // The quick-create screen is loaded through TabManager by its full type name and
                // namespace, and the driver's Screen is then used as that screen.
                TabManager.LoadTabPageByID("PELNEVIK.SMS.Console.View.General.GSMSGENLCTCT011View", "PELNEVIK.SMS.Console.View.General");
                Create(driver, "JTQ1", "Quick trader", false);
                // SaveData is called on the screen directly, not through a Save button.
                driver.Screen.SaveData();
                driver.Open("GSMSGENLCTCT002View");
                driver.Type("txtContactCode", "JTQ1");
                // Searching by the exact code is expected to find the contact saved from the
                // quick-create screen.
                Assert.Equal(new[] { "JTQ1" }, Search(driver));
            }
        }

        [Fact]
        public void ContactGroup_RefusedWhenIncomplete_FoundDeletedUndeletedViewedAndEdited()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCGRP001View");
                driver.Click("New");
                driver.Type("txtGroupCode", "JTG1");
                driver.Click("Save");
                Assert.NotEmpty(driver.Error("txtGroupName"));
                driver.Type("txtGroupName", "Job group one");
                driver.Click("Save");
                driver.Click("New");
                driver.Type("txtGroupCode", "JTG2");
                driver.Type("txtGroupName", "Job group two");
                driver.Click("Save");
                driver.Click("New");
                driver.Type("txtGroupCode", "JTG1");
                driver.Type("txtGroupName", "Job group copy");
                driver.Click("Save");
                // Only the last message is checked: the refused duplicate JTG1.
                Assert.Equal("The code 'JTG1' already exists.", driver.Messages.Last());

                driver.Open("GSMSGENLCGRP001View");
                driver.Type("txtGroupName", "job group");
                Assert.Equal(new[] { "JTG1", "JTG2" }, Groups(driver));
                // The JTG1 row index comes from driver.Rows, the same way as on the contact list.
                driver.Mark("grdContactGroupList", driver.Rows<GroupOfContact>("grdContactGroupList").FindIndex(g => g.GroupCode == "JTG1"));
                driver.Click("Delete");
                driver.Check("chkShowMarkDeletedData", true);
                Assert.Equal(new[] { "JTG1" }, Groups(driver));
                driver.Mark("grdContactGroupList", 0);
                driver.Click("Undelete");
                driver.Check("chkShowMarkDeletedData", false);
                Assert.Equal(new[] { "JTG1", "JTG2" }, Groups(driver));

                Select(driver, "grdContactGroupList", (GroupOfContact g) => g.GroupCode == "JTG2");
                driver.Click("View");
                // The edited note is what the later search uses to find JTG2 alone.
                driver.TypeAndStay("txtGroupNote", "edited note");
                driver.Click("Save");
                driver.Open("GSMSGENLCGRP001View");
                driver.Type("txtGroupNote", "edited");
                Assert.Equal(new[] { "JTG2" }, Groups(driver));
            }
        }

        /// <summary>
        /// Types the code, the name and an account code of "AC" plus the code. When save is true,
        /// it also saves and presses New, ready for the next contact.
        /// </summary>
        private static void Create(ScreenDriver driver, string code, string name, bool save = true)
        {
            driver.Type("txtContactCode", code);
            driver.Type("txtContactName", name);
            driver.Type("txtContactAccCode", "AC" + code);
            if (save)
            {
                driver.Click("Save");
                driver.Click("New");
            }
        }

        /// <summary>
        /// Reopens the list screen, searches by the exact code, makes the matching row current and
        /// opens it in the detail screen.
        /// </summary>
        private static void View(ScreenDriver driver, string code)
        {
            driver.Open("GSMSGENLCTCT002View");
            driver.Type("txtContactCode", code);
            Search(driver);
            Select(driver, "grdContactList", (ContactRow c) => c.ContactCode == code);
            driver.Click("View");
        }

        /// <summary>Confirms the action on the contact shown; the history the approve dialog lists then ("Action Notes").</summary>
        private static string[] Approve(ScreenDriver driver, string action, string notes)
        {
            // Goes through the same dialog twice. The first pass confirms the action, and the
            // second only reads the history and cancels. Each handler is registered before its own
            // btnApprove click.
            string[] history = null;
            driver.OnDialog("GSMSGENLCTCT012View", f =>
            {
                C1Combo actions = ScreenDriver.Find<C1Combo>(f, "cboAction");
                // Takes the index of the first item whose displayed text equals action; First
                // throws if there is none.
                actions.SelectedIndex = Enumerable.Range(0, actions.Items.Count).First(i => actions.GetItemText(actions.Items[i]) == action);
                ScreenDriver.Find<Control>(f, "txtNote").Text = notes;
                // Typing CONFIRM lets the action through. Approve_WithoutTypingConfirm shows the
                // refusal when the box is left empty.
                ScreenDriver.Find<Control>(f, "txtConfirm").Text = "CONFIRM";
                ScreenDriver.Find<Button>(f, "btnConfirm").PerformClick();
            });
            driver.Find<Button>("btnApprove").PerformClick();
            driver.OnDialog("GSMSGENLCTCT012View", f =>
            {
                // Keeps only the rows bound to a ContactHistory, and casts Action to
                // ContactLinkAction so that its enum name is printed.
                history = ScreenDriver.Find<C1FlexGrid>(f, "grdContactHistory").Rows.Cast<Row>().Select(r => r.DataSource).OfType<ContactHistory>()
                    .Select(h => (ContactLinkAction)h.Action + " " + h.Notes).ToArray();
                ScreenDriver.Find<Button>(f, "btnCancel").PerformClick();
            });
            driver.Find<Button>("btnApprove").PerformClick();
            return history;
        }

        /// <summary>
        /// Searches and returns the contact codes sorted, so assertions do not depend on grid
        /// order.
        /// </summary>
        private static string[] Search(ScreenDriver driver)
        {
            driver.Click("Search");
            return driver.Rows<ContactRow>("grdContactList").Select(c => c.ContactCode).OrderBy(c => c).ToArray();
        }

        /// <summary>
        /// Works like Search, but on the contact group grid.
        /// </summary>
        private static string[] Groups(ScreenDriver driver)
        {
            driver.Click("Search");
            return driver.Rows<GroupOfContact>("grdContactGroupList").Select(g => g.GroupCode).OrderBy(c => c).ToArray();
        }

        /// <summary>
        /// Sets the grid's current row to the first row whose bound object is a T that matches the
        /// predicate; FindIndex gives -1 when no row matches.
        /// </summary>
        private static void Select<T>(ScreenDriver driver, string grid, Func<T, bool> row)
        {
            C1FlexGrid flex = driver.Find<C1FlexGrid>(grid);
            flex.Row = flex.Rows.Cast<Row>().ToList().FindIndex(r => r.DataSource is T && row((T)r.DataSource));
        }

        /// <summary>
        /// Reads the detail screen's WorkingContact property by reflection.
        /// </summary>
        private static ContactRow Saved(ScreenDriver driver)
        {
            return (ContactRow)driver.Screen.GetType().GetProperty("WorkingContact").GetValue(driver.Screen, null);
        }

        /// <summary>Fills a dialog's text boxes (name, text, ...) and clicks its OK button.</summary>
        private static void Answer(Form dialog, params string[] fields)
        {
            // fields must come in name and text pairs, read two at a time; Answer(f) with no
            // fields just presses OK.
            for (int i = 0; i < fields.Length; i += 2)
            {
                ScreenDriver.Find<Control>(dialog, fields[i]).Text = fields[i + 1];
            }
            ScreenDriver.Find<Button>(dialog, "btnOK").PerformClick();
        }
    }
}
