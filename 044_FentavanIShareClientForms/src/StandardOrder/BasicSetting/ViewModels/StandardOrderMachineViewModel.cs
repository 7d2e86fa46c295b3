namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels 
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Volo.Abp.Application.Dtos;

	/// <summary>
	/// Machine row. MDCode and MName are required, the operation link is optional, and Sequence
	/// sets the order.
	/// </summary>
	public class StandardOrderMachineViewModel 
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 机台编码
        /// </summary>
        [Required]
        public string MDCode { get; set; }
        /// <summary>
        /// 生产线代码
        /// </summary>
        public string WGCode { get; set; }
        /// <summary>
        /// 机台名称
        /// </summary>
        [Required]
        public string MName { get; set; }

        /// <summary>
        /// 工序Id
        /// </summary>
        public Guid? StandardOrderOperationId { get; set; }

        /// <summary>
        /// 机台类型
        /// </summary>
        public string MachineType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 机台顺序
        /// </summary>
        public int Sequence { get; set; }
    }
}
