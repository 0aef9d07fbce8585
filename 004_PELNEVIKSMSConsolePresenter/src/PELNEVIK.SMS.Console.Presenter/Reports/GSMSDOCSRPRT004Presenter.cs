/*
 * Keeps the report view given at construction and has no other state or calls.
 */
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;


namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    internal class GSMSDOCSRPRT004Presenter
    {
        private IGSMSDOCSRPRT004View _View;

        public GSMSDOCSRPRT004Presenter(IGSMSDOCSRPRT004View view)
        {
            _View = view;
        }
    }
}
