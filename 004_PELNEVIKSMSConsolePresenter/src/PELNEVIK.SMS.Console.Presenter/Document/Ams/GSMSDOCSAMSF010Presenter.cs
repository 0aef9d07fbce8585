/*
 * Presenter for an IGSMSDOCSAMSF010View that adds nothing to GSMSDOCSAMSF000Presenter except a
 * View property, which casts the inherited _View field back to this view type, and a finalizer
 * that clears that field.
 */
using PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Document.Ams
{
    class GSMSDOCSAMSF010Presenter : GSMSDOCSAMSF000Presenter
    {
        #region [Member]
        private IGSMSDOCSAMSF010View View
        {
            get { return (IGSMSDOCSAMSF010View)_View; }
        }
        #endregion [Member]

        #region [Constructor]
        public GSMSDOCSAMSF010Presenter(IGSMSDOCSAMSF010View view)
            : base(view)
        {
        }

        ~GSMSDOCSAMSF010Presenter()
        {
            _View = null;
        }
        #endregion [Constructor]
    }
}
