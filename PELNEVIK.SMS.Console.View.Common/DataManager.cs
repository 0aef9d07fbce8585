/*
 * Loads the look-up lists for the console's combos from two services. Each public method runs one
 * service operation through the General or SSNM helper, which opens a channel manager, makes the
 * call and disposes the manager; most then parse the returned JSON into entity lists. Country and
 * region lists come in two forms, with and without the entry coded UNDEFINED.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.View.Common
{
    /// <summary>
    /// Look-up lists of the combos, read from the services.
    /// </summary>
    public static class DataManager
    {
        #region Private Members
        private const string UNDEFINED_CODE = "UNDEFINED";
        #endregion

        #region Private Methods
        /// <summary>
        /// The call runs and returns before the using block disposes the channel manager, so only a
        /// result that is complete at return can be used afterwards.
        /// </summary>
        private static T General<T>(Func<IGeneralService, T> call)
        {
            using (var factory = new ChannelManager<IGeneralService>())
            {
                return call(factory.CreateGeneralChannel());
            }
        }

        /// <summary>
        /// Same pattern for the SSNM service, whose channel also comes from CreateGeneralChannel.
        /// </summary>
        private static T SSNM<T>(Func<ISSNMService, T> call)
        {
            using (var factory = new ChannelManager<ISSNMService>())
            {
                return call(factory.CreateGeneralChannel());
            }
        }
        #endregion

        #region System lists
        public static List<SystemCode> GetSystemCodeList(int systemCodeType)
        {
            // Sends the system ID and the current culture name along with the code type.
            return JsonConvert.DeserializeObject<List<SystemCode>>(General(s => s.SystemCode_GetList(systemCodeType, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name)));
        }

        public static List<UserCode> GetUserCodeList(int userCodeType)
        {
            return JsonConvert.DeserializeObject<List<UserCode>>(SSNM(s => s.UserCode_GetList(userCodeType)));
        }

        public static List<Company> GetBizUnitList()
        {
            return JsonConvert.DeserializeObject<List<Company>>(SSNM(s => s.Company_GetBizUnitListIXLELIA()));
        }

        public class Month
        {
            public int ID { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// The twelve months (ID 1 to 12) for the birthday combos.
        /// </summary>
        public static List<Month> EmployeeGetMonthList()
        {
            // Names come from the current culture, e.g. ID 1 is "January" under English cultures.
            return Enumerable.Range(1, 12).Select(m => new Month { ID = m, Name = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m) }).ToList();
        }
        #endregion

        #region General lists
        public static List<Country> CountryGetListForCombo()
        {
            // Drops the entry coded UNDEFINED in any letter case; the Undefined variant keeps it.
            return CountryGetListForComboUndefined().Where(c => !string.Equals(c.CountryCode, UNDEFINED_CODE, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        public static List<Country> CountryGetListForComboUndefined()
        {
            return JsonConvert.DeserializeObject<List<Country>>(General(s => s.Country_AutoLoad()));
        }

        /// <summary>
        /// The country of the code, or null; isError tells that the code is unknown.
        /// </summary>
        public static Country CountryGetCountryByCountryCode(ref bool isError, string countryCode)
        {
            // Downloads the whole country list on every call; a null or unmatched code returns
            // null and sets isError to true.
            Country country = CountryGetListForComboUndefined().FirstOrDefault(c => string.Equals(c.CountryCode, countryCode, StringComparison.OrdinalIgnoreCase));
            isError = country == null;
            return country;
        }

        public static List<PortCity> PortCityGetListByCountryId(Guid countryId)
        {
            bool hasMoreResult;
            // Only the country filter is given; the hasMoreResult flag is discarded.
            return JsonConvert.DeserializeObject<List<PortCity>>(General(s => s.PortCity_GetList(null, null, null, null, null, null, countryId, false, out hasMoreResult)));
        }

        public static List<Contsize> ContsizeGetListForCombo()
        {
            return JsonConvert.DeserializeObject<List<Contsize>>(General(s => s.Contsize_AutoLoad()));
        }

        public static List<Region> RegionGetListForCombo()
        {
            return RegionGetListForComboFormNew().Where(r => !string.Equals(r.RegionCode, UNDEFINED_CODE, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        public static List<Region> RegionGetListForComboFormNew()
        {
            // Region_AutoLoad already returns the list, so no JSON is parsed here.
            return General(s => s.Region_AutoLoad());
        }
        #endregion
    }
}
