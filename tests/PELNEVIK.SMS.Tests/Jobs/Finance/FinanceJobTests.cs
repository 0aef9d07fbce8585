/*
 * Drives the finance setup screens (charges, credit terms, cash books, pass books, transactions
 * and service codes) the way a user would. `SaveNew` starts a record on the active screen and
 * saves it. `Search` reopens a list screen with one filter and the deleted-data box set. The
 * asserts read typed rows from the grid through `Rows<T>`. To mark rows for Delete or Undelete,
 * the tests set `isDelete` to 1 on those row objects before clicking.
 */
using System.Linq;
using System.Windows.Forms;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Jobs.Finance
{
    [Collection(SmsHostFixture.Collection)]
    public class FinanceJobTests
    {
        /// <summary>New on the active screen, then types the (control, text) pairs and saves from the last one (as a user: Save must be enabled).</summary>
        private static void SaveNew(ScreenDriver driver, params string[] fields)
        {
            driver.Click("New");
            for (int i = 0; i < fields.Length; i += 2)
            {
                if (i + 2 < fields.Length)
                    driver.Type(fields[i], fields[i + 1]);
                else
                    driver.TypeAndStay(fields[i], fields[i + 1]);
            }
            // The Save item of the `toolMain` tool strip must be enabled after the last field is
            // typed, as it would need to be for a user.
            Assert.True(((ToolStrip)driver.Form.Controls["toolMain"]).Items["Save"].Enabled);
            driver.Click("Save");
        }

        /// <summary>
        /// The list screen is reopened on each call, and the deleted-data box is set explicitly, so
        /// no earlier filter or toggle carries over.
        /// </summary>
        private static void Search(ScreenDriver driver, string list, string filter, string text, bool deleted = false)
        {
            driver.Open(list);
            driver.Type(filter, text);
            driver.Check("chkShowMarkDeletedData", deleted);
            driver.Click("Search");
        }

        [Fact]
        public void Charge_MissingShortNameRefused_FoundInList_DeletedAndUndeleted()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCHRG001View");
                SaveNew(driver, "txtChargeCostCode", "FCH1", "txtChargeCostName", "Fin charge one", "txtChargeCostShortName", "F1");
                SaveNew(driver, "txtChargeCostCode", "FCH2", "txtChargeCostName", "Fin charge two");
                // FCH2 has no short name, so the save must put this message on that field. The
                // next lines complete the same record and save it without starting a new one.
                Assert.Equal("Short name is required.", driver.Error("txtChargeCostShortName"));
                driver.TypeAndStay("txtChargeCostShortName", "F2");
                driver.Click("Save");

                Search(driver, "GSMSGENLCHRG001View", "txtChargeCostName", "fin charge");
                Assert.Equal(new[] { "FCH1", "FCH2" }, driver.Rows<ChargeCost>("grdChargeCostList").Select(c => c.ChargeCode));
                // Sets `isDelete` on the first listed row object, FCH1, which the following Delete
                // acts on.
                driver.Rows<ChargeCost>("grdChargeCostList")[0].isDelete = 1;
                driver.Click("Delete");
                Search(driver, "GSMSGENLCHRG001View", "txtChargeCostName", "fin charge", true);
                Assert.Equal(new[] { "FCH1" }, driver.Rows<ChargeCost>("grdChargeCostList").Select(c => c.ChargeCode));
                // Undelete is clicked on the deleted list with no row marked. The next search then
                // expects both charges listed again.
                driver.Click("Undelete");
                Search(driver, "GSMSGENLCHRG001View", "txtChargeCostName", "fin charge");
                Assert.Equal(2, driver.Rows<ChargeCost>("grdChargeCostList").Count);
            }
        }

        [Fact]
        public void CreditTerm_CodeIsTheDuration_OverLimitAndDuplicateRefused_ViewedAndEdited()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCRED001View");
                // The term's code is its duration. 91 and 45 are accepted, while 121 and 300 leave
                // an error on the duration field.
                SaveNew(driver, "txtCreditTermDuration", "91", "txtCreditTermNote", "Fin term");
                SaveNew(driver, "txtCreditTermDuration", "121", "txtCreditTermNote", "Fin term");
                Assert.NotEmpty(driver.Error("txtCreditTermDuration"));
                driver.Type("txtCreditTermDuration", "300");
                driver.Click("Save");
                Assert.NotEmpty(driver.Error("txtCreditTermDuration"));
                driver.Type("txtCreditTermDuration", "45");
                driver.Click("Save");
                SaveNew(driver, "txtCreditTermDuration", "91");
                Assert.Equal("The code '91' already exists.", driver.Messages.Last());

                Search(driver, "GSMSGENLCRED001View", "txtCreditTermNote", "fin term");
                // The codes are listed as "45" and then "91".
                Assert.Equal(new[] { "45", "91" }, driver.Rows<CreditTerm>("grdCreditTermList").Select(c => c.CreditTermCode));
                driver.Click("View");
                driver.Type("txtCreditTermNote", "Fin term edited");
                driver.Click("Save");
                // The update label must begin with "Updated by admin", the user the shared host is
                // signed in as.
                Assert.StartsWith("Updated by admin", driver.Find<Label>("lblUserUpdate").Text);
                Search(driver, "GSMSGENLCRED001View", "txtCreditTermNote", "fin term edited");
                Assert.Equal(new[] { "45" }, driver.Rows<CreditTerm>("grdCreditTermList").Select(c => c.CreditTermCode));
            }
        }

        [Fact]
        public void CashBook_EmptyNameRefusedWithTheFieldMarked_FoundInList()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCASH001View");
                SaveNew(driver, "txtCashBookCode", "FCB1", "txtCashBookName", "Fin cash one", "txtCashBookDesc", "Main");
                // Only the code is given, so the save must mark the name field.
                SaveNew(driver, "txtCashBookCode", "FCB2");
                Assert.NotEmpty(driver.Error("txtCashBookName"));
                driver.Type("txtCashBookName", "Fin cash two");
                driver.Click("Save");

                Search(driver, "GSMSGENLCASH001View", "txtCashBookCode", "fcb");
                // `Note` carries the description typed as "Main". FCB2 has none, and concatenation
                // turns an empty or null note into "FCB2/".
                Assert.Equal(new[] { "FCB1/Main", "FCB2/" }, driver.Rows<CashBook>("grdCashBookList").Select(c => c.CashBookCode + "/" + c.Note));
            }
        }

        [Fact]
        public void PassBook_CopiedUnderANewCode_DuplicateCodeRefused()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLPASS001View");
                SaveNew(driver, "txtPassBookCode", "FPB1", "txtPassBookName", "Fin pass one");
                // Copy keeps the copied name, so FPB2 is saved as "Fin pass one". The later FPB2
                // with another name must be refused as a duplicate.
                driver.Click("Copy");
                driver.Type("txtPassBookCode", "FPB2");
                driver.Click("Save");
                SaveNew(driver, "txtPassBookCode", "FPB2", "txtPassBookName", "Fin pass three");
                Assert.Equal("The code 'FPB2' already exists.", driver.Messages.Last());

                Search(driver, "GSMSGENLPASS001View", "txtPassBookName", "fin pass");
                Assert.Equal(new[] { "FPB1/Fin pass one", "FPB2/Fin pass one" }, driver.Rows<PassBook>("grdPassBookList").Select(p => p.PassBookCode + "/" + p.PassBookName));
            }
        }

        [Fact]
        public void Transaction_DeletedRowsAreListedUnmarked_TheMarkedOnesUndeleted()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLTRXN001View");
                SaveNew(driver, "txtTransactionCode", "FTX1", "txtTransactionName", "Fin trx one");
                SaveNew(driver, "txtTransactionCode", "FTX2", "txtTransactionName", "Fin trx two");

                Search(driver, "GSMSGENLTRXN001View", "txtTransactionName", "fin trx");
                // Marks both transactions for the Delete that follows.
                driver.Rows<Transaction>("grdTransactionList").ForEach(t => t.isDelete = 1);
                driver.Click("Delete");
                Search(driver, "GSMSGENLTRXN001View", "txtTransactionName", "fin trx", true);
                // In the deleted list, every row's `isDelete` must read 0, so marks do not carry
                // over from the Delete.
                Assert.Equal(new byte[] { 0, 0 }, driver.Rows<Transaction>("grdTransactionList").Select(t => t.isDelete));
                // Index 1 is FTX2, the only code that the final search expects back in the normal
                // list.
                driver.Rows<Transaction>("grdTransactionList")[1].isDelete = 1;
                driver.Click("Undelete");
                Search(driver, "GSMSGENLTRXN001View", "txtTransactionName", "fin trx");
                Assert.Equal(new[] { "FTX2" }, driver.Rows<Transaction>("grdTransactionList").Select(t => t.TransactionCode));
            }
        }

        [Fact]
        public void ServiceCode_ViewedEditedAndDeletedFromTheDetail()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLSERC001View");
                SaveNew(driver, "txtServiceCode", "FSC1", "txtServiceName", "Fin service one");
                SaveNew(driver, "txtServiceCode", "FSC2", "txtServiceName", "Fin service two");

                Search(driver, "GSMSGENLSERC001View", "txtServiceCode", "fsc");
                // Grid row 2 is expected to hold FSC2, as the assert after View shows.
                driver.Find<C1.Win.C1FlexGrid.C1FlexGrid>("grdServiceCodeList").Row = 2;
                driver.Click("View");
                Assert.Equal("FSC2", driver.Find<Control>("txtServiceCode").Text);
                driver.Type("txtServiceName", "Fin service edited");
                driver.Click("Save");
                // Delete from the detail removes the viewed record, which the deleted search then
                // lists under its edited name.
                driver.Click("Delete");
                Search(driver, "GSMSGENLSERC001View", "txtServiceCode", "fsc", true);
                Assert.Equal(new[] { "FSC2/Fin service edited" }, driver.Rows<ServiceCode>("grdServiceCodeList").Select(c => c.SerCode + "/" + c.SerName));
            }
        }
    }
}
