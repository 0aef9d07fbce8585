/*
 * Backs a VAT list screen by sending the view's code, rate, define, note and deleted-only filters
 * to the service to fetch matching VAT entries. It also soft-deletes or restores entries by ID and
 * fetches an auto-load list. Every method that calls the service opens and disposes its own
 * ChannelManager.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    class SSNMGENLVATC001Presenter
    {
        ISSNMGENLVATC001View _View;
        public SSNMGENLVATC001Presenter(ISSNMGENLVATC001View view)
        {
            _View = view;
        }
        #region Common
        /// <summary>
        /// Puts the view back into its unfiltered state so that the next GetVATList call sends
        /// these reset values.
        /// </summary>
        public void ClearData()
        {
            _View.VATCode = string.Empty;
            // The VATDefine.Empty enum member is turned into a number through GetHashCode and then
            // cast to byte for the view.
            _View.VATDefine = (byte)VATDefine.Empty.GetHashCode();
            _View.VATNote = string.Empty;
            // The rate is reset to -1 rather than 0, and GetVATList passes this value to the
            // service unchanged.
            _View.VATRate = -1;
            _View.OnlyMarkDelete = false;
        }
        #endregion
        #region Methods
        public List<PELNEVIK.SMS.Entity.IXLELIA.SVAT> GetVATList(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                // Casting instead of copying requires the service to return a List instance; any
                // other collection type makes the cast throw.
                return (List<PELNEVIK.SMS.Entity.IXLELIA.SVAT>)myService.SVAT_GetList(
                    _View.VATCode,
                    _View.VATRate,
                    _View.VATDefine,
                    _View.VATNote,
                    _View.OnlyMarkDelete,
                    out hasMoreResult);
            }
        }
        public void DeleteVAT(List<Guid> objNeedDelete)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                myService.SVAT_SoftDelete(objNeedDelete);
            }
        }
        public void UnDeleteVAT(List<Guid> objNeedUnDelete)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                myService.SVAT_Undelete(objNeedUnDelete);
            }
        }
        #endregion
        #region AutoLoad
        /// <summary>
        /// Returns an IList, unlike GetVATList, so no cast is applied to the service result.
        /// </summary>
        public IList<PELNEVIK.SMS.Entity.IXLELIA.SVAT> AutoLoad()
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                return myService.SVAT_AutoLoad();
            }
        }
        #endregion
    }
}
