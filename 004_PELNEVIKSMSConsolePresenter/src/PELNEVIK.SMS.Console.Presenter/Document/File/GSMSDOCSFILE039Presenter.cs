using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;


namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    /// <summary>
    /// Directional Cargo
    /// </summary>
    internal class GSMSDOCSFILE039Presenter : GSMSDOCSFILE000Presenter
    {
        /// <summary>
        /// Casts the base _View on every access, so _View must hold an IGSMSDOCSFILE039View. After
        /// the finalizer clears _View, this returns null.
        /// </summary>
        private IGSMSDOCSFILE039View View { get { return (IGSMSDOCSFILE039View)_View; } }
        

        /// <summary>
        /// Initializes a new instance of the Presenter class.
        /// </summary>
        public GSMSDOCSFILE039Presenter(IGSMSDOCSFILE039View view) : base(view)
        {
        }
        /// <summary>
        /// Finalizes an instance of the Presenter class.
        /// </summary>
        ~GSMSDOCSFILE039Presenter()
        {
            _View = null;
        }

     
    }
}
