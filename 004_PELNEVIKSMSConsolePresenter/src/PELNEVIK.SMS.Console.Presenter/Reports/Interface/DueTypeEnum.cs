/*
 * Due period kinds; Unknow is 255, outside the -1 to 5 range the other members use.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    public enum DueTypeEnum
    {
        Unknow = 255,
        DueAfter = -1,
        DueIn = 0,
        DueNext = 1,
        Month = 2,
        Week = 3,
        AccountReceivable = 4,
        AccountPayable = 5
    }
}
