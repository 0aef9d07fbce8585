using System;
using PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Document.Acd
{
    /// <summary>
    /// Presenter for the IGSMSDOCSACDP012View screen. It only keeps the view passed to the
    /// constructor and adds no behaviour of its own.
    /// </summary>
    internal class GSMSDOCSACDP012Presenter
    {
        #region Private Members
        /// <summary>
        /// Initialize a reference to the View interface to present
        /// </summary>
        private IGSMSDOCSACDP012View _View;
        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSACDP012Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSACDP012Presenter(IGSMSDOCSACDP012View view)
        {
            this._View = view;
        }
        #endregion
    }
}
