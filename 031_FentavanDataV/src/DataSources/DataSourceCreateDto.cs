/*
 * Input for a new data source: a required name up to 64 characters, required SQL text and database
 * setting Id, an enabled flag, a remark up to 512 characters and an optional category Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.DataV.DataSources
{
    public class DataSourceCreateDto
    {
        [Required]
        [StringLength(64)]
        public string Name { get; set; }
        [Required]
        public string Sql { get; set; }
        public bool IsEnabled { get; set; }
        [StringLength(512)]
        public string Remark { get; set; }
        [Required]
        public Guid DatabaseSettingId { get; set; }
        public Guid? CategorieId { get; set; }
    }
}
