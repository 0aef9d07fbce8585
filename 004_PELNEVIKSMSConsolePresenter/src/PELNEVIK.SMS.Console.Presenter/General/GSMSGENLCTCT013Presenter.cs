using System;
using PELNEVIK.SMS.Console.Presenter.General.Interface;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    /// <summary>
    /// Business rule for Box screen.
    /// </summary>
    class GSMSGENLCTCT013Presenter
    {
        /// <summary>
        /// Create new instance of GSMSGENLCTCT013Presenter.
        /// </summary>
        public GSMSGENLCTCT013Presenter()
        {
        }
    }
}
