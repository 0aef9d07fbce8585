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
        NotEqual
    }
    [Flags]
    public enum NotifyButton
    {
        Yes = 1,
        No = 2,
        Ok = 4,
        Cancel = 8,
        Error = 16,
        Detail = 32
    }
    public enum NotifyResult
    {
        Yes = 1,
        No = 2,
        Ok = 3,
        Cancel = 4
    }
    public enum NotifyType
    {
        Info = 1,
        Exception = 2,
        Warning = 3,
        Question = 4
    }
    public enum UpdateStep
    {
        Welcome,
        UpdateProcessing,
        Finish,
        CheckNewVersion
    }
}
