/*
 * Backs a container-size search screen by turning the filter fields held on the view into calls on
 * the general ISSNMService channel. GetContSizeList sends code, name, TEU, note and the
 * deleted-only flag, and reports through hasMoreResult whether more rows exist. The delete and
 * undelete methods act on caller-supplied ID lists, and AutoLoad fetches a list with no filter.
 * ClearData resets the view's filters. Each call opens and disposes its own ChannelManager.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    using System.Collections.Generic;
    using PELNEVIK.Libs.Core.Common;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.IXLELIA;
    using PELNEVIK.SMS.Services.GateWay.Schema;

        internal class SSNMGENLCTRS001Presenter
        {
            /// <summary>
            /// The only state; search criteria are read from this view and reset on it, never
            /// cached here.
            /// </summary>
            private ISSNMGENLCTRS001View _View;

            public SSNMGENLCTRS001Presenter(ISSNMGENLCTRS001View view)
            {
                _View = view;
            }

            public IList<SContsize> GetContSizeList(out bool hasMoreResult)
            {
                // The channel lives only inside this using block and is disposed after the list
                // comes back.
                using (var IXLELIAService = new ChannelManager<ISSNMService>())
                {
                    var service = IXLELIAService.CreateGeneralChannel();
                    // ContsizeTEU is passed through as it stands on the view, so a reset TEU value
                    // reaches the service like any other value.
                    return service.SContsize_GetList(
                        _View.ContsizeCode,
                        _View.ContsizeName,
                        _View.ContsizeTEU,
                        _View.ContsizeNote,
                        _View.OnlyMarkDelete,
                        out hasMoreResult);
                }
            }

            /// <summary>
            /// One service call soft-deletes all IDs in the list together.
            /// </summary>
            public void DeleteContSize(List<Guid> objsNeedDelete)
            {

                using (var IXLELIAService = new ChannelManager<ISSNMService>())
                {
                    var service = IXLELIAService.CreateGeneralChannel();
                    service.SContsize_SoftDelete(objsNeedDelete);
                }
            }

            /// <summary>
            /// Reverses DeleteContSize for the given IDs in a single call.
            /// </summary>
            public void UndeleteContSize(List<Guid> objsNeedUndelete)
            {
                using (var IXLELIAService = new ChannelManager<ISSNMService>())
                {
                    var service = IXLELIAService.CreateGeneralChannel();
                    service.SContsize_Undelete(objsNeedUndelete);
                }
            }

            public void ClearData()
            {
                _View.ContsizeCode = string.Empty;
                _View.ContsizeName = string.Empty;
                // TEU is not a string, so it is reset to BoolStatus.LoadDefault converted through
                // GetHashCode and cast to byte, rather than to an empty value.
                _View.ContsizeTEU = (byte)BoolStatus.LoadDefault.GetHashCode();
                _View.ContsizeNote = string.Empty;
                _View.OnlyMarkDelete = false;
            }

            /// <summary>
            /// Loads a list with no filter arguments, independent of anything on the view.
            /// </summary>
            public IList<SContsize> AutoLoad()
            {
                using (var IXLELIAService = new ChannelManager<ISSNMService>())
                {
                    var service = IXLELIAService.CreateGeneralChannel();
                    return service.SContsize_AutoLoad();
                }
            }
        }
    }
