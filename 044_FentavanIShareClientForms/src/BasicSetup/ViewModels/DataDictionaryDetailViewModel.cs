/*
 * Holds one dictionary entry, and a pairing of that entry with its parent dictionary. Label is
 * required and capped at 64 characters. Value has no length limit, and Id and the parent key are
 * hidden from generated fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.iShare.Client.Forms.BasicSetup.ViewModels
{
    public class DataDictionaryDetailViewModel
    {
        [Display(AutoGenerateField = false)]
        public System.Guid Id { get; set; }
        [Required]
        [StringLength(64)]
        public string Label { get; set; }
        public string Value { get; set; }
        public int Sort { get; set; }
        [Display(AutoGenerateField = false)]
        public Guid? DataDictionaryId { get; set; }
    }
    public class DataDictionaryDetailWithNavigationPropertiesViewModel
    {
        public DataDictionaryViewModel DataDictionaryViewModel { get; set; }
        public DataDictionaryDetailViewModel DataDictionaryDetailViewModel { get; set; }
    }
}
