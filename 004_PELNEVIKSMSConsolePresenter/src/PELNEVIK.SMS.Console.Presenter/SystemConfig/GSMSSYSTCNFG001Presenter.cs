// GSMSSYSTCNFG001Presenter.cs
// GSMSSYSTCNFG001 presenter.
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig
{
    /// <summary>
    /// Runs the current user's profile configuration screen: it loads the user's ProfileConfig
    /// list, builds a currency choice list from two services, and saves only the settings the view
    /// marks as changed. SaveData relies on the view's LoadedProfileConfig holding an entry for
    /// every key in DummyProfileConfig.ChangedConfigsLists. The method looks these entries up and
    /// writes each new value into the entry's Name before sending them in one update call.
    /// </summary>
    internal class GSMSSYSTCNFG001Presenter
    {

        #region Initialize Instances
        /// <summary>
        /// Initializes a new instance of <see cref="GSMSSYSTCNFG001Presenter"/> class.
        /// </summary>
        /// <param name="view">The View.</param>
        public GSMSSYSTCNFG001Presenter(IGSMSSYSTCNFG001View view)
        {
            _View = view as IGSMSSYSTCNFG001View;

        }

        #endregion

        #region Interfaces Views
        /// <summary>
        /// Get or set the view.
        /// </summary>        
        private IGSMSSYSTCNFG001View _View;
        #endregion

        #region Public Methods

        /// <summary>
        /// Saves the data.
        /// </summary>
        public void SaveData()
        {
            // The changed list is built before the channel opens, so a lookup failure in
            // GetChangedProfileList stops the save before anything is sent.
            var changedList = GetChangedProfileList();
            using (var channel = new ChannelManager<ISSNMService>())
            {
                var svc = channel.CreateGeneralChannel();
                svc.ProfileConfig_UpdateList(changedList);
            }
        }

        /// <summary>
        /// Automatics the load profile config.
        /// </summary>
        /// <returns></returns>
        public List<ProfileConfig> AutoLoadProfileConfig()
        {
            using (var channel = new ChannelManager<ISSNMService>())
            {
                var svc = channel.CreateGeneralChannel();
                return svc.ProfileConfig_GetCurrentUserProfileList();
            }
        }

        /// <summary>
        /// Gets the system currency list.
        /// </summary>
        /// <returns></returns>
        public List<SCurrency> GetSystemCurrencyList()
        {
            IEnumerable<SCurrency> currencies;
            using (var channel = new ChannelManager<ISSNMService>())
            {
                var svc = channel.CreateGeneralChannel();
                currencies = svc.SCurrency_GetListForCombo();
            }
            // Any failure in this second lookup is swallowed, and the result then falls back to
            // the currencies from ISSNMService alone.
            try
            {
                using (var channel = new ChannelManager<IGeneralService>())
                {
                    var svc = channel.CreateGeneralChannel();
                    currencies = currencies.Concat(JsonConvert.DeserializeObject<List<SCurrency>>(svc.Currency_GetListForCombo()));
                }
            }
            catch { }
            // Keeps each CurrencyCode once, using case-sensitive string equality, and returns new
            // SCurrency objects that carry only the code. For example, USD and EUR from the first
            // source plus USD from the second give two entries.
            return currencies.Select(r => r.CurrencyCode).Distinct().Select(r => new SCurrency() {CurrencyCode = r}).ToList();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Gets the changed profile list.
        /// </summary>
        /// <returns></returns>
        private List<ProfileConfig> GetChangedProfileList()
        {
            var result = new List<ProfileConfig>();
            // Each key in the hashtable is a TypeConfig string, and each value is the new setting.
            foreach (System.Collections.DictionaryEntry hashEntry in _View.DummyProfileConfig.ChangedConfigsLists)
            {
                var configCollection = _View.LoadedProfileConfig;
                // First throws InvalidOperationException when no loaded config has that
                // TypeConfig.
                var editedProfile = configCollection.First(r => r.TypeConfig == (string) hashEntry.Key);
                // A bool value is stored through its GetHashCode, so true becomes "1" and false
                // becomes "0"; any other value uses its ToString.
                editedProfile.Name = ((typeof(bool) == hashEntry.Value.GetType()) ? hashEntry.Value.GetHashCode() : hashEntry.Value).ToString();
                result.Add(editedProfile);
            }
            return result;
        }
        #endregion
    }
}
