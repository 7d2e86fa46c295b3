/*
 * Input for changing a data source, with the same fields and limits as creation: required name up
 * to 64 characters, required SQL and setting Id, enabled flag, remark up to 512 characters,
 * optional category.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.DataV.DataSources
{
    public class DataSourceUpdateDto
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
