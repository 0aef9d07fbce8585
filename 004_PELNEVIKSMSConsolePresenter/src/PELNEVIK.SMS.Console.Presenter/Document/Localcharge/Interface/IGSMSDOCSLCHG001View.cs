/*
 * Local charge search inputs: a reference, agent and client type codes, an expiry flag, a contact
 * name, an applied-date range and an onlyMarkDelete flag, none tagged with KeywordAttribute.
 */
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using System;
using System.Linq.Expressions;

namespace PELNEVIK.SMS.Console.Presenter.Document.Localcharge.Interface
{
    internal interface IGSMSDOCSLCHG001View
    {
        string RefNo { get; set; }

        byte? AgentType { get; set; }

        byte? ClientType { get; set; }

        bool IsExpired { get; set; }

        string ContactName { get; set; }

        DateTime? DateAppliedFrom { get; set; }

        DateTime? DateAppliedTo { get; set; }

        bool onlyMarkDelete { get; set; }
    }
}
