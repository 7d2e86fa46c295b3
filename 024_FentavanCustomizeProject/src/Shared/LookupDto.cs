/*
 * Generic pair of a key of any type and a display string.
 */
namespace Fentavan.CustomizeProject.Shared
{
    public class LookupDto<TKey>
    {
        public TKey Id{ get; set; }

        public string DisplayName { get; set; }
    }
}
