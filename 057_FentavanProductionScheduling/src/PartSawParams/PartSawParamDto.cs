/*
 * Output shape of a saw parameter record; the base class adds the Guid Id and creation and
 * modification audit fields.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.PartSawParams
{
    public class PartSawParamDto : AuditedEntityDto<Guid>
    {
        public string PartSawParamCode { get; set; }

        public string PartSawParamName { get; set; }

        public bool IsDefault { get; set; }


        public bool IsOffcutForbidden { get; set; }

		public virtual bool IsDefaultOptimize { get; set; }
    }
}
