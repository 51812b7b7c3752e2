namespace SyneLia.DataTools.Engine.Generators
{
    /// <summary>
    /// A source of test data: each call gives the next item, one value per destination column, or
    /// null when the sequence has ended.
    /// </summary>
    public interface IGenerator
    {
        object[] GetNextItemInSequence();
    }
}
