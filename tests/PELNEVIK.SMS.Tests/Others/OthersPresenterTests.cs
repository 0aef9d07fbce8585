/*
 * Tests that run presenters against the shared host with stub views. Each private class implements
 * a view interface as plain properties, so the presenter reads and writes them as it would a
 * screen, without any controls. The tests cover saving and loading a marine group with its
 * validation, creating a company account, and the totals of the receivable/payable report over
 * seeded billing rows.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Console.Presenter.Reports;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.Host;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Others
{
    [Collection(SmsHostFixture.Collection)]
    public class OthersPresenterTests
    {
        private class MarineGroupView : ISSNMMARINEGROUPDETAIL
        {
            public MarineGroup WorkingMarineGroup { get; set; }
            public bool IsCreateNew { get; set; }
            public bool DataChanged { get; set; }
            public bool On { get; set; }
            public bool Off { get; set; }
            public byte? Access { get; set; }
        }

        private class CompanyAccountView : ISSNMMAN_CompanyAccount
        {
            public CompanyUser WorkingAccount { get; set; }
            public bool DataChanged { get; set; }
            public string StatusChangeReason { get; set; }
            public string LockedChangeReason { get; set; }
        }

        private class AccountReportView : IGSMSDOCSRPRT017View
        {
            public byte? Direction { get; set; }
            public byte? MovingType { get; set; }
            public byte? HandingTerm { get; set; }
            public byte? ShipmentType { get; set; }
            public string CargoSource { get; set; }
            public string FileNo { get; set; }
            public string Partner { get; set; }
            public byte? Trans { get; set; }
            public bool ShowBalance { get; set; }
            public DateTime? DateTo { get; set; }
            public string Curr { get; set; }
        }

        [Fact]
        public void MarineGroup_IsRefusedWithoutNameThenSavedAndLoaded()
        {
            SmsHostFixture.SignIn();
            MarineGroupView view = new MarineGroupView() { WorkingMarineGroup = new MarineGroup() { GroupCode = "MG-01" }, On = true, Access = 1 };
            SSNMMARINEGROUPDETAILPresenter presenter = new SSNMMARINEGROUPDETAILPresenter(view);

            // Saving without a group name throws a PelnevikException whose error list names only
            // txtGroupName, the control a screen would mark.
            PelnevikException ex = Assert.Throws<PelnevikException>(() => presenter.SaveData());
            Assert.Equal(new[] { "txtGroupName" }, ex.TransactionError.ErrorsList.Select(e => e.ControlCauseError));
            view.WorkingMarineGroup.GroupName = "Marine terms";
            // The second save succeeds and gives the group an ID.
            presenter.SaveData();

            Assert.NotEqual(Guid.Empty, view.WorkingMarineGroup.ID);
            MarineGroup loaded = presenter.LoadData(view.WorkingMarineGroup.ID);
            Assert.Equal("Marine terms", loaded.GroupName);
            // With On set and Off clear on the view, the stored OnOff reads 1.
            Assert.Equal(1, loaded.OnOff);
            // An ID that was never saved makes LoadData throw.
            Assert.Throws<PelnevikException>(() => presenter.LoadData(Guid.NewGuid()));
        }

        [Fact]
        public void CompanyAccount_NewAccountIsCreated()
        {
            SmsHostFixture.SignIn();
            CompanyAccountView view = new CompanyAccountView() { DataChanged = true, WorkingAccount = new CompanyUser()
            {
                UserCode = "ops.clerk", FullName = "Ops Clerk", Password = "Cargo2024x", AccountID = Guid.NewGuid(), UserType = 3, Status = 1, IsLocked = 1
            } };

            // The test checks only that saving assigns the new account an ID.
            new SSNMMAN_CompanyAccountPresenter(view).SaveData();

            Assert.NotEqual(Guid.Empty, view.WorkingAccount.ID);
        }

        [Fact]
        public void AccountReport_SumsTheAmountsOfRowsWithTheSameKey()
        {
            // The seed file is read from the folder of the service host assembly.
            string dir = Path.GetDirectoryName(typeof(SmsServiceHost).Assembly.Location);
            JObject seed = JObject.Parse(File.ReadAllText(Path.Combine(dir, "SeedData.json")));
            Func<string, decimal, decimal, JObject> row = (salesman, ar, paid) => JObject.FromObject(new
            {
                ID = Guid.NewGuid(), Direction = 1, Partner = "RPRT017 partner", Salesman = salesman, Curr = "USD", ARAmt = ar, ARpaid = paid, APAmt = 10m, APpaid = 0m
            });
            // Replaces the FreightBilling set with three rows for one partner: two for one
            // salesman and one for another, each with 10 of AP and nothing paid.
            seed["FreightBilling"] = new JArray(row("Ann", 100m, 30m), row("Ann", 50m, 20m), row("Bob", 7m, 7m));
            string seedFile = Path.GetTempFileName();
            // The changed seed goes to a temp file and is loaded before signing in, so the report
            // reads these rows.
            File.WriteAllText(seedFile, seed.ToString());
            OperationDispatcher.Load(seedFile);
            SmsHostFixture.SignIn();

            bool hasMore;
            // The partner filter "rprt017" is lower case and shorter than "RPRT017 partner", yet
            // it matches.
            var accounts = new GSMSDOCSRPRT017Presenter(new AccountReportView() { Partner = "rprt017" }).GetListForAccoutnReceivablePayable(out hasMore)
                .OrderBy(a => a.PartnerSalesman).ToList();

            // Rows with the same partner and salesman collapse into one, keyed as
            // "partner/salesman".
            Assert.Equal(new[] { "RPRT017 partner/Ann", "RPRT017 partner/Bob" }, accounts.Select(a => a.PartnerSalesman));
            // Worked sums for the first salesman: AR 100 + 50 = 150, paid 30 + 20 = 50, remaining
            // 150 - 50 = 100, and AP 10 + 10 = 20.
            Assert.Equal(new[] { 150m, 50m, 100m, 20m }, new[] { accounts[0].ARAmt, accounts[0].ARpaid, accounts[0].ARremain, accounts[0].APAmt });
            // The second salesman's single row is fully paid: 7 - 7 = 0.
            Assert.Equal(0m, accounts[1].ARremain);
        }
    }
}
