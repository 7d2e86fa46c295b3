/*
 * Query input for listing mat solutions, with paging and sorting from
 * PagedAndSortedResultRequestDto; IsDefault is a nullable bool so it can stay unset, and the MP
 * properties are strings, matching their type in the create and read DTOs.
 */
using Volo.Abp.Application.Dtos; 

namespace Fentavan.CustomizeProject.MatSolutions
{
    public class GetMatSolutionsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public bool? IsDefault { get; set; }

        public string MPMAXOFFCUTHEAD { get; set; }

        public string MPMAXOFFCUTRIP { get; set; }

        public string MPMAXOFFCUTXCUT { get; set; }

        public string MPMINOFFCUTAREA { get; set; }

        public string MPMINOFFCUTLN { get; set; }

        public string MPMINOFFCUTWD { get; set; }

        public string SolutionName { get; set; }



    }
}
