/*
 * Plain data holder for a business event hub record, with annotations that shape generated forms
 * and validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.EventHub.BusinessEventHub.ViewModel
{
   public class BusinessEventHubModel
    {
        /// <summary>
        /// AutoGenerateField false keeps the key out of automatically generated form fields.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual Guid Id { get; set; }

        [Required]
        public virtual string Name { get; set; }
        public virtual string EventCallback { get; set; }
        public virtual string SqlCommand { get; set; }
        public virtual bool IsActive { get; set; }
        public virtual bool IsBackground { get; set; }
        public virtual Guid? InterfacePlatformDesign { get; set; }
    }
}
