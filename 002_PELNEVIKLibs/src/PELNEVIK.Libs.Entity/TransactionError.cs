/*
 * Summary description plus a list of details, each naming a property, control and value;
 * ErrorsList is null until a list is assigned.
 */
using System.Collections.Generic;

namespace PELNEVIK.Libs.Entity
{
    public class TransactionError
    {
        public string Description { get; set; }
        public List<ErrorDetail> ErrorsList { get; set; }
    }

    public class ErrorDetail
    {
        public string Description { get; set; }
        public string PropertyCauseError { get; set; }
        public string ControlCauseError { get; set; }
        public string ValueCauseError { get; set; }
    }
}
