/*
 * Drives the air cargo dispatch presenters directly against the shared SMS host, with two small
 * view classes holding what the forms would hold. The first test signs in, saves a dispatch with
 * no details, loads it back, searches for it by part of its reference number and then deletes it.
 * The second test checks that a search with an end ETD but no start ETD is refused. Find wraps the
 * list presenter for searches by reference number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Console.Presenter.Document.Acd;
using PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Document
{
    /// <summary>
    /// Joining this collection gives the class the one host that SmsHostFixture starts, shared with
    /// the other classes of the collection. xUnit runs those classes one after another, and their
    /// saved data stays in the host for the whole run.
    /// </summary>
    [Collection(SmsHostFixture.Collection)]
    public class AirCargoDispatchTests
    {
        /// <summary>
        /// Has only the properties the detail presenter reads or sets. ACDPOptionView returns null,
        /// so this view offers no option view.
        /// </summary>
        private class DispatchView : IGSMSDOCSACDP001View
        {
            public AirCargoDispash WorkingACDP { get; set; }
            public RunningNumber CurrentRunningNumber { get; set; }
            public bool IsCreateNew { get; set; }
            public bool DataChanged { get; set; }
            public string BackupData { get; set; }
            public AirCargoDispashDetail WorkingAirCargoDispashDetail { get; set; }
            public List<AirCargoDispashDetail> WorkingAirCargoDispashDetailList { get; set; }
            public IGSMSDOCSACDP011View ACDPOptionView { get { return null; } }
        }

        /// <summary>
        /// Search criteria for the list presenter. Anything not set stays null, and OnlyMarkDelete
        /// stays 0.
        /// </summary>
        private class SearchView : IGSMSDOCSACDP002View
        {
            public string RefNo { get; set; }
            public string MblNo { get; set; }
            public string JobNo { get; set; }
            public byte? DocType { get; set; }
            public string FlightNo { get; set; }
            public string PoNo { get; set; }
            public string Origin { get; set; }
            public string Dest { get; set; }
            public DateTime? ETDFrom { get; set; }
            public DateTime? ETDTo { get; set; }
            public string ContractNo { get; set; }
            public string CarrierBkgNo { get; set; }
            public byte OnlyMarkDelete { get; set; }
        }

        /// <summary>
        /// Searches by reference number alone and returns the IDs of the rows found; hasMore is
        /// ignored.
        /// </summary>
        private static List<Guid> Find(string refNo)
        {
            bool hasMore;
            return new GSMSDOCSACDP002Presenter(new SearchView() { RefNo = refNo }).GetListAirCargoDispash(out hasMore).Select(a => a.ID).ToList();
        }

        [Fact]
        public void Dispatch_IsCreatedLoadedFoundAndSoftDeleted()
        {
            // Signs in first so the saved dispatch's UserCreate can be compared with the seed
            // user.
            SmsHostFixture.SignIn();
            DispatchView view = new DispatchView() { WorkingACDP = new AirCargoDispash() { RefNo = "ACD-0001", MBLNo = "618-1234" } };
            GSMSDOCSACDP001Presenter presenter = new GSMSDOCSACDP001Presenter(view);
            // Saves with an empty detail list; the returned entity is expected to carry a newly
            // assigned ID.
            AirCargoDispash saved = presenter.SaveData(new List<AirCargoDispashDetail>());

            Assert.NotEqual(Guid.Empty, saved.ID);
            Assert.Equal(SmsHostFixture.SeedUser, saved.UserCreate);
            Assert.Equal("618-1234", presenter.LoadDataByID(saved.ID).MBLNo);
            // An ID that was never saved is expected to throw, not to return null.
            Assert.Throws<PelnevikException>(() => presenter.LoadDataByID(Guid.NewGuid()));
            // "acd-00" finds "ACD-0001" only if the search ignores case and matches part of the
            // value, which is what the test expects; "acd-99" must not match.
            Assert.Contains(saved.ID, Find("acd-00"));
            Assert.DoesNotContain(saved.ID, Find("acd-99"));
            // DeleteAirCargoDispash takes its target from the view, so the saved entity is put
            // there first.
            view.WorkingACDP = saved;
            presenter.DeleteAirCargoDispash();
            // With OnlyMarkDelete left at 0, the deleted dispatch is expected to drop out of the
            // search.
            Assert.DoesNotContain(saved.ID, Find("acd-00"));
        }

        [Fact]
        public void Search_WithEtdToButNoEtdFrom_IsRefused()
        {
            bool hasMore;
            // Only ETDTo is set, and there is no sign-in; the search is expected to throw
            // PelnevikException.
            GSMSDOCSACDP002Presenter presenter = new GSMSDOCSACDP002Presenter(new SearchView() { ETDTo = DateTime.Today });
            Assert.Throws<PelnevikException>(() => presenter.GetListAirCargoDispash(out hasMore));
        }
    }
}
