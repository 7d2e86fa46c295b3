/*
 * Describes one file attached to a sales order, with plain properties and no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    public class SalesOrderFilesModel
    {
        public virtual Guid Id { get; set; }
        public virtual string FileName { get; set; }
        /// <summary>
        /// FileToken, FileType and the Guid SalesOrderId are hidden from generated layouts but
        /// still travel with each row.
        /// </summary>
        [Display(AutoGenerateField=false)]
        public virtual string FileToken { get; set; }

        [Display(AutoGenerateField = false)]
        public  string FileType { get; set; }
 

        /// <summary>
        /// 上传人员
        /// </summary>
        public virtual string UserName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        /// The order is referenced twice: by the string SalesOrderNo, which layouts show, and by
        /// the hidden Guid SalesOrderId. Nothing here keeps the two in step.
        /// </summary>
        public virtual string SalesOrderNo { get; set; }
        [Display(AutoGenerateField = false)]
        public Guid SalesOrderId { get; set; }

        public virtual string JsonFileToken {  get; set; }

        public virtual DateTime CreationTime { get; set; }
    }
}
