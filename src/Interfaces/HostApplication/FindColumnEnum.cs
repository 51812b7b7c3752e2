/*
 * Search scope: the current column or all columns. CurrentCell and AnyColumn are aliases that
 * share those two values.
 */
namespace SyneLia.DataTools.Interfaces.HostApplication
{
    public enum FindColumnEnum
    {
        CurrentColumn = 0,
        AllColumns = 1,
        CurrentCell = CurrentColumn,
        AnyColumn = AllColumns
    }
}
