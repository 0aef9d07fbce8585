#region System namespace
using System;
#endregion

#region PELNEVIK.SMS namespace
using PELNEVIK.SMS.Console.Presenter.Document.Correction.Interface;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Correction
{
    /// <summary>
    /// Presenter use for view Issue Correction Module 
    /// </summary>
    internal class GSMSDOCSCRTN002Presenter : GSMSDOCSCRTN000Presenter
    {
        #region Properties
        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <value>
        /// The view.
        /// </value>
        private IGSMSDOCSCRTN002View View => (IGSMSDOCSCRTN002View)_View;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSCRTN002Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSCRTN002Presenter(IGSMSDOCSCRTN002View view) : base(view)
        {
        }
        /// <summary> 
        /// Finalizes an instance of the <see cref="GSMSDOCSCRTN002Presenter"/> class. 
        /// </summary>
        ~GSMSDOCSCRTN002Presenter()
        {
            // Clears the view inherited from the base presenter when this instance is finalized.
            _View = null;
        }
        #endregion
    }
}
