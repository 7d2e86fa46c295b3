/*
 * Pairs a part's Guid with the update values meant for it.
 */
using System;

namespace Fentavan.SalesOrder.Parts
{
    public class BatchPartUpdateDto
    {
        public Guid Id { get; set; }
        public PartUpdateDto Part { get; set; }
    }
}
