#region System namespace
using System;
#endregion

#region PELNEVIK.SMS namespace
using PELNEVIK.SMS.Console.Presenter.Document.Interface;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    /// <summary>
    /// Adding Shipping Instruction Presenter
    /// </summary>
    internal class GSMSDOCSSHIP003Presenter
    {
        #region Declare
        IGSMSDOCSSHIP003View _View;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSSHIP003Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSSHIP003Presenter(IGSMSDOCSSHIP003View view)
        {
            // The view is stored as given, with no null check.
            _View = view;
        }
        #endregion
    }
}
