/*
 * Extends GSMSDOCSACDP000Presenter, inheriting its save, delete and lookup calls, and adds a fetch
 * of the AirCargoDispashDetail rows that belong to one record, the list type SaveData takes.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Document.Acd
{
    internal class GSMSDOCSACDP001Presenter : GSMSDOCSACDP000Presenter
    {
        public GSMSDOCSACDP001Presenter(IGSMSDOCSACDP001View view):base(view)
        {
        }

        ~GSMSDOCSACDP001Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Returns the document service's list for the given parent ID unchanged.
        /// </summary>
        public List<AirCargoDispashDetail> GetAirCargoDispashDetailList(Guid id)
        {
            using (var serviceChannel = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceChannel.CreateGeneralChannel();
                return documentService.AirCargoDispashDetail_GetListByAirCargoID(id);
            }
        }
    }
}
