namespace Fentavan.Utility.Dto.Shared
{
    /// <summary>
    /// Lookup item of a list whose entries also have a type (the workflow design lookups).
    /// </summary>
    public class LookupAndTypeNameDto<TKey> : LookupDto<TKey>
    {
    }
}
