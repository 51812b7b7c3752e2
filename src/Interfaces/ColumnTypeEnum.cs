using System;

namespace SyneLia.DataTools.Interfaces
{
    /// <summary>
    /// Each value is a distinct bit, so required types can be combined and tested as flags.
    /// </summary>
    [Flags()]
    public enum ColumnTypeEnum
    {
        String = 1,
        DateTime = 2,
        Number = 4,
        Boolean = 8,
        Text = String,
        AnyStringType = String,
        StringOrList = String,
        Date = DateTime,
        YesNo = Boolean
    }   

}
