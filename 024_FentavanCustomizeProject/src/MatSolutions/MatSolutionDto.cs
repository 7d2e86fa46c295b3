/*
 * Output shape of a mat solution: the Guid id and audit fields from AuditedEntityDto, plus the
 * default flag, the six MP values kept as strings and the solution name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.MatSolutions
{
    public class MatSolutionDto : AuditedEntityDto<Guid>
    {
        public bool IsDefault { get; set; }

        public string MPMAXOFFCUTHEAD { get; set; }

        public string MPMAXOFFCUTRIP { get; set; }

        public string MPMAXOFFCUTXCUT { get; set; }

        public string MPMINOFFCUTAREA { get; set; }

        public string MPMINOFFCUTLN { get; set; }

        public string MPMINOFFCUTWD { get; set; }

        public string SolutionName { get; set; }

        
    }
}
