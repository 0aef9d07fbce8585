// SSNMGENLCURR001Presenter.cs
// SSNMGENLCURR001 presenter.
#region Using Directives

using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    /// <summary>
    /// Presenter for the currency list: search, soft delete, undelete, filter reset and initial
    /// load. Each call opens its own ChannelManager and disposes it on return.
    /// </summary>
    internal class SSNMGENLCURR001Presenter
    {
        #region Fields

        /// <summary>
        /// Get or set the view.
        /// </summary>        
        private ISSNMGENLCURR001View _View;
        #endregion

        #region Initialize Instances

        /// <summary>
        /// Initializes a new instance of <see cref="SSNMGENLCURR001Presenter"/> class.
        /// </summary>
        /// <param name="view">The View.</param>
        public SSNMGENLCURR001Presenter(ISSNMGENLCURR001View view)
        {
            _View = view;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the currency list.
        /// </summary>
        /// <param name="hasMoreResult">if set to <c>true</c> [has more result].</param>
        /// <returns></returns>
        public IList<SCurrency> GetCurrencyList(out bool hasMoreResult)
        {
            using (var channel = new ChannelManager<ISSNMService>())
            {
                var svc = channel.CreateGeneralChannel();
                // All filters are read from the view at call time. hasMoreResult is whatever the
                // service reports.
                return svc.SCurrency_GetList(_View.CurrencyCode,
                                                        _View.CurrencyName,
                                                        _View.CurrencyNote,
                                                        _View.CurrencyDigit,
                                                        _View.OnlyMarkDelete,
                                                        out hasMoreResult);
            }
        }

        /// <summary>
        /// Deletes the currencies.
        /// </summary>
        /// <param name="objsNeedDelete">The objs need delete.</param>
        public void DeleteCurrencies(List<Guid> objsNeedDelete)
        {
            using (var channel = new ChannelManager<ISSNMService>())
            {
                var svc = channel.CreateGeneralChannel();
                // The IDs are passed straight through, so an empty list is sent as is.
                svc.SCurrency_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Undeletes the currencies.
        /// </summary>
        /// <param name="objsNeedUndelete">The objs need undelete.</param>
        public void UndeleteCurrencies(List<Guid> objsNeedUndelete)
        {
            using (var channel = new ChannelManager<ISSNMService>())
            {
                var svc = channel.CreateGeneralChannel();
                svc.SCurrency_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Clears the data.
        /// </summary>
        public void ClearData()
        {
            _View.CurrencyCode = string.Empty;
            _View.CurrencyName = string.Empty;
            _View.CurrencyNote = string.Empty;
            // CurrencyDigit is a byte, so the hash code of BoolStatus.Default is cast down to fit
            // it.
            _View.CurrencyDigit = (byte)BoolStatus.Default.GetHashCode();
            // Clearing also turns off the deleted-only filter, so the next search shows active
            // currencies.
            _View.OnlyMarkDelete = false;
        }

        /// <summary>
        /// Automatics the load.
        /// </summary>
        /// <returns></returns>
        public IList<SCurrency> AutoLoad()
        {
            using (var channel = new ChannelManager<ISSNMService>())
            {
                var svc = channel.CreateGeneralChannel();
                return svc.SCurrency_AutoLoad();
            }
        }
        #endregion
    }
}
