/*
 * The returned tree detail row: Id with creation and modification audit fields, plus its values,
 * SQL settings, parent and owning dictionary.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;

namespace Fentavan.Dictionary.TreeDataDictionaryDetails
{
    public class TreeDataDictionaryDetailDto : AuditedEntityDto<Guid>
    {

        public string Label { get; set; }

        public int Sort { get; set; }

        public string Value { get; set; }

        public string Remark { get; set; }
        public bool EnableSqlQuery { get; set; }
        public string Sql { get; set; }
        public Guid? ParentId { get; set; }
        /// <summary>
        /// Carries the parent's label alongside ParentId.
        /// </summary>
        public string ParentLabel { get; set; }

        public Guid? TreeDataDictionaryId { get; set; }

    }
}
