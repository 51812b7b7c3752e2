using System;

namespace SyneLia.DataTools.Interfaces
{
    /// <summary>
    /// Values are sequential, not powers of two, so Boolean (3) equals DateTime | Number and String
    /// (0) cannot be tested as a flag.
    /// </summary>
    [Flags()]
    public enum ColumnTypeEnum
    {
        String = 0,
        DateTime = 1,
        Number = 2,
        Boolean = 3
    }   

}
