/*
 * Holds one Excel template field: caption, default value, entity and property names, whether it is
 * required and its display order.
 */
using Fentavan.StandardOrder.SWExcelTemplateDetails;
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels
{
    /// <summary>
    /// A field of an Excel template of the drawing export.
    /// </summary>
    public class SWExcelTemplateDetailViewModel
    {
        public Guid Id { get; set; }
        public string Caption { get; set; }
        public string DefaultValue { get; set; }
        public string EntityName { get; set; }
        public bool IsRequired { get; set; }
        public string PropertyName { get; set; }
        public int ShowIndex { get; set; }
        /// <summary>
        /// The owning template's Id is nullable, so a field can exist with no template.
        /// </summary>
        public Guid? SWExcelTemplateId { get; set; }
    }
}
