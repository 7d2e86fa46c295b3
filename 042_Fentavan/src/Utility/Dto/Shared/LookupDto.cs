namespace Fentavan.Utility.Dto.Shared
{
    /// <summary>
    /// One selectable item of a lookup list: the key of the entity and the text shown for it.
    /// </summary>
    public class LookupDto<TKey>
    {
        public TKey Id { get; set; }

        public string DisplayName { get; set; }
    }
}
