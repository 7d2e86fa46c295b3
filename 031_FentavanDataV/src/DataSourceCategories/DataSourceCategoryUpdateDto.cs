/*
 * Carries a category's replacement name, required and at most 32 characters, and its sort value.
 */
using System.ComponentModel.DataAnnotations;
namespace Fentavan.DataV.DataSourceCategories
{
    public class DataSourceCategoryUpdateDto
    {
        [Required]
        [StringLength(32)]
        public string Name { get; set; }
        public int Sort { get; set; }
    }
}
