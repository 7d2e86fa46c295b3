/*
 * Generic pairing of a key of caller-chosen type with a display name.
 */
namespace Fentavan.Machine.Shared
{
    public class LookupDto<TKey>
    {
        public TKey Id { get; set; }
        public string DisplayName { get; set; }
    }
}
