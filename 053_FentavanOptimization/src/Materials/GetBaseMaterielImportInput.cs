/*
 * Carries two plain strings, a node index and a material type, without paging or validation.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.Materials
{
    public class GetBaseMaterielImportInput
    {
        public string NodeIndex { get; set; }

        public string MaterielType { get; set; }
    }
}
