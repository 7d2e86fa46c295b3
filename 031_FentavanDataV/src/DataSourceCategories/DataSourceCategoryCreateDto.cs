/*
 * Carries a new category's required name, capped at 32 characters, plus an integer sort order.
 */
using System.ComponentModel.DataAnnotations;
namespace Fentavan.DataV.DataSourceCategories
{
    public class DataSourceCategoryCreateDto
    {
        [Required]
        [StringLength(32)]
        public string Name { get; set; }
        public int Sort { get; set; }
    }
}
