/*
 * Presenter for a shipping screen that holds its view and defines no operations of its own.
 */
#region USING DIRECTIVES

#region NET FRAMEWORK
using System;
#endregion //NET FRAMEWORK

#region 3RD-PARTY ASSEMBLY

#endregion //3RD-PARTY ASSEMBLY

#region PELNEVIK.LIBRARIES
using PELNEVIK.Libs.Core.Common.Resource;
#endregion //PELNEVIK.LIBRARIES

#region PELNEVIK.SMS.COMPONENT

#endregion //PELNEVIK.SMS.COMPONENT
using PELNEVIK.SMS.Console.Presenter.Document.Interface;


#region PELNEVIK.SMS.ENTITY

#endregion //PELNEVIK.SMS.ENTITY


#region PELNEVIK.SMS.SERVICE.SCHEMA
#endregion //PELNEVIK.SMS.SERVICE.SCHEMA

#region PELNEVIK.SMS.WEB.SERVICE


#endregion //PELNEVIK.SMS.WEB.SERVICE

#region PELNEVIK.SMS.CONSOLE

#endregion //PELNEVIK.SMS.CONSOLE

#endregion //USING DIRECTIVES

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    internal class GSMSDOCSSHIP002Presenter
    {
        #region AUTO-INITIALIZE VIEW

        /// <summary>
        /// Set only by the constructor and not read anywhere in this class.
        /// </summary>
        private IGSMSDOCSSHIP002View _View = null;

        public GSMSDOCSSHIP002Presenter(IGSMSDOCSSHIP002View view) 
        {
            this._View = view;
        }

        #endregion

    }
}
