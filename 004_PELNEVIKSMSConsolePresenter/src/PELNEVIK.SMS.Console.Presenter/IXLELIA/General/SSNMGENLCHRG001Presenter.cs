/*
 * Backs a charge-cost search screen by turning the filter fields held on the view into calls on
 * the general ISSNMService channel. GetChargeCostList reads the view's five text filters and its
 * deleted-only flag. The delete and undelete methods act on a caller-supplied list of IDs, and
 * AutoLoad fetches a list without using any filter. ClearData resets the same filter fields so the
 * next search starts blank. Each service call opens its own ChannelManager inside a using block,
 * so no channel is shared between calls.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    using System.Collections.Generic;
    using PELNEVIK.Libs.Core.Common;
    using PELNEVIK.SMS.Entity.IXLELIA;
    using PELNEVIK.SMS.Services.GateWay.Schema;

        internal class SSNMGENLCHRG001Presenter
        {
            /// <summary>
            /// The view is both the source of the search criteria and the target of ClearData; the
            /// presenter keeps no other state.
            /// </summary>
            private ISSNMGENLCHRG001View _View;

            public SSNMGENLCHRG001Presenter(ISSNMGENLCHRG001View view)
            {
                _View = view;
            }

            public IList<SChargeCost> GetChargeCostList(out bool hasMoreResult)
            {
                // The using block disposes the ChannelManager when the method leaves, whether by
                // return or by exception, so the list is returned only after the service call has
                // finished.
                using (var IXLELIAService = new ChannelManager<ISSNMService>())
                {
                    var service = IXLELIAService.CreateGeneralChannel();
                    // hasMoreResult is filled by the service alongside the list; the caller reads
                    // it to know whether more matches exist than the list holds.
                    return service.SChargeCost_GetList(
                        _View.ChargeCostCode,
                        _View.ChargeCostName,
                        _View.ChargeCostLocalName,
                        _View.ChargeCostDesc,
                        _View.ChargeCostShortName,
                        _View.OnlyMarkDelete,
                        out hasMoreResult);
                }
            }

            /// <summary>
            /// Soft-deletes every ID in the list in one service call; the view's filters play no
            /// part here.
            /// </summary>
            public void DeleteChargeCost(List<Guid> objsNeedDelete)
            {

                using (var IXLELIAService = new ChannelManager<ISSNMService>())
                {
                    var service = IXLELIAService.CreateGeneralChannel();
                    service.SChargeCost_SoftDelete(objsNeedDelete);
                }
            }

            /// <summary>
            /// Counterpart of DeleteChargeCost, sending the whole ID list to SChargeCost_Undelete
            /// in one call.
            /// </summary>
            public void UndeleteChargeCost(List<Guid> objsNeedUndelete)
            {
                using (var IXLELIAService = new ChannelManager<ISSNMService>())
                {
                    var service = IXLELIAService.CreateGeneralChannel();
                    service.SChargeCost_Undelete(objsNeedUndelete);
                }
            }

            public void ClearData()
            {
                _View.ChargeCostCode = string.Empty;
                _View.ChargeCostName = string.Empty;
                _View.ChargeCostLocalName = string.Empty;
                _View.ChargeCostDesc = string.Empty;
                _View.ChargeCostShortName = string.Empty;
                // With OnlyMarkDelete false, the next search is not limited to marked-deleted
                // rows.
                _View.OnlyMarkDelete = false;
            }

            public IList<SChargeCost> AutoLoad()
            {
                using (var IXLELIAService = new ChannelManager<ISSNMService>())
                {
                    var service = IXLELIAService.CreateGeneralChannel();
                    return service.SChargeCost_AutoLoad();
                }
            }
        }
    }
