/*
 * Knife output shape; EntityDto<Guid> supplies only the Id, with no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Knives
{
    public class KnifeDto : EntityDto<Guid>
    {
        public string Nubmer { get; set; }

        public string BackNumber { get; set; }

        public string KnifeNO { get; set; }

        public string Diameter { get; set; }

        public string KnifeName { get; set; }
    }
}
