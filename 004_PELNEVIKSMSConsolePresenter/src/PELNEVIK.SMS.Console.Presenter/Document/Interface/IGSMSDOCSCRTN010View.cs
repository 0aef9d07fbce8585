/*
 * Declares the search criteria for corrections, mapped to field keys by KeywordAttribute. Text
 * filters use Like, and date filters use paired GreaterEqual and LessOrEqualThan bounds.
 */
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    internal interface IGSMSDOCSCRTN010View
    {
        [KeywordAttribute("CorrectionTo", Libs.Entity.Enums.KeyOperator.Like)]
        string To { get; set; }

        /// <summary>
        /// DateFrom and DateTo bound CorrectionDate, and DateRequiredFrom and DateRequiredTo do the
        /// same for RequiredDate, so two independent ranges can apply at once.
        /// </summary>
        [KeywordAttribute("CorrectionDate", Libs.Entity.Enums.KeyOperator.GreaterEqual)]
        DateTime? DateFrom { get; set; }

        [KeywordAttribute("CorrectionDate", Libs.Entity.Enums.KeyOperator.LessOrEqualThan)]
        DateTime? DateTo { get; set; }

        [KeywordAttribute("RequiredDate", Libs.Entity.Enums.KeyOperator.GreaterEqual)]
        DateTime? DateRequiredFrom { get; set; }

        [KeywordAttribute("RequiredDate", Libs.Entity.Enums.KeyOperator.LessOrEqualThan)]
        DateTime? DateRequiredTo { get; set; }

        [KeywordAttribute("CorrectionRef", Libs.Entity.Enums.KeyOperator.Like)]
        string RefNo { get; set; }

        [KeywordAttribute("BillNo", Libs.Entity.Enums.KeyOperator.Like)]
        string BillNo { get; set; }

        [KeywordAttribute("Email", Libs.Entity.Enums.KeyOperator.Like)]
        string Email { get; set; }

        [KeywordAttribute("RequiredBy", Libs.Entity.Enums.KeyOperator.Like)]
        string RequiredBy { get; set; }

        [KeywordAttribute("Pic", Libs.Entity.Enums.KeyOperator.Like)]
        string Pic { get; set; }

        [KeywordAttribute("FileNo", Libs.Entity.Enums.KeyOperator.Like)]
        string FileNo { get; set; }

        /// <summary>
        /// A plain byte matched with Equal and no IgnoreValue, so it has no unset state. No
        /// property in this interface is a nullable coded filter.
        /// </summary>
        [KeywordAttribute("isDelete", Libs.Entity.Enums.KeyOperator.Equal)]
        byte OnlyMarkDelete { get; set; }

    }
}
