/*
 * Data holder with Name, Code and FormJson strings and an optional FormDataId that is null when
 * unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.FormCustomize.ViewModel
{
    public class FormCustomizeModel
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public string FormJson { get; set; }
        public Guid? FormDataId { get; set; }
    }
}
