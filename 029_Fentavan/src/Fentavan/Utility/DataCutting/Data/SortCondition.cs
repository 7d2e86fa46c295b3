namespace Fentavan.Utility.DataCutting.Data
{
    /// <summary>A sort of a page query: a property name and its direction.</summary>
    public class SortCondition
    {
        public string SortField { get; set; }

        public bool Ascending { get; set; } = true;
    }

    public enum OperationResultType
    {
        Success,
        Failed,
        Error,
        NoChanged
    }
}
