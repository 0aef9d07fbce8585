using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using Xunit;

namespace PELNEVIK.SMS.Tests.Host
{
    [Collection(SmsHostFixture.Collection)]
    public class HostTests
    {
        private class CountryListView : IGSMSGENLCTRY001View
        {
            public string CountryCode { get; set; }
            public string Country3DigitCode { get; set; }
            public string CountryName { get; set; }
            public Guid RegionID { get; set; }
            public string CountryTelCode { get; set; }
            public string ShippingRule { get; set; }
            public string CountryDesc { get; set; }
            public bool OnlyMarkDelete { get; set; }
        }

        private class CountryView : IGSMSGENLCTRY002View
        {
            public Country WorkingCountry { get; set; }
            public bool IsCreateNew { get; set; }
            public bool DataChanged { get; set; }
        }

        private static Country SaveCountry(string code, string name)
        {
            CountryView view = new CountryView() { WorkingCountry = new Country() { CountryCode = code, CountryName = name, RegionID = Guid.NewGuid() } };
            new GSMSGENLCTRY002Presenter(view).SaveData();
            return view.WorkingCountry;
        }

        private static List<Guid> FindCountries(string name, bool deleted)
        {
            bool hasMore;
            CountryListView view = new CountryListView() { CountryName = name, OnlyMarkDelete = deleted };
            return new GSMSGENLCTRY001Presenter(view).GetCountryList(out hasMore).Select(c => c.ID).ToList();
        }

        [Fact]
        public void Country_IsCreatedFoundSoftDeletedAndUndeleted()
        {
            SmsHostFixture.SignIn();
            Country country = SaveCountry("VN", "Viet Nam");
            GSMSGENLCTRY001Presenter list = new GSMSGENLCTRY001Presenter(new CountryListView());

            Assert.NotEqual(Guid.Empty, country.ID);
            Assert.Equal(SmsHostFixture.SeedUser, country.UserCreate);
            Assert.Contains(country.ID, FindCountries("viet", false));
            Assert.DoesNotContain(country.ID, FindCountries("laos", false));
            list.DeleteCountries(new List<Guid>() { country.ID });
            Assert.DoesNotContain(country.ID, FindCountries("viet", false));
            Assert.Contains(country.ID, FindCountries("viet", true));
            list.UndeleteCountries(new List<Guid>() { country.ID });
            Assert.Contains(country.ID, FindCountries("viet", false));
        }

        [Fact]
        public void Country_DuplicateCodeIsRefused()
        {
            SmsHostFixture.SignIn();
            SaveCountry("JP", "Japan");

            Exception ex = Record.Exception(() => SaveCountry("jp", "Japan again"));
            Assert.Contains("'jp' already exists", ex.Message);
        }

        [Fact]
        public void SignIn_SeedUserGetsItsCompany()
        {
            SignInPresenter presenter = SmsHostFixture.SignIn();

            Assert.Equal(SmsHostFixture.SeedUser, UtilityHelper.GetCurrentUser().UserCode);
            Assert.Equal("PELNEVIK Logistics", presenter.GetCompanyName());
        }

        [Fact]
        public void SignIn_WrongPasswordIsRefused()
        {
            Exception ex = Record.Exception(() => SmsHostFixture.SignIn(SmsHostFixture.SeedUser, "wrong"));
            Assert.Equal("The user name or the password is not correct.", ex.Message);
        }
    }
}
