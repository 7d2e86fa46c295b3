/*
 * The shape a detail row is returned in: Id and full audit fields, plus Label, Value, Sort and the
 * owning dictionary's Id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Dictionary.DataDictionaryDetails
{
    public class DataDictionaryDetailDto : FullAuditedEntityDto<Guid>
    {

        public string Label { get; set; }
        public string Value { get; set; }
        public int Sort { get; set; }
        public Guid? DataDictionaryId { get; set; }

    }
}
