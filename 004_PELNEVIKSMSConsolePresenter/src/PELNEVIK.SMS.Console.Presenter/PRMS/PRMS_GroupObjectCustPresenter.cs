/*
 * Loads and updates a GroupObjectCust record through the permission service, working on the record
 * held by its view.
 */
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Console.Presenter.PRMS.Interface;
using System;
using PELNEVIK.Libs.Core.Common.Exceptions;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.PRMS
{
    #region Class Constructor
    internal class PRMS_GroupObjectCustPresenter
    {
        #region Properties && Accessors
        private IPRMS_GroupObjectCustView _View;
        #endregion Properties && Accessors

        #region Constructors and destructors
        
        public PRMS_GroupObjectCustPresenter(IPRMS_GroupObjectCustView view)
        {
            _View = view;
        }
        #endregion Constructors and destructors
        #endregion Class Constructor
        #region Function
        /// <summary>
        /// function update data after add
        /// </summary>
        public void UpdateData()
        {
            using (var manager = new ChannelManager<IPermissionService>())
            {
                IPermissionService channel = manager.CreateGeneralChannel();
                GroupObjectCust currentEntity = _View.WorkingGroupObjectCust;
                // The name is trimmed before it is sent; this throws NullReferenceException when
                // the name is null.
                currentEntity.GroupObjCustName = currentEntity.GroupObjCustName.Trim();
                currentEntity = channel.GroupObjectCust_Update(currentEntity);
                // The entity the service returns replaces the view's copy, so later edits work on
                // the returned object.
                _View.WorkingGroupObjectCust = currentEntity;
            }
        }

        /// <summary>
        /// function to load data group by object cust by ID
        /// </summary>
        /// <param name="id">id</param>
        /// <returns></returns>
        public GroupObjectCust LoadGroupObjectCustById(Guid id)
        {
            using (var manager = new ChannelManager<IPermissionService>())
            {
                var channel = manager.CreateGeneralChannel();
                // Returns the record for the given ID directly from the service, without touching
                // the view.
                var data = channel.GroupObjectCust_LoadGroupObjectCustById(id);
                return data;
            }
        }
        #endregion Function
    }
}
