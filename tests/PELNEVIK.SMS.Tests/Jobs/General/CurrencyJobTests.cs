/*
 * Checks the currency screen. A code that differs only in case from a saved one is refused with a
 * message, then retyped and saved. Both currencies are found by part of their name, the first is
 * opened with View and given a note, and a search on part of that note finds only it.
 */
using System.Linq;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Jobs.General
{
    [Collection(SmsHostFixture.Collection)]
    public class CurrencyJobTests
    {
        [Fact]
        public void Currency_DuplicateCodeRefused_TwoSaved_FoundInList_ViewedAndEdited()
        {
            using (var driver = new ScreenDriver())
            {
                driver.Open("GSMSGENLCURR001View");
                driver.Click("New");
                driver.Type("txtCurrencyCode", "CJA");
                driver.Type("txtCurrencyName", "Currency job A");
                driver.Type("txtCurrencyDigit", "2");
                driver.Click("Save");
                driver.Click("New");
                driver.Type("txtCurrencyCode", "cja");
                driver.Type("txtCurrencyName", "Currency job B");
                driver.Type("txtCurrencyDigit", "0");
                driver.Click("Save");
                // "cja" is the lower-case form of the saved "CJA", and the message quotes the code
                // as it was typed.
                Assert.Contains("'cja' already exists", driver.Messages.Last());
                // Only the code is retyped, so the name and digit count of the refused attempt are
                // kept for this save.
                driver.Type("txtCurrencyCode", "CJB");
                driver.Click("Save");

                driver.Open("GSMSGENLCURR001View");
                driver.Type("txtCurrencyName", "currency job");
                driver.Click("Search");
                Assert.Equal(new[] { "CJA", "CJB" }, driver.Rows<Currency>("grdCurrencyList").Select(c => c.CurrencyCode));
                // View opens the grid's current row, here CJA: its digit field shows 2, and the
                // later note search finds CJA alone.
                driver.Click("View");
                Assert.Equal("2", driver.Find<System.Windows.Forms.Control>("txtCurrencyDigit").Text);
                driver.Type("txtCurrencyNote", "edited");
                driver.Click("Save");

                driver.Open("GSMSGENLCURR001View");
                // "edit" is only part of the saved note "edited", so the note search matches
                // partially.
                driver.Type("txtCurrencyNote", "edit");
                driver.Click("Search");
                Assert.Equal(new[] { "CJA" }, driver.Rows<Currency>("grdCurrencyList").Select(c => c.CurrencyCode));
            }
        }
    }
}
