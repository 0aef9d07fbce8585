/*
 * Only keeps the report view passed to its constructor, and makes no service calls.
 */
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    class GSMSDOCSRPRT007Presenter
    {
         IGSMSDOCSRPRT007View _View;
        public GSMSDOCSRPRT007Presenter(IGSMSDOCSRPRT007View view)
        {
            _View = view;
        }
    }
}
