/*
 * Carries one quote type data source for forms: an identifier left out of generated fields, a
 * required code, SQL text and an enable flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteTypeDataSource.ViewModels
{
    public class QuoteTypeDataSourceViewModel
    {
        [Display(AutoGenerateField = false)]
        public virtual Guid Id { get; set; }
        /// <summary>
        /// Validation rejects a null, empty or whitespace-only code.
        /// </summary>
        [Required]
        public string Code { get; set; }
        public string QuoteTypeDataSql { get; set; }
        public bool IsEnable { get; set; }
    }
}
