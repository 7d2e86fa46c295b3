namespace Model
{
    /// <summary>
    /// The result of ElneLio's saw file import: whether it succeeded, its message, and its data (an
    /// ExpandoObject: the stacks, the pattern dictionary and the colours of a stacking, or one member a
    /// stacking strategy).
    /// </summary>
    public class FongResult
    {
        public bool Success { get; set; }

        public string Msg { get; set; }

        public dynamic Data { get; set; }
    }
}
