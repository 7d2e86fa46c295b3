/*
 * Group settings that default to one open group at a time with reopening allowed; Order keeps its
 * enum's default value.
 */
using pelvoVan.Application.Enums;

// ReSharper disable once CheckNamespace
namespace pelvoVan.Application.Models.Request
{
    public class Groups
    {
        public int MaxOpen { get; set; }
        public Order Order { get; set; }
        public bool AllowReopen { get; set; }

        public Groups()
        {
            MaxOpen = 1;
            AllowReopen = true;
        }
    }
}
