/*
 * Enumerations the entity library shares for query operators, notification dialogs and update
 * steps. Many members are aliases that share another member's value, so a switch on these types
 * can have only one case per underlying value.
 */
using System;

namespace PELNEVIK.Libs.Entity.Enums
{
    public enum KeyOperator
    {

        Equal,
        LessThan,
        GreaterThan,
        Like,
        LessThanOrEqual,
        GreaterThanOrEqual,
        NotEqual,
        LIKE = Like,
        EQUAL = Equal,
        Equals = Equal,
        Lide = Like,
        Contains = Like,
        Contain = Like,
        /// <summary>
        /// StartWith is the only operator that adds a new value: NotEqual is 6, so StartWith is 7.
        /// </summary>
        StartWith = NotEqual + 1,
        GreaterEqual = GreaterThanOrEqual,
        GREATEREQUAL = GreaterThanOrEqual,
        GreaterThanEqual = GreaterThanOrEqual,
        MoreThanEqual = GreaterThanOrEqual,
        GreatThanOrEqual = GreaterThanOrEqual,
        GreaterOrEqual = GreaterThanOrEqual,
        LESSEREQUAL = LessThanOrEqual,
        LessOrEqualThan = LessThanOrEqual,
        LessThanEqual = LessThanOrEqual,
        SmallerOrEqual = LessThanOrEqual
    }
    /// <summary>
    /// Each button value is a distinct power of two, so buttons combine; for example, Yes | No is
    /// 3.
    /// </summary>
    [Flags]
    public enum NotifyButton
    {
        Yes = 1,
        No = 2,
        Ok = 4,
        OK = Ok,
        Cancel = 8,
        Error = 16,
        Detail = 32
    }
    public enum NotifyResult
    {
        Yes = 1,
        No = 2,
        Ok = 3,
        Cancel = 4,
        /// <summary>
        /// OK and Accept equal Yes (1), not Ok (3).
        /// </summary>
        OK = Yes,
        Accept = Yes
    }
    public enum NotifyType
    {
        Info = 1,
        Exception = 2,
        Warning = 3,
        Question = 4,
        Error = Exception
    }
    public enum UpdateStep
    {
        Welcome,
        UpdateProcessing,
        Finish,
        CheckNewVersion
    }
}
