/*
 * Extends the connection create input with three unvalidated strings; the inherited members keep
 * their annotations.
 */
using System;

namespace Fentavan.SplitOrder.ItemDetailConnections
{
    public class ItemDetailConnectionWccDto : ItemDetailConnectionCreateDto
    {
        public String l1_name1 { get; set; }
        public String l2_name1 { get; set; }

        public String ConId { get; set; }
    }
}
