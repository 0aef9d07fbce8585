/*
 * Presenter for a sales screen that keeps the view passed to its constructor in a private field
 * and declares no other members.
 */
using System;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;


namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALERECP010Presenter
    {
        #region Properties && Accessors

        /// <summary>
        /// Set once by the constructor; nothing else in the class assigns it.
        /// </summary>
        private IGSMSSALERECP010View _View;
        #endregion Properties && Accessors
        
        #region Constructors and destructors

        public GSMSSALERECP010Presenter(IGSMSSALERECP010View view)
        {
            _View = view;
        }
        #endregion Constructors and destructors
        
    }
}
